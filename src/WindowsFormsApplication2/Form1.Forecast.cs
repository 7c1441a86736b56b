/*
 * Fetches and shows the current weather for the town named in Miasta.miasto. MainWorker_DoWork
 * runs in the background worker: it downloads the forecast page and today's detail page into
 * Dane.zrodlo and Dane.zrodlo2, computes sunrise and sunset into Dane and Wyniki, and, when a
 * connection exists, fetches a precipitation page into Dane.zrodlo3, along with the update and
 * donation files. MainWorker_RunWorkerCompleted then runs on the form's thread. It cuts values out
 * of those pages and fills the labels, pictures, tray icon, tendency arrow and the day's records
 * for the slot in Miasta.wybor, then shows the controls. A failure in either of the first two
 * downloads reaches the handler as e.Error and brings up the error screen instead; the later
 * downloads ignore their own failures.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net;
using System.Media;
using System.Drawing;


namespace WindowsFormsApplication2
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Each call downloads everything again for the current Miasta.miasto and leaves the
        /// parsing to MainWorker_RunWorkerCompleted. Only the first two downloads are unguarded, so
        /// an exception there ends the method early and becomes e.Error.
        /// </summary>
        private void MainWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            System.Net.WebClient wc = new System.Net.WebClient();
            // Most towns are fetched as Dane.adres plus a place name. Some are sent to a nearby
            // place's page, and towns outside that address get a full page address of their own.
            // The final else uses the town's own name unchanged.
            if (Miasta.miasto == "Szczecin")
            {
                Dane.zrodlo = wc.DownloadString(Dane.adres + Miasta.miasto + " Pogodno");
            }
            else if (Miasta.miasto == "Będzin")
            {
                Dane.zrodlo = wc.DownloadString(Dane.adres + "Dąbrowa Górnicza");
            }
            else if (Miasta.miasto == "Mikołów")
            {
                Dane.zrodlo = wc.DownloadString(Dane.adres + "Katowice");
            }
            else if (Miasta.miasto == "Małogoszcz")
            {
                Dane.zrodlo = wc.DownloadString(Dane.adres + "Włoszczowa");
            }
            else if (Miasta.miasto == "Starachowice")
            {
                Dane.zrodlo = wc.DownloadString(Dane.adres + "Skarżysko-Kamienna");
            }
            else if (Miasta.miasto == "Łeba")
            {
                Dane.zrodlo = wc.DownloadString(Dane.adres + "Lębork");
            }
            else if (Miasta.miasto == "Żywiec")
            {
                Dane.zrodlo = wc.DownloadString(Dane.adres + "Bielsko-Biała");
            }
            else if (Miasta.miasto == "Rybnik")
            {
                Dane.zrodlo = wc.DownloadString(Dane.adres + "Radlin");
            }
            else if (Miasta.miasto == "Brzozów")
            {
                Dane.zrodlo = wc.DownloadString(Dane.adres + "Sanok");
            }
            else if (Miasta.miasto == "Zegrze Południowe")
            {
                Dane.zrodlo = wc.DownloadString(Dane.adres + "Legionowo");
            }
            else if (Miasta.miasto == "Goczałkowice-Zdrój")
            {
                Dane.zrodlo = wc.DownloadString(Dane.adres + "Pszczyna");
            }
            else if (Miasta.miasto == "Nysa")
            {
                Dane.zrodlo = wc.DownloadString(Dane.adres + Miasta.miasto + " Zamłmie");
            }
            else if (Miasta.miasto == "Zwoleń")
            {
                Dane.zrodlo = wc.DownloadString(Dane.adres + "Radom");
            }
            else if (Miasta.miasto == "Pionki")
            {
                Dane.zrodlo = wc.DownloadString(Dane.adres + "Radom");
            }
            else if (Miasta.miasto == "Chojnów")
            {
                Dane.zrodlo = wc.DownloadString(Dane.adres + "Polkowice");
            }
            else if (Miasta.miasto == "Chocianów")
            {
                Dane.zrodlo = wc.DownloadString(Dane.adres + "Polkowice");
            }
            else if (Miasta.miasto == "Bantry")
            {
                // From here the towns use complete page addresses instead of Dane.adres plus a
                // name, so changing Dane.adres does not affect them.
                Dane.zrodlo = wc.DownloadString("http://www.foreca.com/Eire/Beanntrai");
            }
            else if (Miasta.miasto == "Cork")
            {
                Dane.zrodlo = wc.DownloadString("http://www.foreca.com/Eire/Cork");
            }
            else if (Miasta.miasto == "Skibbereen")
            {
                Dane.zrodlo = wc.DownloadString("http://www.foreca.com/Eire/An_Sciobairin");
            }
            else if (Miasta.miasto == "Castelnuovo Berardenga")
            {
                Dane.zrodlo = wc.DownloadString("http://www.foreca.com/Italy/Castelnuovo_Berardenga");
            }
            else if (Miasta.miasto == "Karvina")
            {
                Dane.zrodlo = wc.DownloadString("http://foreca.com/Czech_Republic/Karvina");
            }
            else if (Miasta.miasto == "Ostrava")
            {
                Dane.zrodlo = wc.DownloadString("http://foreca.com/Czech_Republic/Ostrava");
            }
            else if (Miasta.miasto == "Havirov")
            {
                Dane.zrodlo = wc.DownloadString("http://foreca.com/Czech_Republic/Havirov");
            }
            else if (Miasta.miasto == "Cesky Tesin")
            {
                Dane.zrodlo = wc.DownloadString("http://foreca.com/Czech_Republic/Cesky_Tesin");
            }
            else if (Miasta.miasto == "Szklarska Poręba")
            {
                Dane.zrodlo = wc.DownloadString("http://foreca.com/Czech_Republic/Harrachov");
            }
            else if (Miasta.miasto == "Szczyrk")
            {
                Dane.zrodlo = wc.DownloadString(Dane.adres + "Bielsko-Biała");
            }
            else if (Miasta.miasto == "Pyzdry")
            {
                Dane.zrodlo = wc.DownloadString(Dane.adres + "Słupca");
            }
            else if (Miasta.miasto == "Przedbórz")
            {
                Dane.zrodlo = wc.DownloadString(Dane.adres + "Radomsko");
            }
            else if (Miasta.miasto == "Payerbach")
            {
                Dane.zrodlo = wc.DownloadString("http://foreca.com/Austria/Neunkirchen");
            }
            else if (Miasta.miasto == "Hanower")
            {
                Dane.zrodlo = wc.DownloadString("http://foreca.com/Germany/Hannover");
            }
            else if (Miasta.miasto == "Bielefeld")
            {
                Dane.zrodlo = wc.DownloadString("http://foreca.com/Germany/Bielefeld");
            }
            else if (Miasta.miasto == "Rugby")
            {
                Dane.zrodlo = wc.DownloadString("http://foreca.com/United_Kingdom/Rugby");
            }
            else if (Miasta.miasto == "Münster")
            {
                Dane.zrodlo = wc.DownloadString("http://foreca.com/Germany/Munster");
            }
            else if (Miasta.miasto == "Rzym")
            {
                Dane.zrodlo = wc.DownloadString("http://foreca.com/Italy/Rome");
            }
            else if (Miasta.miasto == "Dublin")
            {
                Dane.zrodlo = wc.DownloadString("http://foreca.com/Eire/Dublin");
            }
            else if (Miasta.miasto == "Brwinów")
            {
                Dane.zrodlo = wc.DownloadString(Dane.adres + "Grodzisk Mazowiecki");
            }
            else if (Miasta.miasto == "Tychy")
            {
                Dane.zrodlo = wc.DownloadString(Dane.adres + "Pszczyna");
            }
            else
            {
                // Any town not listed above is looked up under its own name. A name the site does
                // not know makes DownloadString throw, and the completion handler reports it.
                Dane.zrodlo = wc.DownloadString(Dane.adres + Miasta.miasto);
            }



            wc.Dispose();

            double Jd, latcos;
            float latitude, longitude, year, month, day;
            double zenith;
            double sunrise, sunset;

            string wschod1, wschod2, monthText, dayText;

            // Sunrise and sunset are computed for this one fixed latitude and longitude, whatever
            // town is selected, so every town shows the same times.
            latitude = 52.2500f;
            longitude = 21.0000f;
            // The sun counts as risen when its centre is 0.833 degrees below the horizon, the
            // usual sunrise altitude that allows for refraction and the sun's radius.
            zenith = -0.833;

            // Year, month and day are read from three separate DateTime.Now calls and stored as
            // float, because the formula below mixes them with fractional arithmetic.
            year = DateTime.Now.Year;
            month = DateTime.Now.Month;
            day = DateTime.Now.Day;


            // The casts to int make the inner divisions integer divisions, giving a running day
            // count in the Gregorian calendar. The subtracted constant shifts that count so that
            // latcos on the next line becomes centuries since the epoch of the solar model.
            Jd = 367 * year - ((int)((7 * (year + (((int)(month + 9)) / 12))) / 4)) + (int)((275 * month) / 9) + day - 730531.5;
            latcos = Jd / 36525;
            // L and g grow with time and are reduced modulo 2π, so they stay angles in radians
            // between 0 and 2π.
            double L = (4.8949504201433 + 628.331969753199 * latcos) % 6.28318530718;
            double g = (6.2400408 + 628.3019501 * latcos) % 6.28318530718;
            // This is the tilt of the ecliptic in radians, slowly shrinking with time.
            double ekliptyka = 0.409093 - 0.0002269 * latcos;
            // C is the correction from the mean longitude L to the sun's true longitude L + C,
            // used in the two lines below.
            double C = 0.033423 * Math.Sin(g) + 0.00034907 * Math.Sin(2 * g);
            // O collects the terms by which solar noon is shifted from 12:00 UT. It is added to
            // the longitude in the sunrise and sunset formulas.
            double O = 0.0430398 * Math.Sin(2 * (L + C)) - 0.00092502 * Math.Sin(4 * (L + C)) - C;
            // rekta is the sun's declination, from the tilt and the true longitude.
            double rekta = Math.Asin(Math.Sin(ekliptyka) * Math.Sin(L + C));
            // This is the cosine of the hour angle at which the sun reaches the zenith altitude.
            // At latitude 52.25 it stays between about -0.59 and 0.59 all year, so Math.Acos on
            // the next lines always gets a valid argument.
            latcos = (Math.Sin(0.017453293 * zenith) - Math.Sin(0.017453293 * latitude) * Math.Sin(rekta)) / (Math.Cos(0.017453293 * latitude) * Math.Cos(rekta));
            // The angle in radians becomes degrees (×57.29577951) and then hours (÷15), so sunrise
            // and sunset are hours of UT as fractions. Sunrise is solar noon minus the hour angle,
            // and sunset adds it.
            sunrise = (Math.PI - (O + 0.017453293 * longitude + 1 * Math.Acos(latcos))) * 57.29577951 / 15;
            sunset = (Math.PI - (O + 0.017453293 * longitude - 1 * Math.Acos(latcos))) * 57.29577951 / 15;

            string zachod1, zachod2;

            // March to October adds two hours to UT, other months add one. The switch goes by
            // whole months only, not by the actual change-over days.
            if (month >= 3 && month <= 10)
            {   
                // The minutes come from the fraction of the hour. For sunrise = 4.5 the fraction
                // is 0.5, giving "30", and the hour is 4 + 2 = 6, so the result is "6:30".
                wschod1 = Convert.ToString(Math.Round((sunrise - (int)sunrise) * 60, 0));
                zachod1 = Convert.ToString(Math.Round((sunset - (int)sunset) * 60, 0));

                // Single-digit minutes get a leading zero, so 5 becomes "05" and the time reads
                // "6:05".
                if (wschod1.Length == 1)
                {
                    wschod1 = "0" + wschod1;
                }
                // A fraction of 0.995 or more rounds to 60 minutes. That is written as "00" and
                // the hour goes up by one more, so 4.995 becomes "7:00" rather than "6:60".
                if (wschod1 == "60")
                {
                    wschod1 = "00";
                    Dane.sunrise = Convert.ToString((int)sunrise + 3) + ":" + wschod1;
                    
                }
                else
                {
                    Dane.sunrise = Convert.ToString((int)sunrise + 2) + ":" + wschod1;
                }

                if (zachod1.Length == 1)
                {
                    zachod1 = "0" + zachod1;
                }
                if (zachod1 == "60")
                {
                    zachod1 = "00";
                    Dane.sunset = Convert.ToString((int)sunset + 3) + ":" + zachod1;
                }
                else
                {
                    Dane.sunset = Convert.ToString((int)sunset + 2) + ":" + zachod1;
                }
                
            }
            else {

                // The winter branch does the same padding and rounding with a one-hour offset. It
                // keeps the hours in ints so the carry from "60" is a simple increment: 15.999
                // becomes 15 + 1 + 1 = "17:00".
                wschod2 = Convert.ToString(Math.Round((sunrise - (int)sunrise) * 60, 0));
                zachod2 = Convert.ToString(Math.Round((sunset - (int)sunset) * 60, 0));

                if (wschod2.Length == 1)
                {
                    wschod2 = "0" + wschod2;
                }
                if (zachod2.Length == 1)
                {
                    zachod2 = "0" + zachod2;
                }

                int wschodH = (int)sunrise + 1;
                int zachodH = (int)sunset + 1;
                if (wschod2 == "60")
                {
                    wschod2 = "00";
                    wschodH++;
                }
                if (zachod2 == "60")
                {
                    zachod2 = "00";
                    zachodH++;
                }

                Dane.sunrise = Convert.ToString(wschodH) + ":" + wschod2;
                Dane.sunset = Convert.ToString(zachodH) + ":" + zachod2;
            }

            // The same strings are also kept in Wyniki for code that reads them from there.
            Wyniki.wschod = Dane.sunrise;
            Wyniki.zachod = Dane.sunset;

            monthText = Convert.ToString(DateTime.Now.Month);
            if (monthText.Length < 2)
            {
                 monthText = "0" + monthText ;
            }
            dayText = Convert.ToString(DateTime.Now.Day);
            if (dayText.Length < 2)
            {
                dayText = "0" + dayText;
            }

            string dateText;

             // dateText is yyyyMMdd, used as the details query value for today's detailed forecast.
             dateText = Convert.ToString(DateTime.Now.Year) + monthText + dayText ;

            // The detail page uses the same town-to-page substitutions as the first chain, only in
            // another order. A town added to one chain needs the same entry in the other, or the
            // two pages would describe different places.
            System.Net.WebClient wc3 = new System.Net.WebClient();
            if (Miasta.miasto == "Szczecin")
            {
                Dane.zrodlo2 = wc3.DownloadString(Dane.adres + Miasta.miasto + " Pogodno?details=" + dateText);
            }
            else if (Miasta.miasto == "Będzin")
            {
                Dane.zrodlo2 = wc3.DownloadString(Dane.adres + "Dąbrowa Górnicza?details=" + dateText);
            }
            else if (Miasta.miasto == "Rybnik")
            {
                Dane.zrodlo2 = wc3.DownloadString(Dane.adres + "Radlin?details=" + dateText);
            }
            else if (Miasta.miasto == "Brzozów")
            {
                Dane.zrodlo2 = wc3.DownloadString(Dane.adres + "Sanok?details=" + dateText);
            }
            else if (Miasta.miasto == "Goczałkowice-Zdrój")
            {
                Dane.zrodlo2 = wc3.DownloadString(Dane.adres + "Pszczyna?details=" + dateText);
            }
            else if (Miasta.miasto == "Żywiec")
            {
                Dane.zrodlo2 = wc3.DownloadString(Dane.adres + "Bielsko-Biała?details=" + dateText);
            }
            else if (Miasta.miasto == "Zegrze Południowe")
            {
                Dane.zrodlo2 = wc3.DownloadString(Dane.adres + "Legionowo?details=" + dateText);
            }
            else if (Miasta.miasto == "Nysa")
            {
                Dane.zrodlo2 = wc3.DownloadString(Dane.adres + Miasta.miasto + " Zamłmie?details=" + dateText);
            }
            else if (Miasta.miasto == "Mikołów")
            {
                Dane.zrodlo2 = wc3.DownloadString(Dane.adres + "Katowice?details=" + dateText);
            }
            else if (Miasta.miasto == "Małogoszcz")
            {
                Dane.zrodlo2 = wc3.DownloadString(Dane.adres + "Włoszczowa?details=" + dateText);
            }
            else if (Miasta.miasto == "Starachowice")
            {
                Dane.zrodlo2 = wc3.DownloadString(Dane.adres + "Skarżysko-Kamienna?details=" + dateText);
            }
            else if (Miasta.miasto == "Łeba")
            {
                Dane.zrodlo2 = wc3.DownloadString(Dane.adres + "Lębork?details=" + dateText);
            }
            else if (Miasta.miasto == "Zwoleń")
            {
                Dane.zrodlo2 = wc3.DownloadString(Dane.adres + "Radom?details=" + dateText);
            }
            else if (Miasta.miasto == "Pionki")
            {
                Dane.zrodlo2 = wc3.DownloadString(Dane.adres + "Radom?details=" + dateText);
            }
            else if (Miasta.miasto == "Chojnów")
            {
                Dane.zrodlo2 = wc3.DownloadString(Dane.adres + "Polkowice?details=" + dateText);
            }
            else if (Miasta.miasto == "Chocianów")
            {
                Dane.zrodlo2 = wc3.DownloadString(Dane.adres + "Polkowice?details=" + dateText);
            }
            else if (Miasta.miasto == "Szczyrk")
            {
                Dane.zrodlo2 = wc3.DownloadString(Dane.adres + "Bielsko-Biała?details=" + dateText);
            }
            else if (Miasta.miasto == "Pyzdry")
            {
                Dane.zrodlo2 = wc3.DownloadString(Dane.adres + "Słupca?details=" + dateText);
            }
            else if (Miasta.miasto == "Przedbórz")
            {
                Dane.zrodlo2 = wc3.DownloadString(Dane.adres + "Radomsko?details=" + dateText);
            }
            else if (Miasta.miasto == "Payerbach")
            {
                Dane.zrodlo2 = wc3.DownloadString("http://foreca.com/Austria/Neunkirchen?details=" + dateText);
            }
            else if (Miasta.miasto == "Hanower")
            {
                Dane.zrodlo2 = wc3.DownloadString("http://foreca.com/Germany/Hannover?details=" + dateText);
            }
            else if (Miasta.miasto == "Bielefeld")
            {
                Dane.zrodlo2 = wc3.DownloadString("http://foreca.com/Germany/Bielefeld?details=" + dateText);
            }
            else if (Miasta.miasto == "Münster")
            {
                Dane.zrodlo2 = wc3.DownloadString("http://foreca.com/Germany/Munster?details=" + dateText);
            } 
            else if (Miasta.miasto == "Rugby")
            {
                Dane.zrodlo2 = wc3.DownloadString("http://foreca.com/United_Kingdom/Rugby?details=" + dateText);
            }
            else if (Miasta.miasto == "Rzym")
            {
                Dane.zrodlo2 = wc3.DownloadString("http://foreca.com/Italy/Rome?details=" + dateText);
            }
            else if (Miasta.miasto == "Dublin")
            {
                Dane.zrodlo2 = wc3.DownloadString("http://foreca.com/Eire/Dublin?details=" + dateText);
            }
            else if (Miasta.miasto == "Brwinów")
            {
                Dane.zrodlo2 = wc3.DownloadString(Dane.adres + "Grodzisk Mazowiecki?details=" + dateText);
            }
            else if (Miasta.miasto == "Tychy")
            {
                Dane.zrodlo2 = wc3.DownloadString(Dane.adres + "Pszczyna?details=" + dateText);
            }
            else if (Miasta.miasto == "Bantry")
            {
                Dane.zrodlo2 = wc3.DownloadString("http://www.foreca.com/Eire/Beanntrai?details=" + dateText);
            }
            else if (Miasta.miasto == "Cork")
            {
                Dane.zrodlo2 = wc3.DownloadString("http://www.foreca.com/Eire/Cork?details=" + dateText);
            }
            else if (Miasta.miasto == "Skibbereen")
            {
                Dane.zrodlo2 = wc3.DownloadString("http://www.foreca.com/Eire/An_Sciobairin?details=" + dateText);
            }
            else if (Miasta.miasto == "Castelnuovo Berardenga")
            {
                Dane.zrodlo2 = wc3.DownloadString("http://www.foreca.com/Italy/Castelnuovo_Berardenga?details=" + dateText);
            }
            else if (Miasta.miasto == "Karvina")
            {
                Dane.zrodlo2 = wc3.DownloadString("http://foreca.com/Czech_Republic/Karvina?details=" + dateText);
            }
            else if (Miasta.miasto == "Ostrava")
            {
                Dane.zrodlo2 = wc3.DownloadString("http://foreca.com/Czech_Republic/Ostrava?details=" + dateText);
            }
            else if (Miasta.miasto == "Havirov")
            {
                Dane.zrodlo2 = wc3.DownloadString("http://foreca.com/Czech_Republic/Havirov?details=" + dateText);
            }
            else if (Miasta.miasto == "Cesky Tesin")
            {
                Dane.zrodlo2 = wc3.DownloadString("http://foreca.com/Czech_Republic/Cesky_Tesin?details=" + dateText);
            }
            else if (Miasta.miasto == "Szklarska Poręba")
            {
                Dane.zrodlo2 = wc3.DownloadString("http://foreca.com/Czech_Republic/Harrachov?details=" + dateText);
            }
            else
            {
                Dane.zrodlo2 = wc3.DownloadString(Dane.adres + Miasta.miasto + "?details=" + dateText);
            }
            wc3.Dispose();

            

            // Dane.zrodlo3 starts as "n" on every run, so it keeps that value when the
            // precipitation page is not fetched.
            Dane.zrodlo3 = "n";
            // interiaID and strona start as a single space, not empty. They are only read after
            // the catalogue download has replaced strona.
            string interiaID = " ";
            string strona = " ";
            int miastoi = 0;
            // The precipitation portal is only contacted when ConnectionExists() reports a
            // connection. Each fetch switches Dane.opady on again, so a town without data does
            // not hide precipitation for the next one; without a connection it keeps its value.
            if (ConnectionExists())
            {
            Dane.opady = true;
            try
            {
                System.Net.WebClient ww = new System.Net.WebClient();
                strona = ww.DownloadString("http://pogoda.interia.pl/katalog_pl");
                ww.Dispose();
                System.Net.WebClient w2 = new System.Net.WebClient();
                // The town name is searched for only from character 24800 of the catalogue to its
                // end. If the page is shorter than that, IndexOf throws, and the catch below turns
                // precipitation off.
                miastoi = strona.IndexOf(Miasta.miasto, 24800, strona.Length - 24800);
                // A match at index 0 is treated like no match, because the id is taken from seven
                // characters before it.
                if (miastoi > 0)
                {
                    // The five characters starting seven before the match are used as the town's
                    // id. For a match at 30000 that is characters 29993 to 29997.
                    interiaID = strona.Substring(miastoi - 7, 5);
                    Dane.zrodlo3 = w2.DownloadString("http://pogoda.interia.pl/miasta?id=" + interiaID);
                    w2.Dispose();
                }
                else
                {
                    Dane.opady = false;
                }

            }
            catch
            {
                // Any failure while fetching the catalogue or the town's page switches
                // precipitation off for this run instead of failing the whole worker.
                Dane.opady = false;
            }
            }
            // A failed update-file download is ignored, so Aktualizacja.Zrodlo keeps whatever it
            // held before.
            try
            {
                System.Net.WebClient a2 = new System.Net.WebClient();
                Aktualizacja.Zrodlo = a2.DownloadString("http://www.weatherapp.example/data/update.txt");
                a2.Dispose();
            }
            catch
            { }
            // darowizny

            Dane.adresydarowizn = "";
            // Dane.adresydarowizn was cleared just above, so a failed download leaves it empty
            // rather than holding the previous content.
            try
            {
                System.Net.WebClient a3 = new System.Net.WebClient();
                
                Dane.adresydarowizn = a3.DownloadString("http://www.weatherapp.example/data/" + ("12" + 345 + "67890") + ".txt");
                a3.Dispose();
            }
            catch
            { }
            

            // Disposing the worker is the last step of its own work, after all pages have been
            // stored.
            MainWorker.Dispose();

        }

        /// <summary>
        /// Everything here reads the pages stored by MainWorker_DoWork. Nothing is downloaded
        /// except through PobierzObserwacje and SprawdzAktualizacje at the end.
        /// </summary>
        private void MainWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A failed download (a town the site does not know, a server error) shows the error
            // screen as Form1_Load does offline. What was shown before stays, and the Pobierz
            // timer tries again in a minute.
            if (e.Error != null)
            {
                BackgroundImage = MWEATHERVISTA.Properties.Resources.blad;
                labelLadowanie.Text = "Brak danych dla miasta " + Miasta.miasto;
                labelLadowanie.Visible = true;
                labelLadowanie.BringToFront();
                menuStrip1.Visible = true;
                Pobierz.Enabled = true;
                return;
            }

            // Reads a value: finds the marker id="name">, then cuts up to the next '<'. The pages
            // hold each value as <div id="name">value</div>.
            string Odczyt(string zrodlo, string znacznik)
            {
                // The marker id="name"> is name.Length + 6 characters long: four for id=" and two
                // for ">. For "temp" the value starts 10 characters after the match. The marker
                // must be present in the page.
                int pozycja = zrodlo.IndexOf("id=\"" + znacznik + "\">", 0, zrodlo.Length) + znacznik.Length + 6;
                return zrodlo.Substring(pozycja, zrodlo.IndexOf('<', pozycja) - pozycja);
            }

            // Small pictures by symbol from ResourceMale; at night the "n" variant where one
            // exists (the two partly-cloudy snow variants are named partlys...n), brak when the
            // symbol has no picture.
            Image Male(string symbol, bool nocna)
            {
                object obraz = null;
                if (nocna)
                {
                    // At night the name is shortened before "n" is added:
                    // "partlycloudysnowshowers" is looked up as "partlysnowshowersn" and
                    // "partlycloudywetsnow" as "partlyswetsnown".
                    obraz = MWEATHERVISTA.ResourceMale.ResourceManager.GetObject(symbol.Replace("partlycloudys", "partlys").Replace("partlycloudywet", "partlyswet") + "n");
                }
                // The lookup order is the night picture, then the plain symbol, then brak, so an
                // unknown symbol never leaves the picture empty.
                return (Image)(obraz ?? MWEATHERVISTA.ResourceMale.ResourceManager.GetObject(symbol) ?? MWEATHERVISTA.ResourceMale.brak);
            }

            // The first fetch after a city switch (Dane.start = 0) plays the sound and runs the
            // update check.
            bool pierwsze = Dane.start == 0;
            // Wyniki.faza must be current before the moon pictures and icons below are chosen.
            FazaKsiezyca(sender, e);

            string symbol = Odczyt(Dane.zrodlo, "symbol");
            Wyniki.temperatura = Odczyt(Dane.zrodlo, "temp");
            Wyniki.cisnienie = Odczyt(Dane.zrodlo, "pressure");
            Dane.wiatr = Odczyt(Dane.zrodlo, "winddir");
            // Each day is "symbol;highest;lowest", each part of today "symbol;temperature".
            string[] dzisiaj = Odczyt(Dane.zrodlo, "day1").Split(';');
            string[] jutro = Odczyt(Dane.zrodlo, "day2").Split(';');
            string[] pojutrze = Odczyt(Dane.zrodlo, "day3").Split(';');
            string[] rano = Odczyt(Dane.zrodlo2, "morning").Split(';');
            string[] poludnie = Odczyt(Dane.zrodlo2, "afternoon").Split(';');
            string[] wieczor = Odczyt(Dane.zrodlo2, "evening").Split(';');
            // The temperature is taken as a whole number. It drives both the tendency arrow and
            // the day's records below.
            int temperatura = Convert.ToInt32(Wyniki.temperatura);

            // Night is before sunrise or after sunset, compared as times of today as in
            // PokazObserwacje.
            DateTime wschod = Convert.ToDateTime(Dane.sunrise);
            DateTime zachod = Convert.ToDateTime(Dane.sunset);
            bool noc = DateTime.Now < wschod || DateTime.Now > zachod;
            // The day length is the difference of the two times. For sunrise "6:30" and sunset
            // "19:45" it is 13 h 15 min.
            TimeSpan dlugosc = zachod - wschod;

            labelMiasto.Text = Miasta.miasto;
            label1.Text = Wyniki.temperatura + "°C";
            label10.Text = "Odczuwalna: " + Odczyt(Dane.zrodlo, "feels") + "°C";
            label4.Text = "Wilgotność: " + Odczyt(Dane.zrodlo, "rh") + "%";
            label9.Text = Odczyt(Dane.zrodlo, "windspeed") + " m/s";
            // The wind picture is looked up directly by the direction text from the page, with no
            // fallback picture.
            pictureWiatr.Image = (Image)MWEATHERVISTA.ResourceWiatr.ResourceManager.GetObject(Dane.wiatr);
            labelWidocznosc.Text = "Widoczność: " + Odczyt(Dane.zrodlo, "visibility") + " km";
            SprawdzCisnienie(sender, e);

            // The big pictures and the tray icons spell one symbol "thundertorms".
            string nazwa = symbol == "overcastthunderstormswithrain" ? "overcastthundertormswithrain" : symbol;
            // On a clear night the big picture and the tray icon both show the moon phase, keyed
            // "_" plus the phase number, so phase 5 uses "_5".
            if (noc && symbol == "clear")
            {
                warunki.Image = (Image)MWEATHERVISTA.ResourceKsiezyc.ResourceManager.GetObject("_" + Wyniki.faza);
                notifyIcon1.Icon = (Icon)MWEATHERVISTA.ResourceIkony.ResourceManager.GetObject("_" + Wyniki.faza);
            }
            else if (noc && symbol == "partlycloudythunderstormswithrain")
            {
                // The partly-cloudy thunderstorm night picture has a separate set for each moon
                // phase, but its tray icon uses the normal symbol name.
                warunki.Image = (Image)MWEATHERVISTA.ResourceKsiezycPartlycloudythunderstormswithrain.ResourceManager.GetObject("_" + Wyniki.faza);
                notifyIcon1.Icon = (Icon)MWEATHERVISTA.ResourceIkony.ResourceManager.GetObject(nazwa);
            }
            else
            {
                // Apart from those two night cases, the big picture always comes from the symbol
                // (or brak), while only the tray icon gets the night variants below.
                warunki.Image = (Image)(MWEATHERVISTA.Properties.Resources.ResourceManager.GetObject(nazwa) ?? MWEATHERVISTA.Properties.Resources.brak);
                if (noc && symbol == "partlycloudyandshowers")
                {
                    notifyIcon1.Icon = (Icon)MWEATHERVISTA.ResourceIkonyPartlycloudyandshowers.ResourceManager.GetObject("_" + Wyniki.faza);
                }
                else if (noc && symbol == "partlycloudywetsnow")
                {
                    notifyIcon1.Icon = (Icon)MWEATHERVISTA.ResourceIkonyWetSnow.ResourceManager.GetObject("_" + Wyniki.faza);
                }
                else
                {
                    // At night an "n" icon (mostlycloudyn) is taken where one exists.
                    notifyIcon1.Icon = (Icon)(MWEATHERVISTA.ResourceIkony.ResourceManager.GetObject(nazwa + (noc ? "n" : "")) ?? MWEATHERVISTA.ResourceIkony.ResourceManager.GetObject(nazwa) ?? MWEATHERVISTA.ResourceIkony.brak);
                }
            }

            // Index 1 is the highest and index 2 the lowest temperature, so "Dziś 12°/4°" means a
            // high of 12 and a low of 4.
            labelDzisiaj.Text = "Dziś " + dzisiaj[1] + "°/" + dzisiaj[2] + "°";
            labelJutro.Text = "Jutro " + jutro[1] + "°/" + jutro[2] + "°";
            labelPojutrze.Text = "Pojutrze " + pojutrze[1] + "°/" + pojutrze[2] + "°";
            // The three day pictures always use the day variant, even at night.
            pictureDzisiaj.Image = Male(dzisiaj[0], false);
            pictureJutro.Image = Male(jutro[0], false);
            picturePojutrze.Image = Male(pojutrze[0], false);
            // Morning is taken as 8:00 and evening as 20:00; either gets a night picture when it
            // falls outside daylight.
            labT1.Text = "Rano " + rano[1] + "°";
            labT2.Text = "Południe " + poludnie[1] + "°";
            labT3.Text = "Wieczór " + wieczor[1] + "°";
            // Morning gets the night picture when sunrise is after 8:00, and evening when sunset
            // is before 20:00. Noon always uses the day picture.
            picRano.Image = Male(rano[0], Convert.ToDateTime("8:00") < wschod);
            picPoludnie.Image = Male(poludnie[0], false);
            picWieczor.Image = Male(wieczor[0], Convert.ToDateTime("20:00") > zachod);
            // The average of the three parts of today is rounded. For 10, 14 and 9 it is 33 / 3 =
            // 11, shown as "+11"; the format writes a sign on positive and negative values and a
            // bare "0" for zero.
            int srednia = (int)Math.Round((Convert.ToInt32(rano[1]) + Convert.ToInt32(poludnie[1]) + Convert.ToInt32(wieczor[1])) / 3.0);
            labSr.Text = "Średnia: " + srednia.ToString("+0;-0;0") + "°C";

            label6.Text = "Wschód: " + Dane.sunrise;
            label7.Text = "Zachód: " + Dane.sunset;
            labelDlugoscDnia.Text = "Dzień: " + dlugosc.Hours + " h " + dlugosc.Minutes + " min";
            // data_Tick is called here too, so the date label is filled on every fetch and does
            // not wait for its own timer.
            data_Tick(sender, e);
            FazaObrazek.Image = (Image)MWEATHERVISTA.ResourceKsiezycMale.ResourceManager.GetObject("_" + Wyniki.faza);
            // The background is chosen with the same night test as the pictures.
            BackgroundImage = noc ? MWEATHERVISTA.Properties.Resources.noc : MWEATHERVISTA.Properties.Resources.dzien;

            // Tendency against the previous reading; a city switch resets temp_test1 to 0.
            if (temperatura == Wyniki.temp_test1)
            {
                pictureTendencja.Image = MWEATHERVISTA.Properties.Resources.stala;
            }
            else if (temperatura > Wyniki.temp_test1)
            {
                pictureTendencja.Image = MWEATHERVISTA.Properties.Resources.wzrost;
            }
            else
            {
                pictureTendencja.Image = MWEATHERVISTA.Properties.Resources.spadek;
            }
            // The current reading becomes the comparison value for the next fetch.
            Wyniki.temp_test1 = temperatura;

            // Records of the day: czasprogramu holds the day they belong to, so on a new day every
            // slot starts again. A time of "nd" or "" means unset and the first reading fills it.
            if (Wyniki.czasprogramu != DateTime.Now.ToString("yyyy.MM.dd"))
            {
                // Only the times are reset, not the highest and lowest values. The "nd" test below
                // then makes the first reading of the day overwrite both records whatever they
                // held.
                Wyniki.w1Czas = Wyniki.w2Czas = Wyniki.w3Czas = Wyniki.w4Czas = Wyniki.w5Czas = Wyniki.w6Czas = Wyniki.w7Czas = Wyniki.w8Czas = Wyniki.w9Czas = Wyniki.w10Czas = "nd";
                Wyniki.n1Czas = Wyniki.n2Czas = Wyniki.n3Czas = Wyniki.n4Czas = Wyniki.n5Czas = Wyniki.n6Czas = Wyniki.n7Czas = Wyniki.n8Czas = Wyniki.n9Czas = Wyniki.n10Czas = "nd";
                Wyniki.czasprogramu = DateTime.Now.ToString("yyyy.MM.dd");
            }
            int najW = 0, najN = 0;
            string wCzas = "nd", nCzas = "nd";
            // Each of the ten city slots keeps its own high, low and the times they were set. Any
            // other Miasta.wybor value leaves the defaults, so the record shows only the current
            // reading and is not stored.
            switch (Miasta.wybor)
            {
                case 1: najW = Wyniki.najW1; najN = Wyniki.najN1; wCzas = Wyniki.w1Czas; nCzas = Wyniki.n1Czas; break;
                case 2: najW = Wyniki.najW2; najN = Wyniki.najN2; wCzas = Wyniki.w2Czas; nCzas = Wyniki.n2Czas; break;
                case 3: najW = Wyniki.najW3; najN = Wyniki.najN3; wCzas = Wyniki.w3Czas; nCzas = Wyniki.n3Czas; break;
                case 4: najW = Wyniki.najW4; najN = Wyniki.najN4; wCzas = Wyniki.w4Czas; nCzas = Wyniki.n4Czas; break;
                case 5: najW = Wyniki.najW5; najN = Wyniki.najN5; wCzas = Wyniki.w5Czas; nCzas = Wyniki.n5Czas; break;
                case 6: najW = Wyniki.najW6; najN = Wyniki.najN6; wCzas = Wyniki.w6Czas; nCzas = Wyniki.n6Czas; break;
                case 7: najW = Wyniki.najW7; najN = Wyniki.najN7; wCzas = Wyniki.w7Czas; nCzas = Wyniki.n7Czas; break;
                case 8: najW = Wyniki.najW8; najN = Wyniki.najN8; wCzas = Wyniki.w8Czas; nCzas = Wyniki.n8Czas; break;
                case 9: najW = Wyniki.najW9; najN = Wyniki.najN9; wCzas = Wyniki.w9Czas; nCzas = Wyniki.n9Czas; break;
                case 10: najW = Wyniki.najW10; najN = Wyniki.najN10; wCzas = Wyniki.w10Czas; nCzas = Wyniki.n10Czas; break;
            }
            // A new high is recorded only when the reading is strictly greater, so an equal
            // reading keeps the earlier time. For example, a stored 12 °C at 13:05 followed by a
            // 14 °C reading gives 14 °C at the current time.
            if (string.IsNullOrEmpty(wCzas) || wCzas == "nd" || temperatura > najW)
            {
                najW = temperatura;
                wCzas = DateTime.Now.ToString("HH:mm");
            }
            if (string.IsNullOrEmpty(nCzas) || nCzas == "nd" || temperatura < najN)
            {
                najN = temperatura;
                nCzas = DateTime.Now.ToString("HH:mm");
            }
            // The updated values are written back to the same slot they were read from.
            switch (Miasta.wybor)
            {
                case 1: Wyniki.najW1 = najW; Wyniki.najN1 = najN; Wyniki.w1Czas = wCzas; Wyniki.n1Czas = nCzas; break;
                case 2: Wyniki.najW2 = najW; Wyniki.najN2 = najN; Wyniki.w2Czas = wCzas; Wyniki.n2Czas = nCzas; break;
                case 3: Wyniki.najW3 = najW; Wyniki.najN3 = najN; Wyniki.w3Czas = wCzas; Wyniki.n3Czas = nCzas; break;
                case 4: Wyniki.najW4 = najW; Wyniki.najN4 = najN; Wyniki.w4Czas = wCzas; Wyniki.n4Czas = nCzas; break;
                case 5: Wyniki.najW5 = najW; Wyniki.najN5 = najN; Wyniki.w5Czas = wCzas; Wyniki.n5Czas = nCzas; break;
                case 6: Wyniki.najW6 = najW; Wyniki.najN6 = najN; Wyniki.w6Czas = wCzas; Wyniki.n6Czas = nCzas; break;
                case 7: Wyniki.najW7 = najW; Wyniki.najN7 = najN; Wyniki.w7Czas = wCzas; Wyniki.n7Czas = nCzas; break;
                case 8: Wyniki.najW8 = najW; Wyniki.najN8 = najN; Wyniki.w8Czas = wCzas; Wyniki.n8Czas = nCzas; break;
                case 9: Wyniki.najW9 = najW; Wyniki.najN9 = najN; Wyniki.w9Czas = wCzas; Wyniki.n9Czas = nCzas; break;
                case 10: Wyniki.najW10 = najW; Wyniki.najN10 = najN; Wyniki.w10Czas = wCzas; Wyniki.n10Czas = nCzas; break;
            }
            labNajW.Text = "Maks.: " + najW.ToString("+0;-0;0") + "°C";
            labNajN.Text = "Min.: " + najN.ToString("+0;-0;0") + "°C";
            // The times appear only as tooltips on the two record labels.
            toolCzasNW.SetToolTip(labNajW, "Najwyższa dziś o " + wCzas);
            toolCzasNW.SetToolTip(labNajN, "Najniższa dziś o " + nCzas);

            // The condition's sound, on the first fetch after a city switch only.
            if (Dane.vol && pierwsze)
            {
                System.IO.Stream dzwiek = null;
                // Symbols without an entry here play no sound. partlycloudyandlightrain and
                // partlycloudyandshowers share the same sound.
                switch (symbol)
                {
                    case "clear": dzwiek = MWEATHERVISTA.Properties.Resources.bezchmurnie; break;
                    case "mostlyclear": dzwiek = MWEATHERVISTA.Properties.Resources.w_bezchmurnie; break;
                    case "mostlycloudy": dzwiek = MWEATHERVISTA.Properties.Resources.w_pochmurnie; break;
                    case "overcast": dzwiek = MWEATHERVISTA.Properties.Resources.pochmurno; break;
                    case "overcastandlightrain": dzwiek = MWEATHERVISTA.Properties.Resources.pochmurno_s_deszcz; break;
                    case "overcastandrain": dzwiek = MWEATHERVISTA.Properties.Resources.pochmurno_deszcz; break;
                    case "overcastandshowers": dzwiek = MWEATHERVISTA.Properties.Resources.pochmurno_p_deszcz; break;
                    case "overcastandlightsnow": dzwiek = MWEATHERVISTA.Properties.Resources.pochmurno_s_snieg; break;
                    case "overcastandsnow": dzwiek = MWEATHERVISTA.Properties.Resources.pochmurno_snieg; break;
                    case "overcastandsnowshowers": dzwiek = MWEATHERVISTA.Properties.Resources.pochmurno_p_snieg; break;
                    case "overcastandlightwetsnow": dzwiek = MWEATHERVISTA.Properties.Resources.pochmurno_s_deszcz_snieg; break;
                    case "overcastandwetsnow": dzwiek = MWEATHERVISTA.Properties.Resources.pochmurno_deszcz_snieg; break;
                    case "overcastthunderstormswithrain": dzwiek = MWEATHERVISTA.Properties.Resources.pochmurno_burza_deszcz; break;
                    case "partlycloudyandlightrain": dzwiek = MWEATHERVISTA.Properties.Resources.c_pochmurne_p_deszcz; break;
                    case "partlycloudyandshowers": dzwiek = MWEATHERVISTA.Properties.Resources.c_pochmurne_p_deszcz; break;
                    case "partlycloudythunderstormswithrain": dzwiek = MWEATHERVISTA.Properties.Resources.c_pochmurno_burza_deszcz; break;
                    case "partlycloudywetsnow": dzwiek = MWEATHERVISTA.Properties.Resources.c_pochmurno_deszcz_snieg; break;
                    case "partlycloudysnowshowers": dzwiek = MWEATHERVISTA.Properties.Resources.c_pochmurno_s_snieg; break;
                    case "zamiec": dzwiek = MWEATHERVISTA.Properties.Resources.zamiec1; break;
                    case "mgla": dzwiek = MWEATHERVISTA.Properties.Resources.mgla1; break;
                }
                if (dzwiek != null)
                {
                    SoundPlayer soundPlayer = new SoundPlayer();
                    soundPlayer.Stream = dzwiek;
                    // Play returns at once and the sound plays while the rest of the handler
                    // continues.
                    soundPlayer.Play();
                }
            }

            // The three precipitation and snow routines run after the main readings are on screen
            // and before the controls are shown.
            WyczyscOpady(sender, e);
            SprawdzOpady(sender, e);
            SprawdzSnieg(sender, e);

            // Shows what Form1_Load hid; label10 and button2 are left to UstawieniaSet.
            labelLadowanie.Visible = false;
            menuStrip1.Visible = true;
            pictureVol.Visible = true;
            labelMiasto.Visible = true;
            label1.Visible = true;
            label3.Visible = true;
            label4.Visible = true;
            label6.Visible = true;
            label7.Visible = true;
            label9.Visible = true;
            labelWidocznosc.Visible = true;
            labData.Visible = true;
            FazaObrazek.Visible = true;
            pictureCisnienie.Visible = true;
            pictureWschod.Visible = true;
            pictureZachod.Visible = true;
            pictureDlugosc.Visible = true;
            labelDlugoscDnia.Visible = true;
            labNajW.Visible = true;
            labNajN.Visible = true;
            pictureNajW.Visible = true;
            pictureNajN.Visible = true;
            labSr.Visible = true;
            pictureSr.Visible = true;
            labT1.Visible = true;
            labT2.Visible = true;
            labT3.Visible = true;
            picRano.Visible = true;
            picPoludnie.Visible = true;
            picWieczor.Visible = true;
            labelDzisiaj.Visible = true;
            labelJutro.Visible = true;
            labelPojutrze.Visible = true;
            pictureDzisiaj.Visible = true;
            pictureJutro.Visible = true;
            picturePojutrze.Visible = true;
            // UstawieniaSet runs after the controls are made visible, so it decides last about
            // label10 and button2.
            UstawieniaSet();

            // Setting start to 1 after pierwsze was read means later timer fetches for the same
            // city skip the sound and the update check.
            Dane.start = 1;
            this.PobierzObserwacje(sender, e);
            // The update check runs only on the first fetch after a city switch and only when the
            // setting is "Tak"; true is passed to SprawdzAktualizacje.
            if (pierwsze && Form1.Ustawienia.Aktualizacja == "Tak")
            {
                this.SprawdzAktualizacje(true);
            }
        }

        /// <summary>
        /// Today's moon phase in Wyniki.faza, 1 to 8 from new moon through waxing crescent, first
        /// quarter, waxing gibbous, full moon, waning gibbous and last quarter to waning crescent:
        /// the age of the moon in mean synodic months since the new moon of 6 January 2000.
        /// </summary>
        private void FazaKsiezyca(object sender, EventArgs e)
        {
            double miesiac = 29.530588853;
            // The remainder is the moon's age in days within the current synodic month, between 0
            // and about 29.53.
            double wiek = (DateTime.UtcNow - new DateTime(2000, 1, 6, 18, 14, 0, DateTimeKind.Utc)).TotalDays % miesiac;
            // Multiplying the age's share of the month by 8 and rounding gives the phase. An age
            // of 14.8 days gives 4.01, rounded to 4, so the phase is 5 (full moon). An age of 29
            // days gives 7.86, rounded to 8, and % 8 wraps it to 0, so the phase is 1 (new moon).
            Wyniki.faza = (int)Math.Round(wiek / miesiac * 8) % 8 + 1;
        }
    }
}
