/*
 * UI tests for cash receipts (KP) and payments (KW) driven through fm. They add documents with
 * buttons and shortcuts, check list columns and totals, and reject a payment above the cash state.
 * They also cover editing and read-only access with only a view right or in a closed report, the
 * position-detail form, and the payout check. Dialog answers are queued with Odpowiadaj before the
 * action that opens them and verified afterwards with SprawdzOdpowiedzi.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SelroTro.Kasa;
using SelroTro.Komponenty.TreeList;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using Xunit;
using static Kasa.Tests.Pomocnik;

namespace Kasa.Tests
{
    public class DokumentyKasoweTests : TestKasy
    {
        /// <summary>
        /// Every test needs contractor 1, whose short name is later typed into the document combo
        /// box and expected in the lists.
        /// </summary>
        public DokumentyKasoweTests()
        {
            CLBaza.Wykonaj("INSERT INTO kontrahenci (kon_id, kon_skrot, nip) VALUES (1, 'Firma ABC', '123')");
            Otworz();
        }

        private ContainerListView Lista(string nazwa)
        {
            return Pole<ContainerListView>(fm, nazwa);
        }

        /// <summary>
        /// Builds the handler for the document dialog: it optionally sets the contractor, clicks
        /// Dodaj once for each position and then saves. The position handlers are only counted
        /// here; Dodaj queues them separately, right after this handler.
        /// </summary>
        private static Action<Form> Dokument(string kontrahent, params Action<Form>[] pozycje)
        {
            return f =>
            {
                if (kontrahent != null)
                    Szukaj<ComboBox>(f, c => true).Text = kontrahent;
                foreach (Action<Form> pozycja in pozycje)
                    Przycisk(f, "Dodaj");
                Przycisk(f, "Zapisz");
            };
        }

        /// <summary>
        /// The document handler is queued before the position handlers because the document dialog
        /// opens first and its Dodaj clicks open the position dialogs.
        /// </summary>
        private void Dodaj(Action dodaj, string kontrahent, params Action<Form>[] pozycje)
        {
            Odpowiadaj(Dokument(kontrahent, pozycje));
            Odpowiadaj(pozycje);
            dodaj();
        }

        [Fact]
        public void DodawanieKPiKW_PrzyciskiemISkrotem_PokazujeDokumentyISumy()
        {
            // The first add is answered Tak; the test expects message 582 as the first collected
            // message.
            Odpowiadaj(Tak);
            Dodaj(() => Klik(fm, "btDodajKP"), "Firma ABC", Pozycja("towar", 100m), Pozycja("usługa", 50.5m));
            Dodaj(() => Wywolaj(fm, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.P)), null, Pozycja("zaliczka", 20m));
            Dodaj(() => Klik(fm, "btDodajKW"), null, Pozycja("zakupy", 30m));
            Dodaj(() => Wywolaj(fm, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.W)), "Firma ABC", Pozycja("zwrot", 10m));
            SprawdzOdpowiedzi();
            // Totals traced: KP/1 = 100 + 50.5 = 150.50, and with KP/2 of 20 the KP state is
            // 170.50. KW is 30 + 10 = 40, so the cash state is 170.50 - 40 = 130.50.
            Assert.Equal(new CLKomunikaty().ZwrocTekst(582), Komunikaty[0]);

            ContainerListView kp = Lista("clvKP");
            Assert.Equal(2, kp.Items.Count);
            // A document with two positions shows message 2118 in the text column instead of a
            // position description, as item 1 with its single position shows.
            Assert.Equal(new[] { "KP/1/" + rok, DateTime.Today.ToShortDateString(), "Firma ABC", new CLKomunikaty().ZwrocTekst(2118), "150.50", "Administrator" },
                new[] { 0, 1, 2, 3, 4, 5 }.Select(i => kp.Items[0].SubItems[i].Text.Trim()));
            Assert.Equal("KP/2/" + rok, kp.Items[1].Text);
            Assert.Equal("zaliczka", kp.Items[1].SubItems[3].Text);
            ContainerListView kw = Lista("clvKW");
            Assert.Equal(new[] { "KW/1/" + rok, "KW/2/" + rok }, kw.Items.Cast<ContainerListViewItem>().Select(i => i.Text));
            Assert.Equal("Firma ABC", kw.Items[1].SubItems[2].Text);
            Assert.Equal("170.50", Tekst("edStanKP"));
            Assert.Equal("40.00", Tekst("edStanKW"));
            Assert.Equal("130.50", Tekst("edStanKasy"));
            // Both positions of KP/1 must be stored under its Dok_id.
            Assert.Equal(2L, Wartosc("SELECT COUNT(*) FROM pozycje_dokumentu_kasowego WHERE dok_id = @p0", ((CLDokumentKasowy)kp.Items[0].Tag).Dok_id));
        }

        [Fact]
        public void KWPonadStanKasy_JestOdrzucaneINicNieZapisuje()
        {
            Klik(fm, "btNowyRaport");
            // The document dialog clicks Anuluj after Zapisz because the refused save leaves it
            // open; OK acknowledges the refusal, which quotes the 0.00 cash state.
            Odpowiadaj(f => { Przycisk(f, "Dodaj"); Przycisk(f, "Zapisz"); Przycisk(f, "Anuluj"); }, Pozycja("wypłata", 50m), OK);
            Klik(fm, "btDodajKW");
            SprawdzOdpowiedzi();
            Assert.Contains("0.00", Komunikaty[0]);
            Assert.Equal(0L, Wartosc("SELECT COUNT(*) FROM dokumenty_kasowe"));
        }

        [Fact]
        public void Edycja_EnterDwuklikIPrzycisk_ZapisujeZmiane_ZamknietyRaportTylkoDoPodgladu()
        {
            Klik(fm, "btNowyRaport");
            Dodaj(() => Klik(fm, "btDodajKP"), null, Pozycja("towar", 100m));
            ContainerListView kp = Lista("clvKP");
            kp.Items[0].Selected = true;

            // Enter on the list opens the selected KP; its first position is edited from 100 to
            // 150.
            Odpowiadaj(f => { Szukaj<ContainerListView>(f, c => true).Items[0].Selected = true; Przycisk(f, "Edytuj"); Przycisk(f, "Zapisz"); }, Pozycja("towar", 150m));
            Wywolaj(kp, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            Assert.Equal("150.00", kp.Items[0].SubItems[4].Text.Trim());

            kp.Items[0].Selected = true;
            // A double-click opens the same document and changes only the remarks, shown in column
            // 7.
            Odpowiadaj(f => { Szukaj<TextBox>(f, t => t.Name == "edUwagi").Text = "poprawka"; Przycisk(f, "Zapisz"); });
            Wywolaj(kp, "OnDoubleClick", EventArgs.Empty);
            Assert.Equal("poprawka", kp.Items[0].SubItems[7].Text);

            // Z samym prawem podglądu dokument otwartego raportu jest tylko do podglądu.
            CLBaza.Wykonaj("INSERT INTO uzytkownicy (uzyt_id, nazwisko_imie) VALUES (2, 'Nowak Anna'); INSERT INTO prawa (uzyt_id, kod) VALUES (2, 'KDP')");
            Zaloguj(2);
            using (FmKasa podglad = new FmKasa(null))
            {
                podglad.Show();
                Pole<ContainerListView>(podglad, "clvKP").Items[0].Selected = true;
                Odpowiadaj(f => { Assert.False(Szukaj<Button>(f, b => b.Text == "Zapisz").Enabled); Przycisk(f, "Anuluj"); });
                Klik(podglad, "btEdytujKP");
            }
            Zaloguj(1);

            // Closing the report is confirmed and the follow-up question refused; the closed
            // report is then chosen again from the report list.
            Odpowiadaj(Tak, Nie);
            Klik(fm, "btZamknijRaport");
            Odpowiadaj(f => { Szukaj<ContainerListView>(f, c => true).Items[0].Selected = true; Przycisk(f, "Wybierz"); });
            Klik(fm, "btRaportyKasowe");
            kp.Items[0].Selected = true;
            // In a closed report the document opens with both Zapisz and Dodaj disabled.
            Odpowiadaj(f =>
            {
                Assert.False(Szukaj<Button>(f, b => b.Text == "Zapisz").Enabled);
                Assert.False(Szukaj<Button>(f, b => b.Text == "Dodaj").Enabled);
                Przycisk(f, "Anuluj");
            });
            Klik(fm, "btEdytujKP");
            // Ctrl+W on the closed report gets no queued answer, and the count stays at the single
            // document added earlier.
            Wywolaj(fm, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.W));
            SprawdzOdpowiedzi();
            Assert.Equal(1L, Wartosc("SELECT COUNT(*) FROM dokumenty_kasowe"));
        }

        [Fact]
        public void DodawanieBezRaportu_NowyRaportPrzerwany_NicNieDodaje()
        {
            // Called before the add so that the add's own questions come out as the Tak, Nie
            // queued below, and nothing is saved.
            CLRaportKasowy.ZwrocOtwartyLubNowy(1);
            Odpowiadaj(Tak, Nie);
            Klik(fm, "btDodajKP");
            SprawdzOdpowiedzi();
            Assert.Equal(0L, Wartosc("SELECT COUNT(*) FROM dokumenty_kasowe"));
        }

        [Fact]
        public void PozycjaSzczegoly_SprawdzaOpisIKwote_WybierzPrzyjmujeTylkoFakturyIParagony()
        {
            // One 'Z' and one 'F' document, both for contractor 1; the picker below expects the
            // 'Z' one at index 1 and the 'F' one at index 0.
            CLBaza.Wykonaj("INSERT INTO dokumenty (rodzaj, numer, data, kon_id, wartosc) VALUES ('Z', 'ZO/1', @p0, 1, 99), ('F', 'FV/1', @p0, 1, 10)", DateTime.Today);
            FmPozycjeSzczegoly fmPoz = new FmPozycjeSzczegoly();
            fmPoz.Show();
            TextBox opis = Szukaj<TextBox>(fmPoz, t => t.Name == "edOpis");
            TextBox wartosc = Szukaj<TextBox>(fmPoz, t => t.Name == "edWartosc");
            // A blank description disables Zapisz, and a negative value is reset to 0 when the
            // field is validated.
            opis.Text = "  ";
            Assert.False(Szukaj<Button>(fmPoz, b => b.Text == "Zapisz").Enabled);
            wartosc.Text = "-5";
            Wywolaj(wartosc, "OnValidating", new System.ComponentModel.CancelEventArgs());
            Assert.Equal("0", wartosc.Text);

            Odpowiadaj(f =>
            {
                ContainerListView lista = Szukaj<ContainerListView>(f, c => true);
                Assert.Equal(2, lista.Items.Count);
                lista.Items[1].Selected = true;
                Przycisk(f, "Wybierz");
            }, OK, f => { Szukaj<ContainerListView>(f, c => true).Items[0].Selected = true; Przycisk(f, "Wybierz"); });
            // The first pick is refused with the message acknowledged by OK, and the fields keep
            // their earlier values; the second pick copies the number FV/1 and value 10.
            Przycisk(fmPoz, "Wybierz...");
            Assert.Equal("  ", opis.Text);
            Assert.Equal("0", wartosc.Text);
            Przycisk(fmPoz, "Wybierz...");
            SprawdzOdpowiedzi();
            Assert.Equal(new[] { ProfiResource.MoznaWybracFaktureLubParagon }, Komunikaty);
            Assert.Equal("FV/1", fmPoz.ZwrocOpis());
            Assert.Equal(10m, fmPoz.ZwrocWartosc());
            fmPoz.Dispose();
        }

        [Fact]
        public void SprawdzCzyMoznaWyplacicZKasy_WStanieKasyTakPonadNieZBledem()
        {
            Klik(fm, "btNowyRaport");
            DodajDokument(CLRaportKasowy.ZwrocOtwarty(1).Rap_id, 'P', 100m);
            // The limit is inclusive: with 100 in cash, 100 passes and 100.01 is refused with a
            // message quoting 100.00.
            Assert.True(fm.SprawdzCzyMoznaWyplacicZKasy(100m));
            Odpowiadaj(OK);
            Assert.False(fm.SprawdzCzyMoznaWyplacicZKasy(100.01m));
            SprawdzOdpowiedzi();
            Assert.Contains("100.00", Komunikaty[0]);
        }
    }
}
