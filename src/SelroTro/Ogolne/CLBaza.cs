/*
 * Wraps a single shared SQLite connection and an optional current transaction in static fields, so
 * every query in the program goes through the same connection. Tabela, Skalar and Wykonaj all
 * build their commands with Polecenie, which binds parameters by position and attaches the current
 * transaction. Otworz must run before any query.
 */
using System;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace SelroTro.Ogolne
{
    /// <summary>
    /// Połączenie z bazą SQLite modułu. Parametry zapytań to @p0, @p1, ... w kolejności podania.
    /// </summary>
    public static class CLBaza
    {
        private static SqliteConnection polaczenie;
        private static SqliteTransaction transakcja;

        /// <summary>
        /// Otwiera bazę z pliku; gdy pliku nie ma, tworzy ją skryptem ze ścieżki skrypt.
        /// </summary>
        public static void Otworz(string plik, string skrypt)
        {
            // The check comes before opening, because opening the connection can create the file
            // and would hide that the database is new.
            bool nowa = !File.Exists(plik);
            polaczenie?.Dispose();
            polaczenie = new SqliteConnection("Data Source=" + plik + ";Version=3;");
            polaczenie.Open();
            if (nowa)
                Wykonaj(File.ReadAllText(skrypt));
        }

        public static void Zamknij()
        {
            polaczenie?.Dispose();
            polaczenie = null;
        }

        private static SqliteCommand Polecenie(string sql, object[] parametry)
        {
            SqliteCommand cmd = polaczenie.CreateCommand();
            cmd.CommandText = sql;
            cmd.Transaction = transakcja;
            for (int i = 0; i < parametry.Length; i++)
            {
                // Null is bound as DBNull. Dates become "yyyy-MM-dd HH:mm:ss" text, which sorts in
                // time order and works with strftime. Chars become one-character strings.
                object wartosc = parametry[i] ?? DBNull.Value;
                if (wartosc is DateTime)
                    wartosc = ((DateTime)wartosc).ToString("yyyy-MM-dd HH:mm:ss");
                else if (wartosc is char)
                    wartosc = wartosc.ToString();
                cmd.Parameters.Add(new SqliteParameter("@p" + i, wartosc));
            }
            return cmd;
        }

        public static DataTable Tabela(string sql, params object[] parametry)
        {
            using (SqliteCommand cmd = Polecenie(sql, parametry))
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(cmd))
            {
                DataTable dt = new DataTable();
                adapter.Fill(dt);
                return dt;
            }
        }

        public static object Skalar(string sql, params object[] parametry)
        {
            using (SqliteCommand cmd = Polecenie(sql, parametry))
                return cmd.ExecuteScalar();
        }

        public static int Wykonaj(string sql, params object[] parametry)
        {
            using (SqliteCommand cmd = Polecenie(sql, parametry))
                return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Id ostatnio wstawionego wiersza.
        /// </summary>
        public static int OstatnieId()
        {
            return Convert.ToInt32(Skalar("SELECT last_insert_rowid()"));
        }

        /// <summary>
        /// Wykonuje zapisy w jednej transakcji: wszystkie albo żaden. Wewnątrz trwającej transakcji należą do niej.
        /// </summary>
        public static void Transakcja(Action zapisy)
        {
            // A nested call runs inside the outer transaction, so the outer call alone commits or
            // rolls back all the work.
            if (transakcja != null)
            {
                zapisy();
                return;
            }
            // Commands created while this field is set pick up the transaction through Polecenie.
            transakcja = polaczenie.BeginTransaction();
            try
            {
                zapisy();
                transakcja.Commit();
            }
            catch
            {
                transakcja.Rollback();
                throw;
            }
            finally
            {
                // The field is cleared on every exit, so the next call starts a fresh transaction.
                transakcja = null;
            }
        }
    }
}
