/*
 * Exercises the main form's file features against the one shared form: a save and load round trip,
 * Save As keeping the folder that task photos come from, the prompt on closing, an Xsens workbook
 * import, the stored own text and the information windows. Each test reaches private handlers and
 * fields through the fixture by name. Its dialogs are answered by timers that find the open window
 * and click or set a result while the handler blocks. The files go to one temporary folder that is
 * never emptied.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using Xunit;

namespace Intergon.Tests
{
    /// <summary>
    /// Tests in this collection share the one FormFixture and, as xUnit runs a collection's tests
    /// one after another, never drive the form at the same time.
    /// </summary>
    [Collection("Form")]
    public class FileTests
    {
        readonly FormFixture f;
        /// <summary>
        /// Files stay here between runs, so tests that check for a file's presence delete it first.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "IntergonFileTests");
        /// <summary>
        /// xUnit makes a new instance for each test, so every test starts from the state that New
        /// leaves.
        /// </summary>
        public FileTests(FormFixture fixture) { f = fixture; Directory.CreateDirectory(dir); f.New(); }

        [Fact]
        public void SaveAndOpenRoundTrip()
        {
            CPlikIntegron plik = f.Plik;
            // AddCzynnosc returns the added task, which is then filled in place.
            Task t = plik.mShiftRisk.AddCzynnosc("Wiercenie");
            t.Katy.GornaQ1L = 45.5; t.Katy.LedzwiowaQ1 = 20; t.Sily.PodnoszenieP = 12.5; t.Sily.RodzajSily = 2;
            plik.mShiftRisk.AddCzynnosc("Ciecie").Katy.DolnaQ2P = 90;
            plik.mStanowiskoKomputerowe.AddCzynnosc("Pisanie").Katy.PozycjaCiala = 3; // standing
            Operacja op = new Operacja { Nazwa = "Op1", LiczbaPowtorzen = 3 };
            op.Elementy.Add(new ElementOperacji { Nazwa = "Wiercenie", LiczbaPowtorzen = 2, CzasTrwania = 1.5f });
            plik.mShiftRisk.mOperacjePodstawowe.Add(op);
            Operacja og = new Operacja { Nazwa = "Glowna", LiczbaPowtorzen = 4 };
            // The main operation lists the basic operation "Op1" as its element, with no duration
            // of its own.
            og.Elementy.Add(new ElementOperacji { Nazwa = "Op1", LiczbaPowtorzen = 1, CzasTrwania = 0 });
            plik.mShiftRisk.mOperacjeGlowne.Add(og);
            plik.mShiftRisk.LiczbaZestawuOperacji = 2.5f;
            plik.mDanePracownika.Wiek = 40.5f; plik.mDanePracownika.Plec = (int)PLEC.KOBIETA;
            string path = Path.Combine(dir, "runda.xml");
            Assert.True(plik.ZapiszJako(path));

            // New clears the data, so everything asserted below must come from the file.
            f.New();
            Assert.True(plik.Wczytaj(path));
            Assert.Equal(path, plik.mLastFileName);
            Assert.Equal(new[] { "Wiercenie", "Ciecie" }, plik.mShiftRisk.mCzynnosci.Select(c => c.Nazwa));
            Task w = plik.mShiftRisk.mCzynnosci[0];
            // The int literals widen to double, so all five values are compared as doubles.
            Assert.Equal(new[] { 45.5, 20, 12.5, 2, 90 },
                new[] { w.Katy.GornaQ1L, w.Katy.LedzwiowaQ1, w.Sily.PodnoszenieP, w.Sily.RodzajSily, plik.mShiftRisk.mCzynnosci[1].Katy.DolnaQ2P });
            Operacja p = Assert.Single(plik.mShiftRisk.mOperacjePodstawowe), g = Assert.Single(plik.mShiftRisk.mOperacjeGlowne);
            ElementOperacji e = Assert.Single(p.Elementy);
            Assert.Equal(("Op1", 3, "Wiercenie", 2, 1.5f), (p.Nazwa, p.LiczbaPowtorzen, e.Nazwa, e.LiczbaPowtorzen, e.CzasTrwania));
            Assert.Equal(("Glowna", 4, "Op1"), (g.Nazwa, g.LiczbaPowtorzen, Assert.Single(g.Elementy).Nazwa));
            Assert.Equal((2.5f, 40.5f, (int)PLEC.KOBIETA),
                (plik.mShiftRisk.LiczbaZestawuOperacji, plik.mDanePracownika.Wiek, plik.mDanePracownika.Plec));
            Assert.Equal(3, plik.mStanowiskoKomputerowe.mCzynnosci.Single().Katy.PozycjaCiala);

            // Where '.' groups thousands (German), a '.' decimal is still read as a decimal.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // The finally block restores the culture even when an assert throws, so later tests do
            // not run in German.
            try
            {
                // In de-DE ',' is the decimal separator and '.' groups thousands, so a
                // culture-sensitive parse of "45.5" would not give 45.5.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                Assert.True(plik.Wczytaj(path));
                w = plik.mShiftRisk.mCzynnosci[0];
                Assert.Equal((45.5, 1.5f, 40.5f), (w.Katy.GornaQ1L, plik.mShiftRisk.mOperacjePodstawowe[0].Elementy[0].CzasTrwania, plik.mDanePracownika.Wiek));
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; }

            // A file that is not XML, or is missing, is reported as a failed load.
            File.WriteAllText(Path.Combine(dir, "zly.xml"), "to nie jest XML");
            // A failed load returns false rather than throwing.
            Assert.False(plik.Wczytaj(Path.Combine(dir, "zly.xml")));
            Assert.False(plik.Wczytaj(Path.Combine(dir, "brak.xml")));
        }

        [Fact]
        public void SaveAsKeepsFolderForPhotos()
        {
            // File.Delete does not throw when the file is missing; after it, File.Exists below
            // proves that this save wrote the file.
            string sub = Path.Combine(dir, "zdjecia"), path = Path.Combine(sub, "Stanowisko.xml");
            Directory.CreateDirectory(sub);
            File.Delete(path);
            // The odd 7×5 size lets the check at the end tell this picture from any other.
            using (Bitmap b = new Bitmap(7, 5)) b.Save(Path.Combine(sub, "Wiercenie.jpg"), System.Drawing.Imaging.ImageFormat.Jpeg);
            // Menu answers the save dialog with the path and OK.
            f.Menu("zapiszJakoToolStripMenuItem_Click", path);
            Assert.True(File.Exists(path));
            Assert.Equal(path, f.Plik.mLastFileName);
            // Both the instance folder and the static one move from the temporary folder set by
            // New to the folder of the saved file.
            Assert.Equal((sub, sub), (f.Get<string>("lastFolder"), IntergonForm.TlastFolder));

            // The task's photo is "<task>.jpg" in that folder.
            DataGridView grid = f.Get<DataGridView>("dataGridViewCzynnosciUSP");
            // The row goes straight into the grid, and the current cell selects it as the task
            // whose photo is shown.
            grid.Rows.Add("Wiercenie");
            grid.CurrentCell = grid.Rows[0].Cells[0];
            f.Call("WyswietlObrazek", null, EventArgs.Empty);
            // The 7×5 size shows that the picture came from Wiercenie.jpg in the saved folder.
            Assert.Equal(new Size(7, 5), f.Get<PictureBox>("pictureBoxIM").Image.Size);
        }

        [Fact]
        public void SaveOverwritesLastFileAndClosingPromptAnswers()
        {
            string path = Path.Combine(dir, "zamkniecie.xml");
            // Saving sets the last file name; deleting the file then lets the checks below show
            // whether closing saved again.
            Assert.True(f.Plik.ZapiszJako(path));
            File.Delete(path);
            // Raises a user close, clicks the named button on the save prompt, and returns the
            // arguments, whose Cancel tells whether the program stays open.
            FormClosingEventArgs Close(string button)
            {
                FormClosingEventArgs e = new FormClosingEventArgs(CloseReason.UserClosing, false);
                FormFixture.Answer<FormCzyZapisac>(d => FormFixture.Control<Button>(d, button).PerformClick(),
                    () => f.Call("IntergonForm_FormClosing", f.Form, e));
                return e;
            }
            // Anuluj keeps the program open; Nie closes it without writing the file.
            Assert.True(Close("buttonAnuluj").Cancel);
            Assert.False(Close("buttonNie").Cancel);
            Assert.False(File.Exists(path));
            Assert.False(Close("buttonTak").Cancel);
            Assert.True(File.Exists(path)); // saved to the last file without asking

            // Tak that saves nothing keeps the program open: the last file's folder is gone, or the save dialog is cancelled.
            FormClosingEventArgs Unsaved(string lastFile)
            {
                f.Plik.mLastFileName = lastFile;
                // A second timer cancels every other visible dialog, such as a save dialog or a
                // message box, while Close's timer clicks Tak on the prompt.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, a) =>
                {
                    foreach (Form d in Application.OpenForms.OfType<Form>().Where(x => x.Visible && x != f.Form && !(x is FormCzyZapisac)).ToArray())
                        d.DialogResult = DialogResult.Cancel;
                };
                timer.Start();
                try { return Close("buttonTak"); }
                finally { timer.Stop(); timer.Dispose(); }
            }
            // The folder does not exist, so the save fails and closing is cancelled.
            Assert.True(Unsaved(Path.Combine(dir, "brak", "zamkniecie.xml")).Cancel);
            Assert.True(Unsaved("").Cancel);
        }

        /// <summary>
        /// Writes a workbook with one sheet for each (name, rows) pair; strings become
        /// inline-string cells, and other values become number cells written in the invariant
        /// culture, so 0.4 is stored as "0.4". Sheet ids count up from 1, and each sheet is linked
        /// to its part by the relationship id.
        /// </summary>
        static void Xlsx(string path, params (string name, object[][] rows)[] sheets)
        {
            using (SpreadsheetDocument doc = SpreadsheetDocument.Create(path, SpreadsheetDocumentType.Workbook))
            {
                WorkbookPart wb = doc.AddWorkbookPart();
                wb.Workbook = new Workbook(new Sheets());
                uint id = 1;
                foreach (var (name, rows) in sheets)
                {
                    WorksheetPart ws = wb.AddNewPart<WorksheetPart>();
                    ws.Worksheet = new Worksheet(new SheetData(rows.Select(r => new Row(r.Select(v => v is string s
                        ? new Cell { DataType = CellValues.InlineString, InlineString = new InlineString(new Text(s)) }
                        : new Cell { CellValue = new CellValue(Convert.ToString(v, CultureInfo.InvariantCulture)) })))));
                    wb.Workbook.Sheets.Append(new Sheet { Name = name, SheetId = id++, Id = wb.GetIdOfPart(ws) });
                }
            }
        }

        /// <summary>
        /// Six spine headers, then each of nine limb joints as a Left and a Right header, giving 24
        /// angle columns in this order.
        /// </summary>
        static readonly string[] Katy = new[] { "C1 Head Flexion/Extension", "C1 Head Axial Bending", "C1 Head Lateral Bending",
            "L5S1 Flexion/Extension", "L5S1 Lateral Bending", "L5S1 Axial Bending" }
            .Concat(new[] { "Shoulder Flexion/Extension", "Shoulder Abduction/Adduction", "Shoulder Internal/External Rotation",
                "Elbow Flexion/Extension", "Elbow Pronation/Supination", "Wrist Ulnar Deviation/Radial Deviation", "Wrist Flexion/Extension",
                "Hip Flexion/Extension", "Knee Flexion/Extension" }.SelectMany(n => new[] { "Left " + n, "Right " + n })).ToArray();

        [Fact]
        public void ImportXsensAppendsTasks()
        {
            // Frame fr holds fr*10 + column + 0.4 in each angle column; markers at frames 0 and 4 of 0..9, 2 frames a second.
            var general = ("General Information", new[] { new object[] { "Frame Rate", 2 } });
            var markers = ("Markers", new[] { new object[] { "Frame", "Marker Text" }, new object[] { 0, "Siegaj" }, new object[] { 4, "Odloz" } });
            // A header row of Frame and the 24 names, then frames 0 to 9; in frame 6, for example,
            // column i holds 60.4 + i.
            var angles = ("Joint Angles ZXY", new[] { new object[] { "Frame" }.Concat(Katy).ToArray() }
                .Concat(Enumerable.Range(0, 10).Select(fr => new object[] { fr }.Concat(Katy.Select((k, i) => (object)(fr * 10 + i + 0.4))).ToArray()))
                .ToArray());
            string path = Path.Combine(dir, "xsens.xlsx"), bez = Path.Combine(dir, "xsens_bez.xlsx");
            Xlsx(path, general, markers, angles);
            // This workbook lacks the joint-angle sheet and is used for the failure case.
            Xlsx(bez, general, markers);

            // This existing task must survive, with the imported tasks appended after it.
            f.Plik.mShiftRisk.AddCzynnosc("Stary");
            f.Menu("ImportXsensToolStripMenuItem_Click", path);
            var tasks = f.Plik.mShiftRisk.mCzynnosci;
            Assert.Equal(new[] { "Stary", "Siegaj", "Odloz" }, tasks.Select(t => t.Nazwa));
            Task o = tasks[2];
            // Odloz runs from marker frame 4 to the last frame, 9: 6 frames at 2 a second give 3
            // seconds.
            Assert.Equal(new[] { 4.0, 9, 6, 3 }, new[] { o.numberOfTaskBegin, o.numberOfTaskEnd, o.numberOfTaskPhoto, o.timeOfTask });
            Task s = tasks[1];
            // Siegaj ends at frame 3, the frame before the next marker: 4 frames give 2 seconds.
            Assert.Equal(new[] { 0.0, 3, 1, 2 }, new[] { s.numberOfTaskBegin, s.numberOfTaskEnd, s.numberOfTaskPhoto, s.timeOfTask });
            // Angles of frame 6, rounded: neck as read, lumbar x1.5, each Q5 + its own side's Q3, hip less half the lumbar.
            Assert.Equal(new[] { 60.0, 95, 145, 147, 49, 83 },
                new[] { o.Katy.SzyjaQ1, o.Katy.LedzwiowaQ1, o.Katy.GornaQ5L, o.Katy.GornaQ5P, o.Katy.DolnaQ1L, o.Katy.DolnaQ2P });

            // Without the joint-angle sheet: false, the reason, and no tasks to append.
            ImportXsens import = new ImportXsens();
            Assert.False(import.ImportXsensy(bez));
            Assert.Contains("Joint Angles ZXY", f.Plik.mExceptionString);
            Assert.Empty(import.mShiftRiskX.mCzynnosci);
        }

        [Fact]
        public void OwnTextIsStoredAndSaved()
        {
            // Opens the predefined-text dialog, records the text it was prefilled with, types the
            // new text and clicks OK.
            string Show(string text)
            {
                string shown = null;
                FormFixture.Answer<FormPredefinedWT>(d =>
                {
                    TextBox box = FormFixture.Control<TextBox>(d, "textBoxWT");
                    shown = box.Text;
                    box.Text = text;
                    FormFixture.Control<Button>(d, "buttonOKWT").PerformClick();
                }, () => f.Call("katyWartosciPredefiniowaneWT_Click", null, EventArgs.Empty));
                return shown;
            }
            Show("Stanowisko wiertarki");
            // OK stores the text both in the worker data and in the static textToQUEST.
            Assert.Equal(("Stanowisko wiertarki", "Stanowisko wiertarki"), (f.Plik.mDanePracownika.Comment, CPlikIntegron.textToQUEST));

            string path = Path.Combine(dir, "tekst.xml");
            Assert.True(f.Plik.ZapiszJako(path));
            // Clearing the comment makes the later prefill prove that loading restored it.
            f.Plik.mDanePracownika.Comment = "";
            Assert.True(f.Plik.Wczytaj(path));
            Assert.Equal("", CPlikIntegron.textToQUEST); // the reports print it only after OK again
            // The dialog is prefilled with the loaded comment.
            Assert.Equal("Stanowisko wiertarki", Show("Stanowisko wiertarki"));
        }

        [Fact]
        public void InformationWindowsOpenAndClose()
        {
            // Closes the first window of type T that the handler opens and returns its title.
            string Show<T>(string handler) where T : Form
            {
                string title = null;
                FormFixture.Answer<T>(d => { title = d.Text; d.Close(); }, () => f.Call(handler, null, EventArgs.Empty));
                return title;
            }
            // The expected titles depend on the language setting.
            bool pl = CPlikIntegron.mJezyk == JEZYK.Polski;
            Assert.Equal(pl ? "O programie" : "About the Quadalio...", Show<About>("oProgramieToolStripMenuItem_Click"));
            Assert.Equal(pl ? "Instrukcja obsługi" : "User manual", Show<InstrukcjaObslugi>("instrukcjaObsługiToolStripMenuItem_Click"));
            // The guide opens in an About window too, only with a different title.
            Assert.Equal(pl ? "Poradnik" : "Guide", Show<About>("poradnikToolStripMenuItem_Click"));
        }
    }
}
