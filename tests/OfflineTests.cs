using System;
using System.Diagnostics;
using System.Net.Sockets;
using System.Windows.Forms;
using WindowsFormsApplication2;
using Xunit;

namespace MWeather.Tests
{
    /// <summary>Refreshing without a connection, and the help menu's messages.</summary>
    public class OfflineTests
    {
        static bool Slucha()
        {
            try { new TcpClient("www.google.com", 80).Close(); return true; } catch (SocketException) { return false; }
        }

        /// <summary>Stops the web stand-in for the length of the action, then starts it again.</summary>
        static void BezPolaczenia(Action akcja)
        {
            Process.Start("pkill", "-f stubs/web.py").WaitForExit();
            Assert.True(Okno.Czekaj(() => !Slucha(), 5000));
            try
            {
                akcja();
            }
            finally
            {
                Process.Start(new ProcessStartInfo("python3", Okno.Stubs("web.py")) { UseShellExecute = false });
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
                    Okno.Klik(forma, "button2_Click");
                    Assert.Equal("", Okno.Pole<Label>(forma, "labelMiasto").Text);
                    Assert.False(Okno.Pole<ToolStripMenuItem>(forma, "wybierzMiastoToolStripMenuItem").Enabled);
                    Assert.True(forma.button2.Visible);
                });
                Okno.Klik(forma, "button2_Click");
                Assert.True(Okno.Czekaj(() => !forma.MainWorker.IsBusy && Okno.Pole<Label>(forma, "label1").Visible));
                BezPolaczenia(() =>
                {
                    Okno.Wywolaj(forma, "KlawiszF5", forma, new KeyEventArgs(Keys.F5));
                    var offline = Okno.Pole<Label>(forma, "labelOffline");
                    Assert.True(offline.Visible);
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
                var tekst = Okno.ZamknijKomunikat();
                Okno.Klik(forma, "ączeniaToolStripMenuItem_Click");
                Assert.Contains("Jeżeli w programie wyświetlana jest informacja o braku lub błędzie połączenia", tekst());
                Assert.Contains("Błąd połączenia?", tekst());
            }
        }
    }
}
