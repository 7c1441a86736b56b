/*
 * Downloads user weather reports for the shown city and lets the user page through them with two
 * arrow pictures. PobierzObserwacje fills up to five shared static slots, Obserwacja1 to
 * Obserwacja5. It sets DaneObserwacja.numermax and numerobserwacji to the count, shows the newest
 * slot and calls SprawdzStrzalki to set the arrows. The arrow handlers move numerobserwacji down
 * or up by one and call the matching Obseracja method, which passes that slot to PokazObserwacje
 * for the labels and icon; each clickable arrow is then swapped with its inert twin.
 * PobierzObserwacje must run before the arrows are used, because the arrows read the counters it
 * sets. The file also holds small handlers that open dialogs, show a help message and start an
 * external program.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Diagnostics;
using MWEATHERVISTA.Properties;
using System.Net.Mail;
using System.Drawing.Imaging;


namespace WindowsFormsApplication2
{
    public partial class Form1 : Form
    {       
        /// <summary>
        /// Shows the first (oldest) report in the shared report controls.
        /// </summary>
        public void Obseracja1(object sender, EventArgs e)
        {
            // Arguments follow PokazObserwacje's parameter order (temperature, date, time, nick,
            // condition), not the field order of the downloaded line, which puts the condition
            // second and the date fourth.
            PokazObserwacje(Form1.Obserwacja1.temperatura, Form1.Obserwacja1.data, Form1.Obserwacja1.godzina, Form1.Obserwacja1.nick, Form1.Obserwacja1.warunek);
        }

        /// <summary>
        /// Shows the second report in the shared report controls.
        /// </summary>
        public void Obseracja2(object sender, EventArgs e)
        {
            PokazObserwacje(Form1.Obserwacja2.temperatura, Form1.Obserwacja2.data, Form1.Obserwacja2.godzina, Form1.Obserwacja2.nick, Form1.Obserwacja2.warunek);
        }

        /// <summary>
        /// Downloads the latest reports of the shown city, one a line
        /// "temperatura;warunek;godzina;data;nick", oldest first. At most the five newest are kept
        /// in Obserwacja1..5 (Obserwacja1 the oldest), and the newest is shown, as the arrows expect.
        /// </summary>
        public void PobierzObserwacje(object sender, EventArgs e)
        {
            // obserwacje użytkowników dla wybranego miasta
            Form1.DaneObserwacja.miasto = Form1.Miasta.miasto;
            usunpol(sender, e);

            // linie stays null only when the download throws. The check below reports that case
            // differently from an answer that has no lines.
            string[] linie;
            try
            {
                System.Net.WebClient klient = new System.Net.WebClient();
                // Splitting on both CR and LF with RemoveEmptyEntries accepts CRLF or LF line
                // endings and drops blank lines, so a trailing newline does not produce an empty
                // report.
                linie = klient.DownloadString("http://www.weatherapp.example/data/obserwacje?miasto=" + Form1.DaneObserwacja.bezznakow).Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            }
            catch
            {
                // brak połączenia albo miasta na serwerze
                linie = null;
            }

            // null means the request failed and an empty array means the server answered with
            // nothing. Both hide the report controls and reset the counters.
            if (linie == null || linie.Length == 0)
            {
                if (linie == null)
                {
                    labelBlad.Text = "Nie można pobrać obserwacji";
                }
                else
                {
                    labelBlad.Text = "Brak obserwacji dla miasta";
                }
                labelBlad.Visible = true;
                pictureLane.Visible = false;
                labelLiveT.Visible = false;
                labelLiveG.Visible = false;
                labelLiveN.Visible = false;
                pictureLiveP.Visible = false;
                // With both counters at 0, SprawdzStrzalki shows only the inert arrows, and
                // neither arrow handler has a case for page 0.
                Form1.DaneObserwacja.numermax = 0;
                Form1.DaneObserwacja.numerobserwacji = 0;
                SprawdzStrzalki(sender, e);
                return;
            }

            // najwyżej pięć najnowszych
            int pierwsza = Math.Max(0, linie.Length - 5);
            int ile = linie.Length - pierwsza;
            for (int i = 1; i <= ile; i++)
            {
                // Each line needs at least five ';'-separated fields. The split and the indexing
                // sit outside the try, so a shorter line raises out of this method.
                string[] pola = linie[pierwsza + i - 1].Split(';');
                switch (i)
                {
                    // Slot i receives line pierwsza + i - 1, so Obserwacja1 holds the oldest kept
                    // report and slot ile holds the newest. Slots above ile are not written here.
                    case 1:
                        Form1.Obserwacja1.temperatura = pola[0];
                        Form1.Obserwacja1.warunek = pola[1];
                        Form1.Obserwacja1.godzina = pola[2];
                        Form1.Obserwacja1.data = pola[3];
                        Form1.Obserwacja1.nick = pola[4];
                        break;
                    case 2:
                        Form1.Obserwacja2.temperatura = pola[0];
                        Form1.Obserwacja2.warunek = pola[1];
                        Form1.Obserwacja2.godzina = pola[2];
                        Form1.Obserwacja2.data = pola[3];
                        Form1.Obserwacja2.nick = pola[4];
                        break;
                    case 3:
                        Form1.Obserwacja3.temperatura = pola[0];
                        Form1.Obserwacja3.warunek = pola[1];
                        Form1.Obserwacja3.godzina = pola[2];
                        Form1.Obserwacja3.data = pola[3];
                        Form1.Obserwacja3.nick = pola[4];
                        break;
                    case 4:
                        Form1.Obserwacja4.temperatura = pola[0];
                        Form1.Obserwacja4.warunek = pola[1];
                        Form1.Obserwacja4.godzina = pola[2];
                        Form1.Obserwacja4.data = pola[3];
                        Form1.Obserwacja4.nick = pola[4];
                        break;
                    case 5:
                        Form1.Obserwacja5.temperatura = pola[0];
                        Form1.Obserwacja5.warunek = pola[1];
                        Form1.Obserwacja5.godzina = pola[2];
                        Form1.Obserwacja5.data = pola[3];
                        Form1.Obserwacja5.nick = pola[4];
                        break;
                }
            }
            // Both counters equal ile, so the current page is the newest and the right arrow has
            // nowhere to go; SprawdzStrzalki relies on this.
            Form1.DaneObserwacja.numermax = ile;
            Form1.DaneObserwacja.numerobserwacji = ile;

            // Shows the newest report, which is the slot whose number equals the count just stored
            // in numerobserwacji.
            switch (ile)
            {
                case 1:
                    Obseracja1(sender, e);
                    break;
                case 2:
                    Obseracja2(sender, e);
                    break;
                case 3:
                    Obseracja3(sender, e);
                    break;
                case 4:
                    Obseracja4(sender, e);
                    break;
                case 5:
                    Obseracja5(sender, e);
                    break;
            }
            SprawdzStrzalki(sender, e);
        }

        /// <summary>
        /// Shows the third report in the shared report controls.
        /// </summary>
        public void Obseracja3(object sender, EventArgs e)
        {
            PokazObserwacje(Form1.Obserwacja3.temperatura, Form1.Obserwacja3.data, Form1.Obserwacja3.godzina, Form1.Obserwacja3.nick, Form1.Obserwacja3.warunek);
        }

        /// <summary>
        /// Shows one report in the shared report controls; Obseracja1 to Obseracja5 each pass
        /// theirs.
        /// </summary>
        private void PokazObserwacje(string temperatura, string dzien, string godzina, string nick, string warunek)
        {
            // A signed zero from the report is shown as plain 0°. Any other value is shown as
            // sent, followed by the degree sign.
            if (temperatura == "-0" || temperatura == "+0")
            {
                labelLiveT.Text = "0°";
            }
            else
            {
                labelLiveT.Text = temperatura + "°";
            }
            // Convert.ToDateTime parses with the current culture and throws on a string it cannot
            // read. The date is shown only as day and month after the time.
            DateTime data = Convert.ToDateTime(dzien);
            labelLiveG.Text = godzina + " (" + data.ToString("dd.MM") + ")";
            labelLiveN.Text = nick;
            labelBlad.Visible = false;
            pictureLane.Visible = true;
            labelLiveT.Visible = true;
            labelLiveG.Visible = true;
            labelLiveN.Visible = true;
            pictureLiveP.Visible = true;

            // The night test compares full DateTime values. Time-only strings parse onto the
            // current date, so the comparison then works as a time-of-day check against sunrise
            // and sunset.
            DateTime wschod = Convert.ToDateTime(Form1.Dane.sunrise);
            DateTime zachod = Convert.ToDateTime(Form1.Dane.sunset);
            DateTime czas = Convert.ToDateTime(godzina);

            // Only clear, partly cloudy and mostly cloudy have separate night icons. Every other
            // condition uses one icon at any hour. A condition that matches no branch leaves the
            // previous image in place.
            if (warunek == "bezchmurnie")
            {
                if (czas < wschod || czas > zachod)
                {
                    pictureLiveP.Image = MWEATHERVISTA.ResourceMale40.clearn;
                }
                else
                {
                    pictureLiveP.Image = MWEATHERVISTA.ResourceMale40.clear_m;
                }
            }
            else
                if (warunek == "male")
                {
                    if (czas < wschod || czas > zachod)
                    {
                        pictureLiveP.Image = MWEATHERVISTA.ResourceMale40.malen;
                    }
                    else
                    {
                        pictureLiveP.Image = MWEATHERVISTA.ResourceMale40.male;                    
                    }
                }
                else
                    if (warunek == "duze")
                    {
                        if (czas < wschod || czas > zachod)
                        {
                            pictureLiveP.Image = MWEATHERVISTA.ResourceMale40.mostlycloudyn;
                        }
                        else
                        {
                            pictureLiveP.Image = MWEATHERVISTA.ResourceMale40.mostlycloudy_m;
                        }
                    }
                    else
                        if (warunek == "zachmurzone")
                        {
                            pictureLiveP.Image = MWEATHERVISTA.ResourceMale40.overcast_m;
                        }
                        else
                            if (warunek == "deszcz")
                            {
                                // Rain and drizzle ("mzawka" below) share the same icon.
                                pictureLiveP.Image = MWEATHERVISTA.ResourceMale40.mzawka;
                            }
                            else
                                if (warunek == "snieg")
                                {
                                    pictureLiveP.Image = MWEATHERVISTA.ResourceMale40.snieg_m;
                                }
                                else
                                    if (warunek == "grad")
                                    {
                                        pictureLiveP.Image = MWEATHERVISTA.ResourceMale40.grad_m;
                                    }
                                    else
                                        if (warunek == "burza")
                                        {
                                            pictureLiveP.Image = MWEATHERVISTA.ResourceMale40.burza;
                                        }
                                        else
                                            if (warunek == "mgla")
                                            {
                                                pictureLiveP.Image = MWEATHERVISTA.ResourceMale40.mgla_m;
                                            }
                                            else
                                                if (warunek == "mzawka")
                                                {
                                                    pictureLiveP.Image = MWEATHERVISTA.ResourceMale40.mzawka;
                                                }
                                                else
                                                    if (warunek == "sniezyca")
                                                    {
                                                        pictureLiveP.Image = MWEATHERVISTA.ResourceMale40.sniezyca;
                                                    }
                                                    else
                                                        if (warunek == "ulewa")
                                                        {
                                                            pictureLiveP.Image = MWEATHERVISTA.ResourceMale40.ulewa;
                                                        }
                                                        else
                                                            if (warunek == "sniegdeszcz")
                                                            {
                                                                pictureLiveP.Image = MWEATHERVISTA.ResourceMale40.sniegdeszcz;
                                                            }
        }


        /// <summary>
        /// Shows the fourth report in the shared report controls.
        /// </summary>
        public void Obseracja4(object sender, EventArgs e)
        {
            PokazObserwacje(Form1.Obserwacja4.temperatura, Form1.Obserwacja4.data, Form1.Obserwacja4.godzina, Form1.Obserwacja4.nick, Form1.Obserwacja4.warunek);
        }

        /// <summary>
        /// Shows the fifth report in the shared report controls. This is the last page, since
        /// numermax goes no higher than 5.
        /// </summary>
        public void Obseracja5(object sender, EventArgs e)
        {
            PokazObserwacje(Form1.Obserwacja5.temperatura, Form1.Obserwacja5.data, Form1.Obserwacja5.godzina, Form1.Obserwacja5.nick, Form1.Obserwacja5.warunek);
        }

        /// <summary>
        /// Steps one report back. On page 1 there is no case, so nothing happens; the left arrow is
        /// hidden there anyway.
        /// </summary>
        private void pictureLewa_Click(object sender, EventArgs e)
        {
            {
                switch (Form1.DaneObserwacja.numerobserwacji)
                {
                    // Going back to page 1 swaps the left arrow for its inert twin. The numermax
                    // test still sees the old page number 2, so it is true whenever page 2 was
                    // reachable, and the right arrow becomes active.
                    case 2:
                        Obseracja1(sender, e);
                        pictureLewa.Visible = false;
                        pictureLN.Visible = true;
                        if (Form1.DaneObserwacja.numermax >= Form1.DaneObserwacja.numerobserwacji)
                        {
                            picturePrawa.Visible = true;
                            picturePN.Visible = false;
                        }
                        Form1.DaneObserwacja.numerobserwacji = 1;
                        break;
                    // Moving back from pages 3 to 5 always leaves a newer page ahead, so the right
                    // arrow is activated. The left arrow is left as it was, because it was already
                    // visible on these pages.
                    case 3:
                        Obseracja2(sender, e);
                        Form1.DaneObserwacja.numerobserwacji = 2;
                        picturePrawa.Visible = true;
                        picturePN.Visible = false;
                        break;
                    case 4:
                        Obseracja3(sender, e);
                        Form1.DaneObserwacja.numerobserwacji = 3;
                        picturePrawa.Visible = true;
                        picturePN.Visible = false;
                        break;
                    case 5:
                        Obseracja4(sender, e);
                        Form1.DaneObserwacja.numerobserwacji = 4;
                        picturePrawa.Visible = true;
                        picturePN.Visible = false;
                        break;
                    case 6:
                        Obseracja5(sender, e);
                        Form1.DaneObserwacja.numerobserwacji = 5;
                        picturePrawa.Visible = false;
                        picturePN.Visible = true;
                        break;
                }
            }

        }

        /// <summary>
        /// Steps one report forward while the current page is below numermax. The check after the
        /// switch decides the final state of the right arrow.
        /// </summary>
        private void picturePrawa_Click(object sender, EventArgs e)
        {

            switch (Form1.DaneObserwacja.numerobserwacji)
            {
                // Only the move from page 1 re-enables the left arrow, because page 1 is the only
                // page where it was hidden.
                case 1:
                    if (Form1.DaneObserwacja.numermax > 1)
                    {
                        Obseracja2(sender, e);
                        pictureLewa.Visible = true;
                        pictureLN.Visible = false;
                        picturePrawa.Visible = true;
                        picturePN.Visible = false;
                        Form1.DaneObserwacja.numerobserwacji = 2;
                    }
                    else
                    {
                        picturePrawa.Visible = false;
                        picturePN.Visible = true;
                    }
                    break;
                // Pages 2 and 3 only advance the page and leave the right arrow to the check
                // below. For example, with numermax 3 and page 2, the report shown becomes 3, the
                // page equals numermax, and the arrow turns inert.
                case 2:
                    if (Form1.DaneObserwacja.numermax > 2)
                    {
                        Obseracja3(sender, e);
                        Form1.DaneObserwacja.numerobserwacji = 3;
                    }
                    else
                    {
                        picturePrawa.Visible = false;
                        picturePN.Visible = true;
                    }
                    break;
                case 3:
                    if (Form1.DaneObserwacja.numermax > 3)
                    {
                        Obseracja4(sender, e);
                        Form1.DaneObserwacja.numerobserwacji = 4;
                    }
                    else
                    {
                        picturePrawa.Visible = false;
                        picturePN.Visible = true;
                    }

                    break;
                case 4:
                    if (Form1.DaneObserwacja.numermax > 4)
                    {
                        Obseracja5(sender, e);
                        Form1.DaneObserwacja.numerobserwacji = 5;
                        picturePrawa.Visible = false;
                        picturePN.Visible = true;
                    }
                    else
                    {
                        picturePrawa.Visible = false;
                        picturePN.Visible = true;
                    }
                    break;
            }

            // Runs after every click and overrides the switch. The right arrow is active only
            // while numermax exceeds the current page. When numerobserwacji is 0 it equals
            // numermax, so the arrow stays inert.
            if (Form1.DaneObserwacja.numermax == Form1.DaneObserwacja.numerobserwacji)
            {
                picturePrawa.Visible = false;
                picturePN.Visible = true;
            }
            else
            {
                if (Form1.DaneObserwacja.numermax > Form1.DaneObserwacja.numerobserwacji)
                {
                    picturePrawa.Visible = true;
                    picturePN.Visible = false;
                }
            }
            
        }

        /// <summary>
        /// Sets the arrows from numermax alone and assumes the newest page is shown. With 0 or 1
        /// reports both arrows are inert. With 2 to 5 reports only the left arrow is clickable. The
        /// inert pictures have an arrow cursor and no click handler.
        /// </summary>
        private void SprawdzStrzalki(object sender, EventArgs e)
        {
            switch (Form1.DaneObserwacja.numermax)
            {
                case 0:
                    pictureLewa.Visible = false;
                    picturePrawa.Visible = false;
                    pictureLN.Visible = true;
                    picturePN.Visible = true;
                    break;
                case 1:
                    pictureLewa.Visible = false;
                    picturePrawa.Visible = false;
                    pictureLN.Visible = true;
                    picturePN.Visible = true;
                    break;
                case 2:
                    pictureLewa.Visible = true;
                    picturePrawa.Visible = false;
                    pictureLN.Visible = false;
                    picturePN.Visible = true;
                    break;
                case 3:
                    pictureLewa.Visible = true;
                    picturePrawa.Visible = false;
                    pictureLN.Visible = false;
                    picturePN.Visible = true;
                    break;
                case 4:
                    pictureLewa.Visible = true;
                    picturePrawa.Visible = false;
                    pictureLN.Visible = false;
                    picturePN.Visible = true;
                    break;
                case 5:
                    pictureLewa.Visible = true;
                    picturePrawa.Visible = false;
                    pictureLN.Visible = false;
                    picturePN.Visible = true;
                    break;
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // once the modal dialog returns.
            Form8 Okno8 = new Form8();
            Okno8.ShowDialog();
            Okno8.Dispose();
        }

        private void nieMożnaSięZalogowaćzarejestrowaćToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only shows an information box; no state is changed.
            MessageBox.Show("Jeżeli próba zalogowania/zarejestrowania/przesłania obserwacji bądź synchronizacji ustawień kończy się niepowodzeniem...\n" +
                            "...prawdopodobnie łączysz się z Internetem z zagranicy lub poprzez serwery proxy. Serwer TORRORA Weather nie obsługuje tego typu połączeń.", "Brak możliwości zalogowania/zarejestrowania się?",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void darowiznyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Receives this form in its constructor and is shown modally, then disposed after it
            // closes, as with Form8.
            Form9 Okno9 = new Form9(this);
            Okno9.ShowDialog();
            Okno9.Dispose();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Process window;
            window = new Process();
            // The executable is looked up in the folder stored in Ustawienia.sciezka, joined with
            // '/', which Windows accepts as a path separator. Start throws if the file cannot be
            // run.
            window.StartInfo.FileName = Form1.Ustawienia.sciezka + "/mweatherszczegoly.exe";
            window.Start();
            // Dispose releases only this Process object. The started program keeps running.
            window.Dispose();
        }



    }
}
