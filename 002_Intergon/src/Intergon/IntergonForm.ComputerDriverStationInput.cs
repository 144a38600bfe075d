/*
 * Event handlers and helpers for the driver-station page of the main form. They cover the
 * bilingual ergonomic advice text, the task list, a drop bin for deleting tasks, the joint-angle
 * boxes, the posture radios and the arm-support check boxes. Edits land in the joint angles (Katy)
 * of the task held in mStanowisko.mSelectedCzynnosc. OnKatCialaHasChangedK then reads those stored
 * angles and rotates the 3D figure intergonControl3D2, so the model has to be written before that
 * call. Drag handlers share mDataGridOperacjeDrag to tell whether a drag began in listaCzynnosciK.
 */
using DocumentFormat.OpenXml.Office2013.Excel;
using DocumentFormat.OpenXml.Office2016.Excel;
using DocumentFormat.OpenXml.Wordprocessing;
using GarsaVik;
using System;
using System.CodeDom;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using static System.Net.Mime.MediaTypeNames;
using static System.Windows.Forms.AxHost;

namespace Intergon
{
    public partial class IntergonForm : Form
    {
        /// <summary>
        /// Fills rekomendacjeK with fixed advice text that does not depend on the selected task.
        /// The Polish text is built first and replaced as a whole only when CPlikIntegron.mJezyk is
        /// Angielski, so every other language value shows Polish.
        /// </summary>
        void UpdateRekomendacjeKierowca()
        {
            // The literal pieces carry "\r\n" before each bullet, so a multi-line text box shows
            // each bullet on its own line.
            string s = "Główne zagrożenie związane z pracą kierowcy wynika z długotrwałego przebywanie w siedzącej, wymuszonej pozycji ciała, bez możliwości jej zmiany. Niemożność zapewnienia zmian skutkuje znaczącym obciążeniem układu mięśniowo-szkieletowego, w szczególności obszaru kręgosłupa. Długotrwałe przebywanie w wymuszonej pozycji ciała może także być powodem bólów głowy, kłopotów z ostrością widzenia i słabszym czasem reakcji. Tym bardziej istotne jest, aby pozycja przyjmowana podczas pracy była optymalna. Współczesne kabiny pojazdu są wyposażone w ergonomiczne fotele z zagłówkami, z możliwością regulacji płyty siedziska i oparcia, regulacji położenia kierownicy oraz wiele innych urządzeń zwiększających bezpieczeństwo i komfort pracy." +
            "Wszystkie te udogodnienia są po to, aby kierowca mógł wykonywać swoją pracę w optymalnych warunkach. Dla zapewnienia jak najmniejszego obciążenia układu mięśniowo - szkieletowego, kluczowe jest przede wszystkim właściwe ustawienie wysokości fotela, odległości od pedałów oraz dystansu, jaki dzieli kierowcę od koła kierownicy. Należy zatem dążyć do takiej sytuacji, w której: \r\n" +
             " •\toparcie fotela jest odchylone do tyłu 10 - 20 stopni od położenia pionowego, jednocześnie łopatki przylegają do fotela podczas wykonywania manewrów kierownicą; \r\n" +
            " •\twzdłużne ustawienie fotela znajduje się w takim położeniu, aby po wciśnięciu pedałów sprzęgła i hamulca do oporu nogi były zgięte w kolanach, natomiast gdy stopy ustawione na podłodze szoferki przy kącie w stawie kolanowym bliskim kąta prostego; \r\n" +
            " •\tprawidłowe położenie kierownicy pozwala na ułożeniu nadgarstka na szczycie kierownicy przy wyprostowanej kończynie górnej i jednoczesnym zapewnieniu, że lędźwie i łopatki przylegają ściśle do fotela, a kończyna dolna z wyciśniętym hamulcem jest lekko zgięta w kolanie. \r\n" +
            " Regularne rozluźnianie mięśni, które podczas jazdy pozostają w ciągłym skurczu, jest istotą ograniczania obciążenia układu mięśniowo-szkieletowego kierowcy.Zatem, zaleca się regularne krótkotrwałe postoje co 2 godziny, podczas których wykonywane są ćwiczenia relaksacyjne obejmujące skłony, rozprostowanie kończyn, rozciąganie mięśni szyi oraz ramion. \r\n" +
            " Więcej informacji dotyczących bezpiecznej pracy na stanowisku komputerowym znajduje się w zakładce 'Informacje uzupełniające'.";

            if (CPlikIntegron.mJezyk == JEZYK.Angielski)
                s = 
            "The main risk related to the driver's work results from prolonged sitting in a forced position of the body, without the possibility of changing it. Failure to ensure the changes puts a significant strain on the musculoskeletal system, in particular the spine area. Prolonged exposure to a forced body position can also cause headaches, problems with visual acuity and a slower reaction time. It is therefore all the more important that the working position is optimal. Modern vehicle cabins are equipped with ergonomic seats with headrests, with the possibility of adjusting the seat and backrest, adjusting the position of the steering wheel and many other devices increasing the safety and comfort of work, all of these amenities are designed to allow the driver to perform his work in optimal conditions. In order to ensure the lowest possible load on the musculoskeletal system, it is essential to adjust the height of the seat, the distance from the pedals and the distance between the driver and the steering wheel. Therefore, you should strive for a situation in which: \r\n" +
            " • the backrest of the chair is tilted back 10 - 20 degrees from the vertical position, at the same time the paddles adhere to the chair while maneuvering the steering wheel; \r\n" +
            " • the longitudinal position of the chair is in such a position that when the clutch and brake pedals are pressed down to the stop, the legs are bent at the knees, while when the feet are placed on the floor of the cab, at the knee joint close to the right angle; \r\n" +
            " • the correct position of the steering wheel allows you to place your wrist on the top of the steering wheel with your upper limb straight and at the same time ensuring that the loin and shoulder blades fit tightly against the chair, and the lower limb with the brake pressed down is slightly bent at the knee. \r\n" +
            " Regular relaxation of the muscles, which remain in constant contraction while driving, is the essence of reducing the load on the musculoskeletal system of the driver. Therefore, regular short stops every 2 hours are recommended, during which relaxation exercises are performed, including bending, extending the limbs, stretching neck and shoulder muscles. \r\n" +
            " More information on safe work at a computer station can be found in the 'Supplementary information' tab.";
          
            // The whole Text is replaced, so any user edits in rekomendacjeK are lost each time
            // this runs.
            rekomendacjeK.Text = s;
        }


