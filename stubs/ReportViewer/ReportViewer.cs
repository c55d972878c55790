// Stand-in for Microsoft's ReportViewer for WinForms, which no package registry serves.
// It holds only what the Kasa module calls; see README.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        public LocalReport LocalReport { get; } = new LocalReport();

        public int DocumentMapWidth { get; set; }

        /// <summary>
        /// Shows, one under another, each data set of the RDLC: its name and a grid of its fields
        /// (named as the data set), or an error label ("blad_" + name) when no source has its name.
        /// </summary>
        public void RefreshReport()
        {
            SuspendLayout();
            AutoScroll = true;
            while (Controls.Count > 0)
            {
                Controls[0].Dispose();
            }
            XDocument rdlc = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, LocalReport.ReportPath));
            foreach (XElement zbior in rdlc.Descendants().Where(x => x.Name.LocalName == "DataSet"))
            {
                string nazwa = (string)zbior.Attribute("Name");
                Dodaj(new Label { Name = "tytul_" + nazwa, Text = nazwa, Font = new Font(Font, FontStyle.Bold) });
                ReportDataSource zrodlo = LocalReport.DataSources.FirstOrDefault(z => z.Name == nazwa);
                if (zrodlo == null)
                {
                    Dodaj(new Label { Name = "blad_" + nazwa, Text = "Brak źródła danych dla zbioru danych '" + nazwa + "'.", ForeColor = Color.Red });
                    continue;
                }
                List<string> pola = zbior.Descendants().Where(x => x.Name.LocalName == "Field")
                    .Select(p => (string)p.Elements().FirstOrDefault(x => x.Name.LocalName == "DataField") ?? (string)p.Attribute("Name")).ToList();
                DataGridView siatka = new DataGridView { Name = nazwa, ReadOnly = true, AutoGenerateColumns = false, AllowUserToAddRows = false, RowHeadersVisible = false, ScrollBars = ScrollBars.None, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
                foreach (string pole in pola)
                {
                    siatka.Columns.Add(pole, pole);
                }
                foreach (object wiersz in (IEnumerable)zrodlo.Value)
                {
                    siatka.Rows.Add(pola.Select(p => wiersz.GetType().GetProperty(p)?.GetValue(wiersz)).ToArray());
                }
                siatka.Height = siatka.ColumnHeadersHeight + siatka.Rows.Count * siatka.RowTemplate.Height + 4;
                Dodaj(siatka);
            }
            ResumeLayout();
        }

        private void Dodaj(Control kontrolka)
        {
            // Docked at the top and brought to the front, each control lands below the previous one.
            kontrolka.Dock = DockStyle.Top;
            Controls.Add(kontrolka);
            kontrolka.BringToFront();
        }
    }

    public class LocalReport
    {
        public string ReportPath { get; set; }

        public string ReportEmbeddedResource { get; set; }

        public Collection<ReportDataSource> DataSources { get; } = new Collection<ReportDataSource>();
    }

    public class ReportDataSource
    {
        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }

        public object Value { get; }
    }
}
