using System;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace SelroTro.Komponenty
{
    /// <summary>
    /// Eksport zestawów danych do arkusza Excel (.xls, NPOI HSSF).
    /// </summary>
    public class CLExport
    {
        /// <summary>
        /// Zapisuje zestawy do pliku: jeden arkusz na zestaw, jego tabele jedna pod drugą.
        /// </summary>
        /// <param name="zestawy">Zestawy danych do eksportu</param>
        /// <param name="nazwaPliku">Nazwa pliku (pusta: nazwa pierwszego zestawu)</param>
        /// <param name="zapytaj">Czy pytać o plik oknem zapisu</param>
        /// <param name="rozszerzenie">Rozszerzenie pliku</param>
        public void ExportExcel(DataSet[] zestawy, string nazwaPliku, bool zapytaj, string rozszerzenie)
        {
            if (zapytaj)
            {
                SaveFileDialog okno = new SaveFileDialog();
                okno.DefaultExt = rozszerzenie;
                okno.Filter = "Arkusz Excel (*." + rozszerzenie + ")|*." + rozszerzenie;
                okno.FileName = (string.IsNullOrEmpty(nazwaPliku) ? zestawy[0].DataSetName : nazwaPliku) + "." + rozszerzenie;
                if (okno.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                nazwaPliku = okno.FileName;
            }
            HSSFWorkbook skoroszyt = new HSSFWorkbook();
            foreach (DataSet ds in zestawy)
            {
                ISheet arkusz = skoroszyt.CreateSheet(WorkbookUtil.CreateSafeSheetName(ds.DataSetName));
                int nr = 0;
                foreach (DataTable dt in ds.Tables)
                {
                    // Wiersz nazw kolumn tylko dla nagłówków i pozycji; nazwy nadane przez DataTable zostają puste.
                    if (dt.Prefix == TypDanychExport.Naglowki.ToString() || dt.Prefix == TypDanychExport.Pozycje.ToString())
                    {
                        IRow wiersz = arkusz.CreateRow(nr++);
                        foreach (DataColumn kolumna in dt.Columns)
                        {
                            if (!Regex.IsMatch(kolumna.ColumnName, @"^Column\d+$"))
                            {
                                wiersz.CreateCell(kolumna.Ordinal).SetCellValue(kolumna.ColumnName);
                            }
                        }
                    }
                    foreach (DataRow dr in dt.Rows)
                    {
                        IRow wiersz = arkusz.CreateRow(nr++);
                        for (int i = 0; i < dt.Columns.Count; i++)
                        {
                            // Typy liczbowe (SByte..Decimal) jako liczby, DBNull pomijany, reszta jako tekst.
                            TypeCode typ = Type.GetTypeCode(dr[i].GetType());
                            if (typ >= TypeCode.SByte && typ <= TypeCode.Decimal)
                            {
                                wiersz.CreateCell(i).SetCellValue(Convert.ToDouble(dr[i]));
                            }
                            else if (typ != TypeCode.DBNull)
                            {
                                wiersz.CreateCell(i).SetCellValue(dr[i].ToString());
                            }
                        }
                    }
                }
            }
            using (FileStream strumien = new FileStream(nazwaPliku, FileMode.Create))
            {
                skoroszyt.Write(strumien);
            }
        }
    }
}
