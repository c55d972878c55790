using System;
using System.ComponentModel;
using System.Windows.Forms;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;

namespace Kasa
{
    /// <summary>
    /// Przejęcie kasy stanowiskowej: użytkownik podaje gotówkę stwierdzoną w kasie.
    /// </summary>
    public partial class FmWartoscKasy : Form
    {
        public FmWartoscKasy(CLKasaWew kasa, ClRaportKasowyWew raportWew)
        {
            InitializeComponent();
            edKasa.Text = kasa.Nazwa;
            edUzytkownik.Text = CLUzytkownik.ZwrocUzytkownika(raportWew.Uzyt_id)?.NazwiskoImie;
            edStanKasy.Text = ClRaportKasowyWew.Saldo(raportWew.Rapwew_id).ToString("### ### ##0.00");
        }

        public decimal ZwrocWartosStwierdzona()
        {
            return decimal.Parse(edWartosc.Text);
        }

        /// <summary>
        /// Tekst, który nie jest liczbą, i kwota ujemna zmieniają się w 0, a fokus zostaje w polu.
        /// </summary>
        private void edWartosc_Validating(object sender, CancelEventArgs e)
        {
            decimal wartosc;
            if (!decimal.TryParse(edWartosc.Text, out wartosc))
                e.Cancel = true;
            if (wartosc < 0)
            {
                e.Cancel = true;
                wartosc = 0;
            }
            edWartosc.Text = wartosc.ToString();
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
