namespace SelroTro.Ogolne
{
    /// <summary>
    /// Ustawienia bieżącej sesji programu.
    /// </summary>
    public static class CLOgolne
    {
        public static int AktualnieWybranaFilia;

        /// <summary>
        /// Identyfikator tego stanowiska dla kas stanowiskowych.
        /// </summary>
        public static string KasaPCID;

        /// <summary>
        /// Czy pokazywać kasę spłat Polcard.
        /// </summary>
        public static bool KasaPolcard;
    }
}