        /// <summary>
        /// Asks for a name, then adds a task to both the grid and the station model. On the driver
        /// page the new task also gets seated leg angles.
        /// </summary>
        private void buttonNowaCzynnoscK_Click(object sender, EventArgs e)
        {
            // A fresh dialog is made on every click and disposed at the end of this method.
            FormNazwaCzynnosci nazwa= new FormNazwaCzynnosci();

            // Only the English case sets a title; otherwise the dialog keeps its own default
            // title.
            if (CPlikIntegron.mJezyk == JEZYK.Angielski)
                nazwa.Text = "Enter the name of the new task";

                // Cancel or closing the dialog skips all adding and goes straight to Dispose.
                if (nazwa.ShowDialog(this) == DialogResult.OK)
            {


                string s = nazwa.nazwaCzynnosci.Text;
                // Only an empty name is refused. The text is not trimmed, so a name of spaces is
                // accepted, and it is not checked here against names already in the list.
                if (s.Length> 0)
                {
                    // Grid row and model entry are added together so the rows and the model's
                    // tasks stay in step. The bin handler relies on this when it removes both at
                    // one index.
                    listaCzynnosciK.Rows.Add(s);
                    // cz is the task object the model returns, and it is null-checked before use
                    // below.
                    var cz = mStanowisko.AddCzynnosc(s);
                    // Default angles depend on which main tab is open. The computer-station case
                    // leaves the model's own defaults untouched.
                    switch (MainTabControlSelectedTab())
                    {
                        case MAIN_TAB_CONTROL_TAB.STANOWISKO_KOMPUTEROWE:
                            break;
                        case MAIN_TAB_CONTROL_TAB.STANOWISKO_KIEROWCY:
                            if (cz != null)
                            {
                                // Both leg angles on both sides start at 90, the same values that
                                // posture radios 1 and 2 write in UpdateRadioPozycjaCialaK.
                                cz.Katy.DolnaQ1L = (double)90;
                                cz.Katy.DolnaQ1P = (double)90;
                                cz.Katy.DolnaQ2L = (double)90;
                                cz.Katy.DolnaQ2P = (double)90;
                            }

                            break;
                    }
                    // When the new task is the only one, it is selected and the page refreshed.
                    // Later tasks leave the current selection in place.
                    if (mStanowisko.mCzynnosci.Count == 1)
                    {
                        mStanowisko.SelectCzynnosc(s);
                        SelectedCzynnoscWasChangedK();
                    }
                }
            }
            nazwa.Dispose();
        }

