using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using WindowsFormsApplication2;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MWeather.Tests
{
    /// <summary>Drives Form1 and Form2 the way the program joins them: handlers by name, controls by name.</summary>
    static class Okno
    {
        const BindingFlags Wszystkie = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>A file in the checkout's stubs/ folder.</summary>
        public static string Stubs(string plik)
        {
            var d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(d.FullName, "stubs"))) d = d.Parent;
            return Path.Combine(d.FullName, "stubs", plik);
        }

        /// <summary>Forgets every stored setting, as on a machine where the program never ran.</summary>
        public static void CzystyRejestr()
        {
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\MWeather", false);
        }

        public static T Pole<T>(object forma, string nazwa) => (T)forma.GetType().GetField(nazwa, Wszystkie).GetValue(forma);

        public static object Wywolaj(object forma, string metoda, params object[] argumenty) =>
            forma.GetType().GetMethod(metoda, Wszystkie).Invoke(forma, argumenty);

        public static void Klik(object forma, string metoda) => Wywolaj(forma, metoda, forma, EventArgs.Empty);

        /// <summary>Shows the form (its Load runs, the advert timer stays off) and lets pending messages through.</summary>
        public static Form1 Otworz()
        {
            Form1.Dane.testdar = 0;
            var forma = new Form1();
            forma.Show();
            Czekaj(() => false, 300);
            return forma;
        }

        /// <summary>Pumps the message loop until the condition holds or the time is up.</summary>
        public static bool Czekaj(Func<bool> warunek, int ms = 15000)
        {
            var zegar = Stopwatch.StartNew();
            while (zegar.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                if (warunek()) return true;
                System.Threading.Thread.Sleep(20);
            }
            return warunek();
        }

        /// <summary>Closes the next message box that opens and hands back its text.</summary>
        public static Func<string> ZamknijKomunikat() => ZamknijOkno("MessageBox");

        /// <summary>Closes the next form whose type name contains <paramref name="nazwa"/> and hands back
        /// all its texts; gives up (text null) when none opens within <paramref name="ms"/>.</summary>
        public static Func<string> ZamknijOkno(string nazwa, int ms = 15000)
        {
            string tekst = null;
            var czas = Stopwatch.StartNew();
            var zegar = new Timer { Interval = 100 };
            zegar.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType().Name.Contains(nazwa))
                    {
                        // Mono's message box draws its text itself and keeps it in msgbox_text.
                        tekst = f.GetType().GetField("msgbox_text", Wszystkie)?.GetValue(f) + "\n" + Opis(f);
                        zegar.Stop();
                        f.Close();
                        return;
                    }
                }
                if (czas.ElapsedMilliseconds > ms) zegar.Stop();
            };
            zegar.Start();
            return () => tekst;
        }

        static string Opis(Control c)
        {
            string s = c.Text;
            foreach (Control d in c.Controls) s += "\n" + Opis(d);
            return s;
        }
    }
}
