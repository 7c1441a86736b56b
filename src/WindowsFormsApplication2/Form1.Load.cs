/*
 * Runs when the main form loads. It reads settings, saved cities, the per-slot CzasW/CzasN and
 * NajW/NajN values and the sound choice from HKCU\Software\MWeather into the shared static holders
 * Form1.Ustawienia, Form1.Miasta, Form1.Wyniki and Form1.Dane, then decides what to show. If a
 * main city (Miasto) is stored, it sets the tray icons, plays the greeting sound, and either calls
 * button2_Click or shows an offline layout, then sets the small moon image and calls PobierzNews
 * when a connection exists. Otherwise it shows a welcome screen, writes a full set of default
 * values into the registry and calls UstawieniaSet. The settings block is read twice, and the
 * values from the second read are the ones the later steps and called methods see.
 */
using System;
using System.Drawing;
using System.IO;
using System.Media;
using System.Windows.Forms;
using Microsoft.Win32;
using MWEATHERVISTA;
using MWEATHERVISTA.Properties;
using Timer = System.Windows.Forms.Timer;

namespace WindowsFormsApplication2
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Load handler for the form. All registry reads into the static holders happen before the
		/// called methods (Form1_Resize, FazaKsiezyca, DodatkoweSet, button2_Click, UstawieniaSet)
		/// run, so those methods see the restored values. sender and e are passed on to them
		/// unchanged.
		/// </summary>
		private void Form1_Load(object sender, EventArgs e)
		{
			// The menu is hidden and the loading text is shown while settings are read; nothing in
			// this handler makes the menu visible again.
			this.menuStrip1.Visible = false;
			this.labelLadowanie.Visible = true;
			this.labelLadowanie.Text = "Trwa wczytywanie ustawień...";
			this.BackgroundImage = Resources.start;
			// OpenSubKey without a writable flag opens read-only and returns null when the key
			// does not exist, as on a first run, so each read block is guarded by a null check.
			RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\MWeather");
			if (registryKey != null)
			{
				Form1.Ustawienia.Aktualizacja = (string)registryKey.GetValue("Aktualizacja");
				// The unboxing cast needs Czas to be stored as a DWORD. The first-run branch below
				// writes it from an int, which the registry stores as a DWORD, so a key created
				// there passes this cast.
				Form1.Ustawienia.CzasAkt = (int)registryKey.GetValue("Czas");
				Form1.Ustawienia.Start = (string)registryKey.GetValue("Start");
				Form1.Ustawienia.tempod = (string)registryKey.GetValue("Odczuwalna");
				Form1.Ustawienia.ikony = (string)registryKey.GetValue("Ikony");
				// Ikony accepts exactly eight codes. Anything else, including a missing value
				// (null), falls back to "w", which later hides both tray icons.
				if (Form1.Ustawienia.ikony != "w" && Form1.Ustawienia.ikony != "wn" && Form1.Ustawienia.ikony != "t" && Form1.Ustawienia.ikony != "tn" && Form1.Ustawienia.ikony != "wt" && Form1.Ustawienia.ikony != "wnt" && Form1.Ustawienia.ikony != "wtn" && Form1.Ustawienia.ikony != "wtnn")
				{
					Form1.Ustawienia.ikony = "w";
				}
				// Kolory, Dymek and Minimalizuj are normalised the same way: an unknown or missing
				// value becomes "b", "t" or "Nie" respectively.
				Form1.Ustawienia.KolorT = (string)registryKey.GetValue("Kolory");
				if (Form1.Ustawienia.KolorT != "b" && Form1.Ustawienia.KolorT != "c")
				{
					Form1.Ustawienia.KolorT = "b";
				}
				Form1.Ustawienia.dymek = (string)registryKey.GetValue("Dymek");
				if (Form1.Ustawienia.dymek != "t" && Form1.Ustawienia.dymek != "n")
				{
					Form1.Ustawienia.dymek = "t";
				}
				Form1.Ustawienia.minimalizuj = (string)registryKey.GetValue("Minimalizuj");
				if (Form1.Ustawienia.minimalizuj != "Tak" && Form1.Ustawienia.minimalizuj != "Nie")
				{
					Form1.Ustawienia.minimalizuj = "Nie";
				}
				registryKey.Close();
			}
			// Miasto is read here, before the second full read, and is read again into the same
			// field near the end of the handler.
			RegistryKey registryKey2 = Registry.CurrentUser.OpenSubKey("Software\\MWeather");
			if (registryKey2 != null)
			{
				Form1.Miasta.miasto = (string)registryKey2.GetValue("Miasto");
				registryKey2.Close();
			}
			// The Start value from the first read decides whether the window starts hidden. "Tray"
			// hides it only while the system has been up for less than 400,000 ms, about 6.7
			// minutes: 300,000 ms of uptime minimizes, 600,000 ms does not. "Zawsze" hides it on
			// every launch.
			if (Form1.Ustawienia.Start == "Tray")
			{
				// Environment.TickCount turns negative after about 24.9 days of uptime; read as
				// unsigned it keeps counting up to about 49.7 days.
				if ((uint)Environment.TickCount < 400000u)
				{
					// Form1_Resize is called directly with the minimized state already set, so it
					// runs during load rather than waiting for a resize event.
					this.ShowInTaskbar = false;
					this.WindowState = FormWindowState.Minimized;
					this.Form1_Resize(sender, e);
				}
			}
			else
			{
				if (Form1.Ustawienia.Start == "Zawsze")
				{
					this.ShowInTaskbar = false;
					this.WindowState = FormWindowState.Minimized;
					this.Form1_Resize(sender, e);
				}
			}
			// Clears the weather images and hides the data controls, so nothing stale shows until
			// button2_Click or the offline layout fills them in.
			this.warunki.Image = null;
			this.pictureWiatr.Image = null;
			this.FazaObrazek.Image = null;
			this.labelOffline.Visible = false;
			this.pictureVol.Visible = false;
			this.label1.Visible = false;
			this.label3.Visible = false;
			this.label4.Visible = false;
			this.labelWidocznosc.Visible = false;
			if (!this.label1.Visible)
			{
				this.labelLadowanie.Visible = true;
			}
			// Replaces the loading text with the welcome message.
			this.labelLadowanie.Text = "Witaj w programie TORRORA Weather 2 !";
			this.label6.Visible = false;
			this.label7.Visible = false;
			this.label9.Visible = false;
			this.label10.Visible = false;
			this.labelMiasto.Visible = false;
			this.labData.Visible = false;
			this.button2.Visible = false;
			this.button3.Visible = false;
			this.pictureDlugosc.Visible = false;
			this.pictureWschod.Visible = false;
			this.pictureZachod.Visible = false;
			this.pictureCisnienie.Visible = false;
			// Second full read of the same key. Its results overwrite those from the first read,
			// and it also restores the time stamps, the extra cities and the NajW/NajN values.
			RegistryKey registryKey3 = Registry.CurrentUser.OpenSubKey("Software\\MWeather");
			if (registryKey3 != null)
			{
				Form1.Ustawienia.Aktualizacja = (string)registryKey3.GetValue("Aktualizacja");
				Form1.Ustawienia.minimalizuj = (string)registryKey3.GetValue("Minimalizuj");
				if (Form1.Ustawienia.minimalizuj != "Tak" && Form1.Ustawienia.minimalizuj != "Nie")
				{
					Form1.Ustawienia.minimalizuj = "Nie";
				}
				Form1.Ustawienia.CzasAkt = (int)registryKey3.GetValue("Czas");
				Form1.Ustawienia.Start = (string)registryKey3.GetValue("Start");
				Form1.Ustawienia.tempod = (string)registryKey3.GetValue("Odczuwalna");
				Form1.Ustawienia.ikony = (string)registryKey3.GetValue("Ikony");
				if (Form1.Ustawienia.ikony != "w" && Form1.Ustawienia.ikony != "wn" && Form1.Ustawienia.ikony != "t" && Form1.Ustawienia.ikony != "tn" && Form1.Ustawienia.ikony != "wt" && Form1.Ustawienia.ikony != "wnt" && Form1.Ustawienia.ikony != "wtn" && Form1.Ustawienia.ikony != "wtnn")
				{
					Form1.Ustawienia.ikony = "w";
				}
				Form1.Ustawienia.KolorT = (string)registryKey3.GetValue("Kolory");
				if (Form1.Ustawienia.KolorT != "b" && Form1.Ustawienia.KolorT != "c")
				{
					Form1.Ustawienia.KolorT = "b";
				}
				Form1.Ustawienia.dymek = (string)registryKey3.GetValue("Dymek");
				if (Form1.Ustawienia.dymek != "t" && Form1.Ustawienia.dymek != "n")
				{
					Form1.Ustawienia.dymek = "t";
				}
				// CzasProgramu is read outside the try blocks, so it must be a string value or
				// absent for the cast to succeed.
				Form1.Wyniki.czasprogramu = (string)registryKey3.GetValue("CzasProgramu");
				// The twenty time stamps are read in W/N pairs for slots 1 to 10. A non-string
				// value makes the cast throw, and the empty catch stops the reads there, leaving
				// the later fields with whatever they held before.
				try
				{
					Form1.Wyniki.w1Czas = (string)registryKey3.GetValue("CzasW1");
					Form1.Wyniki.n1Czas = (string)registryKey3.GetValue("CzasN1");
					Form1.Wyniki.w2Czas = (string)registryKey3.GetValue("CzasW2");
					Form1.Wyniki.n2Czas = (string)registryKey3.GetValue("CzasN2");
					Form1.Wyniki.w3Czas = (string)registryKey3.GetValue("CzasW3");
					Form1.Wyniki.n3Czas = (string)registryKey3.GetValue("CzasN3");
					Form1.Wyniki.w4Czas = (string)registryKey3.GetValue("CzasW4");
					Form1.Wyniki.n4Czas = (string)registryKey3.GetValue("CzasN4");
					Form1.Wyniki.w5Czas = (string)registryKey3.GetValue("CzasW5");
					Form1.Wyniki.n5Czas = (string)registryKey3.GetValue("CzasN5");
					Form1.Wyniki.w6Czas = (string)registryKey3.GetValue("CzasW6");
					Form1.Wyniki.n6Czas = (string)registryKey3.GetValue("CzasN6");
					Form1.Wyniki.w7Czas = (string)registryKey3.GetValue("CzasW7");
					Form1.Wyniki.n7Czas = (string)registryKey3.GetValue("CzasN7");
					Form1.Wyniki.w8Czas = (string)registryKey3.GetValue("CzasW8");
					Form1.Wyniki.n8Czas = (string)registryKey3.GetValue("CzasN8");
					Form1.Wyniki.w9Czas = (string)registryKey3.GetValue("CzasW9");
					Form1.Wyniki.n9Czas = (string)registryKey3.GetValue("CzasN9");
					Form1.Wyniki.w10Czas = (string)registryKey3.GetValue("CzasW10");
					Form1.Wyniki.n10Czas = (string)registryKey3.GetValue("CzasN10");
				}
				catch
				{
				}
				// Wybor must be a DWORD. If it is missing, unboxing null throws and the catch
				// selects slot 1.
				try
				{
					Form1.Miasta.wybor = (int)registryKey3.GetValue("Wybor");
				}
				catch
				{
					Form1.Miasta.wybor = 1;
				}
				// If any one of Miasto2 to Miasto10 is not a string, all nine fields are reset to
				// null, not just the failing one.
				try
				{
					Form1.Miasta.miasto2 = (string)registryKey3.GetValue("Miasto2");
					Form1.Miasta.miasto3 = (string)registryKey3.GetValue("Miasto3");
					Form1.Miasta.miasto4 = (string)registryKey3.GetValue("Miasto4");
					Form1.Miasta.miasto5 = (string)registryKey3.GetValue("Miasto5");
					Form1.Miasta.miasto6 = (string)registryKey3.GetValue("Miasto6");
					Form1.Miasta.miasto7 = (string)registryKey3.GetValue("Miasto7");
					Form1.Miasta.miasto8 = (string)registryKey3.GetValue("Miasto8");
					Form1.Miasta.miasto9 = (string)registryKey3.GetValue("Miasto9");
					Form1.Miasta.miasto10 = (string)registryKey3.GetValue("Miasto10");
				}
				catch
				{
					Form1.Miasta.miasto2 = null;
					Form1.Miasta.miasto3 = null;
					Form1.Miasta.miasto4 = null;
					Form1.Miasta.miasto5 = null;
					Form1.Miasta.miasto6 = null;
					Form1.Miasta.miasto7 = null;
					Form1.Miasta.miasto8 = null;
					Form1.Miasta.miasto9 = null;
					Form1.Miasta.miasto10 = null;
				}
				// A missing time stamp becomes "nd" for both W and N of that slot, and the test
				// looks only at the W value. An empty string, as written on a first run, is not
				// null and stays as it is.
				if (Form1.Wyniki.w1Czas == null)
				{
					Form1.Wyniki.w1Czas = "nd";
					Form1.Wyniki.n1Czas = "nd";
				}
				if (Form1.Wyniki.w2Czas == null)
				{
					Form1.Wyniki.w2Czas = "nd";
					Form1.Wyniki.n2Czas = "nd";
				}
				if (Form1.Wyniki.w3Czas == null)
				{
					Form1.Wyniki.w3Czas = "nd";
					Form1.Wyniki.n3Czas = "nd";
				}
				if (Form1.Wyniki.w4Czas == null)
				{
					Form1.Wyniki.w4Czas = "nd";
					Form1.Wyniki.n4Czas = "nd";
				}
				if (Form1.Wyniki.w5Czas == null)
				{
					Form1.Wyniki.w5Czas = "nd";
					Form1.Wyniki.n5Czas = "nd";
				}
				if (Form1.Wyniki.w6Czas == null)
				{
					Form1.Wyniki.w6Czas = "nd";
					Form1.Wyniki.n6Czas = "nd";
				}
				if (Form1.Wyniki.w7Czas == null)
				{
					Form1.Wyniki.w7Czas = "nd";
					Form1.Wyniki.n7Czas = "nd";
				}
				if (Form1.Wyniki.w8Czas == null)
				{
					Form1.Wyniki.w8Czas = "nd";
					Form1.Wyniki.n8Czas = "nd";
				}
				if (Form1.Wyniki.w9Czas == null)
				{
					Form1.Wyniki.w9Czas = "nd";
					Form1.Wyniki.n9Czas = "nd";
				}
				if (Form1.Wyniki.w10Czas == null)
				{
					Form1.Wyniki.w10Czas = "nd";
					Form1.Wyniki.n10Czas = "nd";
				}
				// vol starts as "on" and is read last inside the try, so any failure while parsing
				// the Naj values leaves the sound on.
				string vol = "on";
				try
				{
					// Convert.ToInt16 turns a missing (null) value into 0, throws FormatException
					// on non-numeric text and OverflowException outside -32768 to 32767. The
					// first-run default "-100" parses to -100. After an exception, the remaining
					// fields keep their previous values.
					Form1.Wyniki.najW1 = Convert.ToInt16((string)registryKey3.GetValue("NajW1"));
					Form1.Wyniki.najN1 = Convert.ToInt16((string)registryKey3.GetValue("NajN1"));
					Form1.Wyniki.najW2 = Convert.ToInt16((string)registryKey3.GetValue("NajW2"));
					Form1.Wyniki.najN2 = Convert.ToInt16((string)registryKey3.GetValue("NajN2"));
					Form1.Wyniki.najW3 = Convert.ToInt16((string)registryKey3.GetValue("NajW3"));
					Form1.Wyniki.najN3 = Convert.ToInt16((string)registryKey3.GetValue("NajN3"));
					Form1.Wyniki.najW4 = Convert.ToInt16((string)registryKey3.GetValue("NajW4"));
					Form1.Wyniki.najN4 = Convert.ToInt16((string)registryKey3.GetValue("NajN4"));
					Form1.Wyniki.najW5 = Convert.ToInt16((string)registryKey3.GetValue("NajW5"));
					Form1.Wyniki.najN5 = Convert.ToInt16((string)registryKey3.GetValue("NajN5"));
					Form1.Wyniki.najW6 = Convert.ToInt16((string)registryKey3.GetValue("NajW6"));
					Form1.Wyniki.najN6 = Convert.ToInt16((string)registryKey3.GetValue("NajN6"));
					Form1.Wyniki.najW7 = Convert.ToInt16((string)registryKey3.GetValue("NajW7"));
					Form1.Wyniki.najN7 = Convert.ToInt16((string)registryKey3.GetValue("NajN7"));
					Form1.Wyniki.najW8 = Convert.ToInt16((string)registryKey3.GetValue("NajW8"));
					Form1.Wyniki.najN8 = Convert.ToInt16((string)registryKey3.GetValue("NajN8"));
					Form1.Wyniki.najW9 = Convert.ToInt16((string)registryKey3.GetValue("NajW9"));
					Form1.Wyniki.najN9 = Convert.ToInt16((string)registryKey3.GetValue("NajN9"));
					Form1.Wyniki.najW10 = Convert.ToInt16((string)registryKey3.GetValue("NajW10"));
					Form1.Wyniki.najN10 = Convert.ToInt16((string)registryKey3.GetValue("NajN10"));
					vol = (string)registryKey3.GetValue("Vol");
				}
				catch
				{
				}
				registryKey3.Close();
				// Only the exact strings "on" and "off" change the speaker image and Dane.vol. A
				// missing Vol value (null) leaves both unchanged.
				if (vol == "on")
				{
					this.pictureVol.Image = Resources.volon;
					Form1.Dane.vol = true;
				}
				else
				{
					if (vol == "off")
					{
						this.pictureVol.Image = Resources.voloff;
						Form1.Dane.vol = false;
					}
				}
				// Opening with writable true is required for SetValue. Wybor is reset to 1 in the
				// registry on every load in which the key exists, after its stored value has been
				// read into Miasta.wybor above.
				RegistryKey registryKey4 = Registry.CurrentUser;
				registryKey4 = registryKey4.OpenSubKey("Software\\MWeather", true);
				registryKey4.SetValue("Wybor", 1);
				registryKey4.Close();
				// GetValue returns null when pass is absent, and only a non-null result leads to
				// Status being set to "online".
				string pass = "";
				RegistryKey registryKey5 = Registry.CurrentUser.OpenSubKey("Software\\MWeather");
				if (registryKey5 != null)
				{
					pass = (string)registryKey5.GetValue("pass");
					registryKey5.Close();
				}
				if (pass != null)
				{
					RegistryKey registryKey6 = Registry.CurrentUser;
					registryKey6 = registryKey6.OpenSubKey("Software\\MWeather", true);
					registryKey6.SetValue("Status", "online");
					registryKey6.Close();
				}
				registryKey.Close();
			}
			// Miasto is read a third time. The copy into miasto1 happens even when the key is
			// missing, in which case miasto keeps whatever the earlier reads left.
			RegistryKey registryKey7 = Registry.CurrentUser.OpenSubKey("Software\\MWeather");
			if (registryKey7 != null)
			{
				Form1.Miasta.miasto = (string)registryKey7.GetValue("Miasto");
			}
			Form1.Miasta.miasto1 = Form1.Miasta.miasto;
			// A stored main city selects the normal start. A missing key or missing Miasto selects
			// the first-run branch in the else below.
			if (registryKey7 != null && Form1.Miasta.miasto != null)
			{
				registryKey7.Close();
				this.FazaKsiezyca(sender, e);
				// Tray icon choice: "wn" and "wnt" show only notifyIcon1, "tn" and "wtn" show only
				// notifyIcon2, "wtnn" shows both, and "w", "t" and "wt" show neither. Any other
				// value leaves the icons as they were.
				if (Form1.Ustawienia.ikony == "wn")
				{
					this.notifyIcon1.Visible = true;
					this.notifyIcon2.Visible = false;
				}
				else if(Form1.Ustawienia.ikony == "tn")
				{
					this.notifyIcon2.Visible = true;
					this.notifyIcon1.Visible = false;
				}
				else if(Form1.Ustawienia.ikony == "wnt")
				{
					this.notifyIcon1.Visible = true;
					this.notifyIcon2.Visible = false;
				}
				else if(Form1.Ustawienia.ikony == "wtn")
				{
					this.notifyIcon2.Visible = true;
					this.notifyIcon1.Visible = false;
				}
				else if(Form1.Ustawienia.ikony == "wtnn")
				{
					this.notifyIcon2.Visible = true;
					this.notifyIcon1.Visible = true;
				}
				else if(Form1.Ustawienia.ikony == "w")
				{
					this.notifyIcon2.Visible = false;
					this.notifyIcon1.Visible = false;
				}
				else if(Form1.Ustawienia.ikony == "t")
				{
					this.notifyIcon2.Visible = false;
					this.notifyIcon1.Visible = false;
				}
				else if(Form1.Ustawienia.ikony == "wt")
				{
					this.notifyIcon2.Visible = false;
					this.notifyIcon1.Visible = false;
				}
				// DodatkoweSet runs after the icons are set and before the connection check.
				this.DodatkoweSet(sender, e);
				// SoundPlayer.Play plays asynchronously, so loading continues while the greeting
				// sounds.
				if (Form1.Dane.vol)
				{
					SoundPlayer soundPlayer = new SoundPlayer();
					soundPlayer.Stream = Resources.witaj;
					soundPlayer.Play();
				}
				// With a connection, the work is handed to button2_Click. Without one, the offline
				// layout below replaces the data with the error background.
				if (this.ConnectionExists())
				{
					this.button2_Click(sender, e);
				}
				else
				{
					// ConnectionExists is called a second time here, so the offline layout runs
					// only if this check also fails.
					if (!this.ConnectionExists())
					{
						// Clears the texts and hides every forecast and Naj control, leaving
						// button2 visible and the city menu item disabled.
						this.FazaObrazek.Visible = false;
						this.labData.Visible = false;
						this.label1.Text = "";
						this.labelMiasto.Text = "";
						this.label3.Text = "";
						this.label4.Text = "";
						this.label6.Text = "";
						this.label7.Text = "";
						this.pictureDlugosc.Visible = false;
						this.pictureWschod.Visible = false;
						this.pictureZachod.Visible = false;
						this.pictureCisnienie.Visible = false;
						this.button2.Visible = true;
						this.label9.Text = "";
						this.label10.Text = "";
						this.labelOffline.Text = "";
						this.pictureWiatr.Image = null;
						this.warunki.Image = null;
						this.labT1.Visible = false;
						this.labT2.Visible = false;
						this.labT3.Visible = false;
						this.picRano.Visible = false;
						this.picPoludnie.Visible = false;
						this.picWieczor.Visible = false;
						this.pictureJutro.Visible = false;
						this.picturePojutrze.Visible = false;
						this.pictureDzisiaj.Visible = false;
						this.BackgroundImage = Resources.blad;
						this.labSr.Visible = false;
						this.pictureSr.Visible = false;
						this.labNajN.Visible = false;
						this.labNajW.Visible = false;
						this.labelDlugoscDnia.Visible = false;
						this.pictureNajN.Visible = false;
						this.pictureNajW.Visible = false;
						this.labT1.Visible = false;
						this.labT2.Visible = false;
						this.labT3.Visible = false;
						this.picRano.Visible = false;
						this.picPoludnie.Visible = false;
						this.picWieczor.Visible = false;
						this.wybierzMiastoToolStripMenuItem.Enabled = false;
						// licznik is enabled only on this offline path within this handler.
						this.licznik.Enabled = true;
						// The same icon mapping as in the normal path, applied again for the
						// offline layout.
						if (Form1.Ustawienia.ikony == "wn")
						{
							this.notifyIcon1.Visible = true;
							this.notifyIcon2.Visible = false;
						}
						else if (Form1.Ustawienia.ikony == "tn")
						{
							this.notifyIcon2.Visible = true;
							this.notifyIcon1.Visible = false;
						}
						else if (Form1.Ustawienia.ikony == "wnt")
						{
							this.notifyIcon1.Visible = true;
							this.notifyIcon2.Visible = false;
						}
						else if (Form1.Ustawienia.ikony == "wtn")
						{
							this.notifyIcon2.Visible = true;
							this.notifyIcon1.Visible = false;
						}
						else if (Form1.Ustawienia.ikony == "wtnn")
						{
							this.notifyIcon2.Visible = true;
							this.notifyIcon1.Visible = true;
						}
						else if (Form1.Ustawienia.ikony == "w")
						{
							this.notifyIcon2.Visible = false;
							this.notifyIcon1.Visible = false;
						}
						else if (Form1.Ustawienia.ikony == "t")
						{
							this.notifyIcon2.Visible = false;
							this.notifyIcon1.Visible = false;
						}
						else if (Form1.Ustawienia.ikony == "wt")
						{
							this.notifyIcon2.Visible = false;
							this.notifyIcon1.Visible = false;
						}
					}
				}
				// Values of Wyniki.faza from 1 to 8 pick a small moon image, and any other value
				// leaves FazaObrazek as it was, which is empty from the reset above.
				switch (Form1.Wyniki.faza)
				{
				// Wyniki.faza is read after FazaKsiezyca ran at the start of this branch. For
				// example, faza 4 shows ResourceKsiezycMale._4.
				case 1:
					this.FazaObrazek.Image = ResourceKsiezycMale._1;
					break;
				case 2:
					this.FazaObrazek.Image = ResourceKsiezycMale._2;
					break;
				case 3:
					this.FazaObrazek.Image = ResourceKsiezycMale._3;
					break;
				case 4:
					this.FazaObrazek.Image = ResourceKsiezycMale._4;
					break;
				case 5:
					this.FazaObrazek.Image = ResourceKsiezycMale._5;
					break;
				case 6:
					this.FazaObrazek.Image = ResourceKsiezycMale._6;
					break;
				case 7:
					this.FazaObrazek.Image = ResourceKsiezycMale._7;
					break;
				case 8:
					this.FazaObrazek.Image = ResourceKsiezycMale._8;
					break;
				}
				// PobierzNews is called only on the normal-start path, after a fresh connection
				// check.
				if (this.ConnectionExists())
				{
					this.PobierzNews();
				}
			}
			else
			{
				// registryKey7 can be non-null here when the key exists but Miasto is missing, so
				// it is closed before the defaults are written.
				if (registryKey7 != null)
				{
					registryKey7.Close();
				}
				// Welcome layout: everything except the welcome text and button3 is hidden, and
				// both the city and the weather menu items are disabled.
				this.labelLadowanie.Text = "Witaj w programie TORRORA Weather 2 !";
				this.labelLadowanie.Visible = true;
				this.warunki.Image = null;
				this.pictureWiatr.Image = null;
				this.FazaObrazek.Image = null;
				this.labelOffline.Visible = false;
				this.pictureVol.Visible = false;
				this.label1.Visible = false;
				this.label3.Visible = false;
				this.label4.Visible = false;
				this.labelWidocznosc.Visible = false;
				this.labT1.Visible = false;
				this.labT2.Visible = false;
				this.labT3.Visible = false;
				this.label6.Visible = false;
				this.label7.Visible = false;
				this.pictureCisnienie.Visible = false;
				this.labSr.Visible = false;
				this.pictureSr.Visible = false;
				this.labNajN.Visible = false;
				this.labNajW.Visible = false;
				this.labelDlugoscDnia.Visible = false;
				this.pictureNajN.Visible = false;
				this.pictureNajW.Visible = false;
				this.labelDzisiaj.Visible = false;
				this.labelJutro.Visible = false;
				this.labelPojutrze.Visible = false;
				this.pictureDzisiaj.Visible = false;
				this.pictureJutro.Visible = false;
				this.picturePojutrze.Visible = false;
				this.picRano.Visible = false;
				this.picPoludnie.Visible = false;
				this.picWieczor.Visible = false;
				this.wybierzMiastoToolStripMenuItem.Enabled = false;
				this.pogodaToolStripMenuItem.Enabled = false;
				this.label9.Visible = false;
				this.label10.Visible = false;
				this.labelMiasto.Visible = false;
				this.labData.Visible = false;
				this.button2.Visible = false;
				this.button3.Visible = true;
				if (Form1.Dane.vol)
				{
					SoundPlayer soundPlayer2 = new SoundPlayer();
					soundPlayer2.Stream = Resources.witaj;
					soundPlayer2.Play();
				}
				this.BackgroundImage = Resources.start;
				// Opens Software as writable and creates MWeather under it. CreateSubKey opens the
				// key if it already exists, so this also works when only Miasto was missing.
				RegistryKey registryKey8 = Registry.CurrentUser;
				registryKey8 = registryKey8.OpenSubKey("Software", true);
				registryKey8.CreateSubKey("MWeather").Close();
				registryKey8.Close();
				RegistryKey registryKey9 = Registry.CurrentUser;
				registryKey9 = registryKey9.OpenSubKey("Software\\MWeather", true);
				// Each value is written through its own writable open and close. Czas and Wybor
				// are passed as ints and so become DWORD values, which the unboxing casts above
				// expect. The other settings are written from the current in-memory Ustawienia
				// values.
				registryKey9.SetValue("Czas", Form1.Ustawienia.CzasAkt);
				registryKey9.Close();
				RegistryKey registryKey10 = Registry.CurrentUser;
				registryKey10 = registryKey10.OpenSubKey("Software\\MWeather", true);
				registryKey10.SetValue("Wybor", Form1.Miasta.wybor);
				registryKey10.Close();
				RegistryKey registryKey11 = Registry.CurrentUser;
				registryKey11 = registryKey11.OpenSubKey("Software\\MWeather", true);
				registryKey11.SetValue("Minimalizuj", Form1.Ustawienia.minimalizuj);
				registryKey11.Close();
				RegistryKey registryKey12 = Registry.CurrentUser;
				registryKey12 = registryKey12.OpenSubKey("Software\\MWeather", true);
				registryKey12.SetValue("Aktualizacja", Form1.Ustawienia.Aktualizacja);
				registryKey12.Close();
				RegistryKey registryKey13 = Registry.CurrentUser;
				registryKey13 = registryKey13.OpenSubKey("Software\\MWeather", true);
				registryKey13.SetValue("Start", Form1.Ustawienia.Start);
				registryKey13.Close();
				RegistryKey registryKey14 = Registry.CurrentUser;
				registryKey14 = registryKey14.OpenSubKey("Software\\MWeather", true);
				registryKey14.SetValue("Odczuwalna", Form1.Ustawienia.tempod);
				registryKey14.Close();
				RegistryKey registryKey15 = Registry.CurrentUser;
				registryKey15 = registryKey15.OpenSubKey("Software\\MWeather", true);
				registryKey15.SetValue("Ikony", Form1.Ustawienia.ikony);
				registryKey15.Close();
				RegistryKey registryKey16 = Registry.CurrentUser;
				registryKey16 = registryKey16.OpenSubKey("Software\\MWeather", true);
				registryKey16.SetValue("Kolory", Form1.Ustawienia.KolorT);
				registryKey16.Close();
				RegistryKey registryKey17 = Registry.CurrentUser;
				registryKey17 = registryKey17.OpenSubKey("Software\\MWeather", true);
				// Dymek is written as a fixed "t", not from Ustawienia.dymek.
				registryKey17.SetValue("Dymek", "t");
				registryKey17.Close();
				RegistryKey registryKey18 = Registry.CurrentUser;
				registryKey18 = registryKey18.OpenSubKey("Software\\MWeather", true);
				// CzasProgramu gets a fixed string, which the second settings read brings back on
				// the next start.
				registryKey18.SetValue("CzasProgramu", "10.10.1888");
				registryKey18.Close();
				// NajN1 to NajN10 and NajW1 to NajW10 are stored as the string "-100", so the
				// (string) cast in the load path accepts them. Convert.ToInt16 then yields -100
				// for each.
				for (int i = 1; i <= 10; i++)
				{
					RegistryKey registryKey19 = Registry.CurrentUser;
					registryKey19 = registryKey19.OpenSubKey("Software\\MWeather", true);
					registryKey19.SetValue("NajN" + Convert.ToString(i), "-100");
					registryKey19.Close();
				}
				for (int j = 1; j <= 10; j++)
				{
					RegistryKey registryKey20 = Registry.CurrentUser;
					registryKey20 = registryKey20.OpenSubKey("Software\\MWeather", true);
					registryKey20.SetValue("NajW" + Convert.ToString(j), "-100");
					registryKey20.Close();
				}
				// Time stamps are written as empty strings, which are not null and so are not
				// replaced by "nd" on the next load.
				for (int k = 1; k <= 10; k++)
				{
					RegistryKey registryKey21 = Registry.CurrentUser;
					registryKey21 = registryKey21.OpenSubKey("Software\\MWeather", true);
					registryKey21.SetValue("CzasN" + Convert.ToString(k), "");
					registryKey21.Close();
				}
				for (int l = 1; l <= 10; l++)
				{
					RegistryKey registryKey22 = Registry.CurrentUser;
					registryKey22 = registryKey22.OpenSubKey("Software\\MWeather", true);
					registryKey22.SetValue("CzasW" + Convert.ToString(l), "");
					registryKey22.Close();
				}
				// Miasto1 to Miasto10 are set to "n". The main Miasto value is not written here,
				// so the next start takes this branch again unless other code stores Miasto.
				RegistryKey registryKey23 = Registry.CurrentUser;
				registryKey23 = registryKey23.OpenSubKey("Software\\MWeather", true);
				registryKey23.SetValue("Miasto1", "n");
				registryKey23.Close();
				RegistryKey registryKey24 = Registry.CurrentUser;
				registryKey24 = registryKey24.OpenSubKey("Software\\MWeather", true);
				registryKey24.SetValue("Miasto2", "n");
				registryKey24.Close();
				RegistryKey registryKey25 = Registry.CurrentUser;
				registryKey25 = registryKey25.OpenSubKey("Software\\MWeather", true);
				registryKey25.SetValue("Miasto3", "n");
				registryKey25.Close();
				RegistryKey registryKey26 = Registry.CurrentUser;
				registryKey26 = registryKey26.OpenSubKey("Software\\MWeather", true);
				registryKey26.SetValue("Miasto4", "n");
				registryKey26.Close();
				RegistryKey registryKey27 = Registry.CurrentUser;
				registryKey27 = registryKey27.OpenSubKey("Software\\MWeather", true);
				registryKey27.SetValue("Miasto5", "n");
				registryKey27.Close();
				RegistryKey registryKey28 = Registry.CurrentUser;
				registryKey28 = registryKey28.OpenSubKey("Software\\MWeather", true);
				registryKey28.SetValue("Miasto6", "n");
				registryKey28.Close();
				RegistryKey registryKey29 = Registry.CurrentUser;
				registryKey29 = registryKey29.OpenSubKey("Software\\MWeather", true);
				registryKey29.SetValue("Miasto7", "n");
				registryKey29.Close();
				RegistryKey registryKey30 = Registry.CurrentUser;
				registryKey30 = registryKey30.OpenSubKey("Software\\MWeather", true);
				registryKey30.SetValue("Miasto8", "n");
				registryKey30.Close();
				RegistryKey registryKey31 = Registry.CurrentUser;
				registryKey31 = registryKey31.OpenSubKey("Software\\MWeather", true);
				registryKey31.SetValue("Miasto9", "n");
				registryKey31.Close();
				RegistryKey registryKey32 = Registry.CurrentUser;
				registryKey32 = registryKey32.OpenSubKey("Software\\MWeather", true);
				registryKey32.SetValue("Miasto10", "n");
				registryKey32.Close();
				// UstawieniaSet and FazaKsiezyca run only after the defaults exist in the
				// registry.
				this.UstawieniaSet();
				this.FazaKsiezyca(sender, e);
			}
			// Forces a full garbage collection once loading is done, on both branches.
			GC.Collect();
			// timerReklama is enabled only when Dane.testdar is above zero. Zero or a negative
			// value leaves the timer as it was.
			if (Form1.Dane.testdar > 0)
			{
				this.timerReklama.Enabled = true;
			}
		}
		
	}
	
}
