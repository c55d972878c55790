using System;
using System.Data;

namespace SelroTro.Komponenty
{
    public class CLExport
    {
        public void ExportExcel(DataSet[] zestawy, string nazwaPliku, bool zapytaj, string rozszerzenie)
        {
            throw new NotImplementedException("Issue 6: Export cash reports to Excel.");
        }
    }
}
