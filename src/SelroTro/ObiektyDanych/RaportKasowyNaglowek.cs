/*
 * Holds the header values for printing a cash report: period, number, opening and closing cash,
 * the net movement, who prepared it and the till name. CLRaportKasowy.Wydrukuj fills it.
 */
using System;

namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// Nagłówek wydruku raportu kasowego (zbiór dsNaglowek).
    /// </summary>
    public class RaportKasowyNaglowek
    {
        public DateTime DataOd { get; set; }
        public DateTime DataDo { get; set; }
        public string Numer { get; set; }
        public decimal StanPoczatkowy { get; set; }
        public decimal StanKoncowy { get; set; }
        public decimal Bilans { get; set; }
        public string RaportSporzadzil { get; set; }
        public string NazwaKasy { get; set; }
    }
}
