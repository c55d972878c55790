namespace SelroTro.ObiektyDanych.Kasa
{
    /// <summary>
    /// Wystawiający dokumenty kasowe (filtr "Wystawił").
    /// </summary>
    public class User
    {
        public int Id { get; set; }
        public string SurnameAndName { get; set; }
    }
}
