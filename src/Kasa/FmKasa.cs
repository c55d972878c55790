/*
 * Runs a cash desk window that lists the receipt (KP) and payout (KW) documents of one cash
 * report, shows running totals and opens the dialogs that add, edit, delete, print and move cash.
 * Loading always passes through WczytajDane: it clears the controls, queries documents for
 * AktualnyRaport and the view ids set by the tab handler, fills both lists, adds up the totals and
 * ends with UstawPrzyciski. When the selected branch has per-station cashes, each available cash
 * gets its own tab and an internal report (AktualnyRaportWew) tied to the main report. Selecting a
 * tab resets the view state (AktualnieWybranaKasa, KasaPodglad_id, Raport_podglad_id, edycja)
 * before reloading. UstawPrzyciski then derives every button's Enabled state from that state, the
 * selection and the action rights.
 */
using SelroTro.ObiektyDanych;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using SelroTro.ModulBazowy;
using SelroTro.Komponenty.TreeList;
using SelroTro.ObiektyDanych.Kasa;
using PBR.Common.Controls;
using SelroTro.Kasa;
using SelroTro.Ogolne;
using SelroTro.Zwrotnica;
namespace Kasa
{
    public partial class FmKasa : FmModulBazowy
    {
        /// <summary>
        /// Refreshes the window for the currently selected branch: rereads its cash id and open
        /// report, then rebuilds the tabs and data. WypelnijDostepneKasy may already reload through
        /// the tab handler, and WczytajDane runs again here after it.
        /// </summary>
        protected override void UstawParametrModulu()
        {
            // The branch dictionary entry supplies the cash id used by every report lookup in this
            // class.
            nrKasy = CLListaFilii.ZwrocSlownikIdFilia(false)[CLOgolne.AktualnieWybranaFilia].Kasa_id;
            AktualnyRaport = CLRaportKasowy.ZwrocOtwarty(nrKasy);
            UstawAktualneDaneRaportow();
            WypelnijDostepneKasy();
            WczytajDane();
            UstawPrzyciski();
        }

        /// <summary>
        /// Totals from the last WczytajDane: StanKasy = StanPocz + StanKP - StanKW. StanKasy is
        /// passed to the document dialogs as the cash on hand.
        /// </summary>
        private decimal StanKasy;
        private decimal StanKP;
        private decimal StanKW;
        private decimal StanPocz;
        /// <summary>
        /// Set by the tab handler; used as the starting value of otwartyRaport in UstawPrzyciski
        /// only when there is no current report.
        /// </summary>
        private bool edycja = false; 
        /// <summary>
        /// Recomputed in UstawPrzyciski; true only for an open report viewed in a writable tab. The
        /// edit handlers read it to choose between editing and viewing.
        /// </summary>
        private bool otwartyRaport;
        /// <summary>
        /// Set when the user cancels taking over another user's station cash; FmKasa_Shown then
        /// closes the window.
        /// </summary>
        private bool zamknij = false;
        private CLRaportKasowy AktualnyRaport;
        private ClRaportKasowyWew AktualnyRaportWew;
        private CLKasaWew AktualnieWybranaKasa;
        /// <summary>
        /// View ids passed to the document queries: 0 on the main tab, -1 on the card tab, and the
        /// station cash and its internal report ids on a station tab.
        /// </summary>
        private int KasaPodglad_id;
        private int Raport_podglad_id;

        /// <summary>
        /// Starts at 1 and is replaced by the branch's cash id in the constructor and in
        /// UstawParametrModulu.
        /// </summary>
        private int nrKasy = 1;

        #region Uprawnienia

        /// <summary>
        /// Report actions bound to toolbar buttons. UstawUprawnienia enables three of them, and
        /// UstawPrzyciski later narrows anRaportZamkniecie to open reports.
        /// </summary>
        private CLAkcja anRaportZamkniecie;
        private CLAkcja anRaportHistoria;
        private CLAkcja anRaportEksport;

        private CLAkcja anRaportNowy;

        /// <summary>
        /// Document actions are built from a code alone. Their Enabled values gate the edit, view,
        /// add, delete and transfer buttons.
        /// </summary>
        private CLAkcja anDokumentPodglad;
        private CLAkcja anDokumentDodaj;
        private CLAkcja anDokumentEdytuj;
        private CLAkcja anDokumentUsun;
        private CLAkcja anDokumentPrzesuniecia;

        #endregion

        /// <summary>
        /// Sets the module metadata. Nazwa must be assigned before Ikona because the icon is looked
        /// up in ListaIkon by that name.
        /// </summary>
        private void KonstruktorModulu()
        {
            Nazwa = Teksty.ZwrocTekst(572);
            Opis = Teksty.ZwrocTekst(572);
            Wersja = "1.0";
            Instalacja = false;
            TypModulu = "Menu";
            Ikona = ListaIkon[Nazwa];
            SkrotKlawiszowy = Keys.F10;
            Kod = "MKS";
        }

        /// <summary>
        /// Sets only the module metadata; this overload builds no controls and loads no data.
        /// </summary>
        public FmKasa()
        {
            KonstruktorModulu();
        }

        /// <summary>
        /// Builds the full window. The columns must exist before any load fills subitems by
        /// KasaColumnOrder index. UstawAktualneDaneRaportow must run before WypelnijDostepneKasy,
        /// whose tab selection triggers the first WczytajDane.
        /// </summary>
        public FmKasa(Object o)
        {
            InitializeComponent();
            KonstruktorModulu();

            anRaportZamkniecie = new CLAkcja("anRaportZamkniecie", null, null, this.btZamknijRaport, "Zamknij raport", "Zamknij raport", "KRZ");
            anRaportNowy = new CLAkcja("anRaportNowy", null, null, this.btNowyRaport, "Nowy raport", "Nowy raport", "KRZ");
            anRaportHistoria = new CLAkcja("anRaportHistoria", null, null, this.btRaportyKasowe, "Lista raportów kasowych", "Lista raportów kasowych", "KRH");
            anRaportEksport = new CLAkcja("anRaportEksport", null, null, this.btEksport, "Eksport", "Eksport", "KRE");

            anDokumentPodglad = new CLAkcja("KDP");
            anDokumentDodaj = new CLAkcja("KDD");
            anDokumentEdytuj = new CLAkcja("KDE");
            anDokumentUsun = new CLAkcja("KDU");
            anDokumentPrzesuniecia = new CLAkcja("KPK");

            nrKasy = CLListaFilii.ZwrocSlownikIdFilia(false)[CLOgolne.AktualnieWybranaFilia].Kasa_id;
            Text = Nazwa;

            StworzTabele();
            UstawAktualneDaneRaportow();
            WypelnijDostepneKasy();
            UstawUprawnienia();
            UstawPrzyciski();
            // Runs after StworzTabele has added the columns; FmKasa_FormClosing saves the column
            // setup with ZapiszKonfigKolumn.
            clvKP.UstawKolumny();
            clvKW.UstawKolumny();
        }

