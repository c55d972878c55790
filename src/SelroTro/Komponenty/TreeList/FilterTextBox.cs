/*
 * A text box with an X button that empties it. The inner box's TextChanged is re-raised as this
 * control's TextChanged, so a list using this box as its filter re-filters on every keystroke and
 * when the text is cleared. Text reads and writes the inner box directly.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SelroTro.Komponenty.TreeList
{
    /// <summary>
    /// Pole tekstowe filtra z przyciskiem kasowania.
    /// </summary>
    public class FilterTextBox : UserControl
    {
        private TextBox tb = new TextBox();
        private Button btKasuj = new Button();
        private ToolTip toolTip = new ToolTip();
        private string toolTipEraseText;

        public FilterTextBox()
        {
            btKasuj.Text = "X";
            btKasuj.Width = 20;
            btKasuj.Dock = DockStyle.Right;
            btKasuj.FlatStyle = FlatStyle.Flat;
            btKasuj.FlatAppearance.BorderSize = 0;
            btKasuj.TabStop = false;
            // Clearing raises TextChanged like typing does, which removes the filter.
            btKasuj.Click += (s, e) => tb.Clear();
            tb.Dock = DockStyle.Fill;
            tb.TextChanged += (s, e) => OnTextChanged(e);
            Controls.Add(tb);
            Controls.Add(btKasuj);
        }

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return tb.Text; }
            set { tb.Text = value; }
        }

        public int SelectionStart
        {
            get { return tb.SelectionStart; }
            set { tb.SelectionStart = value; }
        }

        public string ToolTipEraseText
        {
            get { return toolTipEraseText; }
            set
            {
                toolTipEraseText = value;
                // The tooltip is attached to the clear button only.
                toolTip.SetToolTip(btKasuj, value);
            }
        }
    }
}
