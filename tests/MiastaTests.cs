/*
 * Checks how cities are chosen, saved and deleted in Form1's slots through Form2, which Form1's
 * handlers open and the tests find as the one open Form2. Wpisz types a name and sends Enter to
 * KlawiszEnt, as a user confirms. A known name is stored with capitals restored in the registry,
 * the static field and the menu. An unknown name is refused with a message box and the slot keeps
 * "n".
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication2;
using Xunit;

namespace MWeather.Tests
{
    [Collection(Kolekcja.Nazwa)]
    public class MiastaTests
    {
        /// <summary>
        /// Single throws unless exactly one Form2 is open, so each call also checks that one is
        /// shown.
        /// </summary>
        static Form2 OknoMiasta() => Application.OpenForms.OfType<Form2>().Single();

        static void Wpisz(Form2 okno, string miasto)
        {
            Okno.Pole<TextBox>(okno, "textBox1").Text = miasto;
            // Calls the key handler directly with Return, so the window does not need focus.
            Okno.Wywolaj(okno, "KlawiszEnt", okno, new KeyEventArgs(Keys.Return));
        }

        [Fact]
        public void PowitanieOtwieraWyborMiastaIZapisujeZnaneMiasto()
        {
            Okno.CzystyRejestr();
            using (var forma = Okno.Otworz())
            {
                Okno.Klik(forma, "button3_Click");
                // Form1 stays disabled while Form2 is open and is enabled again once a known city
                // closes it.
                Assert.False(forma.Enabled);
                Wpisz(OknoMiasta(), "kraków");
                Assert.Empty(Application.OpenForms.OfType<Form2>());
                Assert.True(forma.Enabled);
                Assert.Equal("Kraków", Okno.Rejestr("Miasto"));
                Assert.Equal("Kraków", Form1.Miasta.miasto1);
                Assert.Equal("Kraków", Okno.Pole<ToolStripMenuItem>(forma, "miasto1ToolStripMenuItem").Text);
                // The welcome button hides once a city has been set.
                Assert.False(Okno.Pole<Button>(forma, "button3").Visible);
            }
        }

        [Fact]
        public void NieznaneMiastoNieJestZapisywane()
        {
            Okno.CzystyRejestr();
            using (var forma = Okno.Otworz())
            {
                // A right click on an empty slot opens Form2 as well.
                Okno.Wywolaj(forma, "miasto2ToolStripMenuItem_MouseDown", forma, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
                var okno = OknoMiasta();
                // The closer is armed before typing, because the refusal box is modal and would
                // otherwise block Wpisz.
                var komunikat = Okno.ZamknijKomunikat();
                Wpisz(okno, "Atlantyda");
                Assert.Contains("Brak miasta w bazie!", komunikat());
                Assert.Equal("Brak miasta w bazie!", Okno.Pole<Label>(okno, "label2").Text);
                Assert.Equal("n", Okno.Rejestr("Miasto2"));
                okno.Close();
            }
        }

        [Fact]
        public void ZapisanaLokalizacjeMoznaUsunac()
        {
            Okno.CzystyRejestr();
            using (var forma = Okno.Otworz())
            {
                Okno.Klik(forma, "miasto2ToolStripMenuItem_Click");
                Wpisz(OknoMiasta(), "gdańsk");
                Assert.Equal("Gdańsk", Okno.Pole<ToolStripMenuItem>(forma, "miasto2ToolStripMenuItem").Text);
                // A right click on a filled slot opens Form2 with its delete button shown.
                Okno.Wywolaj(forma, "miasto2ToolStripMenuItem_MouseDown", forma, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
                var okno = OknoMiasta();
                Assert.True(Okno.Pole<Button>(okno, "button3").Visible);
                Okno.Klik(okno, "button3_Click");
                Assert.Null(Okno.Rejestr("Miasto2"));
                Assert.Equal("n", Form1.Miasta.miasto2);
                Assert.Equal("2. Przypisz", Okno.Pole<ToolStripMenuItem>(forma, "miasto2ToolStripMenuItem").Text);
                okno.Close();

                // Slot 1 is stored as "Miasto" and "Miasto1" and kept in two fields; deleting it clears them all.
                Form1.Miasta.wybor = 2;
                var prawy = new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0);
                // With slot 2 selected, slot 1 is filled and then deleted through two right
                // clicks: the first opens Form2 for entry and the second for deletion.
                Okno.Wywolaj(forma, "miasto1ToolStripMenuItem_MouseDown", forma, prawy);
                Wpisz(OknoMiasta(), "gdańsk");
                Okno.Wywolaj(forma, "miasto1ToolStripMenuItem_MouseDown", forma, prawy);
                Okno.Klik(OknoMiasta(), "button3_Click");
                Assert.Null(Okno.Rejestr("Miasto"));
                Assert.Null(Okno.Rejestr("Miasto1"));
                Assert.Equal("n", Form1.Miasta.miasto);
                Assert.Equal("n", Form1.Miasta.miasto1);
                OknoMiasta().Close();
                // Miasta is static and outlives this form, so the selection is put back.
                Form1.Miasta.wybor = 1;
            }
        }

        /// <summary>
        /// Switching to slot 4 stores Wybor 4 in the registry, writes "&gt; Cork (zmień)" on the
        /// heading item and bolds only slot 4's item.
        /// </summary>
        [Fact]
        public void PrzelaczenieMiastaPogrubiaPozycjeIZapisujeWybor()
        {
            Okno.CzystyRejestr();
            using (var forma = Okno.Otworz())
            {
                Form1.Miasta.miasto1 = "Kraków";
                Form1.Miasta.miasto4 = "Cork";
                forma.DodatkoweSet(forma, System.EventArgs.Empty);
                Okno.Klik(forma, "miasto4ToolStripMenuItem_Click");
                Assert.Equal(4, Form1.Miasta.wybor);
                Assert.Equal(4, Okno.Rejestr("Wybor"));
                Assert.Equal("> Cork (zmień)", Okno.Pole<ToolStripMenuItem>(forma, "wybierzMiastoToolStripMenuItem").Text);
                Assert.True(Okno.Pole<ToolStripMenuItem>(forma, "miasto4ToolStripMenuItem").Font.Bold);
                Assert.False(Okno.Pole<ToolStripMenuItem>(forma, "miasto1ToolStripMenuItem").Font.Bold);
                // Lets the download started by the switch finish, so it does not run on into the
                // next test.
                Okno.Czekaj(() => !forma.MainWorker.IsBusy);
            }
        }
    }
}
