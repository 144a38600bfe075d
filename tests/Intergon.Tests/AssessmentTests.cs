/*
 * Each test builds a workstation from tasks, basic operations and main operations on a form
 * fixture shared by the "Form" collection. It then runs a load calculation or calls a form handler
 * by name, and checks the loads, indices, grid colours and recommendation texts that result. The
 * language (CPlikIntegron.mJezyk) and the selected tab are shared by all tests, so a test that
 * changes them puts them back in a finally block. Op adds an operation and then its elements, in
 * the order given.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace Intergon.Tests
{
    /// <summary>Loads, indices and recommendations per body part, and the computer workstation.</summary>
    [Collection("Form")]
    public class AssessmentTests
    {
        /// <summary>
        /// One fixture, and so one form and one document, serves every test in the collection, and
        /// state one test leaves behind is visible to the next.
        /// </summary>
        readonly FormFixture f;
        public AssessmentTests(FormFixture fixture) { f = fixture; }

        /// <summary>
        /// For a basic operation the element names are tasks and each value is a duration in
        /// seconds; for a main operation the names are basic operations and each value is a
        /// repetition count. reps is read only for main operations.
        /// </summary>
        static void Op(CStanowiskoPracy s, bool main, string name, int reps, params (string, float)[] elements)
        {
            if (main) s.AddOpercjaGlowna(name, reps); else s.AddOpercjaPodstawowa(name);
            foreach (var (n, v) in elements)
            {
                if (main) s.AddElementOperacjiGlownej(name, n); else s.AddElementOperacjiPodstawowej(name, n);
                // The element just added is taken as the last element of the last operation, so
                // the operation must be added before its elements.
                ElementOperacji e = (main ? s.mOperacjeGlowne : s.mOperacjePodstawowe).Last().Elementy.Last();
                // A repetition count is truncated, e.g. 3.9 becomes 3.
                if (main) e.LiczbaPowtorzen = (int)v; else e.CzasTrwania = v;
            }
        }

        /// <summary>Neck 0° A, 90° D, 30° C; GL1 = 2 × (OP1 × 3), OP1 = A 10 s + D 20 s; GL2 = OP2 × 4, OP2 = A 10 s + C 2 s.</summary>
        CStanowiskoPracy Small()
        {
            f.New();
            CStanowiskoPracy s = f.Plik.mShiftRisk;
            // Only the first neck angle is set, so these tasks differ only in their neck load.
            foreach (var (n, q) in new[] { ("A", 0.0), ("D", 90.0), ("C", 30.0) }) s.AddCzynnosc(n).Katy.SzyjaQ1 = q;
            Op(s, false, "OP1", 0, ("A", 10), ("D", 20));
            Op(s, false, "OP2", 0, ("A", 10), ("C", 2));
            Op(s, true, "GL1", 2, ("OP1", 3));
            Op(s, true, "GL2", 1, ("OP2", 4));
            return s;
        }

        [Fact]
        public void LoadForOneBodyPart()
        {
            f.New();
            // This workstation is not the fixture's document; the results are read from static
            // fields after CreateListaCzynnosci.
            CStanowiskoPracy s = new CStanowiskoPracy();
            Task a = s.AddCzynnosc("A"), b = s.AddCzynnosc("B");
            s.AddCzynnosc("A2");
            b.Katy.SzyjaQ1 = 60;
            Op(s, false, "OP1", 0, ("A", 10), ("A2", 5), ("B", 20));
            Op(s, true, "GL1", 2, ("OP1", 3));
            s.CreateListaCzynnosci(CZESC_CIALA.Szyja);
            // A and A2 have the same neck posture and load, so they make one entry.
            Assert.Equal(new[] { 2, 1 }, s.mCzynnosciCzescCiala.Select(c => c.mCzynnosciPolaczone.Count));
            // OP1 lasts 10 + 5 + 20 = 35 s; GL1 runs it 3 times and repeats twice, so 35 × 3 × 2 =
            // 210.
            Assert.Equal(210f, CStanowiskoPracy.CT);
            // The average is weighted by time: the merged A and A2 entry counts 15 s and B counts
            // 20 s, out of 35 s.
            Assert.Equal((15 * a.RFSzyja + 20 * b.RFSzyja) / 35, IntergonForm.averagedLoadF, 4);
            Assert.Equal(s.mWskaznikObciazeniaDzienPracy, CStanowiskoPracy.TL);

            // One task done once: the index is its load.
            s = new CStanowiskoPracy();
            s.AddCzynnosc("B").Katy.SzyjaQ1 = 60;
            Op(s, false, "OP1", 0, ("B", 20));
            Op(s, true, "GL1", 1, ("OP1", 1));
            s.CreateListaCzynnosci(CZESC_CIALA.Szyja);
            Assert.Equal(b.RFSzyja, s.mWskaznikObciazeniaDzienPracy, 5);

            // A task that ends one basic operation and starts the next counts in both.
            s = new CStanowiskoPracy();
            foreach (var (n, q) in new[] { ("A", 0.0), ("B", 60.0), ("C", 30.0) }) s.AddCzynnosc(n).Katy.SzyjaQ1 = q;
            Op(s, false, "OP1", 0, ("A", 10), ("B", 10));
            Op(s, false, "OP2", 0, ("B", 10), ("C", 10));
            Op(s, true, "GL1", 1, ("OP1", 1), ("OP2", 1));
            s.CreateListaCzynnosci(CZESC_CIALA.Szyja);
            // B belongs to both OP1 and OP2, so three tasks give four entries. In the average, A
            // counts 10 s, B counts 10 + 10 = 20 s and C counts 10 s, out of 40 s.
            Assert.Equal(4, IntergonForm.numberOfTasksF);
            Assert.Equal((10 * s.mCzynnosci[0].RFSzyja + 20 * s.mCzynnosci[1].RFSzyja + 10 * s.mCzynnosci[2].RFSzyja) / 40, IntergonForm.averagedLoadF, 4);
        }

        [Fact]
        public void OperationAndTaskRowsBandsRecommendationsAndToggle()
        {
            Small();
            // Small() fills the fixture's own document, so the neck assessment handler sees the
            // workstation built above.
            f.Call("ocenaSzyja_Click", null, EventArgs.Empty);
            DataGridView g = f.Get<DataGridView>("dataGridOcenaPojedynczeCzynnosci");
            RichTextBox text = f.Get<RichTextBox>("textRekomendacjaCzynnosc");
            Color C(int r, int c) => g.Rows[r].Cells[c].Style.BackColor;
            // Rows: GL1, OP1, A, D, GL2, OP2, A, C under the header.
            Assert.Equal(new[] { Color.Yellow, Color.LightGreen, Color.LightGreen, Color.Orange, Color.Yellow },
                         new[] { C(1, 0), C(5, 0), C(3, 8), C(4, 8), C(8, 8) });

            void Click(int r, int c)
            {
                g.ClearSelection();
                g.Rows[r].Cells[c].Selected = true;
                // The flag is cleared by reflection before each simulated click, because the
                // selection handler is called directly rather than through the grid.
                typeof(IntergonForm).GetField("mAutomaticSelect", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f.Form, false);
                f.Call("dataGridOcenaPojedynczeCzynnosci_SelectionChanged", null, EventArgs.Empty);
            }
            // Clicking GL2 collapses it: its label gains "(+)" and the grid keeps only the header,
            // GL1, OP1, A, D and GL2.
            Click(5, 0);
            Assert.Contains("mniejszy niż Wskaźnik Obciążenia dla całego dnia", text.Text);
            Assert.Equal("(+)  GL2", g.Rows[5].Cells[0].Value);
            Assert.Equal(6, g.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            Click(1, 0);
            Assert.Contains("większy niż Wskaźnik Obciążenia dla całego dnia", text.Text);
            Assert.Equal(Color.Yellow, text.BackColor);
            // Clicking GL1 a second time expands it again, so row 4 is task D once more.
            Click(1, 0);
            Click(4, 8);
            Assert.Contains("Kąt zginania szyi (dla tej czynności wynosi 90°)", text.Text);
            Assert.Equal(Color.Orange, text.BackColor);
            // The activity's cell stays selected, so the next choice, here by the keys, counts.
            g.CurrentCell = g.Rows[1].Cells[0];
            Assert.Contains("większy niż Wskaźnik Obciążenia dla całego dnia", text.Text);
        }

        [Fact]
        public void OperationAndLowerLimbRecommendationTexts()
        {
            // A high operation index below the day's is stated as the index, then the time share.
            string text = (string)f.Call("OperationRecomendation", 2, 6.0, 8.0, 70f, 0.3f, "głównej", "main");
            Assert.Contains("wynosi  6, co", text);
            Assert.Contains("przez  70 procent", text);

            // A lower-limb task past its limit gets the duration advice, also where the limit is over two hours.
            CStanowiskoPracy s = Small();
            s.mSelectedCzescCiala = CZESC_CIALA.DolnaLewa;
            // The task is built directly with only a load and a duration, without going through
            // the workstation, with the lower left limb selected.
            var ccc = new CzynnoscCzescCiala { mCzynnosc = new Task { tRF = 0.3f }, mCzasTrwaniaBezPowtorzen = 20000 };
            Assert.Contains("Czas trwania tej czynność", ((IntergonForm.RekomenationAndFalgs)f.Call("GetRekomendacjaDlaCzynnosci", ccc)).Rekomendetion);
        }

        [Fact]
        public void UpperLimbRecommendationTexts()
        {
            // Past the high unit load a wrist angle alone, adduction or abduction, opens the advice on angles.
            Assert.Contains("przywodzenia w nadgarstku", (string)f.Call("TaskUpperLimb", 0.0, 0.0, -18.0, 0.0, 0.4f));
            Assert.Contains("odwodzenia w nadgarstku", (string)f.Call("TaskUpperLimb", 0.0, 0.0, 25.0, 0.0, 0.4f));
            // A low unit load is told in English alone.
            try
            {
                CPlikIntegron.mJezyk = JEZYK.Angielski;
                // A unit load of 0.1 gives a text that starts "This task" once the language is
                // English.
                Assert.StartsWith("This task", (string)f.Call("TaskUpperLimb", 0.0, 0.0, 0.0, 0.0, 0.1f));
            }
            finally { CPlikIntegron.mJezyk = JEZYK.Polski; }
        }

        [Fact]
        public void WorkingDayForOneBodyPart()
        {
            CStanowiskoPracy s = Small();
            PictureBox gauge = f.Get<PictureBox>("pictureBoxWskaznikObciazenia");
            Image before = gauge.Image;
            RichTextBox info = f.Get<RichTextBox>("dzienPracyOcenaObciazenia"), rek = f.Get<RichTextBox>("dzienPracyRekomendacje");
            try
            {
                f.Call("ocenaDzienSzyja_Click", null, EventArgs.Empty);
                // The day's neck index for Small() is 3.016, which the summary prints rounded as
                // 3.02.
                Assert.Equal(3.016, s.mWskaznikObciazeniaDzienPracy, 3);
                // A new gauge image replaces the previous one on each assessment.
                Assert.NotSame(before, gauge.Image);
                Assert.Contains("Wskaźnik obciążenia: 3.02;", info.Text);
                Assert.Contains("Ryzyko: ŚREDNIE.", info.Text);
                Assert.Contains("w obszarze szyi", rek.Text);
                // Each basic operation is listed once by load and once by index.
                Assert.Equal(2, Regex.Matches(info.Text, "'OP1'").Count);

                CPlikIntegron.mJezyk = JEZYK.Angielski;
                // The same assessment is run again after the language switch, so the same text
                // boxes are refilled in English.
                f.Call("ocenaDzienSzyja_Click", null, EventArgs.Empty);
                Assert.Contains("Risk: MEDIUM.", info.Text);
                Assert.Contains("in the area of neck", rek.Text);
            }
            finally { CPlikIntegron.mJezyk = JEZYK.Polski; }
        }

        [Fact]
        public void ComputerWorkstationSittingStandingAdvice()
        {
            f.New();
            TabControl main = f.Get<TabControl>("MainTabControl");
            RichTextBox rek = f.Get<RichTextBox>("rekomendacjeK");
            void Add(string name) => f.Named("buttonNowaCzynnoscK_Click", name);
            try
            {
                Assert.NotEqual(IntPtr.Zero, main.Handle); // Mono switches tabs only on a created control
                main.SelectedIndex = 1;
                // The computer workstation tab must be selected before tasks are added through its
                // button.
                Add("K1");
                Assert.StartsWith("Praca wykonywana jest tylko w siedzącej", rek.Text);
                f.Get<RadioButton>("radioPozycjaCiala3K").Checked = true;
                // The radio button writes position code 3 into the selected task's angles, and the
                // advice changes to standing only.
                Assert.Equal(3, f.Plik.mStanowiskoKomputerowe.mCzynnosci[0].Katy.PozycjaCiala);
                Assert.StartsWith("Praca wykonywana jest tylko w stojącej", rek.Text);
                Add("K2");
                DataGridView list = f.Get<DataGridView>("listaCzynnosciK");
                list.CurrentCell = list.Rows[1].Cells[0];
                // Selecting K2 shows its own position, 1, so the workstation now has one sitting
                // task and one standing task.
                Assert.True(f.Get<RadioButton>("radioPozycjaCiala1K").Checked);
                Assert.StartsWith("Praca wykonywana jest zarówno w siedzącej jak i stojącej", rek.Text);
                CPlikIntegron.mJezyk = JEZYK.Angielski;
                // After the language switch the advice is rebuilt explicitly, because changing the
                // language alone does not refresh the text box.
                f.Call("UpdateRekomendacjeKomputer");
                Assert.StartsWith("Work is performed both in a sitting and standing", rek.Text);
                CPlikIntegron.mJezyk = JEZYK.Polski;
                list.CurrentCell = list.Rows[1].Cells[0]; // the standing task dragged onto the bin, K2 selected
                // Row 0, the standing task K1, is dragged onto the bin. Only the sitting K2
                // remains, and the advice returns to sitting only.
                f.Drag(list, 0);
                f.Call("koszCzynnosciK_DragDrop", null, null);
                Assert.Equal("K2", f.Plik.mStanowiskoKomputerowe.mCzynnosci.Single().Nazwa);
                Assert.StartsWith("Praca wykonywana jest tylko w siedzącej", rek.Text);
            }
            finally
            {
                CPlikIntegron.mJezyk = JEZYK.Polski;
                // The first tab is restored so that later tests start from the form's default
                // view.
                main.SelectedIndex = 0;
            }
        }
    }
}