        /// <summary>
        /// Loads the open main report. In station mode it resolves this PC's cash and its internal
        /// report, opening a new one when needed.
        /// </summary>
        private void UstawAktualneDaneRaportow()
        {
            AktualnyRaport = CLRaportKasowy.ZwrocOtwarty(nrKasy);
            if (CLListaFilii.ZwrocSlownikIdFilia(false)[CLOgolne.AktualnieWybranaFilia].KasyStanowiskowe)
            {
                AktualnieWybranaKasa = CLKasaWew.ZwrocKaseDlaPC(CLOgolne.KasaPCID);
                // Without a cash for this PC the method stops after the error, and
                // AktualnyRaportWew keeps its earlier value.
                if (AktualnieWybranaKasa == null)
                {
                    Teksty.Blad("Brak zdefiniowanej Kasy dla stanowiska");
                    return;
                }

                ClRaportKasowyWew aktualnyRaportWew = null;
                ClRaportKasowyWew otwartyRaportWew = ClRaportKasowyWew.ZwrocOtwartyRaportWew(AktualnieWybranaKasa.KasaWew_id);

                if (otwartyRaportWew != null)
                {
                    // An open internal report belonging to another user needs a handover:
                    // FmWartoscKasy asks for the counted value. OK opens a new internal report
                    // linked to the previous one and records a CLProtokolRaportowy with the found
                    // amount. Cancel marks the window to close once it is shown.
                    if (otwartyRaportWew.Status == "O")
                    {
                          if(otwartyRaportWew.Uzyt_id != CLUzytkownik.Uzytkownik.Uzyt_id)
                            {
                                var fmWartoscKasy = new FmWartoscKasy(AktualnieWybranaKasa, otwartyRaportWew);
                                if (fmWartoscKasy.ShowDialog() != DialogResult.OK)
                                {
                                    this.zamknij = true;
                                    return;
                                }
                                else
                                {
                                    aktualnyRaportWew = ClRaportKasowyWew.OtworzNowyRaportKasowy(
                                        otwartyRaportWew.Rapwew_id,
                                        CLUzytkownik.Uzytkownik.Uzyt_id, 
                                        otwartyRaportWew.KasaWew_id,
                                        otwartyRaportWew.RapGl_id);
                                    new CLProtokolRaportowy(otwartyRaportWew.Rapwew_id, aktualnyRaportWew.Rapwew_id, fmWartoscKasy.ZwrocWartosStwierdzona()).Zapisz();
                            }
                        }
                        else
                            aktualnyRaportWew = otwartyRaportWew;
                    }
                }
                else
                {
                    // No open internal report: one is opened with 0 as the previous id, but only
                    // while a main report is open. If the internal report was found but its status
                    // is not "O", the local stays null and AktualnyRaportWew is cleared.
                    if (AktualnyRaport != null)
                     aktualnyRaportWew = ClRaportKasowyWew.OtworzNowyRaportKasowy(0, CLUzytkownik.Uzytkownik.Uzyt_id, AktualnieWybranaKasa.KasaWew_id, AktualnyRaport.Rap_id);
                }
                AktualnyRaportWew = aktualnyRaportWew;
            }
        }

        /// <summary>
        /// Rebuilds the tabs. The main tab is kept in station mode only with the "KWW" right and
        /// always outside station mode. Every available station cash gets a tab, and the tab of
        /// this PC is always added and selected. Other cashes' tabs need the "KWW" right.
        /// </summary>
        private void WypelnijDostepneKasy()
        {
            tcDostepneKasy.TabPages.Clear();
            if (CLListaFilii.ZwrocSlownikIdFilia(false)[CLOgolne.AktualnieWybranaFilia].KasyStanowiskowe && CLAkcja.SprawdzPrawo("KWW"))
            {
                tcDostepneKasy.TabPages.Add(pageGlowna);
            }
            // Outside station mode the main tab stays the selection. In station mode the selection
            // starts as null and is set only if a cash matches this PC.
            TabPage selectedPage = pageGlowna;
            if (CLListaFilii.ZwrocSlownikIdFilia(false)[CLOgolne.AktualnieWybranaFilia].KasyStanowiskowe)
            {
                selectedPage = null;
                foreach (var item in CLKasaWew.ZwrocDostepneKasy())
                {
                    CLUzytkownik uzytkownik = null;
                    ClRaportKasowyWew otwartyRaportWew = ClRaportKasowyWew.ZwrocOtwartyRaportWew(item.KasaWew_id);
                    if (otwartyRaportWew != null)
                        uzytkownik = CLUzytkownik.ZwrocUzytkownika(otwartyRaportWew.Uzyt_id);

                    var tabPage = new TabPage(item.Nazwa);

                    // The icon index follows imageList1: 1 when the report's user is logged in, 0
                    // otherwise. The user's name is appended to the cash name.
                    if (uzytkownik != null)
                    {
                        tabPage.ImageIndex = uzytkownik.Zalogowany ? 1 : 0;
                        tabPage.Text = item.Nazwa + $" ({uzytkownik.NazwiskoImie})";
                    }

                    // The tab handler casts Tag back to CLKasaWew to find the selected cash.
                    tabPage.Tag = item;
                    if (item.KasaPCID == CLOgolne.KasaPCID)
                    {
                        selectedPage = tabPage;
                        tcDostepneKasy.TabPages.Add(tabPage);
                    }
                    else
                    {
                        if (CLAkcja.SprawdzPrawo("KWW"))
                            tcDostepneKasy.TabPages.Add(tabPage);
                    }
                }
            }
            else
            {
                tcDostepneKasy.TabPages.Add(pageGlowna);
            }

            if (CLOgolne.KasaPolcard)
            {
                tcDostepneKasy.TabPages.Add(pageKasaPolcard);
            }

            // The handler is called directly so that the view state and data load happen even when
            // setting SelectedTab raises no change event. With no selection the data is simply
            // loaded.
            if (selectedPage != null)
            {
                tcDostepneKasy.SelectedTab = selectedPage;
                tcDostepneKasy_SelectedIndexChanged(null, null);
            }
            else
            {
                WczytajDane();
            }
        }

        /// <summary>
        /// Re-enables the three report actions. WczytajDane calls this before UstawPrzyciski, which
        /// then turns anRaportZamkniecie off for a report that is not open.
        /// </summary>
        private void UstawUprawnienia()
        {
            anRaportZamkniecie.Enabled = true;
            anRaportHistoria.Enabled = true;
            anRaportEksport.Enabled = true;
        }

