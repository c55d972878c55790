/*
 * Shows a cash report in a ReportViewer built from three data sources. These are the selected
 * branch's company details, a single header and the list of cash documents. The caller passes the
 * documents and header, and the branch data is read when the form loads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SelroTro.Ogolne;
using Microsoft.Reporting.WinForms;
using SelroTro.ObiektyDanych;

namespace SelroTro.Kasa
{
    public partial class FmRaportKasowyPodglad : Form
    {
        private CLKomunikaty _teksty;

        private List<RaportKasowyDokumentyKasowe> _listaDokumentow;
        private List<RaportKasowyNaglowek> _naglowek;

        public FmRaportKasowyPodglad(List<RaportKasowyDokumentyKasowe> listaDokumentow, RaportKasowyNaglowek naglowek)
        {
            InitializeComponent();

            _listaDokumentow = listaDokumentow;

            // Wrapped in a one-item list because a report data source takes a collection, even for
            // a single header.
            _naglowek = new List<RaportKasowyNaglowek>() { naglowek };
        }

        private void FmRaportKasowyPodglad_Load(object sender, EventArgs e)
        {
            // The data sources must be in place before RefreshReport renders the report.
            PrzeladujDane();
            rvrRaportKasowy.RefreshReport();
        }

        private void PrzeladujDane()
        {
            // Looks up the currently selected branch by its id.
            CLFilia _filia = CLListaFilii.ZwrocSlownikIdFilia(false)[CLOgolne.AktualnieWybranaFilia];

            List<RaportKasowyFirma> _firmaDane = new List<RaportKasowyFirma>() { 

                new RaportKasowyFirma() { 
                    KodPocztowy = _filia.Kod,
                    Miejscowosc = _filia.Miasto,
                    Nazwa = _filia.Nazwa,
                    Nip = _filia.Nip,
                    Telefon = _filia.Telefon,
                    Ulica = _filia.Ulica,
                    Email = _filia.Email,
                    Fax = (String.IsNullOrWhiteSpace(_filia.Fax)) ? " " : _filia.Fax}};

            // Cleared first so that loading the data again does not add the same sources twice.
            rvrRaportKasowy.LocalReport.DataSources.Clear();

            // The names "dsFirma", "dsNaglowek" and "dsDokumenty" must match the dataset names in
            // the RDLC report definition.
            ReportDataSource _rds = new ReportDataSource("dsFirma", _firmaDane);
            rvrRaportKasowy.LocalReport.DataSources.Add(_rds);

            _rds = new ReportDataSource("dsNaglowek", _naglowek);
            rvrRaportKasowy.LocalReport.DataSources.Add(_rds);

            _rds = new ReportDataSource("dsDokumenty", _listaDokumentow);
            rvrRaportKasowy.LocalReport.DataSources.Add(_rds);
        }

        private void btZamknij_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
