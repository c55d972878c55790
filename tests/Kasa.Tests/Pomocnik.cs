/*
 * Test helpers that give every test a fresh database and drive the WinForms UI from outside.
 * NowaBaza creates the database in a new temporary folder, sets the branch, workstation and
 * logged-in user, and empties all shared queues. Tests read private fields and call private
 * methods through reflection. Before a click that opens a modal window, a test queues its answers
 * with Odpowiadaj. A WinForms timer then hands each new modal window the next answer.
 * SprawdzOdpowiedzi runs after the click and fails if an answer threw, a window arrived with no
 * answer left, or an answer was never used.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SelroTro.Ogolne;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Kasa.Tests
{
    /// <summary>
    /// Świeża baza jak przy starcie programu, dostęp do kontrolek formatek i odpowiadanie na okna dialogowe.
    /// </summary>
    static class Pomocnik
    {
        /// <summary>
        /// Answers waiting for modal windows, in the order the windows are expected to appear.
        /// </summary>
        private static readonly Queue<Action<Form>> kroki = new Queue<Action<Form>>();
        /// <summary>
        /// Created once and never stopped, so it keeps ticking across tests. It ticks only while a
        /// message loop runs, such as the loop inside a modal ShowDialog.
        /// </summary>
        private static Timer zegar;
        /// <summary>
        /// Windows that have already had an answer, so the same instance is never answered twice.
        /// </summary>
        private static readonly HashSet<Form> obsluzone = new HashSet<Form>();
        /// <summary>
        /// Message-box texts in the order they appeared, for comparing with expected messages.
        /// </summary>
        public static readonly List<string> Komunikaty = new List<string>();
        /// <summary>
        /// Windows that appeared when no answer was queued, recorded as type name plus text.
        /// </summary>
        public static readonly List<string> Nieoczekiwane = new List<string>();
        /// <summary>
        /// Exceptions thrown inside answers, caught on the UI thread and rethrown by
        /// SprawdzOdpowiedzi.
        /// </summary>
        private static readonly List<Exception> bledy = new List<Exception>();

        public static void NowaBaza(bool kasyStanowiskowe = false)
        {
            // Kwoty i daty w asercjach są zapisane w kulturze niezmiennej.
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
            // A new GUID folder per test, so no test sees another test's database file.
            string folder = Path.Combine(Path.GetTempPath(), "kasa-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // The database is created from the Kasa.sql script copied next to the test assembly.
            CLBaza.Otworz(Path.Combine(folder, "Kasa.db"), Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Kasa.sql"));
            if (kasyStanowiskowe)
                CLBaza.Wykonaj("UPDATE filie SET kasy_stanowiskowe = 1");
            CLOgolne.AktualnieWybranaFilia = 1;
            CLOgolne.KasaPCID = "PC1";
            CLOgolne.KasaPolcard = false;
            // User 1 is the user shown as "Administrator" in the report tests.
            Zaloguj(1);
            // The static queues outlive a test, so leftovers from a failed test are cleared here.
            kroki.Clear();
            Komunikaty.Clear();
            Nieoczekiwane.Clear();
            bledy.Clear();
            obsluzone.Clear();
        }

        public static void Zaloguj(int uzyt_id)
        {
            CLUzytkownik.Uzytkownik = CLUzytkownik.ZwrocUzytkownika(uzyt_id);
            CLUzytkownik.Uzytkownik.UstawZalogowany(true);
        }

        public static T Pole<T>(object obiekt, string nazwa)
        {
            // Only fields declared on the runtime type are found. A missing name gives a null
            // FieldInfo and so a NullReferenceException, and a wrong T gives an
            // InvalidCastException.
            return (T)obiekt.GetType().GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(obiekt);
        }

        public static object Wywolaj(object obiekt, string metoda, params object[] argumenty)
        {
            // GetMethod throws if the name is overloaded, so this works only for methods with a
            // single instance overload.
            return obiekt.GetType().GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(obiekt, argumenty);
        }

        public static void Klik(object obiekt, string przycisk)
        {
            // The named field must hold a ToolStripButton. PerformClick runs the click handler at
            // once, including any modal window it opens.
            Pole<ToolStripButton>(obiekt, przycisk).PerformClick();
        }

        /// <summary>
        /// Kolejne okna modalne, które się pojawią, dostaną kolejne odpowiedzi.
        /// </summary>
        public static void Odpowiadaj(params Action<Form>[] odpowiedzi)
        {
            foreach (Action<Form> odpowiedz in odpowiedzi)
                kroki.Enqueue(odpowiedz);
            // The timer is started on the first call only. Later calls just add answers to the
            // queue.
            if (zegar == null)
            {
                zegar = new Timer { Interval = 50 };
                zegar.Tick += (s, e) => Obsluz();
                zegar.Start();
            }
        }

        public static void SprawdzOdpowiedzi()
        {
            // Only the first failure is wrapped, and it is reported before any check on unexpected
            // windows.
            if (bledy.Count > 0)
                throw new Exception("Błąd w odpowiedzi na okno", bledy[0]);
            Assert.Empty(Nieoczekiwane);
            // Fails when fewer windows appeared than answers were queued.
            Assert.Empty(kroki);
        }

        private static void Obsluz()
        {
            // The last visible modal form in OpenForms is taken as the top-most dialog.
            Form okno = Application.OpenForms.Cast<Form>().ToList().LastOrDefault(f => f.Visible && f.Modal);
            // Okno, któremu już odpowiedziano, wraca na wierzch, gdy zamknie się otwarte z niego okno.
            if (okno == null || !obsluzone.Add(okno))
                return;
            string tekst = Tekst(okno);
            if (tekst != null)
                Komunikaty.Add(tekst);
            if (kroki.Count == 0)
            {
                // An unexpected window is closed so the modal loop ends and the test can continue
                // to its checks.
                Nieoczekiwane.Add(okno.GetType().Name + ": " + tekst);
                Zamknij(okno);
                return;
            }
            // Odpowiedź idzie przez kolejkę komunikatów, bo zegar nie tyka, dopóki trwa jego zdarzenie,
            // a odpowiedź może otworzyć kolejne okno modalne.
            Action<Form> krok = kroki.Dequeue();
            // BeginInvoke runs the answer after this Tick handler returns. The timer can then fire
            // again for a window the answer opens.
            okno.BeginInvoke(new Action(() =>
            {
                try
                {
                    krok(okno);
                }
                catch (Exception ex)
                {
                    bledy.Add(ex);
                    // A failing answer still closes its window, otherwise ShowDialog would never
                    // return.
                    Zamknij(okno);
                }
            }));
        }

        private static void Zamknij(Form okno)
        {
            // Bez walidacji pól, która mogłaby nie pozwolić zamknąć okna.
            okno.AutoValidate = AutoValidate.Disable;
            okno.Close();
        }

        /// <summary>
        /// Tekst okna komunikatu Mono (MessageBox rysuje go sam) albo null dla innych okien.
        /// </summary>
        public static string Tekst(Form okno)
        {
            FieldInfo pole = okno.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return pole == null ? null : (string)pole.GetValue(okno);
        }

        public static void Przycisk(Control okno, string tekst)
        {
            // The '&' mnemonic markers are removed before comparing, so "&Yes" matches "Yes". A
            // missing button gives a NullReferenceException.
            Szukaj<Button>(okno, b => b.Text.Replace("&", "") == tekst).PerformClick();
        }

        public static T Szukaj<T>(Control okno, Func<T, bool> warunek) where T : Control
        {
            // Depth-first search over child controls, returning the first match. The root control
            // itself is never tested.
            foreach (Control c in okno.Controls)
            {
                if (c is T && warunek((T)c))
                    return (T)c;
                T wynik = Szukaj(c, warunek);
                if (wynik != null)
                    return wynik;
            }
            return null;
        }

        /// <summary>
        /// Ready answers that click the button with the given caption on a message box.
        /// </summary>
        public static readonly Action<Form> Tak = f => Przycisk(f, "Yes");
        public static readonly Action<Form> Nie = f => Przycisk(f, "No");
        public static readonly Action<Form> OK = f => Przycisk(f, "OK");

        /// <summary>
        /// Wypełnia FmPozycjeSzczegoly i zapisuje pozycję.
        /// </summary>
        public static Action<Form> Pozycja(string opis, decimal wartosc)
        {
            return f =>
            {
                Szukaj<TextBox>(f, t => t.Name == "edOpis").Text = opis;
                // Uses the current culture, which NowaBaza sets to invariant, so 12.5m is typed as
                // "12.5".
                Szukaj<TextBox>(f, t => t.Name == "edWartosc").Text = wartosc.ToString();
                Przycisk(f, "Zapisz");
            };
        }

        public static int DodajDokument(int rap_id, char rodzaj, decimal wartosc, int uzyt_id = 1, int kasawew_id = 0, int rapwew_id = 0)
        {
            // Inserts a document with status 'W' straight into the database, bypassing the UI. Its
            // number is built from the type and amount, for example 'P' and 300.5m give
            // "KP/300.5".
            CLBaza.Wykonaj("INSERT INTO dokumenty_kasowe (rap_id, rapwew_id, kasawew_id, rodzaj, status, dok_numer, dok_data_wyst, dok_opis, wartosc, uzyt_id) " +
                "VALUES (@p0, @p1, @p2, @p3, 'W', @p4, @p5, 'opis', @p6, @p7)", rap_id, rapwew_id, kasawew_id, rodzaj, "K" + rodzaj + "/" + wartosc, DateTime.Now, wartosc, uzyt_id);
            // Returns the id of the inserted row, which callers do not need to read back.
            return CLBaza.OstatnieId();
        }
    }

    /// <summary>
    /// Test z otwartą formatką FmKasa na świeżej bazie.
    /// </summary>
    public abstract class TestKasy : IDisposable
    {
        protected FmKasa fm;
        /// <summary>
        /// The current year, matching the year part of report numbers such as "RK/1/2025".
        /// </summary>
        protected readonly string rok = DateTime.Now.Year.ToString();

        protected TestKasy(bool kasyStanowiskowe = false)
        {
            // xUnit creates a new instance for every test, so each test starts with its own fresh
            // database.
            Pomocnik.NowaBaza(kasyStanowiskowe);
        }

        protected void Otworz()
        {
            fm = new FmKasa(null);
            fm.Show();
            // DoEvents processes pending messages so the form has loaded and filled its fields
            // before the first assertion.
            Application.DoEvents();
        }

        public void Dispose()
        {
            fm?.Dispose();
        }

        protected string Tekst(string kontrolka)
        {
            object o = Pomocnik.Pole<object>(fm, kontrolka);
            // Handles both ordinary controls and ToolStrip items. Any other field type throws an
            // InvalidCastException.
            return (o is Control ? ((Control)o).Text : ((ToolStripItem)o).Text).Trim();
        }

        protected static object Wartosc(string sql, params object[] parametry)
        {
            // Returns the raw provider value, so callers compare counts with long literals and
            // convert amounts.
            return CLBaza.Skalar(sql, parametry);
        }
    }
}
