/*
 * Tests for workstation tills, created with base(true), for two tills bound to PC1 and PC2 and a
 * second user with a limited set of rights. They check the start-up message and tab set, that
 * documents go to the workstation's till, and that the main and foreign tills are view-only. They
 * also cover handing a till to another user, moving cash between tills, the card-payment tab and
 * the per-till payout check. CLOgolne.KasaPCID chooses the workstation before each Otworz.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using Xunit;
using static Kasa.Tests.Pomocnik;

namespace Kasa.Tests
{
    public class KasyStanowiskoweTests : TestKasy
    {
        private readonly int rap_id;

        public KasyStanowiskoweTests() : base(true)
        {
            CLBaza.Wykonaj("INSERT INTO kasy_wew (kasawew_id, filia_id, nazwa, kasa_pcid) VALUES (1, 1, 'Kasa 1', 'PC1'), (2, 1, 'Kasa 2', 'PC2')");
            CLBaza.Wykonaj("INSERT INTO uzytkownicy (uzyt_id, nazwisko_imie) VALUES (2, 'Nowak Anna')");
            CLBaza.Wykonaj("INSERT INTO prawa (uzyt_id, kod) VALUES (2, 'KDP'), (2, 'KDD'), (2, 'KDE'), (2, 'KPK')");
            // The main report every till document in these tests is attached to.
            rap_id = CLRaportKasowy.ZwrocOtwartyLubNowy(1).Rap_id;
        }

        private TabControl Zakladki
        {
            get { return Pole<TabControl>(fm, "tcDostepneKasy"); }
        }

        /// <summary>
        /// Picks the first tab whose title starts with the text, then pumps messages so the form
        /// reacts to the change before the asserts.
        /// </summary>
        private void Wybierz(string zakladka)
        {
            Zakladki.SelectedTab = Zakladki.TabPages.Cast<TabPage>().First(t => t.Text.StartsWith(zakladka));
            Application.DoEvents();
        }

        private ContainerListView Lista(string nazwa)
        {
            return Pole<ContainerListView>(fm, nazwa);
        }

        private static int RaportWew(int kasawew_id)
        {
            return ClRaportKasowyWew.ZwrocOtwartyRaportWew(kasawew_id).Rapwew_id;
        }

        [Fact]
        public void Start_BezKasyDlaStanowiska_MowiOTym()
        {
            CLOgolne.KasaPCID = "PC9";
            Odpowiadaj(OK);
            Otworz();
            SprawdzOdpowiedzi();
            Assert.Equal("Brak zdefiniowanej Kasy dla stanowiska", Komunikaty[0]);
        }

        [Fact]
        public void Start_OtwieraRaportKasyStanowiska_ZakladkiWedlugPrawaKWW()
        {
            CLOgolne.KasaPCID = "PC2";
            Zaloguj(2);
            Otworz();
            // The second user, on PC2, sees only their own till's tab.
            Assert.Equal(new[] { "Kasa 2 (Nowak Anna)" }, Zakladki.TabPages.Cast<TabPage>().Select(t => t.Text));
            fm.Dispose();
            // The form is disposed and the user logged out before switching workstation and user
            // for the second opening.
            CLUzytkownik.Uzytkownik.UstawZalogowany(false);

            CLOgolne.KasaPCID = "PC1";
            Zaloguj(1);
            Otworz();
            Assert.Equal(new[] { "Kasa główna", "Kasa 1 (Administrator)", "Kasa 2 (Nowak Anna)" }, Zakladki.TabPages.Cast<TabPage>().Select(t => t.Text));
            // On PC1 the administrator gets the main tab plus both tills, with their own till
            // selected and marked by image 1.
            Assert.Equal(1, Zakladki.SelectedIndex);
            Assert.Equal(1, Zakladki.TabPages[1].ImageIndex);
            Assert.Equal(0, Zakladki.TabPages[2].ImageIndex);
            Assert.Equal(1, ClRaportKasowyWew.ZwrocOtwartyRaportWew(1).Uzyt_id);
        }

        [Fact]
        public void Dokumenty_NaleząDoKasyStanowiska_GlownaIObcaKasaTylkoDoPodgladu()
        {
            // Till 2 gets its own report and a 40 KP before fm opens.
            ClRaportKasowyWew.OtworzNowyRaportKasowy(0, 2, 2, rap_id);
            DodajDokument(rap_id, 'P', 40m, 2, 2, RaportWew(2));
            CLOgolne.KasaPCID = "PC1";
            Otworz();
            Odpowiadaj(f => { Przycisk(f, "Dodaj"); Przycisk(f, "Zapisz"); }, Pozycja("wpłata", 100m));
            Klik(fm, "btDodajKP");
            SprawdzOdpowiedzi();
            Assert.Equal(1, Lista("clvKP").Items.Count);
            // A KP added on PC1 is stored under till 1 and its current internal report.
            Assert.Equal(1L, Wartosc("SELECT COUNT(*) FROM dokumenty_kasowe WHERE kasawew_id = 1 AND rapwew_id = @p0", RaportWew(1)));

            Wybierz("Kasa główna");
            // The main tab lists the documents of both tills and shows the till name column;
            // adding, deleting and saving edits are all disabled there.
            Assert.Equal(new[] { "Kasa 1", "Kasa 2" }, Lista("clvKP").Items.Cast<ContainerListViewItem>().Select(i => i.SubItems[6].Text).OrderBy(t => t));
            Assert.True(Lista("clvKP").Columns[6].Visible);
            Assert.False(Pole<ToolStripButton>(fm, "btDodajKP").Enabled);
            Lista("clvKP").Items[0].Selected = true;
            Assert.False(Pole<ToolStripButton>(fm, "btUsunKP").Enabled);
            Odpowiadaj(f => { Assert.False(Szukaj<Button>(f, b => b.Text == "Zapisz").Enabled); Przycisk(f, "Anuluj"); });
            Klik(fm, "btEdytujKP");
            SprawdzOdpowiedzi();

            // Another till's tab shows only its own 40 KP and also disallows adding.
            Wybierz("Kasa 2");
            Assert.Equal(1, Lista("clvKP").Items.Count);
            Assert.Equal("40.00", Tekst("edStanKP"));
            Assert.False(Pole<ToolStripButton>(fm, "btDodajKP").Enabled);
        }

        [Fact]
        public void Przejecie_InnyUzytkownikPodajeGotowke_NowyRaportPrzejmujeStan_AnulujZamykaKase()
        {
            CLOgolne.KasaPCID = "PC1";
            Otworz();
            int poprzedni = RaportWew(1);
            DodajDokument(rap_id, 'P', 100m, 1, 1, poprzedni);
            fm.Dispose();

            Zaloguj(2);
            // The handover dialog shows the recorded 100.00 and the previous user; the new user
            // declares 95.
            Odpowiadaj(f =>
            {
                Assert.Equal("100.00", Szukaj<Label>(f, l => l.Name == "edStanKasy").Text.Trim());
                Assert.Equal("Administrator", Szukaj<Label>(f, l => l.Name == "edUzytkownik").Text);
                Szukaj<TextBox>(f, t => true).Text = 95m.ToString();
                Przycisk(f, "OK");
            });
            Otworz();
            SprawdzOdpowiedzi();
            ClRaportKasowyWew nowy = ClRaportKasowyWew.ZwrocOtwartyRaportWew(1);
            Assert.Equal(2, nowy.Uzyt_id);
            // The new report opens from the recorded 100, not the declared 95, and the previous
            // one is closed at 100. The 95 is kept in the protocol linking the two reports.
            Assert.Equal(100m, nowy.Wart_otwarcia);
            Assert.Equal(100m, Convert.ToDecimal(Wartosc("SELECT wart_zamkniecia FROM raporty_kasowe_wew WHERE rapwew_id = @p0 AND status = 'Z'", poprzedni)));
            Assert.Equal(95m, Convert.ToDecimal(Wartosc("SELECT wartosc_stwierdzona FROM protokoly_raportowe WHERE rapwew_id_poprzedni = @p0 AND rapwew_id = @p1", poprzedni, nowy.Rapwew_id)));
            fm.Dispose();

            Zaloguj(1);
            // Cancelling the handover leaves the form closed or hidden and the till with the
            // second user.
            Odpowiadaj(f => Przycisk(f, "Anuluj"));
            Otworz();
            SprawdzOdpowiedzi();
            Assert.True(fm.IsDisposed || !fm.Visible);
            Assert.Equal(2, ClRaportKasowyWew.ZwrocOtwartyRaportWew(1).Uzyt_id);
        }

        [Fact]
        public void PrzesuniecieKasowe_PrzenosiKwote_ZOdmowamiPonadStanIBezRaportuDocelowego()
        {
            CLOgolne.KasaPCID = "PC1";
            Otworz();
            DodajDokument(rap_id, 'P', 100m, 1, 1, RaportWew(1));

            // Before till 2 has a report the first message is acknowledged, and the transfer
            // dialog cannot be confirmed.
            Odpowiadaj(OK, f =>
            {
                Assert.False(Szukaj<Button>(f, b => b.Text == "Zatwierdz").Enabled);
                Przycisk(f, "Anuluj");
            });
            Klik(fm, "btPrzesuniecieKasowe");
            SprawdzOdpowiedzi();

            ClRaportKasowyWew.OtworzNowyRaportKasowy(0, 2, 2, rap_id);
            // Fills the amount and title and confirms; when the dialog stays open after a refusal,
            // it is cancelled so the click returns.
            Action<Form> przesun(decimal kwota, string tytul) => f =>
            {
                Szukaj<TextBox>(f, t => t.Name == "edWartoscPrzeniesienia").Text = kwota.ToString();
                Szukaj<TextBox>(f, t => t.Name == "edTytulem").Text = tytul;
                Przycisk(f, "Zatwierdz");
                if (f.DialogResult == DialogResult.None)
                    Przycisk(f, "Anuluj");
            };
            // Refusals traced: 0 closes nothing with no message, 10 without a title raises a
            // message, and 150 exceeds the 100 in till 1 and raises another.
            Odpowiadaj(przesun(0m, "x"), przesun(10m, ""), OK, przesun(150m, "za dużo"), OK);
            Klik(fm, "btPrzesuniecieKasowe");
            Klik(fm, "btPrzesuniecieKasowe");
            Klik(fm, "btPrzesuniecieKasowe");
            Assert.Equal(0L, Wartosc("SELECT COUNT(*) FROM dokumenty_kasowe WHERE rodzaj = 'W'"));

            Odpowiadaj(przesun(40m, "do kasy 2"));
            Klik(fm, "btPrzesuniecieKasowe");
            SprawdzOdpowiedzi();
            Assert.Equal("Należy podać tytuł przesunięcia", Komunikaty[1]);
            // The over-limit message quotes the till's 100.00.
            Assert.Contains("100.00", Komunikaty[2]);
            Assert.Equal("do kasy 2", Lista("clvKW").Items[0].SubItems[3].Text);
            // Moving 40 leaves till 1 with 100 - 40 = 60 and records a KW with the given title,
            // and till 2 gets a KP for 40.
            Assert.Equal("60.00", Tekst("edStanKasy"));
            Wybierz("Kasa 2");
            Assert.Equal("KP/2/" + rok, Lista("clvKP").Items[0].Text);
            Assert.Equal("40.00", Tekst("edStanKasy"));
        }

        [Fact]
        public void KasaPolcard_PokazujeDokumentyKartoweTylkoDoPodgladu()
        {
            CLOgolne.KasaPCID = "PC1";
            CLOgolne.KasaPolcard = true;
            // A document with -1 for both till and till report shows on the card-payment tab; the
            // 5 KP for till 1 must not.
            DodajDokument(rap_id, 'P', 70m, 1, -1, -1);
            DodajDokument(rap_id, 'P', 5m, 1, 1, 0);
            Otworz();
            Wybierz("Kasa spłat Polcard");
            Assert.Equal(1, Lista("clvKP").Items.Count);
            Assert.Equal("70.00", Tekst("edStanKP"));
            Assert.False(Pole<ToolStripButton>(fm, "btDodajKP").Enabled);
        }

        [Fact]
        public void SprawdzCzyMoznaWyplacicZKasyPrzesuniecie_WStanieRaportuTakPonadNie()
        {
            CLOgolne.KasaPCID = "PC1";
            Otworz();
            DodajDokument(rap_id, 'P', 30m, 1, 1, RaportWew(1));
            // The 500 in the main cash has no till report, so the limit below is only till 1's 30:
            // 30 passes and 31 is refused with 30.00.
            DodajDokument(rap_id, 'P', 500m, 1, 0, 0);
            Assert.True(fm.SprawdzCzyMoznaWyplacicZKasyPrzesuniecie(1, RaportWew(1), 30m));
            Odpowiadaj(OK);
            Assert.False(fm.SprawdzCzyMoznaWyplacicZKasyPrzesuniecie(1, RaportWew(1), 31m));
            SprawdzOdpowiedzi();
            Assert.Contains("30.00", Komunikaty[0]);
        }
    }
}
