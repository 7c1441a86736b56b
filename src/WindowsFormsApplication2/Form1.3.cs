using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net;
using System.Media;


namespace WindowsFormsApplication2
{
    public partial class Form1 : Form
    {
        private void MainWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            System.Net.WebClient wc = new System.Net.WebClient();
            // Towns without their own forecast page are mapped to a nearby station. Foreign towns
            // use full foreca.com paths, and the rest are appended to Dane.adres.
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
                // The default uses the town name as the page name, so the name must match the
                // portal's page name exactly.
                Dane.zrodlo = wc.DownloadString(Dane.adres + Miasta.miasto);
            }



            // The page text is already stored in Dane.zrodlo, so the client is released before the
            // slower calculation below.
            wc.Dispose();

            System.Net.WebClient wc2 = new System.Net.WebClient();

            double Jd, latcos;
            float latitude, longitude, zkw, month, day;
            double zenith;
            double sunrise, sunset;

            string wschod1, wschod2, tom, ddd;

            // Sunrise and sunset are always computed for these fixed coordinates, whatever town is
            // selected, so every town gets the same times.
            latitude = 52.2500f;
            longitude = 21.0000f;
            zenith = -0.833;

            zkw = DateTime.Now.Year;
            month = DateTime.Now.Month;
            day = DateTime.Now.Day;


            // Day count from the year, month and day using integer-truncated terms; the (month +
            // 9) / 12 part adds one year for March onward so the leap day falls at the end of the
            // counted year.
            Jd = 367 * zkw - ((int)((7 * (zkw + (((int)(month + 9)) / 12))) / 4)) + (int)((275 * month) / 9) + day - 730531.5;
            // Converts the day count to Julian centuries; latcos is reused below for a different
            // value.
            latcos = Jd / 36525;
            // Mean longitude and mean anomaly of the Sun in radians, both wrapped into one turn
            // (2π).
            double L = (4.8949504201433 + 628.331969753199 * latcos) % 6.28318530718;
            double g = (6.2400408 + 628.3019501 * latcos) % 6.28318530718;
            double ekliptyka = 0.409093 - 0.0002269 * latcos;
            // Equation of centre: the correction from mean to true solar longitude.
            double C = 0.033423 * Math.Sin(g) + 0.00034907 * Math.Sin(2 * g);
            // Combined time correction from orbital eccentricity and axial tilt, in radians, added
            // to the hour angle below.
            double O = 0.0430398 * Math.Sin(2 * (L + C)) - 0.00092502 * Math.Sin(4 * (L + C)) - C;
            // Solar declination from the obliquity and the true longitude.
            double rekta = Math.Asin(Math.Sin(ekliptyka) * Math.Sin(L + C));
            // Cosine of the hour angle at which the Sun's centre sits 0.833 degrees below the
            // horizon, allowing for refraction and the disc radius. Outside -1..1 (no sunrise or
            // no sunset) Math.Acos returns NaN.
            latcos = (Math.Sin(0.017453293 * zenith) - Math.Sin(0.017453293 * latitude) * Math.Sin(rekta)) / (Math.Cos(0.017453293 * latitude) * Math.Cos(rekta));
            // Converts radians to degrees, then divides by 15 degrees per hour to get UTC hours;
            // sunrise subtracts the hour angle and sunset adds it.
            sunrise = (Math.PI - (O + 0.017453293 * longitude + 1 * Math.Acos(latcos))) * 57.29577951 / 15;
            sunset = (Math.PI - (O + 0.017453293 * longitude - 1 * Math.Acos(latcos))) * 57.29577951 / 15;

            string zachod1, zachod2;

