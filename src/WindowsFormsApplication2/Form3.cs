using System.Windows.Forms;

namespace WindowsFormsApplication2
{
    public class Form3 : Form
    {
        public Form3(Form1 forma)
        {
        }
    }
}
