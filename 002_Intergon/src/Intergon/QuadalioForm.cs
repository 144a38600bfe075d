/*
 * Runs the main form's file, import, export, report and help menus, and keeps the selected task's
 * picture, angles and force values in step with the data grid and with the assessment data in
 * mPlikIntegron and mStanowisko. Loading and saving pass the chosen path to mPlikIntegron, and
 * they record its folder in lastFolder and TlastFolder. The picture lookup, the summary export and
 * the PDF naming all read that folder later. Imports and file loads end with
 * UpdateFieldsAfterFileChange, and edits to a task or to worker data recompute the force tables
 * through UpdateSilyMax, UpdateSilyRF and PCUpdateSilyMax.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Wordprocessing;
using QuestPDF.Infrastructure;
using QuestPDF.Fluent;
using Image = System.Drawing.Image;

namespace Intergon
{
    public partial class IntergonForm : Form
    {
        /// <summary>
        /// Shows the picture for the task in the first selected grid cell, in Zoom mode. It falls
        /// back to the instruction picture for the current language, and it shows Blank.jpg
        /// stretched when nothing is selected.
        /// </summary>
        private void WyswietlObrazek(System.Object sender, System.EventArgs e)
        {
            // plikObrazka is the bare file name, and ObrazekCzynnosci is the full path that is
            // finally loaded. Both stay null until a branch below sets them.
            string plikObrazka = null;
            string ObrazekCzynnosci = null;
            string nazwaCzynnosci = null;

            if (dataGridViewCzynnosciUSP.SelectedCells.Count > 0)
            {
                // The cell value is cast to string, so the first selected cell must hold a string
                // or be empty (null).
                nazwaCzynnosci = (string)dataGridViewCzynnosciUSP.SelectedCells[0].Value;

                if (nazwaCzynnosci != null)
                {
                    // The picture is named after the task. For example, a task "Lifting" looks for
                    // "Lifting.jpg" in the folder of the saved assessment file.
                    plikObrazka = nazwaCzynnosci + ".jpg";
                }
                else
                {
                    // A cell with no value has no task picture, so the instruction picture from
                    // the application folder is chosen at once.
                    if (CPlikIntegron.mJezyk == JEZYK.Polski)
                        ObrazekCzynnosci = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "PictureINSTRUKCJA.jpg");
                    else
                        ObrazekCzynnosci = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "PictureINSTRUCTION.jpg");

                }
                // When no assessment file has been loaded or saved, lastFolder is null and the
                // user is asked to save first. ObrazekCzynnosci then keeps whatever the earlier
                // branch set, which may be null.
                if (lastFolder != null)
                {
                    if (plikObrazka != null)
                        ObrazekCzynnosci = Path.Combine(TlastFolder, plikObrazka);
                }
                else
                {
                    if (CPlikIntegron.mJezyk == JEZYK.Polski)
                        MessageBox.Show("Proszę zapisać plik pod nazwą ocenianego stanowiska pracy");
                    else
                        MessageBox.Show("Please save the file under the name of the workplace being assessed");

                }

                // File.Exists returns false for a null path, so both "no path chosen" and "task
                // picture not on disk" take the fallback branch.
                if (File.Exists(ObrazekCzynnosci))
                {
                    pictureBoxIM.Image = Image.FromFile(ObrazekCzynnosci);
                    pictureBoxIM.SizeMode = PictureBoxSizeMode.Zoom;
                }
                else
                {
                    // The fallback always loads the language's instruction picture from the
                    // application folder, so that picture must ship with the program.
                    if (CPlikIntegron.mJezyk == JEZYK.Polski)
                        ObrazekCzynnosci = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "PictureINSTRUKCJA.jpg");
                    else
                        ObrazekCzynnosci = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "PictureINSTRUCTION.jpg");

                    pictureBoxIM.Image = Image.FromFile(ObrazekCzynnosci);
                    pictureBoxIM.SizeMode = PictureBoxSizeMode.Zoom;
                }
            }
            else
            {
                // With no selected cell the box shows Blank.jpg in StretchImage mode, unlike the
                // Zoom mode used for task pictures.
                ObrazekCzynnosci = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Blank.jpg");
                pictureBoxIM.SizeMode = PictureBoxSizeMode.StretchImage;
                pictureBoxIM.Image = Image.FromFile(ObrazekCzynnosci);
            }

        }
        /// <summary>
        /// Loads an assessment XML file chosen by the user. On success it renames the window and
        /// shows the stored operation-set count, and it refreshes every field whether or not the
        /// load worked.
        /// </summary>
        private void wczytajToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // TlastFolder is cleared first and only copied back from lastFolder after the dialog
            // closes.
            TlastFolder = "";
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "Plik Integron|*.xml";
            openFileDialog1.Title = "Wczytanie danych z pliku";
            if (CPlikIntegron.mJezyk == JEZYK.Angielski)
            {
                openFileDialog1.Filter = "Integron file|*.xml";
                openFileDialog1.Title = "Reading data from file";
            }

            DialogResult result = openFileDialog1.ShowDialog();
            // tu jest wciśnięcie przycisku otwórz
            if (result == DialogResult.OK)
            {
                // Only an OK answer updates lastFolder. On cancel the folder of the previous file
                // stays in place.
                this.lastFolder = System.IO.Path.GetDirectoryName(openFileDialog1.FileName);
            }
            else if (result == DialogResult.Cancel)
            {
                if (CPlikIntegron.mJezyk == JEZYK.Polski)
                    MessageBox.Show("Nie udało się wczytać pliku. Proszę spróbować ponownie.");
                else
                    MessageBox.Show("The file could not be loaded. Try again");

            }
            // After a cancel, TlastFolder gets the old lastFolder back, or null if no file was
            // ever opened or saved.
            TlastFolder = lastFolder;
            // A new dialog closed with Cancel has an empty FileName, so loading only runs when a
            // file was actually picked.
            if (openFileDialog1.FileName != "")
            {
                // Wczytaj returns whether the file was read. The static LiczbaZestawuStatic is
                // read only after a successful load.
                if (mPlikIntegron.Wczytaj(openFileDialog1.FileName))
                {
                    this.Text = Path.GetFileName(openFileDialog1.FileName);
                    LiczbaOpGlowna.Text = CPlikIntegron.LiczbaZestawuStatic;
                }
                else
                {
                    if (CPlikIntegron.mJezyk == JEZYK.Polski)
                        MessageBox.Show("Nie udało się wczytać pliku.");
                    else
                        MessageBox.Show("The file could not be loaded.");
                }
                // The fields are refreshed after a failed load too, so the form shows whatever
                // state mPlikIntegron holds afterwards.
                UpdateFieldsAfterFileChange();
            }

        }

        /// <summary>
        /// Asks for a target XML path, writes the assessment there, and returns true only if
        /// mPlikIntegron wrote it. A cancel or a failed write returns false after a message.
        /// </summary>
        private bool ZapiszJako()
        {
            // zapisano stays false when no file name is chosen, and that value is what the closing
            // handler uses to keep the form open.
            bool zapisano = false;
            TlastFolder = "";
            Boolean mFocusTest = MainTabControl.Focus();
            if (mFocusTest)
            {
            }
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Plik Integron|*.xml";
            saveFileDialog1.Title = "Zapis danych do pliku";
            if (CPlikIntegron.mJezyk == JEZYK.Angielski)
            {
                saveFileDialog1.Filter = "Integron file|*.xml";
                saveFileDialog1.Title = "Writing data to file";
            }
            DialogResult result = saveFileDialog1.ShowDialog();
            // lastFolder is set to the chosen directory, and on OK set to it again; TlastFolder
            // takes the same directory.
            if (saveFileDialog1.FileName != "")
                this.lastFolder = System.IO.Path.GetDirectoryName(saveFileDialog1.FileName);
            if (saveFileDialog1.FileName != "")
            {
                // A successful write renames the window to the new file name.
                zapisano = mPlikIntegron.ZapiszJako(saveFileDialog1.FileName);
                if (zapisano)
                    this.Text = Path.GetFileName(saveFileDialog1.FileName);
                else
                {
                    if (CPlikIntegron.mJezyk == JEZYK.Polski)
                        MessageBox.Show("Nie udało się zapisać pliku.");
                    else
                        MessageBox.Show("Failed to save the file.");
                }
            }
            // TlastFolder takes the folder of the new file, or the previous folder if the dialog
            // was cancelled.
            TlastFolder = lastFolder;
            if (result == DialogResult.OK)
            {
                this.lastFolder = System.IO.Path.GetDirectoryName(saveFileDialog1.FileName);
            }
            else if (result == DialogResult.Cancel)
            {
                // The Cancel message appears in addition to nothing being written, and the method
                // still returns false.
                if (CPlikIntegron.mJezyk == JEZYK.Polski)
                    MessageBox.Show("Nie udało się zapisać pliku. Proszę spróbować ponownie.");
                else
                    MessageBox.Show("The file could not be saved. Try again");

            }
            return zapisano;
        }

        /// <summary>
        /// Tells whether the assessment was written; a failure has been shown to the user.
        /// </summary>
        private bool Zapisz()
        {
            Boolean mFocusTest = MainTabControl.Focus();
            if (mFocusTest)
            {
            }

            // A stored file name longer than three characters counts as an existing target, so the
            // file is overwritten in place. A shorter or empty name falls through to the Save As
            // dialog.
            if (mPlikIntegron.mLastFileName.Length > 3)
            {
                // The same path is rewritten through ZapiszJako, so a normal save and a Save As
                // share one writer.
                if (mPlikIntegron.ZapiszJako(mPlikIntegron.mLastFileName))
                    return true;
                if (CPlikIntegron.mJezyk == JEZYK.Polski)
                    MessageBox.Show("Nie udało się zapisać pliku.");
                else
                    MessageBox.Show("Failed to save the file.");
                return false;
            }
            else
                return ZapiszJako();

        }

        /// <summary>
        /// Asks whether to save before the form closes, showing the question in English when that
        /// language is active.
        /// </summary>
        private void IntergonForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A new prompt is created for every close attempt.
            FormCzyZapisac czyZapisac = new FormCzyZapisac();
            if (CPlikIntegron.mJezyk == JEZYK.Angielski)
            {
                czyZapisac.English();
            }
            // Cancel keeps the form open, and OK or Yes saves before closing, or keeps it open
            // when nothing was saved. Any other result closes without saving.
            DialogResult result = czyZapisac.ShowDialog();
            if (result == DialogResult.Cancel)
            {
                e.Cancel = true;
            }
            else if (result == DialogResult.OK || result == DialogResult.Yes)
            {
                // A save that fails or is cancelled makes Zapisz return false, which cancels the
                // close so no data is lost silently.
                e.Cancel = !Zapisz();
            }
        }

        /// <summary>
        /// The result of Zapisz is ignored here, because any failure has already been reported to
        /// the user.
        /// </summary>
        private void zapiszToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Zapisz();
        }

        /// <summary>
        /// The result of ZapiszJako is ignored here, because every failure path shows its own
        /// message.
        /// </summary>
        private void zapiszJakoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ZapiszJako();
        }

        /// <summary>
        /// Imports an assessment from an .xlsx workbook through mPlikIntegron.ImportExcel. The
        /// window takes the workbook's name, and all fields are refreshed afterwards.
        /// </summary>
        private void importujZExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "Arkusz Excel|*.xlsx";
            openFileDialog1.Title = "Import danych z pliku Excel";
            if (CPlikIntegron.mJezyk == JEZYK.Angielski)
            {
                openFileDialog1.Filter = "Excel sheet|*.xlsx";
                openFileDialog1.Title = "Data import from Excel file";
            }
            DialogResult result = openFileDialog1.ShowDialog();

            if (openFileDialog1.FileName != "")
            {
                // On failure the Polish message adds the last import step from mImportOperacja.
                // The English message shows only the exception text.
                if (mPlikIntegron.ImportExcel(openFileDialog1.FileName))
                    this.Text = Path.GetFileName(openFileDialog1.FileName);
                else
                {
                    if (CPlikIntegron.mJezyk == JEZYK.Polski)
                        MessageBox.Show("Nie udało się importować pliku. \r\n" + mPlikIntegron.mExceptionString + "\r\n" + "Ostatnie działanie: " + mPlikIntegron.mImportOperacja);
                    else
                        MessageBox.Show("Failed to import the file. \r\n" + mPlikIntegron.mExceptionString);
                }
                // The fields are refreshed even after a failed import, as in the XML load.
                UpdateFieldsAfterFileChange();
            }
        }

        /// <summary>
        /// Imports motion-capture tasks from an .xlsx workbook through importXsens. Each imported
        /// task is turned into a new Task in the current shift, with rounded and partly recombined
        /// joint angles.
        /// </summary>
        private void ImportXsensToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The form's mCzynnosci is replaced with a new empty list before the import starts.
            mCzynnosci = new List<Task>();
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "Arkusz Excel|*.xlsx";
            openFileDialog1.Title = "Import danych z pliku Excel";
            if (CPlikIntegron.mJezyk == JEZYK.Angielski)
            {
                openFileDialog1.Filter = "Excel sheet|*.xlsx";
                openFileDialog1.Title = "Data import from Excel file";
            }
            DialogResult result = openFileDialog1.ShowDialog();

            if (openFileDialog1.FileName != "")
            {
                // The loop below still runs when the import fails; a failed import leaves
                // importXsens with no tasks. The failure message reads the exception text from
                // mPlikIntegron, not from importXsens.
                if (importXsens.ImportXsensy(openFileDialog1.FileName))
                    this.Text = Path.GetFileName(openFileDialog1.FileName);
                else
                {
                    if (CPlikIntegron.mJezyk == JEZYK.Polski)
                        MessageBox.Show("Nie udało się importować pliku. \r\n" + mPlikIntegron.mExceptionString + "\r\n" + "Ostatnie działanie: " + mPlikIntegron.mImportOperacja);
                    else
                        MessageBox.Show("Failed to import the file. \r\n" + mPlikIntegron.mExceptionString);
                }

                // Imported tasks are appended to mPlikIntegron.mShiftRisk.mCzynnosci. Tasks
                // already in that list stay, so importing the same file twice adds the tasks
                // twice.
                foreach (var czynnosc in importXsens.mShiftRiskX.mCzynnosci)
                {
                    // taskY is a form field that is set to a new Task on each pass, so each list
                    // entry is a separate object.
                    taskY = new Task();
                    // InitTask runs before the copies below, so any value it sets for these fields
                    // is overwritten by the imported one.
                    mPlikIntegron.mShiftRisk.InitTask(taskY);
                    taskY.Nazwa = czynnosc.Nazwa;
                    taskY.timeOfTask = czynnosc.timeOfTask;
                    taskY.numberOfTaskPhoto = czynnosc.numberOfTaskPhoto;
                    taskY.numberOfTaskBegin = czynnosc.numberOfTaskBegin;
                    taskY.numberOfTaskEnd = czynnosc.numberOfTaskEnd;
                    // Math.Round rounds to the nearest whole number, and midpoints go to the even
                    // value. For example, 12.5 becomes 12 and 13.5 becomes 14.
                    taskY.Katy.SzyjaQ1 = Math.Round(czynnosc.Katy.SzyjaQ1);
                    taskY.Katy.SzyjaQ2 = Math.Round(czynnosc.Katy.SzyjaQ2);
                    taskY.Katy.SzyjaQ3 = Math.Round(czynnosc.Katy.SzyjaQ3);
                    taskY.Katy.GornaQ1L = Math.Round(czynnosc.Katy.GornaQ1L);
                    taskY.Katy.GornaQ1P = Math.Round(czynnosc.Katy.GornaQ1P);
                    taskY.Katy.GornaQ2L = Math.Round(czynnosc.Katy.GornaQ2L);
                    taskY.Katy.GornaQ2P = Math.Round(czynnosc.Katy.GornaQ2P);
                    taskY.Katy.GornaQ3L = Math.Round(czynnosc.Katy.GornaQ3L);
                    taskY.Katy.GornaQ3P = Math.Round(czynnosc.Katy.GornaQ3P);
                    taskY.Katy.GornaQ4L = Math.Round(czynnosc.Katy.GornaQ4L);
                    taskY.Katy.GornaQ4P = Math.Round(czynnosc.Katy.GornaQ4P);
                    // Each upper-limb Q5 gets the Q3 angle of its own side added to it.
                    taskY.Katy.GornaQ5L = Math.Round(czynnosc.Katy.GornaQ5L + czynnosc.Katy.GornaQ3L);
                    // For example, GornaQ5P 10.4 plus GornaQ3P 5.3 gives 15.7, which is stored as
                    // 16.
                    taskY.Katy.GornaQ5P = Math.Round(czynnosc.Katy.GornaQ5P + czynnosc.Katy.GornaQ3P);
                    taskY.Katy.GornaQ6L = Math.Round(czynnosc.Katy.GornaQ6L);
                    taskY.Katy.GornaQ6P = Math.Round(czynnosc.Katy.GornaQ6P);
                    taskY.Katy.GornaQ7L = Math.Round(czynnosc.Katy.GornaQ7L);
                    taskY.Katy.GornaQ7P = Math.Round(czynnosc.Katy.GornaQ7P);
                    // The lumbar Q1 angle is scaled by 1.5. For example, 20.2 becomes 30.3, which
                    // is stored as 30.
                    taskY.Katy.LedzwiowaQ1 = Math.Round(czynnosc.Katy.LedzwiowaQ1 + 0.5 * czynnosc.Katy.LedzwiowaQ1);
                    taskY.Katy.LedzwiowaQ2 = Math.Round(czynnosc.Katy.LedzwiowaQ2);
                    taskY.Katy.LedzwiowaQ3 = Math.Round(czynnosc.Katy.LedzwiowaQ3);
                    // The lower-limb Q1 angles subtract half of the raw, unscaled lumbar Q1 and
                    // keep the absolute value. For example, DolnaQ1L 40 with LedzwiowaQ1 20 gives
                    // |40-10| = 30, and DolnaQ1L 5 gives |5-10| = 5.
                    taskY.Katy.DolnaQ1L = Math.Round((Math.Abs(czynnosc.Katy.DolnaQ1L - 0.5 * czynnosc.Katy.LedzwiowaQ1)));
                    taskY.Katy.DolnaQ1P = Math.Round((Math.Abs(czynnosc.Katy.DolnaQ1P - 0.5 * czynnosc.Katy.LedzwiowaQ1)));
                    taskY.Katy.DolnaQ2L = Math.Round(czynnosc.Katy.DolnaQ2L);
                    taskY.Katy.DolnaQ2P = Math.Round(czynnosc.Katy.DolnaQ2P);


                    mPlikIntegron.mShiftRisk.mCzynnosci.Add(taskY);
                }

                // The refresh runs even when the import failed, so the grids show the shift list
                // as it now stands.
                UpdateFieldsAfterFileChange();
            }

        }

        /// <summary>
        /// Zeroes the six statistic fields that each body-part block below reads after calling
        /// CreateListaCzynnosciDzienPracy.
        /// </summary>
        private void InitStat()
        {
            exposureIndexF = 0;
            averagedLoadF = 0;
            workTimeF = 0;
            numberOfTasksF = 0;
            variabilityF = 0;
            similarityF = 0;

        }

        /// <summary>
        /// Gathers the workplace name, worker age and sex, and six statistics for each of six body
        /// parts into appendResults. It then appends them to AllResults.xlsx in a folder the user
        /// picks, or creates that file when it is absent.
        /// </summary>
        private void AppendResultsToSummaryStripMenuItem_Click(object sender, EventArgs e)
        {

            if (mPlikIntegron.mLastFileName.Length > 1)
            {
                string Spacja = " ";
                // PrzenmLastFileName is reset and then built from the stored file name, and it
                // ends up as appendResults.workplaceName.
                PrzenmLastFileName = "";
                string textAll = mPlikIntegron.mLastFileName;
                StringBuilder NowyZkodu = new StringBuilder(Spacja);
                foreach (char znak in textAll)
                {
                    NowyZkodu.Append(znak);
                }
                // The name is cut out of the path. With TlastFolder "C:\a", the value "
                // C:\a\Desk.xml" becomes "  \Desk " and then "  Desk " once backslashes are
                // removed, keeping two leading spaces and one trailing space.
                NowyZkodu.Replace(TlastFolder, " ").Replace(".xml", " ").Replace(@"\", "");

                string NewtextSc2 = NowyZkodu.ToString();
                PrzenmLastFileName += NewtextSc2;

                appendResults.workplaceName = PrzenmLastFileName;

            }
            else
            {
            }

            // Age and sex are read from the CPlikIntegron singleton's worker data.
            DanePracownika mDanePracownika = CPlikIntegron.Singleton().mDanePracownika;
            appendResults.age = mDanePracownika.Wiek;
            int mPlec = mDanePracownika.Plec;
            // Any sex value other than KOBIETA is written as "mężczyzna".
            if (mPlec == (int)PLEC.KOBIETA)
                appendResults.gender = "kobieta";
            else
                appendResults.gender = "mężczyzna";

            //Obliczenia dla pleców
            InitStat();
            mStanowisko.CreateListaCzynnosciDzienPracy(CZESC_CIALA.Plecy);
            appendResults.exposureIndexBC = exposureIndexF;
            appendResults.averagedLoadBC = averagedLoadF;
            // Work time and task count are multiplied by LiczbaZestawuOperacji, and the other four
            // values are copied unchanged. For example, workTimeF 120 with 3 sets gives 360.
            appendResults.workTimeBC = workTimeF * mStanowisko.LiczbaZestawuOperacji;
            // The set count is cast to int, which drops any fraction. For example, 4 tasks with
            // 2.7 sets gives 4 × 2 = 8.
            appendResults.numberOfTasksBC = numberOfTasksF * (int)mStanowisko.LiczbaZestawuOperacji;
            appendResults.variabilityBC = variabilityF;
            appendResults.similarityBC = similarityF;

            //Obliczenia dla szyji
            InitStat();
            // The neck, right and left upper limb, and right and left lower limb repeat the back's
            // pattern. They write to the NC, UR, UL, LR and LL fields in that order.
            mStanowisko.CreateListaCzynnosciDzienPracy(CZESC_CIALA.Szyja);
            appendResults.exposureIndexNC = exposureIndexF;
            appendResults.averagedLoadNC = averagedLoadF;
            appendResults.workTimeNC = workTimeF * mStanowisko.LiczbaZestawuOperacji;
            appendResults.numberOfTasksNC = numberOfTasksF * (int)mStanowisko.LiczbaZestawuOperacji;
            appendResults.variabilityNC = variabilityF;
            appendResults.similarityNC = similarityF;


            //Obliczenia dla ręki prawej
            InitStat();
            mStanowisko.CreateListaCzynnosciDzienPracy(CZESC_CIALA.GornaPrawa);
            appendResults.exposureIndexUR = exposureIndexF;
            appendResults.averagedLoadUR = averagedLoadF;
            appendResults.workTimeUR= workTimeF * mStanowisko.LiczbaZestawuOperacji;
            appendResults.numberOfTasksUR = numberOfTasksF * (int)mStanowisko.LiczbaZestawuOperacji;
            appendResults.variabilityUR = variabilityF;
            appendResults.similarityUR = similarityF;



            //Obliczenia dla ręki lewej
            InitStat();
            mStanowisko.CreateListaCzynnosciDzienPracy(CZESC_CIALA.GornaLewa);
            appendResults.exposureIndexUL = exposureIndexF;
            appendResults.averagedLoadUL = averagedLoadF;
            appendResults.workTimeUL = workTimeF * mStanowisko.LiczbaZestawuOperacji;
            appendResults.numberOfTasksUL = numberOfTasksF * (int)mStanowisko.LiczbaZestawuOperacji;
            appendResults.variabilityUL = variabilityF;
            appendResults.similarityUL = similarityF;



            //Obliczenia dla nogi prawej
            InitStat();
            mStanowisko.CreateListaCzynnosciDzienPracy(CZESC_CIALA.DolnaPrawa);
            appendResults.exposureIndexLR = exposureIndexF;
            appendResults.averagedLoadLR = averagedLoadF;
            appendResults.workTimeLR = workTimeF * mStanowisko.LiczbaZestawuOperacji;
            appendResults.numberOfTasksLR =  numberOfTasksF * (int)mStanowisko.LiczbaZestawuOperacji;
            appendResults.variabilityLR = variabilityF;
            appendResults.similarityLR = similarityF;




            //Obliczenia dla nogi lewej
            InitStat();
            mStanowisko.CreateListaCzynnosciDzienPracy(CZESC_CIALA.DolnaLewa);
            appendResults.exposureIndexLL = exposureIndexF;
            appendResults.averagedLoadLL = averagedLoadF;
            appendResults.workTimeLL = workTimeF * mStanowisko.LiczbaZestawuOperacji;
            appendResults.numberOfTasksLL = numberOfTasksF * (int)mStanowisko.LiczbaZestawuOperacji;
            appendResults.variabilityLL = variabilityF;
            appendResults.similarityLL = similarityF;




            //wyszukuj plik przy użyciu explorera
            String mPath = "";
            String filename = "AllResults.xlsx";

            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.Description = "Custom Description";

            // A cancelled folder dialog leaves mPath empty, so the file is looked up and created
            // as a bare "AllResults.xlsx" relative to the current working directory.
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                mPath = folderBrowserDialog.SelectedPath;
            else
                mPath = string.Empty;

            String filenamepath = Path.Combine(mPath, filename);

            // An existing workbook gets a new row through OpenAppend. Otherwise CreateWrite builds
            // a new workbook at the same path.
            if (File.Exists(filenamepath))
            {
                if (appendResults.OpenAppend(filenamepath))
                {
                    if (CPlikIntegron.mJezyk == JEZYK.Polski)
                        MessageBox.Show(" Dodano dane z tego stanowiska do pliu  " + filenamepath);
                    else
                        MessageBox.Show("The data was appended to the file  " + filenamepath);
                }
                else
                {
                    if (CPlikIntegron.mJezyk == JEZYK.Polski)
                        MessageBox.Show("Nie udało się znaleść pliku.  " + filenamepath);
                    else
                        MessageBox.Show("Failed to find the file. " + filenamepath);
                }


            }
            else
            {
                if (filenamepath.Length > 3)
                {
                    if (appendResults.CreateWrite(filenamepath))
                    {
                        if (CPlikIntegron.mJezyk == JEZYK.Polski)
                            MessageBox.Show("Stworzono nowy plik w folderze: " + filenamepath);
                        else
                            MessageBox.Show("The new file was created: " + filenamepath);
                    }
                    else
                    {
                        if (CPlikIntegron.mJezyk == JEZYK.Polski)
                            MessageBox.Show("Nie udało się stworzyć nowego pliku.");
                        else
                            MessageBox.Show("The file could not be created.");
                    }
                }


            }

        }
        /// <summary>
        /// Exports the assessment to Excel. A saved assessment is exported next to its file without
        /// asking, and an unsaved one asks for a target path.
        /// </summary>
        private void exportujDoExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mPlikIntegron.mLastFileName.Length > 3)
            {
                // The extension is added after the full stored name. For example, "C:\a\Desk.xml"
                // exports to "C:\a\Desk.xml.xlsx".
                String filename = mPlikIntegron.mLastFileName + ".xlsx";
                if (mPlikIntegron.EksportExcel(filename))
                {
                    if (CPlikIntegron.mJezyk == JEZYK.Polski)
                        MessageBox.Show("Wykonano eksport pliku: " + filename);
                    else
                        MessageBox.Show("The file was exported: " + filename);

                }
                else
                {
                    if (CPlikIntegron.mJezyk == JEZYK.Polski)
                        MessageBox.Show("Nie udało się eksportować pliku.");
                    else
                        MessageBox.Show("The file could not be exported.");

                }

            }
            else
            {

                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Filter = "Excel|*.xlsx";
                saveFileDialog1.Title = "Eksport danych do pliku Excel";
                if (CPlikIntegron.mJezyk == JEZYK.Angielski)
                {
                    saveFileDialog1.Filter = "Excel|*.xlsx";
                    saveFileDialog1.Title = "Data export to Excel file";
                }
                DialogResult result = saveFileDialog1.ShowDialog();

                if (saveFileDialog1.FileName != "")
                {
                    // A successful export from the dialog branch shows no message. Only a failure
                    // is reported.
                    if (mPlikIntegron.EksportExcel(saveFileDialog1.FileName))
                    {

                    }
                    else
                    {
                        if (CPlikIntegron.mJezyk == JEZYK.Polski)
                            MessageBox.Show("Nie udało się eksportować pliku.");
                        else
                            MessageBox.Show("The file could not be exported.");
                    }
                }

            }
        }

        /// <summary>
        /// Builds the full PDF report next to the assessment file, with a language suffix in its
        /// name. Nothing happens when no file name is stored.
        /// </summary>
        private void exportujRaportPdfToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The QuestPDF community license is set before any document is generated, on every
            // call.
            QuestPDF.Settings.License = LicenseType.Community;

            if (mPlikIntegron.mLastFileName.Length > 1)
            {
                string filename = "";
                string mPath = "";
                string Spacja = " ";
                PrzenmLastFileName = "";
                string textAll = mPlikIntegron.mLastFileName;

                StringBuilder NowyZkodu = new StringBuilder(Spacja);
                StringBuilder NowaScierzka = new StringBuilder(Spacja);

                foreach (char znak in textAll)
                {
                    NowyZkodu.Append(znak);
                }
                // The PDF name is the assessment path with ".xml" replaced by a space and a
                // language suffix added. For example, "C:\a\Desk.xml" becomes "C:\a\Desk PL.pdf";
                // the leading space is trimmed, so the path stays rooted.
                NowyZkodu.Replace(".xml", " ");
                string NewtextSc = NowyZkodu.ToString();
                mPath += NewtextSc.TrimStart();


                string sKatalog = TlastFolder;
                if (CPlikIntegron.mJezyk == JEZYK.Polski)
                    filename = mPath + "PL.pdf";
                else
                    filename = mPath + "EN.pdf";

                // A second copy of the path, with the folder and ".xml" replaced by spaces,
                // becomes PrzenmLastFileName. For example, "C:\a\Desk.xml" gives "  \Desk ".
                // Unlike the summary export, the backslash is kept here.
                foreach (char znak in textAll)
                {
                    NowaScierzka.Append(znak);
                }
                NowaScierzka.Replace(sKatalog, " ");
                NowaScierzka.Replace(".xml", " ");

                string NewtextSc2 = NowaScierzka.ToString();
                PrzenmLastFileName += NewtextSc2;



                // The file name is passed by reference to creatPDF.
                creatPDF(ref filename);
            }
            else
            {
            }

        }
        /// <summary>
        /// Builds the short PDF report in the same way as the full one, but it stores its name in
        /// PrzenmLastFileNameKrotki and calls creatKrotkiPDF.
        /// </summary>
        private void exportujRaportKrotkiPdfToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QuestPDF.Settings.License = LicenseType.Community;

            if (mPlikIntegron.mLastFileName.Length > 1)
            {
                string filename = "";
                string mPath = "";
                string Spacja = " ";
                PrzenmLastFileNameKrotki = "";
                string textAll = mPlikIntegron.mLastFileName;

                StringBuilder NowyZkodu = new StringBuilder(Spacja);
                StringBuilder NowaScierzka = new StringBuilder(Spacja);

                foreach (char znak in textAll)
                {
                    NowyZkodu.Append(znak);
                }
                NowyZkodu.Replace(".xml", " ");
                string NewtextSc = NowyZkodu.ToString();
                mPath += NewtextSc.TrimStart();


                string sKatalog = TlastFolder;
                // For example, "C:\a\Desk.xml" becomes "C:\a\Desk KrótkiPL.pdf" in Polish or
                // "C:\a\Desk ShortEN.pdf" in English.
                if (CPlikIntegron.mJezyk == JEZYK.Polski)
                    filename = mPath + "KrótkiPL.pdf";
                else
                    filename = mPath + "ShortEN.pdf";

                foreach (char znak in textAll)
                {
                    NowaScierzka.Append(znak);
                }
                NowaScierzka.Replace(sKatalog, " ");
                NowaScierzka.Replace(".xml", " ");

                string NewtextSc2 = NowaScierzka.ToString();
                PrzenmLastFileNameKrotki += NewtextSc2;


                creatKrotkiPDF(ref filename);
            }
            else
            {
            }

        }

        /// <summary>
        /// Shows the About document in a modal window owned by this form and disposes of the window
        /// when it closes.
        /// </summary>
        private void oProgramieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            About formOProgramie = new About();
            
            // The Polish document is always loaded first. In English the title changes and the
            // English document replaces it.
            formOProgramie.NavigateWebBrowser(mInitialPath + "/htm/Aboutpl.pdf");


            if (CPlikIntegron.mJezyk == JEZYK.Angielski)
            {
                formOProgramie.Text = "About the Quadalio...";
                formOProgramie.NavigateWebBrowser(mInitialPath + "/htm/Abouten.pdf");
            }

            if (formOProgramie.ShowDialog(this) == DialogResult.OK)
            {
            }
            else
            {
            }
            formOProgramie.Dispose(); //usuwamy formularz
        }

        /// <summary>
        /// Opens the user manual PDF for the current language in a modal window and disposes of it
        /// afterwards. Only the English branch changes the window title.
        /// </summary>
        private void instrukcjaObsługiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            InstrukcjaObslugi formInstrukcja = new InstrukcjaObslugi();
            if (CPlikIntegron.mJezyk == JEZYK.Polski)
            {
                formInstrukcja.WyswietlInstrukcje(mInitialPath + "/htm/instrukcjapll.pdf");
            }
            else
            {
                formInstrukcja.WyswietlInstrukcje(mInitialPath + "/htm/instrukcjaenn.pdf");
                formInstrukcja.Text = "User manual";
            }

            if (formInstrukcja.ShowDialog(this) == DialogResult.OK)
            {
            }
            else
            {
            }
            formInstrukcja.Dispose(); //usuwamy formularz
        }

        /// <summary>
        /// Shows the guide PDF in the same About window. The title and document switch to English
        /// when that language is active.
        /// </summary>
        private void poradnikToolStripMenuItem_Click(object sender, EventArgs e)
        {
            About formPoradnik = new About();
            formPoradnik.Text = "Poradnik";
            formPoradnik.NavigateWebBrowser(mInitialPath + "/htm/poradnikpl.pdf");

            if (CPlikIntegron.mJezyk == JEZYK.Angielski)
            {
                formPoradnik.Text = "Guide";
                formPoradnik.NavigateWebBrowser(mInitialPath + "/htm/poradniken.pdf");
            }

            if (formPoradnik.ShowDialog(this) == DialogResult.OK)
            {
            }
            else
            {
             
            }
            formPoradnik.Dispose(); //usuwamy formularz

        }


        private void informacjeToolStripMenuItem_Click(object sender, EventArgs e)
        {
           

        }


        /// <summary>
        /// Turns worker-data text into a float using the current culture. For example, "42" gives
        /// 42. Text that does not parse, including an empty box, shows a warning and gives 0.
        /// </summary>
        private float ParseDanePracownika(string value)
        {
            float v = 0;
            if (float.TryParse(value, out v))
            {
                return v;
            }
            else
            {
                if (CPlikIntegron.mJezyk == JEZYK.Polski)
                    MessageBox.Show("Wartość opisująca pracownika powinna być wartością liczbową");
                else
                    MessageBox.Show("The value describing the employee should be a numerical value");
                
                    return 0;
            }
        }

        private void textBoxWiekPracownikaSily_TextChanged(object sender, EventArgs e)
        {
            // TextChanged fires on every edit, so clearing the box shows the warning and stores an
            // age of 0 until a number is typed.
            mPlikIntegron.mDanePracownika.Wiek = ParseDanePracownika(textBoxWiekPracownikaSily.Text);
            // The age is kept both in the worker data and in WiekQ before the force limits and
            // results are recomputed.
            WiekQ = mPlikIntegron.mDanePracownika.Wiek;
            UpdateSilyMax();
            UpdateSilyRF();
        }

        /// <summary>
        /// Switching between the two sex buttons raises CheckedChanged on both of them, so this
        /// update runs twice for one switch.
        /// </summary>
        private void radioButtonKobietaSily_CheckedChanged(object sender, EventArgs e)
        {
            DanePracownikaUpdatePlec();
            UpdateSilyMax();
            UpdateSilyRF();
        }

        private void radioButtonMezczyznaSIly_CheckedChanged(object sender, EventArgs e)
        {
            DanePracownikaUpdatePlec();
            UpdateSilyMax();
            UpdateSilyRF();
        }

        /// <summary>
        /// Writes the checked sex into the worker data and sets the PlecQ label text for the
        /// current language. If neither button is checked, nothing changes.
        /// </summary>
        private void DanePracownikaUpdatePlec()
        {
            if (radioButtonKobietaSily.Checked)
            {
                mPlikIntegron.mDanePracownika.Plec = (int)PLEC.KOBIETA;
                if (CPlikIntegron.mJezyk == JEZYK.Polski)
                    PlecQ = "kobiety lat ";
                else
                    PlecQ = "women age";
            }
            if (radioButtonMezczyznaSIly.Checked)
            {
                mPlikIntegron.mDanePracownika.Plec = (int)PLEC.MEZCZYZNA;
                if (CPlikIntegron.mJezyk == JEZYK.Polski)
                    PlecQ = "meżczyzny lat ";
                else
                    PlecQ = "men age";
            }
        }

        /// <summary>
        /// Swaps every left and right upper-limb angle, Q1 to Q7, of the selected task. The trunk
        /// and lower-limb angles stay as they are, and a second click restores the original values.
        /// </summary>
        private void zamienLzP_Click(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                Task czynnosc = mStanowisko.mSelectedCzynnosc;

                // All fourteen values are copied to locals first, so each pair can be swapped
                // without one side overwriting the other.
                double GornaQ1L = czynnosc.Katy.GornaQ1L;
                double GornaQ1P = czynnosc.Katy.GornaQ1P;
                double GornaQ2L = czynnosc.Katy.GornaQ2L;
                double GornaQ2P = czynnosc.Katy.GornaQ2P;
                double GornaQ3L = czynnosc.Katy.GornaQ3L;
                double GornaQ3P = czynnosc.Katy.GornaQ3P;
                double GornaQ4L = czynnosc.Katy.GornaQ4L;
                double GornaQ4P = czynnosc.Katy.GornaQ4P;
                double GornaQ5L = czynnosc.Katy.GornaQ5L;
                double GornaQ5P = czynnosc.Katy.GornaQ5P;
                double GornaQ6L = czynnosc.Katy.GornaQ6L;
                double GornaQ6P = czynnosc.Katy.GornaQ6P;
                double GornaQ7L = czynnosc.Katy.GornaQ7L;
                double GornaQ7P = czynnosc.Katy.GornaQ7P;

                czynnosc.Katy.GornaQ1L = GornaQ1P;
                czynnosc.Katy.GornaQ1P = GornaQ1L;
                czynnosc.Katy.GornaQ2L = GornaQ2P;
                czynnosc.Katy.GornaQ2P = GornaQ2L;
                czynnosc.Katy.GornaQ3L = GornaQ3P;
                czynnosc.Katy.GornaQ3P = GornaQ3L;
                czynnosc.Katy.GornaQ4L = GornaQ4P;
                czynnosc.Katy.GornaQ4P = GornaQ4L;
                czynnosc.Katy.GornaQ5L = GornaQ5P;
                czynnosc.Katy.GornaQ5P = GornaQ5L;
                czynnosc.Katy.GornaQ6L = GornaQ6P;
                czynnosc.Katy.GornaQ6P = GornaQ6L;
                czynnosc.Katy.GornaQ7L = GornaQ7P;
                czynnosc.Katy.GornaQ7P = GornaQ7L;


                // The force limits are recomputed after the swap, and the body-position panel is
                // then refreshed for the same task.
                PCUpdateSilyMax();
                UpdateSilyMax();

                SelectedCzynnoscWasChangedPozycjaCiala();
            }
        }

        /// <summary>
        /// Adds a task with a name typed in a dialog to both the grid and mStanowisko. An empty
        /// name is ignored.
        /// </summary>
        private void DodajNowaCzynnoscUSP_Click(object sender, EventArgs e)
        {
            FormNazwaCzynnosci dialogNazwy = new FormNazwaCzynnosci();
            if (CPlikIntegron.mJezyk == JEZYK.Angielski) dialogNazwy.Text = "Enter the name of the new task";
            if (dialogNazwy.ShowDialog(this) == DialogResult.OK)
            {
                String TheName = dialogNazwy.nazwaCzynnosci.Text;
                if (TheName.Length > 0)
                {
                    dataGridViewCzynnosciUSP.Rows.Add(TheName);
                    mStanowisko.AddCzynnosc(TheName);

                    // Only the very first task is selected explicitly and shown in both panels.
                    // Later tasks are added without changing the selection.
                    if (mStanowisko.mCzynnosci.Count == 1)
                    {
                        mStanowisko.SelectCzynnosc(TheName);
                        SelectedCzynnoscWasChangedSily();
                        SelectedCzynnoscWasChangedPozycjaCiala();
                    }
                }
            }
            else
            {
            }
            dialogNazwy.Dispose(); //usuwamy formularz
        }

        /// <summary>
        /// Adds a grid row named after the selected cell with "Copy" appended, for example
        /// "Lifting" becomes "LiftingCopy". It also asks mStanowisko to copy the selected task.
        /// </summary>
        private void KopiujCzynnoscUSP_Click(object sender, EventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                Task czynnosc = mStanowisko.mSelectedCzynnosc;

                string valueCol0 = (string)dataGridViewCzynnosciUSP.SelectedCells[0].Value;
                String TheName = valueCol0 + "Copy";

                if (TheName.Length > 0)
                {
                    dataGridViewCzynnosciUSP.Rows.Add(TheName);

                    mStanowisko.InitKopiujCzynnosc(czynnosc);
                }
            }
        }
        /// <summary>
        /// Clears the selected task first, so a grid with no selected cell leaves mSelectedCzynnosc
        /// null. Then it selects the task whose name is in the first selected cell and refreshes
        /// both panels.
        /// </summary>
        private void dataGridViewCzynnosciUSP_SelectionChanged(object sender, EventArgs e)
        {
            mStanowisko.mSelectedCzynnosc = null;
            if (dataGridViewCzynnosciUSP.SelectedCells.Count > 0)
            {
                string value = (string)dataGridViewCzynnosciUSP.SelectedCells[0].Value;
                mStanowisko.SelectCzynnosc(value);
            }

            SelectedCzynnoscWasChangedSily();
            SelectedCzynnoscWasChangedPozycjaCiala();
        }

        /// <summary>
        /// Renames the selected task to the edited cell's value. The rename is also applied to
        /// every element of every basic operation that carried the old name, so those operations
        /// still refer to the task.
        /// </summary>
        private void dataGridViewCzynnosciUSP_TextChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (mStanowisko.mSelectedCzynnosc != null)
            {
                Task czynnosc = mStanowisko.mSelectedCzynnosc;

                string nazwaPrzed = czynnosc.Nazwa;
                string nazwaPo = (string)dataGridViewCzynnosciUSP.SelectedCells[0].Value;

                czynnosc.Nazwa = nazwaPo;

                foreach (Operacja op in mStanowisko.mOperacjePodstawowe)
                {
                    // For example, renaming "Lift" to "Lift box" changes every element named
                    // "Lift", in all operations, to "Lift box".
                    foreach (var el in op.Elementy)
                        if (el.Nazwa == nazwaPrzed) el.Nazwa = nazwaPo;
                }
            }
        }
        /// <summary>
        /// Changing the data-entry tab recomputes the force limits, the force results and the PC
        /// force limits.
        /// </summary>
        private void tabControlWprowadzanieDanychUSP_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateSilyMax();
            UpdateSilyRF();
            PCUpdateSilyMax();
        }

        /// <summary>
        /// Any edited grid cell triggers the same three recalculations as a tab change.
        /// </summary>
        private void dataGridViewCzynnosciUSP_CellValueChanged(object sender, EventArgs e)
        {
            UpdateSilyMax();
            UpdateSilyRF();
            PCUpdateSilyMax();
        }
    }
}
