/*
 * Static nested classes hold the whole program's shared state as plain public fields: settings
 * with their defaults, the saved place names and the active choice, download addresses and parse
 * positions, parsed results, and five observation slots. Form1 and the tests read and write these
 * fields directly instead of passing values around. Because they are static, values outlive any
 * one Form1 instance, so each test sets the fields it depends on itself.
 */
using System.Windows.Forms;

namespace WindowsFormsApplication2
{
    public partial class Form1 : Form
    {
        // Program settings; the first run writes the defaults to the registry.
        public static class Ustawienia
        {
            public static string Aktualizacja = "Tak";
            public static int CzasAkt = 600000;
            public static string Start = "Normalnie";
            public static string tempod = "Tak";
            public static string ikony = "w";
            public static string KolorT = "b";
            public static string dymek = "t";
            public static string minimalizuj = "Nie";
            public static string Ostatnia = "0";
            /// <summary>
            /// The static initializer reads Application.StartupPath once, on first access to
            /// Ustawienia, and the value is not refreshed after that.
            /// </summary>
            public static string sciezka = Application.StartupPath;
        }

        // Ten saved places; wybor is the active one, klik the one Form2 edits.
        public static class Miasta
        {
            /// <summary>
            /// Only the slots miasto1 to miasto10 are numbered from 1, matching the default wybor
            /// of 1. The plain miasto has no initializer and stays null until code or a test
            /// assigns it.
            /// </summary>
            public static string miasto, miasto1, miasto2, miasto3, miasto4, miasto5, miasto6, miasto7, miasto8, miasto9, miasto10;
            public static int wybor = 1;
            public static int klik;
        }

        /// <summary>
        /// Fields without an initializer start as null, 0 or false. Only adres, opady, vol and
        /// testdar start with a set value.
        /// </summary>
        public static class Dane
        {
            public static string zrodlo, zrodlo2, zrodlo3;
            public static string adres = "http://www.foreca.com/Poland/";
            public static bool opady = true;
            public static int pozycja, pozycja2;
            public static string sunrise, sunset;
            public static string wiatr;
            public static bool vol = true;
            public static bool test;
            public static int start;
            public static int testdar = 1;
            public static string reklama;
            public static int reklamatest;
            public static string adresydarowizn = "";
        }

        public static class Wyniki
        {
            public static string temperatura, cisnienie, opad, wschod, zachod;
            public static int wysokosc;
            public static int faza;
            public static string czasprogramu;
            /// <summary>
            /// Ten separately named fields stand in for an array, so any loop over them has to
            /// address each one by name.
            /// </summary>
            public static string w1Czas, w2Czas, w3Czas, w4Czas, w5Czas, w6Czas, w7Czas, w8Czas, w9Czas, w10Czas;
            public static string n1Czas, n2Czas, n3Czas, n4Czas, n5Czas, n6Czas, n7Czas, n8Czas, n9Czas, n10Czas;
            public static int najW1, najW2, najW3, najW4, najW5, najW6, najW7, najW8, najW9, najW10;
            public static int najN1, najN2, najN3, najN4, najN5, najN6, najN7, najN8, najN9, najN10;
            public static int temp_test1;
        }

        public static class DaneObserwacja
        {
            /// <summary>
            /// numerobserwacji runs from 1 to numermax and picks one of Obserwacja1 to Obserwacja5.
            /// With six reports, numermax stops at 5.
            /// </summary>
            public static int numerobserwacji, numermax;
            public static string miasto, bezznakow;
        }

        /// <summary>
        /// The five identical classes are the only storage for reports, so at most five can be held
        /// at once.
        /// </summary>
        public static class Obserwacja1
        {
            public static string temperatura, data, godzina, nick, warunek;
        }

        public static class Obserwacja2
        {
            public static string temperatura, data, godzina, nick, warunek;
        }

        public static class Obserwacja3
        {
            public static string temperatura, data, godzina, nick, warunek;
        }

        public static class Obserwacja4
        {
            public static string temperatura, data, godzina, nick, warunek;
        }

        public static class Obserwacja5
        {
            public static string temperatura, data, godzina, nick, warunek;
        }

        public static class Aktualizacja
        {
            public static string Zrodlo;
        }
    }
}
