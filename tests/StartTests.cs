using System.Windows.Forms;
using Microsoft.Win32;
using WindowsFormsApplication2;
using Xunit;

namespace MWeather.Tests
{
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
                var klucz = Registry.CurrentUser.OpenSubKey(@"Software\MWeather");
                Assert.Equal(Form1.Ustawienia.CzasAkt, (int)klucz.GetValue("Czas"));
                Assert.Equal("n", klucz.GetValue("Miasto3"));
            }
        }
    }
}
