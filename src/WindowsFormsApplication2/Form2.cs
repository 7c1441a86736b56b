/*
 * Lets the user choose the city for one of ten numbered location slots, the slot being
 * Form1.Miasta.klik, and stores it in Form1's shared Miasta fields and under
 * HKEY_CURRENT_USER\Software\MWeather. Form2_Load shows the slot's current city, where the text
 * "n" marks an empty slot, and decides whether the delete button may appear. Pressing Enter in the
 * visible country box runs button1_Click, which matches the typed name, fixes its capitals, saves
 * it, clears that slot's Wyniki values, calls back into Form1 and closes. button3_Click empties a
 * slot the same way, and labelKraj with listBox1 switch which country box is shown and read.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication2
{
	public class Form2 : Form
	{
		/// <summary>
		/// Holds the capitalised name from the last accepted lookup and is empty until then. It is
		/// written only when a name is accepted, so after a later failed lookup it still holds the
		/// earlier name; the status-text check in button1_Click keeps that old name from being
		/// saved.
		/// </summary>
		private string Miasto = "";

		/// <summary>
		/// Owner passed to the constructor. Every read and write of shared slot state (Miasta,
		/// Wyniki, Dane) and the callbacks DodatkoweSet and button2_Click go through it, so it must
		/// be set before Load runs.
		/// </summary>
		private Form1 Form1;

		/// <summary>
		/// Designer container. InitializeComponent never assigns it, so it stays null and Dispose
		/// goes straight to the base class.
		/// </summary>
		private IContainer components = null;

		private Label label1;

		/// <summary>
		/// Created hidden and disabled, so it can't be clicked; its handler runs instead from
		/// KlawiszEnt when Enter is pressed in a city box.
		/// </summary>
		private Button button1;

		/// <summary>
		/// City box for "PL", the default country; the six boxes below serve the other codes.
		/// </summary>
		private TextBox textBox1;

		/// <summary>
		/// Status line for the slot. Besides showing messages, its text is the signal button1_Click
		/// reads to decide whether to save.
		/// </summary>
		private Label label2;

		private Button button2;

		/// <summary>
		/// Delete button for the current slot. Form2_Load shows it only under the rules there, and
		/// button3_Click hides it again after a delete.
		/// </summary>
		private Button button3;

		/// <summary>
		/// Shows the chosen country code, starting at "PL". button1_Click reads its text to pick
		/// which box holds the city, so it must match the box that listBox1_SelectedIndexChanged
		/// makes visible.
		/// </summary>
		private Label labelKraj;

		/// <summary>
		/// Hidden list of the seven country codes. Clicking labelKraj shows it, and choosing a code
		/// hides it again.
		/// </summary>
		private ListBox listBox1;

		private TextBox textBoxIE;

		private TextBox textBoxDE;

		private TextBox textBoxAU;

		private TextBox textBoxCZ;

		private TextBox textBoxIT;

		private TextBox textBoxGB;

		/// <summary>
		/// InitializeComponent must come first so the controls exist. The owner is stored
		/// afterwards and first used in Form2_Load, which runs when the form is shown, so a null
		/// owner fails there rather than here.
		/// </summary>
		public Form2(Form1 forma)
		{
			InitializeComponent();
			Form1 = forma;
		}

		private void Form2_Load(object sender, EventArgs e)
		{
			// All country boxes are created hidden and labelKraj starts at "PL", so the PL box is
			// the one to show at start.
			textBox1.Visible = true;
			// Shows the slot's current city, or the empty-slot text when its field holds the
			// marker "n", each prefixed by the slot number. Example: klik 3 with miasto3 =
			// "Gdańsk" gives "3. Aktualnie: Gdańsk". A klik outside 1–10 leaves the designer text
			// "label2".
			switch (Form1.Miasta.klik)
			{
			case 1:
				if (Form1.Miasta.miasto1 == "n")
				{
					label2.Text = "1. Brak aktualnie wybranej lokalizacji";
				}
				else
				{
					label2.Text = "1. Aktualnie: " + Form1.Miasta.miasto1;
				}
				break;
			case 2:
				if (Form1.Miasta.miasto2 == "n")
				{
					label2.Text = "2. Brak aktualnie wybranej lokalizacji";
				}
				else
				{
					label2.Text = "2. Aktualnie: " + Form1.Miasta.miasto2;
				}
				break;
			case 3:
				if (Form1.Miasta.miasto3 == "n")
				{
					label2.Text = "3. Brak aktualnie wybranej lokalizacji";
				}
				else
				{
					label2.Text = "3. Aktualnie: " + Form1.Miasta.miasto3;
				}
				break;
			case 4:
				if (Form1.Miasta.miasto4 == "n")
				{
					label2.Text = "4. Brak aktualnie wybranej lokalizacji";
				}
				else
				{
					label2.Text = "4. Aktualnie: " + Form1.Miasta.miasto4;
				}
				break;
			case 5:
				if (Form1.Miasta.miasto5 == "n")
				{
					label2.Text = "5. Brak aktualnie wybranej lokalizacji";
				}
				else
				{
					label2.Text = "5. Aktualnie: " + Form1.Miasta.miasto5;
				}
				break;
			case 6:
				if (Form1.Miasta.miasto6 == "n")
				{
					label2.Text = "6. Brak aktualnie wybranej lokalizacji";
				}
				else
				{
					label2.Text = "6. Aktualnie: " + Form1.Miasta.miasto6;
				}
				break;
			case 7:
				if (Form1.Miasta.miasto7 == "n")
				{
					label2.Text = "7. Brak aktualnie wybranej lokalizacji";
				}
				else
				{
					label2.Text = "7. Aktualnie: " + Form1.Miasta.miasto7;
				}
				break;
			case 8:
				if (Form1.Miasta.miasto8 == "n")
				{
					label2.Text = "8. Brak aktualnie wybranej lokalizacji";
				}
				else
				{
					label2.Text = "8. Aktualnie: " + Form1.Miasta.miasto8;
				}
				break;
			case 9:
				if (Form1.Miasta.miasto9 == "n")
				{
					label2.Text = "9. Brak aktualnie wybranej lokalizacji";
				}
				else
				{
					label2.Text = "9. Aktualnie: " + Form1.Miasta.miasto9;
				}
				break;
			case 10:
				if (Form1.Miasta.miasto10 == "n")
				{
					label2.Text = "10. Brak aktualnie wybranej lokalizacji";
				}
				else
				{
					label2.Text = "10. Aktualnie: " + Form1.Miasta.miasto10;
				}
				break;
			}
			// The delete button is offered only for a slot other than the one in Miasta.wybor, and
			// only when that slot is filled. For the wybor slot it keeps its designer state, which
			// is hidden.
			if (Form1.Miasta.wybor != Form1.Miasta.klik)
			{
				switch (Form1.Miasta.klik)
				{
				case 1:
					// Slot 1 is mirrored in Miasta.miasto, because button1_Click writes both and
					// button3_Click clears both. Both must be set before slot 1 can be deleted.
					if (Form1.Miasta.miasto1 == "n" || Form1.Miasta.miasto == "n")
					{
						button3.Visible = false;
					}
					else
					{
						button3.Visible = true;
					}
					return;
				case 2:
					if (Form1.Miasta.miasto2 == "n")
					{
						button3.Visible = false;
					}
					else
					{
						button3.Visible = true;
					}
					return;
				case 3:
					if (Form1.Miasta.miasto3 == "n")
					{
						button3.Visible = false;
					}
					else
					{
						button3.Visible = true;
					}
					return;
				case 4:
					if (Form1.Miasta.miasto4 == "n")
					{
						button3.Visible = false;
					}
					else
					{
						button3.Visible = true;
					}
					return;
				case 5:
					if (Form1.Miasta.miasto5 == "n")
					{
						button3.Visible = false;
					}
					else
					{
						button3.Visible = true;
					}
					return;
				case 6:
					if (Form1.Miasta.miasto6 == "n")
					{
						button3.Visible = false;
					}
					else
					{
						button3.Visible = true;
					}
					return;
				case 7:
					if (Form1.Miasta.miasto7 == "n")
					{
						button3.Visible = false;
					}
					else
					{
						button3.Visible = true;
					}
					return;
				case 8:
					if (Form1.Miasta.miasto8 == "n")
					{
						button3.Visible = false;
					}
					else
					{
						button3.Visible = true;
					}
					return;
				case 9:
					if (Form1.Miasta.miasto9 == "n")
					{
						button3.Visible = false;
					}
					else
					{
						button3.Visible = true;
					}
					return;
				case 10:
					if (Form1.Miasta.miasto10 == "n")
					{
						button3.Visible = false;
					}
					else
					{
						button3.Visible = true;
					}
					return;
				default:
					return;
				}
			}
		}

		/// <summary>
		/// Reads the city from the box that labelKraj selects and matches it against fixed names.
		/// On a match it builds the display spelling in Miasto and writes a success message into
		/// label2. That label text then gates the save: the slot's field and registry value are
		/// written, its Wyniki values cleared, Form1 refreshed and the dialog closed.
		/// </summary>
		public void button1_Click(object sender, EventArgs e)
		{
			// Placeholder status. Every path below replaces it, and it is one of the three texts
			// the save check treats as not accepted.
			label2.Text = "Sprawdzam...";
			// A single space marks that no box was read. It stays when labelKraj holds none of the
			// seven codes, and a user who types just one space reaches the same prompt.
			string text = " ";
			if (labelKraj.Text == "PL")
			{
				text = textBox1.Text;
			}
			else if (labelKraj.Text == "IT")
			{
				text = textBoxIT.Text;
			}
			else if (labelKraj.Text == "IE")
			{
				text = textBoxIE.Text;
			}
			else if (labelKraj.Text == "CZ")
			{
				text = textBoxCZ.Text;
			}
			else if (labelKraj.Text == "DE")
			{
				text = textBoxDE.Text;
			}
			else if (labelKraj.Text == "AU")
			{
				text = textBoxAU.Text;
			}
			else if (labelKraj.Text == "GB")
			{
				text = textBoxGB.Text;
			}
			if (text == " ")
			{
				label2.Text = "Podaj miasto!";
				// The message box is modal and blocks until dismissed. The return then skips both
				// the lookup and the save.
				MessageBox.Show("Podaj miasto!", "Podaj miasto!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			// Lowercasing makes matching case-insensitive, but spaces are kept, so leading,
			// trailing or doubled blanks make a known name fail. The country only picks the box: a
			// name from any country's list below is accepted whichever box it was typed in.
			string text2 = text.ToLower();
			// One-word names, whose display form needs only the first letter raised. Each
			// comparison is exact on the whole lowercased string.
			if (text2 == "andrychów" || text2 == "augustów" || text2 == "barlinek" || text2 == "bartoszyce" || text2 == "belzec" || text2 == "bełchatów" || text2 == "białogard" || text2 == "białystok" || text2 == "bielawa" || text2 == "biskupiec" || text2 == "biłgoraj" || text2 == "bochnia" || text2 == "bogatynia" || text2 == "bolesławiec" || text2 == "braniewo" || text2 == "brodnica" || text2 == "brzeg" || text2 == "brzesko" || text2 == "brzeszcze" || text2 == "brzeziny" || text2 == "bydgoszcz" || text2 == "bytom" || text2 == "bytów" || text2 == "błonie" || text2 == "chełm" || text2 == "chełmek" || text2 == "chełmno" || text2 == "chełmża" || text2 == "chodzież" || text2 == "chojnice" || text2 == "chojnów" || text2 == "chorzów" || text2 == "choszczno" || text2 == "chrzanów" || text2 == "ciechanów" || text2 == "ciechocinek" || text2 == "cielętniki" || text2 == "cieszyn" || text2 == "cybinka" || text2 == "czarnków" || text2 == "czeladź" || text2 == "czempiń" || text2 == "czerwionka" || text2 == "częstochowa" || text2 == "człuchów" || text2 == "darłowo" || text2 == "drezdenko" || text2 == "działdowo" || text2 == "dzierżoniów" || text2 == "dębica" || text2 == "dęblin" || text2 == "dębno" || text2 == "elbląg" || text2 == "ełk" || text2 == "garwolin" || text2 == "gdańsk" || text2 == "gdynia" || text2 == "giżycko" || text2 == "gliwice" || text2 == "gniezno" || text2 == "goleniów" || text2 == "gorlice" || text2 == "gostyń" || text2 == "gołcza" || text2 == "gołdap" || text2 == "grajewo" || text2 == "grodków" || text2 == "grudziądz" || text2 == "gryfice" || text2 == "gryfino" || text2 == "grójec" || text2 == "gubin" || text2 == "góra" || text2 == "głogów" || text2 == "głowno" || text2 == "głubczyce" || text2 == "głuchołazy" || text2 == "hajnówka" || text2 == "hrubieszów" || text2 == "inowrocław" || text2 == "iława" || text2 == "janikowo" || text2 == "jarocin" || text2 == "jarosław" || text2 == "jastrowie" || text2 == "jasło" || text2 == "jawor" || text2 == "jaworzno" || text2 == "jelcz" || text2 == "józefów" || text2 == "jędrzejów" || text2 == "kalety" || text2 == "kalisz" || text2 == "karczew" || text2 == "kartuzy" || text2 == "katowice" || text2 == "kielce" || text2 == "kluczbork" || text2 == "knurów" || text2 == "kobyłka" || text2 == "kolno" || text2 == "koluszki" || text2 == "konin" || text2 == "koronowo" || text2 == "koszalin" || text2 == "kowary" || text2 == "kozienice" || text2 == "koło" || text2 == "kołobrzeg" || text2 == "końskie" || text2 == "kościan" || text2 == "kościerzyna" || text2 == "kożuchów" || text2 == "krajenka" || text2 == "kraków" || text2 == "krapkowice" || text2 == "krasnystaw" || text2 == "kraśnik" || text2 == "krosno" || text2 == "krotoszyn" || text2 == "kruszwica" || text2 == "krynica" || text2 == "krzeszowice" || text2 == "krępa" || text2 == "kutno" || text2 == "kwidzyn" || text2 == "kępno" || text2 == "kętrzyn" || text2 == "kęty" || text2 == "kłobuck" || text2 == "kłodzko" || text2 == "legionowo" || text2 == "legnica" || text2 == "leszno" || text2 == "leżajsk" || text2 == "libiąż" || text2 == "limanowa" || text2 == "lipno" || text2 == "lubaczów" || text2 == "lubartów" || text2 == "lubawa" || text2 == "lubań" || text2 == "lubin" || text2 == "lublin" || text2 == "lubliniec" || text2 == "luboń" || text2 == "lubsko" || text2 == "ludgierzowice" || text2 == "lębork" || text2 == "malbork" || text2 == "margonin" || text2 == "marki" || text2 == "miastko" || text2 == "miechów" || text2 == "mielec" || text2 == "milanówek" || text2 == "milicz" || text2 == "międzychód" || text2 == "międzyrzecz" || text2 == "mogilno" || text2 == "morąg" || text2 == "mosina" || text2 == "mońki" || text2 == "mrągowo" || text2 == "myszków" || text2 == "mysłowice" || text2 == "myślenice" || text2 == "myślibórz" || text2 == "mława" || text2 == "namysłów" || text2 == "nidzica" || text2 == "nisko" || text2 == "nowogard" || text2 == "oborniki" || text2 == "okonek" || text2 == "olecko" || text2 == "olesno" || text2 == "oleśnica" || text2 == "olkusz" || text2 == "olsztyn" || text2 == "opalenica" || text2 == "opoczno" || text2 == "opole" || text2 == "orneta" || text2 == "orzesze" || text2 == "ostrołęka" || text2 == "ostrzeszów" || text2 == "ostróda" || text2 == "ozimek" || text2 == "ozorków" || text2 == "oława" || text2 == "oświęcim" || text2 == "pabianice" || text2 == "pajęczno" || text2 == "parczew" || text2 == "pasłęk" || text2 == "piaseczno" || text2 == "pieszyce" || text2 == "pionki" || text2 == "pisz" || text2 == "piła" || text2 == "pińczów" || text2 == "pleszew" || text2 == "police" || text2 == "polkowice" || text2 == "poniatowa" || text2 == "poręba" || text2 == "poznań" || text2 == "połaniec" || text2 == "prudnik" || text2 == "przasnysz" || text2 == "przechlewo" || text2 == "przemyśl" || text2 == "przesławice" || text2 == "przeworsk" || text2 == "psary" || text2 == "pszczyna" || text2 == "pszów" || text2 == "puck" || text2 == "puławy" || text2 == "pułtusk" || text2 == "pyrzyce" || text2 == "pyskowice" || text2 == "płock" || text2 == "płońsk" || text2 == "rabka" || text2 == "racibórz" || text2 == "radlin" || text2 == "radom" || text2 == "radomsko" || text2 == "rawicz" || text2 == "reda" || text2 == "rogoźno" || text2 == "rumia" || text2 == "rydułtowy" || text2 == "ryki" || text2 == "rypin" || text2 == "rzeszów" || text2 == "rzeżuśnia" || text2 == "sandomierz" || text2 == "sanok" || text2 == "sicienko" || text2 == "siedlce" || text2 == "siemiatycze" || text2 == "sieradz" || text2 == "sieraków" || text2 == "sierpc" || text2 == "skawina" || text2 == "skierniewice" || text2 == "skoczów" || text2 == "skwierzyna" || text2 == "sochaczew" || text2 == "sokółka" || text2 == "sopot" || text2 == "sosnowiec" || text2 == "staszów" || text2 == "strzegom" || text2 == "strzelin" || text2 == "suchedniów" || text2 == "sulechów" || text2 == "sulejówek" || text2 == "sulęcin" || text2 == "suwałki" || text2 == "swarzędz" || text2 == "syców" || text2 == "szamotuły" || text2 == "szczecinek" || text2 == "szczytno" || text2 == "szprotawa" || text2 == "szubin" || text2 == "szydłowiec" || text2 == "sławno" || text2 == "słubice" || text2 == "słupca" || text2 == "słupsk" || text2 == "tarnobrzeg" || text2 == "tarnów" || text2 == "tczew" || text2 == "toruń" || text2 == "trzcianka" || text2 == "trzebiatów" || text2 == "trzebinia" || text2 == "trzebnica" || text2 == "tuchola" || text2 == "turek" || text2 == "ustka" || text2 == "ustroń" || text2 == "wadowice" || text2 == "warka" || text2 == "warszawa" || text2 == "wałbrzych" || text2 == "wałcz" || text2 == "wejherowo" || text2 == "wieleń" || text2 == "wieliczka" || text2 == "wielkanoc" || text2 == "wieluń" || text2 == "wisła" || text2 == "wolbrom" || text2 == "wolsztyn" || text2 == "wołomin" || text2 == "wołów" || text2 == "wrocław" || text2 == "września" || text2 == "wschowa" || text2 == "wyrzysk" || text2 == "wyszków" || text2 == "wąbrzeźno" || text2 == "wągrowiec" || text2 == "węgorzewo" || text2 == "węgrów" || text2 == "władysławowo" || text2 == "włocławek" || text2 == "włodawa" || text2 == "włoszczowa" || text2 == "zabrze" || text2 == "zakopane" || text2 == "zambrów" || text2 == "zamość" || text2 == "zawadzkie" || text2 == "zawiercie" || text2 == "zawonia" || text2 == "zdzieszowice" || text2 == "zgierz" || text2 == "zgorzelec" || text2 == "zielonka" || text2 == "ziębice" || text2 == "ząbki" || text2 == "złocieniec" || text2 == "złotoryja" || text2 == "złotów" || text2 == "łapy" || text2 == "łask" || text2 == "łańcut" || text2 == "łobez" || text2 == "łobżenica" || text2 == "łomianki" || text2 == "łomża" || text2 == "łowicz" || text2 == "łuczyna" || text2 == "łuków" || text2 == "łódź" || text2 == "łęczna" || text2 == "łęczyca" || text2 == "śrem" || text2 == "świdnica" || text2 == "świdwin" || text2 == "świebodzice" || text2 == "świecie" || text2 == "świnoujście" || text2 == "świętochłowice" || text2 == "żagań" || text2 == "żary" || text2 == "żnin" || text2 == "żory" || text2 == "żychlin" || text2 == "żyrardów" || text2 == "szczecin" || text2 == "nysa" || text2 == "będzin" || text2 == "rybnik" || text2 == "brzozów" || text2 == "żywiec" || text2 == "mikołów" || text2 == "małogoszcz" || text2 == "starachowice" || text2 == "łeba" || text2 == "zwoleń" || text2 == "pionki" || text2 == "chojnów" || text2 == "chocianów" || text2 == "szczyrk" || text2 == "pyzdry" || text2 == "przedbórz" || text2 == "brwinów" || text2 == "tychy")
			{
				// Raises the first character. Example: input "KRAKÓW" lowers to "kraków", giving
				// "K" here and "raków" on the next line, so Miasto becomes "Kraków".
				string text3 = text2.Substring(0, 1).ToUpper();
				// text2 is already lowercase, so this leaves the rest as it is. Names with spaces
				// or hyphens can't use this rule, since only the first letter would be raised,
				// which is why they get explicit branches below.
				string newValue = text2.Substring(1, text2.Length - 1).ToLower();
				// Miasto is the value saved later. The success text built from it on the next line
				// is what lets that save run.
				Miasto = text3 + newValue;
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "aleksandrów kujawski")
			{
				// Multi-word and hyphenated names are mapped one by one to a fixed spelling with
				// each part capitalised, e.g. "bielsko-biała" to "Bielsko-Biała".
				Miasto = "Aleksandrów Kujawski";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "aleksandrów łódzki")
			{
				Miasto = "Aleksandrów Łódzki";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "biała podlaska")
			{
				Miasto = "Biała Podlaska";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "bielsko-biała")
			{
				Miasto = "Bielsko-Biała";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "bieruń stary")
			{
				Miasto = "Bieruń Stary";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "boguszów-gorce")
			{
				Miasto = "Boguszów-Gorce";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "brzeg dolny")
			{
				Miasto = "Brzeg Dolny";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "busko-zdrój")
			{
				Miasto = "Busko-Zdrój";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "bystrzyca kłodzka")
			{
				Miasto = "Bystrzyca Kłodzka";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "czechowice-dziedzice")
			{
				Miasto = "Czechowice-Dziedzice";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "czersk pomorski")
			{
				Miasto = "Czersk Pomorski";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "dobre miasto")
			{
				Miasto = "Dobre Miasto";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "dąbrowa górnicza")
			{
				Miasto = "Dąbrowa Górnicza";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "dąbrowa tarnowska")
			{
				Miasto = "Dąbrowa Tarnowska";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "golub-dobrzyń")
			{
				Miasto = "Golub-Dobrzyń";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "gorzów wielkopolski")
			{
				Miasto = "Gorzów Wielkopolski";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "grodzisk mazowiecki")
			{
				Miasto = "Grodzisk Mazowiecki";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "grodzisk wielkopolski")
			{
				Miasto = "Grodzisk Wielkopolski";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "góra kalwaria")
			{
				Miasto = "Góra Kalwaria";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "górowo iławeckie")
			{
				Miasto = "Górowo Iławeckie";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "janów lubelski")
			{
				Miasto = "Janów Lubelski";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "jastrzębie zdrój")
			{
				Miasto = "Jastrzębie Zdrój";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "jelenia góra")
			{
				Miasto = "Jelenia Góra";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "kamienna góra")
			{
				Miasto = "Kamienna Góra";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "kamień pomorski")
			{
				Miasto = "Kamień Pomorski";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "konstancin-jeziorna")
			{
				Miasto = "Konstancin-Jeziorna";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "konstantynów łódzki")
			{
				Miasto = "Konstantynów Łódzki";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "kostrzyn nad odrą")
			{
				// Small joining words stay lowercase in the stored spelling, which the
				// first-letter rule above could not produce.
				Miasto = "Kostrzyn nad Odrą";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "krosno odrzańskie")
			{
				Miasto = "Krosno Odrzańskie";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "kudowa-zdrój")
			{
				Miasto = "Kudowa-Zdrój";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "kędzierzyn-koźle")
			{
				Miasto = "Kędzierzyn-Koźle";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "lidzbark warmiński")
			{
				Miasto = "Lidzbark Warmiński";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "lwówek śląski")
			{
				Miasto = "Lwówek Śląski";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "maków mazowiecki")
			{
				Miasto = "Maków Mazowiecki";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "międzyrzec podlaski")
			{
				Miasto = "Międzyrzec Podlaski";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "mińsk mazowiecki")
			{
				Miasto = "Mińsk Mazowiecki";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "murowana goślina")
			{
				Miasto = "Murowana Goślina";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "nakło nad notecią")
			{
				Miasto = "Nakło nad Notecią";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "nowe miasto lubawskie")
			{
				Miasto = "Nowe Miasto Lubawskie";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "nowy dwór gdański")
			{
				Miasto = "Nowy Dwór Gdański";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "nowy dwór mazowiecki")
			{
				Miasto = "Nowy Dwór Mazowiecki";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "nowa dęba")
			{
				Miasto = "Nowa Dęba";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "nowa ruda")
			{
				Miasto = "Nowa Ruda";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "nowa sól")
			{
				Miasto = "Nowa Sól";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "nowe tychy")
			{
				Miasto = "Nowe Tychy";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "nowy sącz")
			{
				Miasto = "Nowy Sącz";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "nowy targ")
			{
				Miasto = "Nowy Targ";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "nowy tomyśl")
			{
				Miasto = "Nowy Tomyśl";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "oborniki śląskie")
			{
				Miasto = "Oborniki Śląskie";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "opole lubelskie")
			{
				Miasto = "Opole Lubelskie";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "ostrowiec świętokrzyski")
			{
				Miasto = "Ostrowiec Świętokrzyski";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "ostrów mazowiecka")
			{
				Miasto = "Ostrów Mazowiecka";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "ostrów wielkopolski")
			{
				Miasto = "Ostrów Wielkopolski";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "ośno lubuskie")
			{
				Miasto = "Ośno Lubuskie";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "piekary śląskie")
			{
				Miasto = "Piekary Śląskie";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "piotrków trybunalski")
			{
				Miasto = "Piotrków Trybunalski";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "połczyn-zdrój")
			{
				Miasto = "Połczyn-Zdrój";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "pruszcz gdański")
			{
				Miasto = "Pruszcz Gdański";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "radzionków nowy")
			{
				Miasto = "Radzionków Nowy";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "radzyń podlaski")
			{
				Miasto = "Radzyń Podlaski";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "rawa mazowiecka")
			{
				Miasto = "Rawa Mazowiecka";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "ruda śląska")
			{
				Miasto = "Ruda Śląska";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "siemianowice śląskie")
			{
				Miasto = "Siemianowice Śląskie";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "skarżysko-kamienna")
			{
				Miasto = "Skarżysko-Kamienna";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "sokołów podlaski")
			{
				Miasto = "Sokołów Podlaski";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "solec kujawski")
			{
				Miasto = "Solec Kujawski";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "stalowa wola")
			{
				Miasto = "Stalowa Wola";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "stargard szczeciński")
			{
				Miasto = "Stargard Szczeciński";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "starogard gdański")
			{
				Miasto = "Starogard Gdański";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "stary sącz")
			{
				Miasto = "Stary Sącz";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "strzelce krajeńskie")
			{
				Miasto = "Strzelce Krajeńskie";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "strzelce opolskie")
			{
				Miasto = "Strzelce Opolskie";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "sucha beskidzka")
			{
				Miasto = "Sucha Beskidzka";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "sępólno krajeńskie")
			{
				Miasto = "Sępólno Krajeńskie";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "tarnowskie góry")
			{
				Miasto = "Tarnowskie Góry";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "tomaszów lubelski")
			{
				Miasto = "Tomaszów Lubelski";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "tomaszów mazowiecki")
			{
				Miasto = "Tomaszów Mazowiecki";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "ustrzyki dolne")
			{
				Miasto = "Ustrzyki Dolne";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "wodzisław śląski")
			{
				Miasto = "Wodzisław Śląski";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "wysokie mazowieckie")
			{
				Miasto = "Wysokie Mazowieckie";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "zduńska wola")
			{
				Miasto = "Zduńska Wola";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "zielona góra")
			{
				Miasto = "Zielona Góra";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "ząbkowice śląskie")
			{
				Miasto = "Ząbkowice Śląskie";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "środa wielkopolska")
			{
				Miasto = "Środa Wielkopolska";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "goczałkowice-zdrój")
			{
				Miasto = "Goczałkowice-Zdrój";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "bantry")
			{
				// From here on the branches match the names in the IE, IT, CZ, DE, AU and GB
				// suggestion lists, mixed with a few Polish ones.
				Miasto = "Bantry";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "cork")
			{
				Miasto = "Cork";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "skibbereen")
			{
				Miasto = "Skibbereen";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "zegrze południowe")
			{
				Miasto = "Zegrze Południowe";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "castelnuovo berardenga")
			{
				Miasto = "Castelnuovo Berardenga";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "karvina")
			{
				Miasto = "Karvina";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "ostrava")
			{
				Miasto = "Ostrava";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "havirov")
			{
				Miasto = "Havirov";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "cesky tesin")
			{
				Miasto = "Cesky Tesin";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "szklarska poręba")
			{
				Miasto = "Szklarska Poręba";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "hanower")
			{
				Miasto = "Hanower";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "rugby")
			{
				Miasto = "Rugby";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "bielefeld")
			{
				Miasto = "Bielefeld";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "münster")
			{
				Miasto = "Münster";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "payerbach")
			{
				Miasto = "Payerbach";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "rzym")
			{
				Miasto = "Rzym";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else if (text2 == "dublin")
			{
				Miasto = "Dublin";
				label2.Text = "Miasto " + Miasto + " zostało zapisane";
			}
			else
			{
				// Unknown name. The message box blocks first, and the label text set after it is
				// what keeps the save below from running.
				MessageBox.Show("Brak miasta w bazie!", "Brak miasta!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				label2.Text = "Brak miasta w bazie!";
			}
			// The outcome of the lookup is read back from label2.Text. Any text other than
			// the three status strings means a city was accepted. Changing those strings, or the
			// success message, changes which path saves. An empty text box gives "" rather than "
			// ", so it is handled as an unknown city, not as a missing one.
			if (!(label2.Text == "Brak miasta w bazie!") && !(label2.Text == "Podaj miasto!") && !(label2.Text == "Sprawdzam..."))
			{
				// Writes the accepted name into the slot's field. Slot 1 also sets Miasta.miasto
				// so the pair stays equal, as Form2_Load and button3_Click expect. A klik outside
				// 1–10 updates no field, yet the steps below still run.
				switch (Form1.Miasta.klik)
				{
				case 1:
					Form1.Miasta.miasto = Miasto;
					Form1.Miasta.miasto1 = Miasto;
					break;
				case 2:
					Form1.Miasta.miasto2 = Miasto;
					break;
				case 3:
					Form1.Miasta.miasto3 = Miasto;
					break;
				case 4:
					Form1.Miasta.miasto4 = Miasto;
					break;
				case 5:
					Form1.Miasta.miasto5 = Miasto;
					break;
				case 6:
					Form1.Miasta.miasto6 = Miasto;
					break;
				case 7:
					Form1.Miasta.miasto7 = Miasto;
					break;
				case 8:
					Form1.Miasta.miasto8 = Miasto;
					break;
				case 9:
					Form1.Miasta.miasto9 = Miasto;
					break;
				case 10:
					Form1.Miasta.miasto10 = Miasto;
					break;
				}
				// Makes sure Software\MWeather exists under HKEY_CURRENT_USER. CreateSubKey
				// creates or opens it, and the handle it returns is closed at once because the key
				// is reopened writable below.
				RegistryKey registryKey = Registry.CurrentUser;
				registryKey = registryKey.OpenSubKey("Software", true);
				registryKey.CreateSubKey("MWeather").Close();
				registryKey.Close();
				RegistryKey registryKey2 = Registry.CurrentUser;
				registryKey2 = registryKey2.OpenSubKey("Software\\MWeather", true);
				// Registry value names follow the fields: "MiastoN" for slot N, and slot 1 also
				// writes "Miasto". button3_Click deletes these same names, so both places must
				// change together.
				switch (Form1.Miasta.klik)
				{
				case 1:
					registryKey2.SetValue("Miasto", Miasto);
					registryKey2.SetValue("Miasto1", Miasto);
					break;
				case 2:
					registryKey2.SetValue("Miasto2", Miasto);
					break;
				case 3:
					registryKey2.SetValue("Miasto3", Miasto);
					break;
				case 4:
					registryKey2.SetValue("Miasto4", Miasto);
					break;
				case 5:
					registryKey2.SetValue("Miasto5", Miasto);
					break;
				case 6:
					registryKey2.SetValue("Miasto6", Miasto);
					break;
				case 7:
					registryKey2.SetValue("Miasto7", Miasto);
					break;
				case 8:
					registryKey2.SetValue("Miasto8", Miasto);
					break;
				case 9:
					registryKey2.SetValue("Miasto9", Miasto);
					break;
				case 10:
					registryKey2.SetValue("Miasto10", Miasto);
					break;
				}
				// Closed before Form1 is called back; nothing after this touches the registry.
				registryKey2.Close();
				// Set to 0 on every accepted save, whichever slot changed.
				Form1.Dane.start = 0;
				// Clears the changed slot's two numeric Wyniki values and their two time strings,
				// so nothing recorded for the previous city stays with the new one. button3_Click
				// clears the same four.
				switch (Form1.Miasta.klik)
				{
				case 1:
					Form1.Wyniki.najN1 = 0;
					Form1.Wyniki.najW1 = 0;
					Form1.Wyniki.n1Czas = "";
					Form1.Wyniki.w1Czas = "";
					break;
				case 2:
					Form1.Wyniki.najN2 = 0;
					Form1.Wyniki.najW2 = 0;
					Form1.Wyniki.n2Czas = "";
					Form1.Wyniki.w2Czas = "";
					break;
				case 3:
					Form1.Wyniki.najN3 = 0;
					Form1.Wyniki.najW3 = 0;
					Form1.Wyniki.n3Czas = "";
					Form1.Wyniki.w3Czas = "";
					break;
				case 4:
					Form1.Wyniki.najN4 = 0;
					Form1.Wyniki.najW4 = 0;
					Form1.Wyniki.n4Czas = "";
					Form1.Wyniki.w4Czas = "";
					break;
				case 5:
					Form1.Wyniki.najN5 = 0;
					Form1.Wyniki.najW5 = 0;
					Form1.Wyniki.n5Czas = "";
					Form1.Wyniki.w5Czas = "";
					break;
				case 6:
					Form1.Wyniki.najN6 = 0;
					Form1.Wyniki.najW6 = 0;
					Form1.Wyniki.n6Czas = "";
					Form1.Wyniki.w6Czas = "";
					break;
				case 7:
					Form1.Wyniki.najN7 = 0;
					Form1.Wyniki.najW7 = 0;
					Form1.Wyniki.n7Czas = "";
					Form1.Wyniki.w7Czas = "";
					break;
				case 8:
					Form1.Wyniki.najN8 = 0;
					Form1.Wyniki.najW8 = 0;
					Form1.Wyniki.n8Czas = "";
					Form1.Wyniki.w8Czas = "";
					break;
				case 9:
					Form1.Wyniki.najN9 = 0;
					Form1.Wyniki.najW9 = 0;
					Form1.Wyniki.n9Czas = "";
					Form1.Wyniki.w9Czas = "";
					break;
				case 10:
					Form1.Wyniki.najN10 = 0;
					Form1.Wyniki.najW10 = 0;
					Form1.Wyniki.n10Czas = "";
					Form1.Wyniki.w10Czas = "";
					break;
				}
				// Accepted names are all three or more characters, e.g. "Ełk", so this passes on
				// every accepted save. DodatkoweSet runs for any slot, while Form1's button2_Click
				// runs only when the edited slot is the one in Miasta.wybor.
				if (!(Miasto == "") && !(Miasto == " ") && Miasto.Length >= 2)
				{
					Form1.DodatkoweSet(sender, e);
					if (Form1.Miasta.wybor == Form1.Miasta.klik)
					{
						Form1.button2_Click(sender, e);
					}
					GC.Collect();
					// Re-enables the owner before closing. Close also raises FormClosing, which
					// sets the same flag, so the owner is re-enabled however the dialog ends.
					Form1.Enabled = true;
					Close();
				}
			}
		}

		/// <summary>
		/// Wired to KeyDown of all seven country boxes. Enter (Keys.Return) runs the lookup
		/// directly, passing the key event as its EventArgs, and any other key is left to the box.
		/// </summary>
		private void KlawiszEnt(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				button1_Click(sender, e);
			}
		}

		/// <summary>
		/// Deletes the current slot's registry value and sets its field to "n", mirroring the save
		/// in button1_Click; slot 1 clears both names and both fields. OpenSubKey returns null for
		/// a missing key and DeleteValue throws for a missing value, so the slot must already be
		/// saved. Hiding button3 afterwards stops a second click reaching a deleted value.
		/// </summary>
		private void button3_Click(object sender, EventArgs e)
		{
			RegistryKey registryKey = Registry.CurrentUser;
			registryKey = registryKey.OpenSubKey("Software\\MWeather", true);
			// A klik outside 1–10 deletes nothing, yet the label below still reports that slot
			// number as removed.
			switch (Form1.Miasta.klik)
			{
			case 1:
				registryKey.DeleteValue("Miasto");
				registryKey.DeleteValue("Miasto1");
				Form1.Miasta.miasto = "n";
				Form1.Miasta.miasto1 = "n";
				break;
			case 2:
				registryKey.DeleteValue("Miasto2");
				Form1.Miasta.miasto2 = "n";
				break;
			case 3:
				registryKey.DeleteValue("Miasto3");
				Form1.Miasta.miasto3 = "n";
				break;
			case 4:
				registryKey.DeleteValue("Miasto4");
				Form1.Miasta.miasto4 = "n";
				break;
			case 5:
				registryKey.DeleteValue("Miasto5");
				Form1.Miasta.miasto5 = "n";
				break;
			case 6:
				registryKey.DeleteValue("Miasto6");
				Form1.Miasta.miasto6 = "n";
				break;
			case 7:
				registryKey.DeleteValue("Miasto7");
				Form1.Miasta.miasto7 = "n";
				break;
			case 8:
				registryKey.DeleteValue("Miasto8");
				Form1.Miasta.miasto8 = "n";
				break;
			case 9:
				registryKey.DeleteValue("Miasto9");
				Form1.Miasta.miasto9 = "n";
				break;
			case 10:
				registryKey.DeleteValue("Miasto10");
				Form1.Miasta.miasto10 = "n";
				break;
			}
			registryKey.Close();
			// Example: klik 4 gives "Lokalizacja 4 została usunięta!". The dialog stays open, so
			// the user can enter a new city for the same slot.
			label2.Text = "Lokalizacja " + Convert.ToString(Form1.Miasta.klik) + " została usunięta!";
			button3.Visible = false;
			// Clears the same four Wyniki values that a save clears, then lets Form1 refresh
			// through DodatkoweSet.
			switch (Form1.Miasta.klik)
			{
			case 1:
				Form1.Wyniki.najN1 = 0;
				Form1.Wyniki.najW1 = 0;
				Form1.Wyniki.n1Czas = "";
				Form1.Wyniki.w1Czas = "";
				break;
			case 2:
				Form1.Wyniki.najN2 = 0;
				Form1.Wyniki.najW2 = 0;
				Form1.Wyniki.n2Czas = "";
				Form1.Wyniki.w2Czas = "";
				break;
			case 3:
				Form1.Wyniki.najN3 = 0;
				Form1.Wyniki.najW3 = 0;
				Form1.Wyniki.n3Czas = "";
				Form1.Wyniki.w3Czas = "";
				break;
			case 4:
				Form1.Wyniki.najN4 = 0;
				Form1.Wyniki.najW4 = 0;
				Form1.Wyniki.n4Czas = "";
				Form1.Wyniki.w4Czas = "";
				break;
			case 5:
				Form1.Wyniki.najN5 = 0;
				Form1.Wyniki.najW5 = 0;
				Form1.Wyniki.n5Czas = "";
				Form1.Wyniki.w5Czas = "";
				break;
			case 6:
				Form1.Wyniki.najN6 = 0;
				Form1.Wyniki.najW6 = 0;
				Form1.Wyniki.n6Czas = "";
				Form1.Wyniki.w6Czas = "";
				break;
			case 7:
				Form1.Wyniki.najN7 = 0;
				Form1.Wyniki.najW7 = 0;
				Form1.Wyniki.n7Czas = "";
				Form1.Wyniki.w7Czas = "";
				break;
			case 8:
				Form1.Wyniki.najN8 = 0;
				Form1.Wyniki.najW8 = 0;
				Form1.Wyniki.n8Czas = "";
				Form1.Wyniki.w8Czas = "";
				break;
			case 9:
				Form1.Wyniki.najN9 = 0;
				Form1.Wyniki.najW9 = 0;
				Form1.Wyniki.n9Czas = "";
				Form1.Wyniki.w9Czas = "";
				break;
			case 10:
				Form1.Wyniki.najN10 = 0;
				Form1.Wyniki.najW10 = 0;
				Form1.Wyniki.n10Czas = "";
				Form1.Wyniki.w10Czas = "";
				break;
			}
			Form1.DodatkoweSet(sender, e);
		}

		/// <summary>
		/// Runs on every close, including the window's close box, so the owner is re-enabled
		/// however the dialog goes away.
		/// </summary>
		private void Form2_FormClosing(object sender, FormClosingEventArgs e)
		{
			Form1.Enabled = true;
		}

		/// <summary>
		/// Hides the list, copies the chosen code into labelKraj and shows only that country's box,
		/// keeping the two in step as button1_Click needs. Text typed in a box that gets hidden
		/// stays there but is no longer read.
		/// </summary>
		private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			listBox1.Visible = false;
			switch (listBox1.Text)
			{
			case "PL":
				labelKraj.Text = "PL";
				textBox1.Visible = true;
				textBoxAU.Visible = false;
				textBoxCZ.Visible = false;
				textBoxDE.Visible = false;
				textBoxGB.Visible = false;
				textBoxIE.Visible = false;
				textBoxIT.Visible = false;
				break;
			case "IE":
				labelKraj.Text = "IE";
				textBox1.Visible = false;
				textBoxAU.Visible = false;
				textBoxCZ.Visible = false;
				textBoxDE.Visible = false;
				textBoxGB.Visible = false;
				textBoxIE.Visible = true;
				textBoxIT.Visible = false;
				break;
			case "IT":
				labelKraj.Text = "IT";
				textBox1.Visible = false;
				textBoxAU.Visible = false;
				textBoxCZ.Visible = false;
				textBoxDE.Visible = false;
				textBoxGB.Visible = false;
				textBoxIE.Visible = false;
				textBoxIT.Visible = true;
				break;
			case "AU":
				labelKraj.Text = "AU";
				textBox1.Visible = false;
				textBoxAU.Visible = true;
				textBoxCZ.Visible = false;
				textBoxDE.Visible = false;
				textBoxGB.Visible = false;
				textBoxIE.Visible = false;
				textBoxIT.Visible = false;
				break;
			case "CZ":
				labelKraj.Text = "CZ";
				textBox1.Visible = false;
				textBoxAU.Visible = false;
				textBoxCZ.Visible = true;
				textBoxDE.Visible = false;
				textBoxGB.Visible = false;
				textBoxIE.Visible = false;
				textBoxIT.Visible = false;
				break;
			case "DE":
				labelKraj.Text = "DE";
				textBox1.Visible = false;
				textBoxAU.Visible = false;
				textBoxCZ.Visible = false;
				textBoxDE.Visible = true;
				textBoxGB.Visible = false;
				textBoxIE.Visible = false;
				textBoxIT.Visible = false;
				break;
			case "GB":
				labelKraj.Text = "GB";
				textBox1.Visible = false;
				textBoxAU.Visible = false;
				textBoxCZ.Visible = false;
				textBoxDE.Visible = false;
				textBoxGB.Visible = true;
				textBoxIE.Visible = false;
				textBoxIT.Visible = false;
				break;
			}
		}

		/// <summary>
		/// Opens the country list; choosing a code hides it again.
		/// </summary>
		private void labelKraj_Click(object sender, EventArgs e)
		{
			listBox1.Visible = true;
		}

		/// <summary>
		/// Standard disposal pattern. Because components is null here, only the base form's
		/// disposal runs.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out the form. All seven city boxes start hidden with a 40-character limit and share
		/// KlawiszEnt for Enter, and Form2_Load shows the PL box. Each box's suggestion list is
		/// kept apart from the names button1_Click accepts, so a suggestion alone does not make a
		/// name accepted; adding a city needs a branch there too. The country list holds the seven
		/// codes that listBox1_SelectedIndexChanged handles.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2));
			label1 = new System.Windows.Forms.Label();
			button1 = new System.Windows.Forms.Button();
			textBox1 = new System.Windows.Forms.TextBox();
			label2 = new System.Windows.Forms.Label();
			button2 = new System.Windows.Forms.Button();
			button3 = new System.Windows.Forms.Button();
			labelKraj = new System.Windows.Forms.Label();
			listBox1 = new System.Windows.Forms.ListBox();
			textBoxIE = new System.Windows.Forms.TextBox();
			textBoxDE = new System.Windows.Forms.TextBox();
			textBoxAU = new System.Windows.Forms.TextBox();
			textBoxCZ = new System.Windows.Forms.TextBox();
			textBoxIT = new System.Windows.Forms.TextBox();
			textBoxGB = new System.Windows.Forms.TextBox();
			SuspendLayout();
			label1.BackColor = System.Drawing.Color.Transparent;
			label1.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
			label1.ForeColor = System.Drawing.Color.MidnightBlue;
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(147, 11);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(116, 18);
			label1.TabIndex = 0;
			label1.Text = "Twoja lokalizacja:";
			button1.BackColor = System.Drawing.Color.Transparent;
			button1.Enabled = false;
			button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
			button1.Location = new System.Drawing.Point(348, 116);
			button1.Name = "button1";
			button1.Size = new System.Drawing.Size(55, 25);
			button1.TabIndex = 1;
			button1.Text = "Naciśnij Enter";
			button1.UseVisualStyleBackColor = false;
			button1.Visible = false;
			button1.Click += new System.EventHandler(button1_Click);
			textBox1.AutoCompleteCustomSource.AddRange(new string[461]
			{
				"Andrychów", "Augustów", "Barlinek", "Bartoszyce", "Belzec", "Bełchatów", "Białogard", "Białystok", "Bielawa", "Biskupiec",
				"Biłgoraj", "Bochnia", "Bogatynia", "Bolesławiec", "Braniewo", "Brodnica", "Brzeg", "Brzesko", "Brzeszcze", "Brzeziny",
				"Bydgoszcz", "Bytom", "Bytów", "Błonie", "Chełm", "Chełmek", "Chełmno", "Chełmża", "Chodzież", "Chojnice",
				"Chojnów", "Chorzów", "Choszczno", "Chrzanów", "Ciechanów", "Ciechocinek", "Cielętniki", "Cieszyn", "Cybinka", "Czarnków",
				"Czeladź", "Czempiń", "Czerwionka", "Częstochowa", "Człuchów", "Darłowo", "Drezdenko", "Działdowo", "Dzierżoniów", "Dębica",
				"Dęblin", "Dębno", "Elbląg", "Ełk", "Garwolin", "Gdańsk", "Gdynia", "Giżycko", "Gliwice", "Gniezno",
				"Goleniów", "Gorlice", "Gostyń", "Gołcza", "Gołdap", "Grajewo", "Grodków", "Grudziądz", "Gryfice", "Gryfino",
				"Grójec", "Gubin", "Góra", "Głogów", "Głowno", "Głubczyce", "Głuchołazy", "Hajnówka", "Hrubieszów", "Inowrocław",
				"Iława", "Janikowo", "Jarocin", "Jarosław", "Jastrowie", "Jasło", "Jawor", "Jaworzno", "Jelcz", "Józefów",
				"Jędrzejów", "Kalety", "Kalisz", "Karczew", "Kartuzy", "Katowice", "Kielce", "Kluczbork", "Knurów", "Kobyłka",
				"Kolno", "Koluszki", "Konin", "Koronowo", "Koszalin", "Kowary", "Kozienice", "Koło", "Kołobrzeg", "Końskie",
				"Kościan", "Kościerzyna", "Kożuchów", "Krajenka", "Kraków", "Krapkowice", "Krasnystaw", "Kraśnik", "Krosno", "Krotoszyn",
				"Kruszwica", "Krynica", "Krzeszowice", "Krępa", "Kutno", "Kwidzyn", "Kępno", "Kętrzyn", "Kęty", "Kłobuck",
				"Kłodzko", "Legionowo", "Legnica", "Leszno", "Leżajsk", "Libiąż", "Limanowa", "Lipno", "Lubaczów", "Lubartów",
				"Lubawa", "Lubań", "Lubin", "Lublin", "Lubliniec", "Luboń", "Lubsko", "Ludgierzowice", "Lębork", "Malbork",
				"Margonin", "Marki", "Miastko", "Miechów", "Mielec", "Milanówek", "Milicz", "Międzychód", "Międzyrzecz", "Mogilno",
				"Morąg", "Mosina", "Mońki", "Mrągowo", "Myszków", "Mysłowice", "Myślenice", "Myślibórz", "Mława", "Namysłów",
				"Nidzica", "Nisko", "Nowogard", "Oborniki", "Okonek", "Olecko", "Olesno", "Oleśnica", "Olkusz", "Olsztyn",
				"Opalenica", "Opoczno", "Opole", "Orneta", "Orzesze", "Ostrołęka", "Ostrzeszów", "Ostróda", "Ozimek", "Ozorków",
				"Oława", "Oświęcim", "Pabianice", "Pajęczno", "Parczew", "Pasłęk", "Piaseczno", "Pieszyce", "Pionki", "Pisz",
				"Piła", "Pińczów", "Pleszew", "Police", "Polkowice", "Poniatowa", "Poręba", "Poznań", "Połaniec", "Prudnik",
				"Przasnysz", "Przechlewo", "Przemyśl", "Przesławice", "Przeworsk", "Psary", "Pszczyna", "Pszów", "Puck", "Puławy",
				"Pułtusk", "Pyrzyce", "Pyskowice", "Płock", "Płońsk", "Rabka", "Racibórz", "Radlin", "Radom", "Radomsko",
				"Rawicz", "Reda", "Rogoźno", "Rumia", "Rydułtowy", "Ryki", "Rypin", "Rzeszów", "Rzeżuśnia", "Sandomierz",
				"Sanok", "Sicienko", "Siedlce", "Siemiatycze", "Sieradz", "Sieraków", "Sierpc", "Skawina", "Skierniewice", "Skoczów",
				"Skwierzyna", "Sochaczew", "Sokółka", "Sopot", "Sosnowiec", "Staszów", "Strzegom", "Strzelin", "Suchedniów", "Sulechów",
				"Sulejówek", "Sulęcin", "Suwałki", "Swarzędz", "Syców", "Szamotuły", "Szczecinek", "Szczytno", "Szprotawa", "Szubin",
				"Szydłowiec", "Sławno", "Słubice", "Słupca", "Słupsk", "Tarnobrzeg", "Tarnów", "Tczew", "Toruń", "Trzcianka",
				"Trzebiatów", "Trzebinia", "Trzebnica", "Tuchola", "Turek", "Ustka", "Ustroń", "Wadowice", "Warka", "Warszawa",
				"Wałbrzych", "Wałcz", "Wejherowo", "Wieleń", "Wieliczka", "Wielkanoc", "Wieluń", "Wisła", "Wolbrom", "Wolsztyn",
				"Wołomin", "Wołów", "Wrocław", "Września", "Wschowa", "Wyrzysk", "Wyszków", "Wąbrzeźno", "Wągrowiec", "Węgorzewo",
				"Węgrów", "Władysławowo", "Włocławek", "Włodawa", "Włoszczowa", "Zabrze", "Zakopane", "Zambrów", "Zamość", "Zawadzkie",
				"Zawiercie", "Zawonia", "Zdzieszowice", "Zgierz", "Zgorzelec", "Zielonka", "Ziębice", "Ząbki", "Złocieniec", "Złotoryja",
				"Złotów", "Łapy", "Łask", "Łańcut", "Łobez", "Łobżenica", "Łomianki", "Łomża", "Łowicz", "Łuczyna",
				"Łuków", "Łódź", "Łęczna", "Łęczyca", "Śrem", "Świdnica", "Świdwin", "Świebodzice", "Świecie", "Świnoujście",
				"Świętochłowice", "Żagań", "Żary", "Żnin", "Żory", "Żychlin", "Żyrardów", "Aleksandrów Kujawski", "Aleksandrów Łódzki", "Bielsko-Biała",
				"Boguszów-Gorce", "Brzeg Dolny", "Busko-Zdrój", "Bystrzyca Kłodzka", "Czechowice-Dziedzice", "Czersk Pomorski", "Dobre Miasto", "Dąbrowa Górnicza", "Dąbrowa Tarnowska", "Golub-Dobrzyń",
				"Gorzów Wielkopolski", "Grodzisk Mazowiecki", "Grodzisk Wielkopolski", "Góra Kalwaria", "Górowo Iławeckie", "Janów Lubelski", "Jastrzębie Zdrój", "Jelenia Góra", "Kamienna Góra", "Kamień Pomorski",
				"Konstancin-Jeziorna", "Konstantynów Łódzki", "Kostrzyn nad Odrą", "Krosno Odrzańskie", "Kudowa-Zdrój", "Kędzierzyn-Koźle", "Lidzbark Warmiński", "Lwówek Śląski", "Maków Mazowiecki", "Międzyrzec Podlaski",
				"Mińsk Mazowiecki", "Murowana Goślina", "Nakło nad Notecią", "Nowe Miasto Lubawskie", "Nowy Dwór Gdański", "Nowy Dwór Mazowiecki", "Nowa Dęba", "Nowa Ruda", "Nowa Sól", "Nowe Tychy",
				"Nowy Sącz", "Nowy Targ", "Nowy Tomyśl", "Oborniki Śląskie", "Opole Lubelskie", "Ostrowiec Świętokrzyski", "Ostrów Mazowiecka", "Ostrów Wielkopolski", "Ośno Lubuskie", "Piekary Śląskie",
				"Piotrków Trybunalski", "Połczyn-Zdrój", "Pruszcz Gdański", "Radzionków Nowy", "Radzyń Podlaski", "Rawa Mazowiecka", "Ruda Śląska", "Siemianowice Śląskie", "Skarżysko-Kamienna", "Sokołów Podlaski",
				"Solec Kujawski", "Stalowa Wola", "Stargard Szczeciński", "Starogard Gdański", "Stary Sącz", "Strzelce Krajeńskie", "Strzelce Opolskie", "Sucha Beskidzka", "Sępólno Krajeńskie", "Tarnowskie Góry",
				"Tomaszów Lubelski", "Tomaszów Mazowiecki", "Ustrzyki Dolne", "Wodzisław Śląski", "Wysokie Mazowieckie", "Zduńska Wola", "Zielona Góra", "Ząbkowice Śląskie", "Środa Wielkopolska", "Nysa",
				"Szczecin", "Będzin", "Zegrze Południowe", "Goczałkowice-Zdrój", "Rybnik", "Brzozów", "Żywiec", "Mikołów", "Małogoszcz", "Starachowice",
				"Łeba", "Zwoleń", "Pionki", "Chojnów", "Chocianów", "Szklarska Poręba", "Szczyrk", "Pyzdry", "Przedbórz", "Brwinów",
				"Tychy"
			});
			textBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			textBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			textBox1.Location = new System.Drawing.Point(112, 30);
			textBox1.MaxLength = 40;
			textBox1.Name = "textBox1";
			textBox1.Size = new System.Drawing.Size(190, 20);
			textBox1.TabIndex = 0;
			textBox1.Visible = false;
			textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(KlawiszEnt);
			label2.BackColor = System.Drawing.Color.Transparent;
			label2.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
			label2.ForeColor = System.Drawing.Color.Azure;
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(19, 100);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(46, 18);
			label2.TabIndex = 3;
			label2.Text = "label2";
			button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
			button2.Location = new System.Drawing.Point(341, 98);
			button2.Name = "button2";
			button2.Size = new System.Drawing.Size(62, 23);
			button2.TabIndex = 2;
			button2.Text = "Dodaj jako dodatkowa";
			button2.UseVisualStyleBackColor = true;
			button2.Visible = false;
			button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
			button3.Image = MWEATHERVISTA.Properties.Resources.x;
			button3.Location = new System.Drawing.Point(3, 100);
			button3.Name = "button3";
			button3.Size = new System.Drawing.Size(18, 18);
			button3.TabIndex = 5;
			button3.UseVisualStyleBackColor = true;
			button3.Visible = false;
			button3.Click += new System.EventHandler(button3_Click);
			labelKraj.BackColor = System.Drawing.Color.Transparent;
			labelKraj.Cursor = System.Windows.Forms.Cursors.Hand;
			labelKraj.Font = new System.Drawing.Font("Calibri", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
			labelKraj.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			labelKraj.AutoSize = true;
			labelKraj.Location = new System.Drawing.Point(13, 7);
			labelKraj.Name = "labelKraj";
			labelKraj.Size = new System.Drawing.Size(28, 23);
			labelKraj.TabIndex = 6;
			labelKraj.Text = "PL";
			labelKraj.Click += new System.EventHandler(labelKraj_Click);
			listBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			listBox1.Cursor = System.Windows.Forms.Cursors.Hand;
			listBox1.FormattingEnabled = true;
			System.Windows.Forms.ListBox.ObjectCollection items = listBox1.Items;
			object[] items2 = new object[7]
			{
				"PL",
				"AU",
				"CZ",
				"DE",
				"GB",
				"IE",
				"IT"
			};
			items.AddRange(items2);
			listBox1.Location = new System.Drawing.Point(6, 32);
			listBox1.Name = "listBox1";
			listBox1.Size = new System.Drawing.Size(43, 39);
			listBox1.TabIndex = 7;
			listBox1.Visible = false;
			listBox1.SelectedIndexChanged += new System.EventHandler(listBox1_SelectedIndexChanged);
			textBoxIE.AutoCompleteCustomSource.AddRange(new string[4]
			{
				"Bantry",
				"Skibbereen",
				"Cork",
				"Dublin"
			});
			textBoxIE.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			textBoxIE.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			textBoxIE.Location = new System.Drawing.Point(112, 31);
			textBoxIE.MaxLength = 40;
			textBoxIE.Name = "textBoxIE";
			textBoxIE.Size = new System.Drawing.Size(190, 20);
			textBoxIE.TabIndex = 8;
			textBoxIE.Visible = false;
			textBoxIE.KeyDown += new System.Windows.Forms.KeyEventHandler(KlawiszEnt);
			textBoxDE.AutoCompleteCustomSource.AddRange(new string[3]
			{
				"Hanower",
				"Bielefeld",
				"Münster"
			});
			textBoxDE.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			textBoxDE.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			textBoxDE.Location = new System.Drawing.Point(112, 30);
			textBoxDE.MaxLength = 40;
			textBoxDE.Name = "textBoxDE";
			textBoxDE.Size = new System.Drawing.Size(190, 20);
			textBoxDE.TabIndex = 9;
			textBoxDE.Visible = false;
			textBoxDE.KeyDown += new System.Windows.Forms.KeyEventHandler(KlawiszEnt);
			textBoxAU.AutoCompleteCustomSource.AddRange(new string[1]
			{
				"Payerbach"
			});
			textBoxAU.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			textBoxAU.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			textBoxAU.Location = new System.Drawing.Point(112, 31);
			textBoxAU.MaxLength = 40;
			textBoxAU.Name = "textBoxAU";
			textBoxAU.Size = new System.Drawing.Size(190, 20);
			textBoxAU.TabIndex = 10;
			textBoxAU.Visible = false;
			textBoxAU.KeyDown += new System.Windows.Forms.KeyEventHandler(KlawiszEnt);
			textBoxCZ.AutoCompleteCustomSource.AddRange(new string[4]
			{
				"Karvina",
				"Ostrava",
				"Havirov",
				"Cesky Tesin"
			});
			textBoxCZ.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			textBoxCZ.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			textBoxCZ.Location = new System.Drawing.Point(112, 31);
			textBoxCZ.MaxLength = 40;
			textBoxCZ.Name = "textBoxCZ";
			textBoxCZ.Size = new System.Drawing.Size(190, 20);
			textBoxCZ.TabIndex = 11;
			textBoxCZ.Visible = false;
			textBoxCZ.KeyDown += new System.Windows.Forms.KeyEventHandler(KlawiszEnt);
			textBoxIT.AutoCompleteCustomSource.AddRange(new string[2]
			{
				"Castelnuovo Berardenga",
				"Rzym"
			});
			textBoxIT.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			textBoxIT.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			textBoxIT.Location = new System.Drawing.Point(112, 31);
			textBoxIT.MaxLength = 40;
			textBoxIT.Name = "textBoxIT";
			textBoxIT.Size = new System.Drawing.Size(190, 20);
			textBoxIT.TabIndex = 12;
			textBoxIT.Visible = false;
			textBoxIT.KeyDown += new System.Windows.Forms.KeyEventHandler(KlawiszEnt);
			textBoxGB.AutoCompleteCustomSource.AddRange(new string[1]
			{
				"Rugby"
			});
			textBoxGB.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			textBoxGB.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			textBoxGB.Location = new System.Drawing.Point(112, 31);
			textBoxGB.MaxLength = 40;
			textBoxGB.Name = "textBoxGB";
			textBoxGB.Size = new System.Drawing.Size(190, 20);
			textBoxGB.TabIndex = 13;
			textBoxGB.Visible = false;
			textBoxGB.KeyDown += new System.Windows.Forms.KeyEventHandler(KlawiszEnt);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			BackgroundImage = (System.Drawing.Image)resources.GetObject("$this.BackgroundImage");
			base.ClientSize = new System.Drawing.Size(399, 135);
			base.Controls.Add(textBoxGB);
			base.Controls.Add(textBoxIT);
			base.Controls.Add(textBoxCZ);
			base.Controls.Add(textBoxAU);
			base.Controls.Add(textBoxDE);
			base.Controls.Add(textBoxIE);
			base.Controls.Add(listBox1);
			base.Controls.Add(labelKraj);
			base.Controls.Add(button3);
			base.Controls.Add(button2);
			base.Controls.Add(label2);
			base.Controls.Add(textBox1);
			base.Controls.Add(button1);
			base.Controls.Add(label1);
			Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			MaximizeBox = false;
			base.Name = "Form2";
			base.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "Wybierz miasto";
			base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(Form2_FormClosing);
			base.Load += new System.EventHandler(Form2_Load);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