        /// <summary>
        /// Dropping a row on the bin deletes that task, but only when the drag started in
        /// listaCzynnosciK. Drags from any other grid are ignored here.
        /// </summary>
        private void koszCzynnosciK_DragDrop(object sender, DragEventArgs e)
        {
            // Restores the colour that koszCzynnosciK_DragOver turned red, whether or not the drop
            // is acted on.
            koszCzynnosciK.BackColor = System.Drawing.SystemColors.ControlLight;
            if (mDataGridOperacjeDrag.Origin == listaCzynnosciK)
            {
                // The model entry and the grid row are removed at the same index, which keeps the
                // two lists aligned; the model goes first, so the advice that the grid removal
                // refreshes no longer counts the task. The advice is refreshed also when the
                // selection stays on another row.
                mStanowisko.RemoveCzynnosc(mDataGridOperacjeDrag.RowIndex);
                listaCzynnosciK.Rows.RemoveAt(mDataGridOperacjeDrag.RowIndex);
                UpdateRekomendacjeK();
            }
        }

        /// <summary>
        /// Undoes the red highlight when the drag leaves the bin without dropping.
        /// </summary>
        private void koszCzynnosciK_DragLeave(object sender, EventArgs e)
        {
            koszCzynnosciK.BackColor = System.Drawing.SystemColors.ControlLight;
        }

        /// <summary>
        /// The bin accepts a move and turns red for any drag, wherever it began. The origin check
        /// happens only on drop.
        /// </summary>
        private void koszCzynnosciK_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
            koszCzynnosciK.BackColor = System.Drawing.Color.Red;
        }



        /// <summary>
        /// Syncs the model's selected task with the grid. Selection is cleared first, so an empty
        /// grid selection leaves mSelectedCzynnosc null.
        /// </summary>
        private void listaCzynnosciK_SelectionChanged(object sender, EventArgs e)
        {
            mStanowisko.mSelectedCzynnosc = null;
            if (listaCzynnosciK.SelectedCells.Count > 0)
            {
                // The first selected cell holds the task name put there by
                // buttonNowaCzynnoscK_Click, and the model is searched by that name.
                string nazwa = (string)listaCzynnosciK.SelectedCells[0].Value;
                mStanowisko.SelectCzynnosc(nazwa);
            }
            // The page is refreshed even when nothing is selected, so it can show the no-task
            // state.
            SelectedCzynnoscWasChangedK();


        }

        /// <summary>
        /// Hands the press to the shared dataGridMouseDown with this grid. The drag handlers below
        /// then compare mDataGridOperacjeDrag.Origin with listaCzynnosciK.
        /// </summary>
        private void listaCzynnosciK_MouseDown(object sender, MouseEventArgs e)
        {
            dataGridMouseDown(sender, e, listaCzynnosciK);
        }

        /// <summary>
        /// Reorders rows only for drags that began in this same grid. Drops from another grid do
        /// nothing.
        /// </summary>
        private void listaCzynnosciK_DragDrop(object sender, DragEventArgs e)
        {

            if (mDataGridOperacjeDrag.Origin == listaCzynnosciK)
            {
                DataGridSwapRowsAfterDrag(sender, e, listaCzynnosciK);
            }
        }

        private void listaCzynnosciK_DragEnter(object sender, DragEventArgs e)
        {
            // Showing None for foreign drags makes the cursor refuse the drop before DragDrop is
            // ever raised.
            if (mDataGridOperacjeDrag.Origin == listaCzynnosciK) e.Effect = DragDropEffects.Move; else e.Effect = DragDropEffects.None;

        }

