using System;
using System.Windows.Forms;
using SelroTro.ObiektyDanych;

namespace Kasa
{
    public class FmDokumentKasowy : Form
    {
        public FmDokumentKasowy(char rodzaj, CLRaportKasowy raport, ClRaportKasowyWew raportWew, int nrKasy, int uzyt_id, decimal stanKasy, CLKasaWew kasa)
        {
            throw new NotImplementedException("Issue 3: Add, edit and view KP and KW documents.");
        }

        public FmDokumentKasowy(CLDokumentKasowy dokument, bool edycja, decimal stanKasy, CLKasaWew kasa)
        {
            throw new NotImplementedException("Issue 3: Add, edit and view KP and KW documents.");
        }
    }
}
