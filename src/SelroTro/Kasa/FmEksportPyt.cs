/*
 * Lets the user export cash documents to a spreadsheet, either for the report passed in from the
 * caller or for a date range, optionally split by user. btEksportuj_Click fetches the rows through
 * CLDokumentKasowy.ZwrocRaportyKasoweEksport and turns each row into a pipe-delimited line with
 * ZbudujListeDok. It groups those lines by report, and also by user within each report. For each
 * group it adds header, item and summary tables to one DataSet, which it hands to
 * CLExport.ExportExcel. WypelnijPodsumowanie parses the report's opening and closing amounts into
 * the fields wart_otw and wart_zam, so the summary code reads those fields only after calling it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using System.Data;
using SelroTro.Komponenty;

namespace SelroTro.Kasa
{
    public partial class FmEksportPyt : Form
    {
        /// <summary>
        /// Identyfikator aktualnego raportu przekazany z okna FmKasa
        /// </summary>
        private int Rap_id;

        /// <summary>
        /// Identyfikator aktualnej kasy przekazany z okna FmKasa  
        /// </summary>
        private int Kasa_id;

        /// <summary>
        /// Wartość otwarcia kasy
        /// </summary>
        private decimal wart_otw;

        /// <summary>
        /// Wartość zamknięcia kasy
        /// </summary>
        private decimal wart_zam;

        /// <summary>
        /// Konstruktor formatki FmEksportPyt
        /// </summary>
        /// <param name="rap_id">Identyfikator bieżącego raportu</param>
        /// <param name="kasa_id">Identyfikator bieżącej kasy</param>
        public FmEksportPyt(int rap_id, string rap_numer, int kasa_id)
        {
            // InitializeComponent has to run first because it creates edNumer. The ids are kept
            // for btEksportuj_Click, which uses Rap_id only when "Bieżący raport" is chosen and
            // sends Kasa_id with every query.
            InitializeComponent();
            this.edNumer.Text = rap_numer;
            this.Rap_id = rap_id;
            this.Kasa_id = kasa_id;

        }

        /// <summary>
        /// Przełącza zakres eksportowanych danych pomiędzy konkretnym raportem a okresem wyznaczonym datami
        /// </summary>
        private void rbRaport_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons share this handler, so each group box is enabled only while its
            // own button is checked. The designer checks neither button, so until the user picks
            // one both boxes stay enabled.
            gbRaport.Enabled = rbRaport.Checked;
            gbDaty.Enabled = rbDaty.Checked;
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            // The Escape key handler below also routes through here.
            this.Close();
        }

        private void FmEksportPyt_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Escape arrives here before the focused control
            // gets it. The cancel handler ignores its arguments, so nulls are passed.
            if (e.KeyData == Keys.Escape)
            {
                this.btAnuluj_Click(null, null);
            }
        }

        private void btEksportuj_Click(object sender, EventArgs e)
        {
            DataTable Dt = new DataTable();
            Dt.Prefix = TypDanychExport.Pozycje.ToString();

            Dt.Columns.Add("Pozycja", typeof(System.Int32));
            Dt.Columns.Add("Data", typeof(System.DateTime));
            Dt.Columns.Add("Treść", typeof(System.String));
            Dt.Columns.Add("Dowód", typeof(System.String));
            Dt.Columns.Add("Przychód", typeof(System.Decimal));
            Dt.Columns.Add("Rozchód", typeof(System.Decimal));
            Dt.Columns.Add("Kontrahent", typeof(System.String));
            Dt.Columns.Add("NIP", typeof(System.String));


            // The dates stay at DateTime.MinValue and the report id at 0 unless the matching radio
            // button is checked. If neither is checked, the query receives all three unchanged.
            DateTime DataOd = DateTime.MinValue;
            DateTime DataDo = DateTime.MinValue;

            int iRap_id = 0;
            if (rbRaport.Checked)
            {
                iRap_id = this.Rap_id;
            }
            if (rbDaty.Checked)
            {
                // Date drops the time of day picked up from the pickers.
                DataOd = edDataOd.Value.Date;
                DataDo = edDataDo.Value.Date;
            }

            // Each returned row is one document and repeats its report's header fields: number,
            // open and close dates and opening and closing amounts. It also carries the user's id
            // and name.
            DataTable dtPozycje = CLDokumentKasowy.ZwrocRaportyKasoweEksport(iRap_id, Kasa_id, DataOd, DataDo);

            // rap_Daty holds each report's header as "number|opened|closed|opening amount|closing
            // amount". rap_Pozycje holds the report's item lines, rap_UzytPozycje holds the same
            // lines split by user, and DaneUzytkownika maps a user id to the display name.
            Dictionary<int, string> rap_Daty = new Dictionary<int, string>();
            Dictionary<int, List<string>> rap_Pozycje = new Dictionary<int, List<string>>();
            Dictionary<int, Dictionary<int, List<string>>> rap_UzytPozycje = new Dictionary<int, Dictionary<int, List<string>>>();
            int licznik = 0;
            Dictionary<int, string> DaneUzytkownika = new Dictionary<int, string>();
            foreach (DataRow dr in dtPozycje.Rows)
            {
                // int.Parse throws if either id comes back empty.
                int rapID = int.Parse(dr["rap_id"].ToString());
                int uzID = int.Parse(dr["uzyt_id"].ToString());
                // The header is taken only from the first row seen for a report. Later rows of the
                // same report add items only.
                if (!rap_Pozycje.ContainsKey(rapID))
                {
                    rap_Pozycje[rapID] = new List<string>();
                    rap_UzytPozycje[rapID] = new Dictionary<int, List<string>>();

                    string rap_otwarcie = "";
                    string rap_zamkniecie = "";

                    if (!dr.IsNull("rap_data_otw"))
                    {
                        // DataOd is reused here as a scratch variable. The filter date it held has
                        // already been passed to the query.
                        DataOd = DateTime.Parse(dr["rap_data_otw"].ToString());
                        rap_otwarcie = DataOd.ToShortDateString();
                    }
                    if (!dr.IsNull("rap_data_zam"))
                    {
                        DataOd = DateTime.Parse(dr["rap_data_zam"].ToString());
                        rap_zamkniecie = DataOd.ToShortDateString();
                    }
                    // A report with no close date gets an empty middle field, e.g. "R/3|d1||500|",
                    // so the Split('|') indexes used later still line up.
                    rap_Daty[rapID] = dr["rap_numer"].ToString() + "|" +
                                      rap_otwarcie + "|" +
                                      rap_zamkniecie + "|" +
                                      dr["wart_otwarcia"].ToString() + "|" +
                                      dr["wart_zamkniecia"].ToString();
                    if (!rap_UzytPozycje[rapID].ContainsKey(uzID))
                    {
                        rap_UzytPozycje[rapID][uzID] = new List<string>();
                        DaneUzytkownika[uzID] = dr["Nazwisko_Imie"].ToString();

                    }
                }
                rap_Pozycje[rapID].Add(ZbudujListeDok(dr));
                // Catches users who first appear in a later row of a report that is already
                // registered.
                if (!rap_UzytPozycje[rapID].ContainsKey(uzID))
                {
                    rap_UzytPozycje[rapID][uzID] = new List<string>();
                    DaneUzytkownika[uzID] = dr["Nazwisko_Imie"].ToString();
                }
                // Every line goes into both collections. Only one of them is read later, depending
                // on chbUzytkownicy.
                rap_UzytPozycje[rapID][uzID].Add(ZbudujListeDok(dr));
            }

            DataSet Ds = new DataSet("Raport kasowy");
            // One unnamed column whose single row holds a user's name, shown above that user's
            // items.
            DataTable dtUzytkownik = new DataTable();
            dtUzytkownik.Columns.Add("");
            decimal suma_przychody = 0;

            decimal suma_rozchody = 0;

            int sumaKP = 0;
            int sumaKW = 0;


            // Document numbers already counted. KP/KW counts therefore count distinct documents,
            // not rows: two rows with "KP/5" count as one.
            List<string> sumaPodmiotuKP = new List<string>();

            List<string> sumaPodmiotuKW = new List<string>();


            if (chbUzytkownicy.Checked)
            {
                foreach (int rap_id in rap_UzytPozycje.Keys)
                {
                    Dt = new DataTable();
                    Dt.Prefix = TypDanychExport.Naglowki.ToString();
                    Dt.Columns.Add(" ");
                    Dt.Columns.Add("  ");
                    Dt.Columns.Add("Numer raportu");
                    // The report number itself becomes a column header, so it shows beside "Numer
                    // raportu". The row under it is blank.
                    Dt.Columns.Add(rap_Daty[rap_id].Split('|')[0]);
                    Dt.Rows.Add("", "", "", "");
                    Ds.Tables.Add(Dt);
                    Dt = new DataTable();
                    Dt.Prefix = TypDanychExport.Naglowki.ToString();
                    Dt.Columns.Add(" ");
                    Dt.Columns.Add("Data od");
                    Dt.Columns.Add("Data do");
                    Dt.Rows.Add("", rap_Daty[rap_id].Split('|')[1], rap_Daty[rap_id].Split('|')[2]);
                    Ds.Tables.Add(Dt);


                    foreach (int uz_id in rap_UzytPozycje[rap_id].Keys)
                    {

                        //*************Wypełnianie podsumowania ***********
                        suma_przychody = 0;
                        // Totals, document counts and numbering restart for each user, so every
                        // summary covers only that user's rows.
                        suma_rozchody = 0;
                        sumaKP = 0;
                        sumaKW = 0;
                        sumaPodmiotuKP.Clear();
                        sumaPodmiotuKW.Clear();


                        // Item numbering restarts for every user table.
                        licznik = 0;
                        dtUzytkownik = new DataTable();
                        dtUzytkownik.Columns.Add("");
                        dtUzytkownik.Rows.Add(DaneUzytkownika[uz_id]);
                        Ds.Tables.Add(dtUzytkownik);
                        Dt = new DataTable();
                        Dt.Prefix = TypDanychExport.Naglowki.ToString();
                        Dt.Columns.Add("Pozycja", typeof(System.Int32));
                        Dt.Columns.Add("Data");
                        Dt.Columns.Add("Treść");
                        Dt.Columns.Add("Dowód");
                        Dt.Columns.Add("Przychód", typeof(System.Decimal));
                        Dt.Columns.Add("Rozchód", typeof(System.Decimal));
                        Dt.Columns.Add("Kontrahent");
                        Dt.Columns.Add("Nip");

                        foreach (string s in rap_UzytPozycje[rap_id][uz_id])
                        {
                            licznik++;
                            // A line starts with "|", so index 0 is empty and then holds the
                            // position number. Index 7 (document kind) is dropped, leaving eight
                            // values for the eight columns. For example
                            // "|d|Opis|KP/5|100|0|K|P|123" becomes "3,d,Opis,KP/5,100,0,K,123" for
                            // the third item.
                            List<string> Lista = s.Split('|').ToList();
                            Lista.RemoveAt(7);
                            string[] wiersz = Lista.ToArray();
                            wiersz[0] = licznik.ToString();
                            Dt.Rows.Add(wiersz);
                            // ZbudujListeDok fills only one of the two amounts and writes the
                            // other as 0, so each line adds to just one total.
                            suma_przychody += s.Split('|')[4].ToDecimal();
                            suma_rozchody += s.Split('|')[5].ToDecimal();
                            // Kind "P" counts as KP. Every other kind counts as KW.
                            if ((s.Split('|')[7] == "P"))
                            {
                                if (!(sumaPodmiotuKP.Contains(s.Split('|')[3])))
                                {
                                    sumaKP++;
                                    sumaPodmiotuKP.Add(s.Split('|')[3]);
                                }
                            }
                            else
                            {
                                if (!(sumaPodmiotuKW.Contains(s.Split('|')[3])))
                                {
                                    sumaKW++;
                                    sumaPodmiotuKW.Add(s.Split('|')[3]);
                                }
                            }
                        }

                        // DataTable gives empty column names default names, so the repeated "" do
                        // not clash. Columns 4 and 5 are decimal, so the totals stay numeric.
                        DataTable dtPodsum = new DataTable();
                        dtPodsum.Prefix = TypDanychExport.Podsumowanie.ToString();

                        dtPodsum.Columns.Add("");
                        dtPodsum.Columns.Add("");
                        dtPodsum.Columns.Add("");
                        dtPodsum.Columns.Add("");
                        dtPodsum.Columns.Add("", typeof(System.Decimal));
                        dtPodsum.Columns.Add("", typeof(System.Decimal));
                        dtPodsum.Columns.Add("");
                        // Row 0 holds the KP count and the totals, and row 1 the KW count.
                        // WypelnijPodsumowanie then appends row 2 (previous balance) and row 3
                        // (current balance), which is why index 3 is used below.
                        dtPodsum.Rows.Add("", "LICZBA DOKUMENTÓW", "KP: " + sumaKP.ToString(), "Suma", suma_przychody, suma_rozchody, "");
                        dtPodsum.Rows.Add("", "", "KW: " + sumaKW.ToString(), "", null, null, "");

                        // Also sets wart_otw and wart_zam, which the next check reads, so this
                        // call must come first.
                        WypelnijPodsumowanie(dtPodsum, rap_Daty[rap_id]);

                        // -1 marks a report with no closing value. Its current state is then
                        // derived, e.g. 100 + 250 - 80 = 270, and written to row 3, column 3.
                        if (wart_zam == -1)
                        {
                            dtPodsum.Rows[3][3] = wart_otw + suma_przychody - suma_rozchody;
                        }
                        // Two blank rows separate this summary from the next group.
                        dtPodsum.Rows.Add("", "", "", "", null, null, "");
                        dtPodsum.Rows.Add("", "", "", "", null, null, "");

                        Ds.Tables.Add(Dt);
                        Ds.Tables.Add(dtPodsum);
                    }
                }
            }
            else
            {
                // Same layout as the per-user branch, but with one item table per report and no
                // user-name table.
                foreach (int rap_id in rap_Pozycje.Keys)
                {
                    Dt = new DataTable();
                    Dt.Prefix = TypDanychExport.Naglowki.ToString();
                    Dt.Columns.Add(" ");
                    Dt.Columns.Add("  ");
                    Dt.Columns.Add("Numer raportu");
                    Dt.Columns.Add(rap_Daty[rap_id].Split('|')[0]);
                    Dt.Rows.Add("", "", "", "");
                    Ds.Tables.Add(Dt);
                    Dt = new DataTable();
                    Dt.Prefix = TypDanychExport.Naglowki.ToString();
                    Dt.Columns.Add(" ");
                    Dt.Columns.Add("Data od");
                    Dt.Columns.Add("Data do");
                    Dt.Rows.Add("", rap_Daty[rap_id].Split('|')[1], rap_Daty[rap_id].Split('|')[2]);
                    Ds.Tables.Add(Dt);


                    //*************Wypełnianie podsumowania ***********
                    suma_przychody = 0;
                    suma_rozchody = 0;
                    sumaKP = 0;
                    sumaKW = 0;
                    sumaPodmiotuKP.Clear();
                    sumaPodmiotuKW.Clear();
                    // Numbering restarts for each report.
                    licznik = 0;
                    Dt = new DataTable();

                    Dt.Prefix = TypDanychExport.Naglowki.ToString();
                    Dt.Columns.Add("Pozycja", typeof(System.Int32));
                    Dt.Columns.Add("Data");
                    Dt.Columns.Add("Treść");
                    Dt.Columns.Add("Dowód");
                    Dt.Columns.Add("Przychód", typeof(System.Decimal));
                    Dt.Columns.Add("Rozchód", typeof(System.Decimal));
                    Dt.Columns.Add("Kontrahent");
                    Dt.Columns.Add("Nip");

                    foreach (string s in rap_Pozycje[rap_id])
                    {
                        licznik++;
                        List<string> Lista = s.Split('|').ToList();
                        Lista.RemoveAt(7);
                        string[] wiersz = Lista.ToArray();
                        wiersz[0] = licznik.ToString();
                        Dt.Rows.Add(wiersz);
                        suma_przychody += s.Split('|')[4].ToDecimal();
                        suma_rozchody += s.Split('|')[5].ToDecimal();
                        if ((s.Split('|')[7] == "P"))
                        {
                            if (!(sumaPodmiotuKP.Contains(s.Split('|')[3])))
                            {
                                sumaKP++;
                                sumaPodmiotuKP.Add(s.Split('|')[3]);
                            }
                        }
                        else
                        {
                            if (!(sumaPodmiotuKW.Contains(s.Split('|')[3])))
                            {
                                sumaKW++;
                                sumaPodmiotuKW.Add(s.Split('|')[3]);
                            }
                        }
                    }

                    DataTable dtPodsum = new DataTable();
                    dtPodsum.Prefix = TypDanychExport.Podsumowanie.ToString();
                    dtPodsum.Columns.Add("");
                    dtPodsum.Columns.Add("");
                    dtPodsum.Columns.Add("");
                    dtPodsum.Columns.Add("");
                    dtPodsum.Columns.Add("", typeof(System.Decimal));
                    dtPodsum.Columns.Add("", typeof(System.Decimal));
                    dtPodsum.Columns.Add("");
                    dtPodsum.Rows.Add("", "LICZBA DOKUMENTÓW", "KP: " + sumaKP.ToString(), "Suma", suma_przychody, suma_rozchody, "");
                    dtPodsum.Rows.Add("", "", "KW: " + sumaKW.ToString(), "", null, null, "");

                    // Sets wart_otw and wart_zam for the check that follows.
                    WypelnijPodsumowanie(dtPodsum, rap_Daty[rap_id]);

                    // With no closing amount, the current balance is derived as opening + income -
                    // expense and written over the empty OBECNY cell.
                    if (wart_zam == -1)
                    {
                        dtPodsum.Rows[3][3] = wart_otw + suma_przychody - suma_rozchody;
                    }
                    dtPodsum.Rows.Add("", "", "", "", null, null, "");
                    dtPodsum.Rows.Add("", "", "", "", null, null, "");

                    Ds.Tables.Add(Dt);
                    Ds.Tables.Add(dtPodsum);

                }
            }


            CLExport clEx = new CLExport();
            // The whole export goes out as a single DataSet. If no rows were returned, it holds no
            // tables.
            clEx.ExportExcel(new System.Data.DataSet[] { Ds   }, "",true,"xls");
        }

        private void WypelnijPodsumowanie(DataTable dtPodsum, string dane)
        {
            // Fields 3 and 4 are the report's opening and closing amounts. An opening amount that
            // does not parse becomes 0. A closing amount that does not parse becomes -1, which
            // callers read as "not closed". For example "R/3|d1||500|" gives 500 and -1.
            string[] listaDanych = dane.Split('|');
            if (!decimal.TryParse(listaDanych[3], out wart_otw))
            {
                wart_otw=0;
                
            }
            if (!decimal.TryParse(listaDanych[4], out wart_zam))
            {
                wart_zam = -1;
            }
            // These four-value rows fill only the first four columns. The remaining columns stay
            // null.
            dtPodsum.Rows.Add("", "STAN KASY:", "POPRZEDNI", wart_otw);
            if (wart_zam == -1)
            {
                // The caller fills this empty cell with a derived balance.
                dtPodsum.Rows.Add("", "", "OBECNY", "");
            }
            else
            {
                dtPodsum.Rows.Add("", "", "OBECNY", wart_zam);
            }
        }



        /// <summary>
        /// Builds the pipe-delimited line that btEksportuj_Click splits by index. The leading "|"
        /// reserves slot 0 for the position number, and the document kind sits at index 7 so it can
        /// be read and then removed.
        /// </summary>
        private string ZbudujListeDok(DataRow dr)
        {
            decimal dPrzychod = 0;
            decimal dRozchod = 0;
            // The document's value goes to income for kind "P" and to expense otherwise.
            // decimal.Parse throws if the value is empty.
            if (dr["rodzaj"].ToString() == "P")
            {
                dPrzychod = decimal.Parse(dr["wartosc"].ToString());
            }
            else
            {
                dRozchod = decimal.Parse(dr["wartosc"].ToString());
            }

            string Linia =
                "|" + DateTime.Parse(dr["dok_data_wyst"].ToString()).ToShortDateString()
                + "|" + dr["dok_opis"].ToString()
                + "|" + dr["dok_numer"].ToString()
                + "|" + dPrzychod.ToString()
                + "|" + dRozchod.ToString()
                + "|" + dr["kon_skrot"].ToString()
                + "|" + dr["rodzaj"].ToString()
                + "|" + dr["nip"]?.ToString();
            return Linia;
        }
    }

}
