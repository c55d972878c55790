/*
 * Wraps a ListView in details mode and keeps the real data in its own column and item models; the
 * inner ListView is only a rendering that Przebuduj regenerates after any change to the model,
 * filter, sort or columns. Each column has a fixed model index (nr), used to pick sub-items, and a
 * display position (poz) that survives hiding. The display positions are saved per form and
 * control in a text file under the application data folder. Selection lives in the items'
 * zaznaczony flags and is mirrored both ways with the ListView, and the odswiezanie flag stops the
 * echo.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SelroTro.Komponenty.TreeList
{
    public enum SortDataType
    {
        Text,
        Date,
        Number
    }

    public enum GridLines
    {
        None,
        Vertical,
        HorizontalLines
    }

    /// <summary>
    /// Lista w widoku szczegółów: własny model wierszy i kolumn, filtrowanie, sortowanie, naprzemienne kolory.
    /// </summary>
    public class ContainerListView : UserControl
    {
        private ListView lv = new ListView();
        private ContainerListViewColumnCollection kolumny;
        private ContainerListViewItemCollection items;
        private FilterTextBox filtr;
        private GridLines gridLines;
        /// <summary>
        /// True between BeginUpdate and EndUpdate; while it is set, Przebuduj returns without doing
        /// anything.
        /// </summary>
        private bool aktualizacja;
        /// <summary>
        /// Set while this code itself changes ListView rows or selection, so
        /// lv_SelectedIndexChanged does not copy that state back into the model.
        /// </summary>
        private bool odswiezanie;
        /// <summary>
        /// A model column index, or -1 for insertion order; sortMalejaco applies only to this
        /// column.
        /// </summary>
        private int sortKolumna = -1;
        private bool sortMalejaco;

        public event EventHandler SelectedItemsChanged;

        public ContainerListView()
        {
            kolumny = new ContainerListViewColumnCollection(this);
            items = new ContainerListViewItemCollection(this);
            lv.View = View.Details;
            lv.FullRowSelect = true;
            lv.HideSelection = false;
            lv.MultiSelect = false;
            lv.Dock = DockStyle.Fill;
            // e.Column is a position among the columns currently shown, so it is turned into the
            // model index nr; with model column 1 hidden, a click on shown column 1 sorts model
            // column 2.
            lv.ColumnClick += (s, e) => Sortuj(((ContainerListViewColumnHeader)lv.Columns[e.Column]).nr);
            lv.SelectedIndexChanged += new EventHandler(lv_SelectedIndexChanged);
            // Forwarded so that handlers attached to this control receive events raised by the
            // inner ListView.
            lv.DoubleClick += (s, e) => OnDoubleClick(e);
            lv.KeyDown += (s, e) => OnKeyDown(e);
            Controls.Add(lv);
        }

        public ContainerListViewColumnCollection Columns
        {
            get { return kolumny; }
        }

        public ContainerListViewItemCollection Items
        {
            get { return items; }
        }

        public List<ContainerListViewItem> SelectedItems
        {
            // Items hidden by the filter are left out even if their selected flag is set.
            get { return items.Where(i => i.Selected && Pasuje(i)).ToList(); }
        }

        public ContainerListViewItem FirstVisibleItem
        {
            // The first row in filtered and sorted order, independent of the scroll position.
            get { return Widoczne().FirstOrDefault(); }
        }

        public FilterTextBox FilterTextBox
        {
            get { return filtr; }
            set
            {
                // The handler is detached from the previous box so that box no longer triggers
                // rebuilds.
                if (filtr != null)
                    filtr.TextChanged -= new EventHandler(filtr_TextChanged);
                filtr = value;
                if (filtr != null)
                    filtr.TextChanged += new EventHandler(filtr_TextChanged);
                Przebuduj();
            }
        }

        public bool AllowColumnReorder
        {
            get { return lv.AllowColumnReorder; }
            set { lv.AllowColumnReorder = value; }
        }

        public GridLines GridLines
        {
            get { return gridLines; }
            set
            {
                gridLines = value;
                // The ListView has only an on/off switch, so Vertical and HorizontalLines both
                // turn all grid lines on.
                lv.GridLines = value != GridLines.None;
            }
        }

        public Color BackColorAlternating { get; set; }
        public bool KonfigurujKolumny { get; set; }
        public int DefaultItemHeight { get; set; }
        public bool FilterStronicowanieObslugaWewnetrzna { get; set; }
        public Color GridLineColor { get; set; }
        public bool InactiveColors { get; set; }
        public int RozmiarStrony { get; set; }
        public bool ToolTipNaCalejKolumnie { get; set; }
        public int VScrollBarValue { get; set; }

        public void BeginUpdate()
        {
            // A single flag, not a counter: after nested calls the first EndUpdate already ends
            // batching and rebuilds.
            aktualizacja = true;
        }

        public void EndUpdate()
        {
            aktualizacja = false;
            Przebuduj();
        }

        /// <summary>
        /// Sortuje wg kolumny (indeks modelu); ponowne wywołanie dla tej samej kolumny odwraca kolejność.
        /// </summary>
        public void Sortuj(int kolumna)
        {
            // From -1, Sortuj(2) sorts ascending, a second Sortuj(2) sorts descending, a third
            // sorts ascending again, and Sortuj(4) after any of them sorts ascending.
            sortMalejaco = kolumna == sortKolumna && !sortMalejaco;
            sortKolumna = kolumna;
            Przebuduj();
        }

        /// <summary>
        /// Przywraca zapisane szerokości i kolejność kolumn.
        /// </summary>
        public void UstawKolumny()
        {
            if (!KonfigurujKolumny)
                return;
            try
            {
                // Each line has the form key=width:position;width:position..., and the last line
                // for this key wins; a missing file or a missing line throws and is swallowed
                // below.
                string linia = File.ReadAllLines(Plik()).Last(l => l.StartsWith(Klucz()));
                int[][] v = linia.Substring(Klucz().Length).Split(';').Select(t => t.Split(':').Select(int.Parse).ToArray()).ToArray();
                // A saved layout with a different column count or a malformed pair is ignored, and
                // the current columns stay unchanged.
                if (v.Length != kolumny.Count || v.Any(t => t.Length != 2))
                    return;
                for (int i = 0; i < v.Length; i++)
                {
                    kolumny[i].Width = v[i][0];
                    kolumny[i].poz = v[i][1];
                }
                UstawKolejnosc();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Zapisuje szerokości i kolejność kolumn.
        /// </summary>
        public void ZapiszKonfigKolumn()
        {
            if (!KonfigurujKolumny)
                return;
            try
            {
                // Copies any drag reordering done by the user into poz before it is written.
                ZapamietajKolejnosc();
                string plik = Plik();
                // Lines for other forms and controls are kept, and only this key's old line is
                // replaced.
                List<string> linie = File.Exists(plik) ? File.ReadAllLines(plik).Where(l => !l.StartsWith(Klucz())).ToList() : new List<string>();
                linie.Add(Klucz() + string.Join(";", kolumny.lista.Select(k => k.Width + ":" + k.poz)));
                Directory.CreateDirectory(Path.GetDirectoryName(plik));
                File.WriteAllLines(plik, linie);
            }
            catch (Exception)
            {
            }
        }

        private string Plik()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Kasa", "kolumny.txt");
        }

        private string Klucz()
        {
            Form f = FindForm();
            // For a form named FmX holding a control named lista, the key is "FmX.lista=". The
            // form's type name is used when its Name is empty.
            return (f == null ? "" : f.Name != "" ? f.Name : f.GetType().Name) + "." + Name + "=";
        }

        private void ZapamietajKolejnosc()
        {
            // Shown columns keep their set of poz values but hand them out again in display order.
            // With A(0), B(2), C(3) shown as C, A, B, C gets 0, A gets 2 and B gets 3, while
            // hidden columns keep their own poz.
            List<ContainerListViewColumnHeader> w = lv.Columns.Cast<ContainerListViewColumnHeader>().ToList();
            List<int> p = w.Select(k => k.poz).OrderBy(x => x).ToList();
            w = w.OrderBy(k => k.DisplayIndex).ToList();
            for (int i = 0; i < w.Count; i++)
                w[i].poz = p[i];
        }

        private void UstawKolejnosc()
        {
            // Shown columns get consecutive DisplayIndex values in ascending poz order.
            List<ContainerListViewColumnHeader> w = lv.Columns.Cast<ContainerListViewColumnHeader>().OrderBy(k => k.poz).ToList();
            for (int i = 0; i < w.Count; i++)
                w[i].DisplayIndex = i;
        }

        internal void PrzebudujKolumny()
        {
            // The display order must be captured first because clearing the ListView's columns
            // loses their DisplayIndex.
            ZapamietajKolejnosc();
            lv.Columns.Clear();
            foreach (ContainerListViewColumnHeader k in kolumny.lista)
                if (k.Visible)
                    lv.Columns.Add(k);
            UstawKolejnosc();
            Przebuduj();
        }

        private bool Pasuje(ContainerListViewItem item)
        {
            string f = filtr == null ? "" : filtr.Text;
            // An empty filter matches every item; otherwise the item matches when any sub-item,
            // including those of hidden columns, contains the text regardless of case.
            return f == "" || item.SubItems.lista.Any(s => s.Text.IndexOf(f, StringComparison.CurrentCultureIgnoreCase) >= 0);
        }

        private int Porownaj(ContainerListViewItem a, ContainerListViewItem b)
        {
            // Both values come from sub-items at the model index, so sorting works even when that
            // column is hidden.
            string x = a.SubItems[sortKolumna].Text, y = b.SubItems[sortKolumna].Text;
            int w;
            if (kolumny[sortKolumna].SortDataType == SortDataType.Date)
            {
                DateTime d1, d2;
                // When parsing fails, TryParse leaves DateTime.MinValue here and 0 in the number
                // branch, so unparsable cells come first in ascending order.
                DateTime.TryParse(x, out d1);
                DateTime.TryParse(y, out d2);
                w = d1.CompareTo(d2);
            }
            else if (kolumny[sortKolumna].SortDataType == SortDataType.Number)
            {
                decimal m1, m2;
                // Regular and non-breaking group spaces are removed so that amounts formatted with
                // grouping parse back to numbers.
                decimal.TryParse(x.Replace(" ", "").Replace("\u00A0", ""), out m1);
                decimal.TryParse(y.Replace(" ", "").Replace("\u00A0", ""), out m2);
                w = m1.CompareTo(m2);
            }
            else
                w = string.Compare(x, y, true, CultureInfo.CurrentCulture);
            return sortMalejaco ? -w : w;
        }

        private List<ContainerListViewItem> Widoczne()
        {
            IEnumerable<ContainerListViewItem> w = items.Where(Pasuje);
            if (sortKolumna >= 0 && sortKolumna < kolumny.Count)
                w = w.OrderBy(i => i, Comparer<ContainerListViewItem>.Create(Porownaj));
            return w.ToList();
        }

        /// <summary>
        /// Odbudowuje wiersze wewnętrznej listy z modelu (poza BeginUpdate/EndUpdate).
        /// </summary>
        internal void Przebuduj()
        {
            if (aktualizacja)
                return;
            odswiezanie = true;
            lv.BeginUpdate();
            // Every rebuild recreates all rows, so the cost grows with the number of items for
            // each single change made outside BeginUpdate.
            lv.Items.Clear();
            List<ContainerListViewColumnHeader> kol = lv.Columns.Cast<ContainerListViewColumnHeader>().ToList();
            List<ContainerListViewItem> w = Widoczne();
            for (int i = 0; i < w.Count; i++)
            {
                ContainerListViewItem it = w[i];
                // Cells follow the shown columns, each one taking the sub-item at that column's
                // model index.
                ListViewItem l = new ListViewItem(kol.Select(k => it.SubItems[k.nr].Text).ToArray());
                l.Tag = it;
                // An item's own background wins; otherwise odd visible rows (1, 3, 5...) get
                // BackColorAlternating when it is set, and all other rows get the list's
                // background.
                l.BackColor = !it.BackColor.IsEmpty ? it.BackColor : i % 2 == 1 && !BackColorAlternating.IsEmpty ? BackColorAlternating : lv.BackColor;
                l.ForeColor = it.ForeColor;
                l.Font = it.Font;
                lv.Items.Add(l);
                // Selection is applied after the row is in the ListView, and odswiezanie keeps
                // this from being read back as a user change.
                l.Selected = it.Selected;
            }
            lv.EndUpdate();
            odswiezanie = false;
        }

        internal void Zaznacz(ContainerListViewItem item, bool wartosc)
        {
            // Selecting an item sets it and clears all others, which gives single selection.
            // Deselecting clears only that item.
            foreach (ContainerListViewItem i in items)
                if (wartosc || i == item)
                    i.zaznaczony = wartosc && i == item;
            odswiezanie = true;
            foreach (ListViewItem l in lv.Items)
                l.Selected = ((ContainerListViewItem)l.Tag).zaznaczony;
            odswiezanie = false;
            if (SelectedItemsChanged != null)
                SelectedItemsChanged(this, EventArgs.Empty);
        }

        private void lv_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (odswiezanie)
                return;
            // All flags are rebuilt from the ListView, so items hidden by the filter lose their
            // selection as well.
            foreach (ContainerListViewItem i in items)
                i.zaznaczony = false;
            foreach (ListViewItem l in lv.SelectedItems)
                ((ContainerListViewItem)l.Tag).zaznaczony = true;
            if (SelectedItemsChanged != null)
                SelectedItemsChanged(this, EventArgs.Empty);
        }

        private void filtr_TextChanged(object sender, EventArgs e)
        {
            Przebuduj();
        }
    }

    public class ContainerListViewColumnHeader : ColumnHeader
    {
        /// <summary>
        /// Set by ContainerListViewColumnCollection.Add; Visible relies on it to rebuild the
        /// owner's columns.
        /// </summary>
        internal ContainerListView lista;
        /// <summary>
        /// Fixed model index equal to the sub-item index this column shows.
        /// </summary>
        internal int nr;
        /// <summary>
        /// Display position, stable while the column is hidden; see ZapamietajKolejnosc and
        /// UstawKolejnosc.
        /// </summary>
        internal int poz;
        private bool visible = true;

        public SortDataType SortDataType { get; set; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                lista.PrzebudujKolumny();
            }
        }
    }

    public class ContainerListViewColumnCollection
    {
        internal List<ContainerListViewColumnHeader> lista = new List<ContainerListViewColumnHeader>();
        private ContainerListView wlasciciel;

        internal ContainerListViewColumnCollection(ContainerListView wlasciciel)
        {
            this.wlasciciel = wlasciciel;
        }

        public ContainerListViewColumnHeader this[int index]
        {
            get { return lista[index]; }
        }

        public int Count
        {
            get { return lista.Count; }
        }

        public ContainerListViewColumnHeader Add(string text, int width, ContentAlignment alignment)
        {
            ContainerListViewColumnHeader k = new ContainerListViewColumnHeader();
            k.Text = text;
            k.Width = width;
            string a = alignment.ToString();
            // Only the horizontal part of the ContentAlignment name is used: MiddleRight and the
            // other Right values give Right, Center values give Center, and everything else gives
            // Left.
            k.TextAlign = a.EndsWith("Right") ? HorizontalAlignment.Right : a.EndsWith("Center") ? HorizontalAlignment.Center : HorizontalAlignment.Left;
            k.lista = wlasciciel;
            // A new column takes the next index as both model index and position, so the third
            // column added gets 2 for both.
            k.nr = k.poz = lista.Count;
            lista.Add(k);
            wlasciciel.PrzebudujKolumny();
            return k;
        }
    }
}