        /// <summary>
        /// Both lists get the same eight columns in the order of KasaColumnOrder, so subitem
        /// indices match. The sort types let the date and amount columns sort as dates and numbers.
        /// The cash column starts hidden.
        /// </summary>
        private void StworzTabele()
        {
            //Nagłówek kp
            clvKP.Columns.Add(Teksty.ZwrocTekst(229), 120, ContentAlignment.MiddleLeft).SortDataType = SelroTro.Komponenty.TreeList.SortDataType.Text;
            clvKP.Columns.Add(Teksty.ZwrocTekst(187), 100, ContentAlignment.MiddleCenter).SortDataType = SelroTro.Komponenty.TreeList.SortDataType.Date;
            clvKP.Columns.Add(Teksty.ZwrocTekst(107), 100, ContentAlignment.MiddleLeft).SortDataType = SelroTro.Komponenty.TreeList.SortDataType.Text;
            clvKP.Columns.Add(Teksty.ZwrocTekst(573), 250, ContentAlignment.MiddleLeft).SortDataType = SelroTro.Komponenty.TreeList.SortDataType.Text;
            clvKP.Columns.Add(Teksty.ZwrocTekst(574), 150, ContentAlignment.MiddleRight).SortDataType = SelroTro.Komponenty.TreeList.SortDataType.Number;
            clvKP.Columns.Add(Teksty.ZwrocTekst(575), 150, ContentAlignment.MiddleLeft).SortDataType = SelroTro.Komponenty.TreeList.SortDataType.Text;
            clvKP.Columns.Add(Teksty.ZwrocTekst(572), 150, ContentAlignment.MiddleLeft).SortDataType = SelroTro.Komponenty.TreeList.SortDataType.Text;
            clvKP.Columns.Add(SelroTro.Ogolne.ProfiResource.Uwagi, 250, ContentAlignment.MiddleLeft).SortDataType = SelroTro.Komponenty.TreeList.SortDataType.Text;
            clvKP.Columns[(int)KasaColumnOrder.KASA].Visible = false;

            //Nagłówek kw
            clvKW.Columns.Add(Teksty.ZwrocTekst(229), 120, ContentAlignment.MiddleLeft).SortDataType = SelroTro.Komponenty.TreeList.SortDataType.Text;
            clvKW.Columns.Add(Teksty.ZwrocTekst(187), 100, ContentAlignment.MiddleCenter).SortDataType = SelroTro.Komponenty.TreeList.SortDataType.Date;
            clvKW.Columns.Add(Teksty.ZwrocTekst(107), 100, ContentAlignment.MiddleLeft).SortDataType = SelroTro.Komponenty.TreeList.SortDataType.Text;
            clvKW.Columns.Add(Teksty.ZwrocTekst(573), 250, ContentAlignment.MiddleLeft).SortDataType = SelroTro.Komponenty.TreeList.SortDataType.Text;
            clvKW.Columns.Add(Teksty.ZwrocTekst(576), 150, ContentAlignment.MiddleRight).SortDataType = SelroTro.Komponenty.TreeList.SortDataType.Number;
            clvKW.Columns.Add(Teksty.ZwrocTekst(575), 150, ContentAlignment.MiddleLeft).SortDataType = SelroTro.Komponenty.TreeList.SortDataType.Text;
            clvKW.Columns.Add(Teksty.ZwrocTekst(572), 150, ContentAlignment.MiddleLeft).SortDataType = SelroTro.Komponenty.TreeList.SortDataType.Text;
            clvKW.Columns.Add(SelroTro.Ogolne.ProfiResource.Uwagi, 250, ContentAlignment.MiddleLeft).SortDataType = SelroTro.Komponenty.TreeList.SortDataType.Text;
            clvKW.Columns[(int)KasaColumnOrder.KASA].Visible = false;
        }


        /// <summary>
        /// Full reload. The totals are zeroed and the controls cleared first, so an early return
        /// with no report leaves an empty view. Pass false to keep the filter lists and their
        /// checks, as odswiezBt does.
        /// </summary>
        private void WczytajDane(bool refreshUsersAndCashRegisters = true)
        {
            StanKasy = 0;
            StanKP = 0;
            StanKW = 0;
            StanPocz = 0;
            WyczyscKontrolki();

            edNrKasy.Text = nrKasy.ToString();
            if (AktualnyRaport == null)
            {
                return;
            }

            // The checked filter values are read before the lists are rebuilt below, so the query
            // uses the user's current checks. Rebuilding clears the items and therefore the
            // checks.
            var users = wystawilCb?.CheckedItems?.Cast<User>().Select(p => p.Id).ToArray();
            var cashRegisters = nrKasyCb?.CheckedItems?.Cast<CashRegister>().Select(p => p.Id).ToArray();
            var dt = CLDokumentKasowy.ZwrocDokumentyKasowe(AktualnyRaport.Rap_id, KasaPodglad_id, Raport_podglad_id, users, cashRegisters);

            if(refreshUsersAndCashRegisters)
            {
                var usersFromCashDocuments = CLDokumentKasowy.GetUsersForGivenCashDocument(AktualnyRaport.Rap_id, KasaPodglad_id, Raport_podglad_id);
                var cashRegistersFromCashDocuments = CLDokumentKasowy.GetCashRegistersForGivenCashDocument(AktualnyRaport.Rap_id, KasaPodglad_id, Raport_podglad_id);

                WczytajDaneDoFiltruWystawil(usersFromCashDocuments);
                WczytajDaneDoFiltruKas(cashRegistersFromCashDocuments);
            }

            // WczytajDokumentyKasowe accumulates StanKP and StanKW. It must run before
            // WypelnijKontrolkiStanow, and WczytajDaneRaportu supplies StanPocz in between.
            if (dt.Rows.Count != 0)
                WczytajDokumentyKasowe(dt);

            WczytajDaneRaportu();
            WypelnijKontrolkiStanow();
            UstawUprawnienia();
            UstawPrzyciski();
        }

        /// <summary>
        /// Resets the labels to their empty look; the report date placeholder matches the
        /// designer's initial text.
        /// </summary>
        private void WyczyscKontrolki()
        {
            clvKP.Items.Clear();
            clvKW.Items.Clear();
            edNrRaportu.Text = "";
            edStatus.Text = "brak";
            edStatus.ForeColor = Color.Maroon;

            edStanKasy.Clear();
            edStanKasyPocz.Clear();

            edStanKP.Text = "";
            edStanKW.Text = "";
            edNrKasy.Text = "";
            edBilans.Text = "";
            edDataOtwarcia.Text = "____-__-__";    
        }

        /// <summary>
        /// Expects AktualnyRaport to be non-null. In station mode with a cash selected, it reloads
        /// the internal report: the open one while the main report is open, otherwise the one
        /// belonging to this main report. It then refreshes the tab caption.
        /// </summary>
        private void WczytajDaneRaportu()
        {
            if (CLListaFilii.ZwrocSlownikIdFilia(false)[CLOgolne.AktualnieWybranaFilia].KasyStanowiskowe && AktualnieWybranaKasa != null)
            {

                if (AktualnyRaport.Stan == 'O')
                {
                    AktualnyRaportWew = ClRaportKasowyWew.ZwrocOtwartyRaportWew(AktualnieWybranaKasa.KasaWew_id);
                }
                else
                {
                    AktualnyRaportWew = ClRaportKasowyWew.ZwrocRaportWew(AktualnieWybranaKasa.KasaWew_id, AktualnyRaport.Rap_id);
                }

                CLUzytkownik uzytkownik = null;
                if (AktualnyRaportWew != null)
                {
                    uzytkownik = CLUzytkownik.ZwrocUzytkownika(AktualnyRaportWew.Uzyt_id);
                }

                // The main tab keeps its fixed caption; only station cash tabs show the report
                // user's name and login icon.
                if (tcDostepneKasy.SelectedTab != pageGlowna)
                {
                    if (uzytkownik != null)
                    {
                        tcDostepneKasy.SelectedTab.ImageIndex = uzytkownik.Zalogowany ? 1 : 0;
                        tcDostepneKasy.SelectedTab.Text = AktualnieWybranaKasa.Nazwa + $" ({uzytkownik.NazwiskoImie})";
                    }
                    else
                    {
                        tcDostepneKasy.SelectedTab.Text = AktualnieWybranaKasa.Nazwa;
                    }
                }
            }

            edDataOtwarcia.Text = AktualnyRaport.DataOtwarcia.ToShortDateString();
            edDataZamkniecia.Text = AktualnyRaport.DataZamkniecia.ToShortDateString();
            edNrRaportu.Text = AktualnyRaport.Numer;
            // Starting balance defaults to the main report's opening amount. A station view with
            // an internal report uses that report's opening value instead.
            StanPocz = AktualnyRaport.KwotaOtwarcia;

            if (KasaPodglad_id != 0 && AktualnyRaportWew != null)
            {
                StanPocz = AktualnyRaportWew.Wart_otwarcia;
            }

            char Stan = AktualnyRaport.Stan;
            // The closing-date panel is shown only for a report that is not open.
            if (Stan == 'O')
            {
                edStatus.Text = "OTWARTY";
                edStatus.ForeColor = Color.Green;
                pRapZamk.Visible = false;
            }
            else
            {
                edStatus.Text = "ZAMKNIĘTY";
                edStatus.ForeColor = Color.Maroon;
                pRapZamk.Visible = true;
            }
        }

