using System;
using System.Drawing;
using System.Windows.Forms;

namespace SelroTro.Ogolne
{
    /// <summary>
    /// Akcja modułu chroniona prawem użytkownika; może sterować przyciskiem paska narzędzi.
    /// </summary>
    public class CLAkcja
    {
        private readonly ToolStripItem przycisk;
        private readonly string kod;
        private bool enabled;

        public CLAkcja(string kod)
        {
            this.kod = kod;
            Enabled = true;
        }

        public CLAkcja(string nazwa, ToolStripMenuItem menu, Image ikona, ToolStripItem przycisk, string tekst, string podpowiedz, string kod)
        {
            this.przycisk = przycisk;
            this.kod = kod;
            if (przycisk != null)
                przycisk.ToolTipText = podpowiedz;
            Enabled = true;
        }

        /// <summary>
        /// Dostępność akcji; nigdy nie jest dostępna bez prawa użytkownika.
        /// </summary>
        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value && SprawdzPrawo(kod);
                if (przycisk != null)
                    przycisk.Enabled = enabled;
            }
        }

        /// <summary>
        /// Czy bieżący użytkownik ma prawo o danym kodzie.
        /// </summary>
        public static bool SprawdzPrawo(string kod)
        {
            return Convert.ToInt32(CLBaza.Skalar("SELECT COUNT(*) FROM prawa WHERE uzyt_id = @p0 AND kod = @p1",
                CLUzytkownik.Uzytkownik.Uzyt_id, kod)) > 0;
        }
    }
}
