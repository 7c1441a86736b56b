/*
 * Shows the moon phase that is stored in Form1.Wyniki.faza. The constructor reads this static
 * value once, so the window does not change if the phase is recomputed while it is open.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace WindowsFormsApplication2
{
	/// <summary>
	/// Moon phase: the large ResourceKsiezyc picture for Form1.Wyniki.faza (1 new moon ... 8
	/// waning crescent) and the phase's name.
	/// </summary>
	public class Form6 : Form
	{
		/// <summary>
		/// The phases' names, in the order of Form1.Wyniki.faza.
		/// </summary>
		private string[] Fazy = new string[8] { "Nów", "Sierp przybywający", "Pierwsza kwadra", "Garb przybywający", "Pełnia", "Garb ubywający", "Ostatnia kwadra", "Sierp ubywający" };

		private IContainer components = null;

		private PictureBox pictureKsiezyc;

		private Label labelFaza;

		private Button button1;

		public Form6()
		{
			InitializeComponent();
			// A value other than 1-8 (phase not computed yet) leaves the picture empty.
			if (Form1.Wyniki.faza >= 1 && Form1.Wyniki.faza <= 8)
			{
				// The resource name is "_" followed by the phase; for example, faza 3 loads "_3".
				pictureKsiezyc.Image = (System.Drawing.Image)MWEATHERVISTA.ResourceKsiezyc.ResourceManager.GetObject("_" + Form1.Wyniki.faza);
				// Fazy is zero-based, so faza 3 reads Fazy[2], "Pierwsza kwadra".
				labelFaza.Text = Fazy[Form1.Wyniki.faza - 1];
			}
			else
			{
				labelFaza.Text = "Faza nieznana";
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

		private void InitializeComponent()
		{
			pictureKsiezyc = new System.Windows.Forms.PictureBox();
			labelFaza = new System.Windows.Forms.Label();
			button1 = new System.Windows.Forms.Button();
			SuspendLayout();
			pictureKsiezyc.BackColor = System.Drawing.Color.Black;
			pictureKsiezyc.Location = new System.Drawing.Point(12, 12);
			pictureKsiezyc.Name = "pictureKsiezyc";
			pictureKsiezyc.Size = new System.Drawing.Size(200, 200);
			pictureKsiezyc.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			labelFaza.Font = new System.Drawing.Font("Calibri", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
			labelFaza.ForeColor = System.Drawing.Color.MidnightBlue;
			labelFaza.Location = new System.Drawing.Point(12, 218);
			labelFaza.Name = "labelFaza";
			labelFaza.Size = new System.Drawing.Size(200, 26);
			labelFaza.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			button1.Location = new System.Drawing.Point(72, 250);
			button1.Name = "button1";
			button1.Size = new System.Drawing.Size(80, 25);
			button1.TabIndex = 0;
			button1.Text = "Zamknij";
			button1.UseVisualStyleBackColor = true;
			button1.Click += new System.EventHandler(button1_Click);
			base.CancelButton = button1;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(224, 287);
			base.Controls.Add(pictureKsiezyc);
			base.Controls.Add(labelFaza);
			base.Controls.Add(button1);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			base.Name = "Form6";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "Faza księżyca";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