        /// <summary>
        /// Sorts rows by Rodzaj: 'P' into the KP list, 'W' into the KW list. Only documents with
        /// Status 'W' add to the totals. For example, KP rows of 100 (status 'W') and 50 (status
        /// 'S') give StanKP = 100, and the 50 row is greyed.
        /// </summary>
        private void WczytajDokumentyKasowe(DataTable dt)
        {
            ContainerListViewItem item = new ContainerListViewItem();
            // BeginUpdate/EndUpdate batch the inserts so the lists redraw once after the loop.
            clvKP.BeginUpdate();
            clvKW.BeginUpdate();

            string rozliczenieZbiorcze = Teksty.ZwrocTekst(2118);
            foreach (DataRow dr in dt.Rows)
            {
                CLDokumentKasowy dok = new CLDokumentKasowy(dr);

                switch (dok.Rodzaj)
                {
                    case 'P':
                        item = clvKP.Items.Add(dok.Numer);
                        item.Id = dok.Dok_id;
                        item.Tag = dok;
                        if (dok.Status == 'W')
                            StanKP += dok.Wartosc;
                        break;

                    case 'W':
                        item = clvKW.Items.Add(dok.Numer);
                        item.Id = dok.Dok_id;
                        item.Tag = dok;
                        if (dok.Status == 'W')
                            StanKW += dok.Wartosc;
                        break;
                }
                                               
                // Subitems are filled by KasaColumnOrder index; index 0 is the item text set by
                // Items.Add.
                item.SubItems[(int)KasaColumnOrder.DATA_WYST].Text = dok.DataWystawienia.ToShortDateString();
                item.SubItems[(int)KasaColumnOrder.KONTRAHENT].Text = dok.Skrot_Kontrahenta;

                // Collective settlements show the shared text from Teksty instead of the
                // document's own description.
                item.SubItems[(int)KasaColumnOrder.ZA_CO].Text = dok.RozliczenieZbiorcze ? rozliczenieZbiorcze : dok.Opis;
                item.SubItems[(int)KasaColumnOrder.KWOTA].Text = dok.Wartosc.ToString("### ### ##0.00");
                item.SubItems[(int)KasaColumnOrder.WYSTAWIL].Text = dok.Uzyt;
                // The cash name comes from the "nazwa" column of the query result, not from the
                // document object.
                item.SubItems[(int)KasaColumnOrder.KASA].Text = dr["nazwa"].ToString();
                item.SubItems[(int)KasaColumnOrder.UWAGI].Text = dok.Uwagi;
                
                if (dok.Status == 'S')
                {
                    item.BackColor = Color.LightGray;
                    item.ForeColor = Color.Gray;
                }
            } 
            clvKP.EndUpdate();
            clvKW.EndUpdate();
        }

        /// <summary>
        /// Replaces the cash filter items; DisplayMember "Name" is the CashRegister property shown,
        /// and the checked items are cast back to CashRegister in WczytajDane.
        /// </summary>
        private void WczytajDaneDoFiltruKas(CashRegister[] cashRegisters)
        {
            nrKasyCb.BeginUpdate();
            nrKasyCb.Items.Clear();
            nrKasyCb.DisplayMember = "Name";
            nrKasyCb.ValueSeparator = ", ";
            nrKasyCb.Items.AddRange(cashRegisters.ToArray());
            nrKasyCb.EndUpdate();


        }

        /// <summary>
        /// Replaces the issuer filter items, shown by SurnameAndName and read back as User in
        /// WczytajDane.
        /// </summary>
        private void WczytajDaneDoFiltruWystawil(User[] users)
        {
            wystawilCb.BeginUpdate();
            wystawilCb.Items.Clear();
            wystawilCb.DisplayMember = "SurnameAndName";
            wystawilCb.ValueSeparator = ", ";
            wystawilCb.Items.AddRange(users.ToArray());
            wystawilCb.EndUpdate();

        }

        /// <summary>
        /// Combines the totals. Example: StanPocz 500, StanKP 300, StanKW 120 give bilans 180 and
        /// StanKasy 680. The format groups digits with literal spaces and uses the culture's
        /// decimal separator, so 1234567.5 prints as "1 234 567" plus the separator and "50".
        /// </summary>
        private void WypelnijKontrolkiStanow()
        {
            decimal bilans = StanKP - StanKW;

            StanKasy = StanPocz + bilans;
            edStanKasy.Text = StanKasy.ToString("### ### ##0.00");
            edStanKasyPocz.Text = StanPocz.ToString("### ### ##0.00");
            edStanKP.Text = StanKP.ToString("### ### ##0.00");
            edStanKW.Text = StanKW.ToString("### ### ##0.00");
            edBilans.Text = bilans.ToString("### ### ##0.00"); 
        }

        /// <summary>
        /// With no open report, the user may first create one. If the Nowy raport flow exits early,
        /// AktualnyRaport is still null and nothing is added. The current StanKasy is
        /// passed so the document form can check the cash on hand.
        /// </summary>
        private void btDodajKP_Click(object sender, EventArgs e)
        {

            if (AktualnyRaport == null)
            {
                if (Teksty.Pytanie(582) == DialogResult.Yes)
                    btNowyRaport_Click(null, null);
                else
                    return;
                if (AktualnyRaport == null) return;
            }

            if (CLListaFilii.ZwrocSlownikIdFilia(false)[CLOgolne.AktualnieWybranaFilia].KasyStanowiskowe)
            {
                if (AktualnieWybranaKasa == null)
                {
                    AktualnieWybranaKasa = CLKasaWew.ZwrocKaseDlaPC(CLOgolne.KasaPCID);
                    if (AktualnieWybranaKasa == null) return;
                }
                if (AktualnyRaportWew == null)
                {
                    AktualnyRaportWew = ClRaportKasowyWew.OtworzNowyRaportKasowy(0, CLUzytkownik.Uzytkownik.Uzyt_id, AktualnieWybranaKasa.KasaWew_id, AktualnyRaport.Rap_id);
                }
            }
            FmDokumentKasowy fmDokKas = new FmDokumentKasowy('P', AktualnyRaport, AktualnyRaportWew, nrKasy, CLUzytkownik.Uzytkownik.Uzyt_id, StanKasy, AktualnieWybranaKasa);
            if (fmDokKas.ShowDialog() == DialogResult.OK)
                WczytajDane();
            fmDokKas.Dispose();
            UstawPrzyciski();
        }

