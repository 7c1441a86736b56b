using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;
using WindowsFormsApplication2;
using Xunit;

namespace MWeather.Tests
{
    /// <summary>Refreshing without a connection, and the help menu's messages.</summary>
    [Collection(Kolekcja.Nazwa)]
    public class OfflineTests
    {
        static bool Slucha()
        {
            // The TcpClient constructor connects synchronously, and any SocketException, such as a
            // refused connection or an unresolved name, counts as not listening.
            try { new TcpClient("www.google.com", 80).Close(); return true; } catch (SocketException) { return false; }
        }

        /// <summary>Stops the web stand-in (stubs/start keeps its process id beside its log) for the
        /// length of the action, then has stubs/start start it again.</summary>
        static void BezPolaczenia(Action akcja)
        {
            Process.GetProcessById(int.Parse(File.ReadAllText("/tmp/mweather-web.pid"))).Kill();
            // The wait of up to 5000 ms makes sure the port is really closed before the action
            // runs.
            Assert.True(Okno.Czekaj(() => !Slucha(), 5000));
            try
            {
                akcja();
            }
            finally
            {
                Process.Start(new ProcessStartInfo(Okno.Stubs("start"), "true") { UseShellExecute = false }).WaitForExit();
                Assert.True(Okno.Czekaj(Slucha, 10000));
            }
        }

        [Fact]
        public void OdswiezenieBezPolaczeniaPokazujeStanZGodzinaAlboBlad()
        {
            Okno.CzystyRejestr();
            using (var forma = Okno.Otworz())
            {
                Form1.Miasta.miasto1 = "Kraków";
                Form1.Miasta.wybor = 1;
                Form1.Ustawienia.Ostatnia = "0";
                BezPolaczenia(() =>
                {
                    // With a cleared registry and Ostatnia at 0 there is no earlier state. The
                    // failure shows as a hidden moon-phase picture, a disabled place menu and a
                    // refresh button left visible.
                    Okno.Klik(forma, "button2_Click");
                    Assert.False(Okno.Pole<PictureBox>(forma, "FazaObrazek").Visible);
                    Assert.False(Okno.Pole<ToolStripMenuItem>(forma, "wybierzMiastoToolStripMenuItem").Enabled);
                    Assert.True(forma.button2.Visible);
                });
                Okno.Klik(forma, "button2_Click");
                // The download runs on MainWorker, so the test waits for it to finish and label1
                // to appear before going offline again.
                Assert.True(Okno.Czekaj(() => !forma.MainWorker.IsBusy && Okno.Pole<Label>(forma, "label1").Visible));
                BezPolaczenia(() =>
                {
                    Okno.Wywolaj(forma, "KlawiszF5", forma, new KeyEventArgs(Keys.F5));
                    var offline = Okno.Pole<Label>(forma, "labelOffline");
                    Assert.True(offline.Visible);
                    // Ostatnia is read after the refresh, so the offline label must name the time
                    // of the last successful state, while label1 keeps its +5°C.
                    Assert.Equal("Stan z " + Form1.Ustawienia.Ostatnia, offline.Text);
                    Assert.Equal("+5°C", Okno.Pole<Label>(forma, "label1").Text);
                });
            }
        }

        [Fact]
        public void PomocPokazujeKomunikat()
        {
            Okno.CzystyRejestr();
            using (var forma = Okno.Otworz())
            {
                // The catcher is set up before the click, so the message shown inside the handler
                // is captured and closed. Calling tekst afterwards returns the captured text.
                var tekst = Okno.ZamknijKomunikat();
                Okno.Klik(forma, "błądPołączeniaToolStripMenuItem_Click");
                Assert.Contains("Jeżeli w programie wyświetlana jest informacja o braku lub błędzie połączenia", tekst());
                Assert.Contains("Błąd połączenia?", tekst());
            }
        }
    }
}
