using System;
using System.Windows.Forms;
using SelroTro.ObiektyDanych;

namespace Kasa
{
    public class FmWartoscKasy : Form
    {
        public FmWartoscKasy(CLKasaWew kasa, ClRaportKasowyWew raportWew)
        {
            throw new NotImplementedException("Issue 4: Workstation registers.");
        }

        public decimal ZwrocWartosStwierdzona()
        {
            throw new NotImplementedException("Issue 4: Workstation registers.");
        }
    }
}
