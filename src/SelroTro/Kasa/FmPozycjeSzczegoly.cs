using System;
using System.Windows.Forms;

using SelroTro.Dokumenty;
using SelroTro.Ogolne;


namespace SelroTro.Kasa
{
    public partial class FmPozycjeSzczegoly : Form
    {
        /// <summary>
        /// Konstruktor formatki FmPozycjeSzczegoly
        /// </summary>
        public FmPozycjeSzczegoly()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Konstruktor formatki FmPozycjeSzczegoly
        /// </summary>
        /// <param name="opis">Opis pozycji</param>
        /// <param name="wartosc">Wartość pozycji</param>
        public FmPozycjeSzczegoly(String opis, decimal wartosc)
        {
            InitializeComponent();
            edOpis.Text = opis;
            // Written with the current culture, which is the same culture decimal.TryParse reads
            // it back with.
            edWartosc.Text = wartosc.ToString();
        }

        /// <summary>
        /// Metoda wymuszająca na użytkowniku wpisanie w polu tekstowym wykrywalnej oraz nieujemnej wartości
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenie</param>
        /// <param name="e">Parametr CancelEventHandler</param>
        private void edWartosc_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            decimal dWartosc;
            // On failure TryParse sets dWartosc to 0, so the box is reset to "0" and focus stays
            // in it.
            if (!decimal.TryParse(edWartosc.Text, out dWartosc))
            {
                e.Cancel = true;
            }
            // Sprawdzenie czy podana wartość nie jest ujemna
            if (dWartosc < 0)
            {
                // A negative amount is replaced by 0 and focus is kept.
                e.Cancel = true;
                dWartosc = 0;
            }
            // Writes the normalised text back, so ZwrocWartosc parses text this handler produced.
            edWartosc.Text = dWartosc.ToString();
        }

        /// <summary>
        /// Zwraca opis pozycji
        /// </summary>
        public String ZwrocOpis()
        {
            return this.edOpis.Text;
        }

        /// <summary>
        /// Zwraca wartość pozycji
        /// </summary>
        public decimal ZwrocWartosc()
        {
            // Relies on edWartosc_Validating having left text that decimal.Parse accepts.
            return decimal.Parse(this.edWartosc.Text);
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void wybierzButton_Click(object sender, EventArgs e)
        {
            FmDokumenty fmD = new FmDokumenty(null, FmDokumenty.TrybDokumentow.Wybor);


            // Cancelling the choice leaves this form unchanged.
            if (fmD.ShowDialog() != DialogResult.OK) return;
            // Only kinds containing F, G or W are accepted. Any other kind shows a warning.
            if (fmD.wybrany_rodzaj.IndexOfAny(new char[] { 'F', 'G', 'W' }) == -1)
            {
                new CLKomunikaty().Uwaga(ProfiResource.MoznaWybracFaktureLubParagon);
                return;
            }
            edOpis.Text = fmD.wybrany_numer;
            edWartosc.Text = fmD.wybrana_wartosc.ToString();
        }

        private void edOpis_TextChanged(object sender, EventArgs e)
        {
            // Zapisz starts disabled and is enabled only while the description has non-whitespace
            // text.
            this.btZapisz.Enabled = !string.IsNullOrWhiteSpace(this.edOpis.Text);
            
        }
    }
}
