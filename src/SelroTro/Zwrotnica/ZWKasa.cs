using System;
using System.Collections.Generic;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;

namespace SelroTro.Zwrotnica
{
    /// <summary>
    /// Operacje kasy obejmujące kilka obiektów danych.
    /// </summary>
    public class ZWKasa
    {
        /// <summary>
        /// Przesunięcie gotówki między kasami stanowiskowymi: KW w raporcie kasy źródłowej i KP w raporcie kasy docelowej, w jednej transakcji.
        /// </summary>
        public void StworzDokumentPrzesunieciaKasowego(int rap_id, int uzyt_id, int filia, int rapWewZrodlowy_id, int rapWewDocelowy_id, string opis, decimal wartosc)
        {
            List<CLDokumentKasowy.Pozycja> pozycje = new List<CLDokumentKasowy.Pozycja> { new CLDokumentKasowy.Pozycja { Opis = opis, Wartosc = wartosc } };
            CLBaza.Transakcja(() =>
            {
                Dokument('W', rap_id, uzyt_id, rapWewZrodlowy_id).Zapisz(pozycje);
                Dokument('P', rap_id, uzyt_id, rapWewDocelowy_id).Zapisz(pozycje);
            });
        }

        private static CLDokumentKasowy Dokument(char rodzaj, int rap_id, int uzyt_id, int rapwew_id)
        {
            return new CLDokumentKasowy(rodzaj)
            {
                Rap_id = rap_id,
                Rapwew_id = rapwew_id,
                Kasawew_id = Convert.ToInt32(CLBaza.Skalar("SELECT kasawew_id FROM raporty_kasowe_wew WHERE rapwew_id = @p0", rapwew_id)),
                Uzyt_id = uzyt_id
            };
        }
    }
}
