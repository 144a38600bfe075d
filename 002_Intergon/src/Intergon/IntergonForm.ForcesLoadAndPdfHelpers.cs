using System.Windows.Forms;

namespace Intergon
{
    public partial class IntergonForm : Form
    {
        /// <summary>
        /// Loads the selected activity's forces into the force tab. With no activity, both force
        /// group boxes are disabled and their old contents are left in place.
        /// </summary>
        private void SelectedCzynnoscWasChangedSily()
        {
            if (mStanowisko.mSelectedCzynnosc == null)
            {
                groupBoxSilyBezwzgledne.Enabled = false;
                groupBoxSilyWzgledne.Enabled = false;
                UpdateSilyGroupBoxes();
            }
            else
            {
                groupBoxSilyBezwzgledne.Enabled = true;
                groupBoxSilyWzgledne.Enabled = true;

                // A copy: the TextChanged handlers write into the activity, not into this struct.
                Forces sily = mStanowisko.mSelectedCzynnosc.Sily;

                SilaSciskRekiL.Text = sily.SciskRekiL.ToString();
                SilaSciskRekiP.Text = sily.SciskRekiP.ToString();
                SilaChwytPalcowyL.Text = sily.ChwytPalcowyL.ToString();
                SilaChwytPalcowyP.Text = sily.ChwytPalcowyP.ToString();
                SilaChwytSzczypcowyL.Text = sily.ChwytSzczypcowyL.ToString();
                SilaChwytSzczypcowyP.Text = sily.ChwytSzczypcowyP.ToString();
                SilaPchanieL.Text = sily.PchanieL.ToString();
                SilaPchanieP.Text = sily.PchanieP.ToString();
                SilaPodnoszenieL.Text = sily.PodnoszenieL.ToString();
                SilaPodnoszenieP.Text = sily.PodnoszenieP.ToString();
                SilyRamieL.Text = sily.PodnoszenieRamieL.ToString();
                SilyRamieP.Text = sily.PodnoszenieRamieP.ToString();
                SilaOdwracanieL.Text = sily.OdwracanieL.ToString();
                SilaOdwracanieP.Text = sily.OdwracanieP.ToString();
                SilaNawracanieL.Text = sily.NawracanieL.ToString();
                SilaNawracanieP.Text = sily.NawracanieP.ToString();
                SilaNaciskKonczynyDolnejL.Text = sily.NaciskKonczynyDolnejL.ToString();
                SilaNaciskKonczynyDolnejP.Text = sily.NaciskKonczynyDolnejP.ToString();
                SilyKonczynaGornaL.Text = sily.WzglednaGornaL.ToString();
                SilyKonczynaGornaP.Text = sily.WzglednaGornaP.ToString();
                SilyKonczynaDolnaL.Text = sily.WzglednaDolnaL.ToString();
                SilyKonczynaDolnaP.Text = sily.WzglednaDolnaP.ToString();

                mAutomaticRadioChange = true;
                // RodzajSily 2 is relative; any other value shows as nominal.
                if (sily.RodzajSily == 2) radioSilaWzgledna.Checked = true; else radioSilaNominalna.Checked = true;
                // The whole-body and no-grip flags use 2 for checked.
                checkBoxPchanieCialem.Checked = sily.PchanieCialem == 2;
                checkBoxPodnoszenieCialem.Checked = sily.PodnoszenieCialem == 2;
                checkBoxBezPowiazaniazCiezarem.Checked = sily.BezPowiazaniazCiezarem == 2;
                checkBoxBezPowiazaniazCiezaremL.Checked = sily.BezPowiazaniazCiezaremL == 2;
                mAutomaticRadioChange = false;

                UpdateSilyGroupBoxes();
                UpdateSilyMax();
                UpdateSilyRF();
            }
        }

        private void creatPDF(ref string filename)
        {
            PrynterContent c = new PrynterContent();
            c.filename = filename;
            DrukowanieIntergon(ref c);
        }

        private void creatKrotkiPDF(ref string filename)
        {
            PrynterContentKrotki c = new PrynterContentKrotki();
            c.filename = filename;
            DrukowanieIntergonKrotki(ref c);
        }

        /// <summary>
        /// Prepares the working-day texts and tables of one body part for the report.
        /// </summary>
        private void FillGridOcenaObciazeniaDlaDniaPracy(CZESC_CIALA czescCiala)
        {
            BudowanieOknaPomiaru(czescCiala);
        }
    }
}
