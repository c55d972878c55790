using System;

namespace SelroTro.ObiektyDanych
{
    public static class CLKasa
    {
        public static CLKasaKomunikat SprawdzCzyKwNieSpowodujeStanuUjemnegoKasy(int filia, decimal kwota)
        {
            throw new NotImplementedException("Issue 3: Add, edit and view KP and KW documents.");
        }

        public static CLKasaKomunikat SprawdzCzyKwNieSpowodujeStanuUjemnegoKasyPrzesuniecie(int filia, int kasaId, int raportId, decimal kwota)
        {
            throw new NotImplementedException("Issue 4: Workstation registers.");
        }
    }
}
