using System.Windows.Forms;

namespace WindowsFormsApplication2
{
    public class Form9 : Form
    {
        public Form9(Form1 forma)
        {
        }
    }
}
