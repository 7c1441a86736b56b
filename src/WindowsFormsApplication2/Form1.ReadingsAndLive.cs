/*
 * Turns downloaded readings held in the shared Wyniki and Dane fields into what the main form
 * shows, and handles the form's menu, tray, sound and login-status controls. Pressure is reduced
 * by a per-city altitude looked up from Miasta.miasto. Rain and snow amounts are cut out of the
 * text in Dane.zrodlo3 at fixed offsets from marker words. Both of those methods write the same
 * Wyniki.opad field, so whichever runs last leaves its value there. Login state is kept as a
 * Status value under HKCU\Software\MWeather: loginTimer polls it and the menu handlers write it.
 * On exit the record values and their times are saved to that key before the form closes.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.Diagnostics;
using System.Media;
using System.Drawing;
using System.Globalization;
using Microsoft.Win32;

namespace WindowsFormsApplication2
{
    public partial class Form1 : Form
    {
         // stworzenie funkcji odpowiedziajacej za wyświetlanie wysokosci slupka rtęci
        public void SprawdzCisnienie(object sender, EventArgs e)
        
        {
            // sprawdzenie dla każdego miasta osobno wyokości n.p.m.
            switch(Miasta.miasto)
            {
                // Altitudes are in metres, as the tooltip text below shows. The match is exact and
                // case-sensitive, so a city name spelt any other way falls to the default.
                case "Andrychów":  
                    Wyniki.wysokosc = 400;
                break;
                case "Białystok":  
                    Wyniki.wysokosc = 140;
                break;
                case "Bydgoszcz":  
                    Wyniki.wysokosc = 60;
                break;
                case "Cieszyn":  
                    Wyniki.wysokosc = 290;
                break;
                case "Częstochowa":  
                    Wyniki.wysokosc = 246;
                break;
                case "Elbląg":  
                    Wyniki.wysokosc = 13;
                break;
                case "Gdańsk":  
                    Wyniki.wysokosc = 13;
                break;
                case "Gdynia":  
                    Wyniki.wysokosc = 70;
                break;
                case "Grudziądz":  
                    Wyniki.wysokosc = 50;
                break;
                case "Inowrocław":  
                    Wyniki.wysokosc = 80;
                break;
                case "Katowice":  
                    Wyniki.wysokosc = 288;
                break;
                case "Kielce":  
                    Wyniki.wysokosc = 295;
                break;
                case "Kraków":  
                    Wyniki.wysokosc = 212;
                break;
                case "Legnica":  
                    Wyniki.wysokosc = 122;
                break;
                case "Lubin":  
                    Wyniki.wysokosc = 132;
                break;
                case "Lublin":  
                    Wyniki.wysokosc = 177;
                break;
                case "Mysłowice":  
                    Wyniki.wysokosc = 254;
                break;
                case "Poznań":  
                    Wyniki.wysokosc = 75;
                break;
                case "Przemyśl":  
                    Wyniki.wysokosc = 293;
                break;
                case "Rabka":  
                    Wyniki.wysokosc = 715;
                break;
                case "Sopot":  
                    Wyniki.wysokosc = 50;
                break;
                case "Sosnowiec":  
                    Wyniki.wysokosc = 260;
                break;
                case "Suwałki":  
                    Wyniki.wysokosc = 190;
                break;
                case "Tarnów":  
                    Wyniki.wysokosc = 260;
                break;
                case "Toruń":  
                    Wyniki.wysokosc = 50;
                break;
                case "Ustroń":  
                    Wyniki.wysokosc = 360;
                break;
                case "Wadowice":  
                    Wyniki.wysokosc = 260;
                break;
                case "Warszawa":  
                    Wyniki.wysokosc = 110;
                break;
                case "Wisła":  
                    Wyniki.wysokosc = 440;
                break;
                case "Wrocław":  
                    Wyniki.wysokosc = 115;
                break;
                case "Zakopane":  
                    Wyniki.wysokosc = 830;
                break;
                case "Łódź":  
                    Wyniki.wysokosc = 210;
                break;
                case "Szczecin":  
                    Wyniki.wysokosc = 20;
                break;
                case "Żywiec":  
                    Wyniki.wysokosc = 385;
                break;
                case "Bielsko-Biała":  
                    Wyniki.wysokosc = 320;
                break;
                case "Dąbrowa Górnicza":  
                    Wyniki.wysokosc = 270;
                break;
                case "Gorzów Wielkopolski":  
                    Wyniki.wysokosc = 40;
                break;
                case "Jelenia Góra":  
                    Wyniki.wysokosc = 330;
                break;
                case "Nowy Sącz":  
                    Wyniki.wysokosc = 300;
                break;
                case "Nowy Targ":  
                    Wyniki.wysokosc = 590;
                break;
                case "Piotrków Trybunalski":  
                    Wyniki.wysokosc = 195;
                break;
                case "Stary Sącz":  
                    Wyniki.wysokosc = 315;
                break;
                case "Zielona Góra":  
                    Wyniki.wysokosc = 150;
                break;
                case "Szklarska Poręba":  
                    Wyniki.wysokosc = 650;
                break;
                case "Tychy":  
                    Wyniki.wysokosc = 260;
                break;
                case "Augustów":  
                    Wyniki.wysokosc = 125;
                break;
                case "Będzin":  
                    Wyniki.wysokosc = 255;
                break;
                case "Bytom":  
                    Wyniki.wysokosc = 270;
                break;
                case "Ełk":  
                    Wyniki.wysokosc = 125;
                break;
                case "Racibórz":  
                    Wyniki.wysokosc = 190;
                break;
                case "Radom":  
                    Wyniki.wysokosc = 160;
                break;
                case "Żary":  
                    Wyniki.wysokosc = 150;
                break;
                case "Zawiercie":  
                    Wyniki.wysokosc = 330;
                break;
                // Zero means no altitude is known. The code below treats it as a signal to show
                // the unadjusted sea-level figure, not as a real altitude of zero.
                default:  
                    Wyniki.wysokosc = 0;
                break;
            }
            // Parsing and display sit in one try, so a null or non-numeric Wyniki.cisnienie throws
            // before any control changes. The label, icon and tooltip then keep their previous
            // state. The parse result itself is discarded; it only serves as this check.
            try
            {
                // sprawdzam czy otrzymam jakąś wartość, czyli poprawny pomiar ciśnienia
                Convert.ToDouble(Wyniki.cisnienie.Replace(',', '.'), CultureInfo.InvariantCulture);
                
                // Only this branch skips the altitude arithmetic. The stored string still gets its
                // comma turned into a dot before display.
                if (Wyniki.wysokosc == 0) // jeżeli wyokosc to 0, wyświetlam ciśnienie dla poziomu morza, ponieważ nie podano wysokości
                {
                    // w przypadku anglojęzycznych liczników trzeba zmienić przecinek na kropkę
                    Wyniki.cisnienie = Wyniki.cisnienie.Replace(',', '.');
                    // wyswietlam wynik całkowitego ciśnienia na ekranie do zobaczenia pod warunkiem poprawnego pobrania danych
                     label3.Text = Wyniki.cisnienie + " hPa";
                     // The grey icon and the tooltip mark the figure as a sea-level value, unlike
                     // the altitude-adjusted icon set in the other branch.
                     pictureCisnienie.Image = MWEATHERVISTA.Properties.Resources.cis_szare;
                     toolTip1.SetToolTip(pictureCisnienie, "Dla poziomu morza");
                }
                    else // w przeciwnym razie wypiszę w polu cisnienie wartość ciśnienia dla odpowiedniego miejsca
                {
                    // przeliczam ciśnienie dla wysokości miasta /zmiana wysokosci o ok. 8,5 metra powoduje zmianę ciśnienia o 1 hPa/
                    double wysokosci = Wyniki.wysokosc * 0.11728;
                    // Like the check above, this reads a comma or a dot as the decimal point, in
                    // any culture.
                    wysokosci = Convert.ToDouble(Wyniki.cisnienie.Replace(',', '.'), CultureInfo.InvariantCulture) - wysokosci;
                    // For example, 966.288 rounds to 966.3.
                    wysokosci = Math.Round(wysokosci, 1); // math.round to funkcja matmatyczna zaokrąglająca do pierwszego miejsca po przecinku
                    // Convert.ToString follows the current culture, so under a decimal-comma
                    // culture 988.3 becomes "988,3", and the Replace below turns it back into a
                    // dot. Worked for Kraków: 212 × 0.11728 = 24.86336, and a reading of "1013,2"
                    // gives 1013.2 − 24.86336 = 988.33664, rounded to 988.3.
                    Wyniki.cisnienie = Convert.ToString(wysokosci); // z doubla do stringa

                    // w przypadku anglojęzycznych liczników trzeba zmienić przecinek na kropkę
                    Wyniki.cisnienie = Wyniki.cisnienie.Replace(',', '.');
                    // wyswietlam wynik całkowitego ciśnienia na ekranie do zobaczenia pod warunkiem poprawnego pobrania
                    label3.Text = Wyniki.cisnienie + " hPa";
                    // From here Wyniki.cisnienie holds the adjusted figure, so any later reader of
                    // that field gets it instead of the downloaded value.
                    pictureCisnienie.Image = MWEATHERVISTA.Properties.Resources.cisnienie;
                    // The tooltip names the altitude that was subtracted, for example "Dla
                    // wysokości 212 m n.p.m." for Kraków.
                    toolTip1.SetToolTip(pictureCisnienie, "Dla wysokości " + Convert.ToString(Wyniki.wysokosc)   + " m n.p.m.");
                }

            }
            catch 
            {
                // w przypadku jakiegokolwiek błędu pole pozostaje bez zmian
             }
        }
        /// <summary>
        /// Hides both precipitation rows without touching their text. SprawdzOpady and SprawdzSnieg
        /// make them visible again only when they find a nonzero amount.
        /// </summary>
        public void WyczyscOpady(object sender, EventArgs e)
        {
            labelOpady.Visible = false;
            labelSnieg.Visible = false;
            pictureSnieg.Visible = false;
            pictureOpady.Visible = false;
        }
        // stworzenie funkcji odpowiedziajacej za wyświetlanie opadów deszczu
        public void SprawdzOpady(object sender, EventArgs e)
        {
            // When Dane.opady is false the method does nothing, and the rain row keeps whatever
            // state it had.
            if (Dane.opady == true)
            {
                // An exception from any of the string cuts below drops to the catch. That catch
                // blanks the label text and marks the value as unknown.
                try
                {
                    // sprawdzam wysokość opadów deszczu
                    Dane.pozycja = Dane.zrodlo3.IndexOf("Deszcz:", 0, Dane.zrodlo3.Length);
                    // "Deszcz:" is seven characters, so adding 11 starts the cut four characters
                    // past the end of the marker. Only the first occurrence in zrodlo3 is used.
                    Dane.pozycja = Dane.pozycja + 11;
                    // wyodrębniam wysokosc warstwy opadów deszczu
                    Wyniki.opad = Dane.zrodlo3.Substring(Dane.pozycja, 6);
                    // If "mm" is not inside the six-character window, IndexOf returns -1. The
                    // Substring below then gets a negative length and throws into the catch.
                    Dane.pozycja2 = Wyniki.opad.IndexOf("mm", 0, Wyniki.opad.Length);
                    // The length pozycja2 − 1 also drops the character just before "mm". For a
                    // window "2.5 mm" the unit sits at index 4, so the result is the first 3
                    // characters, "2.5".
                    Wyniki.opad = Wyniki.opad.Substring(0, Dane.pozycja2 - 1);     
                }
                catch
                {
                    // "n" marks the value as unknown, so the check below hides the rain row.
                    Wyniki.opad = "n";
                    // The text is blanked here, but because "n" differs from "0" the branch below
                    // still writes "n mm" and shows the row. Only the later check hides it again.
                    labelOpady.Text = "";
                }

                // The comparison is on text, so only an exact "0" hides the row. Values such as
                // "0.0" or "0,0" count as rainfall and are shown.
                if (Wyniki.opad != "0")
                { // jeżeli opady padają, piszę tekst odznaczający tą właśnie wysokość opadów wyświetlając ją w milimetrach
                    labelOpady.Text = Wyniki.opad + " mm";
                    labelOpady.Visible = true;
                    pictureOpady.Visible = true;       
                }

                else if (Wyniki.opad == "0")
                {
                    labelOpady.Visible = false;
                    pictureOpady.Visible = false;
                }

                // This check must stay after the two branches above, because it overrides their
                // visibility. It fires for the "n" marker and also when Dane.zrodlo3 itself is the
                // string "n", which is tested only here.
                if ((Wyniki.opad == "n") || (Dane.zrodlo3 == "n")) // jeżeli źródło danych nie pracuje, ukrywam pole
                {
                    // w tej wersji nie będę wyświetlać tego informacji
                    labelOpady.Visible = false;
                    pictureOpady.Visible = false;
                }
            }
        }
        // stworzenie funkcji odpowiedziajacej za wyświetlanie opadów śniegu
        public void SprawdzSnieg(object sender, EventArgs e)
        {
            // Same gate as the rain check. With Dane.opady false the snow row is left as it was.
            if (Dane.opady == true)
            {
                // Unlike the rain check, the visibility decisions sit inside the try, and the
                // catch does not set Wyniki.opad. After an exception, the final check therefore
                // sees whatever Wyniki.opad held when it was thrown, which may be the value
                // SprawdzOpady left there.
                try
                {
                    // sprawdzam wysokość opadów śniegu
                    Dane.pozycja = Dane.zrodlo3.IndexOf("nieg:", 0, Dane.zrodlo3.Length);
                    // "nieg:" is five characters, so adding 9 lands four characters past its end.
                    // The first occurrence anywhere in zrodlo3 is used.
                    Dane.pozycja = Dane.pozycja + 9;
                    // wyodrębniam wysokosc warstwy opadów śniegu
                    Wyniki.opad = Dane.zrodlo3.Substring(Dane.pozycja, 20);
                    Dane.pozycja2 = Wyniki.opad.IndexOf("mm", 0, Wyniki.opad.Length);
                    // The length pozycja2 − 5 drops the five characters before "mm". If the
                    // 20-character window has "mm" at index 8, the result is its first 3
                    // characters. An index below 5, including -1 for no match, gives a negative
                    // length and throws into the catch.
                    Wyniki.opad = Wyniki.opad.Substring(0, Dane.pozycja2 - 5);
                    if (Wyniki.opad != "0")
                    { // jeżeli opady padają, piszę tekst odznaczający tą właśnie wysokość opadów wyświetlając ją w milimetrach
                        labelSnieg.Text = Wyniki.opad + " mm";
                        labelSnieg.Visible = true;
                        pictureSnieg.Visible = true;
                    }

                    else if (Wyniki.opad == "0")
                    {
                        pictureSnieg.Visible = false;
                        labelSnieg.Visible = false;
                    }
                }
                catch
                {
                    // Only the picture is hidden and the text blanked. labelSnieg.Visible is not
                    // changed here, so a row that was visible stays visible with empty text.
                    pictureSnieg.Visible = false;
                    labelSnieg.Text = "";
                }

                // This runs after the try/catch in every case. "n" in either Wyniki.opad or
                // Dane.zrodlo3 hides the snow row, whatever the branches above decided.
                if ((Wyniki.opad == "n") || (Dane.zrodlo3 == "n")) // jeżeli źródło danych nie pracuje, ukrywam pole
                {
                    // w tej wersji nie będę wyświetlać tego informacji
                     labelSnieg.Visible = false;
                     pictureSnieg.Visible = false;
                }
            }
        }

        
        /// <summary>
        /// Starts the companion executable from the application's startup folder and returns at
        /// once, without waiting for it to exit.
        /// </summary>
        private void synchronizujZSerweremToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process uruchom = new Process();
            uruchom.StartInfo.FileName = Application.StartupPath + "/MWeatherLive.exe";
            uruchom.Start();
        }

        /// <summary>
        /// Switches on wylogujToolStripMenuItem's caption, not on the item that was clicked, so
        /// that caption acts as the current login state. The body is the same as
        /// wylogujToolStripMenuItem_Click.
        /// </summary>
        private void wylogujonlineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // jeżeli status wskazuje "online" - użytkownik będzie chciał się wylogować pozostawiając informacje w systemie jako offline; i odwrotnie
            switch (wylogujToolStripMenuItem.Text)
            {
                case "Wyloguj (online)":
                    // Turning the Windows Forms timer off and back on after the write restarts its
                    // interval. The next loginTimer_Tick poll therefore comes a full interval
                    // after "offline" is stored.
                    loginTimer.Enabled = false;
                    RegistryKey user8;
                    user8 = Registry.CurrentUser;
                    // OpenSubKey with true asks for write access. It returns null when the key
                    // does not exist, and SetValue on the next line then throws.
                    user8 = user8.OpenSubKey("Software\\MWeather", true);
                    user8.SetValue("Status", "offline");
                    user8.Close();
                    wylogujToolStripMenuItem.Text = "Zaloguj (offline)";
                    wylogujToolStripMenuItem.Image = MWEATHERVISTA.Properties.Resources.off;
                    loginTimer.Enabled = true;
                break;

                // Any other caption, including the offline one, launches the companion executable
                // instead of changing state here.
                default:
                Process uruchom = new Process();
                uruchom.StartInfo.FileName = Application.StartupPath + "/MWeatherLive.exe";
                uruchom.Start();
                break;

            }
        }

        /// <summary>
        /// Each tick mirrors the registry Status value into the login menu item and the sync item's
        /// enabled state. It also ends the application when Status is "zamknij".
        /// </summary>
        private void loginTimer_Tick(object sender, EventArgs e)
        {
            // Starts empty so that a missing key or a missing Status value skips every branch
            // below and leaves the menu unchanged. GetValue returns null for a missing name, which
            // also matches none of the strings.
            string status = "";
            // jest aktywna usl. online
            // odczyt rejestru x regulowany przez usl og
            RegistryKey user4 = Registry.CurrentUser.OpenSubKey("Software\\MWeather");
            if (user4 != null)
            {
                status = (string)user4.GetValue("Status");
                user4.Close();
            }

            // Nothing in this file writes "zamknij". Whenever that value is found, the application
            // exits.
            if (status == "zamknij")
            {            
                Application.Exit();
            }
            // Online enables the sync item. Offline disables it, so the sync item's state always
            // follows the last Status value read.
            if (status == "online")
            {
                wylogujToolStripMenuItem.Text = "Wyloguj (online)";
                wylogujToolStripMenuItem.Image = MWEATHERVISTA.Properties.Resources.online;
                synchronizujZSerweremToolStripMenuItem1.Enabled = true;
            }
            if (status == "offline")
            {
                wylogujToolStripMenuItem.Text = "Zaloguj (offline)";
                wylogujToolStripMenuItem.Image = MWEATHERVISTA.Properties.Resources.off;
                synchronizujZSerweremToolStripMenuItem1.Enabled = false;

                // w przypadku gdy usługa jest nieaktywna, zapisuję w rejestrze status "offline"
                RegistryKey user3;
                // Writes "offline" back even though it was just read as "offline". The key is
                // known to exist here because the read above succeeded.
                user3 = Registry.CurrentUser;
                user3 = user3.OpenSubKey("Software\\MWeather", true);
                user3.SetValue("Status", "offline");
                user3.Close();
            }
        }

        /// <summary>
        /// Shows a fixed help message explaining that the sync item stays disabled until the user
        /// logs in.
        /// </summary>
        private void nieMożnaDodaćWłasnejObserwacjiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Jeżeli nie możesz dodać własnej obserwacji, ponieważ przycisk Synchronizuj jest nieaktywny...\n...musisz się zalogować w usłudze TORRORA Weather Live. Rozwiń menu Weather Live i kliknij Zaloguj. Jeśli nie posiadasz konta, dokonaj rejestracji.", "Nie możesz dodać własnych obserwacji?", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Shows a fixed help message about restoring settings and favourite locations by sending
        /// them to the server and fetching them later.
        /// </summary>
        private void jakOdzyskaćUstawieniaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Jeżeli reinstalowałeś system operacyjny, bądź chcesz skorzystać z programu TORRORA Weather na innym komputerze z własnymi ustawieniami...\n...po założeniu konta w usłudze TORRORA Weather Live i zalogowaniu się, dokonaj synchronizacji ustawień i ulubionych lokalizacji, przesyłając je na serwer. W dowolnej chwili i w dowolnym miejscu, będziesz mógł je pobrać do programu TORRORA Weather.", "Chcesz odzyskać ustawienia?", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The arrow handlers swap background images on pictureLewa and picturePrawa. Each
        /// MouseMove sets the highlighted image and each MouseLeave restores the normal one.
        /// </summary>
        private void pictureStrzalkaL_MouseMove(object sender, MouseEventArgs e)
        {
            pictureLewa.BackgroundImage = MWEATHERVISTA.Properties.Resources.strzalka_Lak;
        }

        private void pictureStrzalkaP_MouseMove(object sender, MouseEventArgs e)
        {
            picturePrawa.BackgroundImage = MWEATHERVISTA.Properties.Resources.strzalka_Pak;
        }

        /// <summary>
        /// Restores the normal left-arrow image, undoing pictureStrzalkaL_MouseMove.
        /// </summary>
        private void pictureStrzalkaL_MouseLeave(object sender, EventArgs e)
        {
            pictureLewa.BackgroundImage = MWEATHERVISTA.Properties.Resources.strzalka_Len;
        }

        private void pictureStrzalkaP_MouseLeave(object sender, EventArgs e)
        {
            picturePrawa.BackgroundImage = MWEATHERVISTA.Properties.Resources.strzalka_Pen;
        }

        /// <summary>
        /// Hovering a top menu item sets its text to the system control-text colour.
        /// </summary>
        private void wybierzMiastoToolStripMenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            wybierzMiastoToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
        }

        private void pogodaToolStripMenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            pogodaToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
        }

        private void oProgramieToolStripMenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            oProgramieToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
        }

        /// <summary>
        /// The colour is restored only when label1 shows GradientInactiveCaption, so label1's
        /// colour decides which colour the menu returns to. Otherwise the item keeps ControlText
        /// after the mouse leaves.
        /// </summary>
        private void wybierzMiastoToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            if (label1.ForeColor == System.Drawing.SystemColors.GradientInactiveCaption)
                wybierzMiastoToolStripMenuItem.ForeColor = System.Drawing.SystemColors.GradientInactiveCaption;
        }

        /// <summary>
        /// Same rule as for the city menu item above, keyed on label1's colour.
        /// </summary>
        private void pogodaToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            if (label1.ForeColor == System.Drawing.SystemColors.GradientInactiveCaption)
                pogodaToolStripMenuItem.ForeColor = System.Drawing.SystemColors.GradientInactiveCaption;
        }

        private void oProgramieToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            if (label1.ForeColor == System.Drawing.SystemColors.GradientInactiveCaption)
                oProgramieToolStripMenuItem.ForeColor = System.Drawing.SystemColors.GradientInactiveCaption;
        }

        /// <summary>
        /// Each click flips Dane.vol, swaps the icon and stores "on" or "off" as the Vol registry
        /// value.
        /// </summary>
        private void pictureVol_Click(object sender, EventArgs e)
        {
            // wyciszanie
            if (Dane.vol == true)
            {
                // The icon, the in-memory flag and the registry value change together in each
                // branch, so the three stay in step.
                pictureVol.Image = MWEATHERVISTA.Properties.Resources.voloff;
                Dane.vol = false;

                RegistryKey user10;
                user10 = Registry.CurrentUser;
                user10 = user10.OpenSubKey("Software\\MWeather", true);
                user10.SetValue("Vol", "off");
                user10.Close();
            }
            else if (Dane.vol == false)
            {
                pictureVol.Image = MWEATHERVISTA.Properties.Resources.volon;
                Dane.vol = true;

                RegistryKey user10;
                user10 = Registry.CurrentUser;
                user10 = user10.OpenSubKey("Software\\MWeather", true);
                user10.SetValue("Vol", "on");
                user10.Close();
            }
        }

        /// <summary>
        /// Clicking the picture or the date label opens Form6 as a modal dialog, with a new
        /// instance for each click.
        /// </summary>
        private void FazaObrazek_Click(object sender, EventArgs e)
        {
            Form6 ksiezyc = new Form6();
            ksiezyc.ShowDialog();
        }

        private void labData_Click(object sender, EventArgs e)
        {
            Form6 ksiezyc = new Form6();
            ksiezyc.ShowDialog();
        }

        /// <summary>
        /// Opens menuWiecej at the cursor's screen position.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            menuWiecej.Show(Control.MousePosition.X, Control.MousePosition.Y);
        }

        /// <summary>
        /// Same body as wylogujonlineToolStripMenuItem_Click: the logged-in caption logs out in the
        /// registry, and any other caption launches the companion executable.
        /// </summary>
        private void wylogujToolStripMenuItem_Click(object sender, EventArgs e)
        {
            switch (wylogujToolStripMenuItem.Text)
            {
                case "Wyloguj (online)":
                    loginTimer.Enabled = false;
                    RegistryKey user8;
                    user8 = Registry.CurrentUser;
                    user8 = user8.OpenSubKey("Software\\MWeather", true);
                    user8.SetValue("Status", "offline");
                    user8.Close();
                    wylogujToolStripMenuItem.Text = "Zaloguj (offline)";
                    wylogujToolStripMenuItem.Image = MWEATHERVISTA.Properties.Resources.off;
                    loginTimer.Enabled = true;
                    break;

                default:
                    Process uruchom = new Process();
                    uruchom.StartInfo.FileName = Application.StartupPath + "/MWeatherLive.exe";
                    uruchom.Start();
                    break;

            }
        }

        /// <summary>
        /// Launches the same companion executable as the other sync item.
        /// </summary>
        private void synchronizujZSerweremToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Process uruchom = new Process();
            uruchom.StartInfo.FileName = Application.StartupPath + "/MWeatherLive.exe";
            uruchom.Start();
        }

        /// <summary>
        /// Saves state and closes the form. The order matters: the flag first, then the records (if
        /// shown), then the offline status, then the tray icons, and Close last.
        /// </summary>
        private void zakończToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Ustawienia.minimalizuj changes before Close runs, so code reading it while the form
            // closes sees "Nie".
            Ustawienia.minimalizuj = "Nie";

            // The records and their times are saved only while labNajW is visible. Otherwise exit
            // goes straight to the status write.
            if (labNajW.Visible == true)
            {

                // CzasProgramu gets today's date as year, month and day separated by dots, with no
                // time of day.
                Wyniki.czasprogramu = DateTime.Now.ToString("yyyy.MM.dd"); //24h
                RegistryKey user;
                user = Registry.CurrentUser;
                user = user.OpenSubKey("Software\\MWeather", true);
                user.SetValue("CzasProgramu", Wyniki.czasprogramu);
                user.Close();

                // temperatury
                RegistryKey user16;
                user16 = Registry.CurrentUser;
                user16 = user16.OpenSubKey("Software\\MWeather", true);
                // Each NajN value goes through Convert.ToString, which follows the current
                // culture. Each one also opens, writes and closes the key on its own, while the
                // later groups write ten values through one handle.
                user16.SetValue("NajN1", Convert.ToString(Wyniki.najN1));
                user16.Close();

                RegistryKey user17;
                user17 = Registry.CurrentUser;
                user17 = user17.OpenSubKey("Software\\MWeather", true);
                user17.SetValue("NajN2", Convert.ToString(Wyniki.najN2));
                user17.Close();

                RegistryKey user18;
                user18 = Registry.CurrentUser;
                user18 = user18.OpenSubKey("Software\\MWeather", true);
                user18.SetValue("NajN3", Convert.ToString(Wyniki.najN3));
                user18.Close();

                RegistryKey user19;
                user19 = Registry.CurrentUser;
                user19 = user19.OpenSubKey("Software\\MWeather", true);
                user19.SetValue("NajN4", Convert.ToString(Wyniki.najN4));
                user19.Close();

                RegistryKey user20;
                user20 = Registry.CurrentUser;
                user20 = user20.OpenSubKey("Software\\MWeather", true);
                user20.SetValue("NajN5", Convert.ToString(Wyniki.najN5));
                user20.Close();

                RegistryKey user21;
                user21 = Registry.CurrentUser;
                user21 = user21.OpenSubKey("Software\\MWeather", true);
                user21.SetValue("NajN6", Convert.ToString(Wyniki.najN6));
                user21.Close();

                RegistryKey user22;
                user22 = Registry.CurrentUser;
                user22 = user22.OpenSubKey("Software\\MWeather", true);
                user22.SetValue("NajN7", Convert.ToString(Wyniki.najN7));
                user22.Close();

                RegistryKey user23;
                user23 = Registry.CurrentUser;
                user23 = user23.OpenSubKey("Software\\MWeather", true);
                user23.SetValue("NajN8", Convert.ToString(Wyniki.najN8));
                user23.Close();

                RegistryKey user24;
                user24 = Registry.CurrentUser;
                user24 = user24.OpenSubKey("Software\\MWeather", true);
                user24.SetValue("NajN9", Convert.ToString(Wyniki.najN9));
                user24.Close();

                RegistryKey user25;
                user25 = Registry.CurrentUser;
                user25 = user25.OpenSubKey("Software\\MWeather", true);
                user25.SetValue("NajN10", Convert.ToString(Wyniki.najN10));
                user25.Close();

                // opady

                RegistryKey user26;
                // The ten NajW values are written under names matching their field numbers, NajW1
                // to NajW10.
                user26 = Registry.CurrentUser;
                user26 = user26.OpenSubKey("Software\\MWeather", true);
                user26.SetValue("NajW1", Convert.ToString(Wyniki.najW1));
                user26.SetValue("NajW2", Convert.ToString(Wyniki.najW2));
                user26.SetValue("NajW3", Convert.ToString(Wyniki.najW3));
                user26.SetValue("NajW4", Convert.ToString(Wyniki.najW4));
                user26.SetValue("NajW5", Convert.ToString(Wyniki.najW5));
                user26.SetValue("NajW6", Convert.ToString(Wyniki.najW6));
                user26.SetValue("NajW7", Convert.ToString(Wyniki.najW7));
                user26.SetValue("NajW8", Convert.ToString(Wyniki.najW8));
                user26.SetValue("NajW9", Convert.ToString(Wyniki.najW9));
                user26.SetValue("NajW10", Convert.ToString(Wyniki.najW10));
                user26.Close();

                // czasy
                RegistryKey user27;
                user27 = Registry.CurrentUser;
                user27 = user27.OpenSubKey("Software\\MWeather", true);
                // The time fields are written as they are. SetValue rejects null, so each of these
                // fields must hold a value when exit is chosen.
                user27.SetValue("CzasN1", Wyniki.n1Czas);
                user27.SetValue("CzasN2", Wyniki.n2Czas);
                user27.SetValue("CzasN3", Wyniki.n3Czas);
                user27.SetValue("CzasN4", Wyniki.n4Czas);
                user27.SetValue("CzasN5", Wyniki.n5Czas);
                user27.SetValue("CzasN6", Wyniki.n6Czas);
                user27.SetValue("CzasN7", Wyniki.n7Czas);
                user27.SetValue("CzasN8", Wyniki.n8Czas);
                user27.SetValue("CzasN9", Wyniki.n9Czas);
                user27.SetValue("CzasN10", Wyniki.n10Czas);
                user27.Close();

                RegistryKey user28;
                user28 = Registry.CurrentUser;
                user28 = user28.OpenSubKey("Software\\MWeather", true);
                user28.SetValue("CzasW1", Wyniki.w1Czas);
                user28.SetValue("CzasW2", Wyniki.w2Czas);
                user28.SetValue("CzasW3", Wyniki.w3Czas);
                user28.SetValue("CzasW4", Wyniki.w4Czas);
                user28.SetValue("CzasW5", Wyniki.w5Czas);
                user28.SetValue("CzasW6", Wyniki.w6Czas);
                user28.SetValue("CzasW7", Wyniki.w7Czas);
                user28.SetValue("CzasW8", Wyniki.w8Czas);
                user28.SetValue("CzasW9", Wyniki.w9Czas);
                user28.SetValue("CzasW10", Wyniki.w10Czas);
                user28.Close();

            }

            // Status is set to offline on every exit, whether or not the records were saved.
            RegistryKey user15;
            user15 = Registry.CurrentUser;
            user15 = user15.OpenSubKey("Software\\MWeather", true);
            user15.SetValue("Status", "offline");
            user15.Close();

            // Hiding both tray icons before Close keeps them from lingering in the notification
            // area after the process ends.
            notifyIcon1.Visible = false;
            notifyIcon2.Visible = false;

            Close();
        }

        /// <summary>
        /// This launch path comes from Ustawienia.sciezka, not from Application.StartupPath as the
        /// other launches do.
        /// </summary>
        private void obserwacjeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process uruchom = new Process();
            uruchom.StartInfo.FileName = Ustawienia.sciezka + "/mweatherobserwacje.exe";
            uruchom.Start();
        }

        /// <summary>
        /// Opens Form7 modally and passes this form to its constructor.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Form7 reklama = new Form7(this);
            reklama.ShowDialog();
        }

        private void timerReklama_Tick(object sender, EventArgs e)
        {
            // The timer is disabled first, so the download and any dialog happen once per
            // enabling. No further tick arrives while the modal dialog is open.
            timerReklama.Enabled = false;

            try
            {
                // KLIENT
                WebClient klient = new WebClient();
                // The download runs on the UI thread, and the form waits until it finishes or
                // fails.
                Dane.reklama = klient.DownloadString("http://www.weather-ads.example/mweather/rodzaj.txt");
            }
            catch
            {
                // A single space marks a failed download.
                Dane.reklama = " ";
            }

            // Only the exact single-space string suppresses the dialog. An empty result or any
            // other downloaded text opens Form7, with Dane.reklamatest set to 100 first.
            if (Dane.reklama != " ")
            {
                Dane.reklamatest = 100;
                Form7 reklama = new Form7(this);
                reklama.ShowDialog();
            }
                
        }

        /// <summary>
        /// Builds DaneObserwacja.bezznakow from DaneObserwacja.miasto, with the listed Polish
        /// letters replaced by plain ones; miasto itself is left unchanged. For example "Łódź"
        /// becomes "Lodz".
        /// </summary>
        public void usunpol(object sender, EventArgs e)
        {
            // usuń polskie znaki
            DaneObserwacja.bezznakow = DaneObserwacja.miasto.Replace("ą", "a");
            // string.Replace is ordinal and case-sensitive, so each letter needs its own line.
            // Letters not listed, such as Ą, Ę and Ń, pass through unchanged.
            DaneObserwacja.bezznakow = DaneObserwacja.bezznakow.Replace("ć", "c");
            DaneObserwacja.bezznakow = DaneObserwacja.bezznakow.Replace("Ć", "C");
            DaneObserwacja.bezznakow = DaneObserwacja.bezznakow.Replace("ę", "e");
            DaneObserwacja.bezznakow = DaneObserwacja.bezznakow.Replace("ń", "n");
            DaneObserwacja.bezznakow = DaneObserwacja.bezznakow.Replace("ó", "o");
            DaneObserwacja.bezznakow = DaneObserwacja.bezznakow.Replace("Ó", "O");
            DaneObserwacja.bezznakow = DaneObserwacja.bezznakow.Replace("ś", "s");
            DaneObserwacja.bezznakow = DaneObserwacja.bezznakow.Replace("Ś", "S");
            DaneObserwacja.bezznakow = DaneObserwacja.bezznakow.Replace("ż", "z");
            DaneObserwacja.bezznakow = DaneObserwacja.bezznakow.Replace("Ż", "Z");
            DaneObserwacja.bezznakow = DaneObserwacja.bezznakow.Replace("ź", "z");
            DaneObserwacja.bezznakow = DaneObserwacja.bezznakow.Replace("Ź", "Z");
            DaneObserwacja.bezznakow = DaneObserwacja.bezznakow.Replace("ł", "l");
            DaneObserwacja.bezznakow = DaneObserwacja.bezznakow.Replace("Ł", "L");
        }
    }
}