        /// <summary>
        /// Mirrors btDodajKP_Click for a payout ('W'). In station mode it first ensures this PC's
        /// cash and an internal report exist, opening one with previous id 0 if needed.
        /// </summary>
        private void btDodajKW_Click(object sender, EventArgs e)
        {

            if (AktualnyRaport == null)
            {
                if (Teksty.Pytanie(582) == DialogResult.Yes)
                    btNowyRaport_Click(null, null);
                else
                    return;
                if (AktualnyRaport == null) return;
            }

            if (CLListaFilii.ZwrocSlownikIdFilia(false)[CLOgolne.AktualnieWybranaFilia].KasyStanowiskowe)
            {
                if (AktualnieWybranaKasa == null)
                {
                    AktualnieWybranaKasa = CLKasaWew.ZwrocKaseDlaPC(CLOgolne.KasaPCID);
                    if (AktualnieWybranaKasa == null) return;
                }
                if (AktualnyRaportWew == null)
                {
                    AktualnyRaportWew = ClRaportKasowyWew.OtworzNowyRaportKasowy(0, CLUzytkownik.Uzytkownik.Uzyt_id, AktualnieWybranaKasa.KasaWew_id, AktualnyRaport.Rap_id);
                }
            }
            FmDokumentKasowy fmDokKas = new FmDokumentKasowy('W', AktualnyRaport, AktualnyRaportWew, nrKasy, CLUzytkownik.Uzytkownik.Uzyt_id, StanKasy, AktualnieWybranaKasa);
            if (fmDokKas.ShowDialog() == DialogResult.OK)
                WczytajDane();
            fmDokKas.Dispose();
            UstawPrzyciski();
        }

        /// <summary>
        /// Tworzy nowy raport kasowy
        /// </summary>
        private void btNowyRaport_Click(object sender, EventArgs e)
        {
            // An open report must be closed before a new one is started. If the close action is
            // disabled, the prompt is skipped and ZwrocOtwartyLubNowy receives the still-open
            // report's cash.
            CLRaportKasowy ARK = CLRaportKasowy.ZwrocOtwarty(nrKasy);
            if (ARK != null && anRaportZamkniecie.Enabled)
            {
                if (Teksty.Pytanie(583) == DialogResult.Yes)
                    ARK.Zamknij();
                else
                    return;
            }
            AktualnyRaport = CLRaportKasowy.ZwrocOtwartyLubNowy(nrKasy);
            if (CLListaFilii.ZwrocSlownikIdFilia(false)[CLOgolne.AktualnieWybranaFilia].KasyStanowiskowe)
            {
                AktualnieWybranaKasa = CLKasaWew.ZwrocKaseDlaPC(CLOgolne.KasaPCID);
                // Without a cash for this PC the method returns before the tabs and data are
                // rebuilt, though AktualnyRaport has already been replaced.
                if (AktualnieWybranaKasa == null) return;
                ClRaportKasowyWew ARKW = ClRaportKasowyWew.ZwrocOtwartyRaportWew(AktualnieWybranaKasa.KasaWew_id);
                if (ARKW == null)
                {
                    ARKW = ClRaportKasowyWew.OtworzNowyRaportKasowy(0, CLUzytkownik.Uzytkownik.Uzyt_id, AktualnieWybranaKasa.KasaWew_id, AktualnyRaport.Rap_id);
                }
                AktualnyRaportWew = ARKW;
            }
            WypelnijDostepneKasy();
            WczytajDane();
            UstawPrzyciski();
        }

        /// <summary>
        /// Opens the document as editable only in a writable view of an open report (see
        /// UstawPrzyciski) and with the edit right. Otherwise it is view-only. The list is
        /// reloaded regardless of the dialog result.
        /// </summary>
        private void btEdytujKP_Click(object sender, EventArgs e)
        {
            if (!anDokumentEdytuj.Enabled && !anDokumentPodglad.Enabled) return;

            if (clvKP.SelectedItems.Count != 0)
            {
                FmDokumentKasowy fmDokKas = new FmDokumentKasowy((CLDokumentKasowy)clvKP.SelectedItems[0].Tag, otwartyRaport && anDokumentEdytuj.Enabled, this.StanKasy, AktualnieWybranaKasa);
                fmDokKas.ShowDialog();
                fmDokKas.Dispose();
                WczytajDane();
            }
            UstawPrzyciski();
        }

        /// <summary>
        /// Mirrors btEdytujKP_Click for the KW list.
        /// </summary>
        private void btEdytujKW_Click(object sender, EventArgs e)
        {
            if (!anDokumentEdytuj.Enabled && !anDokumentPodglad.Enabled) return;

            if (clvKW.SelectedItems.Count != 0)
            {
                FmDokumentKasowy fmDokKas = new FmDokumentKasowy((CLDokumentKasowy)clvKW.SelectedItems[0].Tag, otwartyRaport && anDokumentEdytuj.Enabled, this.StanKasy, AktualnieWybranaKasa);
                fmDokKas.ShowDialog();
                fmDokKas.Dispose();
                WczytajDane();
            }
            UstawPrzyciski();
        }

        private void btZamknijRaport_Click(object sender, EventArgs e)
        {
            if (AktualnyRaport == null)
                Teksty.Informacja(584);
            else
            {
                if (Teksty.Pytanie("Czy napewno chcesz zamknąć raport kasowy ?") != DialogResult.Yes) return;
                // Printing is offered while AktualnyRaport still refers to the closed report.
                // Clearing it afterwards makes WczytajDane show the empty state.
                if (AktualnyRaport.Zamknij())
                {
                    btDrukujRaport_Click(null, null);
                    AktualnyRaport = null;
                }
                WczytajDane();
            }
            UstawPrzyciski();
        }

        /// <summary>
        /// Returns to the cash's open report, offering to create one when none is open.
        /// </summary>
        private void btOtwartyRap_Click(object sender, EventArgs e)
        {
            AktualnyRaport = CLRaportKasowy.ZwrocOtwarty(nrKasy);
            if (AktualnyRaport == null)
            {
                if (Teksty.Pytanie(585) == DialogResult.Yes)
                    btNowyRaport_Click(null, null);
            }
            else
            {
                WczytajDane();
            }
            UstawPrzyciski();
        }

        /// <summary>
        /// The confirmation text from Teksty gets "KP " plus the document number in place of {0}.
        /// The reason dialog then follows. Cancelling it returns before the reload, and the reason
        /// is appended to Uwagi before Usun is called.
        /// </summary>
        private void btUsunKP_Click(object sender, EventArgs e)
        {
            if (clvKP.SelectedItems.Count != 0)
            {
                if (Teksty.Pytanie(Teksty.ZwrocTekst(586).Replace("{0}", "KP " + clvKP.SelectedItems[0].Text)) == DialogResult.Yes)
                {
                    CLDokumentKasowy KD = clvKP.SelectedItems[0].Tag as CLDokumentKasowy;
                    var frm = new SelroTro.FormatkiOgolne.FmPowodUsuniecia(6);
                    if (frm.ShowDialog() != DialogResult.OK) return;

                    KD.Uwagi += " " + frm.ZwrocPowodUsuniecia();
                    KD.Usun();
                }
            }
            WczytajDane();
            UstawPrzyciski();
        }

