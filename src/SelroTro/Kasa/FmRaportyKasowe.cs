/*
 * Lists the cash reports of one cash desk and lets the user pick one. The constructor builds the
 * columns and loads the rows. Each row's Tag holds its CLRaportKasowy object. Selecting a row
 * stores that object in the raport field. Closing with OK hands raport to the caller through
 * ZwrocWybranyRaportKasowy. The Enter and Escape keys, and a double-click, confirm or close the
 * dialog the same way as the buttons.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using SelroTro.Komponenty.TreeList;

namespace SelroTro.Kasa
{
    public partial class FmRaportyKasowe : Form
    {
        CLKomunikaty Teksty;
        CLRaportKasowy raport;
        int nrKasy;

        public FmRaportyKasowe(int _nrKasy)
        {
            Teksty = new Ogolne.CLKomunikaty();
            Text = "Raporty kasowe";

            InitializeComponent();

            nrKasy = _nrKasy;

            // Must run after InitializeComponent, because the buttons and list view exist only
            // once it has run.
            PrzypiszTeksty();
            StworzTabele();
            WypelnijDane();
        }

        private void PrzypiszTeksty()
        {
            btWybierz.Text = Teksty.ZwrocTekst(110);
            btZamknij.Text = Teksty.ZwrocTekst(750);
        }

        private void StworzTabele()
        {
            // Column order matches the SubItems indexes 0 to 4 filled in WypelnijRaportyKasowe;
            // the headers are texts looked up by numeric ids.
            clvRaport.Columns.Add(Teksty.ZwrocTekst(577), 100, ContentAlignment.MiddleLeft).SortDataType = SortDataType.Date;

            clvRaport.Columns.Add(Teksty.ZwrocTekst(578), 150, ContentAlignment.MiddleCenter);
            clvRaport.Columns.Add(Teksty.ZwrocTekst(579), 150, ContentAlignment.MiddleCenter);
            clvRaport.Columns.Add(Teksty.ZwrocTekst(580), 150, ContentAlignment.MiddleRight);
            clvRaport.Columns.Add(Teksty.ZwrocTekst(581), 150, ContentAlignment.MiddleRight);
        }

        private void WypelnijDane()
        {
            DataTable dt = CLRaportKasowy.ZwrocRaporty(nrKasy);
            WypelnijRaportyKasowe(dt);
        }

        private void WypelnijRaportyKasowe(DataTable dt)
        {
            clvRaport.Items.Clear();
            clvRaport.BeginUpdate();

            foreach (DataRow dr in dt.Rows)
            {
                // Each data row becomes a CLRaportKasowy, which is kept in Tag so that a selected
                // row gives back the full object.
                CLRaportKasowy rap = new CLRaportKasowy(dr);

                ContainerListViewItem currentItem = clvRaport.Items.Add(rap.Numer.ToString());

                currentItem.SubItems[1].Text = rap.DataOtwarciaStr;
                currentItem.SubItems[2].Text = rap.DataZamknieciaStr;

                // Groups the digits in threes separated by spaces, with two decimals; for example
                // 1234567.5 becomes "1 234 567.50" in a culture whose decimal separator is a dot.
                currentItem.SubItems[3].Text = rap.KwotaOtwarcia.ToString("### ### ##0.00");
                currentItem.SubItems[4].Text = rap.KwotaZamkniecia.ToString("### ### ##0.00");

                currentItem.Id = rap.Rap_id;
                currentItem.Tag = rap;

                // Reports in state 'O' are drawn in green bold, which sets them apart in the list.
                if (rap.Stan == 'O')
                {
                    currentItem.ForeColor = Color.Green;
                    currentItem.Font = new Font(clvRaport.Font.FontFamily, clvRaport.Font.Size, FontStyle.Bold);
                }
            }

            clvRaport.EndUpdate();

            // Preselects the first visible row when the list is not empty.
            if (clvRaport.Items.Count != 0)
                clvRaport.FirstVisibleItem.Selected = true;
        }

        internal CLRaportKasowy ZwrocWybranyRaportKasowy()
        {
            // Returns the last selected report, or null if no row was ever selected.
            return raport;
        }

        #region methods

        private void btZamknij_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btWybierz_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void clvRaport_SelectedItemsChanged(object sender, EventArgs e)
        {
            // An empty selection leaves raport unchanged, so the previous choice is kept.
            if (clvRaport.SelectedItems.Count != 0)
                raport = (CLRaportKasowy)clvRaport.SelectedItems[0].Tag;
        }

        private void clvRaport_DoubleClick(object sender, EventArgs e)
        {
            btWybierz_Click(null, null);
        }

        private void clvRaport_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Escape pressed in the list act like the Select and Close buttons.
            if (e.KeyCode == Keys.Enter) btWybierz_Click(null, null);
            if (e.KeyCode == Keys.Escape) btZamknij_Click(null, null);
        }
        #endregion
    }
}
