namespace SelroTro.ObiektyDanych.Kasa
{
    /// <summary>
    /// Kasa stanowiskowa dokumentów kasowych (filtr "Numer kasy").
    /// </summary>
    public class CashRegister
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
