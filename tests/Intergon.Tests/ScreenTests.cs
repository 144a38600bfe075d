/*
 * Drives data entry on the universal workstation tab through the shared form and checks the model
 * and the on-screen text side by side. The constructor selects that tab, starts a new file and
 * points the form's last folder at a temporary folder unique to the test. Each test then adds
 * tasks through the name dialog and types into controls found by field name. St is the shift-risk
 * workstation of the current file and Sel its selected task; both are read again on each use. The
 * form and the static language setting of CPlikIntegron outlive each test, so a test that changes
 * the language or a start folder puts it back in finally.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace Intergon.Tests
{
    /// <summary>The universal workstation's data entry: tasks, posture, forces, language.</summary>
    [Collection("Form")]
    public class ScreenTests
    {
        readonly FormFixture f;
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own folder for photos,
        /// posture files and config.
        /// </summary>
        readonly string tmp = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "screen-" + Guid.NewGuid())).FullName;
        CStanowiskoPracy St => f.Plik.mShiftRisk;
        Task Sel => St.mSelectedCzynnosc;
        DataGridView Grid => f.Get<DataGridView>("dataGridViewCzynnosciUSP");
        string Text(string box) => f.Get<Control>(box).Text;
        /// <summary>
        /// ToString formats numbers in the current culture, so typing 0.6 matches the later checks
        /// against 0.6.ToString().
        /// </summary>
        void Type(string box, object value) => f.Get<Control>(box).Text = value.ToString();
        void Tick(string box, bool on)
        {
            // Anything that is not a CheckBox is cast to RadioButton, and the cast throws if the
            // control is neither.
            if (f.Get<Control>(box) is CheckBox c) c.Checked = on; else f.Get<RadioButton>(box).Checked = on;
        }
        void Click(string handler) => f.Call(handler, null, EventArgs.Empty);

        public ScreenTests(FormFixture fixture)
        {
            f = fixture;
            f.Get<TabControl>("MainTabControl").SelectedTab = f.Get<TabPage>("UniwersalneStanowiskoPracy");
            f.New();
            // As after saving: selecting a task then looks for its photo here instead of asking
            // (modally) to save first.
            IntergonForm.TlastFolder = f.Form.lastFolder = tmp;
        }

        void AddTask(string name)
        {
            // The fixture fills the name dialog and answers OK, and the handler then adds the
            // task.
            f.Named("DodajNowaCzynnoscUSP_Click", name);
            // A shown grid selects its first row when it gets one; this hidden one does not.
            if (Grid.CurrentCell == null) Grid.CurrentCell = Grid.Rows[0].Cells[0];
        }

        DragEventArgs DropOn(int row)
        {
            // 5 px inside the row's first cell, converted to the screen coordinates a
            // DragEventArgs carries.
            Rectangle r = Grid.GetCellDisplayRectangle(0, row, false);
            Point p = Grid.PointToScreen(new Point(r.X + 5, r.Y + 5));
            return new DragEventArgs(null, 0, p.X, p.Y, DragDropEffects.Move, DragDropEffects.Move);
        }

        void Order(params string[] names)
        {
            // Order must hold in both the model and the grid, so a change that reaches only one of
            // them fails.
            Assert.Equal(names, St.mCzynnosci.Select(t => t.Nazwa));
            Assert.Equal(names, Grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value));
        }

        [Fact]
        public void AddTaskThroughNameDialogAndRenameIt()
        {
            AddTask("Wiercenie");
            Assert.Equal("Wiercenie", Assert.Single(St.mCzynnosci).Nazwa);
            Assert.Same(St.mCzynnosci[0], Sel);

            // The basic operation holds the task before the rename, so 308 can show the new name
            // also reaches operation elements.
            St.AddOpercjaPodstawowa("Montaz");
            St.AddElementOperacjiPodstawowej("Montaz", "Wiercenie");
            Grid.Rows[0].Cells[0].Value = "Wkrecanie"; // an edit committed in the grid
            Assert.Equal("Wkrecanie", Sel.Nazwa);
            Assert.Equal("Wkrecanie", St.mOperacjePodstawowe[0].Elementy[0].Nazwa);
        }

        [Fact]
        public void CopyReorderAndDeleteTasks()
        {
            AddTask("A");
            // The angle is set before copying so that 319 can show the copy carries it.
            Type("katGorna1L", 40);
            Click("KopiujCzynnoscUSP_Click");
            AddTask("B");
            // The copy is inserted straight after its original, ahead of B.
            Order("A", "ACopy", "B");
            Assert.Equal(40, St.mCzynnosci[1].Katy.GornaQ1L);

            f.Drag(Grid, 2);
            // Dropping row 2 (B) on row 0 moves B to the top and shifts the others down.
            f.Call("dataGridViewCzynnosciUSP_DragDrop", null, DropOn(0));
            Order("B", "A", "ACopy");

            St.AddOpercjaPodstawowa("Montaz");
            St.AddElementOperacjiPodstawowej("Montaz", "A");
            // After the move, row 1 is A, the task just put into Montaz.
            f.Drag(Grid, 1);
            f.Call("kosz_DragDrop", null, null);
            Order("B", "ACopy");
            Assert.Empty(St.mOperacjePodstawowe[0].Elementy);
        }

        [Fact]
        public void TaskPhotoIsReadBesideTheSavedFile()
        {
            AddTask("Wiercenie");
            // A 7 × 5 image named after the task sits in the last folder; its size at 339 confirms
            // that this very file was loaded.
            using (Bitmap photo = new Bitmap(7, 5)) photo.Save(Path.Combine(tmp, "Wiercenie.jpg"), ImageFormat.Jpeg);
            Click("WyswietlObrazek");
            Assert.Equal(new Size(7, 5), f.Get<PictureBox>("pictureBoxIM").Image.Size);
        }

        [Fact]
        public void PredefinedPostureComesIntoTheSelectedTask() => Posture<FormPredefined>("predefined", "czC", "katyWartosciPredefiniowane_Click");

        [Fact]
        public void PredefinedUpperLimbPostureComesIntoTheSelectedTask() => Posture<FormPredefinedUL>("predefinedUL", "czUL", "katyWartosciPredefiniowaneUL_Click");

        /// <summary>
        /// The posture dialogs read their file from the form's start folder; here it holds copies
        /// whose second posture is not neutral. The worker of the file on screen stays as it was.
        /// </summary>
        void Posture<TDialog>(string folder, string picture, string handler) where TDialog : Form
        {
            // The source files sit beside the test assembly and are copied into the temporary
            // folder, which the dialog then reads.
            string from = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder), to = Path.Combine(tmp, folder);
            Directory.CreateDirectory(to);
            // Pictures 1 to 36 under the given prefix are copied unchanged; only the XML is
            // altered.
            for (int i = 1; i <= 36; i++) File.Copy(Path.Combine(from, picture + i + ".jpg"), Path.Combine(to, picture + i + ".jpg"));
            XDocument xml = XDocument.Load(Path.Combine(from, folder + ".xml"));
            // The first posture gets neck 5 and the second 25, 40 and 15, so 375 and 384 can tell
            // which entry was applied.
            xml.Descendants("Katy").First().Element("SzyjaQ1").Value = "5";
            XElement katy = xml.Descendants("Katy").ElementAt(1);
            katy.Element("SzyjaQ1").Value = "25";
            katy.Element("GornaQ1L").Value = "40";
            katy.Element("DolnaQ1P").Value = "15";
            xml.Save(Path.Combine(to, folder + ".xml"));

            AddTask("A");
            // A 60-year-old man is set before the dialogs open; 386 to 388 show that the dialogs
            // leave this worker and the shared file object in place.
            Type("textBoxWiekPracownikaSily", 60);
            Tick("radioButtonMezczyznaSIly", true);
            FieldInfo start = typeof(IntergonForm).GetField("mInitialPath", BindingFlags.Instance | BindingFlags.NonPublic);
            object old = start.GetValue(f.Form);
            // mInitialPath is swapped so the dialog reads the altered copies, and it is restored
            // in finally.
            start.SetValue(f.Form, tmp);
            try
            {
                // OK at once copies the entry that shows selected, the first.
                FormFixture.Answer<TDialog>(d => d.DialogResult = DialogResult.OK, () => Click(handler));
                Assert.Equal(5, Sel.Katy.SzyjaQ1);
                FormFixture.Answer<TDialog>(d =>
                {
                    // Selecting the second entry before OK applies it instead of the first.
                    d.Controls.OfType<ListView>().Single().Items[1].Selected = true;
                    d.DialogResult = DialogResult.OK;
                }, () => Click(handler));
            }
            finally { start.SetValue(f.Form, old); }

            // GornaQ1P stays 0 because the edited posture sets only the left upper limb.
            Assert.Equal(new[] { 25.0, 40, 15, 0 }, new[] { Sel.Katy.SzyjaQ1, Sel.Katy.GornaQ1L, Sel.Katy.DolnaQ1P, Sel.Katy.GornaQ1P });
            Assert.Equal("40", Text("katGorna1L"));
            Assert.Same(f.Plik, CPlikIntegron.Singleton());
            Assert.Equal(60, f.Plik.mDanePracownika.Wiek);
            Assert.Equal((int)PLEC.MEZCZYZNA, f.Plik.mDanePracownika.Plec);
        }

        [Fact]
        public void PostureButtonsCopySwapAndReset()
        {
            AddTask("A");
            // The rotation bars of a new task stand at the centre with the figure unturned; the
            // two sides of the centre turn it opposite ways, and the task keeps its bar.
            HScrollBar bar = f.Get<HScrollBar>("scrollOsX");
            Assert.Equal((50, 0.0), (bar.Value, Sel.kx));
            bar.Value = 60;
            // 10 steps right of the centre give 36°, 3.6° per step; 10 steps left give −36°.
            Assert.Equal(36, Sel.kx, 3);
            bar.Value = 40;
            Assert.Equal(-36, Sel.kx, 3);
            AddTask("B");
            Grid.CurrentCell = Grid.Rows[1].Cells[0];
            // Task B has its own bar at the centre, and going back to A brings back 40 and −36 at
            // 407.
            Assert.Equal(50, bar.Value);
            Grid.CurrentCell = Grid.Rows[0].Cells[0];
            Assert.Equal((40, -36.0), (bar.Value, Math.Round(Sel.kx, 3)));
            Type("katGorna1L", 40);
            Type("katGorna2L", -15);
            // The left limb's first two angles, 40 and −15, are copied to the right one, and the
            // right text box follows.
            Click("katyKopiujL2P_Click");
            Assert.Equal(new[] { 40.0, -15 }, new[] { Sel.Katy.GornaQ1P, Sel.Katy.GornaQ2P });
            Assert.Equal("40", Text("katGorna1P"));

            Type("katGorna3P", 20);
            // Swapping sides sends the right Q3 value of 20 to the left and the left's 0 to the
            // right.
            Click("zamienLzP_Click");
            Assert.Equal(new[] { 20.0, 0 }, new[] { Sel.Katy.GornaQ3L, Sel.Katy.GornaQ3P });
            Assert.Equal(new[] { "20", "0" }, new[] { Text("katGorna3L"), Text("katGorna3P") });

            // Supports: an upper limb is stored as 1 when ticked, back and four limbs as 2.
            Tick("checkBoxPodpartaLewa", true);
            Tick("checkBoxBackSupported", true);
            Tick("checkBoxHorizontal", true);
            Assert.Equal(new[] { 1, 2, 2 }, new[] { Sel.Katy.PodparcieGornaLewa, Sel.Katy.PodparciePlecy, Sel.Katy.CzteryKonczyny });
            Click("ZerowanieOsi_Click"); // four limbs: the lying figure's orientation
            Assert.Equal(new[] { 0.0, 90, -90 }, new[] { Sel.kx, Sel.ky, Sel.kz });
            Tick("checkBoxHorizontal", false);
            // Without four-limb support, reset puts all three axes back to 0.
            Click("ZerowanieOsi_Click");
            Assert.Equal(new[] { 0.0, 0, 0 }, new[] { Sel.kx, Sel.ky, Sel.kz });
            Tick("radioRzuty2", true); // four views reach the 3D control without error

            // Reset clears the angles on both sides together with their text boxes.
            Click("katyZerujWartosci_Click");
            Assert.Equal(new[] { 0.0, 0, 0 }, new[] { Sel.Katy.GornaQ1L, Sel.Katy.GornaQ1P, Sel.Katy.GornaQ3L });
            Assert.Equal("0", Text("katGorna1L"));
        }

        [Fact]
        public void ForcesFollowWorkerAndNominalOrRelativeMode()
        {
            AddTask("A");
            Type("SilaSciskRekiL", 90);
            Tick("radioButtonKobietaSily", true);
            Type("textBoxWiekPracownikaSily", 25);
            // The maximum left-hand squeeze for a 25-year-old woman is kept to compare against the
            // other workers.
            double woman = Sel.MaxSciskL;
            Assert.Equal(string.Format("{0:0.#}", woman), Text("MaxSciskRekiL"));
            Tick("radioButtonMezczyznaSIly", true);
            Assert.Equal((int)PLEC.MEZCZYZNA, f.Plik.mDanePracownika.Plec);
            Assert.True(Sel.MaxSciskL > woman);
            // RF is the entered 90 N divided by the new maximum and shown with up to two decimals,
            // while the maximum itself shows one.
            Assert.Equal(string.Format("{0:0.##}", 90 / Sel.MaxSciskL), Text("RFSciskRekiL"));
            double young = Sel.MaxSciskL;
            Type("textBoxWiekPracownikaSily", 60);
            Assert.NotEqual(young, Sel.MaxSciskL);
            Assert.Equal(string.Format("{0:0.#}", Sel.MaxSciskL), Text("MaxSciskRekiL"));

            Tick("radioSilaWzgledna", true);
            Type("SilyKonczynaGornaL", 0.6);
            // RodzajSily is 2 in relative mode and 1 in nominal mode (464).
            Assert.Equal(2, Sel.Sily.RodzajSily);
            Assert.Equal(0.6f, Sel.WzglednaKonczynaGornaL);
            Assert.Equal(0.6.ToString(), Text("pozycjaCialaRfGornaLewa"));
            Type("SilyKonczynaDolnaL", 0.7);
            Type("SilyKonczynaDolnaP", 0.65);
            // Rounded to five places because the stored values are floats.
            Assert.Equal((0.7, 0.65), (Math.Round(Sel.WzglednaKonczynaDolnaLS, 5), Math.Round(Sel.WzglednaKonczynaDolnaPS, 5)));
            Assert.Equal(0.65.ToString(), Text("pozycjaCialaRfDolnaPrawa"));
            Tick("radioSilaNominalna", true);
            Assert.Equal(1, Sel.Sily.RodzajSily);
            Assert.NotEqual(0.6f, Sel.WzglednaKonczynaGornaL); // from the 90 N squeeze again

            // Standing, the leg's capacity stops changing past a hip angle of 60°.
            Sel.Katy.DolnaQ1L = 60;
            // The force at a 60° hip angle serves as the reference that 90° must match.
            float hip60 = Sel.MaxNaciskKonczynyDolnejL;
            Sel.Katy.DolnaQ1L = 90;
            Assert.Equal(hip60, Sel.MaxNaciskKonczynyDolnejL);
        }

        [Fact]
        public void LanguageIsRememberedInConfig()
        {
            string old = f.Plik.mInitialPath;
            // The config is written under mInitialPath, so pointing it at tmp keeps the test away
            // from the real config file.
            f.Plik.mInitialPath = tmp;
            try
            {
                Click("englishToolStripMenuItem_Click");
                Assert.Equal("Add a new task", Text("DodajNowaCzynnoscUSP"));
                CPlikIntegron.mJezyk = JEZYK.Polski;
                // The static language is reset and a fresh object reads the config back, which
                // proves English was saved and not just kept in memory.
                new CPlikIntegron { mInitialPath = tmp }.ReadConfigFile();
                Assert.Equal(JEZYK.Angielski, CPlikIntegron.mJezyk);

                Click("polskiToolStripMenuItem_Click");
                Assert.Equal("Dodaj czynność", Text("DodajNowaCzynnoscUSP"));
                // The relative-force label is retranslated too, not only the button.
                Assert.Equal("[siła względna]", Text("label115"));
                // The config stores the language as PL in its Jezyk element.
                Assert.Equal("PL", XElement.Load(Path.Combine(tmp, "intergon.config")).Element("Jezyk").Value);
            }
            finally
            {
                f.Plik.mInitialPath = old;
                CPlikIntegron.mJezyk = JEZYK.Polski;
            }
        }

        [Fact]
        public void LowLoadNeckRecommendationIsInOneLanguage()
        {
            try
            {
                CPlikIntegron.mJezyk = JEZYK.Polski;
                // Arguments as passed: three zero doubles, a low float value of 0.1 and the part
                // name Neck; the same call is made in each language.
                string pl = (string)f.Call("TaskNeckBack", 0.0, 0.0, 0.0, 0.1f, "Neck");
                CPlikIntegron.mJezyk = JEZYK.Angielski;
                string en = (string)f.Call("TaskNeckBack", 0.0, 0.0, 0.0, 0.1f, "Neck");
                Assert.Contains("niewielkie zagrożenie", pl);
                // Each recommendation must be in one language only, with no phrase from the other.
                Assert.DoesNotContain("low risk", pl);
                Assert.Contains("low risk", en);
                Assert.DoesNotContain("niewielkie", en);
            }
            finally { CPlikIntegron.mJezyk = JEZYK.Polski; }
        }
    }
}
