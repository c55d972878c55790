/*
 * A modal dialog that asks for a deletion reason. OK starts disabled and is enabled only while the
 * text contains a non-whitespace character. The caller reads the reason with surrounding
 * whitespace removed through ZwrocPowodUsuniecia.
 */
using System;
using System.Windows.Forms;

namespace SelroTro.FormatkiOgolne
{
    public partial class FmPowodUsuniecia : Form
    {
        /// <summary>
        /// Pyta o powód usunięcia obiektu danego rodzaju.
        /// </summary>
        public FmPowodUsuniecia(int rodzajObiektu)
        {
            InitializeComponent();
        }

        public string ZwrocPowodUsuniecia()
        {
            return edPowod.Text.Trim();
        }

        private void edPowod_TextChanged(object sender, EventArgs e)
        {
            // Bez podania powodu nie można zatwierdzić.
            btOK.Enabled = !string.IsNullOrWhiteSpace(edPowod.Text);
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
