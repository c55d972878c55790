/*
 * Export tests that fill the cash report export dialog, save the file through the save dialog and
 * read the sheet back as text rows. The constructor builds three reports: report 1 closed at 70,
 * report 2 open from 70, and report 3 for till 2. It also adds documents across two users and
 * days, including one with status 'S'. Each test checks the rows for the current report, a date
 * range, a per-user split, or no option.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using SelroTro.Ogolne;
using Xunit;
using static Kasa.Tests.Pomocnik;

namespace Kasa.Tests
{
    public class EksportTests : TestKasy
    {
        private readonly string plik = Path.Combine(Path.GetTempPath(), "kasa-eksport-" + Guid.NewGuid().ToString("N") + ".xls");
        private readonly DateTime dzien1 = new DateTime(2026, 1, 10);
        private readonly DateTime dzien2 = new DateTime(2026, 1, 12);

        public EksportTests()
        {
            CLBaza.Wykonaj("INSERT INTO kontrahenci (kon_id, kon_skrot, nip) VALUES (1, 'Firma ABC', '123-45')");
            CLBaza.Wykonaj("INSERT INTO uzytkownicy (uzyt_id, nazwisko_imie) VALUES (2, 'Nowak Anna')");
            CLBaza.Wykonaj("INSERT INTO raporty_kasowe (rap_id, rap_numer, nr_kasy, stan, rap_data_otw, rap_data_zam, wart_otwarcia, wart_zamkniecia) VALUES " +
                "(1, 'RK/1/2026', 1, 'Z', @p0, @p0, 0, 70), (2, 'RK/2/2026', 1, 'O', @p1, NULL, 70, NULL), (3, 'RK/1/2026', 2, 'O', @p1, NULL, 0, NULL)", dzien1, dzien2);
            // Report 1: KP 100 and KW 30, closing at 0 + 100 - 30 = 70.
            Dokument(1, 'P', 100m, 1, dzien1, 1);
            Dokument(1, 'W', 30m, 2, dzien1, 0);
            Dokument(2, 'P', 50m, 1, dzien2, 0);
            Dokument(2, 'W', 20m, 2, dzien2, 0);
            Dokument(2, 'W', 5m, 1, dzien2, 0);
            // The 5 KW gets status 'S', and the expected sums below never include it.
            CLBaza.Wykonaj("UPDATE dokumenty_kasowe SET status = 'S' WHERE wartosc = 5");
            // Dated after dzien2, so it belongs to the current report but falls outside the date
            // range tested below.
            Dokument(2, 'P', 9m, 1, dzien2.AddDays(1), 0);
            Dokument(3, 'P', 7m, 1, dzien2, 0);
            Otworz();
        }

        /// <summary>
        /// Adds a document and then sets its date, contractor and number; kon_id 0 stands for no
        /// contractor and is stored as NULL. The number is built from "K", the rodzaj and the new
        /// dok_id.
        /// </summary>
        private static void Dokument(int rap_id, char rodzaj, decimal wartosc, int uzyt_id, DateTime data, int kon_id)
        {
            int dok_id = DodajDokument(rap_id, rodzaj, wartosc, uzyt_id);
            CLBaza.Wykonaj("UPDATE dokumenty_kasowe SET dok_data_wyst = @p0, kon_id = @p1, dok_numer = @p2 WHERE dok_id = @p3",
                data, kon_id == 0 ? null : (object)kon_id, "K" + rodzaj + "/" + dok_id + "/2026", dok_id);
        }

        /// <summary>
        /// Eksport z formatki: zakres wybrany przez ustaw, zapis pod plik; wiersze arkusza jako teksty komórek rozdzielone '|'.
        /// </summary>
        private List<string> Eksportuj(Action<Form> ustaw)
        {
            // Exporting does not close the export dialog, so Anuluj follows; the second handler
            // answers the save dialog.
            Odpowiadaj(f => { ustaw(f); Przycisk(f, "Eksportuj"); Przycisk(f, "Anuluj"); }, f =>
            {
                Szukaj<ComboBox>(f, c => c.Text == "Raport kasowy.xls").Text = plik;
                Przycisk(f, "Save");
            });
            Klik(fm, "btEksport");
            SprawdzOdpowiedzi();
            using (FileStream strumien = File.OpenRead(plik))
            {
                ISheet arkusz = new HSSFWorkbook(strumien).GetSheet("Raport kasowy");
                // Missing rows become empty strings. LastCellNum is -1 for a row without cells, so
                // Max keeps the range non-negative.
                return Enumerable.Range(0, arkusz.LastRowNum + 1).Select(i => arkusz.GetRow(i))
                    .Select(w => w == null ? "" : string.Join("|", Enumerable.Range(0, Math.Max((int)w.LastCellNum, 0)).Select(k => w.GetCell(k)?.ToString().Trim() ?? ""))).ToList();
            }
        }

        /// <summary>
        /// Options are radio buttons or check boxes found by caption; any other control type fails
        /// the cast.
        /// </summary>
        private static void Zaznacz(Form f, string opcja)
        {
            Control c = Szukaj<Control>(f, r => r.Text == opcja);
            if (c is RadioButton)
                ((RadioButton)c).Checked = true;
            else
                ((CheckBox)c).Checked = true;
        }

        [Fact]
        public void Eksport_BiezacyRaport_DokumentySumyIStanKasy()
        {
            List<string> wiersze = Eksportuj(f => Zaznacz(f, "Bieżący raport"));
            Assert.Equal("||Numer raportu|RK/2/2026", wiersze[0]);
            Assert.Equal("|Data od|Data do", wiersze[2]);
            Assert.Equal("|" + dzien2.ToShortDateString() + "|", wiersze[3]);
            Assert.Equal("Pozycja|Data|Treść|Dowód|Przychód|Rozchód|Kontrahent|Nip", wiersze[4]);
            Assert.StartsWith("1|" + dzien2.ToShortDateString() + "|opis|KP/", wiersze[5]);
            Assert.EndsWith("|50|0||", wiersze[5]);
            Assert.EndsWith("|0|20||", wiersze[6]);
            Assert.StartsWith("3|", wiersze[7]);
            // Current report: KP 50 + 9 = 59 in two documents, and KW 20 in one, with the status
            // 'S' payment left out.
            Assert.Equal("|LICZBA DOKUMENTÓW|KP: 2|Suma|59|20|", wiersze[8]);
            Assert.Equal("||KW: 1||||", wiersze[9]);
            Assert.Equal("|STAN KASY:|POPRZEDNI|70", wiersze[10]);
            // The current state is 70 + 59 - 20 = 109.
            Assert.Equal("||OBECNY|109", wiersze[11]);
        }

        [Fact]
        public void Eksport_ZakresDat_DokumentyKasyZZakresuRaportPoRaporcie()
        {
            // Ten sam numer KP w dwóch raportach liczy się w każdym z nich.
            CLBaza.Wykonaj("UPDATE dokumenty_kasowe SET dok_numer = 'KP/1/2026' WHERE rodzaj = 'P'");
            Action<Form> zakres = f =>
            {
                Zaznacz(f, "Zakres dat");
                Szukaj<DateTimePicker>(f, d => d.Name == "edDataOd").Value = dzien1;
                Szukaj<DateTimePicker>(f, d => d.Name == "edDataDo").Value = dzien2;
            };
            List<string> wiersze = Eksportuj(zakres);
            Assert.Equal(new[] { "||Numer raportu|RK/1/2026", "||Numer raportu|RK/2/2026" }, wiersze.Where(w => w.Contains("Numer raportu")));
            Assert.EndsWith("|100|0|Firma ABC|123-45", wiersze[5]);
            Assert.Contains("|LICZBA DOKUMENTÓW|KP: 1|Suma|100|30|", wiersze);
            // Report 1 ends at 0 + 100 - 30 = 70 and report 2 at 70 + 50 - 20 = 100. The next-day
            // 9 and the till-2 7 fall outside the range or till.
            Assert.Contains("||OBECNY|70", wiersze);
            Assert.Contains("|LICZBA DOKUMENTÓW|KP: 1|Suma|50|20|", wiersze);
            Assert.Contains("||OBECNY|100", wiersze);
            Assert.DoesNotContain(wiersze, w => w.Contains("|9|") || w.Contains("|7|"));

            File.Delete(plik);
            // With the per-user split, the first user's block in report 2 has only the 50 receipt
            // and no payments.
            wiersze = Eksportuj(f => { zakres(f); Zaznacz(f, "Z podziałem na użytkowników"); });
            Assert.Contains("|LICZBA DOKUMENTÓW|KP: 1|Suma|50|0|", wiersze);
        }

        [Fact]
        public void Eksport_ZPodzialemNaUzytkownikow_BlokISumyDlaKazdego()
        {
            List<string> wiersze = Eksportuj(f =>
            {
                Zaznacz(f, "Bieżący raport");
                Zaznacz(f, "Z podziałem na użytkowników");
            });
            // Each user's block starts with a row holding just the user name, and the
            // administrator's block comes first.
            int admin = wiersze.IndexOf("Administrator");
            int nowak = wiersze.IndexOf("Nowak Anna");
            Assert.True(admin > 0 && nowak > admin);
            Assert.Equal("|LICZBA DOKUMENTÓW|KP: 2|Suma|59|0|", wiersze[admin + 4]);
            // Each user's state starts from the report's previous 70: 70 + 59 = 129 for the
            // administrator and 70 - 20 = 50 for the second user.
            Assert.Equal("||OBECNY|129", wiersze[admin + 7]);
            Assert.Equal("|LICZBA DOKUMENTÓW|KP: 0|Suma|0|20|", wiersze[nowak + 3]);
            Assert.Equal("||OBECNY|50", wiersze[nowak + 6]);
        }

        [Fact]
        public void Eksport_BezOpcjiPustyArkusz_AnulujIEscapeNicNieZapisuja()
        {
            // With no option chosen the saved sheet has one empty row.
            Assert.Equal(new[] { "" }, Eksportuj(f => { }));
            File.Delete(plik);
            // Neither Anuluj nor Escape reaches the save dialog, so the deleted file must not come
            // back.
            Odpowiadaj(f => Przycisk(f, "Anuluj"), f => Wywolaj(f, "OnKeyDown", new KeyEventArgs(Keys.Escape)));
            Klik(fm, "btEksport");
            Klik(fm, "btEksport");
            SprawdzOdpowiedzi();
            Assert.False(File.Exists(plik));
        }
    }
}