        /// <summary>
        /// Repeats the DragEnter rule on every move so the effect stays consistent while the cursor
        /// is over the grid.
        /// </summary>
        private void listaCzynnosciK_DragOver(object sender, DragEventArgs e)
        {
            if (mDataGridOperacjeDrag.Origin == listaCzynnosciK)
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }



        /// <summary>
        /// Pushes the selected task's stored angles into the 3D figure. It reads the model, not the
        /// text boxes, so callers must store new values first.
        /// </summary>
        private void OnKatCialaHasChangedK()
        {
            // With no station or no selected task, the figure is left in its last pose.
            if (mStanowisko == null) return;
            if (mStanowisko.mSelectedCzynnosc == null) return;
            BodyPostureAngels katy = mStanowisko.mSelectedCzynnosc.Katy;
            // Each leg takes two angles, in the order Q1 then Q2.
            intergonControl3D2.RotateLeftLeg(katy.DolnaQ1L, katy.DolnaQ2L);
            intergonControl3D2.RotateRightLeg(katy.DolnaQ1P, katy.DolnaQ2P);
            // The second and third neck angles are passed negated. For example, SzyjaQ2 = 15
            // reaches RotateGlowa as -15. The lumbar angles below are passed unchanged.
            intergonControl3D2.RotateGlowa(katy.SzyjaQ1, -katy.SzyjaQ2, -katy.SzyjaQ3);
            intergonControl3D2.RotatePlecy(katy.LedzwiowaQ1, katy.LedzwiowaQ2, katy.LedzwiowaQ3);

            // Each arm takes seven angles in Q1 to Q7 order, left from the L fields and right from
            // the P fields.
            intergonControl3D2.RotateLeftHand(katy.GornaQ1L, katy.GornaQ2L, katy.GornaQ3L, katy.GornaQ4L, katy.GornaQ5L, katy.GornaQ6L, katy.GornaQ7L);
            intergonControl3D2.RotateRightHand(katy.GornaQ1P, katy.GornaQ2P, katy.GornaQ3P, katy.GornaQ4P, katy.GornaQ5P, katy.GornaQ6P, katy.GornaQ7P);

        }

