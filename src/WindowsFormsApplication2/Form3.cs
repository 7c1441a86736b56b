/*
 * Shows Form1's current settings in lists and check boxes, and writes any changes back. Each list
 * is paired with an array of stored values in the same order. Form3_Load finds each current value
 * in its array and selects that item. button1_Click reads each selected index back through the
 * same array, updates Form1.Ustawienia, writes every value under the user's registry key, then
 * calls Form1.UstawieniaSet. Reordering the items of a list without reordering its array saves the
 * wrong value.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace WindowsFormsApplication2
{
	/// <summary>
	/// The settings window. Each list and box stands for one value that Form1_Load reads from
	/// Software\MWeather; "Zapisz" stores them in the registry and in Form1.Ustawienia, then
	/// applies them at once through UstawieniaSet. "Anuluj" changes nothing.
	/// </summary>
	public class Form3 : Form
	{
		/// <summary>
		/// The values the lists store, in the order of their items.
		/// </summary>
		private int[] Czasy = new int[5] { 0, 300000, 600000, 1800000, 3600000 };

		/// <summary>
		/// Index i of comboBoxStart saves Starty[i]; for example, item 2, "Zawsze w zasobniku",
		/// saves "Zawsze".
		/// </summary>
		private string[] Starty = new string[3] { "Normalnie", "Tray", "Zawsze" };

		/// <summary>
		/// Eight codes, one for each of comboBoxIkony's eight items; for example, item 5 saves
		/// "wnt".
		/// </summary>
		private string[] Ikony = new string[8] { "w", "wn", "t", "tn", "wt", "wnt", "wtn", "wtnn" };

		/// <summary>
		/// "Biały" saves "b" and "Czarny" saves "c".
		/// </summary>
		private string[] Kolory = new string[2] { "b", "c" };

		/// <summary>
		/// The main window; its UstawieniaSet runs after saving.
		/// </summary>
		private Form1 Form1;

		private IContainer components = null;

		private PictureBox pictureBox1;

		private Label label1;

		private Label label2;

		private Label label3;

		private Label label4;

		private ComboBox comboBoxCzas;

		private ComboBox comboBoxStart;

		private ComboBox comboBoxIkony;

		private ComboBox comboBoxKolory;

		private CheckBox checkBoxOdczuwalna;

		private CheckBox checkBoxDymek;

		private CheckBox checkBoxMinimalizuj;

		private CheckBox checkBoxAktualizacja;

		private Button button1;

		private Button button2;

		public Form3(Form1 forma)
		{
			InitializeComponent();
			Form1 = forma;
		}

		/// <summary>
		/// Sets each control to the current value in Form1.Ustawienia. An interval not in the list
		/// leaves nothing selected and saving keeps it; an unknown start mode is a normal start.
		/// </summary>
		private void Form3_Load(object sender, EventArgs e)
		{
			// For example, a CzasAkt of 600000 is found at index 2, which selects "Co 10 minut".
			comboBoxCzas.SelectedIndex = Array.IndexOf(Czasy, Form1.Ustawienia.CzasAkt);
			// Math.Max turns a missing value (-1) into item 0, so these three lists always have a
			// selection when button1_Click indexes the arrays.
			comboBoxStart.SelectedIndex = Math.Max(0, Array.IndexOf(Starty, Form1.Ustawienia.Start));
			comboBoxIkony.SelectedIndex = Math.Max(0, Array.IndexOf(Ikony, Form1.Ustawienia.ikony));
			comboBoxKolory.SelectedIndex = Math.Max(0, Array.IndexOf(Kolory, Form1.Ustawienia.KolorT));
			// A box is checked only for an exact, case-sensitive match; null or any other text
			// leaves it unchecked.
			checkBoxOdczuwalna.Checked = Form1.Ustawienia.tempod == "Tak";
			checkBoxDymek.Checked = Form1.Ustawienia.dymek == "t";
			checkBoxMinimalizuj.Checked = Form1.Ustawienia.minimalizuj == "Tak";
			checkBoxAktualizacja.Checked = Form1.Ustawienia.Aktualizacja == "Tak";
		}

		/// <summary>
		/// Zapisz: registry (Czas as a number, as Form1_Load reads it), Form1.Ustawienia, UstawieniaSet.
		/// </summary>
		public void button1_Click(object sender, EventArgs e)
		{
			if (comboBoxCzas.SelectedIndex >= 0)
			{
				Form1.Ustawienia.CzasAkt = Czasy[comboBoxCzas.SelectedIndex];
			}
			Form1.Ustawienia.Start = Starty[comboBoxStart.SelectedIndex];
			Form1.Ustawienia.ikony = Ikony[comboBoxIkony.SelectedIndex];
			Form1.Ustawienia.KolorT = Kolory[comboBoxKolory.SelectedIndex];
			Form1.Ustawienia.tempod = checkBoxOdczuwalna.Checked ? "Tak" : "Nie";
			Form1.Ustawienia.dymek = checkBoxDymek.Checked ? "t" : "n";
			Form1.Ustawienia.minimalizuj = checkBoxMinimalizuj.Checked ? "Tak" : "Nie";
			Form1.Ustawienia.Aktualizacja = checkBoxAktualizacja.Checked ? "Tak" : "Nie";
			// Form1.Ustawienia is updated before the registry is opened for writing, so both hold
			// the same values.
			RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\MWeather", true);
			registryKey.SetValue("Czas", Form1.Ustawienia.CzasAkt);
			registryKey.SetValue("Start", Form1.Ustawienia.Start);
			registryKey.SetValue("Odczuwalna", Form1.Ustawienia.tempod);
			registryKey.SetValue("Ikony", Form1.Ustawienia.ikony);
			registryKey.SetValue("Kolory", Form1.Ustawienia.KolorT);
			registryKey.SetValue("Dymek", Form1.Ustawienia.dymek);
			registryKey.SetValue("Minimalizuj", Form1.Ustawienia.minimalizuj);
			registryKey.SetValue("Aktualizacja", Form1.Ustawienia.Aktualizacja);
			registryKey.Close();
			// Runs after the key is closed, so the main window applies exactly the values just
			// written.
			Form1.UstawieniaSet();
			Close();
		}

		/// <summary>
		/// Anuluj: closes the window without saving.
		/// </summary>
		public void button2_Click(object sender, EventArgs e)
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
		/// Enter presses Zapisz and Esc presses Anuluj, through AcceptButton and CancelButton.
		/// </summary>
		private void InitializeComponent()
		{
			pictureBox1 = new System.Windows.Forms.PictureBox();
			label1 = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			label4 = new System.Windows.Forms.Label();
			comboBoxCzas = new System.Windows.Forms.ComboBox();
			comboBoxStart = new System.Windows.Forms.ComboBox();
			comboBoxIkony = new System.Windows.Forms.ComboBox();
			comboBoxKolory = new System.Windows.Forms.ComboBox();
			checkBoxOdczuwalna = new System.Windows.Forms.CheckBox();
			checkBoxDymek = new System.Windows.Forms.CheckBox();
			checkBoxMinimalizuj = new System.Windows.Forms.CheckBox();
			checkBoxAktualizacja = new System.Windows.Forms.CheckBox();
			button1 = new System.Windows.Forms.Button();
			button2 = new System.Windows.Forms.Button();
			SuspendLayout();
			pictureBox1.Image = MWEATHERVISTA.Properties.Resources.ustawienia;
			pictureBox1.Location = new System.Drawing.Point(12, 12);
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new System.Drawing.Size(32, 32);
			pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(56, 15);
			label1.Name = "label1";
			label1.Text = "Odświeżanie pogody:";
			comboBoxCzas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxCzas.Items.AddRange(new object[5]
			{
				"Tylko ręcznie (przycisk Odśwież)",
				"Co 5 minut",
				"Co 10 minut",
				"Co 30 minut",
				"Co 60 minut"
			});
			comboBoxCzas.Location = new System.Drawing.Point(200, 12);
			comboBoxCzas.Name = "comboBoxCzas";
			comboBoxCzas.Size = new System.Drawing.Size(300, 21);
			comboBoxCzas.TabIndex = 0;
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(56, 45);
			label2.Name = "label2";
			label2.Text = "Po uruchomieniu:";
			comboBoxStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxStart.Items.AddRange(new object[3]
			{
				"Zwykłe okno",
				"W zasobniku, gdy uruchomiony zaraz po starcie systemu",
				"Zawsze w zasobniku"
			});
			comboBoxStart.Location = new System.Drawing.Point(200, 42);
			comboBoxStart.Name = "comboBoxStart";
			comboBoxStart.Size = new System.Drawing.Size(300, 21);
			comboBoxStart.TabIndex = 1;
			label3.AutoSize = true;
			label3.Location = new System.Drawing.Point(56, 75);
			label3.Name = "label3";
			label3.Text = "Ikony w zasobniku:";
			comboBoxIkony.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxIkony.Items.AddRange(new object[8]
			{
				"Ikona programu tylko po zminimalizowaniu",
				"Ikona programu zawsze",
				"Ikona temperatury tylko po zminimalizowaniu",
				"Ikona temperatury zawsze",
				"Obie ikony tylko po zminimalizowaniu",
				"Ikona programu zawsze, temperatury po zminimalizowaniu",
				"Ikona temperatury zawsze, programu po zminimalizowaniu",
				"Obie ikony zawsze"
			});
			comboBoxIkony.Location = new System.Drawing.Point(200, 72);
			comboBoxIkony.Name = "comboBoxIkony";
			comboBoxIkony.Size = new System.Drawing.Size(300, 21);
			comboBoxIkony.TabIndex = 2;
			label4.AutoSize = true;
			label4.Location = new System.Drawing.Point(56, 105);
			label4.Name = "label4";
			label4.Text = "Kolor ikony temperatury:";
			comboBoxKolory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxKolory.Items.AddRange(new object[2]
			{
				"Biały",
				"Czarny"
			});
			comboBoxKolory.Location = new System.Drawing.Point(200, 102);
			comboBoxKolory.Name = "comboBoxKolory";
			comboBoxKolory.Size = new System.Drawing.Size(300, 21);
			comboBoxKolory.TabIndex = 3;
			checkBoxOdczuwalna.AutoSize = true;
			checkBoxOdczuwalna.Location = new System.Drawing.Point(59, 135);
			checkBoxOdczuwalna.Name = "checkBoxOdczuwalna";
			checkBoxOdczuwalna.TabIndex = 4;
			checkBoxOdczuwalna.Text = "Pokazuj temperaturę odczuwalną";
			checkBoxDymek.AutoSize = true;
			checkBoxDymek.Location = new System.Drawing.Point(59, 160);
			checkBoxDymek.Name = "checkBoxDymek";
			checkBoxDymek.TabIndex = 5;
			checkBoxDymek.Text = "Pokazuj dymek z pogodą po zminimalizowaniu";
			checkBoxMinimalizuj.AutoSize = true;
			checkBoxMinimalizuj.Location = new System.Drawing.Point(59, 185);
			checkBoxMinimalizuj.Name = "checkBoxMinimalizuj";
			checkBoxMinimalizuj.TabIndex = 6;
			checkBoxMinimalizuj.Text = "Zamknięcie okna chowa program do zasobnika";
			checkBoxAktualizacja.AutoSize = true;
			checkBoxAktualizacja.Location = new System.Drawing.Point(59, 210);
			checkBoxAktualizacja.Name = "checkBoxAktualizacja";
			checkBoxAktualizacja.TabIndex = 7;
			checkBoxAktualizacja.Text = "Sprawdzaj aktualizacje po pobraniu pogody";
			button1.Location = new System.Drawing.Point(344, 245);
			button1.Name = "button1";
			button1.Size = new System.Drawing.Size(75, 25);
			button1.TabIndex = 8;
			button1.Text = "Zapisz";
			button1.UseVisualStyleBackColor = true;
			button1.Click += new System.EventHandler(button1_Click);
			button2.Location = new System.Drawing.Point(425, 245);
			button2.Name = "button2";
			button2.Size = new System.Drawing.Size(75, 25);
			button2.TabIndex = 9;
			button2.Text = "Anuluj";
			button2.UseVisualStyleBackColor = true;
			button2.Click += new System.EventHandler(button2_Click);
			base.AcceptButton = button1;
			base.CancelButton = button2;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(512, 282);
			base.Controls.Add(pictureBox1);
			base.Controls.Add(label1);
			base.Controls.Add(comboBoxCzas);
			base.Controls.Add(label2);
			base.Controls.Add(comboBoxStart);
			base.Controls.Add(label3);
			base.Controls.Add(comboBoxIkony);
			base.Controls.Add(label4);
			base.Controls.Add(comboBoxKolory);
			base.Controls.Add(checkBoxOdczuwalna);
			base.Controls.Add(checkBoxDymek);
			base.Controls.Add(checkBoxMinimalizuj);
			base.Controls.Add(checkBoxAktualizacja);
			base.Controls.Add(button1);
			base.Controls.Add(button2);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			base.Name = "Form3";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "Ustawienia";
			base.Load += new System.EventHandler(Form3_Load);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
