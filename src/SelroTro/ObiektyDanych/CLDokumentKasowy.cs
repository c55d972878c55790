/*
 * Loads, saves, numbers, deletes, prints and exports cash-in and cash-out documents. A new
 * document has Dok_id 0 and gets its number and id on its first Zapisz; later saves update the row
 * and replace all its positions within one transaction. Deletion only changes the status, so
 * deleted documents still count for numbering but are left out of balances, the active list and
 * exports. Printing and PDF both render one A4 page bitmap, which reads the positions from the
 * database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using SelroTro.Komponenty.TreeList;
using SelroTro.ObiektyDanych.Kasa;
using SelroTro.Ogolne;

namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// Dokument kasowy: KP (rodzaj 'P') lub KW (rodzaj 'W'); status 'W' wydany, 'S' usunięty.
    /// </summary>
    public class CLDokumentKasowy
    {
        private const string ZapytanieDokumentow =
            "SELECT d.*, k.nazwa, kon.kon_skrot, u.nazwisko_imie FROM dokumenty_kasowe d " +
            "LEFT JOIN kasy_wew k ON k.kasawew_id = d.kasawew_id " +
            "LEFT JOIN kontrahenci kon ON kon.kon_id = d.kon_id " +
            "LEFT JOIN uzytkownicy u ON u.uzyt_id = d.uzyt_id " +
            "WHERE d.rap_id = @p0 AND (@p1 = 0 OR d.kasawew_id = @p1) AND (@p2 = 0 OR d.rapwew_id = @p2)";

        /// <summary>
        /// Pozycja dokumentu kasowego (tabela pozycje_dokumentu_kasowego).
        /// </summary>
        public class Pozycja
        {
            public string Opis { get; set; }
            public decimal Wartosc { get; set; }
        }

        /// <summary>
        /// Nowy dokument danego rodzaju; numer dostaje przy zapisie.
        /// </summary>
        public CLDokumentKasowy(char rodzaj)
        {
            // Dok_id stays 0, which tells Zapisz to insert the row and assign a number.
            Rodzaj = rodzaj;
            Status = 'W';
            DataWystawienia = DateTime.Today;
        }

        public CLDokumentKasowy(DataRow dr)
        {
            Dok_id = Convert.ToInt32(dr["dok_id"]);
            Rap_id = Convert.ToInt32(dr["rap_id"]);
            Rapwew_id = Convert.ToInt32(dr["rapwew_id"]);
            Kasawew_id = Convert.ToInt32(dr["kasawew_id"]);
            // Only the first character is taken, so the rodzaj and status columns are expected to
            // be non-empty.
            Rodzaj = dr["rodzaj"].ToString()[0];
            Status = dr["status"].ToString()[0];
            Numer = dr["dok_numer"].ToString();
            DataWystawienia = Convert.ToDateTime(dr["dok_data_wyst"]);
            // A missing contractor becomes 0, the same value that Zapisz writes back as NULL.
            Kon_id = dr.IsNull("kon_id") ? 0 : Convert.ToInt32(dr["kon_id"]);
            Skrot_Kontrahenta = dr["kon_skrot"].ToString();
            Opis = dr["dok_opis"].ToString();
            Wartosc = Convert.ToDecimal(dr["wartosc"]);
            Uzyt_id = Convert.ToInt32(dr["uzyt_id"]);
            Uzyt = dr["nazwisko_imie"].ToString();
            Uwagi = dr["uwagi"].ToString();
            RozliczenieZbiorcze = Convert.ToInt32(dr["rozliczenie_zbiorcze"]) != 0;
        }

        public int Dok_id { get; set; }
        public int Rap_id { get; set; }
        public int Rapwew_id { get; set; }
        public int Kasawew_id { get; set; }
        public char Rodzaj { get; set; }
        public char Status { get; set; }
        public string Numer { get; set; }
        public DateTime DataWystawienia { get; set; }
        public int Kon_id { get; set; }
        public string Skrot_Kontrahenta { get; set; }
        public string Opis { get; set; }
        public decimal Wartosc { get; set; }
        public int Uzyt_id { get; set; }
        public string Uzyt { get; set; }
        public string Uwagi { get; set; }
        public bool RozliczenieZbiorcze { get; set; }

        /// <summary>
        /// Wydane KP minus wydane KW dokumentów o danym raporcie (kolumna rap_id lub rapwew_id).
        /// </summary>
        public static decimal ZwrocSaldoDokumentow(string kolumnaRaportu, int id)
        {
            decimal saldo = 0;
            foreach (DataRow dr in CLBaza.Tabela("SELECT rodzaj, wartosc FROM dokumenty_kasowe WHERE status = 'W' AND " + kolumnaRaportu + " = @p0", id).Rows)
                saldo += dr["rodzaj"].ToString() == "P" ? Convert.ToDecimal(dr["wartosc"]) : -Convert.ToDecimal(dr["wartosc"]);
            return saldo;
        }

        /// <summary>
        /// Dokumenty raportu; kasa i raport stanowiskowy zawężają, gdy nie są 0, a niepuste listy wystawiających i kas filtrują.
        /// </summary>
        public static DataTable ZwrocDokumentyKasowe(int rap_id, int kasa_id, int raport_id, int[] uzytkownicy, int[] kasy)
        {
            // The first three values must stay in this order to match @p0 to @p2 in the query;
            // WarunekListy numbers its own parameters from the current count.
            List<object> parametry = new List<object> { rap_id, kasa_id, raport_id };
            string sql = ZapytanieDokumentow + WarunekListy("d.uzyt_id", uzytkownicy, parametry) + WarunekListy("d.kasawew_id", kasy, parametry);
            return CLBaza.Tabela(sql + " ORDER BY d.dok_data_wyst, d.dok_id", parametry.ToArray());
        }

        private static string WarunekListy(string kolumna, int[] wartosci, List<object> parametry)
        {
            // A null or empty list adds no condition, which means no filtering rather than no
            // match.
            if (wartosci == null || wartosci.Length == 0)
                return "";
            List<string> nazwy = new List<string>();
            foreach (int wartosc in wartosci)
            {
                // With three base parameters, users [7, 9] become @p3 and @p4, and a register list
                // [3] that follows becomes @p5.
                nazwy.Add("@p" + parametry.Count);
                parametry.Add(wartosc);
            }
            return " AND " + kolumna + " IN (" + string.Join(", ", nazwy) + ")";
        }

        public static User[] GetUsersForGivenCashDocument(int rap_id, int kasa_id, int raport_id)
        {
            // The query has no status filter, so issuers of deleted documents are listed too.
            return CLBaza.Tabela("SELECT DISTINCT uzyt_id, nazwisko_imie FROM (" + ZapytanieDokumentow + ") ORDER BY nazwisko_imie", rap_id, kasa_id, raport_id)
                .Rows.Cast<DataRow>().Select(dr => new User { Id = Convert.ToInt32(dr["uzyt_id"]), SurnameAndName = dr["nazwisko_imie"].ToString() }).ToArray();
        }

        public static CashRegister[] GetCashRegistersForGivenCashDocument(int rap_id, int kasa_id, int raport_id)
        {
            // Rows whose internal register did not join have no name and are skipped.
            return CLBaza.Tabela("SELECT DISTINCT kasawew_id, nazwa FROM (" + ZapytanieDokumentow + ") WHERE nazwa IS NOT NULL ORDER BY nazwa", rap_id, kasa_id, raport_id)
                .Rows.Cast<DataRow>().Select(dr => new CashRegister { Id = Convert.ToInt32(dr["kasawew_id"]), Name = dr["nazwa"].ToString() }).ToArray();
        }

        /// <summary>
        /// Wydane dokumenty z pozycji listy, w jej kolejności; z tylkoZaznaczone tylko zaznaczone.
        /// </summary>
        public static List<CLDokumentKasowy> ZwrocAktywneDokumentyKasowe(ContainerListView lista, bool tylkoZaznaczone)
        {
            List<CLDokumentKasowy> dokumenty = new List<CLDokumentKasowy>();
            // Every item is checked, including items hidden by the list's filter, and items whose
            // Tag is not a document are skipped.
            foreach (ContainerListViewItem item in lista.Items)
            {
                CLDokumentKasowy dok = item.Tag as CLDokumentKasowy;
                if (dok != null && dok.Status == 'W' && (!tylkoZaznaczone || item.Selected))
                    dokumenty.Add(dok);
            }
            return dokumenty;
        }

        /// <summary>
        /// Oznacza dokument jako usunięty (status 'S') i zapisuje uwagi z powodem usunięcia.
        /// </summary>
        public void Usun()
        {
            // Uwagi must already hold the text to store, because the whole remarks column is
            // overwritten; the row itself is kept.
            CLBaza.Wykonaj("UPDATE dokumenty_kasowe SET status = 'S', uwagi = @p0 WHERE dok_id = @p1", Uwagi, Dok_id);
            Status = 'S';
        }

        public List<Pozycja> ZwrocPozycje()
        {
            // Positions come back in insertion order, which is also the order Zapisz writes them.
            return CLBaza.Tabela("SELECT opis, wartosc FROM pozycje_dokumentu_kasowego WHERE dok_id = @p0 ORDER BY poz_id", Dok_id)
                .Rows.Cast<DataRow>().Select(dr => new Pozycja { Opis = dr["opis"].ToString(), Wartosc = Convert.ToDecimal(dr["wartosc"]) }).ToList();
        }

        /// <summary>
        /// Zapisuje dokument z pozycjami w jednej transakcji. Wartość to suma pozycji, opis to opis pierwszej,
        /// a kilka pozycji to rozliczenie zbiorcze. Nowy dokument dostaje numer KP/n/rok lub KW/n/rok kolejny
        /// w danym rodzaju wśród raportów tej kasy w roku wystawienia, usunięte wliczając.
        /// </summary>
        public void Zapisz(List<Pozycja> pozycje)
        {
            // At least one position is required, since pozycje[0] is read before the transaction
            // starts; positions of 100 and 25.50 give Wartosc 125.50 with RozliczenieZbiorcze
            // true.
            Wartosc = pozycje.Sum(p => p.Wartosc);
            Opis = pozycje[0].Opis;
            RozliczenieZbiorcze = pozycje.Count > 1;
            CLBaza.Transakcja(() =>
            {
                // A contractor id of 0 is stored as NULL.
                object kon_id = Kon_id == 0 ? null : (object)Kon_id;
                if (Dok_id == 0)
                {
                    // Counts documents of the same kind across all reports of this report's
                    // register in the year of issue, deleted ones included, and adds one; the year
                    // is passed as four digits so it compares equal to strftime's text.
                    int n = Convert.ToInt32(CLBaza.Skalar("SELECT COUNT(*) FROM dokumenty_kasowe d JOIN raporty_kasowe r ON r.rap_id = d.rap_id " +
                        "WHERE r.nr_kasy = (SELECT nr_kasy FROM raporty_kasowe WHERE rap_id = @p0) AND d.rodzaj = @p1 AND strftime('%Y', d.dok_data_wyst) = @p2",
                        Rap_id, Rodzaj, DataWystawienia.Year.ToString("0000"))) + 1;
                    // Rodzaj 'P' gives KP and 'W' gives KW, so three earlier KW documents make
                    // this one KW/4/ followed by the year.
                    Numer = "K" + Rodzaj + "/" + n + "/" + DataWystawienia.Year;
                    CLBaza.Wykonaj("INSERT INTO dokumenty_kasowe (rap_id, rapwew_id, kasawew_id, rodzaj, status, dok_numer, dok_data_wyst, kon_id, dok_opis, wartosc, uzyt_id, uwagi, rozliczenie_zbiorcze) " +
                        "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12)",
                        Rap_id, Rapwew_id, Kasawew_id, Rodzaj, Status, Numer, DataWystawienia, kon_id, Opis, Wartosc, Uzyt_id, Uwagi, RozliczenieZbiorcze ? 1 : 0);
                    // The new id is read right after the insert, inside the same transaction, and
                    // the position inserts below use it.
                    Dok_id = CLBaza.OstatnieId();
                }
                else
                {
                    // Kind, number, status and the report and register ids are never changed by an
                    // update.
                    CLBaza.Wykonaj("UPDATE dokumenty_kasowe SET dok_data_wyst = @p0, kon_id = @p1, dok_opis = @p2, wartosc = @p3, uwagi = @p4, rozliczenie_zbiorcze = @p5 WHERE dok_id = @p6",
                        DataWystawienia, kon_id, Opis, Wartosc, Uwagi, RozliczenieZbiorcze ? 1 : 0, Dok_id);
                    // Old positions are deleted and the current list is inserted below, so
                    // positions are always replaced as a whole.
                    CLBaza.Wykonaj("DELETE FROM pozycje_dokumentu_kasowego WHERE dok_id = @p0", Dok_id);
                }
                foreach (Pozycja pozycja in pozycje)
                    CLBaza.Wykonaj("INSERT INTO pozycje_dokumentu_kasowego (dok_id, opis, wartosc) VALUES (@p0, @p1, @p2)", Dok_id, pozycja.Opis, pozycja.Wartosc);
            });
        }

        /// <summary>
        /// Drukuje dokument na domyślnej drukarce (false, gdy się nie da) albo zapisuje go jako PDF tam,
        /// gdzie wskaże okno zapisu; rezygnacja z zapisu nie jest błędem.
        /// </summary>
        public bool Drukuj(bool pdf)
        {
            // Only InvalidPrinterException turns into false; any other printing error propagates
            // to the caller.
            if (!pdf)
            {
                try
                {
                    using (Bitmap strona = Strona())
                    using (PrintDocument wydruk = new PrintDocument())
                    {
                        wydruk.DocumentName = Numer;
                        // The page is drawn stretched to the page bounds, and the bitmap stays
                        // alive until Print returns because the using blocks end after it.
                        wydruk.PrintPage += (s, e) => e.Graphics.DrawImage(strona, e.PageBounds);
                        wydruk.Print();
                    }
                    return true;
                }
                catch (InvalidPrinterException)
                {
                    return false;
                }
            }

            // Slashes in the number are not allowed in file names, so KP/3/... is offered as
            // KP_3_....pdf.
            using (SaveFileDialog okno = new SaveFileDialog { Filter = "PDF (*.pdf)|*.pdf", DefaultExt = "pdf", FileName = Numer.Replace('/', '_') + ".pdf" })
            {
                // A cancelled save dialog returns true, the same as success.
                if (okno.ShowDialog() != DialogResult.OK)
                    return true;
                // The bitmap is stored as PNG in memory and then drawn over the whole A4 PDF page.
                MemoryStream obraz = new MemoryStream();
                using (Bitmap strona = Strona())
                    strona.Save(obraz, System.Drawing.Imaging.ImageFormat.Png);
                PdfDocument dokument = new PdfDocument();
                PdfPage pdfStrona = dokument.AddPage();
                pdfStrona.Size = PdfSharp.PageSize.A4;
                using (XGraphics xg = XGraphics.FromPdfPage(pdfStrona))
                using (XImage xObraz = XImage.FromStream(obraz))
                    xg.DrawImage(xObraz, 0, 0, pdfStrona.Width.Point, pdfStrona.Height.Point);
                dokument.Save(okno.FileName);
            }
            return true;
        }

        /// <summary>
        /// Strona A4 w 150 dpi z narysowanym dokumentem.
        /// </summary>
        private Bitmap Strona()
        {
            // 1240 × 1754 pixels at 150 dpi is about 8.27 × 11.69 inches, which is A4.
            Bitmap strona = new Bitmap(1240, 1754);
            strona.SetResolution(150, 150);
            using (Graphics g = Graphics.FromImage(strona))
            {
                g.Clear(Color.White);
                // Positions are read from the database, so a document that has not been saved
                // prints through the single-line fallback in Rysuj.
                Rysuj(g, ZwrocPozycje());
            }
            return strona;
        }

        /// <summary>
        /// Rysuje dokument w setnych częściach cala: filia, rodzaj i numer, data, kontrahent, pozycje, suma i wystawiający.
        /// </summary>
        private void Rysuj(Graphics g, List<Pozycja> pozycje)
        {
            // The header shows the data of the branch that is currently selected in the
            // application.
            CLFilia filia = CLListaFilii.ZwrocSlownikIdFilia(false)[CLOgolne.AktualnieWybranaFilia];
            g.PageUnit = GraphicsUnit.Inch;
            // One unit is a hundredth of an inch, so x = 50 is half an inch, or 75 pixels at 150
            // dpi.
            g.PageScale = 0.01f;
            using (Font czcionka = new Font(FontFamily.GenericSansSerif, 10))
            using (Font gruba = new Font(FontFamily.GenericSansSerif, 14, FontStyle.Bold))
            {
                float y = 50;
                // The lambda reads y each time it is called, so increasing y between calls moves
                // the next line down.
                Action<string, Font, float> pisz = (tekst, f, x) => g.DrawString(tekst, f, Brushes.Black, x, y);
                foreach (string linia in new[] { filia.Nazwa, filia.Ulica, filia.Kod + " " + filia.Miasto, "NIP: " + filia.Nip })
                {
                    pisz(linia, czcionka, 50);
                    y += 20;
                }
                y += 30;
                pisz((Rodzaj == 'P' ? "KP - Kasa przyjmie" : "KW - Kasa wypłaci") + " nr " + Numer, gruba, 50);
                y += 40;
                pisz("Data wystawienia: " + DataWystawienia.ToShortDateString(), czcionka, 50);
                y += 20;
                pisz("Kontrahent: " + Skrot_Kontrahenta, czcionka, 50);
                y += 40;
                if (pozycje.Count == 0)
                    pozycje = new List<Pozycja> { new Pozycja { Opis = Opis, Wartosc = Wartosc } };
                foreach (Pozycja pozycja in pozycje)
                {
                    pisz(pozycja.Opis, czcionka, 50);
                    pisz(pozycja.Wartosc.ToString("### ### ##0.00"), czcionka, 600);
                    y += 20;
                }
                g.DrawLine(Pens.Black, 50, y + 5, 750, y + 5);
                y += 15;
                pisz("Razem:", czcionka, 450);
                pisz(Wartosc.ToString("### ### ##0.00"), czcionka, 600);
                y += 60;
                pisz("Wystawił: " + Uzyt, czcionka, 50);
            }
        }

        /// <summary>
        /// Wydane dokumenty do eksportu z danymi ich raportów: raportu rap_id, a gdy jest 0, kasy kasa_id
        /// wystawione od dataOd do dataDo (całe dni); według raportu, daty wystawienia i numeru.
        /// </summary>
        public static DataTable ZwrocRaportyKasoweEksport(int rap_id, int kasa_id, DateTime dataOd, DateTime dataDo)
        {
            // A non-zero rap_id selects only that report and ignores the other arguments. With
            // rap_id 0, documents are selected by register number and by the day part of the issue
            // date, both bounds inclusive. Only documents with status W are included.
            return CLBaza.Tabela("SELECT r.rap_id, d.uzyt_id, r.rap_numer, r.rap_data_otw, r.rap_data_zam, r.wart_otwarcia, r.wart_zamkniecia, " +
                "u.nazwisko_imie AS Nazwisko_Imie, d.rodzaj, d.wartosc, d.dok_data_wyst, d.dok_opis, d.dok_numer, k.kon_skrot, k.nip " +
                "FROM dokumenty_kasowe d JOIN raporty_kasowe r ON r.rap_id = d.rap_id " +
                "LEFT JOIN uzytkownicy u ON u.uzyt_id = d.uzyt_id LEFT JOIN kontrahenci k ON k.kon_id = d.kon_id " +
                "WHERE d.status = 'W' AND (d.rap_id = @p0 OR (@p0 = 0 AND r.nr_kasy = @p1 AND date(d.dok_data_wyst) BETWEEN date(@p2) AND date(@p3))) " +
                "ORDER BY r.rap_id, d.dok_data_wyst, d.dok_numer", rap_id, kasa_id, dataOd, dataDo);
        }
    }
}
