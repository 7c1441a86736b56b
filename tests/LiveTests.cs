using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication2;
using Xunit;

namespace MWeather.Tests
{
    /// <summary>Live service and observations: the feed with its arrows, log-in state, companion programs.</summary>
    [Collection(Kolekcja.Nazwa)]
    public class LiveTests
    {
        /// <summary>
        /// The registry is cleared first, so the form starts as on a first run.
        /// </summary>
        static Form1 Okno1(string miasto)
        {
            Okno.CzystyRejestr();
            var forma = Okno.Otworz();
            // The advert (tested on its own) would open a modal window 1.5 s after the start.
            Okno.Pole<Timer>(forma, "timerReklama").Enabled = false;
            // These fields are static, so without resetting them a value left by an earlier test
            // would carry over into this one.
            Form1.Miasta.miasto = miasto;
            Form1.Dane.sunrise = "7:30";
            Form1.Dane.sunset = "15:40";
            return forma;
        }

        static string Tekst(Form1 f, string nazwa) => Okno.Pole<Label>(f, nazwa).Text;
        static bool Widac(Form1 f, string nazwa) => Okno.Pole<Control>(f, nazwa).Visible;

        /// <summary>Number of starts the companion stand-ins have recorded for this program name.</summary>
        static int Uruchomienia(string program)
        {
            // Path.Combine throws if MWEATHER_STUBS is unset. A missing log counts as zero starts.
            // Only lines containing a space followed by the program name are counted, and the
            // match is case-sensitive.
            string plik = Path.Combine(Environment.GetEnvironmentVariable("MWEATHER_STUBS"), "uruchomienia.txt");
            return File.Exists(plik) ? File.ReadAllLines(plik).Count(l => l.Contains(" " + program)) : 0;
        }

        static ToolStripMenuItem Menu(Form1 f, string nazwa) => Okno.Pole<ToolStripMenuItem>(f, nazwa);

        /// <summary>
        /// Kraków has three reports and the newest, kasia, shows first. Two left clicks go to tomek
        /// and then ania, the oldest, where the left arrow hides and pictureLN appears. Two right
        /// clicks return to kasia, where picturePN shows instead of the right arrow.
        /// </summary>
        [Fact]
        public void ObserwacjeMiastaPokazujaNajnowszaIStrzalkiPrzewijaja()
        {
            using (var f = Okno1("Kraków"))
            {
                Okno.Klik(f, "PobierzObserwacje");
                Assert.Equal(new[] { "6°", "13:05 (14.12)", "kasia" }, new[] { Tekst(f, "labelLiveT"), Tekst(f, "labelLiveG"), Tekst(f, "labelLiveN") });
                Assert.True(Widac(f, "pictureLiveP") && Widac(f, "pictureLewa") && Widac(f, "picturePN") && !Widac(f, "labelBlad"));

                Okno.Klik(f, "pictureLewa_Click");
                Assert.Equal("tomek", Tekst(f, "labelLiveN"));
                Assert.True(Widac(f, "pictureLewa") && Widac(f, "picturePrawa"));
                Okno.Klik(f, "pictureLewa_Click");
                Assert.Equal("ania", Tekst(f, "labelLiveN"));
                Assert.True(Widac(f, "pictureLN") && !Widac(f, "pictureLewa") && Widac(f, "picturePrawa"));

                Okno.Klik(f, "picturePrawa_Click");
                Okno.Klik(f, "picturePrawa_Click");
                Assert.Equal("kasia", Tekst(f, "labelLiveN"));
                Assert.True(Widac(f, "picturePN") && !Widac(f, "picturePrawa") && Widac(f, "pictureLewa"));
            }
        }

        /// <summary>
        /// Of six Warszawa reports only five stay, and the newest, zosia, sits at index 5. A right
        /// click there changes nothing. Four left clicks move from 5 to 1 (marek, -4°), and the
        /// fifth click at the end leaves the index at 1.
        /// </summary>
        [Fact]
        public void ZSzesciuRaportowZostajePiecNajnowszychAStrzalkiNaKoncachNicNieRobia()
        {
            using (var f = Okno1("Warszawa"))
            {
                Okno.Klik(f, "PobierzObserwacje");
                Assert.Equal(5, Form1.DaneObserwacja.numermax);
                Assert.Equal("zosia", Tekst(f, "labelLiveN"));
                Okno.Klik(f, "picturePrawa_Click");
                Assert.Equal("zosia", Tekst(f, "labelLiveN"));
                Assert.True(Widac(f, "picturePN") && !Widac(f, "picturePrawa"));

                for (int i = 0; i < 5; i++) Okno.Klik(f, "pictureLewa_Click");
                Assert.Equal(new[] { "-4°", "marek" }, new[] { Tekst(f, "labelLiveT"), Tekst(f, "labelLiveN") });
                Assert.Equal(1, Form1.DaneObserwacja.numerobserwacji);
                Assert.True(Widac(f, "pictureLN") && Widac(f, "picturePrawa"));
            }
        }

