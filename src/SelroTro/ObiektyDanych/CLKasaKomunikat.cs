namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// Wynik sprawdzenia kasy: Status true, gdy wolno; inaczej Komunikat mówi dlaczego.
    /// </summary>
    public class CLKasaKomunikat
    {
        public bool Status { get; set; }
        public string Komunikat { get; set; }
    }
}
