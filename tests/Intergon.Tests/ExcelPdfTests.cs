/*
 * Exercises IntergonForm's Excel import, Excel export, results summary and PDF reports through the
 * FormFixture f, which every test in the "Form" collection shares, so xUnit runs them one at a
 * time. Each test writes its inputs with the Open XML SDK into its own temporary folder. It then
 * runs menu handlers by name through f.Menu, or calls ImportExcel directly, and checks the model
 * on f.Plik or the files written. The export and report tests start with SavedAssessment, since
 * their output lands beside the saved Stanowisko.xml.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using Xunit;

namespace Intergon.Tests
{
    [Collection("Form")]
    public class ExcelPdfTests : IDisposable
    {
        readonly FormFixture f;
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own GUID-named folder;
        /// Dispose deletes it with everything written into it.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "intergon-excel-" + Guid.NewGuid().ToString("N"));
        public ExcelPdfTests(FormFixture fixture) { f = fixture; Directory.CreateDirectory(dir); }
        public void Dispose() => Directory.Delete(dir, true);

        /// <summary>
        /// Cells as "reference=text": a section title in B, a header row, then data rows. Task rows
        /// hold angles from D on (D is Q1L, E is Q1P, Y is SzyjaQ1) and Tak/Nie support marks. A
        /// basic operation is a name in C, followed by rows with an empty C, a task in D and
        /// seconds in E. A main operation has its repetitions in D, with a basic operation and its
        /// count in E and F below.
        /// </summary>
        static readonly string[] Layout =
        {
            "B1=Kąty położenia członów ciała", "C2=Lista czynności", "D2=Q1L",
            "C3=Wiercenie", "D3=30", "E3=45", "Y3=15", "AB3=Nie", "AD3=Tak", "AF3=Tak",
            "C4=Spawanie", "D4=12.5", "C5=Szlifowanie",
            "B6=Wywierane siły", "C7=Lista czynności", "D7=Ścisk ręki L", "C8=Wiercenie", "D8=50", "V8=Tak",
            "B9=Lista operacji podstawowych", "C10=Operacja", "D10=Czynność", "E10=Czas",
            "C11=Montaż", "C12=", "D12=Wiercenie", "E12=12", "C13=", "D13=Spawanie", "E13=8.5", "C14=", "D14=Szlifowanie", "E14=5",
            "B15=Lista operacji głównych", "C16=Zmiana", "D16=20", "C17=", "E17=Montaż", "F17=2",
        };

        /// <summary>Writes one sheet of text cells ("C3=Wiercenie"), as a user's workbook would hold them.</summary>
        string Workbook(string name, params string[] cells)
        {
            string path = Path.Combine(dir, name);
            using (SpreadsheetDocument doc = SpreadsheetDocument.Create(path, DocumentFormat.OpenXml.SpreadsheetDocumentType.Workbook))
            {
                WorkbookPart wb = doc.AddWorkbookPart();
                WorksheetPart ws = wb.AddNewPart<WorksheetPart>();
                SheetData data = new SheetData();
                // Each entry is split at its first '=' only and grouped by the reference's digits,
                // so "C12=" becomes an empty cell in row 12. GroupBy keeps first-seen order, so
                // entries must be listed with rows ascending. Every value, numbers included, is
                // stored as a String-typed cell, so the import has to parse numbers from text.
                foreach (var row in cells.Select(c => c.Split(new[] { '=' }, 2)).GroupBy(c => uint.Parse(Regex.Match(c[0], @"\d+").Value)))
                    data.Append(new Row(row.Select(c => new Cell { CellReference = c[0], DataType = CellValues.String, CellValue = new CellValue(c[1]) })) { RowIndex = row.Key });
                ws.Worksheet = new Worksheet(data);
                // Disposing the document at the end of the using block writes the package.
                wb.Workbook = new Workbook(new Sheets(new Sheet { Name = "Arkusz1", SheetId = 1, Id = wb.GetIdOfPart(ws) }));
            }
            return path;
        }

        /// <summary>File › New, Import from Excel and Save As "Stanowisko.xml", with a photo for the first task.</summary>
        string SavedAssessment()
        {
            f.New();
            f.Menu("importujZExcelToolStripMenuItem_Click", Workbook("dane.xlsx", Layout));
            string file = Path.Combine(dir, "Stanowisko.xml");
            f.Menu("zapiszJakoToolStripMenuItem_Click", file);
            // Written beside the saved file and named after the first task; the PDF tests' /Width
            // checks show that photos named this way get into the report.
            using (Bitmap photo = new Bitmap(400, 300)) photo.Save(Path.Combine(dir, "Wiercenie.jpg"), ImageFormat.Jpeg);
            return file;
        }

        static string Text(Cell c) => c.CellValue?.Text;

        [Fact]
        public void ImportFromExcelReadsTasksForcesAndOperations()
        {
            f.New();
            f.Menu("importujZExcelToolStripMenuItem_Click", Workbook("dane.xlsx", Layout));
            CStanowiskoPracy s = f.Plik.mShiftRisk;

            Assert.Equal("dane.xlsx", f.Form.Text);
            Assert.Equal(new[] { "Wiercenie", "Spawanie", "Szlifowanie" }, s.mCzynnosci.Select(t => t.Nazwa));
            Task w = s.mCzynnosci[0];
            // Wiercenie gives 30 and 45 from D3 and E3, and 15 from Y3. Spawanie's "12.5" in D4
            // must be read with a dot as decimal separator.
            Assert.Equal(new[] { 30d, 45d, 15d, 12.5 }, new[] { w.Katy.GornaQ1L, w.Katy.GornaQ1P, w.Katy.SzyjaQ1, s.mCzynnosci[1].Katy.GornaQ1L });
            // "Nie" marks an unsupported upper limb as 2; "Tak" marks back support and four limbs as 2.
            Assert.Equal(new[] { 2, 2, 2 }, new[] { w.Katy.PodparcieGornaLewa, w.Katy.PodparciePlecy, w.Katy.CzteryKonczyny });
            Assert.Equal(50, w.Sily.SciskRekiL);
            Assert.Equal(2, w.Sily.PchanieCialem);
            // Spawanie has no row in the forces table, so its forces stay 0.
            Assert.Equal(0, s.mCzynnosci[1].Sily.SciskRekiL);

            Operacja montaz = Assert.Single(s.mOperacjePodstawowe);
            Assert.Equal("Montaż", montaz.Nazwa);
            // 12 + 8.5 + 5 gives Montaż 25.5 s in all. The invariant culture keeps "8.5" from
            // printing as "8,5" under a Polish culture.
            Assert.Equal(new[] { "Wiercenie:12", "Spawanie:8.5", "Szlifowanie:5" },
                montaz.Elementy.Select(e => e.Nazwa + ":" + e.CzasTrwania.ToString(System.Globalization.CultureInfo.InvariantCulture)));
            Operacja zmiana = Assert.Single(s.mOperacjeGlowne);
            Assert.Equal(new object[] { "Zmiana", 20, "Montaż", 2 }, new object[] { zmiana.Nazwa, zmiana.LiczbaPowtorzen, zmiana.Elementy.Single().Nazwa, zmiana.Elementy.Single().LiczbaPowtorzen });
        }

        [Fact]
        public void ImportFromExcelRules()
        {
            f.New();
            CPlikIntegron plik = f.Plik;
            // Set before the failing imports, so the end can check that they leave it alone.
            plik.mDanePracownika.Wiek = 40;

            // A file that is no workbook fails with the reason kept for the message.
            string bad = Path.Combine(dir, "zly.xlsx");
            File.WriteAllText(bad, "to nie jest arkusz");
            Assert.False(plik.ImportExcel(bad));
            Assert.False(string.IsNullOrWhiteSpace(plik.mExceptionString));

            // Forces of an unknown task are skipped; an element row before any operation stops the
            // import, and what was read before stays. The worker data is kept.
            Assert.False(plik.ImportExcel(Workbook("czesc.xlsx", "B1=Kąty położenia członów ciała", "C3=Wiercenie", "D3=30",
                "B4=Wywierane siły", "C5=Nieznana", "D5=99", "B6=Lista operacji podstawowych", "C8=", "D8=Wiercenie")));
            Assert.Equal("Wiercenie", Assert.Single(plik.mShiftRisk.mCzynnosci).Nazwa);
            Assert.Equal(0, plik.mShiftRisk.mCzynnosci[0].Sily.SciskRekiL);
            Assert.Empty(plik.mShiftRisk.mOperacjePodstawowe);
            Assert.Equal(40, plik.mDanePracownika.Wiek);

            // The maximum and relative force tables that follow the forces table, as in the export,
            // leave the task's forces as they are.
            Assert.True(plik.ImportExcel(Workbook("sily.xlsx", "B1=Kąty położenia członów ciała", "C3=Wiercenie",
                "B4=Wywierane siły", "C5=Wiercenie", "D5=50", "B6=Siły maksymalne", "C7=Wiercenie", "D7=300",
                "B8=Siły względne", "C9=Wiercenie", "D9=0.17")));
            Assert.Equal(50, Assert.Single(plik.mShiftRisk.mCzynnosci).Sily.SciskRekiL);
        }

        [Fact]
        public void ExportToExcelWritesSectionsAndValues()
        {
            string file = SavedAssessment();
            // The export goes beside the saved file with ".xlsx" appended: Stanowisko.xml gives
            // Stanowisko.xml.xlsx.
            f.Menu("exportujDoExcelToolStripMenuItem_Click");

            using (SpreadsheetDocument doc = SpreadsheetDocument.Open(file + ".xlsx", false))
            {
                Assert.Equal("Intergon", doc.WorkbookPart.Workbook.Descendants<Sheet>().Single().Name.Value);
                Cell[] cells = doc.WorkbookPart.WorksheetParts.Single().Worksheet.Descendants<Cell>().ToArray();
                string[] texts = cells.Select(Text).ToArray();
                foreach (string title in new[] { "Kąty położenia członów ciała", "Wywierane siły", "Lista operacji podstawowych", "Lista operacji głównych", "Montaż", "Zmiana" })
                    Assert.Contains(title, texts);
                // The task's row: name in C, then its angles; numbers are written as numeric cells.
                Cell[] row = cells.SkipWhile(c => Text(c) != "Wiercenie").Take(3).ToArray();
                Assert.Equal(new[] { "Wiercenie", "30", "45" }, row.Select(Text));
                Assert.Equal(CellValues.Number, row[1].DataType.Value);

                // The first body part's rows carry the operations' load and time as the assessment tab computes them.
                string[] part = texts.SkipWhile(t => t != "Kończyna górna prawa").ToArray();
                string[] Row(string name) => part.SkipWhile(t => t != name).Skip(1).Take(2).ToArray();
                string Load(List<IntergonForm.TabeleWynikow> rows) => string.Format("{0:0.###}", rows.Single().ObciazenieSrednie);
                // Zmiana runs Montaż 2 times, 20 times over: 20 × 2 × 25.5 s = 1020 s, which is 17
                // minutes 0 seconds.
                Assert.Equal(new[] { Load(f.Form.BudowanieTabeliGlownej(CZESC_CIALA.GornaPrawa)), "17 min. 0 sek." }, Row("Zmiana"));
                List<IntergonForm.TabeleWynikow> podstawowa = f.Form.BudowanieTabeliPodstawowej(CZESC_CIALA.GornaPrawa);
                Assert.Equal(new[] { Load(podstawowa), string.Format("{0:0.##} sek.", 25.5) }, Row("Montaż"));
                // The list of basic operations gives the same mean, in its right upper limb column.
                string mean = texts.SkipWhile(t => t != "Montaż").Skip(6).First();
                Assert.Equal(podstawowa.Single().ObciazenieSrednie, double.Parse(mean), 3);
            }

            // With no saved file the export asks for a name.
            f.New();
            f.Plik.ImportExcel(Workbook("dane.xlsx", Layout));
            string other = Path.Combine(dir, "inny.xlsx");
            f.Menu("exportujDoExcelToolStripMenuItem_Click", other);
            Assert.True(File.Exists(other));
        }

        [Fact]
        public void AppendToSummaryCreatesWorkbookThenAddsRow()
        {
            SavedAssessment();
            string summary = Path.Combine(dir, "zbior");
            Directory.CreateDirectory(summary);
            // The second call must add to the workbook the first one created. Each sheet then ends
            // with three rows: the title row and one result row per call.
            f.Menu("AppendResultsToSummaryStripMenuItem_Click", summary);
            f.Menu("AppendResultsToSummaryStripMenuItem_Click", summary);

            using (SpreadsheetDocument doc = SpreadsheetDocument.Open(Path.Combine(summary, "AllResults.xlsx"), false))
            {
                Sheet[] sheets = doc.WorkbookPart.Workbook.Descendants<Sheet>().ToArray();
                Assert.Equal(new[] { "Right Upper Limb", "Left Upper Limb", "Right Lower Limb", "Left Lower Limb", "Back", "Neck" }, sheets.Select(s => s.Name.Value));
                foreach (Sheet sheet in sheets)
                {
                    Row[] rows = ((WorksheetPart)doc.WorkbookPart.GetPartById(sheet.Id)).Worksheet.Descendants<Row>().ToArray();
                    Assert.Equal(3, rows.Length);
                    Cell[] title = rows[0].Elements<Cell>().ToArray(), last = rows[2].Elements<Cell>().ToArray();
                    Assert.Equal(new[] { "WorkplaceName", "Gender", "Age" }, title.Take(3).Select(Text));
                    // Text cells are typed as text, or a spreadsheet would read them as numbers.
                    Assert.Equal(CellValues.String, title[0].DataType.Value);
                    Assert.Contains("Stanowisko", Text(last[0]));
                    Assert.Equal(new[] { "kobieta", "25" }, last.Skip(1).Take(2).Select(Text));
                }
            }
        }

        static int PdfPages(string path)
        {
            // ASCII decoding keeps the PDF's markers readable even where binary streams turn to
            // noise.
            string pdf = Encoding.ASCII.GetString(File.ReadAllBytes(path));
            Assert.StartsWith("%PDF", pdf);
            Assert.Contains("/Subtype /Image", pdf);
            // The \b keeps "/Type /Pages" out of the count, so only page objects are counted.
            return Regex.Matches(pdf, @"/Type\s*/Page\b").Count;
        }

        static string Lang(string pl, string en) => CPlikIntegron.mJezyk == JEZYK.Polski ? pl : en;

        [Fact]
        public void FullPdfReportIsWrittenBesideTheFile()
        {
            SavedAssessment();
            // A fourth task, left over after a group of three, still has its photo in the report.
            f.Plik.mShiftRisk.AddCzynnosc("Malowanie");
            using (Bitmap photo = new Bitmap(123, 77)) photo.Save(Path.Combine(dir, "Malowanie.jpg"), ImageFormat.Jpeg);
            f.Menu("exportujRaportPdfToolStripMenuItem_Click");
            // The report is the saved file's name without its extension, plus the language tag,
            // e.g. "Stanowisko PL.pdf".
            string pdf = Path.Combine(dir, "Stanowisko " + Lang("PL", "EN") + ".pdf");
            Assert.True(PdfPages(pdf) > 6);
            // Only the Malowanie photo is 123 pixels wide, so this proves the fourth task's photo
            // was embedded.
            Assert.Contains("/Width 123", File.ReadAllText(pdf, Encoding.ASCII));
        }

        [Fact]
        public void ShortPdfReportIsWrittenBesideTheFile()
        {
            SavedAssessment();
            // The third task of a group has its photo too.
            using (Bitmap photo = new Bitmap(123, 77)) photo.Save(Path.Combine(dir, "Szlifowanie.jpg"), ImageFormat.Jpeg);
            f.Menu("exportujRaportKrotkiPdfToolStripMenuItem_Click");
            string pdf = Path.Combine(dir, "Stanowisko " + Lang("KrótkiPL", "ShortEN") + ".pdf");
            Assert.True(PdfPages(pdf) > 1);
            // Width 123 belongs only to the Szlifowanie photo; the Wiercenie photo is 400 wide.
            Assert.Contains("/Width 123", File.ReadAllText(pdf, Encoding.ASCII));
        }
    }
}
