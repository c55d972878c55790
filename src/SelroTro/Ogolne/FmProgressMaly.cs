using System;
using System.Windows.Forms;

namespace SelroTro.Ogolne
{
    public class FmProgressMaly : Form
    {
        public void Pokaz()
        {
            throw new NotImplementedException("Issue 5: Print a document and save it as PDF; preview a register's report.");
        }

        public void Zamknij()
        {
            throw new NotImplementedException("Issue 5: Print a document and save it as PDF; preview a register's report.");
        }
    }
}
