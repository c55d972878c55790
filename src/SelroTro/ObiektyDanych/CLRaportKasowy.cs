/*
 * Models the branch till's cash report from a raporty_kasowe row, with state 'O' for open and 'Z'
 * for closed. The static methods find the open report or create one. Zamknij closes it together
 * with its open workstation reports inside one transaction. Saldo and Wydrukuj combine the opening
 * amount with the report's issued cash documents to compute the balance and build a print preview.
 * Closing and printing both rely on Saldo, so a report should be closed through Zamknij before its
 * closing fields are meaningful.
 */
using System;
using System.Collections.Generic;
using System.Data;
using SelroTro.Kasa;
using SelroTro.Ogolne;

namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// Raport kasowy kasy filii (tabela raporty_kasowe); stan 'O' otwarty, 'Z' zamknięty.
    /// </summary>
    public class CLRaportKasowy
    {
        public CLRaportKasowy(DataRow dr)
        {
            Rap_id = Convert.ToInt32(dr["rap_id"]);
            Numer = dr["rap_numer"].ToString();
            NrKasy = Convert.ToInt32(dr["nr_kasy"]);
            // Only the first character of the column is kept, so the column must hold at least one
            // character.
            Stan = dr["stan"].ToString()[0];
            DataOtwarcia = Convert.ToDateTime(dr["rap_data_otw"]);
            // Nullable columns are read only when present, so an open report keeps the default
            // DateTime and a zero amount.
            if (!dr.IsNull("rap_data_zam"))
                DataZamkniecia = Convert.ToDateTime(dr["rap_data_zam"]);
            KwotaOtwarcia = Convert.ToDecimal(dr["wart_otwarcia"]);
            if (!dr.IsNull("wart_zamkniecia"))
                KwotaZamkniecia = Convert.ToDecimal(dr["wart_zamkniecia"]);
        }

        public int Rap_id { get; }
        public string Numer { get; }
        public int NrKasy { get; }
        public char Stan { get; private set; }
        public DateTime DataOtwarcia { get; }
        public DateTime DataZamkniecia { get; private set; }
        public decimal KwotaOtwarcia { get; }
        public decimal KwotaZamkniecia { get; private set; }

        public string DataOtwarciaStr
        {
            get { return DataOtwarcia.ToString("yyyy-MM-dd HH:mm"); }
        }

        public string DataZamknieciaStr
        {
            // The closing date is shown only for state 'Z', so the default date held by an open
            // report never appears.
            get { return Stan == 'Z' ? DataZamkniecia.ToString("yyyy-MM-dd HH:mm") : ""; }
        }

        /// <summary>
        /// Stan kasy: wartość otwarcia plus wydane KP minus wydane KW raportu.
        /// </summary>
        public decimal Saldo()
        {
            // The result is the opening amount plus whatever ZwrocSaldoDokumentow returns for
            // documents carrying this rap_id; opening 100 with a document total of 20 gives 120.
            return KwotaOtwarcia + CLDokumentKasowy.ZwrocSaldoDokumentow("rap_id", Rap_id);
        }

        /// <summary>
        /// Otwarty raport kasy albo null.
        /// </summary>
        public static CLRaportKasowy ZwrocOtwarty(int nrKasy)
        {
            // If several reports of the till are open, the one with the highest rap_id wins.
            DataTable dt = CLBaza.Tabela("SELECT * FROM raporty_kasowe WHERE nr_kasy = @p0 AND stan = 'O' ORDER BY rap_id DESC LIMIT 1", nrKasy);
            return dt.Rows.Count == 0 ? null : new CLRaportKasowy(dt.Rows[0]);
        }

        /// <summary>
        /// Otwarty raport kasy, a gdy go nie ma, nowy raport RK/n/rok otwarty stanem zamknięcia poprzedniego.
        /// </summary>
        public static CLRaportKasowy ZwrocOtwartyLubNowy(int nrKasy)
        {
            CLRaportKasowy raport = ZwrocOtwarty(nrKasy);
            if (raport != null)
                return raport;

            DateTime teraz = DateTime.Now;
            // CLBaza stores dates as "yyyy-MM-dd HH:mm:ss" text, so strftime can take the year
            // from it; with two reports already this year, n is 3 and the number becomes RK/3/
            // followed by the year.
            int n = Convert.ToInt32(CLBaza.Skalar("SELECT COUNT(*) FROM raporty_kasowe WHERE nr_kasy = @p0 AND strftime('%Y', rap_data_otw) = @p1",
                nrKasy, teraz.Year.ToString("0000"))) + 1;
            // The most recently closed report supplies the opening amount, and rap_id breaks ties
            // between equal closing times.
            object poprzedni = CLBaza.Skalar("SELECT wart_zamkniecia FROM raporty_kasowe WHERE nr_kasy = @p0 AND stan = 'Z' ORDER BY rap_data_zam DESC, rap_id DESC LIMIT 1", nrKasy);
            // With no closed report, or a NULL amount, the new report opens at 0.
            decimal wartOtwarcia = poprzedni == null || poprzedni is DBNull ? 0 : Convert.ToDecimal(poprzedni);
            CLBaza.Wykonaj("INSERT INTO raporty_kasowe (rap_numer, nr_kasy, stan, rap_data_otw, wart_otwarcia) VALUES (@p0, @p1, 'O', @p2, @p3)",
                "RK/" + n + "/" + teraz.Year, nrKasy, teraz, wartOtwarcia);
            // The report is read back after the insert so that the returned object carries its
            // generated rap_id.
            return ZwrocOtwarty(nrKasy);
        }

        /// <summary>
        /// Raporty kasy, od najnowszego.
        /// </summary>
        public static DataTable ZwrocRaporty(int nrKasy)
        {
            return CLBaza.Tabela("SELECT * FROM raporty_kasowe WHERE nr_kasy = @p0 ORDER BY rap_id DESC", nrKasy);
        }

        /// <summary>
        /// Zamyka otwarty raport i jego otwarte raporty stanowiskowe, zapisując ich stany jako wartości zamknięcia.
        /// </summary>
        public bool Zamknij()
        {
            DateTime teraz = DateTime.Now;
            // The balance is read before the transaction starts and stored as the closing amount.
            decimal saldo = Saldo();
            bool zamkniety = false;
            CLBaza.Transakcja(() =>
            {
                // The stan = 'O' condition lets the update hit a row only while the report is
                // open, so a second call sees 0 rows and returns false without touching
                // workstation reports.
                zamkniety = CLBaza.Wykonaj("UPDATE raporty_kasowe SET stan = 'Z', rap_data_zam = @p0, wart_zamkniecia = @p1 WHERE rap_id = @p2 AND stan = 'O'",
                    teraz, saldo, Rap_id) == 1;
                if (!zamkniety)
                    return;
                // Each open workstation report is closed with its own balance at the same
                // timestamp, inside the same transaction as the main report.
                foreach (DataRow dr in CLBaza.Tabela("SELECT rapwew_id FROM raporty_kasowe_wew WHERE rapgl_id = @p0 AND status = 'O'", Rap_id).Rows)
                    ClRaportKasowyWew.Zamknij(Convert.ToInt32(dr["rapwew_id"]), teraz);
            });
            // These lines run only after a commit, because Transakcja rethrows on failure, so the
            // object mirrors the database only when the row really changed.
            if (zamkniety)
            {
                Stan = 'Z';
                DataZamkniecia = teraz;
                KwotaZamkniecia = saldo;
            }
            return zamkniety;
        }

        /// <summary>
        /// Podgląd wydruku raportu: najpierw wydane KW po stronie Ma, potem KP po stronie Wn, z ciągłą liczbą porządkową.
        /// </summary>
        public void Wydrukuj()
        {
            List<RaportKasowyDokumentyKasowe> dokumenty = new List<RaportKasowyDokumentyKasowe>();
            DataTable dt = CLDokumentKasowy.ZwrocDokumentyKasowe(Rap_id, 0, 0, null, null);
            // Two passes over the same rows put every KW ('W') before every KP ('P'), and only
            // documents with status 'W' are included.
            foreach (char rodzaj in new[] { 'W', 'P' })
            {
                foreach (DataRow dr in dt.Rows)
                {
                    CLDokumentKasowy dok = new CLDokumentKasowy(dr);
                    if (dok.Rodzaj != rodzaj || dok.Status != 'W')
                        continue;
                    // Lp follows the list length, so numbering continues across both passes: two
                    // KW and three KP get 1–2 and 3–5.
                    dokumenty.Add(new RaportKasowyDokumentyKasowe
                    {
                        Lp = dokumenty.Count + 1,
                        Numer = dok.Numer,
                        Data = dok.DataWystawienia,
                        SkrotKontrahenta = dok.Skrot_Kontrahenta,
                        Tytulem = dok.Opis,
                        WartoscMa = rodzaj == 'W' ? dok.Wartosc : 0,
                        WartoscWn = rodzaj == 'P' ? dok.Wartosc : 0
                    });
                }
            }
            // Bilans is the balance minus the opening amount, which leaves only the net of the
            // report's documents.
            RaportKasowyNaglowek naglowek = new RaportKasowyNaglowek
            {
                DataOd = DataOtwarcia,
                DataDo = DataZamkniecia,
                Numer = Numer,
                StanPoczatkowy = KwotaOtwarcia,
                StanKoncowy = KwotaZamkniecia,
                Bilans = Saldo() - KwotaOtwarcia,
                RaportSporzadzil = CLUzytkownik.Uzytkownik.NazwiskoImie,
                NazwaKasy = "Kasa " + NrKasy
            };
            new FmRaportKasowyPodglad(dokumenty, naglowek).ShowDialog();
        }
    }
}
