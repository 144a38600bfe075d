using System.Windows.Forms;

namespace Intergon
{
    /// <summary>
    /// Window that shows one document (about, guide; the manual through InstrukcjaObslugi). The
    /// caller sets Text, calls NavigateWebBrowser and shows it with ShowDialog.
    /// </summary>
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A later call replaces the document of an earlier one.
        /// </summary>
        public void NavigateWebBrowser(string path)
        {
            webBrowserAbout.Navigate(path);
        }
    }
}
