/*
 * Shows the advert text that is held in the static Form1.Dane.reklama, with a single Zamknij
 * button, which is also the Esc action.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace WindowsFormsApplication2
{
	/// <summary>
	/// Advert: the text timerReklama_Tick downloads into Form1.Dane.reklama; "Zamknij" closes.
	/// </summary>
	public class Form7 : Form
	{
		private IContainer components = null;

		private Label labelReklama;

		private Button button1;

		public Form7(Form1 forma)
		{
			InitializeComponent();
			// The text is copied once here, so a newer download does not change a window that is
			// already open.
			labelReklama.Text = Form1.Dane.reklama;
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
			labelReklama = new System.Windows.Forms.Label();
			button1 = new System.Windows.Forms.Button();
			SuspendLayout();
			labelReklama.Font = new System.Drawing.Font("Calibri", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
			labelReklama.ForeColor = System.Drawing.Color.MidnightBlue;
			labelReklama.Location = new System.Drawing.Point(12, 12);
			labelReklama.Name = "labelReklama";
			labelReklama.Size = new System.Drawing.Size(336, 90);
			labelReklama.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			button1.Location = new System.Drawing.Point(140, 110);
			button1.Name = "button1";
			button1.Size = new System.Drawing.Size(80, 25);
			button1.TabIndex = 0;
			button1.Text = "Zamknij";
			button1.UseVisualStyleBackColor = true;
			button1.Click += new System.EventHandler(button1_Click);
			base.CancelButton = button1;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.BackColor = System.Drawing.Color.White;
			base.ClientSize = new System.Drawing.Size(360, 147);
			base.Controls.Add(labelReklama);
			base.Controls.Add(button1);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			base.Name = "Form7";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "Reklama";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
