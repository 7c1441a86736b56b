/*
 * Opens Form1's side windows and dialogs the way its handlers do and checks what they show.
 * Okno.ZamknijOkno catches and closes each message box or form and returns its collected text. The
 * constructor turns off the advert timer. Dispose turns it back on, clears the update source and
 * writes back every Form1.Ustawienia field captured when the instance was built. xUnit builds a
 * new instance for each test, so each test gets its own snapshot.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication2;
using Xunit;

namespace MWeather.Tests
{
    /// <summary>Form3–Form9, the update check and the news, opened as Form1 opens them.</summary>
    [Collection(Kolekcja.Nazwa)]
    public class OknaTests : IDisposable
    {
        /// <summary>
        /// Values of the public static fields of Form1.Ustawienia in GetFields order; Dispose
        /// writes them back by index.
        /// </summary>
        readonly object[] ustawienia = typeof(Form1.Ustawienia).GetFields().Select(p => p.GetValue(null)).ToArray();

        // The advert timer would open Form7 modally 1.5 s after every start.
        public OknaTests() { Form1.Dane.testdar = 0; }

        public void Dispose()
        {
            Form1.Dane.testdar = 1;
            Form1.Aktualizacja.Zrodlo = null;
            var pola = typeof(Form1.Ustawienia).GetFields();
            for (int i = 0; i < pola.Length; i++) pola[i].SetValue(null, ustawienia[i]);
        }

        /// <summary>
        /// Settings chosen in Form3 apply at once (a 300000 ms interval and a visible tray icon)
        /// and are stored. After the static fields are overwritten, a new Form1 reads 300000 and
        /// "tn" back from the registry.
        /// </summary>
        [Fact]
        public void UstawieniaZapisaneStosowaneOdRazuIPoRestarcie()
        {
            Okno.CzystyRejestr();
            // This first open creates the registry key with defaults. Zapisz needs the key to
            // exist, because it opens it without creating it.
            using (Okno.Otworz()) { }
            Okno.Zapisz("Miasto", "Kraków");
            using (var forma = Okno.Otworz())
            {
                var okno = new Form3(forma);
                okno.Show();
                // Index 1 of the interval list gives 300000 ms and index 3 of the icon list gives
                // "tn", as the asserts below show.
                Okno.Pole<ComboBox>(okno, "comboBoxCzas").SelectedIndex = 1;
                Okno.Pole<ComboBox>(okno, "comboBoxIkony").SelectedIndex = 3;
                Okno.Klik(okno, "button1_Click");
                Assert.Equal(300000, Okno.Pole<Timer>(forma, "licznik").Interval);
                Assert.True(Okno.Pole<NotifyIcon>(forma, "notifyIcon2").Visible);
            }
            Form1.Ustawienia.CzasAkt = 600000;
            Form1.Ustawienia.ikony = "w";
            using (Okno.Otworz())
            {
                Assert.Equal(300000, Form1.Ustawienia.CzasAkt);
                Assert.Equal("tn", Form1.Ustawienia.ikony);
            }
        }

        /// <summary>
        /// Form3 starts from the current settings. Saving without changes writes them to the
        /// registry unchanged, and Cancel after editing leaves both the fields and the registry as
        /// they were.
        /// </summary>
        [Fact]
        public void UstawieniaOtwierajaSieZBiezacymiAAnulujNicNieZmienia()
        {
            Okno.CzystyRejestr();
            using (var forma = Okno.Otworz())
            {
                Form1.Ustawienia.CzasAkt = 0;
                Form1.Ustawienia.Start = "Zawsze";
                Form1.Ustawienia.KolorT = "c";
                Form1.Ustawienia.dymek = "n";
                Form1.Ustawienia.Aktualizacja = "Nie";
                var okno = new Form3(forma);
                okno.Show();
                Okno.Klik(okno, "button1_Click");
                Assert.Equal(new object[] { 0, "Zawsze", "c", "n", "Nie" },
                    new[] { "Czas", "Start", "Kolory", "Dymek", "Aktualizacja" }.Select(Okno.Rejestr));
                okno = new Form3(forma);
                okno.Show();
                Okno.Pole<ComboBox>(okno, "comboBoxStart").SelectedIndex = 0;
                Okno.Pole<CheckBox>(okno, "checkBoxDymek").Checked = true;
                Okno.Klik(okno, "button2_Click");
                Assert.Equal("Zawsze", Form1.Ustawienia.Start);
                Assert.Equal("n", Form1.Ustawienia.dymek);
                Assert.Equal("n", Okno.Rejestr("Dymek"));
            }
        }

        /// <summary>
        /// A newer remote version, with its trailing newline dropped, is announced in both modes.
        /// Being up to date or failing to download (a null source) is reported only when asked from
        /// the menu.
        /// </summary>
        [Theory]
        [InlineData("999.0\n", false, "Dostępna jest nowa wersja programu: 999.0")]
        [InlineData("999.0", true, "Dostępna jest nowa wersja")]
        [InlineData("2.0.0", false, "Masz najnowszą wersję")]
        [InlineData("2.0.0", true, null)]
        [InlineData(null, false, "Nie udało się sprawdzić")]
        [InlineData(null, true, null)]
        public void SprawdzanieAktualizacji(string zrodlo, bool automatycznie, string komunikat)
        {
            Okno.CzystyRejestr();
            using (var forma = Okno.Otworz())
            {
                Form1.Aktualizacja.Zrodlo = zrodlo;
                var tekst = Okno.ZamknijOkno("MessageBox", 1500);
                if (automatycznie) Okno.Wywolaj(forma, "SprawdzAktualizacje", true);
                else Okno.Klik(forma, "sprawdźAktualizacjeToolStripMenuItem1_Click");
                // 1700 ms outlasts the closer's 1500 ms limit, so when no box comes the text stays
                // null and the null check means something.
                Okno.Czekaj(() => tekst() != null, 1700);
                if (komunikat == null) Assert.Null(tekst());
                else Assert.Contains(komunikat, tekst());
            }
        }

        /// <summary>
        /// Form5 refuses an empty message without touching the mail record, whose length is
        /// compared before and after. A filled message is sent, the form closes, and the address, a
        /// blank line and the text appear in stubs/poczta.txt.
        /// </summary>
        [Fact]
        public void ZgloszeniePusteOdrzuconeWyslaneTrafiaDoPoczty()
        {
            string poczta = Okno.Stubs("poczta.txt");
            long przed = File.Exists(poczta) ? new FileInfo(poczta).Length : 0;
            var okno = new Form5();
            okno.Show();
            var tekst = Okno.ZamknijOkno("MessageBox");
            Okno.Klik(okno, "button1_Click");
            Assert.Contains("Wpisz treść wiadomości", tekst());
            Assert.Equal(przed, File.Exists(poczta) ? new FileInfo(poczta).Length : 0);
            // A fresh Guid makes the text unique, so Contains cannot match a record from an
            // earlier run.
            string tresc = "Błąd w prognozie " + Guid.NewGuid();
            Okno.Pole<TextBox>(okno, "textBoxAdres").Text = "jan@example.com";
            Okno.Pole<TextBox>(okno, "textBoxWiadomosc").Text = tresc;
            tekst = Okno.ZamknijOkno("MessageBox");
            Okno.Klik(okno, "button1_Click");
            Assert.Contains("Wiadomość została wysłana", tekst());
            Assert.True(okno.IsDisposed);
            // Carriage returns are removed so the check holds with either line ending.
            Assert.Contains("jan@example.com\n\n" + tresc, File.ReadAllText(poczta).Replace("\r", ""));
        }

        /// <summary>
        /// Each handler opens its window, whose collected text must contain the expected content.
        /// Form9 shows the donation text with "\n" turned into "\r\n", or the notice when the list
        /// is empty. faza 5 is set so that Form6 names the phase Pełnia.
        /// </summary>
        [Theory]
        [InlineData("darowiznyToolStripMenuItem_Click", "Form9", "Fundacja - 12 34\nKlub - 98", "Fundacja - 12 34\r\nKlub - 98")]
        [InlineData("darowiznyToolStripMenuItem_Click", "Form9", "", "Nie udało się pobrać listy")]
        [InlineData("FazaObrazek_Click", "Form6", "", "Pełnia")]
        [InlineData("timerReklama_Tick", "Form7", "", "Prognoza na weekend")]
        [InlineData("oProgramieToolStripMenuItem2_Click", "Form4", "", "Pogoda\nWersja 2.0.0")]
        [InlineData("pictureBox1_Click", "Form8", "", "Obserwacje na żywo to")]
        public void OknoPokazujeSwojaTresc(string handler, string typ, string darowizny, string tresc)
        {
            Okno.CzystyRejestr();
            using (var forma = Okno.Otworz())
            {
                Form1.Dane.adresydarowizn = darowizny;
                Form1.Wyniki.faza = 5;
                // The closer is armed before the click, because these windows may be modal and
                // would block Klik until closed.
                var okno = Okno.ZamknijOkno(typ);
                Okno.Klik(forma, handler);
                string tekst = okno();
                Assert.Contains(tresc, tekst);
            }
        }

        /// <summary>
        /// After PobierzNews the news label is shown, and a click on it writes the program's
        /// address to the browser record. The close picture dismisses the news for good, so the
        /// next PobierzNews leaves both the label and the picture hidden.
        /// </summary>
        [Fact]
        public void NewsPokazanyOdrzuconyNaStaleAEtykietaOtwieraStrone()
        {
            string przegladarka = Okno.Stubs("przegladarka.txt");
            // Deleted first, so the wait below can only see this click's record.
            File.Delete(przegladarka);
            Okno.CzystyRejestr();
            using (var forma = Okno.Otworz())
            {
                var news = Okno.Pole<Label>(forma, "labelNews");
                Okno.Wywolaj(forma, "PobierzNews");
                Assert.True(news.Visible);
                Assert.Contains("Nowa wersja serwisu obserwacji", news.Text);
                Okno.Klik(forma, "labelNews_Click");
                Assert.True(Okno.Czekaj(() => File.Exists(przegladarka) && File.ReadAllText(przegladarka) == "http://www.program.example\n"));
                Okno.Klik(forma, "pictureNews_Click");
                Okno.Wywolaj(forma, "PobierzNews");
                Assert.False(news.Visible);
                Assert.False(Okno.Pole<PictureBox>(forma, "pictureNews").Visible);
            }
        }
    }
}
