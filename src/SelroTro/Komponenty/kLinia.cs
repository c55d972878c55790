using System.Drawing;
using System.Windows.Forms;

namespace SelroTro.Komponenty
{
    /// <summary>
    /// Linia oddzielająca (cienka kontrolka wypełniona kolorem tła).
    /// </summary>
    public class kLinia : Control
    {
        public kLinia()
        {
            BackColor = SystemColors.ControlDark;
            TabStop = false;
        }
    }
}
