/*
 * Reads numbered program texts from the teksty table and shows them, or given strings, in message
 * boxes titled with the application's product name. Each kind of message has a text overload and a
 * number overload, and the number overload looks up the text first.
 */
using System;
using System.Windows.Forms;

namespace SelroTro.Ogolne
{
    /// <summary>
    /// Teksty programu (tabela teksty) i komunikaty dla użytkownika.
    /// </summary>
    public class CLKomunikaty
    {
        public string ZwrocTekst(int nr)
        {
            object tekst = CLBaza.Skalar("SELECT tekst FROM teksty WHERE tekst_id = @p0", nr);
            // A missing row or a NULL text gives "", and an empty message is then still shown.
            return tekst == null || tekst is DBNull ? "" : tekst.ToString();
        }

        public DialogResult Pytanie(string tekst)
        {
            // Only questions return the user's answer; the other kinds of message just wait for
            // OK.
            return MessageBox.Show(tekst, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public DialogResult Pytanie(int nr)
        {
            return Pytanie(ZwrocTekst(nr));
        }

        public void Informacja(string tekst)
        {
            MessageBox.Show(tekst, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public void Informacja(int nr)
        {
            Informacja(ZwrocTekst(nr));
        }

        public void Blad(string tekst)
        {
            MessageBox.Show(tekst, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void Blad(int nr)
        {
            Blad(ZwrocTekst(nr));
        }

        public void Uwaga(string tekst)
        {
            MessageBox.Show(tekst, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public void Uwaga(int nr)
        {
            Uwaga(ZwrocTekst(nr));
        }
    }
}
