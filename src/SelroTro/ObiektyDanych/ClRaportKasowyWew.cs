/*
 * Models a workstation till report that belongs to a main cash report, from a raporty_kasowe_wew
 * row with status 'O' or 'Z'. Lookups go through Zwroc, which returns the row with the highest
 * rapwew_id or null. OtworzNowyRaportKasowy opens a report in a transaction, carrying over either
 * the closing balance of a previous report it closes or the last recorded closing amount. Zamknij
 * is also called by the main report's close so that all open workstation reports end with their
 * balances.
 */
using System;
using System.Data;
using SelroTro.Ogolne;

namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// Raport kasy stanowiskowej w ramach raportu głównego (tabela raporty_kasowe_wew); status 'O' lub 'Z'.
    /// </summary>
    public class ClRaportKasowyWew
    {
        private ClRaportKasowyWew(DataRow dr)
        {
            Rapwew_id = Convert.ToInt32(dr["rapwew_id"]);
            RapGl_id = Convert.ToInt32(dr["rapgl_id"]);
            KasaWew_id = Convert.ToInt32(dr["kasawew_id"]);
            Uzyt_id = Convert.ToInt32(dr["uzyt_id"]);
            Status = dr["status"].ToString();
            DataOtwarcia = Convert.ToDateTime(dr["data_otw"]);
            if (!dr.IsNull("data_zam"))
                DataZamkniecia = Convert.ToDateTime(dr["data_zam"]);
            Wart_otwarcia = Convert.ToDecimal(dr["wart_otwarcia"]);
            if (!dr.IsNull("wart_zamkniecia"))
                Wart_zamkniecia = Convert.ToDecimal(dr["wart_zamkniecia"]);
        }

        public int Rapwew_id { get; }
        public int RapGl_id { get; }
        public int KasaWew_id { get; }
        public int Uzyt_id { get; }
        public string Status { get; }
        public DateTime DataOtwarcia { get; }
        public DateTime DataZamkniecia { get; }
        public decimal Wart_otwarcia { get; }
        public decimal Wart_zamkniecia { get; }

        private static ClRaportKasowyWew Zwroc(string warunek, params object[] parametry)
        {
            // The condition text is inserted into the query as it stands, while its values are
            // bound as @p0, @p1 and so on in the order given.
            DataTable dt = CLBaza.Tabela("SELECT * FROM raporty_kasowe_wew WHERE " + warunek + " ORDER BY rapwew_id DESC LIMIT 1", parametry);
            return dt.Rows.Count == 0 ? null : new ClRaportKasowyWew(dt.Rows[0]);
        }

        public static ClRaportKasowyWew ZwrocOtwartyRaportWew(int kasaWew_id)
        {
            return Zwroc("kasawew_id = @p0 AND status = 'O'", kasaWew_id);
        }

        /// <summary>
        /// Ostatni raport kasy stanowiskowej w danym raporcie głównym albo null.
        /// </summary>
        public static ClRaportKasowyWew ZwrocRaportWew(int kasaWew_id, int rap_id)
        {
            return Zwroc("kasawew_id = @p0 AND rapgl_id = @p1", kasaWew_id, rap_id);
        }

        /// <summary>
        /// Stan kasy: wartość otwarcia plus wydane KP minus wydane KW raportu stanowiskowego.
        /// </summary>
        public static decimal Saldo(int rapwew_id)
        {
            // The opening amount is read from the database rather than from an object, so the
            // method needs only the id.
            return Convert.ToDecimal(CLBaza.Skalar("SELECT wart_otwarcia FROM raporty_kasowe_wew WHERE rapwew_id = @p0", rapwew_id))
                + CLDokumentKasowy.ZwrocSaldoDokumentow("rapwew_id", rapwew_id);
        }

        /// <summary>
        /// Zamyka raport stanowiskowy jego stanem kasy.
        /// </summary>
        public static void Zamknij(int rapwew_id, DateTime data)
        {
            // The closing amount is computed by Saldo just before the update, from the documents
            // recorded at that moment.
            CLBaza.Wykonaj("UPDATE raporty_kasowe_wew SET status = 'Z', data_zam = @p0, wart_zamkniecia = @p1 WHERE rapwew_id = @p2",
                data, Saldo(rapwew_id), rapwew_id);
        }

        /// <summary>
        /// Otwiera raport stanowiskowy. Z poprzednim zamyka go i przejmuje jego stan; bez niego otwiera
        /// wartością zamknięcia ostatniego zamkniętego raportu tej kasy (0, gdy brak).
        /// </summary>
        public static ClRaportKasowyWew OtworzNowyRaportKasowy(int poprzedni_rapwew_id, int uzyt_id, int kasaWew_id, int rapGl_id)
        {
            DateTime teraz = DateTime.Now;
            CLBaza.Transakcja(() =>
            {
                decimal wartOtwarcia;
                // The previous report's balance is read before it is closed, so the new report
                // opens with exactly that report's closing amount.
                if (poprzedni_rapwew_id != 0)
                {
                    wartOtwarcia = Saldo(poprzedni_rapwew_id);
                    Zamknij(poprzedni_rapwew_id, teraz);
                }
                else
                {
                    // Without a previous report, the till's most recent closing amount is used,
                    // with rapwew_id breaking ties; if there is none, the opening amount is 0.
                    object ostatni = CLBaza.Skalar("SELECT wart_zamkniecia FROM raporty_kasowe_wew WHERE kasawew_id = @p0 AND status = 'Z' ORDER BY data_zam DESC, rapwew_id DESC LIMIT 1", kasaWew_id);
                    wartOtwarcia = ostatni == null || ostatni is DBNull ? 0 : Convert.ToDecimal(ostatni);
                }
                CLBaza.Wykonaj("INSERT INTO raporty_kasowe_wew (rapgl_id, kasawew_id, uzyt_id, poprzedni_rapwew_id, status, data_otw, wart_otwarcia) VALUES (@p0, @p1, @p2, @p3, 'O', @p4, @p5)",
                    rapGl_id, kasaWew_id, uzyt_id, poprzedni_rapwew_id, teraz, wartOtwarcia);
            });
            // The new report is read back after the commit; as the newest open report of this
            // till, it has the highest rapwew_id.
            return ZwrocOtwartyRaportWew(kasaWew_id);
        }
    }
}