        /// <summary>
        /// Cork returns no reports, while the Gdańsk fetch fails, and each case gives its own
        /// labelBlad text. Either way the report controls hide, both end markers show, and the form
        /// stays open.
        /// </summary>
        [Theory]
        [InlineData("Cork", "Brak obserwacji dla miasta")]
        [InlineData("Gdańsk", "Nie można pobrać obserwacji")]
        public void BezObserwacjiLabelBladMowiCoSieStaloIRaportZnika(string miasto, string blad)
        {
            using (var f = Okno1(miasto))
            {
                Okno.Klik(f, "PobierzObserwacje");
                Assert.True(Widac(f, "labelBlad"));
                Assert.Equal(blad, Tekst(f, "labelBlad"));
                Assert.False(Widac(f, "pictureLane") || Widac(f, "labelLiveT") || Widac(f, "pictureLiveP") || Widac(f, "pictureLewa"));
                Assert.True(f.Visible && Widac(f, "pictureLN") && Widac(f, "picturePN"));
            }
        }

        [Fact]
        public void ZalogujUruchamiaUslugeLiveIMenuPokazujeOnline()
        {
            using (var f = Okno1("Kraków"))
            {
                // The log keeps growing across tests, so only the change relative to this count is
                // checked.
                int przed = Uruchomienia("MWeatherLive.exe");
                Assert.Equal("Zaloguj (offline)", Menu(f, "wylogujToolStripMenuItem").Text);
                Okno.Klik(f, "wylogujToolStripMenuItem_Click");
                // The menu text changes after the service has started, not inside the click, so
                // the check waits.
                Assert.True(Okno.Czekaj(() => Menu(f, "wylogujToolStripMenuItem").Text == "Wyloguj (online)"));
                Assert.True(Menu(f, "synchronizujZSerweremToolStripMenuItem1").Enabled);
                Assert.Equal(przed + 1, Uruchomienia("MWeatherLive.exe"));
            }
        }

        [Fact]
        public void WylogujWracaDoOffline()
        {
            using (var f = Okno1("Kraków"))
            {
                // Writing online to the Status value is enough for the form to enable the sync
                // item, which it picks up without a click.
                Okno.Zapisz("Status", "online");
                Assert.True(Okno.Czekaj(() => Menu(f, "synchronizujZSerweremToolStripMenuItem1").Enabled));
                Okno.Klik(f, "wylogujToolStripMenuItem_Click");
                Assert.Equal("Zaloguj (offline)", Menu(f, "wylogujToolStripMenuItem").Text);
                Assert.Equal("offline", Okno.Rejestr("Status"));
                Assert.True(Okno.Czekaj(() => !Menu(f, "synchronizujZSerweremToolStripMenuItem1").Enabled));
            }
        }

        [Fact]
        public void StatusZamknijKonczyProgram()
        {
            // A using block is not used because the form may already be disposed by the time the
            // test ends, and disposing it again at the end does nothing.
            var f = Okno1("Kraków");
            Okno.Zapisz("Status", "zamknij");
            // Application.Exit closes every open form; the program ends when its only form is gone.
            Assert.True(Okno.Czekaj(() => f.IsDisposed || !f.Visible));
            Assert.DoesNotContain(f, Application.OpenForms.Cast<Form>());
            Assert.Equal("offline", Okno.Rejestr("Status"));
            f.Dispose();
        }

        [Theory]
        [InlineData("labelMiasto_Click", "mweatherobserwacje.exe")]
        [InlineData("obserwacjeToolStripMenuItem_Click", "mweatherobserwacje.exe")]
        [InlineData("toolStripMenuItem2_Click", "mweatherszczegoly.exe")]
        [InlineData("synchronizujZSerweremToolStripMenuItem1_Click", "MWeatherLive.exe")]
        public void EtykietaIMenuUruchamiajaProgramyTowarzyszace(string handler, string program)
        {
            using (var f = Okno1("Kraków"))
            {
                int przed = Uruchomienia(program);
                Okno.Klik(f, handler);
                // The program is started asynchronously, so the test waits until the log shows
                // exactly one more start.
                Assert.True(Okno.Czekaj(() => Uruchomienia(program) == przed + 1));
            }
        }
    }
}
