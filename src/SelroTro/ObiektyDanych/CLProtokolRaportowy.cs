using System;

namespace SelroTro.ObiektyDanych
{
    public class CLProtokolRaportowy
    {
        public CLProtokolRaportowy(int rapwew_id_poprzedni, int rapwew_id, decimal wartoscStwierdzona)
        {
            throw new NotImplementedException("Issue 4: Workstation registers.");
        }

        public void Zapisz()
        {
            throw new NotImplementedException("Issue 4: Workstation registers.");
        }
    }
}
