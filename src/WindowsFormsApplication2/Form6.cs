using System.Windows.Forms;

namespace WindowsFormsApplication2
{
    public class Form6 : Form
    {
    }
}