        /// <summary>
        /// Each angle box follows one pattern: parse the text with PozycjaCialaParseKat, store it
        /// in the matching Katy field, then redraw. With no task selected, the typed text is not
        /// stored anywhere.
        /// </summary>
        private void katSzyjnaQ1K_TextChanged(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Katy.SzyjaQ1 = PozycjaCialaParseKat(katSzyjnaQ1K.Text);
                OnKatCialaHasChangedK();
            }
        }

        /// <summary>
        /// Second neck angle; it is stored here as parsed and is negated only when passed to the
        /// figure.
        /// </summary>
        private void katSzyjnaQ2K_TextChanged(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Katy.SzyjaQ2 = PozycjaCialaParseKat(katSzyjnaQ2K.Text);
                OnKatCialaHasChangedK();
            }
        }

        /// <summary>
        /// Third neck angle; it is stored as parsed and is negated only in OnKatCialaHasChangedK.
        /// </summary>
        private void katSzyjnaQ3K_TextChanged(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Katy.SzyjaQ3 = PozycjaCialaParseKat(katSzyjnaQ3K.Text);
                OnKatCialaHasChangedK();
            }
        }

        /// <summary>
        /// Left-arm angles Q1 to Q7 use the L fields; buttonL2PK_Click copies these to the right
        /// arm.
        /// </summary>
        private void katGornaQ1LK_TextChanged(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Katy.GornaQ1L = PozycjaCialaParseKat(katGornaQ1LK.Text);
                OnKatCialaHasChangedK();
            }
        }

        private void katGornaQ2LK_TextChanged(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Katy.GornaQ2L = PozycjaCialaParseKat(katGornaQ2LK.Text);
                OnKatCialaHasChangedK();
            }
        }

        private void katGornaQ3LK_TextChanged(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Katy.GornaQ3L = PozycjaCialaParseKat(katGornaQ3LK.Text);
                OnKatCialaHasChangedK();
            }
        }

        private void katGornaQ4LK_TextChanged(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Katy.GornaQ4L = PozycjaCialaParseKat(katGornaQ4LK.Text);
                OnKatCialaHasChangedK();
            }
        }

        private void katGornaQ5LK_TextChanged(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Katy.GornaQ5L = PozycjaCialaParseKat(katGornaQ5LK.Text);
                OnKatCialaHasChangedK();
            }
        }

        private void katGornaQ6LK_TextChanged(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Katy.GornaQ6L = PozycjaCialaParseKat(katGornaQ6LK.Text);
                OnKatCialaHasChangedK();
            }
        }

        private void katGornaQ7LK_TextChanged(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Katy.GornaQ7L = PozycjaCialaParseKat(katGornaQ7LK.Text);
                OnKatCialaHasChangedK();
            }
        }

        /// <summary>
        /// Right-arm angles Q1 to Q7 use the P fields; buttonP2LK_Click copies these to the left
        /// arm.
        /// </summary>
        private void katGornaQ1PK_TextChanged(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Katy.GornaQ1P = PozycjaCialaParseKat(katGornaQ1PK.Text);
                OnKatCialaHasChangedK();
            }
        }

        private void katGornaQ2PK_TextChanged(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Katy.GornaQ2P = PozycjaCialaParseKat(katGornaQ2PK.Text);
                OnKatCialaHasChangedK();
            }
        }

        private void katGornaQ3PK_TextChanged(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Katy.GornaQ3P = PozycjaCialaParseKat(katGornaQ3PK.Text);
                OnKatCialaHasChangedK();
            }
        }

        private void katGornaQ4PK_TextChanged(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Katy.GornaQ4P = PozycjaCialaParseKat(katGornaQ4PK.Text);
                OnKatCialaHasChangedK();
            }
        }

        private void katGornaQ5PK_TextChanged(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Katy.GornaQ5P = PozycjaCialaParseKat(katGornaQ5PK.Text);
                OnKatCialaHasChangedK();
            }
        }

        private void katGornaQ6PK_TextChanged(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Katy.GornaQ6P = PozycjaCialaParseKat(katGornaQ6PK.Text);
                OnKatCialaHasChangedK();
            }
        }

        private void katGornaQ7PK_TextChanged(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Katy.GornaQ7P = PozycjaCialaParseKat(katGornaQ7PK.Text);
                OnKatCialaHasChangedK();
            }
        }

        /// <summary>
        /// Lumbar angles Q1 to Q3 are passed to RotatePlecy without any change of sign.
        /// </summary>
        private void katLedzwiowaQ1K_TextChanged(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Katy.LedzwiowaQ1 = PozycjaCialaParseKat(katLedzwiowaQ1K.Text);
                OnKatCialaHasChangedK();
            }
        }

        private void katLedzwiowaQ2K_TextChanged(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Katy.LedzwiowaQ2 = PozycjaCialaParseKat(katLedzwiowaQ2K.Text);
                OnKatCialaHasChangedK();
            }
        }

        private void katLedzwiowaQ3K_TextChanged(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Katy.LedzwiowaQ3 = PozycjaCialaParseKat(katLedzwiowaQ3K.Text);
                OnKatCialaHasChangedK();
            }
        }

        /// <summary>
        /// Leg angles are also written by the posture radios and by new-task defaults, so this box
        /// may be overwritten by those.
        /// </summary>
        private void katDolnaQ1LK_TextChanged(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Katy.DolnaQ1L = PozycjaCialaParseKat(katDolnaQ1LK.Text);
                OnKatCialaHasChangedK();
            }
        }

        private void katDolnaQ2LK_TextChanged(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Katy.DolnaQ2L = PozycjaCialaParseKat(katDolnaQ2LK.Text);
                OnKatCialaHasChangedK();
            }
        }

        private void katDolnaQ1PK_TextChanged(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Katy.DolnaQ1P = PozycjaCialaParseKat(katDolnaQ1PK.Text);
                OnKatCialaHasChangedK();
            }
        }

        private void katDolnaQ2PK_TextChanged(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                mStanowisko.mSelectedCzynnosc.Katy.DolnaQ2P = PozycjaCialaParseKat(katDolnaQ2PK.Text);
                OnKatCialaHasChangedK();
            }
        }

        /// <summary>
        /// Refreshes the page only when PredefiniowaneKaty reports true; a false result leaves the
        /// boxes and figure as they are.
        /// </summary>
        private void buttonZestawKatowK_Click(object sender, EventArgs e)
        {
            if (PredefiniowaneKaty())
            {
                SelectedCzynnoscWasChangedK();
            }
        }

        /// <summary>
        /// Mirrors the left arm onto the right, in both the boxes and the model.
        /// </summary>
        private void buttonL2PK_Click(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                // Assigning a box's Text raises its TextChanged handler when the text changes.
                // That handler already parses and stores the value and redraws.
                katGornaQ1PK.Text = katGornaQ1LK.Text;
                katGornaQ2PK.Text = katGornaQ2LK.Text;
                katGornaQ3PK.Text = katGornaQ3LK.Text;
                katGornaQ4PK.Text = katGornaQ4LK.Text;
                katGornaQ5PK.Text = katGornaQ5LK.Text;
                katGornaQ6PK.Text = katGornaQ6LK.Text;
                katGornaQ7PK.Text = katGornaQ7LK.Text;

                // The model fields are then copied directly, so the right arm gets exactly the
                // left arm's stored values. This holds even when a box's text was unchanged and
                // its handler did not run.
                Task czynnosc = mStanowisko.mSelectedCzynnosc;
                czynnosc.Katy.GornaQ1P = czynnosc.Katy.GornaQ1L;
                czynnosc.Katy.GornaQ2P = czynnosc.Katy.GornaQ2L;
                czynnosc.Katy.GornaQ3P = czynnosc.Katy.GornaQ3L;
                czynnosc.Katy.GornaQ4P = czynnosc.Katy.GornaQ4L;
                czynnosc.Katy.GornaQ5P = czynnosc.Katy.GornaQ5L;
                czynnosc.Katy.GornaQ6P = czynnosc.Katy.GornaQ6L;
                czynnosc.Katy.GornaQ7P = czynnosc.Katy.GornaQ7L;

                // One final redraw shows the finished pose after all seven fields are copied.
                OnKatCialaHasChangedK();
            }
        }

        /// <summary>
        /// Mirror of buttonL2PK_Click in the other direction: right-arm boxes and model values
        /// overwrite the left arm.
        /// </summary>
        private void buttonP2LK_Click(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                katGornaQ1LK.Text = katGornaQ1PK.Text;
                katGornaQ2LK.Text = katGornaQ2PK.Text;
                katGornaQ3LK.Text = katGornaQ3PK.Text;
                katGornaQ4LK.Text = katGornaQ4PK.Text;
                katGornaQ5LK.Text = katGornaQ5PK.Text;
                katGornaQ6LK.Text = katGornaQ6PK.Text;
                katGornaQ7LK.Text = katGornaQ7PK.Text;

                Task czynnosc = mStanowisko.mSelectedCzynnosc;
                czynnosc.Katy.GornaQ1L = czynnosc.Katy.GornaQ1P;
                czynnosc.Katy.GornaQ2L = czynnosc.Katy.GornaQ2P;
                czynnosc.Katy.GornaQ3L = czynnosc.Katy.GornaQ3P;
                czynnosc.Katy.GornaQ4L = czynnosc.Katy.GornaQ4P;
                czynnosc.Katy.GornaQ5L = czynnosc.Katy.GornaQ5P;
                czynnosc.Katy.GornaQ6L = czynnosc.Katy.GornaQ6P;
                czynnosc.Katy.GornaQ7L = czynnosc.Katy.GornaQ7P;

                OnKatCialaHasChangedK();
            }
        }

        /// <summary>
        /// Resets all 24 angles of the selected task to 0: seven per arm, two per leg, three lumbar
        /// and three neck.
        /// </summary>
        private void buttonZerujKatyK_Click(object sender, EventArgs e)
        {
            // With no task selected, even the boxes are left untouched, so they keep showing their
            // old values.
            if (mStanowisko.mSelectedCzynnosc == null) return;

            // Each assignment can fire that box's TextChanged handler, which stores 0 and redraws
            // once per changed box.
            katGornaQ1LK.Text = "0";
            katGornaQ1PK.Text = "0";
            katGornaQ2LK.Text = "0";
            katGornaQ2PK.Text = "0";
            katGornaQ3LK.Text = "0";
            katGornaQ3PK.Text = "0";
            katGornaQ4LK.Text = "0";
            katGornaQ4PK.Text = "0";
            katGornaQ5LK.Text = "0";
            katGornaQ5PK.Text = "0";
            katGornaQ6LK.Text = "0";
            katGornaQ6PK.Text = "0";
            katGornaQ7LK.Text = "0";
            katGornaQ7PK.Text = "0";

            katDolnaQ1LK.Text = "0";
            katDolnaQ1PK.Text = "0";
            katDolnaQ2LK.Text = "0";
            katDolnaQ2PK.Text = "0";
            katLedzwiowaQ1K.Text = "0";
            katLedzwiowaQ2K.Text = "0";
            katLedzwiowaQ3K.Text = "0";
            katSzyjnaQ1K.Text = "0";
            katSzyjnaQ2K.Text = "0";
            katSzyjnaQ3K.Text = "0";

            // The direct writes set every field to 0, including any whose box already showed "0"
            // and did not raise TextChanged.
            Task czynnosc = mStanowisko.mSelectedCzynnosc;
            czynnosc.Katy.GornaQ1L = 0;
            czynnosc.Katy.GornaQ1P = 0;
            czynnosc.Katy.GornaQ2L = 0;
            czynnosc.Katy.GornaQ2P = 0;
            czynnosc.Katy.GornaQ3L = 0;
            czynnosc.Katy.GornaQ3P = 0;
            czynnosc.Katy.GornaQ4L = 0;
            czynnosc.Katy.GornaQ4P = 0;
            czynnosc.Katy.GornaQ5L = 0;
            czynnosc.Katy.GornaQ5P = 0;
            czynnosc.Katy.GornaQ6L = 0;
            czynnosc.Katy.GornaQ6P = 0;
            czynnosc.Katy.GornaQ7L = 0;
            czynnosc.Katy.GornaQ7P = 0;

            czynnosc.Katy.DolnaQ1L = 0;
            czynnosc.Katy.DolnaQ1P = 0;
            czynnosc.Katy.DolnaQ2L = 0;
            czynnosc.Katy.DolnaQ2P = 0;
            czynnosc.Katy.LedzwiowaQ1 = 0;
            czynnosc.Katy.LedzwiowaQ2 = 0;
            czynnosc.Katy.LedzwiowaQ3 = 0;
            czynnosc.Katy.SzyjaQ1 = 0;
            czynnosc.Katy.SzyjaQ2 = 0;
            czynnosc.Katy.SzyjaQ3 = 0;

            // A last redraw after all fields are 0 shows the figure fully reset.
            OnKatCialaHasChangedK();
        }


        /// <summary>
        /// Turns the checked posture radio into PozycjaCiala and matching leg angles. Radios 1 and
        /// 2 write 90 to all four leg angles and radio 3 writes 0.
        /// </summary>
        private void UpdateRadioPozycjaCialaK()
        {
            // While mAutomaticRadioChange is set, radio state changes are not written to the
            // model.
            if (mAutomaticRadioChange) return;
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                // PozycjaCiala starts at 1 and is overwritten when radio 2 or 3 is checked. With
                // no radio checked it stays 1.
                mStanowisko.mSelectedCzynnosc.Katy.PozycjaCiala = 1;
                // Each radio block reads Checked directly, so the result depends only on which
                // radio is checked now. Switching radios can run this method once for each radio
                // whose state changed, with the same end result.
                if (radioPozycjaCiala1K.Checked)
                {
                    mStanowisko.mSelectedCzynnosc.Katy.DolnaQ1L = 90d;
                    mStanowisko.mSelectedCzynnosc.Katy.DolnaQ1P = 90d;
                    mStanowisko.mSelectedCzynnosc.Katy.DolnaQ2L = 90d;
                    mStanowisko.mSelectedCzynnosc.Katy.DolnaQ2P = 90d;

                    // These box updates fire the leg TextChanged handlers, which parse "90" and
                    // store 90 again, matching the direct writes above.
                    katDolnaQ1LK.Text = "90";
                    katDolnaQ1PK.Text = "90";
                    katDolnaQ2LK.Text = "90";
                    katDolnaQ2PK.Text = "90";
                    OnKatCialaHasChanged();
                }
                if (radioPozycjaCiala2K.Checked)
                {
                    mStanowisko.mSelectedCzynnosc.Katy.PozycjaCiala = 2;

                    mStanowisko.mSelectedCzynnosc.Katy.DolnaQ1L = 90d;
                    mStanowisko.mSelectedCzynnosc.Katy.DolnaQ1P = 90d;
                    mStanowisko.mSelectedCzynnosc.Katy.DolnaQ2L = 90d;
                    mStanowisko.mSelectedCzynnosc.Katy.DolnaQ2P = 90d;
                    katDolnaQ1LK.Text = "90";
                    katDolnaQ1PK.Text = "90";
                    katDolnaQ2LK.Text = "90";
                    katDolnaQ2PK.Text = "90";
                    OnKatCialaHasChanged();
                }
                // Radio 3 sets every leg angle to 0, unlike the 90 used by radios 1 and 2.
                if (radioPozycjaCiala3K.Checked)
                {
                    mStanowisko.mSelectedCzynnosc.Katy.PozycjaCiala = 3;

                    mStanowisko.mSelectedCzynnosc.Katy.DolnaQ1L = 0;
                    mStanowisko.mSelectedCzynnosc.Katy.DolnaQ1P = 0;
                    mStanowisko.mSelectedCzynnosc.Katy.DolnaQ2L = 0;
                    mStanowisko.mSelectedCzynnosc.Katy.DolnaQ2P = 0;
                    katDolnaQ1LK.Text = "0";
                    katDolnaQ1PK.Text = "0";
                    katDolnaQ2LK.Text = "0";
                    katDolnaQ2PK.Text = "0";
                    OnKatCialaHasChanged();
                }

                // The figure is redrawn and the advice and the recommended position are updated
                // after the model has its final PozycjaCiala value.
                OnKatCialaHasChangedK();
                UpdateRekomendacjeK();
                UpdateRekomendowanaPozycjaCiala();
            }
        }

        private void checkBoxPodpartaLewaK_CheckedChanged(object sender, EventArgs e)
        {
            UpdateRadioPozycjaKonczynaGornaK();
        }

        private void checkBoxPodpartaPrawaK_CheckedChanged(object sender, EventArgs e)
        {
            UpdateRadioPozycjaKonczynaGornaK();
        }

        /// <summary>
        /// Stores arm support per side as 1 when the box is checked and 2 when unchecked, for
        /// example left checked and right unchecked gives 1 and 2.
        /// </summary>
        private void UpdateRadioPozycjaKonczynaGornaK()
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                if (checkBoxPodpartaLewaK.Checked) mStanowisko.mSelectedCzynnosc.Katy.PodparcieGornaLewa = 1; else mStanowisko.mSelectedCzynnosc.Katy.PodparcieGornaLewa = 2;
                if (checkBoxPodpartaPrawaK.Checked) mStanowisko.mSelectedCzynnosc.Katy.PodparcieGornaPrawa = 1; else mStanowisko.mSelectedCzynnosc.Katy.PodparcieGornaPrawa = 2;
            }
            // The redraw runs even with no task selected, since OnKatCialaHasChangedK returns
            // early on its own.
            OnKatCialaHasChangedK();
        }

        /// <summary>
        /// All three posture radios route to one method, so it can work out the position from all
        /// their states at once.
        /// </summary>
        private void radioPozycjaCiala1K_CheckedChanged(object sender, EventArgs e)
        {
            UpdateRadioPozycjaCialaK();
        }

        private void radioPozycjaCiala2K_CheckedChanged(object sender, EventArgs e)
        {
            UpdateRadioPozycjaCialaK();
        }

        private void radioPozycjaCiala3K_CheckedChanged(object sender, EventArgs e)
        {
            UpdateRadioPozycjaCialaK();
        }

        private void radioKonczynaGorna1K_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void radioKonczynaGorna2K_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Owned components are disposed only on the explicit path (disposing true). Base
            // cleanup runs in both cases, after the components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
