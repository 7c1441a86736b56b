using System.Windows.Forms;

namespace WindowsFormsApplication2
{
    public class Form5 : Form
    {
    }
}
