/*
 * Runs the main window of a weather program and keeps it a single instance. The constructor builds
 * the controls and then ends the new process if another process with the same name is already
 * running. ConnectionExists tests whether an outbound TCP connection can be opened. When the form
 * is minimised, Form1_Resize fills one or two tray icons with wind and pressure from the static
 * Dane and Wyniki values and picks which icons to show from the Ustawienia.ikony and
 * Ustawienia.dymek settings. It hides the form only if an icon is showing, and it switches the
 * tray menu item's label between restore and hide.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Net.Sockets;
using System.Windows.Forms;
namespace WindowsFormsApplication2
{
	public partial class Form1 : Form
	{
		private IContainer components;
		private Label labelMiasto;
		private Label label1;
		private Label label3;
		private Label label4;
		private PictureBox warunki;
		public NotifyIcon notifyIcon1;
		private MenuStrip menuStrip1;
		private ToolStripMenuItem oProgramieToolStripMenuItem;
		private Timer licznik;
		private Label label6;
		private ToolStripMenuItem wybierzMiastoToolStripMenuItem;
		private Label label7;
		private Label label9;
		private PictureBox pictureWiatr;
		private Button button3;
		public Button button2;
		private Label label10;
		private PictureBox pictureDzisiaj;
		private PictureBox pictureJutro;
		private PictureBox picturePojutrze;
		private Label labelDzisiaj;
		private Label labelJutro;
		private Label labelPojutrze;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem toolStripMenuItem1;
		private ToolStripMenuItem zmieńMiastoToolStripMenuItem;
		private ToolStripMenuItem zamknijToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator2;
		private PictureBox pictureOffline;
		private Label labelOffline;
		private PictureBox FazaObrazek;
		private ToolStripMenuItem ustawieniaToolStripMenuItem1;
		private ToolStripMenuItem sprawdźAktualizacjeToolStripMenuItem1;
		private ToolStripMenuItem oProgramieToolStripMenuItem1;
		private Timer timer1;
		private ToolStripMenuItem pogodaToolStripMenuItem;
		private ToolTip toolTip1;
		private Label labData;
		private Timer data;
		private ToolStripMenuItem miasto1ToolStripMenuItem;
		private ToolStripMenuItem miasto2ToolStripMenuItem;
		private ToolStripMenuItem miasto3ToolStripMenuItem;
		private Label labelNews;
		private PictureBox pictureNews;
		private ToolStripMenuItem wyślijZgłoszenieToolStripMenuItem;
		private ToolStripMenuItem błądPołączeniaToolStripMenuItem;
		private ToolStripMenuItem oProgramieToolStripMenuItem2;
		private ToolStripMenuItem niestabilnaPracaToolStripMenuItem;
		private ToolTip toolTip2;
		private ToolStripMenuItem niepoprawneDaneToolStripMenuItem;
		private ToolTip toolwiatr;
		private NotifyIcon notifyIcon2;
		private Label labNajW;
		private Label labNajN;
		private PictureBox pictureNajW;
		private PictureBox pictureNajN;
		private Label labelDlugoscDnia;
		private Label labT1;
		private Label labT3;
		private Label labT2;
		private PictureBox picWieczor;
		private PictureBox picPoludnie;
		private PictureBox picRano;
		private Timer Pobierz;
		private ToolTip toolCzasNW;
		private ToolStripMenuItem miasto4ToolStripMenuItem;
		private ToolStripMenuItem miasto5ToolStripMenuItem;
		private ToolStripMenuItem miasto6ToolStripMenuItem;
		private ToolStripMenuItem miasto7ToolStripMenuItem;
		private ToolStripMenuItem miasto8ToolStripMenuItem;
		private ToolStripMenuItem miasto9ToolStripMenuItem;
		private ToolStripMenuItem miasto10ToolStripMenuItem;
		private Label labelLadowanie;
		private Label labSr;
		private PictureBox pictureSr;
		private PictureBox pictureWschod;
		private PictureBox pictureZachod;
		private PictureBox pictureDlugosc;
		private PictureBox pictureCisnienie;
		private Label labelOpady;
		private PictureBox pictureOpady;
		private ToolStripSeparator toolStripSeparator4;
		private Label labelSnieg;
		private PictureBox pictureSnieg;
		private Timer loginTimer;
		private ToolStripMenuItem nieMożnaDodaćWłasnejObserwacjiToolStripMenuItem;
		private ToolStripMenuItem jakOdzyskaćUstawieniaToolStripMenuItem;
		private Label labelWidocznosc;
		private PictureBox pictureLiveP;
		private Label labelLiveT;
		private Label labelLiveN;
		private Label labelLiveG;
		private PictureBox pictureLewa;
		private PictureBox picturePrawa;
		private PictureBox pictureTendencja;
		private PictureBox pictureVol;
		private PictureBox pictureBox2;
		private ToolStripMenuItem obserwacjeToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem wylogujToolStripMenuItem;
		private ToolStripMenuItem synchronizujZSerweremToolStripMenuItem1;
		private ToolStripMenuItem zakończToolStripMenuItem;
		private Timer timerReklama;
		private Label labelBlad;
		private PictureBox pictureLN;
		private PictureBox picturePN;
		private PictureBox pictureBox1;
		private PictureBox pictureLane;
		public BackgroundWorker MainWorker;
		private ToolStripMenuItem nieMożnaSięZalogowaćzarejestrowaćToolStripMenuItem;
		private ToolStripMenuItem darowiznyToolStripMenuItem;
		private ContextMenuStrip menuWiecej;
		private ToolStripMenuItem toolStripMenuItem2;
		private ToolStripMenuItem toolStripMenuItem3;

		public Form1()
		{
			// The controls are built before the duplicate check, so a second instance still
			// creates its whole form before it ends.
			this.InitializeComponent();
			// GetProcessesByName also returns the current process, so a count above one means at
			// least one other process shares this name. It is the new process that is killed, not
			// the one already running. Kill ends it at once from inside the constructor, so the
			// form is never shown.
			if (Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName).Length > 1)
			{
				Process.GetCurrentProcess().Kill();
			}
		}

		/// <summary>
		/// Returns true only if a TCP connection to the host on port 80 can be opened. The
		/// TcpClient constructor resolves the name and connects synchronously, so the calling
		/// thread blocks until it succeeds or fails. No HTTP request is sent.
		/// </summary>
		private bool ConnectionExists()
		{
			try
			{
				TcpClient tcpClient = new TcpClient("www.google.com", 80);
				// The connection is closed straight away, because only whether it could be opened
				// matters.
				tcpClient.Close();
				return true;
			}
			catch (Exception)
			{
				// Every exception, whether a failed name lookup, a refused connection or a
				// timeout, is reported the same way, as false.
				return false;
			}
		}

		/// <summary>
		/// Handles a change of window size. On minimise it may show tray icons and hide the window.
		/// In the normal state it sets the menu label back. A maximised window changes nothing
		/// here.
		/// </summary>
		private void Form1_Resize(object sender, EventArgs e)
		{
			if (FormWindowState.Minimized == this.WindowState)
			{
				// Tray icons are set up only when button3 is hidden, the city label is not empty
				// and the weather menu item is enabled. Otherwise no icon is made visible here, and
				// the form is hidden below only if an icon was already shown.
				if (!this.button3.Visible && !(this.labelMiasto.Text == "") && this.pogodaToolStripMenuItem.Enabled)
				{
					// The meaning of each ikony value follows from the code below. "w" and "wn"
					// show only notifyIcon1. "t" and "tn" show only notifyIcon2. "wt", "wnt",
					// "wtn" and "wtnn" show both icons, with the balloon on notifyIcon1. Any other
					// value makes no icon visible.
					switch (Ustawienia.ikony)
					{
						case "w":
							this.notifyIcon1.Visible = true;
							// The text puts label9's text after the wind value. For example, wiatr
							// "5" and cisnienie "1013" give "Wiatr: 5 " plus label9's text, then a
							// new line and "Ciśnienie 1013 hPa". The title joins the city label
							// and label1 with two spaces.
							this.notifyIcon1.BalloonTipText = "Wiatr: " + Dane.wiatr + " " + this.label9.Text + "\nCiśnienie " + Wyniki.cisnienie + " hPa";
							this.notifyIcon1.BalloonTipTitle = this.labelMiasto.Text + "  " + this.label1.Text;
							// The balloon appears only when dymek is exactly "t". With any other
							// value, including empty, the icon is shown without a balloon. The
							// argument is a timeout in milliseconds.
							if (Ustawienia.dymek == "t")
							{
								this.notifyIcon1.ShowBalloonTip(1000);
							}
							break;
						// Behaves exactly like "w".
						case "wn":
							this.notifyIcon1.Visible = true;
							this.notifyIcon1.BalloonTipText = "Wiatr: " + Dane.wiatr + " " + this.label9.Text + "\nCiśnienie " + Wyniki.cisnienie + " hPa";
							this.notifyIcon1.BalloonTipTitle = this.labelMiasto.Text + "  " + this.label1.Text;
							if (Ustawienia.dymek == "t")
							{
								this.notifyIcon1.ShowBalloonTip(1000);
							}
							break;
					}
					// The switch has no case for "t", so this block handles it. It also hides
					// notifyIcon1 in case an earlier minimise with a different setting had shown
					// it.
					if (Ustawienia.ikony == "t")
					{
						this.notifyIcon2.Visible = true;
						this.notifyIcon1.Visible = false;
						this.notifyIcon2.BalloonTipText = "Wiatr: " + Dane.wiatr + " " + this.label9.Text + "\nCiśnienie " + Wyniki.cisnienie + " hPa";
						this.notifyIcon2.BalloonTipTitle = this.labelMiasto.Text + "  " + this.label1.Text;
						if (Ustawienia.dymek == "t")
						{
							this.notifyIcon2.ShowBalloonTip(1000);
						}
					}

					// This if starts a separate else-if chain, so "t", already handled above,
					// passes through it with no further effect.
					if (Ustawienia.ikony == "tn")
					{
						this.notifyIcon2.Visible = true;
						this.notifyIcon1.Visible = false;
						this.notifyIcon2.BalloonTipText = "Wiatr: " + Dane.wiatr + " " + this.label9.Text + "\nCiśnienie " + Wyniki.cisnienie + " hPa";
						this.notifyIcon2.BalloonTipTitle = this.labelMiasto.Text + "  " + this.label1.Text;
						if (Ustawienia.dymek == "t")
						{
							this.notifyIcon2.ShowBalloonTip(1000);
						}
					}
					else if (Ustawienia.ikony == "wt")
					{
						this.notifyIcon1.Visible = true;
						this.notifyIcon2.Visible = true;
						this.notifyIcon1.BalloonTipText = "Wiatr: " + Dane.wiatr + " " + this.label9.Text + "\nCiśnienie " + Wyniki.cisnienie + " hPa";
						this.notifyIcon1.BalloonTipTitle = this.labelMiasto.Text + "  " + this.label1.Text;
						if (Ustawienia.dymek == "t")
						{
							this.notifyIcon1.ShowBalloonTip(1000);
						}
					}
					else if (Ustawienia.ikony == "wnt")
					{
						this.notifyIcon1.Visible = true;
						this.notifyIcon2.Visible = true;
						this.notifyIcon1.BalloonTipText = "Wiatr: " + Dane.wiatr + " " + this.label9.Text + "\nCiśnienie " + Wyniki.cisnienie + " hPa";
						this.notifyIcon1.BalloonTipTitle = this.labelMiasto.Text + "  " + this.label1.Text;
						if (Ustawienia.dymek == "t")
						{
							this.notifyIcon1.ShowBalloonTip(1000);
						}
					}
					else if (Ustawienia.ikony == "wtn")
					{
						this.notifyIcon1.Visible = true;
						this.notifyIcon2.Visible = true;
						this.notifyIcon1.BalloonTipText = "Wiatr: " + Dane.wiatr + " " + this.label9.Text + "\nCiśnienie " + Wyniki.cisnienie + " hPa";
						this.notifyIcon1.BalloonTipTitle = this.labelMiasto.Text + "  " + this.label1.Text;
						if (Ustawienia.dymek == "t")
						{
							this.notifyIcon1.ShowBalloonTip(1000);
						}
					}
					else if (Ustawienia.ikony == "wtnn")
					{
						this.notifyIcon1.Visible = true;
						this.notifyIcon2.Visible = true;
						this.notifyIcon1.BalloonTipText = "Wiatr: " + Dane.wiatr + " " + this.label9.Text + "\nCiśnienie " + Wyniki.cisnienie + " hPa";
						this.notifyIcon1.BalloonTipTitle = this.labelMiasto.Text + "  " + this.label1.Text;
						if (Ustawienia.dymek == "t")
						{
							this.notifyIcon1.ShowBalloonTip(1000);
						}
					}
				}
				// The tray menu item is relabelled while the form is minimised, so the same item
				// restores the window. The branch below switches it back to hide when the window is
				// in the normal state.
				this.toolStripMenuItem1.Text = "Przywróć";
				// Hide removes the window from the taskbar, so it runs only when a tray icon is
				// shown to bring the form back.
				if (this.notifyIcon1.Visible || this.notifyIcon2.Visible)
				{
					this.Hide();
				}
				// Returning here keeps a minimised window out of the normal-state branch below.
				// Neither branch hides the tray icons, so icons stay visible after a restore, and
				// also when a later minimise uses a setting that does not include them.
				return;
			}
			// Only the normal state puts the hide label back. A maximised window keeps whatever
			// label it already had.
			if (this.WindowState == FormWindowState.Normal)
			{
				this.toolStripMenuItem1.Text = "Ukryj";
			}
		}
	}
}
