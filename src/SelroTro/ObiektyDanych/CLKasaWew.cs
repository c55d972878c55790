using System;
using System.Collections.Generic;
using System.Data;
using SelroTro.Ogolne;

namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// Kasa stanowiskowa filii (tabela kasy_wew), przypisana do stanowiska przez KasaPCID.
    /// </summary>
    public class CLKasaWew
    {
        private CLKasaWew(DataRow dr)
        {
            KasaWew_id = Convert.ToInt32(dr["kasawew_id"]);
            Nazwa = dr["nazwa"].ToString();
            KasaPCID = dr["kasa_pcid"].ToString();
        }

        public int KasaWew_id { get; }
        public string Nazwa { get; }
        public string KasaPCID { get; }

        /// <summary>
        /// Kasy stanowiskowe bieżącej filii.
        /// </summary>
        public static List<CLKasaWew> ZwrocDostepneKasy()
        {
            List<CLKasaWew> kasy = new List<CLKasaWew>();
            foreach (DataRow dr in CLBaza.Tabela("SELECT * FROM kasy_wew WHERE filia_id = @p0 ORDER BY kasawew_id", CLOgolne.AktualnieWybranaFilia).Rows)
                kasy.Add(new CLKasaWew(dr));
            return kasy;
        }

        /// <summary>
        /// Kasa bieżącej filii przypisana do stanowiska albo null.
        /// </summary>
        public static CLKasaWew ZwrocKaseDlaPC(string pcid)
        {
            return ZwrocDostepneKasy().Find(k => k.KasaPCID == pcid);
        }
    }
}
