using System.Windows.Forms;

namespace Intergon
{
    /// <summary>
    /// Window that shows the user manual. The caller calls WyswietlInstrukcje, may set Text, and
    /// shows it with ShowDialog.
    /// </summary>
    public partial class InstrukcjaObslugi : Form
    {
        public InstrukcjaObslugi()
        {
            InitializeComponent();
        }

        public void WyswietlInstrukcje(string path)
        {
            webBrowserInstrukcja.Navigate(path);
        }
    }
}
