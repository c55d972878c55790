/*
 * Integration tests for the cash-report form, run against a real database with the form shown on
 * screen. They cover opening and closing reports, the opening and closing amounts, and the report
 * list dialog. They also cover the KP and KW document lists with their sums, sorting, filters and
 * deletion, switching to another branch, and report numbering per cash desk and year. Each test
 * builds its state by clicking toolbar buttons or by inserting rows directly. Modal windows are
 * answered through the Pomocnik queue and checked with SprawdzOdpowiedzi after each click.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using Xunit;
using static Kasa.Tests.Pomocnik;

namespace Kasa.Tests
{
    public class RaportyKasoweTests : TestKasy
    {
        public RaportyKasoweTests()
        {
            // Every test starts with FmKasa shown on a fresh database for branch 1.
            Otworz();
        }

        [Fact]
        public void Start_NaSwiezejBazie_PokazujeKaseFiliiBezRaportu()
        {
            Assert.Equal("Kasa", fm.Text);
            Assert.Equal("1", Tekst("edNrKasy"));
            // A fresh database has no report, so the status reads "brak" and the number is empty.
            Assert.Equal("brak", Tekst("edStatus"));
            Assert.Equal("", Tekst("edNrRaportu"));
        }

        [Fact]
        public void NowyRaport_OtwieraRK1_AGdyJestOtwartyINieToGoZostawia()
        {
            Klik(fm, "btNowyRaport");
            Assert.Equal("RK/1/" + rok, Tekst("edNrRaportu"));
            Assert.Equal("OTWARTY", Tekst("edStatus"));

            // The second click meets an already open report. The question is answered "Nie", so
            // the open report is kept and no second one is created.
            Odpowiadaj(Nie);
            Klik(fm, "btNowyRaport");
            SprawdzOdpowiedzi();
            Assert.Equal(new CLKomunikaty().ZwrocTekst(583), Komunikaty[0]);
            Assert.Equal(1L, Wartosc("SELECT COUNT(*) FROM raporty_kasowe WHERE stan = 'O'"));
            Assert.Equal("RK/1/" + rok, Tekst("edNrRaportu"));
        }

        [Fact]
        public void OtwartyRaport_BezRaportu_ProponujeNowy()
        {
            // With no report open, the question is answered "Tak" and a new report is opened.
            Odpowiadaj(Tak);
            Klik(fm, "btOtwartyRap");
            SprawdzOdpowiedzi();
            Assert.Equal(new CLKomunikaty().ZwrocTekst(585), Komunikaty[0]);
            Assert.Equal("OTWARTY", Tekst("edStatus"));
        }

        [Fact]
        public void ZamknijRaport_ZapisujeStanZamknieciaIOtwieraNimNastepny()
        {
            // With no report open, closing only shows a message, which is acknowledged with OK.
            Odpowiadaj(OK);
            Klik(fm, "btZamknijRaport");
            SprawdzOdpowiedzi();
            Assert.Equal(new CLKomunikaty().ZwrocTekst(584), Komunikaty[0]);

            Klik(fm, "btNowyRaport");
            int rap_id = CLRaportKasowy.ZwrocOtwarty(1).Rap_id;
            DodajDokument(rap_id, 'P', 300.5m);
            DodajDokument(rap_id, 'W', 120m);
            // The two windows of a real close are answered "Tak" and then "Nie".
            Odpowiadaj(Tak, Nie);
            Klik(fm, "btZamknijRaport");
            SprawdzOdpowiedzi();
            Assert.Equal("Z", Wartosc("SELECT stan FROM raporty_kasowe WHERE rap_id = @p0", rap_id));
            // Closing value = opening 0 + KP 300.5 − KW 120 = 180.5.
            Assert.Equal(180.5m, Convert.ToDecimal(Wartosc("SELECT wart_zamkniecia FROM raporty_kasowe WHERE rap_id = @p0", rap_id)));
            Assert.Equal("brak", Tekst("edStatus"));

            Klik(fm, "btNowyRaport");
            Assert.Equal("RK/2/" + rok, Tekst("edNrRaportu"));
            // The next report gets number 2 and starts from the previous closing value.
            Assert.Equal("180.50", Tekst("edStanKasyPocz"));
        }

        [Fact]
        public void ListaRaportow_WybierzPokazujeRaport_ZamknijIEscapeNicNieZmieniaja()
        {
            Klik(fm, "btNowyRaport");
            // Builds a closed RK/1 and an open RK/2 so the list dialog has two reports.
            Odpowiadaj(Tak, Nie);
            Klik(fm, "btZamknijRaport");
            Klik(fm, "btNowyRaport");

            Odpowiadaj(f =>
            {
                // The dialog is assumed to hold a single ContainerListView, so the first one found
                // is used.
                ContainerListView lista = Szukaj<ContainerListView>(f, c => true);
                Assert.Equal(2, lista.Items.Count);
                // The newest report is listed first, and the open one is green and bold.
                Assert.Equal("RK/2/" + rok, lista.Items[0].Text);
                Assert.Equal(Color.Green, lista.Items[0].ForeColor);
                Assert.True(lista.Items[0].Font.Bold);
                Assert.False(lista.Items[1].Font.Bold);
                lista.Items[1].Selected = true;
                Przycisk(f, "Wybierz");
            });
            Klik(fm, "btRaportyKasowe");
            Assert.Equal("RK/1/" + rok, Tekst("edNrRaportu"));
            Assert.Equal("ZAMKNIĘTY", Tekst("edStatus"));
            Assert.Equal(DateTime.Now.ToShortDateString(), Tekst("edDataZamkniecia"));

            // The dialog is left twice without a choice, once with its Zamknij button and once
            // with Escape. Neither leaves the shown report.
            Odpowiadaj(f => Przycisk(f, "Zamknij"), f => Wywolaj(f, "ProcessDialogKey", Keys.Escape));
            Klik(fm, "btRaportyKasowe");
            Klik(fm, "btRaportyKasowe");
            SprawdzOdpowiedzi();
            Assert.Equal("RK/1/" + rok, Tekst("edNrRaportu"));
        }

        [Fact]
        public void ListyKPiKW_SumyStanyFiltrySortowanieISkroty()
        {
            // A closed report from 2000 with closing value 500 becomes the previous report, so the
            // new one opens with 500.
            CLBaza.Wykonaj("INSERT INTO raporty_kasowe (rap_numer, nr_kasy, stan, rap_data_otw, rap_data_zam, wart_otwarcia, wart_zamkniecia) VALUES ('RK/0/2000', 1, 'Z', @p0, @p0, 0, 500)", new DateTime(2000, 1, 1));
            CLBaza.Wykonaj("INSERT INTO uzytkownicy (uzyt_id, nazwisko_imie) VALUES (2, 'Nowak Anna')");
            Klik(fm, "btNowyRaport");
            int rap_id = CLRaportKasowy.ZwrocOtwarty(1).Rap_id;
            DodajDokument(rap_id, 'P', 1200m);
            DodajDokument(rap_id, 'W', 1020m, 2);
            DodajDokument(rap_id, 'W', 100m);
            CLBaza.Wykonaj("UPDATE dokumenty_kasowe SET dok_opis = 'czynsz' WHERE wartosc = 100");
            // The documents were inserted directly, so Ctrl+R is sent through OnKeyDown before the
            // sums and lists are read.
            Wywolaj(fm, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.R));

            Assert.Equal("500.00", Tekst("edStanKasyPocz"));
            Assert.Equal("1 200.00", Tekst("edStanKP"));
            Assert.Equal("1 120.00", Tekst("edStanKW"));
            // Balance = KP 1200 − KW (1020 + 100) = 80. Cash state = 500 + 80 = 580.
            Assert.Equal("80.00", Tekst("edBilans"));
            Assert.Equal("580.00", Tekst("edStanKasy"));

            ContainerListView kw = Pole<ContainerListView>(fm, "clvKW");
            // The first sort on column 4 is ascending and the second is descending, so 100 comes
            // first and then 1020.
            kw.Sortuj(4);
            Assert.Equal("100.00", kw.FirstVisibleItem.SubItems[4].Text.Trim());
            kw.Sortuj(4);
            Assert.Equal("1 020.00", kw.FirstVisibleItem.SubItems[4].Text.Trim());

            // Filtering by the upper-case "CZYNSZ" still finds the document described as 'czynsz',
            // so the match ignores case.
            Pole<Control>(fm, "filterTextBox2").Text = "CZYNSZ";
            Assert.Equal("100.00", kw.FirstVisibleItem.SubItems[4].Text.Trim());
            Pole<Control>(fm, "filterTextBox2").Text = "";

            var wystawil = Pole<PBR.Common.Controls.MeldanoCheckedComboBox>(fm, "wystawilCb");
            Assert.Equal(2, wystawil.Items.Count);
            // Checking only the first issuer (user 1) hides the 1020 KW added by user 2. One KP
            // and one KW remain after refreshing, and the issuer list keeps both entries.
            wystawil.SetItemChecked(0, true);
            Assert.Equal("Administrator", wystawil.Text);
            Pole<Button>(fm, "odswiezBt").PerformClick();
            Assert.Equal(1, Pole<ContainerListView>(fm, "clvKP").Items.Count);
            Assert.Equal(1, kw.Items.Count);
            Assert.Equal(2, wystawil.Items.Count);

            // Escape closes the form, which may end up either disposed or only hidden.
            Wywolaj(fm, "OnKeyDown", new KeyEventArgs(Keys.Escape));
            Assert.True(fm.IsDisposed || !fm.Visible);
        }

        [Fact]
        public void Usuwanie_ZPowodemZostawiaDokumentSzaryPozaSumami_AnulujIPustyPowodNicNieZmieniaja()
        {
            Klik(fm, "btNowyRaport");
            int rap_id = CLRaportKasowy.ZwrocOtwarty(1).Rap_id;
            DodajDokument(rap_id, 'P', 300m);
            DodajDokument(rap_id, 'W', 120m);
            Wywolaj(fm, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.R));
            ContainerListView kp = Pole<ContainerListView>(fm, "clvKP");
            ContainerListView kw = Pole<ContainerListView>(fm, "clvKW");

            kp.Items[0].Selected = true;
            // The first deletion is confirmed and then cancelled at the reason window, which must
            // change nothing.
            Odpowiadaj(Tak, f => Przycisk(f, "Anuluj"));
            Klik(fm, "btUsunKP");
            kp.Items[0].Selected = true;
            Odpowiadaj(Tak, f =>
            {
                // A reason of spaces alone keeps OK disabled. Only a real reason allows the
                // deletion.
                Szukaj<TextBox>(f, t => true).Text = "   ";
                Assert.False(Szukaj<Button>(f, b => b.Text == "OK").Enabled);
                Szukaj<TextBox>(f, t => true).Text = "pomyłka";
                Przycisk(f, "OK");
            });
            Klik(fm, "btUsunKP");
            kw.Items[0].Selected = true;
            Odpowiadaj(Tak, f => { Szukaj<TextBox>(f, t => true).Text = "zwrot"; Przycisk(f, "OK"); });
            // The KW document is deleted with the Delete key on the list instead of the toolbar
            // button.
            Wywolaj(kw, "OnKeyDown", new KeyEventArgs(Keys.Delete));
            SprawdzOdpowiedzi();
            // Message text 586 has {0} replaced by "KP " and the document number shown in the
            // list.
            Assert.Equal(new CLKomunikaty().ZwrocTekst(586).Replace("{0}", "KP " + kp.Items[0].Text), Komunikaty[0]);

            // A deleted document stays in the list in gray, with its reason in column 7, and no
            // longer counts in the sums.
            Assert.Equal(Color.Gray, kp.Items[0].ForeColor);
            Assert.Contains("pomyłka", kp.Items[0].SubItems[7].Text);
            Assert.Contains("zwrot", kw.Items[0].SubItems[7].Text);
            Assert.Equal("0.00", Tekst("edStanKP"));
            Assert.Equal("0.00", Tekst("edStanKW"));
            // None of the inserted documents keeps status 'W' after deletion.
            Assert.Equal(0L, Wartosc("SELECT COUNT(*) FROM dokumenty_kasowe WHERE status = 'W'"));
        }

        [Fact]
        public void UstawParametr_WczytujeKaseNowejFilii()
        {
            // Branch 2 uses cash desk 2, and a report is opened there before switching to it.
            CLBaza.Wykonaj("INSERT INTO filie (filia_id, nazwa, kasa_id, kasy_stanowiskowe) VALUES (2, 'Filia 2', 2, 0)");
            CLRaportKasowy.ZwrocOtwartyLubNowy(2);
            CLOgolne.AktualnieWybranaFilia = 2;
            fm.UstawParametr(null);
            Assert.Equal("2", Tekst("edNrKasy"));
            // Numbering is per cash desk, so the first report of desk 2 is also RK/1.
            Assert.Equal("RK/1/" + rok, Tekst("edNrRaportu"));
        }

        [Fact]
        public void Raporty_NumeracjaWKasieIRoku_ZamkniecieTylkoOtwartego()
        {
            // A closed report of desk 1 from 2000 and an open report of desk 2 must not affect
            // numbering in desk 1 this year.
            CLBaza.Wykonaj("INSERT INTO raporty_kasowe (rap_numer, nr_kasy, stan, rap_data_otw, rap_data_zam, wart_otwarcia, wart_zamkniecia) VALUES ('RK/1/2000', 1, 'Z', @p0, @p0, 0, 7)", new DateTime(2000, 1, 1));
            CLBaza.Wykonaj("INSERT INTO raporty_kasowe (rap_numer, nr_kasy, stan, rap_data_otw, wart_otwarcia) VALUES ('RK/1/x', 2, 'O', @p0, 0)", DateTime.Now);
            CLRaportKasowy raport = CLRaportKasowy.ZwrocOtwartyLubNowy(1);
            Assert.Equal("RK/1/" + rok, raport.Numer);
            // The new report opens with the previous closing value of desk 1, which is 7.
            Assert.Equal(7m, raport.KwotaOtwarcia);
            Assert.True(raport.Zamknij());
            Assert.Equal('Z', raport.Stan);
            // With no documents, the closing value equals the opening value.
            Assert.Equal(7m, raport.KwotaZamkniecia);
            // Closing a report that is already closed returns false.
            Assert.False(new CLRaportKasowy(CLRaportKasowy.ZwrocRaporty(1).Rows[0]).Zamknij());
        }
    }
}
