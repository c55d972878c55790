/*
 * Represents a program user, loaded by id from the uzytkownicy table. The static Uzytkownik field
 * holds the logged-in user, whose name is used when printing reports.
 */
using System;
using System.Data;

namespace SelroTro.Ogolne
{
    public class CLUzytkownik
    {
        /// <summary>
        /// Zalogowany użytkownik programu.
        /// </summary>
        public static CLUzytkownik Uzytkownik;

        public int Uzyt_id { get; private set; }
        public string NazwiskoImie { get; private set; }
        public bool Zalogowany { get; private set; }

        /// <summary>
        /// Użytkownik o danym id albo null.
        /// </summary>
        public static CLUzytkownik ZwrocUzytkownika(int uzyt_id)
        {
            DataTable dt = CLBaza.Tabela("SELECT * FROM uzytkownicy WHERE uzyt_id = @p0", uzyt_id);
            if (dt.Rows.Count == 0)
                return null;
            return new CLUzytkownik
            {
                Uzyt_id = uzyt_id,
                NazwiskoImie = dt.Rows[0]["nazwisko_imie"].ToString(),
                Zalogowany = Convert.ToInt32(dt.Rows[0]["zalogowany"]) != 0
            };
        }

        /// <summary>
        /// Zapisuje w bazie, czy użytkownik pracuje w programie.
        /// </summary>
        public void UstawZalogowany(bool zalogowany)
        {
            // The flag is written as 1 or 0, and the property changes only after the update
            // returns.
            CLBaza.Wykonaj("UPDATE uzytkownicy SET zalogowany = @p0 WHERE uzyt_id = @p1", zalogowany ? 1 : 0, Uzyt_id);
            Zalogowany = zalogowany;
        }
    }
}
