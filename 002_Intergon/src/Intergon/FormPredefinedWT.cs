using System;
using System.Windows.Forms;

namespace Intergon
{
    /// <summary>
    /// Dialog for the user's own text about the workplace. The caller calls InitIntergonDataWT and
    /// shows it; OK stores the text itself, so the caller does not read anything back.
    /// </summary>
    public partial class FormPredefinedWT : Form
    {
        public FormPredefinedWT()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts from the worker's comment of the loaded file and switches the captions to English
        /// when that language is set.
        /// </summary>
        public void InitIntergonDataWT()
        {
            textBoxWT.Text = CPlikIntegron.Singleton().mDanePracownika.Comment;
            if (CPlikIntegron.mJezyk == JEZYK.Angielski)
            {
                Text = "Your text regarding the workplace";
                buttonCancelWT.Text = "Cancel";
            }
        }

        /// <summary>
        /// The comment is saved with the file, and textToQUEST is what both PDF reports print. A load
        /// or a new file empties textToQUEST, so the loaded text is in the report only once OK is
        /// pressed after the load.
        /// </summary>
        private void buttonOKWT_Click(object sender, EventArgs e)
        {
            CPlikIntegron.Singleton().mDanePracownika.Comment = textBoxWT.Text;
            CPlikIntegron.textToQUEST = textBoxWT.Text;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
