/*
 * Checks how Form1 loads and shows a forecast. Krakow opens a fresh form, puts Kraków in slot 1,
 * clicks the refresh handler and waits until the loading label hides. The tests then read labels
 * and pictures by field name through reflection. Pictures are told apart by the Tag that Znaczone
 * stamps on each image the resource classes hand out. Gotowe reruns the worker's completion
 * handler directly, so a test can change the static Dane or Wyniki fields and see them drawn
 * without another download. Like every test class, this one runs in the Kolekcja collection, one
 * test at a time.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using WindowsFormsApplication2;
using Xunit;

namespace MWeather.Tests
{
    /// <summary>Prognoza wybranego miasta: button2_Click, MainWorker i MainWorker_RunWorkerCompleted na stand-inie.</summary>
    [Collection(Kolekcja.Nazwa)]
    public class ForecastTests
    {
        /// <summary>Every placeholder picture is the same blank; this marks each image with its class and name.</summary>
        class Znaczone : ResourceManager
        {
            /// <summary>
            /// Reads the same resources the generated class would, found by the type's full name in
            /// its own assembly.
            /// </summary>
            Znaczone(Type t) : base(t.FullName, t.Assembly) { }
            /// <summary>
            /// Sends the overload without a culture through the tagging one, so both lookup paths
            /// stamp images.
            /// </summary>
            public override object GetObject(string name) => GetObject(name, null);
            public override object GetObject(string name, CultureInfo culture)
            {
                var o = base.GetObject(name, culture);
                // The tag is the class's short name and the resource name. For example, BaseName
                // "MWEATHERVISTA.ResourceMale" with name "clear" gives "ResourceMale.clear", which
                // is the form the tests compare against.
                if (o is Image i) i.Tag = BaseName.Substring(BaseName.LastIndexOf('.') + 1) + "." + name;
                return o;
            }
            public static void Wlacz(params string[] klasy)
            {
                foreach (var k in klasy)
                {
                    var t = typeof(Form1).Assembly.GetType("MWEATHERVISTA." + k);
                    // Puts Znaczone into the class's private static resourceMan cache, so later
                    // lookups through its properties go through the tagging manager.
                    t.GetField("resourceMan", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, new Znaczone(t));
                }
            }
        }

        /// <summary>
        /// The static constructor runs before any test here, so images Form1 loads while it is
        /// being built are already tagged.
        /// </summary>
        static ForecastTests() => Znaczone.Wlacz("Properties.Resources", "ResourceKsiezyc", "ResourceKsiezycMale", "ResourceMale");

        /// <summary>
        /// Null when the box has no image or the image came from a class that was not tagged.
        /// </summary>
        static string Znak(PictureBox p) => (string)p.Image?.Tag;

        /// <summary>
        /// Starts from an empty registry and a shown form, selects Kraków in slot 1 and refreshes.
        /// If the loading label stays visible, its text becomes the failure message, because that
        /// label carries the load error.
        /// </summary>
        static Form1 Krakow()
        {
            Okno.CzystyRejestr();
            Form1.Dane.testdar = 0; // no advert window, it would wait to be closed
            var forma = Okno.Otworz();
            Form1.Miasta.miasto1 = "Kraków";
            Form1.Miasta.wybor = 1;
            // start 0 marks a first load; the main test expects it to end as 1.
            Form1.Dane.start = 0;
            Form1.Wyniki.temp_test1 = 0; // as a city switch leaves it
            Okno.Klik(forma, "button2_Click");
            Assert.True(Okno.Czekaj(() => !Okno.Pole<Label>(forma, "labelLadowanie").Visible), Okno.Pole<Label>(forma, "labelLadowanie").Text);
            return forma;
        }

        /// <summary>
        /// Passes a result and an error that are both null, as a successful run without
        /// cancellation would. The handler redraws from whatever Dane and Wyniki hold now.
        /// </summary>
        static void Gotowe(Form1 forma) =>
            Okno.Wywolaj(forma, "MainWorker_RunWorkerCompleted", forma, new RunWorkerCompletedEventArgs(null, null, false));

        [Fact]
        public void KrakowPokazujeWartosciZDaneJson()
        {
            // As on a Polish system, whose decimal separator is a comma.
            var kultura = CultureInfo.CurrentCulture;
            // The Polish culture uses a comma as the decimal separator, so the dot expected in the
            // pressure label shows the number is not formatted with the current culture.
            CultureInfo.CurrentCulture = new CultureInfo("pl-PL");
            try
            {
                using (var forma = Krakow())
                {
                    string L(string nazwa) => Okno.Pole<Label>(forma, nazwa).Text;
                    Assert.Equal("Kraków", L("labelMiasto"));
                    Assert.Equal("+5°C", L("label1"));
                    Assert.Equal("Odczuwalna: +2°C", L("label10"));
                    Assert.Equal("Wilgotność: 81%", L("label4"));
                    Assert.Equal("991.5 hPa", L("label3")); // 1016.4 hPa at 212 m
                    Assert.Equal("4 m/s", L("label9"));
                    // label9 holds only the speed; the direction is kept lower-case in Dane.wiatr.
                    Assert.Equal("sw", Form1.Dane.wiatr);
                    Assert.Equal("Widoczność: 10 km", L("labelWidocznosc"));
                    Assert.Equal("Dziś +6°/-1°", L("labelDzisiaj"));
                    Assert.Equal("ResourceMale.overcastandlightrain", Znak(Okno.Pole<PictureBox>(forma, "pictureJutro")));
                    Assert.Equal("Rano +1°", L("labT1"));
                    Assert.Equal("Średnia: +3°C", L("labSr"));
                    Assert.Equal("2.5 mm", L("labelOpady"));
                    Assert.False(Okno.Pole<Label>(forma, "labelSnieg").Visible);
                    Assert.Equal(DateTime.Now.ToString("dd.MM.yyyy"), L("labData"));
                    // Today's phase in eighths of the mean synodic month since the new moon of 6 January 2000.
                    double wiek = (DateTime.UtcNow - new DateTime(2000, 1, 6, 18, 14, 0, DateTimeKind.Utc)).TotalDays / 29.530588853 % 1;
                    // Worked example: an age of 0.49 of a cycle gives Round(3.92) = 4, so the
                    // image is _5. An age of 0.97 rounds to 8, and % 8 folds it back to _1.
                    Assert.Equal("ResourceKsiezycMale._" + ((int)Math.Round(wiek * 8) % 8 + 1), Znak(Okno.Pole<PictureBox>(forma, "FazaObrazek")));
                    Assert.Equal("Resources.wzrost", Znak(Okno.Pole<PictureBox>(forma, "pictureTendencja")));
                    Assert.True(Okno.Pole<MenuStrip>(forma, "menuStrip1").Visible);
                    // start goes from 0 to 1 once the first load completes.
                    Assert.Equal(1, Form1.Dane.start);

                    // Cork: a foreign address, and no precipitation data; Kraków's rain shows again after it.
                    foreach (var (miasto, temperatura, opady) in new[] { ("Cork", "+9°C", false), ("Kraków", "+5°C", true) })
                    {
                        Form1.Miasta.miasto1 = miasto;
                        Okno.Klik(forma, "button2_Click");
                        // Waits on the city label rather than the loading label, which is already
                        // hidden from the previous load and would end the wait at once.
                        Assert.True(Okno.Czekaj(() => L("labelMiasto") == miasto), L("labelLadowanie"));
                        Assert.Equal(temperatura, L("label1"));
                        // labelOpady is shown only when the city's data has precipitation, so it
                        // hides for Cork and shows again for Kraków.
                        Assert.Equal(opady, Okno.Pole<Label>(forma, "labelOpady").Visible);
                    }
                }
            }
            finally
            {
                // Restores the culture even when an assertion fails, so later tests do not run
                // under pl-PL.
                CultureInfo.CurrentCulture = kultura;
            }
        }

        /// <summary>
        /// An unknown city sets the error background and names the city in the loading label. It
        /// also leaves the last good temperature on screen and keeps the Pobierz timer enabled.
        /// </summary>
        [Fact]
        public void MiastoSpozaDanychPokazujeBladIZostawiaPoprzednie()
        {
            using (var forma = Krakow())
            {
                Form1.Miasta.miasto1 = "Gdańsk";
                Okno.Klik(forma, "button2_Click");
                var ladowanie = Okno.Pole<Label>(forma, "labelLadowanie");
                Assert.True(Okno.Czekaj(() => ladowanie.Visible && ladowanie.Text.Contains("Gdańsk")));
                Assert.Equal("Resources.blad", (string)forma.BackgroundImage.Tag);
                Assert.Equal("+5°C", Okno.Pole<Label>(forma, "label1").Text);
                Assert.True(Okno.Pole<Timer>(forma, "Pobierz").Enabled);
            }
        }

        [Fact]
        public void RekordyDniaPierwszyOdczytWyzszyINowyDzien()
        {
            using (var forma = Krakow())
            {
                Form1.Wyniki.najW1 = 3; Form1.Wyniki.w1Czas = "06:00";
                Form1.Wyniki.najN1 = 1; Form1.Wyniki.n1Czas = "05:00";
                Gotowe(forma);
                Assert.Equal(5, Form1.Wyniki.najW1);
                Assert.Equal(DateTime.Now.ToString("HH:mm"), Form1.Wyniki.w1Czas);
                Assert.Equal("Min.: +1°C", Okno.Pole<Label>(forma, "labNajN").Text);
                Assert.Contains("05:00", Okno.Pole<ToolTip>(forma, "toolCzasNW").GetToolTip(Okno.Pole<Label>(forma, "labNajN")));

                // -100 is what a first run stores for an unset record, so the minimum takes the 5
                // °C reading even though -100 is lower.
                Form1.Wyniki.najN1 = -100; Form1.Wyniki.n1Czas = "nd";
                Gotowe(forma);
                Assert.Equal(5, Form1.Wyniki.najN1);

                // A stored date other than today starts a new day, so the maximum of 30 gives way
                // to the current 5 and the date becomes today's.
                Form1.Wyniki.czasprogramu = "2000.01.01";
                Form1.Wyniki.najW1 = 30; Form1.Wyniki.w1Czas = "12:00";
                Gotowe(forma);
                Assert.Equal("Maks.: +5°C", Okno.Pole<Label>(forma, "labNajW").Text);
                Assert.Equal(DateTime.Now.ToString("yyyy.MM.dd"), Form1.Wyniki.czasprogramu);
            }
        }

        /// <summary>
        /// With sunrise at midnight and sunset a second before the next one, now is day. Swapping
        /// the two makes now night, which picks the noc background, a moon picture for the current
        /// conditions and the clearn evening icon.
        /// </summary>
        [Theory]
        [InlineData("0:00", "23:59:59", "Resources.dzien", "Resources.clear", "ResourceMale.clear")]
        [InlineData("23:59:59", "0:00", "Resources.noc", "ResourceKsiezyc._", "ResourceMale.clearn")]
        public void DzienINocWybierajaObrazki(string wschod, string zachod, string tlo, string warunki, string wieczor)
        {
            using (var forma = Krakow())
            {
                // Changes the condition in the stored source text to clear, so the clear and
                // clearn images named in the data apply.
                Form1.Dane.zrodlo = Form1.Dane.zrodlo.Replace(">mostlycloudy<", ">clear<");
                Form1.Dane.sunrise = wschod;
                Form1.Dane.sunset = zachod;
                Gotowe(forma);
                Assert.Equal(tlo, (string)forma.BackgroundImage.Tag);
                // StartsWith, because the moon picture's name ends with a phase number.
                Assert.StartsWith(warunki, Znak(Okno.Pole<PictureBox>(forma, "warunki")));
                Assert.Equal(wieczor, Znak(Okno.Pole<PictureBox>(forma, "picWieczor")));
            }
        }

        /// <summary>
        /// Rewrites dane.json with 7 and then 2 degrees and presses F5 each time. Going from 5 to 7
        /// shows wzrost and from 7 to 2 shows spadek, so the tendency follows the previous reading.
        /// </summary>
        [Fact]
        public void F5PoZmianieDanychPokazujeNowaTemperatureITendencje()
        {
            string plik = Okno.Stubs("dane.json");
            byte[] dane = File.ReadAllBytes(plik);
            string tekst = File.ReadAllText(plik);
            try
            {
                using (var forma = Krakow())
                {
                    var label1 = Okno.Pole<Label>(forma, "label1");
                    foreach (var (t, obraz) in new[] { ("7", "wzrost"), ("2", "spadek") })
                    {
                        // The searched text must match the file exactly, spacing included.
                        // Otherwise the reading stays at 5 and the wait runs out.
                        File.WriteAllText(plik, tekst.Replace("\"mostlycloudy\", \"temperatura\": 5,", "\"mostlycloudy\", \"temperatura\": " + t + ","));
                        Okno.Wywolaj(forma, "KlawiszF5", forma, new KeyEventArgs(Keys.F5));
                        Assert.True(Okno.Czekaj(() => label1.Text == "+" + t + "°C"), label1.Text);
                        Assert.Equal("Resources." + obraz, Znak(Okno.Pole<PictureBox>(forma, "pictureTendencja")));
                    }
                }
            }
            finally
            {
                // Writes back the original bytes rather than text, so the file's encoding and line
                // ends stay as they were.
                File.WriteAllBytes(plik, dane);
            }
        }
    }
}
