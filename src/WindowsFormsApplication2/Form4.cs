/*
 * Shows a fixed about box. The constructor can set labelWersja's text only after
 * InitializeComponent has created that label. Both Zamknij and Esc close the window, because
 * button2 is the CancelButton.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace WindowsFormsApplication2
{
	/// <summary>
	/// The "O programie" (about) window: the program's name, its version
	/// (Application.ProductVersion) and the authors' address.
	/// </summary>
	public class Form4 : Form
	{
		private IContainer components = null;

		private PictureBox pictureBox1;

		private Label label1;

		private Label labelWersja;

		private Label label2;

		private Button button2;

		public Form4()
		{
			InitializeComponent();
			labelWersja.Text = "Wersja " + Application.ProductVersion;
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
			labelWersja = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			button2 = new System.Windows.Forms.Button();
			SuspendLayout();
			pictureBox1.Image = MWEATHERVISTA.Properties.Resources.ikona;
			pictureBox1.Location = new System.Drawing.Point(12, 12);
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new System.Drawing.Size(48, 48);
			pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			label1.AutoSize = true;
			label1.Font = new System.Drawing.Font("Calibri", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
			label1.ForeColor = System.Drawing.Color.MidnightBlue;
			label1.Location = new System.Drawing.Point(72, 12);
			label1.Name = "label1";
			label1.Text = "Pogoda";
			labelWersja.AutoSize = true;
			labelWersja.Location = new System.Drawing.Point(74, 42);
			labelWersja.Name = "labelWersja";
			label2.Location = new System.Drawing.Point(12, 72);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(336, 60);
			label2.Text = "Pogoda dla Twojego miasta na dziś i na kolejne dni.\nPytania, uwagi i zgłoszenia błędów wyślesz do autorów na adres kontakt@weatherapp.example.";
			button2.Location = new System.Drawing.Point(268, 140);
			button2.Name = "button2";
			button2.Size = new System.Drawing.Size(80, 25);
			button2.TabIndex = 1;
			button2.Text = "Zamknij";
			button2.UseVisualStyleBackColor = true;
			button2.Click += new System.EventHandler(button2_Click);
			base.CancelButton = button2;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(360, 177);
			base.Controls.Add(pictureBox1);
			base.Controls.Add(label1);
			base.Controls.Add(labelWersja);
			base.Controls.Add(label2);
			base.Controls.Add(button2);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			base.Name = "Form4";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "O programie";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
