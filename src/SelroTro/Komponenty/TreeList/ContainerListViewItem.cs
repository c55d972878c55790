/*
 * Row model for ContainerListView. Every change to a sub-item's text, a color or the font goes
 * through Zmiana to the owning list, which rebuilds its display unless a BeginUpdate batch is
 * open. Selection is routed through the owner so that single selection and the change event hold.
 * Sub-items are created on demand by index.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace SelroTro.Komponenty.TreeList
{
    public class ContainerListViewItem
    {
        /// <summary>
        /// Null until the item is added through the collection; while it is null, changes only
        /// update local fields.
        /// </summary>
        internal ContainerListView lista;
        /// <summary>
        /// The selection state itself; the owner writes it directly to avoid the rebuild and event
        /// that Selected would trigger.
        /// </summary>
        internal bool zaznaczony;
        private ContainerListViewSubItemCollection subItems;
        private Color backColor;
        private Color foreColor;
        private Font font;

        public ContainerListViewItem()
        {
            subItems = new ContainerListViewSubItemCollection(this);
        }

        public int Id { get; set; }
        public object Tag { get; set; }

        public string Text
        {
            get { return subItems[0].Text; }
            set { subItems[0].Text = value; }
        }

        public ContainerListViewSubItemCollection SubItems
        {
            get { return subItems; }
        }

        public Color BackColor
        {
            get { return backColor; }
            set
            {
                backColor = value;
                Zmiana();
            }
        }

        public Color ForeColor
        {
            // An unset color falls back to the owner's ForeColor, and Font below falls back the
            // same way to the owner's Font.
            get { return foreColor.IsEmpty && lista != null ? lista.ForeColor : foreColor; }
            set
            {
                foreColor = value;
                Zmiana();
            }
        }

        public Font Font
        {
            get { return font == null && lista != null ? lista.Font : font; }
            set
            {
                font = value;
                Zmiana();
            }
        }

        public bool Selected
        {
            get { return zaznaczony; }
            set
            {
                // Going through the owner clears the other items' selection and raises
                // SelectedItemsChanged.
                if (lista != null)
                    lista.Zaznacz(this, value);
                else
                    zaznaczony = value;
            }
        }

        internal void Zmiana()
        {
            // Each change triggers a full rebuild of the owner's display, so many changes should
            // be grouped within BeginUpdate and EndUpdate.
            if (lista != null)
                lista.Przebuduj();
        }
    }

    public class ContainerListViewItemCollection : IEnumerable<ContainerListViewItem>
    {
        private List<ContainerListViewItem> lista = new List<ContainerListViewItem>();
        private ContainerListView wlasciciel;

        internal ContainerListViewItemCollection(ContainerListView wlasciciel)
        {
            this.wlasciciel = wlasciciel;
        }

        public int Count
        {
            get { return lista.Count; }
        }

        public ContainerListViewItem this[int index]
        {
            get { return lista[index]; }
        }

        public ContainerListViewItem Add(string text)
        {
            ContainerListViewItem item = new ContainerListViewItem();
            // The text is set before lista is assigned, so this assignment causes no rebuild; the
            // single Przebuduj below covers the new item.
            item.Text = text;
            item.lista = wlasciciel;
            lista.Add(item);
            wlasciciel.Przebuduj();
            return item;
        }

        public void Clear()
        {
            lista.Clear();
            wlasciciel.Przebuduj();
        }

        public IEnumerator<ContainerListViewItem> GetEnumerator()
        {
            return lista.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return lista.GetEnumerator();
        }
    }

    public class ContainerListViewSubItem
    {
        internal ContainerListViewItem item;
        private string text = "";

        public string Text
        {
            // A null text is read back as an empty string, so filtering and sorting never see
            // null.
            get { return text ?? ""; }
            set
            {
                text = value;
                item.Zmiana();
            }
        }
    }

    public class ContainerListViewSubItemCollection
    {
        internal List<ContainerListViewSubItem> lista = new List<ContainerListViewSubItem>();
        private ContainerListViewItem item;

        internal ContainerListViewSubItemCollection(ContainerListViewItem item)
        {
            this.item = item;
        }

        /// <summary>
        /// Podelement kolumny o danym indeksie (0 = tekst elementu); kolekcja rośnie w razie potrzeby.
        /// </summary>
        public ContainerListViewSubItem this[int index]
        {
            get
            {
                // Reading index 4 of a fresh item creates sub-items 1 to 4 with empty text, so a
                // cell can be written without adding columns first.
                while (lista.Count <= index)
                {
                    ContainerListViewSubItem s = new ContainerListViewSubItem();
                    s.item = item;
                    lista.Add(s);
                }
                return lista[index];
            }
        }
    }
}
