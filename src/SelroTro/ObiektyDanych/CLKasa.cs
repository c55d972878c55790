using System;
using SelroTro.Ogolne;

namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// Sprawdzenia stanu kasy przed wypłatą.
    /// </summary>
    public static class CLKasa
    {
        /// <summary>
        /// Czy wypłata kwoty nie przekroczy stanu otwartego raportu kasy filii.
        /// </summary>
        public static CLKasaKomunikat SprawdzCzyKwNieSpowodujeStanuUjemnegoKasy(int filia, decimal kwota)
        {
            CLRaportKasowy raport = CLRaportKasowy.ZwrocOtwarty(CLListaFilii.ZwrocSlownikIdFilia(false)[filia].Kasa_id);
            if (raport == null)
                return new CLKasaKomunikat { Status = false, Komunikat = "Brak otwartego raportu kasowego." };
            return Sprawdz(raport.Saldo(), kwota);
        }

        private static CLKasaKomunikat Sprawdz(decimal stan, decimal kwota)
        {
            if (kwota <= stan)
                return new CLKasaKomunikat { Status = true };
            return new CLKasaKomunikat { Status = false, Komunikat = "Stan kasy wynosi " + stan.ToString("0.00") + ". Nie można wypłacić " + kwota.ToString("0.00") + "." };
        }

        /// <summary>
        /// Czy wypłata kwoty nie przekroczy stanu raportu kasy stanowiskowej.
        /// </summary>
        public static CLKasaKomunikat SprawdzCzyKwNieSpowodujeStanuUjemnegoKasyPrzesuniecie(int filia, int kasaId, int raportId, decimal kwota)
        {
            return Sprawdz(ClRaportKasowyWew.Saldo(raportId), kwota);
        }
    }
}
