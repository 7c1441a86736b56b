/*
 * Refreshes the weather view on demand and applies the stored settings to the window and its two
 * tray icons. The refresh handler pauses the auto-refresh timer and calls UstawieniaSet. It then
 * shows the moon phase picture and, when a connection exists, copies the chosen city slot into
 * Miasta.miasto and starts MainWorker in the background. Without a connection it instead shows an
 * offline badge with the last start time, or an empty error screen when no time was recorded.
 * UstawieniaSet reads the shared Ustawienia values to set the timer, the manual refresh button,
 * label10, which tray icons are visible, and the temperature drawn into the second tray icon.
 * State passes between these methods through the static holders Ustawienia, Wyniki, Miasta and
 * Dane and through the form's own controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MWEATHERVISTA.Properties;

namespace WindowsFormsApplication2
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Manual refresh handler, public so it can also be called from outside this form; it does
        /// not wait for the new weather, since the download runs on MainWorker.
        /// </summary>
        public void button2_Click(object sender, EventArgs e)
        {
            // A positive auto-refresh interval hides the manual button; with zero the button is
            // not touched here, but UstawieniaSet shows it a few lines later.
            if (Ustawienia.CzasAkt > 0)
            {
                button2.Visible = false;
            }
           
            // Stops the timer during the refresh. Turning a WinForms Timer off and on restarts its
            // countdown, so when it is enabled again the next tick comes a full interval after
            // this refresh.
            licznik.Enabled = false;
            // button3 must be hidden before UstawieniaSet runs, because that method applies the
            // timer, refresh button and label10 settings only while button3 is hidden.
            button3.Visible = false;
            pogodaToolStripMenuItem.Enabled = true;
            wybierzMiastoToolStripMenuItem.Enabled = true;

            // With button3 now hidden, this call sets licznik.Interval and turns the timer back on
            // at once whenever CzasAkt is nonzero, so the timer is running again before the fetch
            // even starts.
            UstawieniaSet();

            // Wyniki.faza from 1 to 8 picks one of eight small moon pictures; any other value
            // leaves the picture that was already shown.
            switch (Wyniki.faza)
            {
                case 1:
                    FazaObrazek.Image = MWEATHERVISTA.ResourceKsiezycMale._1;
                    break;
                case 2:
                    FazaObrazek.Image = MWEATHERVISTA.ResourceKsiezycMale._2;
                    break;
                case 3:
                    FazaObrazek.Image = MWEATHERVISTA.ResourceKsiezycMale._3;
                    break;
                case 4:
                    FazaObrazek.Image = MWEATHERVISTA.ResourceKsiezycMale._4;
                    break;
                case 5:
                    FazaObrazek.Image = MWEATHERVISTA.ResourceKsiezycMale._5;
                    break;
                case 6:
                    FazaObrazek.Image = MWEATHERVISTA.ResourceKsiezycMale._6;
                    break;
                case 7:
                    FazaObrazek.Image = MWEATHERVISTA.ResourceKsiezycMale._7;
                    break;
                case 8:
                    FazaObrazek.Image = MWEATHERVISTA.ResourceKsiezycMale._8;
                    break;
            }

            // Online path: choose the city, start the background download and record when it was
            // started.
            if (ConnectionExists())
            {
                // The loading label is made visible only while label1 is hidden; when label1 is
                // shown, only the label text is set and its visibility stays as it was.
                if (!label1.Visible)
                {
                    labelLadowanie.Visible = true;
                }
                labelLadowanie.Text = "Trwa pobieranie pogody...";
                // Maps the selected slot number to its stored city, e.g. wybor 3 copies
                // Miasta.miasto3. A value outside 1 to 10 keeps whatever Miasta.miasto already
                // held. This is done before MainWorker starts, so any read of Miasta.miasto by the
                // worker sees the chosen slot.
                switch (Miasta.wybor)
                {
                    case 1:
                        Miasta.miasto = Miasta.miasto1;
                        break;
                    case 2:
                        Miasta.miasto = Miasta.miasto2;
                        break;
                    case 3:
                        Miasta.miasto = Miasta.miasto3;
                        break;
                    case 4:
                        Miasta.miasto = Miasta.miasto4;
                        break;
                    case 5:
                        Miasta.miasto = Miasta.miasto5;
                        break;
                    case 6:
                        Miasta.miasto = Miasta.miasto6;
                        break;
                    case 7:
                        Miasta.miasto = Miasta.miasto7;
                        break;
                    case 8:
                        Miasta.miasto = Miasta.miasto8;
                        break;
                    case 9:
                        Miasta.miasto = Miasta.miasto9;
                        break;
                    case 10:
                        Miasta.miasto = Miasta.miasto10;
                        break;
                }
                // RunWorkerAsync throws InvalidOperationException when the worker is still busy
                // with an earlier run. In that case the catch sets Dane.test to false and the
                // timestamp and offline picture below are left unchanged.
                try
                {
                    // Returns at once; the work runs on a background thread, so nothing after this
                    // line has the new data yet.
                    MainWorker.RunWorkerAsync();

                    // Set only once the worker has started, so it marks a started download, not a
                    // finished or successful one.
                    Dane.test = true;
                    try
                    {
                        // Stores the start time as a 24-hour hour and minute, e.g. 14:05, which
                        // the offline path later shows as "Stan z 14:05".
                        Ustawienia.Ostatnia = DateTime.Now.ToString("HH:mm");
                    }
                    catch
                    {
                        // The fallback text is not "0", so a later offline refresh still takes the
                        // badge branch and shows it.
                        Ustawienia.Ostatnia = "Błąd!";
                    }
                    // The worker has started, so any offline badge from an earlier failed refresh
                    // is cleared.
                    pictureOffline.Image = null;
                    pictureOffline.Visible = false;
                }
                catch
                {
                    // Nothing else is undone here; the loading label text and the chosen city stay
                    // as set above.
                    Dane.test = false;
                    
                }
            }
            else if (!ConnectionExists())
            {
                // Offline path, which calls ConnectionExists a second time. Ostatnia equal to "0"
                // means no start time was recorded, so the whole view is blanked; any other value,
                // including "Błąd!", keeps the last data on screen and only adds the offline badge
                // and time.
                if (Ustawienia.Ostatnia != "0")
                {
                    pictureOffline.Image = MWEATHERVISTA.Properties.Resources.offline;
                    pictureOffline.Visible = true;
                    labelOffline.Text = "Stan z " + Ustawienia.Ostatnia;
                    labelOffline.Visible = true;
                    labelNews.Visible = false;
                    pictureNews.Visible = false;
                    menuStrip1.Visible = true;
                }
                else
                {
                    // No data to fall back on: hide or empty every weather control so no stale or
                    // default values are shown.
                    FazaObrazek.Visible = false;
                    labData.Visible = false;
                    label1.Text = "";
                    labelMiasto.Text = "";
                    labT1.Visible = false;
                    labT2.Visible = false;
                    labT3.Visible = false;
                    picRano.Visible = false;
                    picPoludnie.Visible = false;
                    picWieczor.Visible = false;
                    pictureJutro.Visible = false;
                    picturePojutrze.Visible = false;
                    pictureDzisiaj.Visible = false;
                    // Replaces the form background with the error image; nothing in this file
                    // restores it, so a later successful refresh must rely on other code to redraw
                    // it.
                    BackgroundImage = MWEATHERVISTA.Properties.Resources.blad;
                    label3.Text = "";
                    label4.Text = "";
                    label6.Text = "";
                    label7.Text = "";
                    pictureDlugosc.Visible = false;
                    pictureWschod.Visible = false;
                    pictureZachod.Visible = false;
                    pictureCisnienie.Visible = false;
                    label9.Text = "";
                    label10.Text = "";
                    labelOffline.Text = "";
                    pictureWiatr.Image = null;
                    warunki.Image = null;
                    // City selection is locked while nothing is loaded; the next refresh, or
                    // button3, enables it again.
                    wybierzMiastoToolStripMenuItem.Enabled = false;
                    // The tray icon and the manual refresh button are both shown here whatever the
                    // icon mode or CzasAkt, so the user can always retry by hand.
                    notifyIcon1.Visible = true;
                    button2.Visible = true;
                }
            }

            // Restarts the timer for any nonzero interval. This repeats what UstawieniaSet already
            // did, but also covers the case where button3 was visible when UstawieniaSet ran.
            if (Ustawienia.CzasAkt != 0)
            {
                licznik.Enabled = true;
            }
            // Forces a full collection after many images and icons may have been replaced.
            GC.Collect();
        }

        /// <summary>
        /// Brings the window back from the tray and hides notifyIcon1 whatever the ikony mode; the
        /// icon stays hidden until UstawieniaSet runs again.
        /// </summary>
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Show();
            WindowState = System.Windows.Forms.FormWindowState.Normal;
            notifyIcon1.Visible = false;
        }

        //ZERUJ
        private void button3_Click(object sender, EventArgs e) 
        {
            // Undoes the lock set by the offline error screen before switching cities.
            wybierzMiastoToolStripMenuItem.Enabled = true;
            // Delegates to the first city's menu handler with the same sender and arguments, so
            // resetting behaves exactly like picking that menu item.
            miasto1ToolStripMenuItem_Click(sender, e); 
        }
        
        //USTAWIENIA
        private void ustawieniaToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Form3 receives this form instance; ShowDialog blocks here until the dialog closes.
            Form3 form = new Form3(this);
            form.ShowDialog();
        }
        
        /// <summary>
        /// Applies the shared Ustawienia values to this form. The timer, manual button and label10
        /// are changed only while button3 is hidden; the tray icon choice and temperature icon are
        /// applied every time. Public, and called at the start of every manual refresh.
        /// </summary>
        public void UstawieniaSet()
        {
            // Equivalent to button3 being hidden; while it is visible, none of the timer, manual
            // button or label10 settings are applied.
            if (!button3.Visible == true)
            {
                // WinForms Timer intervals are in milliseconds, so CzasAkt 600000 gives a tick
                // every ten minutes.
                if (Ustawienia.CzasAkt != 0)
                {
                    licznik.Interval = Ustawienia.CzasAkt;
                    licznik.Enabled = true;
                }
                // CzasAkt of 0 means no automatic refresh, so the manual button is offered; a
                // positive value hides it because the timer does the refreshing.
                if (Ustawienia.CzasAkt == 0)
                {
                    button2.Visible = true;
                }
                else if (Ustawienia.CzasAkt > 0)
                {
                    button2.Visible = false;
                }

                // "Tak" shows label10 only while label1 is visible, otherwise label10 is left as
                // it was; any other value hides it.
                if (Ustawienia.tempod == "Tak")
                {
                    if (label1.Visible == true)
                    {
                        label10.Visible = true;
                    }
                }
                else
                {
                    label10.Visible = false;
                }
            }


            // Each ikony code fixes which of the two tray icons is visible. Some codes depend on
            // whether the window is normal or minimized; a maximized window, or an unknown code,
            // leaves both icons as they are.
            if(Ustawienia.ikony == "wn")
            {
                notifyIcon1.Visible = true;
                notifyIcon2.Visible = false;
            }
            else if (Ustawienia.ikony == "tn")
            {
                notifyIcon2.Visible = true;
                notifyIcon1.Visible = false;
            }

            else if (Ustawienia.ikony == "wnt")
            {
                // "wnt": the first icon alone while the window is normal, both icons when
                // minimized.
                if (WindowState == FormWindowState.Normal)
                {
                    notifyIcon1.Visible = true;
                    notifyIcon2.Visible = false;
                }
                else if (WindowState == FormWindowState.Minimized)
                {
                    notifyIcon1.Visible = true;
                    notifyIcon2.Visible = true;
                }
            }
            else if (Ustawienia.ikony == "wtn")
            {
                // "wtn" is the mirror of "wnt": the second icon alone while normal, both when
                // minimized.
                if (WindowState == FormWindowState.Normal)
                {
                    notifyIcon1.Visible = false;
                    notifyIcon2.Visible = true;
                }
                else if (WindowState == FormWindowState.Minimized)
                {
                    notifyIcon1.Visible = true;
                    notifyIcon2.Visible = true;
                }
            }

            else if (Ustawienia.ikony == "wtnn")
            {
                // "wtnn" shows both icons in every window state.
                notifyIcon2.Visible = true;
                notifyIcon1.Visible = true;
            }

            else if (Ustawienia.ikony == "w")
            {
                // "w": no tray icon while the window is normal, only the first when minimized.
                if (WindowState == FormWindowState.Normal)
                {
                    notifyIcon1.Visible = false;
                    notifyIcon2.Visible = false;
                }
                else if (WindowState == FormWindowState.Minimized)
                {
                    notifyIcon1.Visible = true;
                    notifyIcon2.Visible = false;
                }
            }
            else if (Ustawienia.ikony == "t")
            {

                // "t": no tray icon while normal, only the second when minimized.
                if (WindowState == FormWindowState.Normal)
                {
                    notifyIcon1.Visible = false;
                    notifyIcon2.Visible = false;
                }
                else if (WindowState == FormWindowState.Minimized)
                {
                    notifyIcon1.Visible = false;
                    notifyIcon2.Visible = true;
                }
            }

            else if (Ustawienia.ikony == "wt")
            {
                // "wt": no tray icon while normal, both when minimized.
                if (WindowState == FormWindowState.Normal)
                {
                    notifyIcon1.Visible = false;
                    notifyIcon2.Visible = false;
                }
                else if (WindowState == FormWindowState.Minimized )
                {
                    notifyIcon1.Visible = true;
                    notifyIcon2.Visible = true;
                }
            }

            // Any exception while converting the temperature or loading an icon resource lands in
            // the catch, which shows the "brak" icon of the current colour set.
            try
            {
                // The whole number used to pick an icon; it is looked up by exact match below.
                int temptnic = Convert.ToInt32(Wyniki.temperatura);

                // Colour set "b". Each whole number from -40 to 40 has its own icon resource in
                // the set; anything outside that range falls through to the "brak" icon. For
                // example 23 picks _23, while -41 or 41 pick brak.
                if (Ustawienia.KolorT == "b")
                {
                    if (temptnic == -40) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._401;
                    else if (temptnic == -39) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._391;
                    else if (temptnic == -38) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._381;
                    else if (temptnic == -37) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._371;
                    else if (temptnic == -36) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._361;
                    else if (temptnic == -35) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._351;
                    else if (temptnic == -34) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._341;
                    else if (temptnic == -33) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._331;
                    else if (temptnic == -32) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._321;
                    else if (temptnic == -31) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._311;
                    else if (temptnic == -30) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._301;
                    else if (temptnic == -29) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._291;
                    else if (temptnic == -28) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._281;
                    else if (temptnic == -27) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._271;
                    else if (temptnic == -26) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._261;
                    else if (temptnic == -25) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._251;
                    else if (temptnic == -24) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._241;
                    else if (temptnic == -23) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._231;
                    else if (temptnic == -22) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._221;
                    else if (temptnic == -21) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._211;
                    else if (temptnic == -20) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._201;
                    else if (temptnic == -19) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._191;
                    else if (temptnic == -18) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._181;
                    else if (temptnic == -17) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._171;
                    else if (temptnic == -16) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._161;
                    else if (temptnic == -15) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._151;
                    else if (temptnic == -14) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._141;
                    else if (temptnic == -13) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._131;
                    else if (temptnic == -12) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._121;
                    else if (temptnic == -11) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._111;
                    else if (temptnic == -10) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._101;
                    else if (temptnic == -9) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._91;
                    else if (temptnic == -8) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._81;
                    else if (temptnic == -7) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._71;
                    else if (temptnic == -6) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._61;
                    else if (temptnic == -5) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._51;
                    else if (temptnic == -4) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._41;
                    else if (temptnic == -3) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._310;
                    else if (temptnic == -2) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._210;
                    else if (temptnic == -1) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._110;
                    else if (temptnic == 0) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._0;
                    else if (temptnic == 40) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._40;
                    else if (temptnic == 39) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._39;
                    else if (temptnic == 38) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._38;
                    else if (temptnic == 37) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._37;
                    else if (temptnic == 36) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._36;
                    else if (temptnic == 35) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._35;
                    else if (temptnic == 34) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._34;
                    else if (temptnic == 33) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._33;
                    else if (temptnic == 32) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._32;
                    else if (temptnic == 31) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._31;
                    else if (temptnic == 30) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._30;
                    else if (temptnic == 29) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._29;
                    else if (temptnic == 28) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._28;
                    else if (temptnic == 27) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._27;
                    else if (temptnic == 26) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._26;
                    else if (temptnic == 25) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._25;
                    else if (temptnic == 24) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._24;
                    else if (temptnic == 23) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._23;
                    else if (temptnic == 22) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._22;
                    else if (temptnic == 21) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._21;
                    else if (temptnic == 20) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._20;
                    else if (temptnic == 19) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._19;
                    else if (temptnic == 18) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._18;
                    else if (temptnic == 17) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._17;
                    else if (temptnic == 16) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._16;
                    else if (temptnic == 15) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._15;
                    else if (temptnic == 14) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._14;
                    else if (temptnic == 13) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._13;
                    else if (temptnic == 12) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._12;
                    else if (temptnic == 11) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._11;
                    else if (temptnic == 10) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._10;
                    else if (temptnic == 9) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._9;
                    else if (temptnic == 8) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._8;
                    else if (temptnic == 7) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._7;
                    else if (temptnic == 6) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._6;
                    else if (temptnic == 5) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._5;
                    else if (temptnic == 4) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._4;
                    else if (temptnic == 3) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._3;
                    else if (temptnic == 2) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._2;
                    else if (temptnic == 1) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB._1;
                    else notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB.brak;
                }

                else if (Ustawienia.KolorT == "c")
                {
                    // Colour set "c" uses the same mapping with its own resources. A KolorT other
                    // than "b" or "c" leaves the second tray icon unchanged.
                    if (temptnic == -40) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._401;
                    else if (temptnic == -39) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._391;
                    else if (temptnic == -38) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._381;
                    else if (temptnic == -37) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._371;
                    else if (temptnic == -36) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._361;
                    else if (temptnic == -35) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._351;
                    else if (temptnic == -34) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._341;
                    else if (temptnic == -33) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._331;
                    else if (temptnic == -32) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._321;
                    else if (temptnic == -31) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._311;
                    else if (temptnic == -30) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._301;
                    else if (temptnic == -29) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._291;
                    else if (temptnic == -28) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._281;
                    else if (temptnic == -27) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._271;
                    else if (temptnic == -26) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._261;
                    else if (temptnic == -25) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._251;
                    else if (temptnic == -24) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._241;
                    else if (temptnic == -23) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._231;
                    else if (temptnic == -22) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._221;
                    else if (temptnic == -21) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._211;
                    else if (temptnic == -20) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._201;
                    else if (temptnic == -19) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._191;
                    else if (temptnic == -18) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._181;
                    else if (temptnic == -17) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._171;
                    else if (temptnic == -16) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._161;
                    else if (temptnic == -15) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._151;
                    else if (temptnic == -14) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._141;
                    else if (temptnic == -13) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._131;
                    else if (temptnic == -12) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._121;
                    else if (temptnic == -11) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._111;
                    else if (temptnic == -10) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._101;
                    else if (temptnic == -9) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._91;
                    else if (temptnic == -8) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._81;
                    else if (temptnic == -7) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._71;
                    else if (temptnic == -6) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._61;
                    else if (temptnic == -5) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._51;
                    else if (temptnic == -4) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._41;
                    else if (temptnic == -3) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._310;
                    else if (temptnic == -2) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._210;
                    else if (temptnic == -1) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._110;
                    else if (temptnic == 0) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._0;
                    else if (temptnic == 40) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._40;
                    else if (temptnic == 39) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._39;
                    else if (temptnic == 38) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._38;
                    else if (temptnic == 37) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._37;
                    else if (temptnic == 36) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._36;
                    else if (temptnic == 35) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._35;
                    else if (temptnic == 34) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._34;
                    else if (temptnic == 33) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._33;
                    else if (temptnic == 32) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._32;
                    else if (temptnic == 31) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._31;
                    else if (temptnic == 30) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._30;
                    else if (temptnic == 29) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._29;
                    else if (temptnic == 28) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._28;
                    else if (temptnic == 27) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._27;
                    else if (temptnic == 26) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._26;
                    else if (temptnic == 25) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._25;
                    else if (temptnic == 24) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._24;
                    else if (temptnic == 23) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._23;
                    else if (temptnic == 22) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._22;
                    else if (temptnic == 21) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._21;
                    else if (temptnic == 20) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._20;
                    else if (temptnic == 19) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._19;
                    else if (temptnic == 18) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._18;
                    else if (temptnic == 17) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._17;
                    else if (temptnic == 16) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._16;
                    else if (temptnic == 15) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._15;
                    else if (temptnic == 14) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._14;
                    else if (temptnic == 13) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._13;
                    else if (temptnic == 12) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._12;
                    else if (temptnic == 11) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._11;
                    else if (temptnic == 10) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._10;
                    else if (temptnic == 9) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._9;
                    else if (temptnic == 8) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._8;
                    else if (temptnic == 7) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._7;
                    else if (temptnic == 6) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._6;
                    else if (temptnic == 5) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._5;
                    else if (temptnic == 4) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._4;
                    else if (temptnic == 3) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._3;
                    else if (temptnic == 2) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._2;
                    else if (temptnic == 1) notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC._1;
                    else notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC.brak;
                }
            }
            catch
            {
                // Same colour choice as above; for an unknown KolorT the icon is again left as it
                // was.
                if (Ustawienia.KolorT == "b")
                {
                    notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempB.brak;
                }

                else if (Ustawienia.KolorT == "c")
                {
                    notifyIcon2.Icon = MWEATHERVISTA.ResourceIkonyTempC.brak;
                }
            }
            // Forces a collection after the tray icon may have been swapped, matching the end of
            // the refresh handler.
            GC.Collect();
        }
    }
}
