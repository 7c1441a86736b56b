/*
 * Drives the main weather form through the Okno helpers and reflection, checking tray behaviour:
 * hiding on minimise, the tray menu, muting and closing. Each test first builds the form in a
 * shown-forecast state, then minimises it, calls private handlers or closes it. It checks
 * visibility, tray icon and menu state, and values written to the registry. The tests share static
 * settings on Form1, so some reset them before leaving. Sharing one xUnit collection keeps these
 * tests from running in parallel with each other.
 */
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication2;
using Xunit;

namespace MWeather.Tests
{
    /// <summary>Minimising to the tray, the tray menu, muting and leaving the program.</summary>
    [Collection(Kolekcja.Nazwa)]
    public class TrayTests
    {
        /// <summary>
        /// Starts from an empty registry and opens a fresh form. Hides button3, sets the city label
        /// to Kraków and enables the weather menu item, which is the state the tray tests expect
        /// once a city is shown.
        /// </summary>
        static Form1 PoPrognozie()
        {
            Okno.CzystyRejestr();
            var forma = Okno.Otworz();
            Okno.Pole<Button>(forma, "button3").Visible = false;
            Okno.Pole<Label>(forma, "labelMiasto").Text = "Kraków";
            Okno.Pole<ToolStripMenuItem>(forma, "pogodaToolStripMenuItem").Enabled = true;
            return forma;
        }

        /// <summary>
        /// Going by the data, "w" shows only notifyIcon1, "t" only notifyIcon2, "wtnn" both and "x"
        /// neither. In every case the restore item reads "Przywróć".
        /// </summary>
        [Theory]
        [InlineData("w", true, false)]
        [InlineData("t", false, true)]
        [InlineData("wtnn", true, true)]
        [InlineData("x", false, false)]
        public void MinimalizacjaChowaOknoDoIkonWedlugUstawienia(string ikony, bool ikona1, bool ikona2)
        {
            using (var forma = PoPrognozie())
            {
                Form1.Ustawienia.ikony = ikony;
                forma.WindowState = FormWindowState.Minimized;
                // With no tray icon to bring it back, the window stays on the taskbar.
                Assert.Equal(ikona1 || ikona2, Okno.Czekaj(() => !forma.Visible, 3000));
                Assert.Equal(ikona1, forma.notifyIcon1.Visible);
                Assert.Equal(ikona2, Okno.Pole<NotifyIcon>(forma, "notifyIcon2").Visible);
                Assert.Equal("Przywróć", Okno.Pole<ToolStripMenuItem>(forma, "toolStripMenuItem1").Text);
            }
        }

        [Fact]
        public void MenuZasobnikaUkrywaOknoIZmieniaMiasto()
        {
            using (var forma = PoPrognozie())
            {
                Form1.Ustawienia.ikony = "w";
                var pozycja = Okno.Pole<ToolStripMenuItem>(forma, "toolStripMenuItem1");
                // A right mouse-down on the icon sets the menu item text from the window's
                // visibility: "Ukryj" while the window is shown, "Przywróć" once it is hidden.
                Okno.Wywolaj(forma, "notifyIcon1_MouseDown", forma, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
                Assert.Equal("Ukryj", pozycja.Text);
                Okno.Klik(forma, "toolStripMenuItem1_Click");
                Assert.True(Okno.Czekaj(() => !forma.Visible, 3000));
                Assert.Equal(FormWindowState.Minimized, forma.WindowState);
                Okno.Wywolaj(forma, "notifyIcon1_MouseDown", forma, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
                Assert.Equal("Przywróć", pozycja.Text);

                Okno.Pole<Label>(forma, "label1").Text = "+5°C";
                // The tooltip joins the city label and the temperature label with a space, so
                // "Kraków" and "+5°C" give "Kraków +5°C".
                Okno.Wywolaj(forma, "notifyIcon1_MouseMove", forma, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 0));
                Assert.Equal("Kraków +5°C", forma.notifyIcon1.Text);

                // With wybor set to 3, the click records klik as 3 and disables the main form
                // while Form2 is open. Closing Form2 enables it again.
                Form1.Miasta.wybor = 3;
                Okno.Klik(forma, "zmieńMiastoToolStripMenuItem_Click");
                Assert.Equal(3, Form1.Miasta.klik);
                Assert.False(forma.Enabled);
                Application.OpenForms.OfType<Form2>().Single().Close();
                Assert.True(forma.Enabled);
            }
        }

        [Fact]
        public void ZamknijZapisujeRekordyIStatusOffline()
        {
            // There is no using block because the Zamknij item disposes the form itself.
            var forma = PoPrognozie();
            Okno.Pole<Label>(forma, "labNajW").Visible = true;
            Form1.Wyniki.najW2 = 7;
            Form1.Wyniki.n2Czas = "05:10";
            Okno.Pole<ToolStripMenuItem>(forma, "zamknijToolStripMenuItem").PerformClick();
            Assert.True(forma.IsDisposed);
            Assert.Equal("7", Okno.Rejestr("NajW2"));
            Assert.Equal("05:10", Okno.Rejestr("CzasN2"));
            Assert.Equal("offline", Okno.Rejestr("Status"));
            // Reopening reads NajW2 back from the registry, so the stored 7 reaches Wyniki again.
            using (Okno.Otworz())
            {
                Assert.Equal(7, Form1.Wyniki.najW2);
            }
        }

        [Fact]
        public void ZamkniecieZMinimalizujTakTylkoMinimalizuje()
        {
            using (var forma = PoPrognozie())
            {
                // With "Tak", Close is cancelled and the window is only minimised. The setting
                // goes back to "Nie" so later closes dispose the form.
                Form1.Ustawienia.minimalizuj = "Tak";
                forma.Close();
                Assert.False(forma.IsDisposed);
                Assert.True(Okno.Czekaj(() => forma.WindowState == FormWindowState.Minimized, 3000));
                Form1.Ustawienia.minimalizuj = "Nie";
            }
        }

        [Fact]
        public void WyciszenieJestZapamietywane()
        {
            using (var forma = PoPrognozie())
            {
                Okno.Klik(forma, "pictureVol_Click");
                Assert.False(Form1.Dane.vol);
                Assert.Equal("off", Okno.Rejestr("Vol"));
            }
            // Vol becomes true only in memory. The registry still holds "off", so the reopened
            // form must load the muted state.
            Form1.Dane.vol = true;
            Okno.Zapisz("Miasto", "Kraków");
            using (var forma = Okno.Otworz())
            {
                Assert.False(Form1.Dane.vol);
                // Waiting until the loading label hides lets loading finish before the form is
                // disposed.
                Okno.Czekaj(() => !Okno.Pole<Label>(forma, "labelLadowanie").Visible);
            }
            Okno.CzystyRejestr();
            Form1.Dane.vol = true;
        }
    }
}
