// Stand-in for Microsoft's ReportViewer for WinForms, which no package registry serves.
// It holds only what the Kasa module calls; see README.
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        public LocalReport LocalReport { get; } = new LocalReport();

        public int DocumentMapWidth { get; set; }

        public void RefreshReport()
        {
            throw new NotImplementedException("Issue 5: preview a register's report.");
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
