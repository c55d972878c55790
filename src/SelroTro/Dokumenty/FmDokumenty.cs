/*
 * Shows every sales document in a sortable list, newest first, and lets the user pick one. On
 * confirmation it copies the chosen row's kind, number and value into public fields and closes
 * with DialogResult.OK, so the caller can read them once the dialog returns OK. The values are
 * taken from the displayed cell texts, not from the database row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using SelroTro.Ogolne;

namespace SelroTro.Dokumenty
{
    /// <summary>
    /// Lista dokumentów sprzedaży; w trybie Wybor zwraca rodzaj, numer i wartość wybranego dokumentu.
    /// </summary>
    public partial class FmDokumenty : Form
    {
        public enum TrybDokumentow
        {
            Wybor
        }

        /// <summary>
        /// Rodzaj wybranego dokumentu.
        /// </summary>
        public string wybrany_rodzaj;

        /// <summary>
        /// Numer wybranego dokumentu.
        /// </summary>
        public string wybrany_numer;

        /// <summary>
        /// Wartość wybranego dokumentu.
        /// </summary>
        public decimal wybrana_wartosc;

        public FmDokumenty(object parametr, TrybDokumentow tryb)
        {
            InitializeComponent();

            // Columns are added in the order 0 to 4, and the SubItems indices used below rely on
            // this order; Date and Number make header clicks compare dates and amounts instead of
            // text.
            clvDokumenty.Columns.Add("Numer", 150, ContentAlignment.MiddleLeft);
            clvDokumenty.Columns.Add("Rodzaj", 60, ContentAlignment.MiddleCenter);
            clvDokumenty.Columns.Add("Data", 100, ContentAlignment.MiddleCenter).SortDataType = SortDataType.Date;
            clvDokumenty.Columns.Add("Kontrahent", 200, ContentAlignment.MiddleLeft);
            clvDokumenty.Columns.Add("Wartość", 120, ContentAlignment.MiddleRight).SortDataType = SortDataType.Number;

            // Without batching, every SubItems text assignment in the loop would rebuild the whole
            // inner list; EndUpdate then rebuilds it once.
            clvDokumenty.BeginUpdate();
            foreach (DataRow dr in CLBaza.Tabela("SELECT d.*, k.kon_skrot FROM dokumenty d LEFT JOIN kontrahenci k ON k.kon_id = d.kon_id ORDER BY d.data DESC, d.dok_id DESC").Rows)
            {
                // Add creates sub-item 0, and each SubItems[n] access grows the item's sub-item
                // collection as needed.
                ContainerListViewItem item = clvDokumenty.Items.Add(dr["numer"].ToString());
                item.SubItems[1].Text = dr["rodzaj"].ToString();
                item.SubItems[2].Text = Convert.ToDateTime(dr["data"]).ToShortDateString();
                item.SubItems[3].Text = dr["kon_skrot"].ToString();
                item.SubItems[4].Text = Convert.ToDecimal(dr["wartosc"]).ToString("### ### ##0.00");
                // The database key is kept on the item but is not returned by the selection.
                item.Id = Convert.ToInt32(dr["dok_id"]);
            }
            clvDokumenty.EndUpdate();
        }

        private void btWybierz_Click(object sender, EventArgs e)
        {
            // With no row selected, or the selected row hidden by the filter, the click does
            // nothing and the dialog stays open.
            if (clvDokumenty.SelectedItems.Count == 0) return;
            wybrany_rodzaj = clvDokumenty.SelectedItems[0].SubItems[1].Text;
            wybrany_numer = clvDokumenty.SelectedItems[0].Text;
            // Spaces are stripped to undo the grouping added by the display format, and the
            // remaining text is parsed in the current culture, the same culture used to format it.
            wybrana_wartosc = decimal.Parse(clvDokumenty.SelectedItems[0].SubItems[4].Text.Replace(" ", ""));
            DialogResult = DialogResult.OK;
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
