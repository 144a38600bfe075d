/*
 * Manages the force and body-posture inputs on the main form for the task held in
 * mStanowisko.mSelectedCzynnosc. Each force text box's TextChanged handler parses its text into
 * the task's Sily record, then rewrites the maximum-force and RF labels from values the task
 * computes. UpdateSilyGroupBoxes switches between nominal and relative force entry by moving the
 * shared push and lift controls between two containers and writing the force kind into the task.
 * When a different task is selected, SelectedCzynnoscWasChangedPozycjaCiala copies its stored
 * angles, support flags and axis positions into the posture controls, refreshes the labels, and
 * poses the 3D figures through OnKatCialaHasChanged. Most handlers do nothing when no task is
 * selected.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using Microsoft.Win32;
using QuestPDF.Fluent;
using QuestPDF.Infrastructure;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.Remoting.Contexts;
using System.Windows.Forms;
using Point = System.Drawing.Point;

namespace Intergon
{
    public partial class IntergonForm : Form
    {
        /// <summary>
        /// Switches the force panel between nominal and relative entry according to the two radio
        /// buttons. The two ifs are independent: if neither radio is checked, only the Enabled
        /// copying at the top runs. The push and lift controls are shared by both modes and are
        /// moved rather than duplicated, so their values stay as typed when the mode changes.
        /// </summary>
        private void UpdateSilyGroupBoxes()
        {
            // The six inputs take their enabled state from the relative group box, read before any
            // visibility changes below. They keep following that box even after they are moved
            // into the nominal group.
            bool z = groupBoxSilyWzgledne.Enabled;
            SilaPchanieL.Enabled = z;
            SilaPchanieP.Enabled = z;
            SilaPodnoszenieL.Enabled = z;
            SilaPodnoszenieP.Enabled = z;
            SilyRamieL.Enabled = z;
            SilyRamieP.Enabled = z;

            // Nominal mode shows the absolute group, hides the relative group and the back label,
            // and records force kind 1 on the task if one is selected.
            if (radioSilaNominalna.Checked)
            {
                groupBoxSilyBezwzgledne.Visible = true;
                groupBoxSilyWzgledne.Visible = false;
                labelPlecy.Visible = false;
                if (mStanowisko.mSelectedCzynnosc != null) mStanowisko.mSelectedCzynnosc.Sily.RodzajSily = 1;

                // A WinForms control has a single parent, so assigning Parent removes each control
                // from Sila if it was there. Location is kept as the same numbers, now measured
                // inside groupBoxSilyBezwzgledne.
                labelPchanieN108.Parent = groupBoxSilyBezwzgledne;
                pictureBoxNominalna8.Parent = groupBoxSilyBezwzgledne;
                labelPchanieLewa107.Parent = groupBoxSilyBezwzgledne;
                labelPchaniePrawa106.Parent = groupBoxSilyBezwzgledne;
                SilaPchanieL.Parent = groupBoxSilyBezwzgledne;
                SilaPchanieP.Parent = groupBoxSilyBezwzgledne;
                labelPchanieLewa105.Parent = groupBoxSilyBezwzgledne;
                labelPchaniePrawa103.Parent = groupBoxSilyBezwzgledne;
                checkBoxPchanieCialem.Parent = groupBoxSilyBezwzgledne;

                // Visibility is set explicitly after the move so that each control shows in its
                // new container whatever its earlier state was.
                labelPchanieN108.Visible = true;
                pictureBoxNominalna8.Visible = true;
                labelPchanieLewa107.Visible = true;
                labelPchaniePrawa106.Visible = true;
                SilaPchanieL.Visible = true;
                SilaPchanieP.Visible = true;
                labelPchanieLewa105.Visible = true;
                labelPchaniePrawa103.Visible = true;
                checkBoxPchanieCialem.Visible = true;

                // The lift row is moved the same way as the push row above.
                label94.Parent = groupBoxSilyBezwzgledne;
                pictureBox9.Parent = groupBoxSilyBezwzgledne;
                labelPodnoszenieLewa93.Parent = groupBoxSilyBezwzgledne;
                labelPodnoszeniePrawa92.Parent = groupBoxSilyBezwzgledne;
                SilaPodnoszenieL.Parent = groupBoxSilyBezwzgledne;
                SilaPodnoszenieP.Parent = groupBoxSilyBezwzgledne;
                labelPodnoszenieLewa91.Parent = groupBoxSilyBezwzgledne;
                labelPodnoszeniePrawa89.Parent = groupBoxSilyBezwzgledne;
                checkBoxPodnoszenieCialem.Parent = groupBoxSilyBezwzgledne;

                label94.Visible = true;
                pictureBox9.Visible = true;
                labelPodnoszenieLewa93.Visible = true;
                labelPodnoszeniePrawa92.Visible = true;
                SilaPodnoszenieL.Visible = true;
                SilaPodnoszenieP.Visible = true;
                labelPodnoszenieLewa91.Visible = true;
                labelPodnoszeniePrawa89.Visible = true;
                checkBoxPodnoszenieCialem.Visible = true;
            }

            // Relative mode places the relative group at the absolute group's location, so the two
            // boxes take turns in the same spot. It then records force kind 2.
            if (radioSilaWzgledna.Checked)
            {
                groupBoxSilyBezwzgledne.Visible = false;
                groupBoxSilyWzgledne.Visible = true;
                groupBoxSilyWzgledne.Location = groupBoxSilyBezwzgledne.Location;

                if (mStanowisko.mSelectedCzynnosc != null) mStanowisko.mSelectedCzynnosc.Sily.RodzajSily = 2;

                // The push controls go to Sila, outside the absolute group that was just hidden. A
                // control inside a hidden container is not drawn, so without this move they would
                // vanish in relative mode.
                labelPchanieN108.Parent = Sila;
                pictureBoxNominalna8.Parent = Sila;
                labelPchanieLewa107.Parent = Sila;
                labelPchaniePrawa106.Parent = Sila;
                SilaPchanieL.Parent = Sila;
                SilaPchanieP.Parent = Sila;
                labelPchanieLewa105.Parent = Sila;
                labelPchaniePrawa103.Parent = Sila;
                checkBoxPchanieCialem.Parent = Sila;

                labelPchanieN108.Visible = true;
                pictureBoxNominalna8.Visible = true;
                labelPchanieLewa107.Visible = true;
                labelPchaniePrawa106.Visible = true;
                SilaPchanieL.Visible = true;
                SilaPchanieP.Visible = true;
                labelPchanieLewa105.Visible = true;
                labelPchaniePrawa103.Visible = true;
                checkBoxPchanieCialem.Visible = true;

                // The lift row likewise leaves the hidden absolute group so it stays on screen.
                label94.Parent = Sila;
                pictureBox9.Parent = Sila;
                labelPodnoszenieLewa93.Parent = Sila;
                labelPodnoszeniePrawa92.Parent = Sila;
                SilaPodnoszenieL.Parent = Sila;
                SilaPodnoszenieP.Parent = Sila;
                labelPodnoszenieLewa91.Parent = Sila;
                labelPodnoszeniePrawa89.Parent = Sila;
                checkBoxPodnoszenieCialem.Parent = Sila;

                label94.Visible = true;
                pictureBox9.Visible = true;
                labelPodnoszenieLewa93.Visible = true;
                labelPodnoszeniePrawa92.Visible = true;
                SilaPodnoszenieL.Visible = true;
                SilaPodnoszenieP.Visible = true;
                labelPodnoszenieLewa91.Visible = true;
                labelPodnoszeniePrawa89.Visible = true;
                checkBoxPodnoszenieCialem.Visible = true;

                // The back label is shown only in relative mode. The nominal branch hides it
                // again.
                labelPlecy.Visible = true;
            }
        }

        /// <summary>
        /// Converts entered text to a force using the current culture, because no format provider
        /// is passed. With a comma-decimal culture "12,5" gives 12.5. Empty text, "-" or "abc"
        /// gives 0. There is no range check, so a negative number such as "-3" is stored as typed.
        /// </summary>
        private float ParseSila(string value)
        {
            float result = 0.0f;
            if (float.TryParse(value, out result))
            {
                return result;
            }
            else
            {
                return 0.0f;
            }
        }

        /// <summary>
        /// CheckedChanged fires on the radio being cleared as well as on the one being checked, so
        /// one switch can run UpdateSilyGroupBoxes twice. Each run depends only on the current
        /// Checked states, so the second run repeats the first.
        /// </summary>
        private void radioSilaNominalna_CheckedChanged(object sender, EventArgs e)
        {
            UpdateSilyGroupBoxes();
        }

        /// <summary>
        /// Shares the same routine as the nominal radio, so both orders of events end in the same
        /// layout.
        /// </summary>
        private void radioSilaWzgledna_CheckedChanged(object sender, EventArgs e)
        {
            UpdateSilyGroupBoxes();
        }

        /// <summary>
        /// Every force handler follows the same pattern: store the parsed value in the selected
        /// task's Sily record, then refresh the Max labels and the RF labels. If no task is
        /// selected, the typed value is not stored anywhere.
        /// </summary>
        private void SilaSciskRekiL_TextChanged(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                // A half-typed entry such as "-" parses to 0 and is written to the task until the
                // text becomes a valid number. Setting Text from code also raises this handler, so
                // loading values into the box writes them straight back.
                mStanowisko.mSelectedCzynnosc.Sily.SciskRekiL = ParseSila(SilaSciskRekiL.Text);
                UpdateSilyMax();
                UpdateSilyRF();
            }
        }

        private void SilaSciskRekiP_TextChanged(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Sily.SciskRekiP = ParseSila(SilaSciskRekiP.Text);
                UpdateSilyMax();
                UpdateSilyRF();
            }
        }

        /// <summary>
        /// The finger-grip pair follows the same store-then-refresh pattern as the hand-squeeze
        /// pair.
        /// </summary>
        private void SilaChwytPalcowyL_TextChanged(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Sily.ChwytPalcowyL = ParseSila(SilaChwytPalcowyL.Text);
                UpdateSilyMax();
                UpdateSilyRF();
            }
        }

        private void SilaChwytPalcowyP_TextChanged(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Sily.ChwytPalcowyP = ParseSila(SilaChwytPalcowyP.Text);
                UpdateSilyMax();
                UpdateSilyRF();
            }
        }

        /// <summary>
        /// Pinch-grip values, left hand, written to ChwytSzczypcowyL.
        /// </summary>
        private void SilaChwytSzczypcowyL_TextChanged(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Sily.ChwytSzczypcowyL = ParseSila(SilaChwytSzczypcowyL.Text);
                UpdateSilyMax();
                UpdateSilyRF();
            }
        }

        private void SilaChwytSzczypcowyP_TextChanged(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Sily.ChwytSzczypcowyP = ParseSila(SilaChwytSzczypcowyP.Text);
                UpdateSilyMax();
                UpdateSilyRF();
            }
        }

        /// <summary>
        /// This push box is one of the controls that UpdateSilyGroupBoxes moves between containers.
        /// Moving it does not fire this handler, because its text does not change.
        /// </summary>
        private void SilaPchanieL_TextChanged(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Sily.PchanieL = ParseSila(SilaPchanieL.Text);
                UpdateSilyMax();
                UpdateSilyRF();
            }
        }

        private void SilaPchanieP_TextChanged(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Sily.PchanieP = ParseSila(SilaPchanieP.Text);
                UpdateSilyMax();
                UpdateSilyRF();
            }
        }

        /// <summary>
        /// This lift box is also moved between containers by the mode switch.
        /// </summary>
        private void SilaPodnoszenieL_TextChanged(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Sily.PodnoszenieL = ParseSila(SilaPodnoszenieL.Text);
                UpdateSilyMax();
                UpdateSilyRF();
            }
        }

        private void SilaPodnoszenieP_TextChanged(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Sily.PodnoszenieP = ParseSila(SilaPodnoszenieP.Text);
                UpdateSilyMax();
                UpdateSilyRF();
            }
        }

        /// <summary>
        /// The text box named SilyRamieL writes the field PodnoszenieRamieL. The control name and
        /// the field name differ.
        /// </summary>
        private void SilyRamieL_TextChanged(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Sily.PodnoszenieRamieL = ParseSila(SilyRamieL.Text);
                UpdateSilyMax();
                UpdateSilyRF();
            }
        }

        /// <summary>
        /// Right-hand counterpart of the arm box, written to PodnoszenieRamieP.
        /// </summary>
        private void SilyRamieP_TextChanged(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Sily.PodnoszenieRamieP = ParseSila(SilyRamieP.Text);
                UpdateSilyMax();
                UpdateSilyRF();
            }
        }

        /// <summary>
        /// The turning pairs follow the same pattern, each side writing its own field.
        /// </summary>
        private void SilaOdwracanieL_TextChanged(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Sily.OdwracanieL = ParseSila(SilaOdwracanieL.Text);
                UpdateSilyMax();
                UpdateSilyRF();
            }
        }

        private void SilaOdwracanieP_TextChanged(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Sily.OdwracanieP = ParseSila(SilaOdwracanieP.Text);
                UpdateSilyMax();
                UpdateSilyRF();
            }
        }

        private void SilaNawracanieL_TextChanged(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Sily.NawracanieL = ParseSila(SilaNawracanieL.Text);
                UpdateSilyMax();
                UpdateSilyRF();
            }
        }

        private void SilaNawracanieP_TextChanged(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Sily.NawracanieP = ParseSila(SilaNawracanieP.Text);
                UpdateSilyMax();
                UpdateSilyRF();
            }
        }

        /// <summary>
        /// Lower-limb pressure input. Its Max label is filled by UpdateSilyMax but not by
        /// PCUpdateSilyMax.
        /// </summary>
        private void SilaNaciskKonczynyDolnejL_TextChanged(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Sily.NaciskKonczynyDolnejL = ParseSila(SilaNaciskKonczynyDolnejL.Text);
                UpdateSilyMax();
                UpdateSilyRF();
            }
        }

        private void SilaNaciskKonczynyDolnejP_TextChanged(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Sily.NaciskKonczynyDolnejP = ParseSila(SilaNaciskKonczynyDolnejP.Text);
                UpdateSilyMax();
                UpdateSilyRF();
            }
        }

        /// <summary>
        /// Relative-force input for the upper limb, stored in WzglednaGornaL. It still triggers a
        /// refresh of the nominal Max and RF labels.
        /// </summary>
        private void SilyKonczynaGornaL_TextChanged(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Sily.WzglednaGornaL = ParseSila(SilyKonczynaGornaL.Text);
                UpdateSilyMax();
                UpdateSilyRF();
            }
        }

        private void SilyKonczynaGornaP_TextChanged(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Sily.WzglednaGornaP = ParseSila(SilyKonczynaGornaP.Text);
                UpdateSilyMax();
                UpdateSilyRF();
            }
        }

        /// <summary>
        /// Relative-force input for the lower limb, stored in WzglednaDolnaL.
        /// </summary>
        private void SilyKonczynaDolnaL_TextChanged(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Sily.WzglednaDolnaL = ParseSila(SilyKonczynaDolnaL.Text);
                UpdateSilyMax();
                UpdateSilyRF();
            }
        }

        private void SilyKonczynaDolnaP_TextChanged(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Sily.WzglednaDolnaP = ParseSila(SilyKonczynaDolnaP.Text);
                UpdateSilyMax();
                UpdateSilyRF();
            }
        }

        /// <summary>
        /// Rewrites every RF label from the selected task's computed properties. "0.##" keeps at
        /// most two decimals and drops trailing zeros, using the current culture's separator: 1.234
        /// gives "1.23", 0.5 gives "0.5", 2 gives "2".
        /// </summary>
        private void UpdateSilyRF()
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                Task czynnosc = mStanowisko.mSelectedCzynnosc;
                RFSciskRekiL.Text = string.Format("{0:0.##}", czynnosc.RFSciskL);
                RFSciskRekiP.Text = string.Format("{0:0.##}", czynnosc.RFSciskP);
                RFChwytPalcowyL.Text = string.Format("{0:0.##}", czynnosc.RFPalcowyL);
                RFChwytPalcowyP.Text = string.Format("{0:0.##}", czynnosc.RFPalcowyP);
                RFChwytSzczypcowyL.Text = string.Format("{0:0.##}", czynnosc.RFSzczypcowyL);
                RFChwytSzczypcowyP.Text = string.Format("{0:0.##}", czynnosc.RFSzczypcowyP);
                RFPchanieL.Text = string.Format("{0:0.##}", czynnosc.RFPchanieL);
                RFPchanieP.Text = string.Format("{0:0.##}", czynnosc.RFPchanieP);
                RFPodnoszenieL.Text = string.Format("{0:0.##}", czynnosc.RFPodnoszenieL);
                RFPodnoszenieP.Text = string.Format("{0:0.##}", czynnosc.RFPodnoszenieP);
                RFOdwracanieL.Text = string.Format("{0:0.##}", czynnosc.RFOdwracanieL);
                RFOdwracanieP.Text = string.Format("{0:0.##}", czynnosc.RFOdwracanieP);
                RFNawracanieL.Text = string.Format("{0:0.##}", czynnosc.RFNawracanieL);
                RFNawracanieP.Text = string.Format("{0:0.##}", czynnosc.RFNawracanieP);
                RFNaciskKonczynyDolnejL.Text = string.Format("{0:0.##}", czynnosc.RFNaciskKonczynyDolnejL);
                RFNaciskKonczynyDolnejP.Text = string.Format("{0:0.##}", czynnosc.RFNaciskKonczynyDolnejP);

                // The posture RF values are written to two label sets, the plain one and the
                // S-suffixed one, with identical values. Both stay in step on every force change.
                pozycjaCialaRfSzyja.Text = string.Format("{0:0.##}", czynnosc.RFSzyja);
                // The back value is read from the property named FRPlecy.
                pozycjaCialaRfPlecy.Text = string.Format("{0:0.##}", czynnosc.FRPlecy);
                pozycjaCialaRfGornaLewa.Text = string.Format("{0:0.##}", czynnosc.WzglednaKonczynaGornaL);
                pozycjaCialaRfGornaPrawa.Text = string.Format("{0:0.##}", czynnosc.WzglednaKonczynaGornaP);
                pozycjaCialaRfDolnaLewa.Text = string.Format("{0:0.##}", czynnosc.WzglednaKonczynaDolnaLS);
                pozycjaCialaRfDolnaPrawa.Text = string.Format("{0:0.##}", czynnosc.WzglednaKonczynaDolnaPS);

                pozycjaCialaRfSzyjaS.Text = string.Format("{0:0.##}", czynnosc.RFSzyja);
                pozycjaCialaRfPlecyS.Text = string.Format("{0:0.##}", czynnosc.FRPlecy);
                pozycjaCialaRfGornaLewaS.Text = string.Format("{0:0.##}", czynnosc.WzglednaKonczynaGornaL);
                pozycjaCialaRfGornaPrawaS.Text = string.Format("{0:0.##}", czynnosc.WzglednaKonczynaGornaP);
                pozycjaCialaRfDolnaLewaS.Text = string.Format("{0:0.##}", czynnosc.WzglednaKonczynaDolnaLS);
                pozycjaCialaRfDolnaPrawaS.Text = string.Format("{0:0.##}", czynnosc.WzglednaKonczynaDolnaPS);
            }
        }

        /// <summary>
        /// Fills the maximum-force labels with "0.#", which rounds to one decimal and drops a
        /// trailing zero: 12.34 gives "12.3", 12.0 gives "12".
        /// </summary>
        private void UpdateSilyMax()
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                Task czynnosc = mStanowisko.mSelectedCzynnosc;
                MaxSciskRekiL.Text = string.Format("{0:0.#}", czynnosc.MaxSciskL);
                MaxSciskRekiP.Text = string.Format("{0:0.#}", czynnosc.MaxSciskP);
                MaxChwytPalcowyL.Text = string.Format("{0:0.#}", czynnosc.MaxPalcowyL);
                MaxChwytPalcowyP.Text = string.Format("{0:0.#}", czynnosc.MaxPalcowyP);
                MaxChwytSzczypcowyL.Text = string.Format("{0:0.#}", czynnosc.MaxSzczypcowyL);
                MaxChwytSzczypcowyP.Text = string.Format("{0:0.#}", czynnosc.MaxSzczypcowyP);
                MaxPchanieL.Text = string.Format("{0:0.#}", czynnosc.MaxPchanieL);
                MaxPchanieP.Text = string.Format("{0:0.#}", czynnosc.MaxPchanieP);
                MaxPodnoszenieL.Text = string.Format("{0:0.#}", czynnosc.MaxPodnoszenieL);
                MaxPodnoszenieP.Text = string.Format("{0:0.#}", czynnosc.MaxPodnoszenieP);
                MaxOdwracanieL.Text = string.Format("{0:0.#}", czynnosc.MaxOdwracanieL);
                MaxOdwracanieP.Text = string.Format("{0:0.#}", czynnosc.MaxOdwracanieP);
                MaxNawracanieL.Text = string.Format("{0:0.#}", czynnosc.MaxNawracanieL);
                MaxNawracanieP.Text = string.Format("{0:0.#}", czynnosc.MaxNawracanieP);
                MaxNaciskKonczynyDolnejL.Text = string.Format("{0:0.#}", czynnosc.MaxNaciskKonczynyDolnejL);
                MaxNaciskKonczynyDolnejP.Text = string.Format("{0:0.#}", czynnosc.MaxNaciskKonczynyDolnejP);
            }
        }

        /// <summary>
        /// Fills the posture page's PC-prefixed maximum labels with the same "0.#" format. It
        /// covers fourteen of the sixteen force values: the two lower-limb pressure values have no
        /// PC label here.
        /// </summary>
        private void PCUpdateSilyMax()
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                Task czynnosc = mStanowisko.mSelectedCzynnosc;
                PCMaxSciskRekiL.Text = string.Format("{0:0.#}", czynnosc.MaxSciskL);
                PCMaxSciskRekiP.Text = string.Format("{0:0.#}", czynnosc.MaxSciskP);
                PCMaxChwytPalcowyL.Text = string.Format("{0:0.#}", czynnosc.MaxPalcowyL);
                PCMaxChwytPalcowyP.Text = string.Format("{0:0.#}", czynnosc.MaxPalcowyP);
                PCMaxChwytSzczypcowyL.Text = string.Format("{0:0.#}", czynnosc.MaxSzczypcowyL);
                PCMaxChwytSzczypcowyP.Text = string.Format("{0:0.#}", czynnosc.MaxSzczypcowyP);
                PCMaxPchanieL.Text = string.Format("{0:0.#}", czynnosc.MaxPchanieL);
                PCMaxPchanieP.Text = string.Format("{0:0.#}", czynnosc.MaxPchanieP);
                PCMaxPodnoszenieL.Text = string.Format("{0:0.#}", czynnosc.MaxPodnoszenieL);
                PCMaxPodnoszenieP.Text = string.Format("{0:0.#}", czynnosc.MaxPodnoszenieP);
                PCMaxOdwracanieL.Text = string.Format("{0:0.#}", czynnosc.MaxOdwracanieL);
                PCMaxOdwracanieP.Text = string.Format("{0:0.#}", czynnosc.MaxOdwracanieP);
                PCMaxNawracanieL.Text = string.Format("{0:0.#}", czynnosc.MaxNawracanieL);
                PCMaxNawracanieP.Text = string.Format("{0:0.#}", czynnosc.MaxNawracanieP);

                // Writes the same six posture RF labels as UpdateSilyRF, but not the S-suffixed
                // set.
                pozycjaCialaRfSzyja.Text = string.Format("{0:0.##}", czynnosc.RFSzyja);
                pozycjaCialaRfPlecy.Text = string.Format("{0:0.##}", czynnosc.FRPlecy);
                pozycjaCialaRfGornaLewa.Text = string.Format("{0:0.##}", czynnosc.WzglednaKonczynaGornaL);
                pozycjaCialaRfGornaPrawa.Text = string.Format("{0:0.##}", czynnosc.WzglednaKonczynaGornaP);
                pozycjaCialaRfDolnaLewa.Text = string.Format("{0:0.##}", czynnosc.WzglednaKonczynaDolnaLS);
                pozycjaCialaRfDolnaPrawa.Text = string.Format("{0:0.##}", czynnosc.WzglednaKonczynaDolnaPS);
            }
        }

        /// <summary>
        /// Runs when the task selection changes. With no task it only disables the posture inputs,
        /// leaving their old text on screen. With a task it loads each stored angle as text in the
        /// current culture.
        /// </summary>
        private void SelectedCzynnoscWasChangedPozycjaCiala()
        {
            if (mStanowisko.mSelectedCzynnosc == null)
            {
                EnablePozycjaCiala(false);
            }
            else
            {
                EnablePozycjaCiala(true);

                BodyPostureAngels angles = mStanowisko.mSelectedCzynnosc.Katy;

                katSzyjna1.Text = angles.SzyjaQ1.ToString();
                katSzyjna2.Text = angles.SzyjaQ2.ToString();
                katSzyjna3.Text = angles.SzyjaQ3.ToString();

                katGorna1L.Text = angles.GornaQ1L.ToString();
                katGorna1P.Text = angles.GornaQ1P.ToString();
                katGorna2L.Text = angles.GornaQ2L.ToString();
                katGorna2P.Text = angles.GornaQ2P.ToString();
                katGorna3L.Text = angles.GornaQ3L.ToString();
                katGorna3P.Text = angles.GornaQ3P.ToString();
                katGorna4L.Text = angles.GornaQ4L.ToString();
                katGorna4P.Text = angles.GornaQ4P.ToString();
                katGorna5L.Text = angles.GornaQ5L.ToString();
                katGorna5P.Text = angles.GornaQ5P.ToString();
                katGorna6L.Text = angles.GornaQ6L.ToString();
                katGorna6P.Text = angles.GornaQ6P.ToString();
                katGorna7L.Text = angles.GornaQ7L.ToString();
                katGorna7P.Text = angles.GornaQ7P.ToString();

                katLedzwiowa1.Text = angles.LedzwiowaQ1.ToString();
                katLedzwiowa2.Text = angles.LedzwiowaQ2.ToString();
                katLedzwiowa3.Text = angles.LedzwiowaQ3.ToString();

                katDolna1L.Text = angles.DolnaQ1L.ToString();
                katDolna1P.Text = angles.DolnaQ1P.ToString();
                katDolna2L.Text = angles.DolnaQ2L.ToString();
                katDolna2P.Text = angles.DolnaQ2P.ToString();

                // The flag is set to true before the checkbox states below are written from the
                // stored angles.
                mAutomaticRadioChange = true;
                // The upper-limb supports count as supported only when the stored value is 1. Any
                // other value clears the box.
                if (angles.PodparcieGornaLewa == 1) checkBoxPodpartaLewa.Checked = true; else checkBoxPodpartaLewa.Checked = false;
                if (angles.PodparcieGornaPrawa == 1) checkBoxPodpartaPrawa.Checked = true; else checkBoxPodpartaPrawa.Checked = false;

                // The back and buttock supports use 2 for supported, unlike the limb supports
                // above.
                if (angles.PodparciePlecy == 2) checkBoxBackSupported.Checked = true; else checkBoxBackSupported.Checked = false;
                if (angles.PodparciePosladki == 2) checkBoxButtockSupported.Checked = true; else checkBoxButtockSupported.Checked = false;
                // The horizontal checkboxes are inverted: they are cleared only when the value is
                // 1. For example, CzteryKonczyny 2 or 0 checks the box, and 1 clears it.
                if (angles.CzteryKonczyny == 1) checkBoxHorizontal.Checked = false; else checkBoxHorizontal.Checked = true;
                if (angles.TrzyGornaLewa == 1) checkBoxHorizontalleft.Checked = false; else checkBoxHorizontalleft.Checked = true;
                if (angles.TrzyGornaPrawa == 1) checkBoxHorizontalright.Checked = false; else checkBoxHorizontalright.Checked = true;


                // Axis positions are stored as the scrollbars show them, centred on 50. The value
                // must fall within the scrollbar's Minimum to Maximum range, or setting Value
                // throws ArgumentOutOfRangeException.
                scrollOsX.Value = angles.PrzyporzadkowanieOsX;
                scrollOsY.Value = angles.PrzyporzadkowanieOsY;
                scrollOsZ.Value = angles.PrzyporzadkowanieOsZ;

                // The labels are refreshed from the newly loaded task first, and then the 3D
                // figures are posed.
                PCUpdateSilyMax();
                UpdateSilyRF();
                OnKatCialaHasChanged();
            }
        }

        /// <summary>
        /// Enables or disables all posture controls together. Disabling a group box also disables
        /// every control inside it.
        /// </summary>
        private void EnablePozycjaCiala(bool enabled)
        {
            katyWartosciPredefiniowane.Enabled = enabled;
            katyWartosciPredefiniowaneUL.Enabled = enabled;
            WlasnyTextButton.Enabled = enabled;
            groupBoxCzescSzyjna.Enabled = enabled;
            groupBoxCzescGorna.Enabled = enabled;
            groupBoxCzescLedzwiowa.Enabled = enabled;
            groupBoxKonczynaDolna.Enabled = enabled;
            katyZerujWartosci.Enabled = enabled;
            groupBoxPozycjaCiala.Enabled = enabled;
            groupBoxKonczynaGorna.Enabled = enabled;
        }

        /// <summary>
        /// Poses the separate task view from a CzynnoscCzescCiala's T-prefixed angles, in the same
        /// order and with the same sign flips as OnKatCialaHasChanged. It still returns early when
        /// no task is selected, even though the angles come from the argument.
        /// </summary>
        private void OnKatCialaHasChangedTask(CzynnoscCzescCiala ccc)
        {
            if (mStanowisko == null) return;
            if (mStanowisko.mSelectedCzynnosc == null) return;

            intergonControl3DTask.RotateLeftLeg(ccc.TDolnaQ1L, ccc.TDolnaQ2L);
            intergonControl3DTask.RotateRightLeg(ccc.TDolnaQ1P, ccc.TDolnaQ2P);
            intergonControl3DTask.RotateGlowa(ccc.TSzyjaQ1, -ccc.TSzyjaQ2, -ccc.TSzyjaQ3);
            intergonControl3DTask.RotatePlecy(ccc.TLedzwiowaQ1, ccc.TLedzwiowaQ2, ccc.TLedzwiowaQ3);
            intergonControl3DTask.RotateLeftHand(ccc.TGornaQ1L, ccc.TGornaQ2L, ccc.TGornaQ3L, ccc.TGornaQ4L, ccc.TGornaQ5L, ccc.TGornaQ6L, ccc.TGornaQ7L);
            intergonControl3DTask.RotateRightHand(ccc.TGornaQ1P, ccc.TGornaQ2P, ccc.TGornaQ3P, ccc.TGornaQ4P, ccc.TGornaQ5P, ccc.TGornaQ6P, ccc.TGornaQ7P);
        }

        /// <summary>
        /// Puts the selected task's posture on the 3D figures and decides whether the axis
        /// scrollbars are in the mode marked by FlagaOsie. The mode is on when any of the three
        /// position codes equals 2. For example, CzteryKonczyny 1 with TrzyGornaLewa 2 turns it on;
        /// all three at 1 turns it off.
        /// </summary>
        private void OnKatCialaHasChanged()
        {
            if (mStanowisko == null) return;
            if (mStanowisko.mSelectedCzynnosc == null) return;
                        
            BodyPostureAngels angles = mStanowisko.mSelectedCzynnosc.Katy;
            bool czteryKonczyny = false;
            bool trzyGornaLewa = false;
            bool trzyGornaPrawa = false;
            if (mStanowisko.mSelectedCzynnosc.Katy.CzteryKonczyny == 2)
                czteryKonczyny = true;
            if(mStanowisko.mSelectedCzynnosc.Katy.TrzyGornaLewa == 2)
                trzyGornaLewa = true;
            if(mStanowisko.mSelectedCzynnosc.Katy.TrzyGornaPrawa ==2)
                trzyGornaPrawa = true;

            // FlagaOsie is assigned before UpdateScrollOsie in both branches, so the scrollbar
            // update always sees the new mode.
            if (czteryKonczyny || trzyGornaLewa || trzyGornaPrawa)
            {
                // ShowOneHuman is called only when entering this mode. The other branch changes
                // only the flag and the scrollbars.
                intergonControl3D1.ShowOneHuman();
                FlagaOsie = true;
                UpdateScrollOsie();
            }
            else
            {
                FlagaOsie = false;
                UpdateScrollOsie();
            }
                    
            // Legs take two angles, and the head and back take three each. The second and third
            // neck angles are negated before they are passed on.
            intergonControl3D1.RotateLeftLeg(angles.DolnaQ1L, angles.DolnaQ2L);
            intergonControl3D1.RotateRightLeg(angles.DolnaQ1P, angles.DolnaQ2P);
            intergonControl3D1.RotateGlowa(angles.SzyjaQ1, -angles.SzyjaQ2, -angles.SzyjaQ3);
            intergonControl3D1.RotatePlecy(angles.LedzwiowaQ1, angles.LedzwiowaQ2, angles.LedzwiowaQ3);

            // Each arm takes seven angles, passed in order from Q1 to Q7.
            intergonControl3D1.RotateLeftHand(angles.GornaQ1L, angles.GornaQ2L, angles.GornaQ3L, angles.GornaQ4L, angles.GornaQ5L, angles.GornaQ6L, angles.GornaQ7L);
            intergonControl3D1.RotateRightHand(angles.GornaQ1P, angles.GornaQ2P, angles.GornaQ3P, angles.GornaQ4P, angles.GornaQ5P, angles.GornaQ6P, angles.GornaQ7P);

            // intergonControl3D3 receives exactly the same pose as intergonControl3D1, so the two
            // views show identical limb angles.
            intergonControl3D3.RotateLeftLeg(angles.DolnaQ1L, angles.DolnaQ2L);
            intergonControl3D3.RotateRightLeg(angles.DolnaQ1P, angles.DolnaQ2P);
            intergonControl3D3.RotateGlowa(angles.SzyjaQ1, -angles.SzyjaQ2, -angles.SzyjaQ3);
            intergonControl3D3.RotatePlecy(angles.LedzwiowaQ1, angles.LedzwiowaQ2, angles.LedzwiowaQ3);

            intergonControl3D3.RotateLeftHand(angles.GornaQ1L, angles.GornaQ2L, angles.GornaQ3L, angles.GornaQ4L, angles.GornaQ5L, angles.GornaQ6L, angles.GornaQ7L);
            intergonControl3D3.RotateRightHand(angles.GornaQ1P, angles.GornaQ2P, angles.GornaQ3P, angles.GornaQ4P, angles.GornaQ5P, angles.GornaQ6P, angles.GornaQ7P);
        }

        /// <summary>
        /// Resets the figure's orientation: the three scrollbars go back to their centre of 50, and
        /// the task's kx, ky and kz are set to a baseline that depends on FlagaOsie. Only
        /// intergonControl3D1 is rotated here.
        /// </summary>
        private void ZerowanieOsi_Click(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                scrollOsX.Value = 50;
                scrollOsY.Value = 50;
                scrollOsZ.Value = 50;

                if (FlagaOsie == true)
                {
                    // In the horizontal mode the baseline passed to RotateHuman is (kx, ky, kz) =
                    // (0, 90, -90). The order in which the three fields are assigned makes no
                    // difference.
                    mStanowisko.mSelectedCzynnosc.kz = -90.0;
                    mStanowisko.mSelectedCzynnosc.ky = 90.0;
                    mStanowisko.mSelectedCzynnosc.kx = 0.0;
                    intergonControl3D1.RotateHuman(mStanowisko.mSelectedCzynnosc.kx, mStanowisko.mSelectedCzynnosc.ky, mStanowisko.mSelectedCzynnosc.kz);
                }
                else
                {
                    // Outside that mode all three rotation angles return to 0.
                    mStanowisko.mSelectedCzynnosc.kx = 0.0;
                    mStanowisko.mSelectedCzynnosc.ky = 0.0;
                    mStanowisko.mSelectedCzynnosc.kz = 0.0;
                    intergonControl3D1.RotateHuman(mStanowisko.mSelectedCzynnosc.kx, mStanowisko.mSelectedCzynnosc.ky, mStanowisko.mSelectedCzynnosc.kz);
                }
            }
        }

        /// <summary>
        /// Parses an angle the same way ParseSila does, but refreshes the PC maximum labels on
        /// success. Invalid or empty text returns 0, because TryParse sets the out value to 0 on
        /// failure, and the labels are not refreshed.
        /// </summary>
        private float PozycjaCialaParseKat(string value)
        {
            float result = 0.0f;
            if (float.TryParse(value, out result))
            {
                PCUpdateSilyMax();
                return result;
            }
            else
            {
                return result;
            }
        }
    }
}
