/*
 * Connects the posture page of the form to the selected activity (mStanowisko.mSelectedCzynnosc).
 * Angle text boxes, check boxes, predefined-posture dialogs and axis scrollbars write into that
 * activity's Katy or Sily. Nearly every handler first checks that an activity is selected, then
 * stores the value, then calls OnKatCialaHasChanged, and for check boxes it also calls the force
 * refresh routines UpdateSilyMax, UpdateSilyRF and UpdateSilyGroupBoxes. The rest of the partial
 * class turns second counts into display strings and replays the chosen body-part evaluation on
 * the work-day tab.
 */
using DocumentFormat.OpenXml.Wordprocessing;
using GarsaVik;
using QuestPDF.Fluent;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;
using System;
using System.CodeDom;
using System.Security.Policy;
using System.Windows.Forms;

namespace Intergon
{
    public partial class IntergonForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Pattern shared by all the angle text boxes below: the text is parsed by
        /// PozycjaCialaParseKat and stored in one Katy field, then OnKatCialaHasChanged runs so any
        /// recalculation sees the new value. With no activity selected, typed text is not stored
        /// and nothing is recalculated. These handlers also run when code sets the box's Text, as
        /// the copy and zero buttons do.
        /// </summary>
        private void katSzyjna1_TextChanged(object sender, System.EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Katy.SzyjaQ1 = PozycjaCialaParseKat(katSzyjna1.Text);
                OnKatCialaHasChanged();
            }
        }

        /// <summary>
        /// Second neck angle; it writes SzyjaQ2 only, so each neck box stays independent of the
        /// other two.
        /// </summary>
        private void katSzyjna2_TextChanged(object sender, System.EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Katy.SzyjaQ2 = PozycjaCialaParseKat(katSzyjna2.Text);
                OnKatCialaHasChanged();
            }
        }

        private void katSzyjna3_TextChanged(object sender, System.EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Katy.SzyjaQ3 = PozycjaCialaParseKat(katSzyjna3.Text);
                OnKatCialaHasChanged();
            }
        }

        /// <summary>
        /// Upper-limb angles come in pairs numbered 1 to 7, with an L box and a P box each, writing
        /// GornaQnL or GornaQnP. Editing one side never changes the other here; the copy buttons
        /// further down do that.
        /// </summary>
        private void katGorna1L_TextChanged(object sender, System.EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                    mStanowisko.mSelectedCzynnosc.Katy.GornaQ1L = PozycjaCialaParseKat(katGorna1L.Text);
                    OnKatCialaHasChanged();
            }
        }

        /// <summary>
        /// Right-hand partner of katGorna1L; it writes GornaQ1P only.
        /// </summary>
        private void katGorna1P_TextChanged(object sender, System.EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Katy.GornaQ1P = PozycjaCialaParseKat(katGorna1P.Text);
                OnKatCialaHasChanged();
            }
        }

        private void katGorna2L_TextChanged(object sender, System.EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Katy.GornaQ2L = PozycjaCialaParseKat(katGorna2L.Text);

                OnKatCialaHasChanged();
            }
        }

        private void katGorna2P_TextChanged(object sender, System.EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Katy.GornaQ2P = PozycjaCialaParseKat(katGorna2P.Text);
                OnKatCialaHasChanged();
            }
        }

        private void katGorna3L_TextChanged(object sender, System.EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Katy.GornaQ3L = PozycjaCialaParseKat(katGorna3L.Text);
                OnKatCialaHasChanged();
            }
        }

        private void katGorna3P_TextChanged(object sender, System.EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Katy.GornaQ3P = PozycjaCialaParseKat(katGorna3P.Text);
                OnKatCialaHasChanged();
            }
        }

        private void katGorna4L_TextChanged(object sender, System.EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Katy.GornaQ4L = PozycjaCialaParseKat(katGorna4L.Text);
                OnKatCialaHasChanged();
            }
        }

        private void katGorna4P_TextChanged(object sender, System.EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Katy.GornaQ4P = PozycjaCialaParseKat(katGorna4P.Text);
                OnKatCialaHasChanged();
            }
        }

        /// <summary>
        /// Fifth upper-limb pair, left box; same store-then-notify order as the others.
        /// </summary>
        private void katGorna5L_TextChanged(object sender, System.EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Katy.GornaQ5L = PozycjaCialaParseKat(katGorna5L.Text);
                OnKatCialaHasChanged();
            }
        }

        private void katGorna5P_TextChanged(object sender, System.EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Katy.GornaQ5P = PozycjaCialaParseKat(katGorna5P.Text);
                OnKatCialaHasChanged();
            }
        }

        private void katGorna6L_TextChanged(object sender, System.EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Katy.GornaQ6L = PozycjaCialaParseKat(katGorna6L.Text);
                OnKatCialaHasChanged();
            }
        }

        private void katGorna6P_TextChanged(object sender, System.EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Katy.GornaQ6P = PozycjaCialaParseKat(katGorna6P.Text);
                OnKatCialaHasChanged();
            }
        }

        private void katGorna7L_TextChanged(object sender, System.EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Katy.GornaQ7L = PozycjaCialaParseKat(katGorna7L.Text);
                OnKatCialaHasChanged();
            }
        }

        private void katGorna7P_TextChanged(object sender, System.EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Katy.GornaQ7P = PozycjaCialaParseKat(katGorna7P.Text);
                OnKatCialaHasChanged();
            }
        }

        /// <summary>
        /// The three lumbar boxes map one to one onto LedzwiowaQ1, LedzwiowaQ2 and LedzwiowaQ3 and
        /// have no left or right side.
        /// </summary>
        private void katLedzwiowa1_TextChanged(object sender, System.EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Katy.LedzwiowaQ1 = PozycjaCialaParseKat(katLedzwiowa1.Text);
                OnKatCialaHasChanged();
            }
        }

        private void katLedzwiowa2_TextChanged(object sender, System.EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Katy.LedzwiowaQ2 = PozycjaCialaParseKat(katLedzwiowa2.Text);
                OnKatCialaHasChanged();
            }
        }

        private void katLedzwiowa3_TextChanged(object sender, System.EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Katy.LedzwiowaQ3 = PozycjaCialaParseKat(katLedzwiowa3.Text);
                OnKatCialaHasChanged();
            }
        }

        /// <summary>
        /// Lower-limb angles come in two L/P pairs, writing DolnaQ1L/P and DolnaQ2L/P.
        /// </summary>
        private void katDolna1L_TextChanged(object sender, System.EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Katy.DolnaQ1L = PozycjaCialaParseKat(katDolna1L.Text);
                OnKatCialaHasChanged();
            }
        }

        private void katDolna1P_TextChanged(object sender, System.EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Katy.DolnaQ1P = PozycjaCialaParseKat(katDolna1P.Text);
                OnKatCialaHasChanged();
            }
        }

        private void katDolna2L_TextChanged(object sender, System.EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Katy.DolnaQ2L = PozycjaCialaParseKat(katDolna2L.Text);
                OnKatCialaHasChanged();
            }
        }

        private void katDolna2P_TextChanged(object sender, System.EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Katy.DolnaQ2P = PozycjaCialaParseKat(katDolna2P.Text);
                OnKatCialaHasChanged();
            }
        }

        /// <summary>
        /// Stores the check box as a 2/1 code in Katy.CzteryKonczyny: checked gives 2, unchecked
        /// gives 1. Unlike the left and right horizontal handlers, this one does not call
        /// PCUpdateSilyMax.
        /// </summary>
        private void Horizontal_CheckedChanged(object sender, System.EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                if (checkBoxHorizontal.Checked)
                    mStanowisko.mSelectedCzynnosc.Katy.CzteryKonczyny = 2;
                else
                    mStanowisko.mSelectedCzynnosc.Katy.CzteryKonczyny = 1;
                OnKatCialaHasChanged();
                UpdateSilyMax(); // To inform thet they must be updated
                UpdateSilyRF();

                // The force group boxes are refreshed last here, after the maxima and the RF
                // values have been recomputed.
                UpdateSilyGroupBoxes();
            }
        }

        /// <summary>
        /// The work is in UpdateHorizontalLeft, so the same update can run without a sender or
        /// event arguments.
        /// </summary>
        private void HorizontalLeft_CheckedChanged(object sender, System.EventArgs e)
        {
            UpdateHorizontalLeft();
        }

        /// <summary>
        /// Stores checkBoxHorizontalleft as Katy.TrzyGornaLewa, with 2 for checked and 1 for
        /// unchecked. Besides the usual refresh it calls PCUpdateSilyMax between UpdateSilyMax and
        /// UpdateSilyRF. Does nothing when no activity is selected.
        /// </summary>
        private void UpdateHorizontalLeft()
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                if (checkBoxHorizontalleft.Checked)
                    mStanowisko.mSelectedCzynnosc.Katy.TrzyGornaLewa = 2;
                else
                    mStanowisko.mSelectedCzynnosc.Katy.TrzyGornaLewa = 1;
                OnKatCialaHasChanged();
                UpdateSilyMax(); // To inform thet they must be updated
                PCUpdateSilyMax();
                UpdateSilyRF();

                UpdateSilyGroupBoxes();
            }
        }
        /// <summary>
        /// Like the left handler, it only forwards to UpdateHorizontalRight.
        /// </summary>
        private void HorizontalRight_CheckedChanged(object sender, System.EventArgs e)
        {
            UpdateHorizontalRight();
        }

        /// <summary>
        /// Mirror of UpdateHorizontalLeft for Katy.TrzyGornaPrawa, read from
        /// checkBoxHorizontalright, with the same 2/1 coding and the same call order.
        /// </summary>
        private void UpdateHorizontalRight()
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                if (checkBoxHorizontalright.Checked)
                    mStanowisko.mSelectedCzynnosc.Katy.TrzyGornaPrawa = 2;
                else
                    mStanowisko.mSelectedCzynnosc.Katy.TrzyGornaPrawa = 1;
                OnKatCialaHasChanged();
                UpdateSilyMax(); // To inform thet they must be updated
                PCUpdateSilyMax();
                UpdateSilyRF();

                UpdateSilyGroupBoxes();
            }
        }

        /// <summary>
        /// This flag goes into Sily, not Katy, as PchanieCialem, coded 2 when checked and 1 when
        /// not. The refresh order is maxima, RF, then group boxes.
        /// </summary>
        private void checkBoxPchanieCialem_CheckedChanged(object sender, System.EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                if (checkBoxPchanieCialem.Checked)
                    mStanowisko.mSelectedCzynnosc.Sily.PchanieCialem = 2;
                else
                    mStanowisko.mSelectedCzynnosc.Sily.PchanieCialem = 1;
                OnKatCialaHasChanged();
                UpdateSilyMax(); // To inform thet they must be updated
                UpdateSilyRF();

                UpdateSilyGroupBoxes();
            }
        }

        /// <summary>
        /// Stores Sily.PodnoszenieCialem as 2 or 1. In this handler the group boxes are refreshed
        /// before UpdateSilyMax and UpdateSilyRF, the reverse of the pushing handler above.
        /// </summary>
        private void checkBoxPodnoszenieCialem_CheckedChanged(object sender, System.EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                if (checkBoxPodnoszenieCialem.Checked)
                    mStanowisko.mSelectedCzynnosc.Sily.PodnoszenieCialem = 2;
                else
                    mStanowisko.mSelectedCzynnosc.Sily.PodnoszenieCialem = 1;
                OnKatCialaHasChanged();

                UpdateSilyGroupBoxes();

                UpdateSilyMax(); // To inform thet they must be updated
                UpdateSilyRF();
            }
        }

        /// <summary>
        /// Stores Sily.BezPowiazaniazCiezarem as 2 when checked and 1 when not. Same order as the
        /// lifting handler: group boxes first, then maxima and RF.
        /// </summary>
        private void checkBoxBezPowiazaniazCiezarem_CheckedChanged(object sender, System.EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                if (checkBoxBezPowiazaniazCiezarem.Checked)
                    mStanowisko.mSelectedCzynnosc.Sily.BezPowiazaniazCiezarem = 2;
                else
                    mStanowisko.mSelectedCzynnosc.Sily.BezPowiazaniazCiezarem = 1;
                OnKatCialaHasChanged();

                UpdateSilyGroupBoxes();

                UpdateSilyMax(); // To inform thet they must be updated
                UpdateSilyRF();
            }
        }

        /// <summary>
        /// Separate handler, with an L suffix on its name, for checkBoxBezPowiazaniazCiezaremL. It
        /// writes the distinct field Sily.BezPowiazaniazCiezaremL, so the two check boxes never
        /// overwrite each other.
        /// </summary>
        private void checkBoxBezPowiazaniazCiezarem_CheckedChangedL(object sender, System.EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                if (checkBoxBezPowiazaniazCiezaremL.Checked)
                    mStanowisko.mSelectedCzynnosc.Sily.BezPowiazaniazCiezaremL = 2;
                else
                    mStanowisko.mSelectedCzynnosc.Sily.BezPowiazaniazCiezaremL = 1;
                OnKatCialaHasChanged();

                UpdateSilyGroupBoxes();

                UpdateSilyMax(); // To inform thet they must be updated
                UpdateSilyRF();
            }
        }

        /// <summary>
        /// Unlike the other check boxes in this file, checked stores 1 and unchecked stores 2 in
        /// Katy.PodparcieGornaLewa. Anything reading this field must use that coding, not the
        /// 2-means-checked coding of its neighbours.
        /// </summary>
        private void checkBoxPodpartaLewa_CheckedChanged(object sender, System.EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                if (checkBoxPodpartaLewa.Checked)
                    mStanowisko.mSelectedCzynnosc.Katy.PodparcieGornaLewa = 1;
                else
                    mStanowisko.mSelectedCzynnosc.Katy.PodparcieGornaLewa = 2;
                OnKatCialaHasChanged();

                UpdateSilyGroupBoxes();

                UpdateSilyMax(); // To inform thet they must be updated
                UpdateSilyRF();
            }
        }

        /// <summary>
        /// Right-side twin of the handler above, with the same reversed coding: checked stores 1
        /// and unchecked stores 2 in Katy.PodparcieGornaPrawa.
        /// </summary>
        private void checkBoxPodpartaPrawa_CheckedChanged(object sender, System.EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                if (checkBoxPodpartaPrawa.Checked)
                    mStanowisko.mSelectedCzynnosc.Katy.PodparcieGornaPrawa = 1;
                else
                    mStanowisko.mSelectedCzynnosc.Katy.PodparcieGornaPrawa = 2;
                OnKatCialaHasChanged();

                UpdateSilyGroupBoxes();

                UpdateSilyMax(); // To inform thet they must be updated
                UpdateSilyRF();
            }
        }

        /// <summary>
        /// Stores Katy.PodparciePosladki with the usual coding, 2 when checked and 1 when not, then
        /// refreshes group boxes, maxima and RF in that order.
        /// </summary>
        private void ButtockSupported_CheckedChanged(object sender, System.EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                if (checkBoxButtockSupported.Checked)
                    mStanowisko.mSelectedCzynnosc.Katy.PodparciePosladki = 2;
                else
                    mStanowisko.mSelectedCzynnosc.Katy.PodparciePosladki = 1;
                OnKatCialaHasChanged();

                UpdateSilyGroupBoxes();

                UpdateSilyMax(); // To inform thet they must be updated
                UpdateSilyRF();
            }
        }

        /// <summary>
        /// Stores Katy.PodparciePlecy as 2 when checked and 1 when not, with the same refresh order
        /// as the buttock support handler.
        /// </summary>
        private void BackSupported_CheckedChanged(object sender, System.EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                if (checkBoxBackSupported.Checked)
                    mStanowisko.mSelectedCzynnosc.Katy.PodparciePlecy = 2;
                else
                    mStanowisko.mSelectedCzynnosc.Katy.PodparciePlecy = 1;
                OnKatCialaHasChanged();

                UpdateSilyGroupBoxes();

                UpdateSilyMax(); // To inform thet they must be updated
                UpdateSilyRF();
            }
        }

        /// <summary>
        /// Shows the predefined-posture dialog modally and, on OK, copies its 24 posture angles
        /// into the selected activity. Returns true whenever the dialog closes with OK, even if
        /// nothing could be copied because either side had no selected activity.
        /// </summary>
        private  bool PredefiniowaneKaty()
        {
            bool result = false;

            FormPredefined f_PredefinedValues = new FormPredefined();

            // Only English triggers a switch; for any other language the dialog keeps the texts it
            // was constructed with.
            if (CPlikIntegron.mJezyk == JEZYK.Angielski)
            {
                f_PredefinedValues.Angielski();
            }
            // mPath is set before InitIntergonData runs, so initialisation can use the form's
            // initial path.
            f_PredefinedValues.mPath = mInitialPath;
            f_PredefinedValues.InitIntergonData();

            // Passing this makes the main form the owner of the modal dialog; the code waits here
            // until the dialog closes.
            if (f_PredefinedValues.ShowDialog(this) == DialogResult.OK)
            {
                result = true;
                // Both the dialog's chosen activity and this form's selected activity must exist;
                // otherwise the OK result is reported but no angle is changed.
                if (f_PredefinedValues.mSelectedCzynnosc != null && mStanowisko.mSelectedCzynnosc != null)
                {
                    // Only the 24 neck, upper, lumbar and lower angle fields are copied. Position,
                    // support flags, horizontal codes and axis values of the current activity stay
                    // as they were.
                    mStanowisko.mSelectedCzynnosc.Katy.GornaQ1L = f_PredefinedValues.mSelectedCzynnosc.Katy.GornaQ1L;
                    mStanowisko.mSelectedCzynnosc.Katy.GornaQ1P = f_PredefinedValues.mSelectedCzynnosc.Katy.GornaQ1P;
                    mStanowisko.mSelectedCzynnosc.Katy.GornaQ2L = f_PredefinedValues.mSelectedCzynnosc.Katy.GornaQ2L;
                    mStanowisko.mSelectedCzynnosc.Katy.GornaQ2P = f_PredefinedValues.mSelectedCzynnosc.Katy.GornaQ2P;
                    mStanowisko.mSelectedCzynnosc.Katy.GornaQ3L = f_PredefinedValues.mSelectedCzynnosc.Katy.GornaQ3L;
                    mStanowisko.mSelectedCzynnosc.Katy.GornaQ3P = f_PredefinedValues.mSelectedCzynnosc.Katy.GornaQ3P;
                    mStanowisko.mSelectedCzynnosc.Katy.GornaQ4L = f_PredefinedValues.mSelectedCzynnosc.Katy.GornaQ4L;
                    mStanowisko.mSelectedCzynnosc.Katy.GornaQ4P = f_PredefinedValues.mSelectedCzynnosc.Katy.GornaQ4P;
                    mStanowisko.mSelectedCzynnosc.Katy.GornaQ5L = f_PredefinedValues.mSelectedCzynnosc.Katy.GornaQ5L;
                    mStanowisko.mSelectedCzynnosc.Katy.GornaQ5P = f_PredefinedValues.mSelectedCzynnosc.Katy.GornaQ5P;
                    mStanowisko.mSelectedCzynnosc.Katy.GornaQ6L = f_PredefinedValues.mSelectedCzynnosc.Katy.GornaQ6L;
                    mStanowisko.mSelectedCzynnosc.Katy.GornaQ6P = f_PredefinedValues.mSelectedCzynnosc.Katy.GornaQ6P;
                    mStanowisko.mSelectedCzynnosc.Katy.GornaQ7L = f_PredefinedValues.mSelectedCzynnosc.Katy.GornaQ7L;
                    mStanowisko.mSelectedCzynnosc.Katy.GornaQ7P = f_PredefinedValues.mSelectedCzynnosc.Katy.GornaQ7P;
                    mStanowisko.mSelectedCzynnosc.Katy.LedzwiowaQ1 = f_PredefinedValues.mSelectedCzynnosc.Katy.LedzwiowaQ1;
                    mStanowisko.mSelectedCzynnosc.Katy.LedzwiowaQ2 = f_PredefinedValues.mSelectedCzynnosc.Katy.LedzwiowaQ2;
                    mStanowisko.mSelectedCzynnosc.Katy.LedzwiowaQ3 = f_PredefinedValues.mSelectedCzynnosc.Katy.LedzwiowaQ3;
                    mStanowisko.mSelectedCzynnosc.Katy.SzyjaQ1 = f_PredefinedValues.mSelectedCzynnosc.Katy.SzyjaQ1;
                    mStanowisko.mSelectedCzynnosc.Katy.SzyjaQ2 = f_PredefinedValues.mSelectedCzynnosc.Katy.SzyjaQ2;
                    mStanowisko.mSelectedCzynnosc.Katy.SzyjaQ3 = f_PredefinedValues.mSelectedCzynnosc.Katy.SzyjaQ3;
                    mStanowisko.mSelectedCzynnosc.Katy.DolnaQ1L = f_PredefinedValues.mSelectedCzynnosc.Katy.DolnaQ1L;
                    mStanowisko.mSelectedCzynnosc.Katy.DolnaQ1P = f_PredefinedValues.mSelectedCzynnosc.Katy.DolnaQ1P;
                    mStanowisko.mSelectedCzynnosc.Katy.DolnaQ2L = f_PredefinedValues.mSelectedCzynnosc.Katy.DolnaQ2L;
                    mStanowisko.mSelectedCzynnosc.Katy.DolnaQ2P = f_PredefinedValues.mSelectedCzynnosc.Katy.DolnaQ2P;
                    // Called once, after all 24 fields are set, so the posture refresh sees the
                    // complete new set rather than a half-copied one.
                    SelectedCzynnoscWasChangedPozycjaCiala();
               }
            }
            else
            {
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // explicitly once its values have been read.
            f_PredefinedValues.Dispose();
            return result;
        }

        private void katyWartosciPredefiniowane_Click(object sender, System.EventArgs e)
        {
            PredefiniowaneKaty();
        }

        /// <summary>
        /// Same flow as PredefiniowaneKaty, but uses FormPredefinedUL and tells it whether the
        /// current activity is in a sitting position.
        /// </summary>
        private bool PredefiniowaneKatyUL()
        {
            bool result = false;

            FormPredefinedUL f_PredefinedValues = new FormPredefinedUL();

            if (CPlikIntegron.mJezyk == JEZYK.Angielski)
            {
                f_PredefinedValues.Angielski();
            }
            f_PredefinedValues.mPath = mInitialPath;

            // Defaults to not sitting. The flag stays false when no activity is selected.
            f_PredefinedValues.mPozycjaSiedząca = false;

            // PozycjaCiala values below 3 count as sitting. Example: PozycjaCiala 2 sets the flag
            // to true, while 3 leaves it false.
            if (mStanowisko.mSelectedCzynnosc != null)
                if (mStanowisko.mSelectedCzynnosc.Katy.PozycjaCiala < 3)
                    f_PredefinedValues.mPozycjaSiedząca = true;

            // The language, path and sitting flag are all set before InitIntergonDataUL is called.
            f_PredefinedValues.InitIntergonDataUL();

            if (f_PredefinedValues.ShowDialog(this) == DialogResult.OK)
            {
                result = true;
                // Same guard and the same 24-field copy as in PredefiniowaneKaty, followed by one
                // posture refresh.
                if (f_PredefinedValues.mSelectedCzynnosc != null && mStanowisko.mSelectedCzynnosc != null)
                {
                    mStanowisko.mSelectedCzynnosc.Katy.GornaQ1L = f_PredefinedValues.mSelectedCzynnosc.Katy.GornaQ1L;
                    mStanowisko.mSelectedCzynnosc.Katy.GornaQ1P = f_PredefinedValues.mSelectedCzynnosc.Katy.GornaQ1P;
                    mStanowisko.mSelectedCzynnosc.Katy.GornaQ2L = f_PredefinedValues.mSelectedCzynnosc.Katy.GornaQ2L;
                    mStanowisko.mSelectedCzynnosc.Katy.GornaQ2P = f_PredefinedValues.mSelectedCzynnosc.Katy.GornaQ2P;
                    mStanowisko.mSelectedCzynnosc.Katy.GornaQ3L = f_PredefinedValues.mSelectedCzynnosc.Katy.GornaQ3L;
                    mStanowisko.mSelectedCzynnosc.Katy.GornaQ3P = f_PredefinedValues.mSelectedCzynnosc.Katy.GornaQ3P;
                    mStanowisko.mSelectedCzynnosc.Katy.GornaQ4L = f_PredefinedValues.mSelectedCzynnosc.Katy.GornaQ4L;
                    mStanowisko.mSelectedCzynnosc.Katy.GornaQ4P = f_PredefinedValues.mSelectedCzynnosc.Katy.GornaQ4P;
                    mStanowisko.mSelectedCzynnosc.Katy.GornaQ5L = f_PredefinedValues.mSelectedCzynnosc.Katy.GornaQ5L;
                    mStanowisko.mSelectedCzynnosc.Katy.GornaQ5P = f_PredefinedValues.mSelectedCzynnosc.Katy.GornaQ5P;
                    mStanowisko.mSelectedCzynnosc.Katy.GornaQ6L = f_PredefinedValues.mSelectedCzynnosc.Katy.GornaQ6L;
                    mStanowisko.mSelectedCzynnosc.Katy.GornaQ6P = f_PredefinedValues.mSelectedCzynnosc.Katy.GornaQ6P;
                    mStanowisko.mSelectedCzynnosc.Katy.GornaQ7L = f_PredefinedValues.mSelectedCzynnosc.Katy.GornaQ7L;
                    mStanowisko.mSelectedCzynnosc.Katy.GornaQ7P = f_PredefinedValues.mSelectedCzynnosc.Katy.GornaQ7P;
                    mStanowisko.mSelectedCzynnosc.Katy.LedzwiowaQ1 = f_PredefinedValues.mSelectedCzynnosc.Katy.LedzwiowaQ1;
                    mStanowisko.mSelectedCzynnosc.Katy.LedzwiowaQ2 = f_PredefinedValues.mSelectedCzynnosc.Katy.LedzwiowaQ2;
                    mStanowisko.mSelectedCzynnosc.Katy.LedzwiowaQ3 = f_PredefinedValues.mSelectedCzynnosc.Katy.LedzwiowaQ3;
                    mStanowisko.mSelectedCzynnosc.Katy.SzyjaQ1 = f_PredefinedValues.mSelectedCzynnosc.Katy.SzyjaQ1;
                    mStanowisko.mSelectedCzynnosc.Katy.SzyjaQ2 = f_PredefinedValues.mSelectedCzynnosc.Katy.SzyjaQ2;
                    mStanowisko.mSelectedCzynnosc.Katy.SzyjaQ3 = f_PredefinedValues.mSelectedCzynnosc.Katy.SzyjaQ3;
                    mStanowisko.mSelectedCzynnosc.Katy.DolnaQ1L = f_PredefinedValues.mSelectedCzynnosc.Katy.DolnaQ1L;
                    mStanowisko.mSelectedCzynnosc.Katy.DolnaQ1P = f_PredefinedValues.mSelectedCzynnosc.Katy.DolnaQ1P;
                    mStanowisko.mSelectedCzynnosc.Katy.DolnaQ2L = f_PredefinedValues.mSelectedCzynnosc.Katy.DolnaQ2L;
                    mStanowisko.mSelectedCzynnosc.Katy.DolnaQ2P = f_PredefinedValues.mSelectedCzynnosc.Katy.DolnaQ2P;
                    SelectedCzynnoscWasChangedPozycjaCiala();
                }
            }
            else
            {
            }
            // Released explicitly for the same reason as in PredefiniowaneKaty.
            f_PredefinedValues.Dispose();
            return result;
        }
        /// <summary>
        /// Shows FormPredefinedWT and only reports whether it closed with OK. No language switch,
        /// path or selected activity is passed in, and no value is read back into this form.
        /// </summary>
        private bool PredefiniowaneKatyWT()
        {
            bool result = false;

            FormPredefinedWT f_PredefinedValues = new FormPredefinedWT();

            // Initialised directly, without mPath being set first, unlike the other two predefined
            // dialogs.
            f_PredefinedValues.InitIntergonDataWT();

            if (f_PredefinedValues.ShowDialog(this) == DialogResult.OK)
            {
                result = true;
            }
            f_PredefinedValues.Dispose();
            return result;
        }
        /// <summary>
        /// The boolean result is discarded; the click only opens the dialog.
        /// </summary>
        private void katyWartosciPredefiniowaneWT_Click(object sender, System.EventArgs e)
        {
            PredefiniowaneKatyWT();
        }

        /// <summary>
        /// Opens the sitting-aware predefined dialog; its return value is not used here.
        /// </summary>
        private void katyWartosciPredefiniowaneUL_Click(object sender, System.EventArgs e)
        {
            PredefiniowaneKatyUL();
        }

        /// <summary>
        /// Copies the seven left upper-limb angles to the right side, both in the text boxes and in
        /// the model.
        /// </summary>
        private void katyKopiujL2P_Click(object sender, System.EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                // Setting Text raises TextChanged when the text actually changes, so each
                // right-side handler also parses and stores its value and calls
                // OnKatCialaHasChanged.
                katGorna1P.Text = katGorna1L.Text;
                katGorna2P.Text = katGorna2L.Text;
                katGorna3P.Text = katGorna3L.Text;
                katGorna4P.Text = katGorna4L.Text;
                katGorna5P.Text = katGorna5L.Text;
                katGorna6P.Text = katGorna6L.Text;
                katGorna7P.Text = katGorna7L.Text;

                // The direct copy makes each right value equal the stored left value, whether or
                // not the right box's text was different before.
                mStanowisko.mSelectedCzynnosc.Katy.GornaQ1P = mStanowisko.mSelectedCzynnosc.Katy.GornaQ1L;
                mStanowisko.mSelectedCzynnosc.Katy.GornaQ2P = mStanowisko.mSelectedCzynnosc.Katy.GornaQ2L;
                mStanowisko.mSelectedCzynnosc.Katy.GornaQ3P = mStanowisko.mSelectedCzynnosc.Katy.GornaQ3L;
                mStanowisko.mSelectedCzynnosc.Katy.GornaQ4P = mStanowisko.mSelectedCzynnosc.Katy.GornaQ4L;
                mStanowisko.mSelectedCzynnosc.Katy.GornaQ5P = mStanowisko.mSelectedCzynnosc.Katy.GornaQ5L;
                mStanowisko.mSelectedCzynnosc.Katy.GornaQ6P = mStanowisko.mSelectedCzynnosc.Katy.GornaQ6L;
                mStanowisko.mSelectedCzynnosc.Katy.GornaQ7P = mStanowisko.mSelectedCzynnosc.Katy.GornaQ7L;
                // The upper-limb force maxima are recomputed before the final change notification,
                // so both sides are refreshed from the copied values.
                PCUpdateSilyMax();
                OnKatCialaHasChanged();
            }
        }

        /// <summary>
        /// Mirror of the left-to-right copy: the seven right upper-limb angles go to the left boxes
        /// and to the left Katy fields.
        /// </summary>
        private void katyKopiujP2L_Click(object sender, System.EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                katGorna1L.Text = katGorna1P.Text;
                katGorna2L.Text = katGorna2P.Text;
                katGorna3L.Text = katGorna3P.Text;
                katGorna4L.Text = katGorna4P.Text;
                katGorna5L.Text = katGorna5P.Text;
                katGorna6L.Text = katGorna6P.Text;
                katGorna7L.Text = katGorna7P.Text;

                mStanowisko.mSelectedCzynnosc.Katy.GornaQ1L = mStanowisko.mSelectedCzynnosc.Katy.GornaQ1P;
                mStanowisko.mSelectedCzynnosc.Katy.GornaQ2L = mStanowisko.mSelectedCzynnosc.Katy.GornaQ2P;
                mStanowisko.mSelectedCzynnosc.Katy.GornaQ3L = mStanowisko.mSelectedCzynnosc.Katy.GornaQ3P;
                mStanowisko.mSelectedCzynnosc.Katy.GornaQ4L = mStanowisko.mSelectedCzynnosc.Katy.GornaQ4P;
                mStanowisko.mSelectedCzynnosc.Katy.GornaQ5L = mStanowisko.mSelectedCzynnosc.Katy.GornaQ5P;
                mStanowisko.mSelectedCzynnosc.Katy.GornaQ6L = mStanowisko.mSelectedCzynnosc.Katy.GornaQ6P;
                mStanowisko.mSelectedCzynnosc.Katy.GornaQ7L = mStanowisko.mSelectedCzynnosc.Katy.GornaQ7P;
                // Same ordering as the other copy button: PCUpdateSilyMax first, then
                // OnKatCialaHasChanged.
                PCUpdateSilyMax();
                OnKatCialaHasChanged();
            }
        }

        /// <summary>
        /// Resets all 24 posture angles to zero in both the text boxes and the model. Nothing is
        /// touched when no activity is selected.
        /// </summary>
        private void katyZerujWartosci_Click(object sender, System.EventArgs e)
        {
            // The guard comes first so the boxes are not cleared while there is no activity to
            // hold the values.
            if (mStanowisko.mSelectedCzynnosc == null) return;

            // Each assignment can fire that box's TextChanged handler, so OnKatCialaHasChanged may
            // run many times during this block.
            katGorna1L.Text = "0";
            katGorna1P.Text = "0";
            katGorna2L.Text = "0";
            katGorna2P.Text = "0";
            katGorna3L.Text = "0";
            katGorna3P.Text = "0";
            katGorna4L.Text = "0";
            katGorna4P.Text = "0";
            katGorna5L.Text = "0";
            katGorna5P.Text = "0";
            katGorna6L.Text = "0";
            katGorna6P.Text = "0";
            katGorna7L.Text = "0";
            katGorna7P.Text = "0";
            katDolna1L.Text = "0";
            katDolna1P.Text = "0";
            katDolna2L.Text = "0";
            katDolna2P.Text = "0";
            katLedzwiowa1.Text = "0";
            katLedzwiowa2.Text = "0";
            katLedzwiowa3.Text = "0";
            katSzyjna1.Text = "0";
            katSzyjna2.Text = "0";
            katSzyjna3.Text = "0";

            // The model fields are set to exactly 0.0 afterwards, so the result does not depend on
            // how PozycjaCialaParseKat reads "0".
            mStanowisko.mSelectedCzynnosc.Katy.GornaQ1L = 0.0;
            mStanowisko.mSelectedCzynnosc.Katy.GornaQ1P = 0.0;
            mStanowisko.mSelectedCzynnosc.Katy.GornaQ2L = 0.0;
            mStanowisko.mSelectedCzynnosc.Katy.GornaQ2P = 0.0;
            mStanowisko.mSelectedCzynnosc.Katy.GornaQ3L = 0.0;
            mStanowisko.mSelectedCzynnosc.Katy.GornaQ3P = 0.0;
            mStanowisko.mSelectedCzynnosc.Katy.GornaQ4L = 0.0;
            mStanowisko.mSelectedCzynnosc.Katy.GornaQ4P = 0.0;
            mStanowisko.mSelectedCzynnosc.Katy.GornaQ5L = 0.0;
            mStanowisko.mSelectedCzynnosc.Katy.GornaQ5P = 0.0;
            mStanowisko.mSelectedCzynnosc.Katy.GornaQ6L = 0.0;
            mStanowisko.mSelectedCzynnosc.Katy.GornaQ6P = 0.0;
            mStanowisko.mSelectedCzynnosc.Katy.GornaQ7L = 0.0;
            mStanowisko.mSelectedCzynnosc.Katy.GornaQ7P = 0.0;
            mStanowisko.mSelectedCzynnosc.Katy.DolnaQ1L = 0.0;
            mStanowisko.mSelectedCzynnosc.Katy.DolnaQ1P = 0.0;
            mStanowisko.mSelectedCzynnosc.Katy.DolnaQ2L = 0.0;
            mStanowisko.mSelectedCzynnosc.Katy.DolnaQ2P = 0.0;
            mStanowisko.mSelectedCzynnosc.Katy.LedzwiowaQ1 = 0.0;
            mStanowisko.mSelectedCzynnosc.Katy.LedzwiowaQ2 = 0.0;
            mStanowisko.mSelectedCzynnosc.Katy.LedzwiowaQ3 = 0.0;
            mStanowisko.mSelectedCzynnosc.Katy.SzyjaQ1 = 0.0;
            mStanowisko.mSelectedCzynnosc.Katy.SzyjaQ2 = 0.0;
            mStanowisko.mSelectedCzynnosc.Katy.SzyjaQ3 = 0.0;

            // One final force-maximum update and change notification, after every field is zero.
            PCUpdateSilyMax();
            OnKatCialaHasChanged();
        }

        /// <summary>
        /// The first radio shows a single human in the 3D control; any other state of that radio
        /// shows several.
        /// </summary>
        private void UpdateRzuty()
        {
            if (radioRzuty1.Checked)
            {
                intergonControl3D1.ShowOneHuman();
            }
            else
            {
                intergonControl3D1.ShowHumans();
            }
        }

        /// <summary>
        /// Both radio buttons call the same update, and it reads radioRzuty1 only, so either event
        /// gives the same result. When the choice moves from one radio to the other, each radio
        /// whose state changes raises its own event.
        /// </summary>
        private void radioRzuty1_CheckedChanged(object sender, System.EventArgs e)
        {
            UpdateRzuty();
        }

        private void radioRzuty2_CheckedChanged(object sender, System.EventArgs e)
        {
            UpdateRzuty();
        }

        /// <summary>
        /// Turns the three stored scrollbar positions into angles, keeps them in kx, ky and kz on
        /// the selected activity, and rotates the 3D human by them. Does nothing without a selected
        /// activity.
        /// </summary>
        private void UpdateScrollOsie()
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                // The stored values are the scrollbar positions, which the ValueChanged handlers
                // write; 50 is the centre and means no turn.

                if (FlagaOsie)
                {
                    // One scrollbar step is 3.6 degrees (360/100), counted from the centre at 50.
                    // Example: scrollbar 50 gives (50-50)*3.6-90 = -90.
                    mStanowisko.mSelectedCzynnosc.kz = (mStanowisko.mSelectedCzynnosc.Katy.PrzyporzadkowanieOsX - 50) * (360.0 / 100) - 90.0;
                    // With the flag on, the X scrollbar feeds kz, the Y scrollbar feeds ky, and
                    // the Z scrollbar feeds kx on the next line. X and Y share the -90 offset.
                    mStanowisko.mSelectedCzynnosc.ky = (mStanowisko.mSelectedCzynnosc.Katy.PrzyporzadkowanieOsY - 50) * (360.0 / 100) - 90.0;
                    // The Z scrollbar gets a -180 offset instead. Example: position 50 gives -180,
                    // and position 100 gives (100-50)*3.6-180 = 0.
                    mStanowisko.mSelectedCzynnosc.kx = (mStanowisko.mSelectedCzynnosc.Katy.PrzyporzadkowanieOsZ - 50) * (360.0 / 100) - 180.0;
                    // The angles are passed in kx, ky, kz order, after they have been stored on
                    // the activity.
                    intergonControl3D1.RotateHuman(mStanowisko.mSelectedCzynnosc.kx, mStanowisko.mSelectedCzynnosc.ky, mStanowisko.mSelectedCzynnosc.kz);
                }
                else
                {
                    // With the flag off, each axis maps directly with no extra offset. Example:
                    // scrollbar 75 gives (75-50)*3.6 = 90 degrees, and 25 gives -90.
                    mStanowisko.mSelectedCzynnosc.kx = (mStanowisko.mSelectedCzynnosc.Katy.PrzyporzadkowanieOsX - 50) * (360.0 / 100);
                    // In this branch X feeds kx, Y feeds ky and Z feeds kz, with no axis exchange.
                    mStanowisko.mSelectedCzynnosc.ky = (mStanowisko.mSelectedCzynnosc.Katy.PrzyporzadkowanieOsY - 50) * (360.0 / 100);
                    mStanowisko.mSelectedCzynnosc.kz = (mStanowisko.mSelectedCzynnosc.Katy.PrzyporzadkowanieOsZ - 50) * (360.0 / 100);
                    // Same rotation call as the flag-on branch, now using the unshifted angles.
                    intergonControl3D1.RotateHuman(mStanowisko.mSelectedCzynnosc.kx, mStanowisko.mSelectedCzynnosc.ky, mStanowisko.mSelectedCzynnosc.kz);
                }
            }
        }

        /// <summary>
        /// The scrollbar position is stored as it is, and UpdateScrollOsie turns it into the
        /// rotation.
        /// </summary>
        private void scrollOsX_ValueChanged(object sender, System.EventArgs e)
        {
            // The position is stored only when an activity exists. UpdateScrollOsie is still
            // called and makes its own null check.
            if (mStanowisko.mSelectedCzynnosc != null)
                mStanowisko.mSelectedCzynnosc.Katy.PrzyporzadkowanieOsX = scrollOsX.Value;
            UpdateScrollOsie();
        }

        /// <summary>
        /// Same as the X handler, writing PrzyporzadkowanieOsY.
        /// </summary>
        private void scrollOsY_ValueChanged(object sender, System.EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
                mStanowisko.mSelectedCzynnosc.Katy.PrzyporzadkowanieOsY = scrollOsY.Value;
            UpdateScrollOsie();
        }

        /// <summary>
        /// Same as the X handler, writing PrzyporzadkowanieOsZ.
        /// </summary>
        private void scrollOsZ_ValueChanged(object sender, System.EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
                mStanowisko.mSelectedCzynnosc.Katy.PrzyporzadkowanieOsZ = scrollOsZ.Value;
            UpdateScrollOsie();
        }
        /// <summary>
        /// Formats a number of seconds as hours and minutes, or as seconds when it is 60 or less.
        /// Whole minutes are truncated, and leftover seconds are not shown in the longer forms.
        /// </summary>
        private string TylkoMinutyToString(float czas)
        {
            string s;
            // The test is strictly greater than 60, so exactly 60 seconds prints as "60 sek.".
            if (czas > 60)
            {

                // The cast truncates. Example: 125.7 seconds gives 2 whole minutes.
                int i_czas = (int)(czas / 60.0);

                int i_reszta = (int)(czas - 60 * i_czas);

                // Hours appear only above 60 minutes. Example: 3600 seconds prints "60 min.",
                // while 3725 seconds gives 62 minutes, that is 1 hour and 2 minutes, printed as "1
                // h. 2 min.".
                if (i_czas > 60)
                {
                    int i_czas_h = i_czas / 60;
                    i_czas %= 60;
                    s = string.Format("{0} h. {1} min.", i_czas_h, i_czas);
                }
                else
                {
                    s = string.Format("{0} min.", i_czas);
                }
            }
            else
            {
                // Up to two decimals, using the current culture's decimal separator. Example: 45.5
                // prints "45.5 sek." and 12.345 prints "12.35 sek.".
                s = string.Format("{0:0.##} sek.", czas);
            }
            return s;
        }
        /// <summary>
        /// Like TylkoMinutyToString, but it also prints the leftover whole seconds and uses "godz."
        /// for hours.
        /// </summary>
        private string SekundyToString(float czas)
        {
            string s;
            if (czas > 60)
            {

                int i_czas = (int)(czas / 60.0);

                // Leftover seconds are truncated. Example: 125.7 minus 120 gives 5.
                int i_reszta = (int)(czas - 60 * i_czas);

                if (i_czas > 60)
                {
                    int i_czas_h = i_czas / 60;
                    i_czas %= 60;
                    // Example: 3725 seconds gives 62 minutes, split into 1 hour and 2 minutes with
                    // 5 seconds left, printed as "1 godz. 2 min. 5 sek.".
                    s = string.Format("{0} godz. {1} min. {2} sek.", i_czas_h, i_czas, i_reszta);
                }
                else
                {
                    // Example: 125.7 seconds prints "2 min. 5 sek.".
                    s = string.Format("{0} min. {1} sek.", i_czas, i_reszta);
                }
            }
            else
            {
                s = string.Format("{0:0.##} sek.", czas);
            }
            return s;
        }
        /// <summary>
        /// Same arithmetic as SekundyToString. Only the hour branch drops the seconds unit word,
        /// and it uses "h." for hours.
        /// </summary>
        private string SekundyToStringBezSekund(float czas)
        {
            string s;
            if (czas > 60)
            {

                int i_czas = (int)(czas / 60.0);

                int i_reszta = (int)(czas - 60 * i_czas);

                if (i_czas > 60)
                {
                    int i_czas_h = i_czas / 60;
                    i_czas %= 60;
                    // The leftover seconds are still printed, as a bare number. Example: 3725
                    // seconds prints "1 h. 2 min. 5".
                    s = string.Format("{0} h. {1} min. {2}", i_czas_h, i_czas, i_reszta);
                }
                else
                {
                    // Below the hour threshold the seconds keep their unit. Example: 125 seconds
                    // prints "2 min. 5 sek.".
                    s = string.Format("{0} min. {1} sek.", i_czas, i_reszta);
                }
            }
            else
            {
                s = string.Format("{0:0.##} sek.", czas);
            }
            return s;
        }
        /// <summary>
        /// Brings the work-day evaluation tab back in line with mWybranaCzescCialaDzienPracy. With
        /// no body part chosen it clears the button colours and shows a prompt. Otherwise it runs
        /// that part's click handler again. A value not listed in the switch leaves the tab
        /// unchanged.
        /// </summary>
        void SelectedTabDzienPracy()
        {
            switch (mWybranaCzescCialaDzienPracy)
            {
                case CZESC_CIALA.Unselected:
                    OcenaDzienClearButtonColor();
                    // Any language other than Polish gets the English prompt text.
                    if (CPlikIntegron.mJezyk == JEZYK.Polski)
                    {
                        dzienPracyOcenaObciazenia.Text = "Wybierz część ciała by zobaczyć rekomendacje...";
                        dzienPracyRekomendacje.Text = "Wybierz część ciała by zobaczyć rekomendacje...";
                    }
                    else
                    {
                        dzienPracyOcenaObciazenia.Text = "Select the body part to see the recommendations ...";
                        dzienPracyRekomendacje.Text = "Select the body part to see the recommendations ...";
                    }
                    break;
                // The click handlers are replayed with null sender and null event arguments. Any
                // use of sender or e inside them has to allow null.
                case CZESC_CIALA.GornaPrawa:
                    ocenaDzienGornaPrawa_Click(null, null);
                    break;
                case CZESC_CIALA.GornaLewa:
                    ocenaDzienGornaLewa_Click(null, null);
                    break;
                case CZESC_CIALA.DolnaPrawa:
                    ocenaDzienDolnaPrawa_Click(null, null);
                    break;
                case CZESC_CIALA.DolnaLewa:
                    ocenaDzienDolnaLewa_Click(null, null);
                    break;
                case CZESC_CIALA.Szyja:
                    ocenaDzienSzyja_Click(null, null);
                    break;
                case CZESC_CIALA.Plecy:
                    ocenaDzienPlecy_Click(null, null);
                    break;
            }
        }
    }
}
