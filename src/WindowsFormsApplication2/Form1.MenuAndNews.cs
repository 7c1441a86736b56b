/*
 * Runs the main window's city menu, news banner, update check and help menu. Each city menu item
 * either opens Form2 to assign that slot, when its text is the numbered placeholder, or selects
 * the slot. Selecting bolds that item, rewrites the header item, sets the shared Miasta.wybor,
 * reruns button2_Click and saves the choice as Wybor in the registry. DodatkoweSet rebuilds all
 * ten item texts from Miasta.miasto1 to miasto10 and bolds the item for Miasta.wybor, so it has to
 * run after those fields change for the menu to match them. PobierzNews and pictureNews_Click
 * share the News_txt registry value: dismissing a message stores its text, and a later download
 * shows the banner only if the text differs. SprawdzAktualizacje compares the version held in
 * Aktualizacja.Zrodlo with the running program's version.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Win32;



namespace WindowsFormsApplication2
{
    public partial class Form1 : Form
    {
        // Miasto №1
        private void miasto1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Slot 1 follows the same rules as slot 2: placeholder text means assign, any other
            // text means select.
            if (miasto1ToolStripMenuItem.Text == "1. Przypisz")
            {
                // Miasta.klik is shared static state holding the slot being assigned. It is set
                // before Form2 is constructed, so it is already 1 when Form2's constructor runs.
                Miasta.klik = 1;
                // Show below is modeless, so this handler returns at once with Form1 still
                // disabled. No line in this handler turns it back on, and Form2 receives this form
                // as its constructor argument.
                Enabled = false;
                Form2 form2 = new Form2(this);
                form2.Show();
            }
            else
            {
                // Each item gets a new Font built from its current font with only the style
                // changed, so family and size stay the same. Setting all ten, one Bold and nine
                // Regular, leaves exactly one item bold whatever was bold before.
                miasto1ToolStripMenuItem.Font = new Font(miasto1ToolStripMenuItem.Font, FontStyle.Bold);
                miasto2ToolStripMenuItem.Font = new Font(miasto2ToolStripMenuItem.Font, FontStyle.Regular);
                miasto3ToolStripMenuItem.Font = new Font(miasto3ToolStripMenuItem.Font, FontStyle.Regular);
                miasto4ToolStripMenuItem.Font = new Font(miasto4ToolStripMenuItem.Font, FontStyle.Regular);
                miasto5ToolStripMenuItem.Font = new Font(miasto5ToolStripMenuItem.Font, FontStyle.Regular);
                miasto6ToolStripMenuItem.Font = new Font(miasto6ToolStripMenuItem.Font, FontStyle.Regular);
                miasto7ToolStripMenuItem.Font = new Font(miasto7ToolStripMenuItem.Font, FontStyle.Regular);
                miasto8ToolStripMenuItem.Font = new Font(miasto8ToolStripMenuItem.Font, FontStyle.Regular);
                miasto9ToolStripMenuItem.Font = new Font(miasto9ToolStripMenuItem.Font, FontStyle.Regular);
                miasto10ToolStripMenuItem.Font = new Font(miasto10ToolStripMenuItem.Font, FontStyle.Regular);
                // The top-level menu item names the selected city, e.g. miasto1 = "Kraków" gives
                // "> Kraków (zmień)".
                wybierzMiastoToolStripMenuItem.Text = "> " + Miasta.miasto1 + " (zmień)";

                // Dane.start and Miasta.wybor are shared static fields. They are set before
                // button2_Click, so anything that call reads from them already reflects slot 1.
                Dane.start = 0;
                Miasta.wybor = 1;

                // The button's own Click handler is reused here, passing on the menu item's sender
                // and event arguments.
                button2_Click(sender, e);
                RegistryKey registry1 = Registry.CurrentUser;
                // OpenSubKey with writable true returns null when the key is absent, so this key
                // must already exist under HKEY_CURRENT_USER before a city is selected.
                registry1 = registry1.OpenSubKey(@"Software\MWeather", true);
                // SetValue with an int and no value kind writes a 32-bit DWORD. This is the
                // registry copy of Miasta.wybor.
                registry1.SetValue("Wybor", 1);
                registry1.Close();
                // Reset last, after button2_Click has returned and the selection has been written.
                Wyniki.temp_test1 = 0;
            }
        }

        // Miasto №2
        private void miasto2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Slot 2 decides its action from the item's own text. Exactly "2. Przypisz", the
            // placeholder DodatkoweSet writes for an empty slot, opens Form2 to assign a city; any
            // other text means a city is assigned and the slot is selected.
            if (miasto2ToolStripMenuItem.Text == "2. Przypisz")
            {
                // Marks slot 2 as the one Form2 is opened for; it has to be set before the new
                // Form2 below.
                Miasta.klik = 2;
                Enabled = false;
                Form2 form2 = new Form2(this);
                form2.Show();
            }
            else
            {
                // Same full font reset as slot 1, with item 2 as the only Bold item.
                miasto1ToolStripMenuItem.Font = new Font(miasto1ToolStripMenuItem.Font, FontStyle.Regular);
                miasto2ToolStripMenuItem.Font = new Font(miasto2ToolStripMenuItem.Font, FontStyle.Bold);
                miasto3ToolStripMenuItem.Font = new Font(miasto3ToolStripMenuItem.Font, FontStyle.Regular);
                miasto4ToolStripMenuItem.Font = new Font(miasto4ToolStripMenuItem.Font, FontStyle.Regular);
                miasto5ToolStripMenuItem.Font = new Font(miasto5ToolStripMenuItem.Font, FontStyle.Regular);
                miasto6ToolStripMenuItem.Font = new Font(miasto6ToolStripMenuItem.Font, FontStyle.Regular);
                miasto7ToolStripMenuItem.Font = new Font(miasto7ToolStripMenuItem.Font, FontStyle.Regular);
                miasto8ToolStripMenuItem.Font = new Font(miasto8ToolStripMenuItem.Font, FontStyle.Regular);
                miasto9ToolStripMenuItem.Font = new Font(miasto9ToolStripMenuItem.Font, FontStyle.Regular);
                miasto10ToolStripMenuItem.Font = new Font(miasto10ToolStripMenuItem.Font, FontStyle.Regular);
                wybierzMiastoToolStripMenuItem.Text = "> " + Miasta.miasto2 + " (zmień)";

                // Both shared fields change before the refresh call below, so that call sees slot
                // 2 as current.
                Dane.start = 0;
                Miasta.wybor = 2;

                // The refresh runs only after wybor is 2 and the fonts and header have been
                // updated.
                button2_Click(sender, e);
                RegistryKey registry1 = Registry.CurrentUser;
                registry1 = registry1.OpenSubKey(@"Software\MWeather", true);
                // Saves 2 as Wybor, keeping the registry in step with Miasta.wybor. As with slot
                // 1, the key must already exist.
                registry1.SetValue("Wybor", 2);
                registry1.Close();
                Wyniki.temp_test1 = 0;
                
            }
            
        }

        // Zmień na miasto №3
        private void miasto3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Slot 3 follows the same rules as slot 2: placeholder text means assign, any other
            // text means select.
            if (miasto3ToolStripMenuItem.Text == "3. Przypisz")
            {
                // Marks slot 3 as the slot Form2 is opened for.
                Miasta.klik = 3;
                // Form1 is disabled before Form2 appears and is left disabled when this handler
                // returns.
                Enabled = false;
                Form2 form2 = new Form2(this);
                form2.Show();
            }
            else
            {
                miasto1ToolStripMenuItem.Font = new Font(miasto1ToolStripMenuItem.Font, FontStyle.Regular);
                miasto2ToolStripMenuItem.Font = new Font(miasto2ToolStripMenuItem.Font, FontStyle.Regular);
                // Only item 3 is Bold. The same block appears in DodatkoweSet case 3, and the two
                // must stay identical for the menu to look the same after a click as after a
                // rebuild.
                miasto3ToolStripMenuItem.Font = new Font(miasto3ToolStripMenuItem.Font, FontStyle.Bold);
                miasto4ToolStripMenuItem.Font = new Font(miasto4ToolStripMenuItem.Font, FontStyle.Regular);
                miasto5ToolStripMenuItem.Font = new Font(miasto5ToolStripMenuItem.Font, FontStyle.Regular);
                miasto6ToolStripMenuItem.Font = new Font(miasto6ToolStripMenuItem.Font, FontStyle.Regular);
                miasto7ToolStripMenuItem.Font = new Font(miasto7ToolStripMenuItem.Font, FontStyle.Regular);
                miasto8ToolStripMenuItem.Font = new Font(miasto8ToolStripMenuItem.Font, FontStyle.Regular);
                miasto9ToolStripMenuItem.Font = new Font(miasto9ToolStripMenuItem.Font, FontStyle.Regular);
                miasto10ToolStripMenuItem.Font = new Font(miasto10ToolStripMenuItem.Font, FontStyle.Regular);
                wybierzMiastoToolStripMenuItem.Text = "> " + Miasta.miasto3 + " (zmień)";

                // Set before button2_Click so the refresh sees slot 3 as the current selection.
                Dane.start = 0;
                Miasta.wybor = 3;

                button2_Click(sender, e);
                RegistryKey registry1 = Registry.CurrentUser;
                registry1 = registry1.OpenSubKey(@"Software\MWeather", true);
                // Stores 3 under Wybor, matching Miasta.wybor set above.
                registry1.SetValue("Wybor", 3);
                registry1.Close();
                // Reset only after the refresh and the registry write have both completed.
                Wyniki.temp_test1 = 0;

            }
            
        }

        /// <summary>
        /// Rebuilds the ten city items from Miasta.miasto1 to miasto10 and bolds the selected one.
        /// A slot holding null or the marker "n" gets its numbered placeholder: e.g. miasto2 ==
        /// null gives "2. Przypisz", which miasto2ToolStripMenuItem_Click then treats as empty,
        /// opening Form2 for it. The placeholder strings here must match the ones the click
        /// handlers compare against. The sender and e parameters are not used.
        /// </summary>
        public void DodatkoweSet(object sender, EventArgs e)
        {
            // Wartość miasta №1
            if (Miasta.miasto1 != null && Miasta.miasto1 != "n")
            {
                // Any other value, including an empty string, becomes the item text. That makes
                // the click handler select the slot rather than assign it.
                miasto1ToolStripMenuItem.Text = Miasta.miasto1;
            }
            else
            {
                // This exact text is what the slot 1 click handler checks to choose the assign
                // branch.
                miasto1ToolStripMenuItem.Text = "1. Przypisz";
            }

            // Wartość miasta №2
            if (Miasta.miasto2 != null && Miasta.miasto2 != "n")
            {
                miasto2ToolStripMenuItem.Text = Miasta.miasto2;
            }
            else
            {
                miasto2ToolStripMenuItem.Text = "2. Przypisz";
            }

            // Wartość miasta №3
            if (Miasta.miasto3 != null && Miasta.miasto3 != "n")
            {
                miasto3ToolStripMenuItem.Text = Miasta.miasto3;
            }
            else
            {
                miasto3ToolStripMenuItem.Text = "3. Przypisz";
            }

            // Wartość miasta №4
            if (Miasta.miasto4 != null && Miasta.miasto4 != "n")
            {
                miasto4ToolStripMenuItem.Text = Miasta.miasto4;
            }
            else
            {
                miasto4ToolStripMenuItem.Text = "4. Przypisz";
            }

            // Wartość miasta №5
            if (Miasta.miasto5 != null && Miasta.miasto5 != "n")
            {
                miasto5ToolStripMenuItem.Text = Miasta.miasto5;
            }
            else
            {
                miasto5ToolStripMenuItem.Text = "5. Przypisz";
            }

            // Wartość miasta №6
            if (Miasta.miasto6 != null && Miasta.miasto6 != "n")
            {
                miasto6ToolStripMenuItem.Text = Miasta.miasto6;
            }
            else
            {
                miasto6ToolStripMenuItem.Text = "6. Przypisz";
            }

            // Wartość miasta №7
            if (Miasta.miasto7 != null && Miasta.miasto7 != "n")
            {
                miasto7ToolStripMenuItem.Text = Miasta.miasto7;
            }
            else
            {
                miasto7ToolStripMenuItem.Text = "7. Przypisz";
            }

            // Wartość miasta №8
            if (Miasta.miasto8 != null && Miasta.miasto8 != "n")
            {
                miasto8ToolStripMenuItem.Text = Miasta.miasto8;
            }
            else
            {
                miasto8ToolStripMenuItem.Text = "8. Przypisz";
            }

            // Wartość miasta №9
            if (Miasta.miasto9 != null && Miasta.miasto9 != "n")
            {
                miasto9ToolStripMenuItem.Text = Miasta.miasto9;
            }
            else
            {
                miasto9ToolStripMenuItem.Text = "9. Przypisz";
            }

            // Wartość miasta №10
            if (Miasta.miasto10 != null && Miasta.miasto10 != "n")
            {
                miasto10ToolStripMenuItem.Text = Miasta.miasto10;
            }
            else
            {
                // The two-digit slot follows the same pattern, number then ". Przypisz".
                miasto10ToolStripMenuItem.Text = "10. Przypisz";
            }

            // Bold Text
            switch (Miasta.wybor)
            {
                
                // Each case repeats a click handler's selection styling: one item Bold, the rest
                // Regular, and the header set to that slot's city. A Miasta.wybor outside 1 to 10
                // matches no case and leaves fonts and header unchanged. If the selected slot is
                // empty, the header shows the raw value: "> n (zmień)" for "n", or "> (zmień)" for
                // null, because concatenating null adds nothing.
                case 1:
                    miasto1ToolStripMenuItem.Font = new Font(miasto1ToolStripMenuItem.Font, FontStyle.Bold);
                    miasto2ToolStripMenuItem.Font = new Font(miasto2ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto3ToolStripMenuItem.Font = new Font(miasto3ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto4ToolStripMenuItem.Font = new Font(miasto4ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto5ToolStripMenuItem.Font = new Font(miasto5ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto6ToolStripMenuItem.Font = new Font(miasto6ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto7ToolStripMenuItem.Font = new Font(miasto7ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto8ToolStripMenuItem.Font = new Font(miasto8ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto9ToolStripMenuItem.Font = new Font(miasto9ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto10ToolStripMenuItem.Font = new Font(miasto10ToolStripMenuItem.Font, FontStyle.Regular);
                    wybierzMiastoToolStripMenuItem.Text = "> " + Miasta.miasto1 + " (zmień)";
                    break;

                case 2:
                    miasto1ToolStripMenuItem.Font = new Font(miasto1ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto2ToolStripMenuItem.Font = new Font(miasto2ToolStripMenuItem.Font, FontStyle.Bold);
                    miasto3ToolStripMenuItem.Font = new Font(miasto3ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto4ToolStripMenuItem.Font = new Font(miasto4ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto5ToolStripMenuItem.Font = new Font(miasto5ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto6ToolStripMenuItem.Font = new Font(miasto6ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto7ToolStripMenuItem.Font = new Font(miasto7ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto8ToolStripMenuItem.Font = new Font(miasto8ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto9ToolStripMenuItem.Font = new Font(miasto9ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto10ToolStripMenuItem.Font = new Font(miasto10ToolStripMenuItem.Font, FontStyle.Regular);
                    wybierzMiastoToolStripMenuItem.Text = "> " + Miasta.miasto2 + " (zmień)";
                    break;

                case 3:
                    miasto1ToolStripMenuItem.Font = new Font(miasto1ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto2ToolStripMenuItem.Font = new Font(miasto2ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto3ToolStripMenuItem.Font = new Font(miasto3ToolStripMenuItem.Font, FontStyle.Bold);
                    miasto4ToolStripMenuItem.Font = new Font(miasto4ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto5ToolStripMenuItem.Font = new Font(miasto5ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto6ToolStripMenuItem.Font = new Font(miasto6ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto7ToolStripMenuItem.Font = new Font(miasto7ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto8ToolStripMenuItem.Font = new Font(miasto8ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto9ToolStripMenuItem.Font = new Font(miasto9ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto10ToolStripMenuItem.Font = new Font(miasto10ToolStripMenuItem.Font, FontStyle.Regular);
                    wybierzMiastoToolStripMenuItem.Text = "> " + Miasta.miasto3 + " (zmień)";
                    break;

                // Cases 4 to 10 follow the same pattern; only the Bold item and the miasto field
                // used in the header change.
                case 4:
                    miasto1ToolStripMenuItem.Font = new Font(miasto1ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto2ToolStripMenuItem.Font = new Font(miasto2ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto3ToolStripMenuItem.Font = new Font(miasto3ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto4ToolStripMenuItem.Font = new Font(miasto4ToolStripMenuItem.Font, FontStyle.Bold);
                    miasto5ToolStripMenuItem.Font = new Font(miasto5ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto6ToolStripMenuItem.Font = new Font(miasto6ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto7ToolStripMenuItem.Font = new Font(miasto7ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto8ToolStripMenuItem.Font = new Font(miasto8ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto9ToolStripMenuItem.Font = new Font(miasto9ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto10ToolStripMenuItem.Font = new Font(miasto10ToolStripMenuItem.Font, FontStyle.Regular);
                    wybierzMiastoToolStripMenuItem.Text = "> " + Miasta.miasto4 + " (zmień)";
                    break;

                case 5:
                    miasto1ToolStripMenuItem.Font = new Font(miasto1ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto2ToolStripMenuItem.Font = new Font(miasto2ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto3ToolStripMenuItem.Font = new Font(miasto3ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto4ToolStripMenuItem.Font = new Font(miasto4ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto5ToolStripMenuItem.Font = new Font(miasto5ToolStripMenuItem.Font, FontStyle.Bold);
                    miasto6ToolStripMenuItem.Font = new Font(miasto6ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto7ToolStripMenuItem.Font = new Font(miasto7ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto8ToolStripMenuItem.Font = new Font(miasto8ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto9ToolStripMenuItem.Font = new Font(miasto9ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto10ToolStripMenuItem.Font = new Font(miasto10ToolStripMenuItem.Font, FontStyle.Regular);
                    wybierzMiastoToolStripMenuItem.Text = "> " + Miasta.miasto5 + " (zmień)";
                    break;

                case 6:
                    miasto1ToolStripMenuItem.Font = new Font(miasto1ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto2ToolStripMenuItem.Font = new Font(miasto2ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto3ToolStripMenuItem.Font = new Font(miasto3ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto4ToolStripMenuItem.Font = new Font(miasto4ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto5ToolStripMenuItem.Font = new Font(miasto5ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto6ToolStripMenuItem.Font = new Font(miasto6ToolStripMenuItem.Font, FontStyle.Bold);
                    miasto7ToolStripMenuItem.Font = new Font(miasto7ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto8ToolStripMenuItem.Font = new Font(miasto8ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto9ToolStripMenuItem.Font = new Font(miasto9ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto10ToolStripMenuItem.Font = new Font(miasto10ToolStripMenuItem.Font, FontStyle.Regular);
                    wybierzMiastoToolStripMenuItem.Text = "> " + Miasta.miasto6 + " (zmień)";
                    break;

                case 7:
                    miasto1ToolStripMenuItem.Font = new Font(miasto1ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto2ToolStripMenuItem.Font = new Font(miasto2ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto3ToolStripMenuItem.Font = new Font(miasto3ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto4ToolStripMenuItem.Font = new Font(miasto4ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto5ToolStripMenuItem.Font = new Font(miasto5ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto6ToolStripMenuItem.Font = new Font(miasto6ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto7ToolStripMenuItem.Font = new Font(miasto7ToolStripMenuItem.Font, FontStyle.Bold);
                    miasto8ToolStripMenuItem.Font = new Font(miasto8ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto9ToolStripMenuItem.Font = new Font(miasto9ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto10ToolStripMenuItem.Font = new Font(miasto10ToolStripMenuItem.Font, FontStyle.Regular);
                    wybierzMiastoToolStripMenuItem.Text = "> " + Miasta.miasto7 + " (zmień)";
                    break;

                case 8:
                    miasto1ToolStripMenuItem.Font = new Font(miasto1ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto2ToolStripMenuItem.Font = new Font(miasto2ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto3ToolStripMenuItem.Font = new Font(miasto3ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto4ToolStripMenuItem.Font = new Font(miasto4ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto5ToolStripMenuItem.Font = new Font(miasto5ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto6ToolStripMenuItem.Font = new Font(miasto6ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto7ToolStripMenuItem.Font = new Font(miasto7ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto8ToolStripMenuItem.Font = new Font(miasto8ToolStripMenuItem.Font, FontStyle.Bold);
                    miasto9ToolStripMenuItem.Font = new Font(miasto9ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto10ToolStripMenuItem.Font = new Font(miasto10ToolStripMenuItem.Font, FontStyle.Regular);
                    wybierzMiastoToolStripMenuItem.Text = "> " + Miasta.miasto8 + " (zmień)";
                    break;

                case 9:
                    miasto1ToolStripMenuItem.Font = new Font(miasto1ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto2ToolStripMenuItem.Font = new Font(miasto2ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto3ToolStripMenuItem.Font = new Font(miasto3ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto4ToolStripMenuItem.Font = new Font(miasto4ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto5ToolStripMenuItem.Font = new Font(miasto5ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto6ToolStripMenuItem.Font = new Font(miasto6ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto7ToolStripMenuItem.Font = new Font(miasto7ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto8ToolStripMenuItem.Font = new Font(miasto8ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto9ToolStripMenuItem.Font = new Font(miasto9ToolStripMenuItem.Font, FontStyle.Bold);
                    miasto10ToolStripMenuItem.Font = new Font(miasto10ToolStripMenuItem.Font, FontStyle.Regular);
                    wybierzMiastoToolStripMenuItem.Text = "> " + Miasta.miasto9 + " (zmień)";
                    break;

                case 10:
                    miasto1ToolStripMenuItem.Font = new Font(miasto1ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto2ToolStripMenuItem.Font = new Font(miasto2ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto3ToolStripMenuItem.Font = new Font(miasto3ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto4ToolStripMenuItem.Font = new Font(miasto4ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto5ToolStripMenuItem.Font = new Font(miasto5ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto6ToolStripMenuItem.Font = new Font(miasto6ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto7ToolStripMenuItem.Font = new Font(miasto7ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto8ToolStripMenuItem.Font = new Font(miasto8ToolStripMenuItem.Font, FontStyle.Regular);
                    miasto9ToolStripMenuItem.Font = new Font(miasto9ToolStripMenuItem.Font, FontStyle.Regular);
                    // Slot 10 is the highest selection value this switch handles.
                    miasto10ToolStripMenuItem.Font = new Font(miasto10ToolStripMenuItem.Font, FontStyle.Bold);
                    wybierzMiastoToolStripMenuItem.Text = "> " + Miasta.miasto10 + " (zmień)";
                    break;
                
            }

        }

        /// <summary>
        /// Fetches the news text and shows the banner (labelNews and pictureNews) only when it is
        /// non-empty and differs from the text last dismissed through pictureNews_Click, which is
        /// kept in the registry as News_txt. Any exception in the download or the control updates
        /// is caught and dropped, leaving the controls as they were.
        /// </summary>
        public void PobierzNews()
        {
            WebClient Client = new WebClient();

            // Starts empty, so a missing registry key behaves as "no message dismissed yet".
            string News_old = "";
            // Opened read-only. OpenSubKey returns null when the key is absent, and the check
            // below then keeps News_old empty.
            RegistryKey News1 = Registry.CurrentUser.OpenSubKey(@"Software\MWeather");              // Odczyt z rejestru wartosci News_txt
            if (News1 != null)
            {
                // GetValue returns null when News_txt has never been written, and the cast keeps
                // that null. It never equals a downloaded string, so a non-empty download is then
                // shown.
                News_old = (string)News1.GetValue("News_txt");
                News1.Close();
            }

            try
            {
                // DownloadString is synchronous, so PobierzNews blocks its calling thread until
                // the request finishes. A failed request throws and ends up in the empty catch
                // below.
                string News_new = Client.DownloadString("http://news.example/mweather/news.txt");
                // An empty response changes nothing: a banner that is already visible stays
                // visible.
                if (News_new != "")
                {
                    // Same text as the message last dismissed, so the banner is hidden.
                    if (News_new == News_old)
                    {
                        labelNews.Visible = false;
                        pictureNews.Visible = false;
                    }
                    else if (News_new != News_old)
                    {
                        // A new message replaces the label text and shows the banner.
                        // pictureOffline is hidden only on this path.
                        labelNews.Text = News_new;
                        labelNews.Visible = true;
                        pictureNews.Visible = true;
                        pictureOffline.Visible = false;
                    }
                }
                

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Clicking the news text opens the program's website through the shell's default handler.
        /// </summary>
        private void labelNews_Click(object sender, EventArgs e)
        {
            // Only Win32Exception is caught below; any other exception from Process.Start is not
            // handled in this handler.
            try
            {
                System.Diagnostics.Process.Start("http://www.program.example");
            }
            catch (System.ComponentModel.Win32Exception)
            {
                // Mono 6.8 cannot open an address (Win32Exception); run xdg-open with it directly.
                System.Diagnostics.Process.Start("xdg-open", "http://www.program.example");
            }
        }

        /// <summary>
        /// Dismisses the current message: it hides the banner and saves the shown text as News_txt.
        /// PobierzNews compares against that value, so the same message stays hidden until the
        /// server text changes.
        /// </summary>
        private void pictureNews_Click(object sender, EventArgs e)
        {
            labelNews.Visible = false;
            pictureNews.Visible = false;

            RegistryKey registry_news = Registry.CurrentUser;
            // Writable open. The key must already exist, because OpenSubKey returns null
            // otherwise.
            registry_news = registry_news.OpenSubKey(@"Software\MWeather", true);
            registry_news.SetValue("News", "x");
            // labelNews.Text is read after the label is hidden, which does not change it, so the
            // stored text is exactly the one that was displayed.
            registry_news.SetValue("News_txt", labelNews.Text);
            registry_news.Close();
        }

        


// Otwiera formularz o programie
        private void oProgramieToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // ShowDialog is modal, so this handler waits until Form4 closes.
            Form4 formularz = new Form4();
            formularz.ShowDialog();
        }

        private void sprawdźAktualizacjeToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // false marks a manual check, so SprawdzAktualizacje reports every outcome, including
            // a failure to read a version.
            SprawdzAktualizacje(false);
        }

        /// <summary>
        /// Compares the version in Aktualizacja.Zrodlo (downloaded by MainWorker_DoWork) with
        /// this program's version. Checked automatically after a fetch, only a newer version is
        /// announced; from the menu every outcome is reported.
        /// </summary>
        public void SprawdzAktualizacje(bool automatycznie)
        {
            // Stays null unless TryParse succeeds below.
            Version najnowsza = null;
            // A null Zrodlo becomes "", and Trim drops surrounding whitespace such as a trailing
            // newline. TryParse sets najnowsza to null on failure. E.g. "2.1.0" followed by a
            // newline parses to 2.1.0, while "" or "abc" leaves null.
            Version.TryParse((Aktualizacja.Zrodlo ?? "").Trim(), out najnowsza);
            if (najnowsza != null && najnowsza > new Version(Application.ProductVersion))
            {
                MessageBox.Show("Dostępna jest nowa wersja programu: " + najnowsza + ".\nPobierzesz ją ze strony programu.", "Aktualizacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (!automatycznie && najnowsza != null)
            {
                // Reached only for a manual check that parsed a version not greater than the
                // running one. An automatic check stays silent in this case.
                MessageBox.Show("Masz najnowszą wersję programu (" + Application.ProductVersion + ").", "Aktualizacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (!automatycznie)
            {
                // A manual check with no parseable version, for instance when Zrodlo is null,
                // empty or not a version string.
                MessageBox.Show("Nie udało się sprawdzić aktualizacji. Sprawdź połączenie z Internetem i spróbuj ponownie po odświeżeniu pogody.", "Aktualizacja", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

//POMOC I ZGŁOSZENIA BŁĘDU
        private void błądPołączeniaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The help items show fixed text in an Information box and change no program state.
            MessageBox.Show("Jeżeli w programie wyświetlana jest informacja o braku lub błędzie połączenia...\n...sprawdź, czy Twój komputer ma dostęp do Internetu, oraz czy TORRORA Weather nie jest blokowany przez zaporę systemową Firewall.\nMożesz także skontaktować się za pomocą formularza, aby otrzymać pomoc!", "Błąd połączenia?", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void niestabilnaPracaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Like the other help items, only a fixed message box, with no side effects.
            MessageBox.Show("Jeżeli program odmawia posłuszeństwa, zawiesza się, pojawiają się komunikaty o błędach, bądź po prostu aplikacja nie działa prawidłowo...\n...zainstaluj koniecznie najnowszą wersję biblioteki Microsoft .NET Framework.\nDostęp do niej uzyskasz z poziomu witryny www.vendor.example.\nMożesz także skontaktować się za pomocą formularza, aby otrzymać pomoc!", "Niestabilna praca?", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void brakMiastaWBazieToolStripMenuItem_Click(object sender, EventArgs e)
        {
   MessageBox.Show("Jeżeli w TORRORA Weather brakuje Twojego miasta...\n...ustaw lokalizację najbliższą Twojej, albo po prostu napisz do nas, a my postaramy się rozszerzyć bazę miast.", "Brak miasta w bazie?", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void wyślijZgłoszenieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Form5 opens modally, so this handler returns only after it closes.
            Form5 formul = new Form5();
            formul.ShowDialog();
        }

        private void niepoprawneDaneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Jeżeli dane meteorologiczne są błędnie wyświetlane, niepoprawnie interpretowane, albo w ogóle brakuje części bądź wszystkich danych meteo...\n...prawdopodobnie wystąpił problem z serwisem Foreca.com. Trzeba jednak pamiętać, że algorytmy parsowania danych także mogą powodować błędy. Uwaga! Jeżeli korzystasz z bezprzewodowego dostępu do Internetu, oferowanego przez operatorów telefoni komórkowych, prawdopodobnie ograniczenia usługi operatora modyfikują zawartość pobieranych danych!", "Błędy w danych?", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void chceszZostaćBetatesteremToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Jeżeli chcesz zostać beta-testerem, testować przyszłe wersje, mieć wpływ na rozwój TORRORA Weather...\n...napisz do nas za pomocą formularza kontaktowego, bądź pod e-mail wskazany w informacjach o programie.", "Chcesz testować wersje beta?", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void wPolsceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process mFormMapa = new System.Diagnostics.Process();
            // The map program's path is built from the folder in Ustawienia.sciezka, joined with a
            // forward slash.
            mFormMapa.StartInfo.FileName = Ustawienia.sciezka + @"/mweathermapa.exe";
            // The process is started and left running on its own; this handler neither waits for
            // it nor keeps it after returning.
            mFormMapa.Start();
        }

    } //end Class



    
   
}
