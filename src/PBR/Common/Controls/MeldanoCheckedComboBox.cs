using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PBR.Common.Controls
{
    /// <summary>
    /// ComboBox z rozwijaną listą pól wyboru; tekst to zaznaczone elementy rozdzielone ValueSeparator.
    /// Elementy nie trafiają na własną listę ComboBoxa, więc jego wybór się nie zmienia.
    /// </summary>
    public class MeldanoCheckedComboBox : ComboBox
    {
        private List<object> zaznaczone = new List<object>();
        private ElementCollection elementy;
        private ToolStripDropDown popup;

        public MeldanoCheckedComboBox()
        {
            elementy = new ElementCollection(this);
        }

        public bool CheckOnClick { get; set; }
        public string ValueSeparator { get; set; }

        public new ElementCollection Items
        {
            get { return elementy; }
        }

        public List<object> CheckedItems
        {
            get { return elementy.lista.Where(o => zaznaczone.Contains(o)).ToList(); }
        }

        public void SetItemChecked(int index, bool value)
        {
            object o = elementy[index];
            zaznaczone.Remove(o);
            if (value)
                zaznaczone.Add(o);
            Text = string.Join(ValueSeparator, CheckedItems.Select(GetItemText));
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            if (popup != null)
                popup.Dispose();
            CheckedListBox lista = new CheckedListBox();
            lista.BorderStyle = BorderStyle.None;
            lista.Font = Font;
            lista.CheckOnClick = CheckOnClick;
            lista.DisplayMember = DisplayMember;
            lista.Items.AddRange(elementy.lista.ToArray());
            for (int i = 0; i < lista.Items.Count; i++)
                lista.SetItemChecked(i, zaznaczone.Contains(lista.Items[i]));
            lista.ItemCheck += (s, a) => SetItemChecked(a.Index, a.NewValue == CheckState.Checked);
            lista.Size = new Size(Math.Max(Width, 150), Math.Min(300, lista.ItemHeight * Math.Max(1, lista.Items.Count) + 6));
            ToolStripControlHost host = new ToolStripControlHost(lista);
            host.AutoSize = false;
            host.Margin = Padding.Empty;
            host.Size = lista.Size;
            popup = new ToolStripDropDown();
            popup.Padding = Padding.Empty;
            popup.Items.Add(host);
            popup.Show(this, 0, Height);
            // Lista pól wyboru zastępuje własną listę ComboBoxa, która inaczej przejęłaby kliknięcie.
            BeginInvoke(new Action(() => DroppedDown = false));
        }

        public class ElementCollection : IEnumerable
        {
            private MeldanoCheckedComboBox cb;
            internal List<object> lista = new List<object>();

            internal ElementCollection(MeldanoCheckedComboBox cb)
            {
                this.cb = cb;
            }

            public int Count
            {
                get { return lista.Count; }
            }

            public object this[int index]
            {
                get { return lista[index]; }
            }

            public int Add(object item)
            {
                lista.Add(item);
                return lista.Count - 1;
            }

            public void AddRange(object[] items)
            {
                lista.AddRange(items);
            }

            public void Clear()
            {
                cb.zaznaczone.Clear();
                lista.Clear();
                cb.Text = "";
            }

            public IEnumerator GetEnumerator()
            {
                return lista.GetEnumerator();
            }
        }
    }
}
