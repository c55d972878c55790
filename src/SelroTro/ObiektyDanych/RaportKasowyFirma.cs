namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// Dane filii na wydruku raportu kasowego (zbiór dsFirma).
    /// </summary>
    public class RaportKasowyFirma
    {
        public string Nazwa { get; set; }
        public string KodPocztowy { get; set; }
        public string Miejscowosc { get; set; }
        public string Ulica { get; set; }
        public string Nip { get; set; }
        public string Telefon { get; set; }
        public string Email { get; set; }
        public string Fax { get; set; }
    }
}
