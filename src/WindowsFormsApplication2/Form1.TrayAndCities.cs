/*
 * Handles the main form's tray icons, the tray menu and the ten city-slot menu items, plus a few
 * timers, the F5 key and what happens when the form closes. A left click on a tray icon switches
 * the form between Normal and Minimized. On restore, Ustawienia.ikony decides which of notifyIcon1
 * and notifyIcon2 stay visible. A slot item whose text still reads "N. Przypisz" opens Form2 for
 * slot N through the shared Miasta.klik. Any other slot becomes the selection in Miasta.wybor, is
 * refreshed through button2_Click and is stored as "Wybor" in the registry. On close, the
 * Ustawienia.minimalizuj setting decides between minimizing and writing the saved records to the
 * registry.
 */
namespace WindowsFormsApplication2
{
    using Microsoft.Win32;
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Acts only on the left button and toggles between Normal and Minimized. The first
        /// tray-menu item's text is set to the action the next click will take, so the menu and the
        /// icon stay in step.
        /// </summary>
        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            // A right or middle click does nothing here.
            if (e.Button == MouseButtons.Left)
            {
                // A Maximized form matches neither branch, so a left click on the icon while the
                // form is maximized changes nothing.
                if (this.WindowState == FormWindowState.Normal)
                {
                    // Minimizing leaves both icons' visibility as it was; only the restore path
                    // below adjusts it.
                    this.WindowState = FormWindowState.Minimized;
                    this.toolStripMenuItem1.Text = "Przywróć";
                }
                else if (this.WindowState == FormWindowState.Minimized)
                {
                    // Show comes before the state change because setting WindowState alone does
                    // not make a hidden form visible again.
                    this.Show();
                    this.WindowState = FormWindowState.Normal;
                    this.toolStripMenuItem1.Text = "Ukryj";
                    // After restore, "wn" and "wnt" leave only notifyIcon1 shown, "tn" and "wtn"
                    // leave only notifyIcon2, and "wtnn" shows both. "w", "t" and "wt" hide both.
                    // Any other value, including null, matches no branch and leaves both icons as
                    // they were.
                    if (Ustawienia.ikony == "wn")
                    {
                        this.notifyIcon1.Visible = true;
                        this.notifyIcon2.Visible = false;
                    }
                    else if (Ustawienia.ikony == "tn")
                    {
                        this.notifyIcon2.Visible = true;
                        this.notifyIcon1.Visible = false;
                    }
                    else if (Ustawienia.ikony == "wnt")
                    {
                        this.notifyIcon1.Visible = true;
                        this.notifyIcon2.Visible = false;
                    }
                    else if (Ustawienia.ikony == "wtn")
                    {
                        this.notifyIcon2.Visible = true;
                        this.notifyIcon1.Visible = false;
                    }
                    else if (Ustawienia.ikony == "wtnn")
                    {
                        this.notifyIcon2.Visible = true;
                        this.notifyIcon1.Visible = true;
                    }
                    else if (Ustawienia.ikony == "w")
                    {
                        this.notifyIcon2.Visible = false;
                        this.notifyIcon1.Visible = false;
                    }
                    else if (Ustawienia.ikony == "t")
                    {
                        this.notifyIcon2.Visible = false;
                        this.notifyIcon1.Visible = false;
                    }
                    else if (Ustawienia.ikony == "wt")
                    {
                        this.notifyIcon2.Visible = false;
                        this.notifyIcon1.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// The tray menu's first item does what a left click on the tray icon does.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The event is built with a left button, one click and position 0,0. The handler reads
            // only e.Button, so the position values have no effect.
            this.notifyIcon1_MouseClick(sender, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        /// <summary>
        /// "Zmień miasto" in the tray menu opens Form2 for the active slot, as a right click on
        /// that slot does.
        /// </summary>
        private void zmieńMiastoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Miasta.wybor is copied into Miasta.klik, the same shared slot number the per-slot
            // handlers set before they open Form2. Choosing this item therefore works on the
            // currently selected slot.
            Miasta.klik = Miasta.wybor;
            // Disabling this form keeps it from taking input while Form2 is up. Show returns at
            // once, unlike a modal dialog, and Form2 gets this form as its constructor argument.
            this.Enabled = false;
            Form2 form = new Form2(this);
            form.Show();
        }

        /// <summary>
        /// Before the tray menu opens, its first item is named after the action it will take.
        /// </summary>
        private void notifyIcon1_MouseDown(object sender, MouseEventArgs e)
        {
            // A Maximized form falls into the else branch, so the item then reads "Ukryj", the
            // same as when the form is in Normal state.
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.toolStripMenuItem1.Text = "Przywróć";
            }
            else
            {
                this.toolStripMenuItem1.Text = "Ukryj";
            }
        }

        /// <summary>
        /// The tray tooltip shows the city and its temperature; a NotifyIcon text holds at most
        /// 63 characters.
        /// </summary>
        private void notifyIcon1_MouseMove(object sender, MouseEventArgs e)
        {
            // For example, labelMiasto "Kraków" and label1 "12°C" give "Kraków 12°C". A combined
            // text of 70 characters is cut to its first 63.
            string tekst = this.labelMiasto.Text + " " + this.label1.Text;
            if (tekst.Length > 63)
            {
                tekst = tekst.Substring(0, 63);
            }
            // Both icons get the same text, so the tooltip matches whichever of them
            // Ustawienia.ikony left visible.
            this.notifyIcon1.Text = tekst;
            this.notifyIcon2.Text = tekst;
        }

        /// <summary>
        /// Timer "data": today's date in labData.
        /// </summary>
        private void data_Tick(object sender, EventArgs e)
        {
            // The format gives a two-digit day, a two-digit month and a four-digit year, separated
            // by dots, in local time.
            this.labData.Text = DateTime.Now.ToString("dd.MM.yyyy");
        }

        /// <summary>
        /// Timer "timer1" counts the seconds it has been running.
        /// </summary>
        private int sekundy;

        /// <summary>
        /// Each tick adds one to sekundy, and nothing here resets it. The count equals elapsed
        /// seconds only while the timer's interval is one second.
        /// </summary>
        private void licz(object sender, EventArgs e)
        {
            this.sekundy++;
        }

        /// <summary>
        /// Runs the same refresh as button2_Click, with licznik paused while it runs.
        /// </summary>
        private void Pobierz_Tick(object sender, EventArgs e)
        {
            // Pobierz is switched off before the refresh and not switched back on here, so each
            // enabling of it leads to one run of this handler.
            this.Pobierz.Enabled = false;
            this.licznik.Enabled = false;
            this.button2_Click(sender, e);
            // licznik is restarted only after button2_Click returns. If that call throws, licznik
            // stays stopped.
            this.licznik.Enabled = true;
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close started by the user is turned into a minimize, and only when the
            // setting is "Tak". Closes for other reasons, such as Windows shutting down, go ahead.
            if ((e.CloseReason == CloseReason.UserClosing) && (Ustawienia.minimalizuj == "Tak"))
            {
                e.Cancel = true;
                this.WindowState = FormWindowState.Minimized;
            }
            // All registry writes depend on the value "Nie". With "Tak", or any other value, a
            // close that is not cancelled above saves nothing and leaves the tray icons as they
            // are.
            if (Ustawienia.minimalizuj == "Nie")
            {
                // The records and their times are saved only while labNajW is visible. Otherwise
                // only the Status value below is written.
                if (this.labNajW.Visible)
                {
                    // The stored date uses year.month.day order with dots, unlike the day-first
                    // form shown in labData.
                    Wyniki.czasprogramu = DateTime.Now.ToString("yyyy.MM.dd");
                    // Every block reopens the same Software subkey of HKEY_CURRENT_USER for
                    // writing and closes it afterwards. The subkey must already exist, because
                    // OpenSubKey returns null when it does not.
                    RegistryKey key = Registry.CurrentUser;
                    key = key.OpenSubKey(@"Software\MWeather", true);
                    key.SetValue("CzasProgramu", Wyniki.czasprogramu);
                    key.Close();
                    RegistryKey key2 = Registry.CurrentUser;
                    key2 = key2.OpenSubKey(@"Software\MWeather", true);
                    // Each NajN value is stored as a string produced by Convert.ToString, whatever
                    // type the Wyniki field has.
                    key2.SetValue("NajN1", Convert.ToString(Wyniki.najN1));
                    key2.Close();
                    RegistryKey key3 = Registry.CurrentUser;
                    key3 = key3.OpenSubKey(@"Software\MWeather", true);
                    key3.SetValue("NajN2", Convert.ToString(Wyniki.najN2));
                    key3.Close();
                    RegistryKey key4 = Registry.CurrentUser;
                    key4 = key4.OpenSubKey(@"Software\MWeather", true);
                    key4.SetValue("NajN3", Convert.ToString(Wyniki.najN3));
                    key4.Close();
                    RegistryKey key5 = Registry.CurrentUser;
                    key5 = key5.OpenSubKey(@"Software\MWeather", true);
                    key5.SetValue("NajN4", Convert.ToString(Wyniki.najN4));
                    key5.Close();
                    RegistryKey key6 = Registry.CurrentUser;
                    key6 = key6.OpenSubKey(@"Software\MWeather", true);
                    key6.SetValue("NajN5", Convert.ToString(Wyniki.najN5));
                    key6.Close();
                    RegistryKey key7 = Registry.CurrentUser;
                    key7 = key7.OpenSubKey(@"Software\MWeather", true);
                    key7.SetValue("NajN6", Convert.ToString(Wyniki.najN6));
                    key7.Close();
                    RegistryKey key8 = Registry.CurrentUser;
                    key8 = key8.OpenSubKey(@"Software\MWeather", true);
                    key8.SetValue("NajN7", Convert.ToString(Wyniki.najN7));
                    key8.Close();
                    RegistryKey key9 = Registry.CurrentUser;
                    key9 = key9.OpenSubKey(@"Software\MWeather", true);
                    key9.SetValue("NajN8", Convert.ToString(Wyniki.najN8));
                    key9.Close();
                    RegistryKey key10 = Registry.CurrentUser;
                    key10 = key10.OpenSubKey(@"Software\MWeather", true);
                    key10.SetValue("NajN9", Convert.ToString(Wyniki.najN9));
                    key10.Close();
                    RegistryKey key11 = Registry.CurrentUser;
                    key11 = key11.OpenSubKey(@"Software\MWeather", true);
                    key11.SetValue("NajN10", Convert.ToString(Wyniki.najN10));
                    key11.Close();
                    RegistryKey key12 = Registry.CurrentUser;
                    key12 = key12.OpenSubKey(@"Software\MWeather", true);
                    // The ten NajW values are written through a single open handle before it is
                    // closed.
                    key12.SetValue("NajW1", Convert.ToString(Wyniki.najW1));
                    key12.SetValue("NajW2", Convert.ToString(Wyniki.najW2));
                    key12.SetValue("NajW3", Convert.ToString(Wyniki.najW3));
                    key12.SetValue("NajW4", Convert.ToString(Wyniki.najW4));
                    key12.SetValue("NajW5", Convert.ToString(Wyniki.najW5));
                    key12.SetValue("NajW6", Convert.ToString(Wyniki.najW6));
                    key12.SetValue("NajW7", Convert.ToString(Wyniki.najW7));
                    key12.SetValue("NajW8", Convert.ToString(Wyniki.najW8));
                    key12.SetValue("NajW9", Convert.ToString(Wyniki.najW9));
                    key12.SetValue("NajW10", Convert.ToString(Wyniki.najW10));
                    key12.Close();
                    RegistryKey key13 = Registry.CurrentUser;
                    key13 = key13.OpenSubKey(@"Software\MWeather", true);
                    // The time values are passed as they are, so SetValue picks the registry value
                    // kind from each value's runtime type.
                    key13.SetValue("CzasN1", Wyniki.n1Czas);
                    key13.SetValue("CzasN2", Wyniki.n2Czas);
                    key13.SetValue("CzasN3", Wyniki.n3Czas);
                    key13.SetValue("CzasN4", Wyniki.n4Czas);
                    key13.SetValue("CzasN5", Wyniki.n5Czas);
                    key13.SetValue("CzasN6", Wyniki.n6Czas);
                    key13.SetValue("CzasN7", Wyniki.n7Czas);
                    key13.SetValue("CzasN8", Wyniki.n8Czas);
                    key13.SetValue("CzasN9", Wyniki.n9Czas);
                    key13.SetValue("CzasN10", Wyniki.n10Czas);
                    key13.Close();
                    RegistryKey key14 = Registry.CurrentUser;
                    key14 = key14.OpenSubKey(@"Software\MWeather", true);
                    key14.SetValue("CzasW1", Wyniki.w1Czas);
                    key14.SetValue("CzasW2", Wyniki.w2Czas);
                    key14.SetValue("CzasW3", Wyniki.w3Czas);
                    key14.SetValue("CzasW4", Wyniki.w4Czas);
                    key14.SetValue("CzasW5", Wyniki.w5Czas);
                    key14.SetValue("CzasW6", Wyniki.w6Czas);
                    key14.SetValue("CzasW7", Wyniki.w7Czas);
                    key14.SetValue("CzasW8", Wyniki.w8Czas);
                    key14.SetValue("CzasW9", Wyniki.w9Czas);
                    key14.SetValue("CzasW10", Wyniki.w10Czas);
                    key14.Close();
                }
                // Status is set to "offline" whenever the setting is "Nie", whether or not the
                // records were saved above.
                RegistryKey key15 = Registry.CurrentUser;
                key15 = key15.OpenSubKey(@"Software\MWeather", true);
                key15.SetValue("Status", "offline");
                key15.Close();
                // The icons are hidden before the process ends so that they do not stay in the
                // notification area after it.
                this.notifyIcon1.Visible = false;
                this.notifyIcon2.Visible = false;
            }
        }

        /// <summary>
        /// A click on the city label starts a separate executable from the folder held in
        /// Ustawienia.sciezka. The form does not wait for it to finish.
        /// </summary>
        private void labelMiasto_Click(object sender, EventArgs e)
        {
            Process process = new Process();
            // The folder and the file name are joined with a forward slash, which Windows accepts
            // as a path separator. If the file is missing, Process.Start throws.
            process.StartInfo.FileName = Ustawienia.sciezka + "/mweatherobserwacje.exe";
            process.Start();
            // Dispose frees only this Process object's resources and leaves the started program
            // running.
            process.Dispose();
        }

        /// <summary>
        /// F5 runs the same refresh as button2, passing the KeyEventArgs on as the EventArgs
        /// argument.
        /// </summary>
        private void KlawiszF5(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                this.button2_Click(sender, e);
            }
        }

        /// <summary>
        /// While the item's text equals "4. Przypisz" exactly, a click opens Form2 for slot 4
        /// instead of selecting it. Any other text makes slot 4 the current selection.
        /// </summary>
        private void miasto4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.miasto4ToolStripMenuItem.Text == "4. Przypisz")
            {
                Miasta.klik = 4;
                // This form is disabled while Form2 is open, as in every handler that opens Form2.
                this.Enabled = false;
                Form2 form = new Form2(this);
                form.Show();
            }
            else
            {
                // Each new Font is built from the item's current font with only the style changed,
                // so family and size are kept. Exactly one of the ten items, slot 4, ends up bold.
                this.miasto1ToolStripMenuItem.Font = new Font(this.miasto1ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto2ToolStripMenuItem.Font = new Font(this.miasto2ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto3ToolStripMenuItem.Font = new Font(this.miasto3ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto4ToolStripMenuItem.Font = new Font(this.miasto4ToolStripMenuItem.Font, FontStyle.Bold);
                this.miasto5ToolStripMenuItem.Font = new Font(this.miasto5ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto6ToolStripMenuItem.Font = new Font(this.miasto6ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto7ToolStripMenuItem.Font = new Font(this.miasto7ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto8ToolStripMenuItem.Font = new Font(this.miasto8ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto9ToolStripMenuItem.Font = new Font(this.miasto9ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto10ToolStripMenuItem.Font = new Font(this.miasto10ToolStripMenuItem.Font, FontStyle.Regular);
                // The header item shows the chosen city. For example, Miasta.miasto4 "Gdańsk"
                // gives "> Gdańsk (zmień)".
                this.wybierzMiastoToolStripMenuItem.Text = "> " + Miasta.miasto4 + " (zmień)";
                // Dane.start and Miasta.wybor are set before button2_Click is called, so the
                // refresh runs with the new slot already selected.
                Dane.start = 0;
                Miasta.wybor = 4;
                this.button2_Click(sender, e);
                RegistryKey key = Registry.CurrentUser;
                key = key.OpenSubKey(@"Software\MWeather", true);
                // The int is stored as a DWORD value, and the subkey must already exist for
                // OpenSubKey to return it.
                key.SetValue("Wybor", 4);
                key.Close();
                // Wyniki.temp_test1 is reset only after the refresh, so button2_Click still sees
                // its earlier value.
                Wyniki.temp_test1 = 0;
            }
        }

        /// <summary>
        /// A right button press opens Form2 for slot 1, whatever the item's text is. Other buttons
        /// do nothing in this handler.
        /// </summary>
        private void miasto1ToolStripMenuItem_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Miasta.klik = 1;
                this.Enabled = false;
                Form2 form = new Form2(this);
                form.Show();
            }
        }

        /// <summary>
        /// This is the same sequence as slot 4, with 5 as the slot number, the text "5. Przypisz"
        /// and the stored "Wybor" value 5.
        /// </summary>
        private void miasto5ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.miasto5ToolStripMenuItem.Text == "5. Przypisz")
            {
                Miasta.klik = 5;
                this.Enabled = false;
                Form2 form = new Form2(this);
                form.Show();
            }
            else
            {
                this.miasto1ToolStripMenuItem.Font = new Font(this.miasto1ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto2ToolStripMenuItem.Font = new Font(this.miasto2ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto3ToolStripMenuItem.Font = new Font(this.miasto3ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto4ToolStripMenuItem.Font = new Font(this.miasto4ToolStripMenuItem.Font, FontStyle.Regular);
                // The bold style moves to slot 5, and all the other slot items are set back to
                // Regular.
                this.miasto5ToolStripMenuItem.Font = new Font(this.miasto5ToolStripMenuItem.Font, FontStyle.Bold);
                this.miasto6ToolStripMenuItem.Font = new Font(this.miasto6ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto7ToolStripMenuItem.Font = new Font(this.miasto7ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto8ToolStripMenuItem.Font = new Font(this.miasto8ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto9ToolStripMenuItem.Font = new Font(this.miasto9ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto10ToolStripMenuItem.Font = new Font(this.miasto10ToolStripMenuItem.Font, FontStyle.Regular);
                this.wybierzMiastoToolStripMenuItem.Text = "> " + Miasta.miasto5 + " (zmień)";
                Dane.start = 0;
                Miasta.wybor = 5;
                this.button2_Click(sender, e);
                RegistryKey key = Registry.CurrentUser;
                key = key.OpenSubKey(@"Software\MWeather", true);
                key.SetValue("Wybor", 5);
                key.Close();
                Wyniki.temp_test1 = 0;
            }
        }

        /// <summary>
        /// This is the same sequence as slot 4, with 6 as the slot number, the text compared and
        /// the value saved.
        /// </summary>
        private void miasto6ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.miasto6ToolStripMenuItem.Text == "6. Przypisz")
            {
                Miasta.klik = 6;
                this.Enabled = false;
                Form2 form = new Form2(this);
                form.Show();
            }
            else
            {
                this.miasto1ToolStripMenuItem.Font = new Font(this.miasto1ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto2ToolStripMenuItem.Font = new Font(this.miasto2ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto3ToolStripMenuItem.Font = new Font(this.miasto3ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto4ToolStripMenuItem.Font = new Font(this.miasto4ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto5ToolStripMenuItem.Font = new Font(this.miasto5ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto6ToolStripMenuItem.Font = new Font(this.miasto6ToolStripMenuItem.Font, FontStyle.Bold);
                this.miasto7ToolStripMenuItem.Font = new Font(this.miasto7ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto8ToolStripMenuItem.Font = new Font(this.miasto8ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto9ToolStripMenuItem.Font = new Font(this.miasto9ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto10ToolStripMenuItem.Font = new Font(this.miasto10ToolStripMenuItem.Font, FontStyle.Regular);
                this.wybierzMiastoToolStripMenuItem.Text = "> " + Miasta.miasto6 + " (zmień)";
                Dane.start = 0;
                // Miasta.wybor is 6 before the refresh runs, and the same number is then written
                // to the registry.
                Miasta.wybor = 6;
                this.button2_Click(sender, e);
                RegistryKey key = Registry.CurrentUser;
                key = key.OpenSubKey(@"Software\MWeather", true);
                key.SetValue("Wybor", 6);
                key.Close();
                Wyniki.temp_test1 = 0;
            }
        }

        /// <summary>
        /// This is the same sequence as slot 4, with 7 as the slot number, the text compared and
        /// the value saved.
        /// </summary>
        private void miasto7ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.miasto7ToolStripMenuItem.Text == "7. Przypisz")
            {
                Miasta.klik = 7;
                this.Enabled = false;
                Form2 form = new Form2(this);
                form.Show();
            }
            else
            {
                this.miasto1ToolStripMenuItem.Font = new Font(this.miasto1ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto2ToolStripMenuItem.Font = new Font(this.miasto2ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto3ToolStripMenuItem.Font = new Font(this.miasto3ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto4ToolStripMenuItem.Font = new Font(this.miasto4ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto5ToolStripMenuItem.Font = new Font(this.miasto5ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto6ToolStripMenuItem.Font = new Font(this.miasto6ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto7ToolStripMenuItem.Font = new Font(this.miasto7ToolStripMenuItem.Font, FontStyle.Bold);
                this.miasto8ToolStripMenuItem.Font = new Font(this.miasto8ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto9ToolStripMenuItem.Font = new Font(this.miasto9ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto10ToolStripMenuItem.Font = new Font(this.miasto10ToolStripMenuItem.Font, FontStyle.Regular);
                // The header text is built from Miasta.miasto7, so it shows whatever name that
                // slot currently holds.
                this.wybierzMiastoToolStripMenuItem.Text = "> " + Miasta.miasto7 + " (zmień)";
                Dane.start = 0;
                Miasta.wybor = 7;
                this.button2_Click(sender, e);
                RegistryKey key = Registry.CurrentUser;
                key = key.OpenSubKey(@"Software\MWeather", true);
                key.SetValue("Wybor", 7);
                key.Close();
                Wyniki.temp_test1 = 0;
            }
        }

        /// <summary>
        /// This is the same sequence as slot 4, with 8 as the slot number, the text compared and
        /// the value saved.
        /// </summary>
        private void miasto8ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.miasto8ToolStripMenuItem.Text == "8. Przypisz")
            {
                Miasta.klik = 8;
                this.Enabled = false;
                Form2 form = new Form2(this);
                form.Show();
            }
            else
            {
                this.miasto1ToolStripMenuItem.Font = new Font(this.miasto1ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto2ToolStripMenuItem.Font = new Font(this.miasto2ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto3ToolStripMenuItem.Font = new Font(this.miasto3ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto4ToolStripMenuItem.Font = new Font(this.miasto4ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto5ToolStripMenuItem.Font = new Font(this.miasto5ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto6ToolStripMenuItem.Font = new Font(this.miasto6ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto7ToolStripMenuItem.Font = new Font(this.miasto7ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto8ToolStripMenuItem.Font = new Font(this.miasto8ToolStripMenuItem.Font, FontStyle.Bold);
                this.miasto9ToolStripMenuItem.Font = new Font(this.miasto9ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto10ToolStripMenuItem.Font = new Font(this.miasto10ToolStripMenuItem.Font, FontStyle.Regular);
                this.wybierzMiastoToolStripMenuItem.Text = "> " + Miasta.miasto8 + " (zmień)";
                Dane.start = 0;
                Miasta.wybor = 8;
                this.button2_Click(sender, e);
                RegistryKey key = Registry.CurrentUser;
                key = key.OpenSubKey(@"Software\MWeather", true);
                // After this call, "Wybor" holds 8, the value just put into Miasta.wybor.
                key.SetValue("Wybor", 8);
                key.Close();
                Wyniki.temp_test1 = 0;
            }
        }

        /// <summary>
        /// This is the same sequence as slot 4, with 9 as the slot number, the text compared and
        /// the value saved.
        /// </summary>
        private void miasto9ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.miasto9ToolStripMenuItem.Text == "9. Przypisz")
            {
                Miasta.klik = 9;
                this.Enabled = false;
                Form2 form = new Form2(this);
                form.Show();
            }
            else
            {
                this.miasto1ToolStripMenuItem.Font = new Font(this.miasto1ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto2ToolStripMenuItem.Font = new Font(this.miasto2ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto3ToolStripMenuItem.Font = new Font(this.miasto3ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto4ToolStripMenuItem.Font = new Font(this.miasto4ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto5ToolStripMenuItem.Font = new Font(this.miasto5ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto6ToolStripMenuItem.Font = new Font(this.miasto6ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto7ToolStripMenuItem.Font = new Font(this.miasto7ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto8ToolStripMenuItem.Font = new Font(this.miasto8ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto9ToolStripMenuItem.Font = new Font(this.miasto9ToolStripMenuItem.Font, FontStyle.Bold);
                this.miasto10ToolStripMenuItem.Font = new Font(this.miasto10ToolStripMenuItem.Font, FontStyle.Regular);
                this.wybierzMiastoToolStripMenuItem.Text = "> " + Miasta.miasto9 + " (zmień)";
                Dane.start = 0;
                // Dane.start is reset to 0 before this, as in every slot selection.
                Miasta.wybor = 9;
                this.button2_Click(sender, e);
                RegistryKey key = Registry.CurrentUser;
                key = key.OpenSubKey(@"Software\MWeather", true);
                key.SetValue("Wybor", 9);
                key.Close();
                Wyniki.temp_test1 = 0;
            }
        }

        /// <summary>
        /// This is the same sequence as slot 4 with slot 10. The text compared is "10. Przypisz",
        /// which has two digits before the dot.
        /// </summary>
        private void miasto10ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.miasto10ToolStripMenuItem.Text == "10. Przypisz")
            {
                Miasta.klik = 10;
                this.Enabled = false;
                Form2 form = new Form2(this);
                form.Show();
            }
            else
            {
                this.miasto1ToolStripMenuItem.Font = new Font(this.miasto1ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto2ToolStripMenuItem.Font = new Font(this.miasto2ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto3ToolStripMenuItem.Font = new Font(this.miasto3ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto4ToolStripMenuItem.Font = new Font(this.miasto4ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto5ToolStripMenuItem.Font = new Font(this.miasto5ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto6ToolStripMenuItem.Font = new Font(this.miasto6ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto7ToolStripMenuItem.Font = new Font(this.miasto7ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto8ToolStripMenuItem.Font = new Font(this.miasto8ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto9ToolStripMenuItem.Font = new Font(this.miasto9ToolStripMenuItem.Font, FontStyle.Regular);
                this.miasto10ToolStripMenuItem.Font = new Font(this.miasto10ToolStripMenuItem.Font, FontStyle.Bold);
                this.wybierzMiastoToolStripMenuItem.Text = "> " + Miasta.miasto10 + " (zmień)";
                Dane.start = 0;
                Miasta.wybor = 10;
                this.button2_Click(sender, e);
                RegistryKey key = Registry.CurrentUser;
                key = key.OpenSubKey(@"Software\MWeather", true);
                key.SetValue("Wybor", 10);
                key.Close();
                // temp_test1 is cleared after the refresh and after the registry write, in the
                // same order as the other slots.
                Wyniki.temp_test1 = 0;
            }
        }

        /// <summary>
        /// A right button press opens Form2 for slot 2, whether or not the slot already has a city.
        /// </summary>
        private void miasto2ToolStripMenuItem_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Miasta.klik = 2;
                this.Enabled = false;
                Form2 form = new Form2(this);
                form.Show();
            }
        }

        /// <summary>
        /// A right button press opens Form2 for slot 3. Other buttons do nothing here.
        /// </summary>
        private void miasto3ToolStripMenuItem_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Miasta.klik = 3;
                this.Enabled = false;
                Form2 form = new Form2(this);
                form.Show();
            }
        }

        /// <summary>
        /// A right button press opens Form2 for slot 4 even when the slot is assigned. Its Click
        /// handler opens Form2 only while the text is "4. Przypisz".
        /// </summary>
        private void miasto4ToolStripMenuItem_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Miasta.klik = 4;
                this.Enabled = false;
                Form2 form = new Form2(this);
                form.Show();
            }
        }

        /// <summary>
        /// A right button press opens Form2 for slot 5 regardless of the item's text.
        /// </summary>
        private void miasto5ToolStripMenuItem_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Miasta.klik = 5;
                this.Enabled = false;
                Form2 form = new Form2(this);
                form.Show();
            }
        }

        /// <summary>
        /// A right button press opens Form2 for slot 6 regardless of the item's text.
        /// </summary>
        private void miasto6ToolStripMenuItem_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Miasta.klik = 6;
                this.Enabled = false;
                Form2 form = new Form2(this);
                form.Show();
            }
        }

        /// <summary>
        /// A right button press opens Form2 for slot 7 regardless of the item's text.
        /// </summary>
        private void miasto7ToolStripMenuItem_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Miasta.klik = 7;
                this.Enabled = false;
                Form2 form = new Form2(this);
                form.Show();
            }
        }

        /// <summary>
        /// A right button press opens Form2 for slot 8 regardless of the item's text.
        /// </summary>
        private void miasto8ToolStripMenuItem_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Miasta.klik = 8;
                this.Enabled = false;
                Form2 form = new Form2(this);
                form.Show();
            }
        }

        /// <summary>
        /// A right button press opens Form2 for slot 9 regardless of the item's text.
        /// </summary>
        private void miasto9ToolStripMenuItem_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Miasta.klik = 9;
                this.Enabled = false;
                Form2 form = new Form2(this);
                form.Show();
            }
        }

        /// <summary>
        /// A right button press opens Form2 for slot 10 regardless of the item's text.
        /// </summary>
        private void miasto10ToolStripMenuItem_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Miasta.klik = 10;
                this.Enabled = false;
                Form2 form = new Form2(this);
                form.Show();
            }
        }
    }
}
