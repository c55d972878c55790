using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using SelroTro.Ogolne;

namespace Kasa
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            string folder = AppDomain.CurrentDomain.BaseDirectory;
            CLBaza.Otworz(Path.Combine(folder, ConfigurationManager.AppSettings["Baza"]), Path.Combine(folder, "Kasa.sql"));
            CLOgolne.AktualnieWybranaFilia = int.Parse(ConfigurationManager.AppSettings["Filia"]);
            string pcid = ConfigurationManager.AppSettings["KasaPCID"];
            CLOgolne.KasaPCID = string.IsNullOrEmpty(pcid) ? Environment.MachineName : pcid;
            CLOgolne.KasaPolcard = bool.Parse(ConfigurationManager.AppSettings["KasaPolcard"]);

            // Logowanie nie jest częścią modułu: użytkownik pochodzi z ustawień.
            CLUzytkownik.Uzytkownik = CLUzytkownik.ZwrocUzytkownika(int.Parse(ConfigurationManager.AppSettings["Uzytkownik"]));
            CLUzytkownik.Uzytkownik.UstawZalogowany(true);
            try
            {
                Application.Run(new FmKasa(null));
            }
            finally
            {
                CLUzytkownik.Uzytkownik.UstawZalogowany(false);
                CLBaza.Zamknij();
            }
        }
    }
}
