/*
 * Collects a reply address and a report, and mails them as one message. button1_Click refuses a
 * blank report. Otherwise it builds the message, sends it over SMTP and tells the user the result.
 * The window closes only after a successful send. Anuluj and Esc close it without sending.
 */
using System;
using System.ComponentModel;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;

namespace WindowsFormsApplication2
{
	/// <summary>
	/// The contact form: the sender's address and the report, mailed (SMTP) to the authors.
	/// </summary>
	public class Form5 : Form
	{
		private IContainer components = null;

		private PictureBox pictureBox1;

		private Label label1;

		private Label label2;

		private TextBox textBoxAdres;

		private TextBox textBoxWiadomosc;

		private Button button1;

		private Button button2;

		public Form5()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Wyślij: an empty message is refused unsent; a sent one closes the window, a failed
		/// send leaves it open so that it can be tried again.
		/// </summary>
		public void button1_Click(object sender, EventArgs e)
		{
			// Trim makes a report of only spaces or line breaks count as empty.
			if (textBoxWiadomosc.Text.Trim() == "")
			{
				MessageBox.Show("Wpisz treść wiadomości!", "Pusta wiadomość", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			try
			{
				// The sender's address goes into the body, so a typo in it does not stop the send.
				MailMessage wiadomosc = new MailMessage("mweather@weatherapp.example", "kontakt@weatherapp.example");
				// The subject carries the running product version, so every report names the
				// version it came from.
				wiadomosc.Subject = "Zgłoszenie z programu Pogoda " + Application.ProductVersion;
				wiadomosc.SubjectEncoding = Encoding.UTF8;
				wiadomosc.Body = "Adres nadawcy: " + textBoxAdres.Text + "\r\n\r\n" + textBoxWiadomosc.Text;
				wiadomosc.BodyEncoding = Encoding.UTF8;
				// Port 25 with no credentials set on the client.
				SmtpClient poczta = new SmtpClient("mail.weatherapp.example", 25);
				poczta.Send(wiadomosc);
				wiadomosc.Dispose();
			}
			catch (Exception)
			{
				// Any exception while building or sending the message lands here, so the user sees
				// one generic error message.
				MessageBox.Show("Nie udało się wysłać wiadomości. Sprawdź połączenie z Internetem i spróbuj ponownie.", "Błąd wysyłania", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			MessageBox.Show("Wiadomość została wysłana. Dziękujemy!", "Wysłano", MessageBoxButtons.OK, MessageBoxIcon.Information);
			Close();
		}

		private void button2_Click(object sender, EventArgs e)
		{
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			pictureBox1 = new System.Windows.Forms.PictureBox();
			label1 = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			textBoxAdres = new System.Windows.Forms.TextBox();
			textBoxWiadomosc = new System.Windows.Forms.TextBox();
			button1 = new System.Windows.Forms.Button();
			button2 = new System.Windows.Forms.Button();
			SuspendLayout();
			pictureBox1.Image = MWEATHERVISTA.Properties.Resources.pomoc;
			pictureBox1.Location = new System.Drawing.Point(12, 12);
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new System.Drawing.Size(32, 32);
			pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(56, 12);
			label1.Name = "label1";
			label1.Text = "Twój adres e-mail (do odpowiedzi):";
			textBoxAdres.Location = new System.Drawing.Point(59, 30);
			textBoxAdres.MaxLength = 100;
			textBoxAdres.Name = "textBoxAdres";
			textBoxAdres.Size = new System.Drawing.Size(300, 20);
			textBoxAdres.TabIndex = 0;
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(56, 60);
			label2.Name = "label2";
			label2.Text = "Treść wiadomości:";
			textBoxWiadomosc.Location = new System.Drawing.Point(59, 78);
			textBoxWiadomosc.Multiline = true;
			textBoxWiadomosc.Name = "textBoxWiadomosc";
			textBoxWiadomosc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			textBoxWiadomosc.Size = new System.Drawing.Size(300, 140);
			textBoxWiadomosc.TabIndex = 1;
			button1.Location = new System.Drawing.Point(198, 228);
			button1.Name = "button1";
			button1.Size = new System.Drawing.Size(75, 25);
			button1.TabIndex = 2;
			button1.Text = "Wyślij";
			button1.UseVisualStyleBackColor = true;
			button1.Click += new System.EventHandler(button1_Click);
			button2.Location = new System.Drawing.Point(284, 228);
			button2.Name = "button2";
			button2.Size = new System.Drawing.Size(75, 25);
			button2.TabIndex = 3;
			button2.Text = "Anuluj";
			button2.UseVisualStyleBackColor = true;
			button2.Click += new System.EventHandler(button2_Click);
			base.CancelButton = button2;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(372, 265);
			base.Controls.Add(pictureBox1);
			base.Controls.Add(label1);
			base.Controls.Add(textBoxAdres);
			base.Controls.Add(label2);
			base.Controls.Add(textBoxWiadomosc);
			base.Controls.Add(button1);
			base.Controls.Add(button2);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			base.Name = "Form5";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "Wyślij zgłoszenie";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
