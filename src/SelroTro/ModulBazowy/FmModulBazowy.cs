using System.Drawing;
using System.Windows.Forms;
using SelroTro.Ogolne;

namespace SelroTro.ModulBazowy
{
    /// <summary>
    /// Formatka bazowa modułu programu.
    /// </summary>
    public class FmModulBazowy : Form
    {
        private readonly ImageList ikony = new ImageList();

        public FmModulBazowy()
        {
            KeyPreview = true;
        }

        protected CLKomunikaty Teksty { get; } = new CLKomunikaty();

        /// <summary>
        /// Ikony modułów według nazwy; brak ikony daje null.
        /// </summary>
        protected ImageList.ImageCollection ListaIkon
        {
            get { return ikony.Images; }
        }

        public string Nazwa { get; set; }
        public string Opis { get; set; }
        public string Wersja { get; set; }
        public bool Instalacja { get; set; }
        public string TypModulu { get; set; }
        public Image Ikona { get; set; }
        public Keys SkrotKlawiszowy { get; set; }
        public string Kod { get; set; }

        /// <summary>
        /// Przekazuje modułowi parametr (np. po zmianie filii) i odświeża go.
        /// </summary>
        public void UstawParametr(object parametr)
        {
            UstawParametrModulu();
        }

        protected virtual void UstawParametrModulu()
        {
        }
    }
}
