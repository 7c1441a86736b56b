using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using WindowsFormsApplication2.Properties;
using System.Net.Mail;
using System.Drawing.Imaging;


namespace WindowsFormsApplication2
{
    public partial class Form1 : Form
     {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer data;
        private System.Windows.Forms.PictureBox pictureLiveP;
        private System.Windows.Forms.Label labelLiveT;
        private System.Windows.Forms.Label labelLiveN;
        private System.Windows.Forms.Label labelLiveG;
        private System.Windows.Forms.PictureBox pictureLewa;
        private System.Windows.Forms.PictureBox picturePrawa;
        private System.Windows.Forms.Label labelBlad;
        private System.Windows.Forms.PictureBox pictureLN;
        private System.Windows.Forms.PictureBox picturePN;
        private PictureBox pictureLane;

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
