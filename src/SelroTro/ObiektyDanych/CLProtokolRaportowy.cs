/*
 * Stores a cash-handover protocol for a workstation till when another user takes over its report.
 * It holds the previous and the new workstation report ids and the cash found, and Zapisz writes
 * them as one row stamped with the current local time.
 */
using System;
using SelroTro.Ogolne;

namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// Protokół przekazania kasy stanowiskowej: gotówka stwierdzona przy przejęciu raportu przez innego użytkownika.
    /// </summary>
    public class CLProtokolRaportowy
    {
        private readonly int rapwew_id_poprzedni;
        private readonly int rapwew_id;
        private readonly decimal wartoscStwierdzona;

        public CLProtokolRaportowy(int rapwew_id_poprzedni, int rapwew_id, decimal wartoscStwierdzona)
        {
            this.rapwew_id_poprzedni = rapwew_id_poprzedni;
            this.rapwew_id = rapwew_id;
            this.wartoscStwierdzona = wartoscStwierdzona;
        }

        public void Zapisz()
        {
            // The values bind to @p0..@p3 in the order given, and CLBaza stores DateTime.Now as
            // text.
            CLBaza.Wykonaj("INSERT INTO protokoly_raportowe (rapwew_id_poprzedni, rapwew_id, wartosc_stwierdzona, data) VALUES (@p0, @p1, @p2, @p3)",
                rapwew_id_poprzedni, rapwew_id, wartoscStwierdzona, DateTime.Now);
        }
    }
}
