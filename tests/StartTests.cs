/*
 * Checks the first run and single-instance start. A first open with an empty registry shows the
 * welcome button and stores defaults, including -100 records and empty times. A second open with a
 * city reads them back. Starting the program twice leaves the first copy running while the second
 * exits.
 */
using System.Diagnostics;
using System.Windows.Forms;
using WindowsFormsApplication2;
using Xunit;

namespace MWeather.Tests
{
    [Collection(Kolekcja.Nazwa)]
    public class StartTests
    {
        [Fact]
        public void PierwszeUruchomienieZapisujeUstawieniaIPokazujePowitanie()
        {
            Okno.CzystyRejestr();
            using (var forma = Okno.Otworz())
            {
                Assert.True(Okno.Pole<Button>(forma, "button3").Visible);
                Assert.Equal("Witaj w programie TORRORA Weather 2 !", Okno.Pole<Label>(forma, "labelLadowanie").Text);
                Assert.Equal(600000, Okno.Rejestr("Czas"));
                Assert.Equal("n", Okno.Rejestr("Miasto3"));
                Assert.Equal("-100", Okno.Rejestr("NajW3"));
                Assert.Equal("", Okno.Rejestr("CzasW3"));
            }
            // The next start with a city reads back the records the first run stored.
            Okno.Zapisz("Miasto", "Kraków");
            // Zero here shows that the -100 below comes from the registry and not from the earlier
            // form.
            Form1.Wyniki.najN3 = 0;
            using (var forma = Okno.Otworz())
            {
                Assert.Equal(-100, Form1.Wyniki.najN3);
                // Lets the load finish, so it does not run on into the next test.
                Okno.Czekaj(() => !Okno.Pole<Label>(forma, "labelLadowanie").Visible);
            }
        }

        [Fact]
        public void DrugaKopiaProgramuKonczySie()
        {
            Okno.CzystyRejestr();
            var program = new ProcessStartInfo(Okno.Stubs("start")) { UseShellExecute = false };
            using (var pierwsza = Process.Start(program))
            {
                try
                {
                    // Time enough for the first copy to get past Form1's constructor.
                    Assert.False(pierwsza.WaitForExit(15000));
                    using (var druga = Process.Start(program))
                    {
                        // The second copy must exit by itself within 20 s.
                        Assert.True(druga.WaitForExit(20000));
                    }
                    Assert.False(pierwsza.HasExited);
                }
                finally
                {
                    // Kills the first copy even when an assertion failed, so no process outlives
                    // the test.
                    if (!pierwsza.HasExited) pierwsza.Kill();
                }
            }
        }
    }
}
