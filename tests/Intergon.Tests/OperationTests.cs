/*
 * Builds operations on the universal workstation by calling the shared form's private handlers,
 * and checks both the model and the grids. Every test but the last calls Build, which starts a new
 * file and adds two tasks. It then names a basic operation through the name dialog, drags both
 * tasks into it and sets their durations, and finally builds a main operation around it. A drop is
 * simulated by recording the drag state with FormFixture.Drag and calling the target grid's
 * DragDrop handler. One form serves the whole collection, so each test starts from New and puts
 * back any text box it changes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Intergon.Tests
{
    /// <summary>The Operacje tab: operations built from tasks through the form's handlers.</summary>
    [Collection("Form")]
    public class OperationTests
    {
        readonly FormFixture f;
        public OperationTests(FormFixture fixture) { f = fixture; }

        /// <summary>
        /// Reads a form field by its exact name through reflection, so each name used below must be
        /// a field of IntergonForm.
        /// </summary>
        DataGridView Grid(string name) => f.Get<DataGridView>(name);

        /// <summary>Sets the drag state as dataGridMouseDown does and drops on the target's handler.</summary>
        void Drop(string from, int row, string to, string handler)
        {
            f.Drag(Grid(from), row);
            // The drop point is the target's top-left corner in screen coordinates, the coordinate
            // system DragEventArgs uses.
            Point p = f.Get<Control>(to).PointToScreen(Point.Empty);
            f.Call(handler, f.Get<Control>(to), new DragEventArgs(null, 0, p.X, p.Y, DragDropEffects.Move, DragDropEffects.Move));
        }

        /// <summary>
        /// Column 0 of the row becomes current; in Build each drop and edit into a detail grid
        /// follows a Select of the operation it belongs to.
        /// </summary>
        void Select(string grid, int row) => Grid(grid).CurrentCell = Grid(grid).Rows[row].Cells[0];

        void Edit(string grid, int row, string value)
        {
            // Assigning a cell value from code does not end an edit, so the end-edit handler is
            // called by hand with column 1 and the row.
            Grid(grid).Rows[row].Cells[1].Value = value;
            f.Call(grid + "_CellEndEdit", null, new DataGridViewCellEventArgs(1, row));
        }

        /// <summary>Tasks A and B (neck 60°), OP1 = A 10 s + B 20 s, GL1 = OP1 × 3, GL1 repeated twice.</summary>
        CStanowiskoPracy Build()
        {
            f.New();
            // The tasks go straight into the model, so UpdateFieldsAfterFileChange must refill the
            // task grid before Drag reads rows 0 and 1 from it.
            f.Plik.mShiftRisk.AddCzynnosc("A");
            f.Plik.mShiftRisk.AddCzynnosc("B").Katy.SzyjaQ1 = 60;
            f.Call("UpdateFieldsAfterFileChange");
            f.Named("DodajNowaOperacjePodstawowa_Click", "OP1");
            Select("dataGridViewOperacjePodstawoweUSP", 0);
            // Rows 0 and 1 are A then B, so the durations 10 and 20 below land on A and B in that
            // order.
            for (int i = 0; i < 2; i++)
                Drop("dataGridViewCzynnosciUSP", i, "dataGridViewCzynnosciOperacjaPoddstawowaUSP", "dataGridViewCzynnosciOperacjaPoddstawowaUSP_DragDrop");
            Edit("dataGridViewCzynnosciOperacjaPoddstawowaUSP", 0, "10");
            Edit("dataGridViewCzynnosciOperacjaPoddstawowaUSP", 1, "20");
            f.Named("DodajNowaOperacjaGlowna_Click", "GL1");
            Select("dataGridViewOperacjeGlowneUSP", 0);
            Drop("dataGridViewOperacjePodstawoweUSP", 0, "dataGridViewOperacjePodstawoweOperacjiGlownejUSP", "dataGridViewOperacjePodstawoweOperacjiGlownejUSP_DragDrop");
            Edit("dataGridViewOperacjePodstawoweOperacjiGlownejUSP", 0, "3");
            // Unlike Edit, no end-edit handler runs here, yet the first test expects the count 2
            // to reach the model.
            Grid("dataGridViewOperacjeGlowneUSP").Rows[0].Cells[1].Value = "2";
            return f.Plik.mShiftRisk;
        }

        [Fact]
        public void BuildOperationsAndWorkingDayLoad()
        {
            CStanowiskoPracy s = Build();
            Assert.Equal(new[] { "A 10", "B 20" }, s.mOperacjePodstawowe.Single().Elementy.Select(e => e.Nazwa + " " + e.CzasTrwania));
            Operacja gl = s.mOperacjeGlowne.Single();
            Assert.Equal("GL1 2 OP1 3", $"{gl.Nazwa} {gl.LiczbaPowtorzen} {gl.Elementy.Single().Nazwa} {gl.Elementy[0].LiczbaPowtorzen}");

            f.Get<TextBox>("LiczbaOpGlowna").Text = "2";
            try
            {
                f.Call("ocenaDzienSzyja_Click", null, EventArgs.Empty);
                // 180 s is 2 × 3 × (10 + 20) s and 12 is 2 × 3 × 2 tasks; the report text expects
                // 6 min, that is 360 s, twice the first figure.
                Assert.Equal(180, IntergonForm.workTimeF, 3);
                Assert.Equal(12, IntergonForm.numberOfTasksF);
                // The expected load weights each task's neck RF by its duration: (10·RF_A +
                // 20·RF_B) / 30.
                Assert.Equal((10 * s.mCzynnosci[0].RFSzyja + 20 * s.mCzynnosci[1].RFSzyja) / 30, IntergonForm.averagedLoadF, 4);
                Assert.Contains("Czas pracy: 6 min. 0 sek.", f.Get<RichTextBox>("dzienPracyOcenaObciazenia").Text);
            }
            finally { f.Get<TextBox>("LiczbaOpGlowna").Text = "1"; }
        }

        [Fact]
        public void BinRemovesTaskFromBasicOperations()
        {
            CStanowiskoPracy s = Build();
            // A press on the row, then the drop after DoDragDrop has returned, as Mono can deliver it.
            // Without a window DoDragDrop returns at once instead of waiting for the mouse.
            DataGridView tasks = Grid("dataGridViewCzynnosciUSP");
            // DestroyHandle is protected on Control, hence the reflective call.
            typeof(Control).GetMethod("DestroyHandle", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tasks, null);
            Rectangle r = tasks.GetCellDisplayRectangle(0, 0, false);
            // A press 5 px inside cell (0, 0) picks task A as the one being dragged.
            f.Call("dataGridViewCzynnosciUSP_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, r.X + 5, r.Y + 5, 0));
            // The bin handler gets no event data, so it can act only on what the mouse-down
            // recorded.
            f.Call("kosz_DragDrop", null, null);
            Assert.Equal("B", s.mCzynnosci.Single().Nazwa);
            Assert.Equal("B", s.mOperacjePodstawowe[0].Elementy.Single().Nazwa);
            // The new-row placeholder is skipped so that only real rows are counted.
            Assert.Equal("B", Grid("dataGridViewCzynnosciOperacjaPoddstawowaUSP").Rows.Cast<DataGridViewRow>().Single(r => !r.IsNewRow).Cells[0].Value);
        }

        [Fact]
        public void CopiedMainOperationIsIndependent()
        {
            CStanowiskoPracy s = Build();
            f.Call("KopiujOperacjaGlowna_Click", null, EventArgs.Empty);
            Operacja org = s.mOperacjeGlowne[0], copy = s.mOperacjeGlowne[1];
            Assert.Equal("GL1Copy 2", copy.Nazwa + " " + copy.LiczbaPowtorzen);
            Select("dataGridViewOperacjeGlowneUSP", 1);
            // The edit goes to the copy, which is now selected; 215 shows the original keeps 3, so
            // the copy shares no elements with it.
            Edit("dataGridViewOperacjePodstawoweOperacjiGlownejUSP", 0, "7");
            Assert.Equal(7, copy.Elementy.Single().LiczbaPowtorzen);
            Assert.Equal(3, org.Elementy.Single().LiczbaPowtorzen);
        }

        [Fact]
        public void FileOpenedOnComputerTabFillsUniversalGrids()
        {
            f.New();
            f.Plik.mShiftRisk.AddCzynnosc("U1");
            f.Plik.mStanowiskoKomputerowe.AddCzynnosc("K1");
            string path = Path.Combine(Path.GetTempPath(), "ops-tab.xml");
            Assert.True(f.Plik.ZapiszJako(path));
            TabControl main = f.Get<TabControl>("MainTabControl");
            Assert.NotEqual(IntPtr.Zero, main.Handle); // Mono switches tabs only on a created control
            // Index 1 is the computer workstation tab, and 229 shows the form switches its current
            // workstation to it.
            main.SelectedIndex = 1;
            Assert.Same(f.Plik.mStanowiskoKomputerowe, f.Get<CStanowiskoPracy>("mStanowisko"));
            Assert.True(f.Plik.Wczytaj(path));
            f.Call("UpdateFieldsAfterFileChange");
            // Loading a file and refreshing returns to the first tab and fills the universal grid,
            // although the computer tab was open before.
            Assert.Equal(0, main.SelectedIndex);
            Assert.Equal("U1", Grid("dataGridViewCzynnosciUSP").Rows[0].Cells[0].Value);
        }
    }
}
