/*
 * Fixed interface strings: a remarks caption and the message refusing anything but an invoice or a
 * receipt.
 */
namespace SelroTro.Ogolne
{
    public static class ProfiResource
    {
        public static string Uwagi
        {
            get { return "Uwagi"; }
        }

        public static string MoznaWybracFaktureLubParagon
        {
            get { return "Można wybrać tylko fakturę lub paragon."; }
        }
    }
}
