/*
 * Shows the donation list held in Form1.Dane.adresydarowizn in a read-only, scrollable box that
 * can be copied from, or a notice when that text is empty or only whitespace.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace WindowsFormsApplication2
{
	/// <summary>
	/// Donations: the list MainWorker_DoWork downloads into Form1.Dane.adresydarowizn, read-only
	/// (it can be selected and copied).
	/// </summary>
	public class Form9 : Form
	{
		private IContainer components = null;

		private PictureBox pictureBox1;

		private Label label1;

		private TextBox textBoxDarowizny;

		private Button button1;

		public Form9(Form1 forma)
		{
			InitializeComponent();
			if (Form1.Dane.adresydarowizn.Trim() == "")
			{
				textBoxDarowizny.Text = "Nie udało się pobrać listy adresów do darowizn. Sprawdź połączenie z Internetem i spróbuj ponownie po odświeżeniu pogody.";
			}
			else
			{
				// The server sends the list with "\n" line ends; a TextBox breaks lines only at "\r\n".
				textBoxDarowizny.Text = Form1.Dane.adresydarowizn.Replace("\r\n", "\n").Replace("\n", "\r\n");
			}
		}

		private void button1_Click(object sender, EventArgs e)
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

		/// <summary>
		/// Lays out the dialog. button1 is also the CancelButton, so Escape closes the dialog
		/// through button1_Click. Its TabIndex of 0 gives it focus ahead of the text box.
		/// </summary>
		private void InitializeComponent()
		{
			pictureBox1 = new System.Windows.Forms.PictureBox();
			label1 = new System.Windows.Forms.Label();
			textBoxDarowizny = new System.Windows.Forms.TextBox();
			button1 = new System.Windows.Forms.Button();
			SuspendLayout();
			pictureBox1.Image = MWEATHERVISTA.Properties.Resources.darowizna;
			pictureBox1.Location = new System.Drawing.Point(12, 12);
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new System.Drawing.Size(32, 32);
			pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			label1.Location = new System.Drawing.Point(56, 12);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(392, 32);
			label1.Text = "Program jest darmowy. Jeśli chcesz wesprzeć jego rozwój, możesz przekazać darowiznę:";
			textBoxDarowizny.Location = new System.Drawing.Point(12, 52);
			textBoxDarowizny.Multiline = true;
			textBoxDarowizny.Name = "textBoxDarowizny";
			textBoxDarowizny.ReadOnly = true;
			textBoxDarowizny.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			textBoxDarowizny.Size = new System.Drawing.Size(436, 110);
			textBoxDarowizny.TabIndex = 1;
			button1.Location = new System.Drawing.Point(368, 170);
			button1.Name = "button1";
			button1.Size = new System.Drawing.Size(80, 25);
			button1.TabIndex = 0;
			button1.Text = "Zamknij";
			button1.UseVisualStyleBackColor = true;
			button1.Click += new System.EventHandler(button1_Click);
			base.CancelButton = button1;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(460, 207);
			base.Controls.Add(pictureBox1);
			base.Controls.Add(label1);
			base.Controls.Add(textBoxDarowizny);
			base.Controls.Add(button1);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			base.Name = "Form9";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "Darowizny";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
