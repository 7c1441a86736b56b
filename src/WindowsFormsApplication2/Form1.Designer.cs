using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using MWEATHERVISTA.Properties;
using System.Net.Mail;
using System.Drawing.Imaging;


namespace WindowsFormsApplication2
{
    public partial class Form1 : Form
     {
        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