            // March through October are treated as summer time (UTC+2), all other months as UTC+1;
            // the switch is by whole month, not by the actual changeover day.
            if (month >= 3 && month <= 10)
            {   
                // Takes the fractional hour as minutes, so 4.5 hours gives "30". A fraction of
                // 0.995 or more rounds to "60" and is handled below.
                wschod1 = Convert.ToString(Math.Round((sunrise - (int)sunrise) * 60, 0));
                zachod1 = Convert.ToString(Math.Round((sunset - (int)sunset) * 60, 0));

                // Pads single-digit minutes so 4.05 hours shows as "03", not "3".
                if (wschod1.Length == 1)
                {
                    wschod1 = "0" + wschod1;
                }
                // A rounded "60" rolls over into the next hour. For example, 3.995 UTC becomes
                // "00" with hour 3 + 3 = 6 in summer instead of 5:60.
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

                // Winter offset of one hour; a "60" rollover adds one more, as in the summer
                // branch.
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

            // Copies the formatted times for the results view; Dane keeps its own copy.
            Wyniki.wschod = Dane.sunrise;
            Wyniki.zachod = Dane.sunset;

            // Month and day are zero-padded to two digits, so month 3 and day 5 give "03" and
            // "05".
            tom = Convert.ToString(DateTime.Now.Month);
            if (tom.Length < 2)
            {
                 tom = "0" + tom ;
            }
            ddd = Convert.ToString(DateTime.Now.Day);
            if (ddd.Length < 2)
            {
                ddd = "0" + ddd;
            }

            string conkt;

             // conkt is yyyyMMdd, used as the details query value for today's detailed forecast.
             conkt = Convert.ToString(DateTime.Now.Year) + tom + ddd ;

            wc2.Dispose();

            System.Net.WebClient wc3 = new System.Net.WebClient();
            // This chain must stay in step with the first one: each town substitutes the same
            // station, so the detail page matches the main page. Towns in the first chain with no
            // entry here fall through to the default and use their own name.
            if (Miasta.miasto == "Szczecin")
            {
                Dane.zrodlo2 = wc3.DownloadString(Dane.adres + Miasta.miasto + " Pogodno?details=" + conkt);
            }
            else if (Miasta.miasto == "Będzin")
            {
                Dane.zrodlo2 = wc3.DownloadString(Dane.adres + "Dąbrowa Górnicza?details=" + conkt);
            }
            else if (Miasta.miasto == "Rybnik")
            {
                Dane.zrodlo2 = wc3.DownloadString(Dane.adres + "Radlin?details=" + conkt);
            }
            else if (Miasta.miasto == "Brzozów")
            {
                Dane.zrodlo2 = wc3.DownloadString(Dane.adres + "Sanok?details=" + conkt);
            }
            else if (Miasta.miasto == "Goczałkowice-Zdrój")
            {
                Dane.zrodlo2 = wc3.DownloadString(Dane.adres + "Pszczyna?details=" + conkt);
            }
            else if (Miasta.miasto == "Żywiec")
            {
                Dane.zrodlo2 = wc3.DownloadString(Dane.adres + "Bielsko-Biała?details=" + conkt);
            }
            else if (Miasta.miasto == "Zegrze Południowe")
            {
                Dane.zrodlo2 = wc3.DownloadString(Dane.adres + "Legionowo?details=" + conkt);
            }
            else if (Miasta.miasto == "Nysa")
            {
                Dane.zrodlo2 = wc3.DownloadString(Dane.adres + Miasta.miasto + " Zamłmie?details=" + conkt);
            }
            else if (Miasta.miasto == "Mikołów")
            {
                Dane.zrodlo2 = wc3.DownloadString(Dane.adres + "Katowice?details=" + conkt);
            }
            else if (Miasta.miasto == "Małogoszcz")
            {
                Dane.zrodlo2 = wc3.DownloadString(Dane.adres + "Włoszczowa?details=" + conkt);
            }
            else if (Miasta.miasto == "Starachowice")
            {
                Dane.zrodlo2 = wc3.DownloadString(Dane.adres + "Skarżysko-Kamienna?details=" + conkt);
            }
            else if (Miasta.miasto == "Łeba")
            {
                Dane.zrodlo2 = wc3.DownloadString(Dane.adres + "Lębork?details=" + conkt);
            }
            else if (Miasta.miasto == "Zwoleń")
            {
                Dane.zrodlo2 = wc3.DownloadString(Dane.adres + "Radom?details=" + conkt);
            }
            else if (Miasta.miasto == "Pionki")
            {
                Dane.zrodlo2 = wc3.DownloadString(Dane.adres + "Radom?details=" + conkt);
            }
            else if (Miasta.miasto == "Chojnów")
            {
                Dane.zrodlo2 = wc3.DownloadString(Dane.adres + "Polkowice?details=" + conkt);
            }
            else if (Miasta.miasto == "Chocianów")
            {
                Dane.zrodlo2 = wc3.DownloadString(Dane.adres + "Polkowice?details=" + conkt);
            }
            else if (Miasta.miasto == "Szczyrk")
            {
                Dane.zrodlo2 = wc3.DownloadString(Dane.adres + "Bielsko-Biała?details=" + conkt);
            }
            else if (Miasta.miasto == "Pyzdry")
            {
                Dane.zrodlo2 = wc3.DownloadString(Dane.adres + "Słupca?details=" + conkt);
            }
            else if (Miasta.miasto == "Przedbórz")
            {
                Dane.zrodlo2 = wc3.DownloadString(Dane.adres + "Radomsko?details=" + conkt);
            }
            else if (Miasta.miasto == "Payerbach")
            {
                Dane.zrodlo2 = wc3.DownloadString("http://foreca.com/Austria/Neunkirchen?details=" + conkt);
            }
            else if (Miasta.miasto == "Hanower")
            {
                Dane.zrodlo2 = wc3.DownloadString("http://foreca.com/Germany/Hannover?details=" + conkt);
            }
            else if (Miasta.miasto == "Bielefeld")
            {
                Dane.zrodlo2 = wc3.DownloadString("http://foreca.com/Germany/Bielefeld?details=" + conkt);
            }
            else if (Miasta.miasto == "Münster")
            {
                Dane.zrodlo2 = wc3.DownloadString("http://foreca.com/Germany/Munster?details=" + conkt);
            } 
            else if (Miasta.miasto == "Rugby")
            {
                Dane.zrodlo2 = wc3.DownloadString("http://foreca.com/United_Kingdom/Rugby?details=" + conkt);
            }
            else if (Miasta.miasto == "Rzym")
            {
                Dane.zrodlo2 = wc3.DownloadString("http://foreca.com/Italy/Rome?details=" + conkt);
            }
            else if (Miasta.miasto == "Dublin")
            {
                Dane.zrodlo2 = wc3.DownloadString("http://foreca.com/Eire/Dublin?details=" + conkt);
            }
            else if (Miasta.miasto == "Brwinów")
            {
                Dane.zrodlo2 = wc3.DownloadString(Dane.adres + "Grodzisk Mazowiecki?details=" + conkt);
            }
            else if (Miasta.miasto == "Tychy")
            {
                Dane.zrodlo2 = wc3.DownloadString(Dane.adres + "Pszczyna?details=" + conkt);
            }
            else if (Miasta.miasto == "Bantry")
            {
                Dane.zrodlo2 = wc3.DownloadString("http://www.foreca.com/Eire/Beanntrai?details=" + conkt);
            }
            else if (Miasta.miasto == "Cork")
            {
                Dane.zrodlo2 = wc3.DownloadString("http://www.foreca.com/Eire/Cork?details=" + conkt);
            }
            else if (Miasta.miasto == "Skibbereen")
            {
                Dane.zrodlo2 = wc3.DownloadString("http://www.foreca.com/Eire/An_Sciobairin?details=" + conkt);
            }
            else if (Miasta.miasto == "Castelnuovo Berardenga")
            {
                Dane.zrodlo2 = wc3.DownloadString("http://www.foreca.com/Italy/Castelnuovo_Berardenga?details=" + conkt);
            }
            else if (Miasta.miasto == "Karvina")
            {
                Dane.zrodlo2 = wc3.DownloadString("http://foreca.com/Czech_Republic/Karvina?details=" + conkt);
            }
            else if (Miasta.miasto == "Ostrava")
            {
                Dane.zrodlo2 = wc3.DownloadString("http://foreca.com/Czech_Republic/Ostrava?details=" + conkt);
            }
            else if (Miasta.miasto == "Havirov")
            {
                Dane.zrodlo2 = wc3.DownloadString("http://foreca.com/Czech_Republic/Havirov?details=" + conkt);
            }
            else if (Miasta.miasto == "Cesky Tesin")
            {
                Dane.zrodlo2 = wc3.DownloadString("http://foreca.com/Czech_Republic/Cesky_Tesin?details=" + conkt);
            }
            else if (Miasta.miasto == "Szklarska Poręba")
            {
                Dane.zrodlo2 = wc3.DownloadString("http://foreca.com/Czech_Republic/Harrachov?details=" + conkt);
            }
            else
            {
                Dane.zrodlo2 = wc3.DownloadString(Dane.adres + Miasta.miasto + "?details=" + conkt);
            }
            wc3.Dispose();

            

            // "n" marks that no precipitation page was fetched; it stays "n" when there is no
            // connection, the town is not found, or a download fails.
            Dane.zrodlo3 = "n";
            string interiaID = " ";
            string strona = " ";
            int miastoi = 0;
            // The precipitation portal is only contacted when ConnectionExists() reports a
            // connection. Otherwise Dane.opady keeps whatever value it already had.
            if (ConnectionExists())
            {
            try
            {
                System.Net.WebClient ww = new System.Net.WebClient();
                strona = ww.DownloadString("http://pogoda.interia.pl/katalog_pl");
                ww.Dispose();
                System.Net.WebClient w2 = new System.Net.WebClient();
                // The town name is searched for only from character 24800 onward. A catalogue
                // shorter than that throws, and the catch below then clears Dane.opady.
                miastoi = strona.IndexOf(Miasta.miasto, 24800, strona.Length - 24800);
                // IndexOf returns -1 when the name is not found, so precipitation is switched off.
                // A match at position 0 is treated the same way.
                if (miastoi > 0)
                {
                    // The id is taken as the 5 characters starting 7 before the town name, so it
                    // depends on the catalogue's fixed layout. A match within the first 7
                    // characters throws and is caught.
                    interiaID = strona.Substring(miastoi - 7, 5);
                    Dane.zrodlo3 = w2.DownloadString("http://pogoda.interia.pl/miasta?id=" + interiaID);
                    w2.Dispose();
                }
                else
                {
                    // Dane.opady = false tells the rest of the app that no precipitation data is
                    // available for this town.
                    Dane.opady = false;
                }

            }
            catch
            {
                // Any failure while fetching precipitation data only turns that feature off; the
                // forecast already downloaded is kept.
                Dane.opady = false;
            }
            }
            // The update notice is optional: a failure leaves Aktualizacja.Zrodlo unchanged and is
            // ignored.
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
            // Dane.adresydarowizn is set to empty first, so it stays empty if the download fails.
            try
            {
                System.Net.WebClient a3 = new System.Net.WebClient();
                
                // The file name is joined from string and number parts at run time into one digit
                // sequence.
                Dane.adresydarowizn = a3.DownloadString("http://www.weatherapp.example/data/" + ("12" + 345 + "67890") + ".txt");
                a3.Dispose();
            }
            catch
            { }
            

            // The worker disposes itself at the end of its own DoWork; it is not reused for
            // another run.
            MainWorker.Dispose();

        }

        private void MainWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        private void FazaKsiezyca(object sender, EventArgs e)
        {
        }
    }
}
