using System;
using System.Windows.Forms;

namespace SelroTro.Dokumenty
{
    public class FmDokumenty : Form
    {
        public enum TrybDokumentow
        {
            Wybor
        }

        public string wybrany_rodzaj;

        public FmDokumenty(object parametr, TrybDokumentow tryb)
        {
            throw new NotImplementedException("Issue 3: Add, edit and view KP and KW documents.");
        }
    }
}
