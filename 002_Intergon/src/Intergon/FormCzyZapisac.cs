/*
 * Modal save prompt with three choices, where each button sets DialogResult and closes the form.
 * Yes sets OK, not Yes, so callers must test for OK, while No sets No and Cancel sets Cancel.
 * Escape triggers Cancel through CancelButton, and English() switches the captions to English.
 */
using System;
using System.Windows.Forms;

namespace Intergon
{
    public partial class FormCzyZapisac : Form
    {
        public FormCzyZapisac()
        {
            InitializeComponent();
        }

        private void buttonTak_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonNie_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
            Close();
        }

        private void buttonAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        public void English()
        {
            this.Text = "Writing data to file";
            labelCzyZapisacPlik.Text = "Save changes before program closing?";
            buttonNie.Text = "NO";
            buttonTak.Text = "YES";
            buttonAnuluj.Text = "CANCEL";
        }
    }
}