        /// <summary>
        /// Same flow as btUsunKP_Click for the KW list.
        /// </summary>
        private void btUsunKW_Click(object sender, EventArgs e)
        {
            if (clvKW.SelectedItems.Count != 0)
            {
                if (Teksty.Pytanie(Teksty.ZwrocTekst(586).Replace("{0}", "KW " + clvKW.SelectedItems[0].Text)) == DialogResult.Yes)
                {
                    CLDokumentKasowy KD = clvKW.SelectedItems[0].Tag as CLDokumentKasowy;
                    var frm = new SelroTro.FormatkiOgolne.FmPowodUsuniecia(6);
                    if (frm.ShowDialog() != DialogResult.OK) return;
                    KD.Uwagi += " " + frm.ZwrocPowodUsuniecia();
                    KD.Usun();
                }
            }
            WczytajDane();
            UstawPrzyciski();
        }

        /// <summary>
        /// The add shortcuts fire only when the matching button is enabled, so they follow the
        /// rules in UstawPrzyciski. e.Control also matches Ctrl+Shift. The reload needs Ctrl alone,
        /// because Modifiers must equal Control exactly.
        /// </summary>
        private void FmKasa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.W && e.Control && btDodajKW.Enabled)
                btDodajKW_Click(null, null);
            if (e.KeyCode == Keys.P && e.Control && btDodajKP.Enabled)
                btDodajKP_Click(null, null);
            if (e.KeyCode == Keys.Escape)
                btZamknij_Click(null, null);
            if (e.KeyCode == Keys.R && e.Modifiers == Keys.Control)
                WczytajDane();
        }

        /// <summary>
        /// Double-click and the keys below go through the buttons' Enabled state, so list shortcuts
        /// keep the same rights as the toolbar.
        /// </summary>
        private void clvKP_DoubleClick(object sender, EventArgs e)
        {
            if (btEdytujKP.Enabled)
                btEdytujKP_Click(null, null);
        }

        private void clvKW_DoubleClick(object sender, EventArgs e)
        {
            if (btEdytujKW.Enabled)
                btEdytujKW_Click(null, null);
        }

        private void clvKP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && btEdytujKP.Enabled)
                btEdytujKP_Click(null, null);
            if (e.KeyCode == Keys.Delete && btUsunKP.Enabled)
                btUsunKP_Click(null, null);
        }

        private void clvKW_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && btEdytujKW.Enabled)
                btEdytujKW_Click(null, null);
            if (e.KeyCode == Keys.Delete && btUsunKW.Enabled)
                btUsunKW_Click(null, null);
        }

        private void btZamknij_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Replaces AktualnyRaport with the report picked in the list. An open report reloads
        /// through the tab handler. A closed one is loaded first and then passed through the
        /// handler, which loads again with the view state of the current tab.
        /// </summary>
        private void btRaportKasowe_Click(object sender, EventArgs e)
        {
            FmRaportyKasowe fmRapKas = new FmRaportyKasowe(nrKasy);
            if (fmRapKas.ShowDialog() != DialogResult.OK)
                return;

            AktualnyRaport = fmRapKas.ZwrocWybranyRaportKasowy();
            if (AktualnyRaport.Stan == 'O')
            {
                tcDostepneKasy_SelectedIndexChanged(null, null);
            }
            else
            {
                WczytajDane();
                tcDostepneKasy_SelectedIndexChanged(null, null);
            }
            UstawPrzyciski();


        }

        private void btDrukKP_Click(object sender, EventArgs e)
        {
            drukujKp(false);
        }

        private void btDrukKW_Click(object sender, EventArgs e)
        {
            drukujKw(false);
        }

        /// <summary>
        /// The local nrKasy hides the field. Without a report the export gets rap_id 0, an empty
        /// number and the branch's cash id; otherwise it uses the report's own id, number and cash.
        /// </summary>
        private void btEksport_Click(object sender, EventArgs e)
        {
            int rap_id = 0;
            int nrKasy = CLListaFilii.ZwrocSlownikIdFilia(false)[CLOgolne.AktualnieWybranaFilia].Kasa_id;
            string numerRaportu = "";
            if (AktualnyRaport != null)
            {
                rap_id = AktualnyRaport.Rap_id;
                nrKasy = AktualnyRaport.NrKasy;
                numerRaportu = AktualnyRaport.Numer;
            }

            FmEksportPyt fmEksportPyt = new FmEksportPyt(rap_id, numerRaportu, nrKasy);
            fmEksportPyt.ShowDialog();
            UstawPrzyciski();
        }

        #region Przyciski & Klawisze

        /// <summary>
        /// Derives every button state. Edit and view need a selection and either right. Delete
        /// needs a document with Status 'W', a writable view and the right. Print needs Status 'W'
        /// or 'P'. Add needs the right and a writable view.
        /// </summary>
        private void UstawPrzyciski()
        {
            ContainerListViewItem itemKP = null;
            CLDokumentKasowy dokKP = null;
            if (clvKP.SelectedItems.Count > 0)
            {
                itemKP = clvKP.SelectedItems[0];
                dokKP = itemKP.Tag as CLDokumentKasowy;
            }

            ContainerListViewItem itemKW = null;
            CLDokumentKasowy dokKW = null;
            if (clvKW.SelectedItems.Count > 0)
            {
                itemKW = clvKW.SelectedItems[0];
                dokKW = itemKW.Tag as CLDokumentKasowy;
            }

            // Writable starts from edycja, is replaced by the report state when a report exists,
            // and is then forced false in three cases: the main tab in station mode, the card tab,
            // or a station cash that belongs to another PC.
            otwartyRaport = this.edycja;
            if (AktualnyRaport != null)
                otwartyRaport = AktualnyRaport.Stan == 'O';

            if ((tcDostepneKasy.SelectedTab == pageGlowna && CLListaFilii.ZwrocSlownikIdFilia(false)[CLOgolne.AktualnieWybranaFilia].KasyStanowiskowe) || 
                (tcDostepneKasy.SelectedTab == pageKasaPolcard) ||
                ( CLListaFilii.ZwrocSlownikIdFilia(false)[CLOgolne.AktualnieWybranaFilia].KasyStanowiskowe && AktualnieWybranaKasa != null && AktualnieWybranaKasa.KasaPCID != CLOgolne.KasaPCID))
                otwartyRaport = false;

            //Cały raport kasowy

            if (AktualnyRaport != null)
            
                anRaportZamkniecie.Enabled = AktualnyRaport.Stan == 'O';
            
            //Edycja
            btEdytujKP.Enabled = false;
            // Whether the dialog opens editable or read-only is decided in the edit handlers from
            // otwartyRaport.
            if (itemKP != null)
                if (anDokumentEdytuj.Enabled || anDokumentPodglad.Enabled)
                    btEdytujKP.Enabled = true;

            btEdytujKW.Enabled = false;
            if (itemKW != null)
                if (anDokumentEdytuj.Enabled || anDokumentPodglad.Enabled)
                    btEdytujKW.Enabled = true;

            //Usuwanie
            btUsunKP.Enabled = false;
            // dokKP is read only when an item is selected, because the && chain stops at itemKP !=
            // null.
            if (itemKP != null && dokKP.Status == 'W' && otwartyRaport && anDokumentUsun.Enabled)
                btUsunKP.Enabled = true;

            btUsunKW.Enabled = false;
            if (itemKW != null && dokKW.Status == 'W' && otwartyRaport && anDokumentUsun.Enabled)
                btUsunKW.Enabled = true;

            btDrukKP.Enabled = false;
            if (itemKP != null)
            {
                if (dokKP.Status == 'W' || dokKP.Status == 'P')
                    btDrukKP.Enabled = true;
            }

            //btDrukKW

            btDrukKW.Enabled = false;
            if (itemKW != null)
            {
                if (dokKW.Status == 'W' || dokKW.Status == 'P')

                    btDrukKW.Enabled = true;
            }

            //Dodawanie
            btDodajKP.Enabled = false;
            if (anDokumentDodaj.Enabled && otwartyRaport)
                btDodajKP.Enabled = true;

            btDodajKW.Enabled = false;
            if (anDokumentDodaj.Enabled && otwartyRaport)
                btDodajKW.Enabled = true;

            btDrukujRaport.Enabled = false;
            // Report printing is offered only for a report in state 'Z'.
            if (AktualnyRaport != null && AktualnyRaport.Stan == 'Z')
                btDrukujRaport.Enabled = true;

            //Przesunięcie kasowe
            btPrzesuniecieKasowe.Visible = CLListaFilii.ZwrocSlownikIdFilia(false)[CLOgolne.AktualnieWybranaFilia].KasyStanowiskowe;
            // The transfer button is visible only in station mode and enabled on any tab except
            // the main one.
            btPrzesuniecieKasowe.Enabled = anDokumentPrzesuniecia.Enabled && tcDostepneKasy.SelectedTab != pageGlowna;

            // The PDF buttons follow the print buttons' rules.
            tsbKPPdf.Enabled = btDrukKP.Enabled;
            tsbKWpdf.Enabled = btDrukKW.Enabled;
        }

        /// <summary>
        /// Selection changes refresh the buttons so edit, delete and print follow the selected
        /// document.
        /// </summary>
        private void clvKP_SelectedItemsChanged(object sender, EventArgs e)
        {
            UstawPrzyciski();
        }

        private void clvKW_SelectedItemsChanged(object sender, EventArgs e)
        {
            UstawPrzyciski();
        }

        #endregion

        /// <summary>
        /// Prints the current report after confirmation. btZamknijRaport_Click calls this right
        /// after a successful close.
        /// </summary>
        private void btDrukujRaport_Click(object sender, EventArgs e)
        {
            if (AktualnyRaport == null)
                return;

            if (Teksty.Pytanie("Czy wydrukować raport kasowy ?") == DialogResult.Yes)
                AktualnyRaport.Wydrukuj();
        }

        /// <summary>
        /// Moves the single split panel into the selected tab and sets the view ids used by
        /// WczytajDane. The main tab uses 0/0 and the card tab uses -1/-1. Both show the cash
        /// column. A station tab uses that cash's id and its internal report for the current main
        /// report, or 0 when there is none.
        /// </summary>
        private void tcDostepneKasy_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tcDostepneKasy.SelectedTab == null) return;

            panelKasa.Parent = tcDostepneKasy.SelectedTab;

            if (tcDostepneKasy.SelectedTab == pageGlowna)
            {
                AktualnieWybranaKasa = null;
                AktualnyRaportWew = null;
                KasaPodglad_id = 0;
                Raport_podglad_id = 0;
                clvKP.Columns[(int)KasaColumnOrder.KASA].Visible = true;
                clvKW.Columns[(int)KasaColumnOrder.KASA].Visible = true;
            }
            else if (tcDostepneKasy.SelectedTab == pageKasaPolcard)
            {
                AktualnieWybranaKasa = null;
                AktualnyRaportWew = null;
                KasaPodglad_id = -1;
                Raport_podglad_id = -1;
                clvKP.Columns[(int)KasaColumnOrder.KASA].Visible = true;
                clvKW.Columns[(int)KasaColumnOrder.KASA].Visible = true;
            }
            else
            {
                AktualnieWybranaKasa = (CLKasaWew)tcDostepneKasy.SelectedTab.Tag;

                KasaPodglad_id = AktualnieWybranaKasa.KasaWew_id;
                AktualnyRaportWew = ClRaportKasowyWew.ZwrocRaportWew(KasaPodglad_id, AktualnyRaport == null ? 0 : AktualnyRaport.Rap_id);
                Raport_podglad_id = AktualnyRaportWew == null ? 0 : AktualnyRaportWew.Rapwew_id;

                clvKP.Columns[(int)KasaColumnOrder.KASA].Visible = false;
                clvKW.Columns[(int)KasaColumnOrder.KASA].Visible = false;
            }

            edycja = false;

            // After the branch above, this is true exactly on a station cash tab or when the
            // branch has no station cashes; UstawPrzyciski still checks whose PC owns the cash.
            if ((AktualnieWybranaKasa != null && KasaPodglad_id == AktualnieWybranaKasa.KasaWew_id)
                || !CLListaFilii.ZwrocSlownikIdFilia(false)[CLOgolne.AktualnieWybranaFilia].KasyStanowiskowe)
            {
                edycja = true;
            }

            WczytajDane();
            UstawPrzyciski();
        }

        /// <summary>
        /// The transfer amount comes from the dialog. It is checked against the current cash and
        /// internal report before ZWKasa creates the document, which goes from this internal report
        /// to the chosen target report.
        /// </summary>
        private void btPrzesuniecieKasowe_Click(object sender, EventArgs e)
        {
            FmPrzesuniecieKasowe fmPk = new FmPrzesuniecieKasowe(AktualnieWybranaKasa);
            if (fmPk.ShowDialog() != DialogResult.OK) return;

            if (AktualnyRaportWew == null)
            {
                Teksty.Informacja("Na wybranej kasie nie ma aktualnego raportu kasowego !");
                return;
            }

            if (!SprawdzCzyMoznaWyplacicZKasyPrzesuniecie(AktualnieWybranaKasa.KasaWew_id, AktualnyRaportWew.Rapwew_id, fmPk.Wartosc))
                return;

            new ZWKasa().StworzDokumentPrzesunieciaKasowego(AktualnyRaport.Rap_id, CLUzytkownik.Uzytkownik.Uzyt_id, CLOgolne.AktualnieWybranaFilia, AktualnyRaportWew.Rapwew_id, fmPk.RapWewDocelowy_id, fmPk.Opis, fmPk.Wartosc);
            WczytajDane();
        }

        /// <summary>
        /// Asks CLKasa whether a payout of this amount keeps the branch cash non-negative. On
        /// refusal it shows the returned message as an error and returns false.
        /// </summary>
        public bool SprawdzCzyMoznaWyplacicZKasy(decimal doWyplaty)
        {
            CLKasaKomunikat k = CLKasa.SprawdzCzyKwNieSpowodujeStanuUjemnegoKasy(CLOgolne.AktualnieWybranaFilia, doWyplaty);
            if (k.Status)
                return true;

            CLKomunikaty kom = new CLKomunikaty();
            kom.Blad(k.Komunikat);
            return false;
        }
        
        /// <summary>
        /// Same as SprawdzCzyMoznaWyplacicZKasy but scoped to one cash and internal report, as used
        /// by the transfer.
        /// </summary>
        public bool SprawdzCzyMoznaWyplacicZKasyPrzesuniecie(int kasaId, int raportId, decimal doWyplaty)
        {
            CLKasaKomunikat k = CLKasa.SprawdzCzyKwNieSpowodujeStanuUjemnegoKasyPrzesuniecie(CLOgolne.AktualnieWybranaFilia, kasaId, raportId, doWyplaty);
            if (k.Status)
                return true;

            CLKomunikaty kom = new CLKomunikaty();
            kom.Blad(k.Komunikat);
            return false;
        }

        /// <summary>
        /// Reloads on every activation, so changes made in other windows appear. The default
        /// argument also rebuilds the filter lists, which drops their checks.
        /// </summary>
        private void FmKasa_Activated(object sender, EventArgs e)
        {
            WczytajDane();
        }

        /// <summary>
        /// The close requested during construction in UstawAktualneDaneRaportow is carried out once
        /// the window is shown.
        /// </summary>
        private void FmKasa_Shown(object sender, EventArgs e)
        {
            if (zamknij)
                Close();
        }

        private void tsbKPPdf_Click(object sender, EventArgs e)
        {
            this.drukujKp(true);
        }

        /// <summary>
        /// Prints or exports to PDF the selected KP document after confirmation; a false result
        /// from Drukuj shows error text 594.
        /// </summary>
        private void drukujKp(bool pdf = false)
        {
            if (this.clvKP.SelectedItems.Count == 0) return;

            CLDokumentKasowy dok = (CLDokumentKasowy)this.clvKP.SelectedItems[0].Tag;
            if (Teksty.Pytanie(Teksty.ZwrocTekst(698) + dok.Numer) != DialogResult.Yes) return;
            if (!dok.Drukuj(pdf))
                Teksty.Blad(594);
            UstawPrzyciski();
        }

        private void drukujKw(bool pdf = false)
        {
            if (this.clvKW.SelectedItems.Count == 0) return;

            CLDokumentKasowy dok = (CLDokumentKasowy)this.clvKW.SelectedItems[0].Tag;
            if (Teksty.Pytanie(Teksty.ZwrocTekst(698) + dok.Numer) != DialogResult.Yes) return;
            if (!dok.Drukuj(pdf))
                Teksty.Blad(594);
            UstawPrzyciski();
        }

        private void tsbKWpdf_Click(object sender, EventArgs e)
        {
            this.drukujKw(true);
        }

        /// <summary>
        /// Needs both the main and the internal report. The header takes dates and balances from
        /// the internal report and the number from the main report. Bilans is taken from the totals
        /// of the last load. The progress window is closed before the modal preview, and again in
        /// finally.
        /// </summary>
        private void btnDrukujRaportKasowy_Click(object sender, EventArgs e)
        {
            if (AktualnyRaport == null || AktualnyRaportWew == null)
                return;

            var progress = new FmProgressMaly();
            try
            {
                progress.Pokaz();

                var raportKasowyDokumentyKasowe = ZwrocDokumentyRaportuKasowego();
                var nazwaKasyFilialnej = AktualnieWybranaKasa.Nazwa;

                RaportKasowyNaglowek raportKasowyNaglowek = new RaportKasowyNaglowek()
                {
                    DataOd = AktualnyRaportWew.DataOtwarcia,
                    DataDo = AktualnyRaportWew.DataZamkniecia,
                    Numer = AktualnyRaport.Numer,
                    StanPoczatkowy = AktualnyRaportWew.Wart_otwarcia,
                    StanKoncowy = AktualnyRaportWew.Wart_zamkniecia,
                    Bilans = StanKP - StanKW,
                    RaportSporzadzil = CLUzytkownik.Uzytkownik.NazwiskoImie,
                    NazwaKasy = nazwaKasyFilialnej,
                };
                progress.Zamknij();
                var fmRaportKasowyPodglad = new FmRaportKasowyPodglad(raportKasowyDokumentyKasowe, raportKasowyNaglowek);
                fmRaportKasowyPodglad.ShowDialog();
            }
            finally
            {
                progress.Zamknij();
            }
        }
        
        /// <summary>
        /// Lists KW documents first and then KP, numbering Lp across both. For example, 2 KW and 3
        /// KP give Lp 1–2 for KW and 3–5 for KP. KW amounts go to WartoscMa and KP amounts to
        /// WartoscWn.
        /// </summary>
        private List<RaportKasowyDokumentyKasowe> ZwrocDokumentyRaportuKasowego()
        {
            var aktywneDokumentyKasoweKw = CLDokumentKasowy.ZwrocAktywneDokumentyKasowe(clvKW, false);
            var aktywneDokumentyKasoweKp = CLDokumentKasowy.ZwrocAktywneDokumentyKasowe(clvKP, false);
            var raportKasowyDokumentyKasowe = new List<RaportKasowyDokumentyKasowe>();
            var lp = 1;
            foreach (var aktywnyDokumentKasowyKw in aktywneDokumentyKasoweKw)
            {
                raportKasowyDokumentyKasowe.Add(new RaportKasowyDokumentyKasowe()
                {
                    Lp = lp,
                    Numer = aktywnyDokumentKasowyKw.Numer,
                    Data = aktywnyDokumentKasowyKw.DataWystawienia,
                    SkrotKontrahenta = aktywnyDokumentKasowyKw.Skrot_Kontrahenta,
                    Tytulem = aktywnyDokumentKasowyKw.Opis,
                    WartoscMa = aktywnyDokumentKasowyKw.Wartosc
                });
                lp++;
            }
            foreach (var aktywnyDokumentKasowyKp in aktywneDokumentyKasoweKp)
            {
                raportKasowyDokumentyKasowe.Add(new RaportKasowyDokumentyKasowe()
                {
                    Lp = lp,
                    Numer = aktywnyDokumentKasowyKp.Numer,
                    Data = aktywnyDokumentKasowyKp.DataWystawienia,
                    SkrotKontrahenta = aktywnyDokumentKasowyKp.Skrot_Kontrahenta,
                    Tytulem = aktywnyDokumentKasowyKp.Opis,
                    WartoscWn = aktywnyDokumentKasowyKp.Wartosc
                });

                lp++;
            }

            return raportKasowyDokumentyKasowe;
        }

        /// <summary>
        /// Saves each list's column setup, which UstawKolumny in the constructor applies.
        /// </summary>
        private void FmKasa_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.clvKP.ZapiszKonfigKolumn();
            this.clvKW.ZapiszKonfigKolumn();

        }
        /// <summary>
        /// Reloads with the current filter checks kept, because the filter lists are not rebuilt.
        /// </summary>
        private void odswiezBt_Click(object sender, EventArgs e)
        {
            this.WczytajDane(false);
        }

        /// <summary>
        /// Subitem and column indices shared by StworzTabele, WczytajDokumentyKasowe and the tab
        /// handler. The order must match the order in which columns are added.
        /// </summary>
        private enum KasaColumnOrder
        {
            NUMER_DOK = 0,
            DATA_WYST = 1,
            KONTRAHENT = 2,
            ZA_CO = 3,
            KWOTA = 4,
            WYSTAWIL = 5,
            KASA = 6,
            UWAGI = 7,
        }
    }
}
