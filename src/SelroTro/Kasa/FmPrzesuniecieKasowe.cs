/*
 * Lets the user move money from one internal cash desk to another and collects the transfer data
 * for the caller. The constructor fills the target combo with every available desk except the
 * source one. It then runs the selection handler, which looks up that desk's open internal report
 * and stores its id in RapWewDocelowy_id. After the dialog closes with OK, the caller reads
 * RapWewDocelowy_id, Opis and Wartosc.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using SelroTro.Ogolne;
using SelroTro.ObiektyDanych;

namespace SelroTro.Kasa
{
    public partial class FmPrzesuniecieKasowe : Form
    {
        public FmPrzesuniecieKasowe(CLKasaWew kasaZrodlo)
        {
            InitializeComponent();

            // With no source desk the combo stays empty, so RapWewDocelowy_id stays 0.
            if (kasaZrodlo == null) return;

            edKasaZrodlowa.Text = kasaZrodlo.Nazwa;

            // Keyed by desk id, so the combo's SelectedValue is the target desk's id and the name
            // is what is shown.
            Dictionary<Int32, string> _dicKasyDocelowe = new Dictionary<int, string>();

            foreach (CLKasaWew _kasaDocelowa in CLKasaWew.ZwrocDostepneKasy())
            {
                if (_kasaDocelowa.KasaWew_id != kasaZrodlo.KasaWew_id)
                    _dicKasyDocelowe.Add(_kasaDocelowa.KasaWew_id, _kasaDocelowa.Nazwa);
            }

            // With no other desk the handler is not run, so RapWewDocelowy_id stays 0 and
            // confirming shows the missing-report message and cancels.
            if (_dicKasyDocelowe.Values.Count == 0) return;

            cbKasaDocelowa.BeginUpdate();
            cbKasaDocelowa.DataSource = new BindingSource(_dicKasyDocelowe, null);
            cbKasaDocelowa.DisplayMember = "Value";
            cbKasaDocelowa.ValueMember = "Key";
            cbKasaDocelowa.EndUpdate();

            // Run once by hand so the first listed desk's report id and the confirm button state
            // are set before the form is shown.
            cbKasaDocelowa_SelectedIndexChanged(null, null);
        }

        public int RapWewDocelowy_id { get; set; }

        public string Opis
        {
            get { return edTytulem.Text; }
        }

        public decimal Wartosc
        {
            get
            {
                decimal _wartosc = 0;
                // Text that does not parse gives 0, which btZatwierdz_Click treats as "nothing to
                // transfer".
                decimal.TryParse(edWartoscPrzeniesienia.Text, out _wartosc);
                return _wartosc;
            }
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btZatwierdz_Click(object sender, EventArgs e)
        {
            // The checks run in order: amount, then title, then target report; only a missing
            // report cancels the dialog, the others keep it open.
            if (Wartosc == 0) return;

            if (String.IsNullOrEmpty(edTytulem.Text))
            {
                CLKomunikaty _teksty = new CLKomunikaty();
                _teksty.Uwaga("Należy podać tytuł przesunięcia");
                return;
            }

            if (RapWewDocelowy_id == 0)
            {
                MessageBox.Show("Brak otwartego raportu wewnętrzengo w Kasie docelowej");
                this.DialogResult = DialogResult.Cancel;
                return;
            }

            this.DialogResult = DialogResult.OK;
        }

        private void cbKasaDocelowa_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips any selected value that is not an Int32 key, such as null when nothing is
            // selected.
            if (cbKasaDocelowa.SelectedValue is Int32)
            {
                ClRaportKasowyWew _raport = ClRaportKasowyWew.ZwrocOtwartyRaportWew((Int32)cbKasaDocelowa.SelectedValue);

                // When no open report is found the confirm button is disabled, but
                // RapWewDocelowy_id keeps the id from the previous selection.
                if (_raport == null)
                {
                    MessageBox.Show("Brak otwartego raportu wewnętrzengo w Kasie docelowej");
                    btZatwierdz.Enabled = false;
                    return;
                }

                RapWewDocelowy_id = _raport.Rapwew_id;

                btZatwierdz.Enabled = true;
            }
        }

        private void edTytulem_Enter(object sender, EventArgs e)
        {
            // The title box is multiline, so clearing AcceptButton stops Enter from submitting the
            // form while the title is being typed; Leave restores it.
            this.AcceptButton = null;
        }

        private void edTytulem_Leave(object sender, EventArgs e)
        {
            this.AcceptButton = btZatwierdz;
        }

        private void edWartoscPrzeniesienia_Validating(object sender, CancelEventArgs e)
        {
            decimal _wartosc = 0;
            // If parsing fails, _wartosc is 0 and focus stays in the box; for example "-5" parses
            // but is negative, so it is reset to 0 and focus is held.
            if (!decimal.TryParse(edWartoscPrzeniesienia.Text, out _wartosc))
                e.Cancel = true;

            if (_wartosc < 0)
            {
                e.Cancel = true;
                _wartosc = 0;
            }

            // The box is always rewritten with the parsed value, so text that could not be parsed
            // or a negative amount becomes "0".
            edWartoscPrzeniesienia.Text = _wartosc.ToString();
        }
    }
}
