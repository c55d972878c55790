using System;

namespace SelroTro.Zwrotnica
{
    public class ZWKasa
    {
        public void StworzDokumentPrzesunieciaKasowego(int rap_id, int uzyt_id, int filia, int rapWewZrodlowy_id, int rapWewDocelowy_id, string opis, decimal wartosc)
        {
            throw new NotImplementedException("Issue 4: Workstation registers.");
        }
    }
}
