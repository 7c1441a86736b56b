using System.Windows.Forms;

namespace WindowsFormsApplication2
{
    public class Form7 : Form
    {
        public Form7(Form1 forma)
        {
        }
    }
}
