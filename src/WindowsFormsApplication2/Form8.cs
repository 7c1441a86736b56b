/*
 * Shows a static note on the live observations. All of its text comes from InitializeComponent.
 * The only thing it does is close, either through Zamknij or through Esc, because button1 is the
 * CancelButton.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace WindowsFormsApplication2
{
	/// <summary>
	/// About the live observations (the panel beside pictureBox1 in the main window).
	/// </summary>
	public class Form8 : Form
	{
		private IContainer components = null;

		private PictureBox pictureBox1;

		private Label label1;

		private Button button1;

		public Form8()
		{
			InitializeComponent();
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

		private void InitializeComponent()
		{
			pictureBox1 = new System.Windows.Forms.PictureBox();
			label1 = new System.Windows.Forms.Label();
			button1 = new System.Windows.Forms.Button();
			SuspendLayout();
			pictureBox1.Image = MWEATHERVISTA.Properties.Resources.info1;
			pictureBox1.Location = new System.Drawing.Point(12, 12);
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new System.Drawing.Size(32, 32);
			pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			label1.Location = new System.Drawing.Point(56, 12);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(292, 120);
			label1.Text = "Obserwacje na żywo to krótkie raporty o pogodzie w Twoim mieście: temperatura, warunki, godzina i nick autora.\n\nPrzesyłają je użytkownicy usługi Weather Live, a program pobiera z serwera do pięciu najnowszych; przeglądasz je strzałkami. Aby dodać własną, zaloguj się w menu Weather Live.";
			button1.Location = new System.Drawing.Point(268, 140);
			button1.Name = "button1";
			button1.Size = new System.Drawing.Size(80, 25);
			button1.TabIndex = 0;
			button1.Text = "Zamknij";
			button1.UseVisualStyleBackColor = true;
			button1.Click += new System.EventHandler(button1_Click);
			base.CancelButton = button1;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(360, 177);
			base.Controls.Add(pictureBox1);
			base.Controls.Add(label1);
			base.Controls.Add(button1);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			base.Name = "Form8";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "Obserwacje na żywo";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
