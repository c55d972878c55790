/*
 * A borderless, always-on-top, screen-centred "please wait" box for a long operation. Pokaz shows
 * it and pumps pending messages so it is painted before the caller blocks, and Zamknij closes it
 * unless it is already disposed.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SelroTro.Ogolne
{
    /// <summary>
    /// Małe okno "Proszę czekać..." na czas dłuższej operacji.
    /// </summary>
    public class FmProgressMaly : Form
    {
        public FmProgressMaly()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            ShowInTaskbar = false;
            ClientSize = new Size(220, 60);
            Controls.Add(new Label { Text = "Proszę czekać...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, BorderStyle = BorderStyle.FixedSingle });
        }

        public void Pokaz()
        {
            Show();
            Refresh();
            // Without this pump the caller's blocking work could start before the label is drawn.
            Application.DoEvents();
        }

        public void Zamknij()
        {
            if (!IsDisposed)
            {
                Close();
            }
        }
    }
}
