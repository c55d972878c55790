/*
 * Reads a branch's details from one filie row: name, address, contacts, the id of its main cash
 * desk, and whether it uses workstation tills. Text columns are converted with ToString.
 */
using System;
using System.Data;

namespace SelroTro.Ogolne
{
    public class CLFilia
    {
        public CLFilia(DataRow dr)
        {
            Filia_id = Convert.ToInt32(dr["filia_id"]);
            Nazwa = dr["nazwa"].ToString();
            Kod = dr["kod"].ToString();
            Miasto = dr["miasto"].ToString();
            Ulica = dr["ulica"].ToString();
            Nip = dr["nip"].ToString();
            Telefon = dr["telefon"].ToString();
            Email = dr["email"].ToString();
            Fax = dr["fax"].ToString();
            Kasa_id = Convert.ToInt32(dr["kasa_id"]);
            // Any non-zero number in kasy_stanowiskowe means workstation tills are enabled.
            KasyStanowiskowe = Convert.ToInt32(dr["kasy_stanowiskowe"]) != 0;
        }

        public int Filia_id { get; }
        public string Nazwa { get; }
        public string Kod { get; }
        public string Miasto { get; }
        public string Ulica { get; }
        public string Nip { get; }
        public string Telefon { get; }
        public string Email { get; }
        public string Fax { get; }
        public int Kasa_id { get; }
        public bool KasyStanowiskowe { get; }
    }
}
