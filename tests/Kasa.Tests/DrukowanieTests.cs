/*
 * Printing tests for cash documents and reports. They cover printing to a printer and a failure
 * with no printer, saving KP and KW as one-page PDF files through the save dialog, and previewing
 * a closed report and a workstation-till report. A ReportViewer binding check ends the file. Each
 * instance has its own temporary folder for saved files, and the preview helpers read report data
 * sets from the grid controls the viewer holds under each data set name.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using PdfSharp.Pdf.IO;
using SelroTro.Komponenty.TreeList;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using Xunit;
using static Kasa.Tests.Pomocnik;

namespace Kasa.Tests
{
    public class DrukowanieTests : TestKasy
    {
        /// <summary>
        /// The unique name keeps parallel or repeated runs from counting each other's files.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "kasa-pdf-" + Guid.NewGuid().ToString("N"));

        public DrukowanieTests()
        {
            Directory.CreateDirectory(folder);
        }

        /// <summary>
        /// The open report gets KP 300 and KW 120 and 30, so its balance is 300 - 150 = 150 and its
        /// preview has three document rows.
        /// </summary>
        private void NowyRaportZDokumentami()
        {
            Otworz();
            Klik(fm, "btNowyRaport");
            int rap_id = CLRaportKasowy.ZwrocOtwarty(1).Rap_id;
            DodajDokument(rap_id, 'P', 300m);
            DodajDokument(rap_id, 'W', 120m);
            DodajDokument(rap_id, 'W', 30m);
            Wywolaj(fm, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.R));
        }

        private void Zaznacz(string lista, int indeks)
        {
            Pole<ContainerListView>(fm, lista).Items[indeks].Selected = true;
        }

        /// <summary>
        /// Okno zapisu Mono: pole nazwy to ComboBox z proponowaną nazwą pliku.
        /// </summary>
        private Action<Form> Zapisz(string proponowana, string plik)
        {
            // The proposed name is used to find the combo box, so it doubles as a check of the
            // file name the program suggests.
            return f =>
            {
                Szukaj<ComboBox>(f, c => c.Text == proponowana).Text = Path.Combine(folder, plik);
                Przycisk(f, "Save");
            };
        }

        /// <summary>
        /// Looks the grid up by the data set name anywhere inside the viewer; index 0 throws if the
        /// data set was not bound.
        /// </summary>
        private static DataGridView Siatka(Control okno, string nazwa)
        {
            return (DataGridView)Szukaj<ReportViewer>(okno, r => true).Controls.Find(nazwa, true)[0];
        }

        private static object Komorka(DataGridView siatka, int wiersz, string kolumna)
        {
            return siatka.Rows[wiersz].Cells[kolumna].Value;
        }

        /// <summary>
        /// Drukarki Mono jak przy braku CUPS, na czas akcji.
        /// </summary>
        private static void BezDrukarki(Action akcja)
        {
            // Empties the platform's installed printer table, clears the default printer and marks
            // CUPS as missing, all through non-public static fields.
            Type uslugi = typeof(System.Drawing.Printing.PrinterSettings).Assembly.GetType("System.Drawing.Printing.PrintingServicesUnix");
            FieldInfo cups = uslugi.GetField("cups_installed", BindingFlags.Static | BindingFlags.NonPublic);
            ((Hashtable)uslugi.GetField("installed_printers", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null)).Clear();
            uslugi.GetField("default_printer", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            cups.SetValue(null, false);
            try
            {
                akcja();
            }
            finally
            {
                // Restored in finally so that a failing action does not leave later tests without
                // printing.
                cups.SetValue(null, true);
            }
        }

        [Fact]
        public void Drukuj_KPiKW_PytaIDrukujeNaDrukarce_BezDrukarkiBlad594()
        {
            NowyRaportZDokumentami();
            string wydruki = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            int przed = Directory.Exists(wydruki) ? Directory.GetFiles(wydruki, "*.pdf").Length : 0;
            Zaznacz("clvKP", 0);
            Zaznacz("clvKW", 0);
            Odpowiadaj(Tak, Tak);
            Klik(fm, "btDrukKP");
            Klik(fm, "btDrukKW");
            SprawdzOdpowiedzi();
            // The first print question is message 698 followed by the selected document number.
            Assert.Equal(new CLKomunikaty().ZwrocTekst(698) + Pole<ContainerListView>(fm, "clvKP").Items[0].Text, Komunikaty[0]);
            // Polls every 100 ms, up to 300 times (about 30 seconds), until both jobs appear as
            // new PDF files in the user's PDF folder.
            for (int i = 0; i < 300 && (!Directory.Exists(wydruki) || Directory.GetFiles(wydruki, "*.pdf").Length < przed + 2); i++)
                Thread.Sleep(100);
            Assert.Equal(przed + 2, Directory.GetFiles(wydruki, "*.pdf").Length);

            BezDrukarki(() =>
            {
                Odpowiadaj(Tak, OK);
                Klik(fm, "btDrukKP");
            });
            SprawdzOdpowiedzi();
            // With no printer the last message is 594, acknowledged by the queued OK.
            Assert.Equal(new CLKomunikaty().ZwrocTekst(594), Komunikaty.Last());
        }

        [Fact]
        public void DrukujPdf_KPiKW_ZapisujeStroneTamGdzieOknoZapisu_AnulujNicNieZapisuje()
        {
            NowyRaportZDokumentami();
            Zaznacz("clvKP", 0);
            Zaznacz("clvKW", 0);
            // The suggested file name is the document number with '/' replaced by '_', plus
            // ".pdf".
            string kp = Pole<ContainerListView>(fm, "clvKP").Items[0].Text.Replace('/', '_');
            string kw = Pole<ContainerListView>(fm, "clvKW").Items[0].Text.Replace('/', '_');
            // Answers for three exports: KP saved, KW saved, then a second KW whose save dialog is
            // cancelled.
            Odpowiadaj(Tak, Zapisz(kp + ".pdf", "kp.pdf"), Tak, Zapisz(kw + ".pdf", "kw.pdf"), Tak, f => Przycisk(f, "Cancel"));
            Klik(fm, "tsbKPPdf");
            Klik(fm, "tsbKWpdf");
            Klik(fm, "tsbKWpdf");
            SprawdzOdpowiedzi();
            Assert.Equal(3, Komunikaty.Count);
            foreach (string plik in new[] { "kp.pdf", "kw.pdf" })
                Assert.Equal(1, PdfReader.Open(Path.Combine(folder, plik), PdfDocumentOpenMode.Import).PageCount);
            // Exactly two files means the cancelled export wrote nothing.
            Assert.Equal(2, Directory.GetFiles(folder).Length);
        }

        [Fact]
        public void DrukujRaport_PoZamknieciuIZListy_PodgladZNaglowkiemIDokumentami_OtwartyNie()
        {
            NowyRaportZDokumentami();
            // Printing stays disabled while the report is open.
            Assert.False(Pole<ToolStripButton>(fm, "btDrukujRaport").Enabled);
            Action<Form> podglad = f =>
            {
                DataGridView naglowek = Siatka(f, "dsNaglowek");
                Assert.Equal("RK/1/" + rok, Komorka(naglowek, 0, "Numer"));
                // The closing state and balance are both 300 - 120 - 30 = 150.
                Assert.Equal(150m, Komorka(naglowek, 0, "StanKoncowy"));
                Assert.Equal(150m, Komorka(naglowek, 0, "Bilans"));
                Assert.Equal("Administrator", Komorka(naglowek, 0, "RaportSporzadzil"));
                DataGridView dokumenty = Siatka(f, "dsDokumenty");
                // The two KW rows come first with their amounts in WartoscMa, and the KP row is
                // last with 0 there and 300 in WartoscWn; Lp numbers the rows from 1.
                Assert.Equal(new object[] { 120m, 30m, 0m }, Enumerable.Range(0, 3).Select(i => Komorka(dokumenty, i, "WartoscMa")));
                Assert.Equal(new object[] { 1, 2, 3 }, Enumerable.Range(0, 3).Select(i => Komorka(dokumenty, i, "Lp")));
                Assert.Equal(300m, Komorka(dokumenty, 2, "WartoscWn"));
                Przycisk(f, "Zamknij");
            };
            // The preview handler runs twice: once when the report is closed and printing is
            // confirmed, and again after the closed report is picked from the list.
            Odpowiadaj(Tak, Tak, podglad);
            Klik(fm, "btZamknijRaport");
            Odpowiadaj(f => Przycisk(f, "Wybierz"), Tak, podglad);
            Klik(fm, "btRaportyKasowe");
            Assert.True(Pole<ToolStripButton>(fm, "btDrukujRaport").Enabled);
            Klik(fm, "btDrukujRaport");
            SprawdzOdpowiedzi();
        }

        [Fact]
        public void DrukujRaportKasowy_NaKasieStanowiskowej_PodgladRaportuKasy()
        {
            // Turning on workstation tills and adding till 1 for PC1 must happen before Otworz so
            // that the form opens the till's internal report.
            CLBaza.Wykonaj("UPDATE filie SET kasy_stanowiskowe = 1, nazwa = 'Sklep Centrum'");
            CLBaza.Wykonaj("INSERT INTO kasy_wew (kasawew_id, filia_id, nazwa, kasa_pcid) VALUES (1, 1, 'Kasa 1', 'PC1')");
            int rap_id = CLRaportKasowy.ZwrocOtwartyLubNowy(1).Rap_id;
            Otworz();
            ClRaportKasowyWew raportWew = ClRaportKasowyWew.ZwrocOtwartyRaportWew(1);
            DodajDokument(rap_id, 'P', 80m, 1, 1, raportWew.Rapwew_id);
            DodajDokument(rap_id, 'W', 20m, 1, 1, raportWew.Rapwew_id);
            Wywolaj(fm, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.R));

            Odpowiadaj(f =>
            {
                // The progress box must already be hidden when the preview is shown.
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>().ToList(), o => o is FmProgressMaly && o.Visible);
                Assert.Equal("Sklep Centrum", Komorka(Siatka(f, "dsFirma"), 0, "Nazwa"));
                DataGridView naglowek = Siatka(f, "dsNaglowek");
                Assert.Equal("Kasa 1", Komorka(naglowek, 0, "NazwaKasy"));
                // Balance of the till report: 80 - 20 = 60, and the report starts at the internal
                // report's opening time.
                Assert.Equal(60m, Komorka(naglowek, 0, "Bilans"));
                Assert.Equal(raportWew.DataOtwarcia, Komorka(naglowek, 0, "DataOd"));
                Assert.Equal(20m, Komorka(Siatka(f, "dsDokumenty"), 0, "WartoscMa"));
                Przycisk(f, "Zamknij");
            });
            Klik(fm, "btnDrukujRaportKasowy");
            SprawdzOdpowiedzi();

            // The second click runs on the first tab with a KP selected, and the check after it
            // has no new answers queued.
            Zaznacz("clvKP", 0);
            Pole<TabControl>(fm, "tcDostepneKasy").SelectedIndex = 0;
            Klik(fm, "btnDrukujRaportKasowy");
            SprawdzOdpowiedzi();
        }

        [Fact]
        public void ReportViewer_ZbiorBezZrodla_PokazujeBlad()
        {
            ReportViewer podglad = new ReportViewer();
            podglad.LocalReport.ReportPath = "RaportKasowy.rdlc";
            podglad.LocalReport.DataSources.Add(new ReportDataSource("dsFirma", new RaportKasowyFirma[0]));
            podglad.LocalReport.DataSources.Add(new ReportDataSource("dsDokumenty", new RaportKasowyDokumentyKasowe[0]));
            podglad.RefreshReport();
            // Without a source, the viewer shows an error label named after the missing data set
            // instead of a grid.
            Assert.Equal("Brak źródła danych dla zbioru danych 'dsNaglowek'.", podglad.Controls.Find("blad_dsNaglowek", false)[0].Text);
            Assert.Empty(podglad.Controls.Find("dsNaglowek", false));
        }
    }
}
