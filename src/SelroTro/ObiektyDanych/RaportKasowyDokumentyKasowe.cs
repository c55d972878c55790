using System;

namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// Wiersz dokumentu na wydruku raportu kasowego (zbiór dsDokumenty).
    /// </summary>
    public class RaportKasowyDokumentyKasowe
    {
        public int Lp { get; set; }
        public string Numer { get; set; }
        public DateTime Data { get; set; }
        public string SkrotKontrahenta { get; set; }
        public string Tytulem { get; set; }
        public decimal WartoscWn { get; set; }
        public decimal WartoscMa { get; set; }
    }
}
