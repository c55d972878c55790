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
            get { return base.Items.Cast<object>().Where(o => zaznaczone.Contains(o)).ToList(); }
        }

        public void SetItemChecked(int index, bool value)
        {
            object o = base.Items[index];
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
            lista.Items.AddRange(base.Items.Cast<object>().ToArray());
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
        }

        public class ElementCollection : IEnumerable
        {
            private MeldanoCheckedComboBox cb;

            internal ElementCollection(MeldanoCheckedComboBox cb)
            {
                this.cb = cb;
            }

            public int Count
            {
                get { return ((ComboBox)cb).Items.Count; }
            }

            public object this[int index]
            {
                get { return ((ComboBox)cb).Items[index]; }
            }

            public int Add(object item)
            {
                return ((ComboBox)cb).Items.Add(item);
            }

            public void AddRange(object[] items)
            {
                ((ComboBox)cb).Items.AddRange(items);
            }

            public void Clear()
            {
                cb.zaznaczone.Clear();
                ((ComboBox)cb).Items.Clear();
                cb.Text = "";
            }

            public IEnumerator GetEnumerator()
            {
                return ((ComboBox)cb).Items.GetEnumerator();
            }
        }
    }
}
