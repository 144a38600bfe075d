/*
 * Dialog that asks for an activity name in the public nazwaCzynnosci text box, which the caller
 * reads after OK. Enter also confirms through AcceptButton. Focus is requested again on Shown and
 * Activated, when the window can take it.
 */
using System;
using System.Windows.Forms;

namespace Intergon
{
    public partial class FormNazwaCzynnosci : Form
    {
        public FormNazwaCzynnosci()
        {
            InitializeComponent();
            SetFocus();
        }

        private void buttonNazwaCzynnosciOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        public void SetFocus()
        {
            nazwaCzynnosci.Focus();
        }

        private void FormNazwaCzynnosci_Activated(object sender, EventArgs e)
        {
            SetFocus();
        }

        private void FormNazwaCzynnosci_Shown(object sender, EventArgs e)
        {
            SetFocus();
        }
    }
}
