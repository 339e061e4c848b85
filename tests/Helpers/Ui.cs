using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Tests.Helpers
{
    /// <summary>
    /// Eén STA-thread met een berichtenlus (onder Xvfb) voor alle formulieren van de tests.
    /// Message boxes worden onthouden en met hun eerste knop gesloten; andere dialogen kan een test zelf afhandelen.
    /// </summary>
    public static class Ui
    {
        private static Form host;
        private static readonly ManualResetEventSlim klaar = new ManualResetEventSlim();
        public static readonly List<string> Meldingen = new List<string>();
        /// <summary>Afhandeling van een open modale dialoog; true = afgehandeld</summary>
        public static Func<Form, bool> BijDialoog;
        /// <summary>Knop van een message box: standaard de eerste (OK / Ja)</summary>
        public static string Antwoord;

        private static void Start()
        {
            if (host != null) return;
            Thread t = new Thread(() =>
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("nl-NL");
                host = new Form { ShowInTaskbar = false, Name = "TestHost" };
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 150 };
                timer.Tick += (s, e) => SluitDialogen();
                timer.Start();
                host.Load += (s, e) => klaar.Set();
                Application.Run(host);
            });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
            klaar.Wait();
        }

        private static void SluitDialogen()
        {
            var open = Application.OpenForms.Cast<Form>().ToList();
            bool berichtOpen = open.Any(f => f.GetType().Name == "MessageBoxForm");
            foreach (Form f in open)
            {
                if (f.GetType().Name == "MessageBoxForm")
                {
                    FieldInfo tekst = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    lock (Meldingen) Meldingen.Add(Convert.ToString(tekst?.GetValue(f)));
                    Button knop = f.Controls.OfType<Button>().FirstOrDefault(b => Antwoord != null && b.Text.Replace("&", "") == Antwoord)
                                  ?? f.Controls.OfType<Button>().FirstOrDefault();
                    if (knop != null) knop.PerformClick(); else f.Close();
                }
                else if (!berichtOpen && f.Modal && BijDialoog != null)
                {
                    BijDialoog(f);
                }
            }
        }

        /// <summary>
        /// Voert werk uit op de UI-thread en wacht op het einde
        /// </summary>
        public static T Run<T>(Func<Task<T>> werk, int seconden = 60)
        {
            Start();
            TaskCompletionSource<T> tcs = new TaskCompletionSource<T>();
            host.BeginInvoke(new Action(async () =>
            {
                try { tcs.SetResult(await werk()); }
                catch (Exception ex) { tcs.SetException(ex); }
            }));
            if (!tcs.Task.Wait(TimeSpan.FromSeconds(seconden))) throw new TimeoutException("UI-werk niet klaar");
            return tcs.Task.Result;
        }

        public static void Run(Func<Task> werk, int seconden = 60)
        {
            Run(async () => { await werk(); return true; }, seconden);
        }

        /// <summary>
        /// Laat de berichtenlus even draaien (voor async void handlers)
        /// </summary>
        public static async Task Wacht(int ms = 500)
        {
            await Task.Delay(ms);
        }

        public static string LaatsteMelding()
        {
            lock (Meldingen) return Meldingen.LastOrDefault() ?? "";
        }

        public static void WisMeldingen()
        {
            lock (Meldingen) Meldingen.Clear();
        }
    }
}
