/*
 * Loads all branches from the filie table into a dictionary keyed by filia_id. CLFilia builds each
 * entry from its row.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace SelroTro.Ogolne
{
    public static class CLListaFilii
    {
        /// <summary>
        /// Filie z bazy według filia_id.
        /// </summary>
        public static Dictionary<int, CLFilia> ZwrocSlownikIdFilia(bool tylkoAktywne)
        {
            Dictionary<int, CLFilia> filie = new Dictionary<int, CLFilia>();
            foreach (DataRow dr in CLBaza.Tabela("SELECT * FROM filie").Rows)
                filie[Convert.ToInt32(dr["filia_id"])] = new CLFilia(dr);
            return filie;
        }
    }
}
