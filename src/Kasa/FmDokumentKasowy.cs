using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SelroTro.Kasa;
using SelroTro.Komponenty.TreeList;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;

namespace Kasa
{
    /// <summary>
    /// Dokument kasowy KP lub KW: nowy albo istniejący do edycji lub podglądu.
    /// </summary>
    public partial class FmDokumentKasowy : Form
    {
        private readonly CLDokumentKasowy dokument;
        private readonly decimal stanKasy;
        private readonly decimal wartoscPoczatkowa;
        private readonly List<CLDokumentKasowy.Pozycja> pozycje;

        /// <summary>
        /// Nowy dokument w raporcie (i raporcie stanowiskowym kasy, gdy jest).
        /// </summary>
        public FmDokumentKasowy(char rodzaj, CLRaportKasowy raport, ClRaportKasowyWew raportWew, int nrKasy, int uzyt_id, decimal stanKasy, CLKasaWew kasa)
        {
            dokument = new CLDokumentKasowy(rodzaj)
            {
                Rap_id = raport.Rap_id,
                Rapwew_id = raportWew == null ? 0 : raportWew.Rapwew_id,
                Kasawew_id = kasa == null ? 0 : kasa.KasaWew_id,
                Uzyt_id = uzyt_id
            };
            pozycje = new List<CLDokumentKasowy.Pozycja>();
            this.stanKasy = stanKasy;
            Przygotuj(true);
        }

        /// <summary>
        /// Istniejący dokument; bez edycji tylko do podglądu.
        /// </summary>
        public FmDokumentKasowy(CLDokumentKasowy dokument, bool edycja, decimal stanKasy, CLKasaWew kasa)
        {
            this.dokument = dokument;
            pozycje = dokument.ZwrocPozycje();
            this.stanKasy = stanKasy;
            wartoscPoczatkowa = dokument.Wartosc;
            Przygotuj(edycja);
        }

        private void Przygotuj(bool edycja)
        {
            InitializeComponent();
            Text = dokument.Rodzaj == 'P' ? "Dokument KP - wpłata" : "Dokument KW - wypłata";
            lbRodzaj.Text = "K" + dokument.Rodzaj;
            edNumer.Text = dokument.Numer;
            edDataWyst.Value = dokument.DataWystawienia;
            edUwagi.Text = dokument.Uwagi;

            clvPozycje.Columns.Add("Opis", 300, ContentAlignment.MiddleLeft);
            clvPozycje.Columns.Add("Wartość", 120, ContentAlignment.MiddleRight).SortDataType = SortDataType.Number;

            DataTable kontrahenci = CLBaza.Tabela("SELECT 0 AS kon_id, '' AS kon_skrot UNION ALL SELECT kon_id, kon_skrot FROM (SELECT kon_id, kon_skrot FROM kontrahenci ORDER BY kon_skrot)");
            cbKontrahent.DisplayMember = "kon_skrot";
            cbKontrahent.ValueMember = "kon_id";
            cbKontrahent.DataSource = kontrahenci;
            cbKontrahent.SelectedIndex = kontrahenci.Rows.Cast<DataRow>().ToList().FindIndex(r => Convert.ToInt32(r["kon_id"]) == dokument.Kon_id);

            WypelnijPozycje();
            foreach (Control kontrolka in new Control[] { edDataWyst, cbKontrahent, btDodaj, btEdytuj, btUsun, edUwagi, btZapisz })
                kontrolka.Enabled = edycja;
        }

        private void WypelnijPozycje()
        {
            clvPozycje.BeginUpdate();
            clvPozycje.Items.Clear();
            foreach (CLDokumentKasowy.Pozycja pozycja in pozycje)
            {
                ContainerListViewItem item = clvPozycje.Items.Add(pozycja.Opis);
                item.SubItems[1].Text = pozycja.Wartosc.ToString("### ### ##0.00");
                item.Tag = pozycja;
            }
            clvPozycje.EndUpdate();
            edSuma.Text = pozycje.Sum(p => p.Wartosc).ToString("### ### ##0.00");
        }

        private void btDodaj_Click(object sender, EventArgs e)
        {
            FmPozycjeSzczegoly fm = new FmPozycjeSzczegoly();
            if (fm.ShowDialog() != DialogResult.OK) return;
            pozycje.Add(new CLDokumentKasowy.Pozycja { Opis = fm.ZwrocOpis(), Wartosc = fm.ZwrocWartosc() });
            WypelnijPozycje();
        }

        private void btEdytuj_Click(object sender, EventArgs e)
        {
            if (clvPozycje.SelectedItems.Count == 0) return;
            CLDokumentKasowy.Pozycja pozycja = (CLDokumentKasowy.Pozycja)clvPozycje.SelectedItems[0].Tag;
            FmPozycjeSzczegoly fm = new FmPozycjeSzczegoly(pozycja.Opis, pozycja.Wartosc);
            if (fm.ShowDialog() != DialogResult.OK) return;
            pozycja.Opis = fm.ZwrocOpis();
            pozycja.Wartosc = fm.ZwrocWartosc();
            WypelnijPozycje();
        }

        private void btUsun_Click(object sender, EventArgs e)
        {
            if (clvPozycje.SelectedItems.Count == 0) return;
            pozycje.Remove((CLDokumentKasowy.Pozycja)clvPozycje.SelectedItems[0].Tag);
            WypelnijPozycje();
        }

        private void clvPozycje_DoubleClick(object sender, EventArgs e)
        {
            if (btEdytuj.Enabled)
                btEdytuj_Click(null, null);
        }

        /// <summary>
        /// Wypłata (lub zwiększenie edytowanej wypłaty) ponad stan kasy nie jest zapisywana.
        /// </summary>
        private void btZapisz_Click(object sender, EventArgs e)
        {
            CLKomunikaty teksty = new CLKomunikaty();
            if (pozycje.Count == 0)
            {
                teksty.Uwaga("Dokument musi mieć co najmniej jedną pozycję.");
                return;
            }
            decimal wartosc = pozycje.Sum(p => p.Wartosc);
            if (dokument.Rodzaj == 'W' && wartosc - wartoscPoczatkowa > stanKasy)
            {
                teksty.Blad("Kwota wypłaty przekracza stan kasy: " + stanKasy.ToString("0.00") + ".");
                return;
            }
            dokument.DataWystawienia = edDataWyst.Value.Date;
            dokument.Kon_id = Convert.ToInt32(cbKontrahent.SelectedValue ?? 0);
            dokument.Uwagi = edUwagi.Text;
            dokument.Zapisz(pozycje);
            DialogResult = DialogResult.OK;
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
