namespace SelroTro.Ogolne
{
    public static class CLRozszerzenia
    {
        /// <summary>
        /// Liczba z tekstu; 0, gdy tekst nie jest liczbą.
        /// </summary>
        public static decimal ToDecimal(this string tekst)
        {
            decimal wynik;
            return decimal.TryParse(tekst, out wynik) ? wynik : 0;
        }
    }
}
