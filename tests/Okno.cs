using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using WindowsFormsApplication2;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MWeather.Tests
{
    /// <summary>Every test class runs in this one collection, so that <see cref="Uzytkownik"/> is kept
    /// before the first test and put back after the last.</summary>
    [CollectionDefinition(Nazwa)]
    public class Kolekcja : ICollectionFixture<Uzytkownik>
    {
        public const string Nazwa = "Program";
    }

    /// <summary>What the tests change of the user's setup: the program's registry key and the
    /// stand-ins' records in stubs/.</summary>
    public sealed class Uzytkownik : IDisposable
    {
        readonly Dictionary<string, (object, RegistryValueKind)> wartosci;
        readonly Dictionary<string, byte[]> zapisy = new[] { "poczta.txt", "przegladarka.txt", "uruchomienia.txt" }
            .ToDictionary(p => p, p => File.Exists(Okno.Stubs(p)) ? File.ReadAllBytes(Okno.Stubs(p)) : null);

        public Uzytkownik()
        {
            using (var klucz = Registry.CurrentUser.OpenSubKey(@"Software\MWeather"))
                wartosci = klucz?.GetValueNames().ToDictionary(n => n, n => (klucz.GetValue(n), klucz.GetValueKind(n)));
        }

        public void Dispose()
        {
            Okno.CzystyRejestr();
            if (wartosci != null)
                using (var klucz = Registry.CurrentUser.CreateSubKey(@"Software\MWeather"))
                    foreach (var w in wartosci) klucz.SetValue(w.Key, w.Value.Item1, w.Value.Item2);
            foreach (var z in zapisy)
                if (z.Value == null) File.Delete(Okno.Stubs(z.Key)); else File.WriteAllBytes(Okno.Stubs(z.Key), z.Value);
        }
    }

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

        /// <summary>A value of the program's registry key.</summary>
        public static object Rejestr(string nazwa)
        {
            using (var klucz = Registry.CurrentUser.OpenSubKey(@"Software\MWeather")) return klucz.GetValue(nazwa);
        }

        /// <summary>Stores a value in the program's registry key.</summary>
        public static void Zapisz(string nazwa, object wartosc)
        {
            using (var klucz = Registry.CurrentUser.OpenSubKey(@"Software\MWeather", true)) klucz.SetValue(nazwa, wartosc);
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
