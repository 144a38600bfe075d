/*
 * Writes workload results for each body region into an Excel workbook through the Open XML SDK,
 * using six sheets named Right Upper Limb, Left Upper Limb, Right Lower Limb, Left Lower Limb,
 * Back and Neck. The caller fills the public fields of an AppendResults instance, then calls
 * CreateWrite for a new file or OpenAppend for an existing one. CreateWrite builds the six empty
 * sheets, reopens the file to put a header row in row 1 of each, and reopens it again to add one
 * row of values; OpenAppend does only that last step. The row number for the values is counted
 * from the Right Upper Limb sheet alone and reused for all six sheets, and each sheet receives the
 * field group for its region. Any exception inside a step shows a message box and makes the method
 * return false.
 */
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Drawing.Charts;
using DocumentFormat.OpenXml.Spreadsheet;
using DocumentFormat.OpenXml.Validation;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Intergon
{
    /// <summary>
    /// Holds one set of results in its public fields and turns it into spreadsheet rows; the row
    /// and cell builders are public and can also be used on their own.
    /// </summary>
    public class AppendResults
    {
        /// <summary>
        /// Builds a text cell whose address joins the column letter and the row number, so column
        /// "B" with roww 7 gives reference B7. titleName is the stored text, whether it is a header
        /// or a value such as the workplace name.
        /// </summary>
        public Cell CellOfRowString(string column, int roww, string titleName)
        {
            Cell cell = new Cell();
            cell.CellValue = new CellValue(titleName);
            // Marking the cell as String makes its value read as text rather than as a number or a
            // shared-string index, so GetCellText returns it through the plain CellValue branch.
            cell.DataType = CellValues.String;
            cell.CellReference = column + roww.ToString();
            return cell;
        }

        /// <summary>
        /// Builds a numeric cell addressed the same way as in CellOfRowString, e.g. column "C" with
        /// roww 3 gives C3.
        /// </summary>
        public Cell CellOfRowDouble(string column, int roww, double valueName)
        {
            Cell cell = new Cell();
            // No DataType is set, so the cell keeps the spreadsheet default type of number.
            cell.CellValue = new CellValue(valueName);
            cell.CellReference = column + roww.ToString();
            return cell;
        }

        /// <summary>
        /// Builds the header row for row rRow, with nine titles in columns A to I. The column order
        /// must match RowOfValues, since each value is placed under the title in the same column.
        /// </summary>
        public Row RowOfTitles(int rRow)
        {
            Row row = new Row();
            Cell cell = new Cell();
            // Each header cell comes from CellOfRowString, so every title is stored as a text cell
            // in row rRow.
            cell = CellOfRowString("A", rRow, "WorkplaceName");
            row.Append(cell);
            cell = new Cell();
            cell = CellOfRowString("B", rRow, "Gender");
            row.Append(cell);
            cell = new Cell();
            cell = CellOfRowString("C", rRow, "Age");
            row.Append(cell);
            cell = new Cell();
            cell = CellOfRowString("D", rRow, "Exposure Index");
            row.Append(cell);
            cell = new Cell();
            cell = CellOfRowString("E", rRow, "Averaged Load");
            row.Append(cell);
            cell = new Cell();
            cell = CellOfRowString("F", rRow, "Time of Work");
            row.Append(cell);
            cell = new Cell();
            cell = CellOfRowString("G", rRow, "Numer of Tasks During Work Time");
            row.Append(cell);
            cell = new Cell();
            cell = CellOfRowString("H", rRow, "Variability");
            row.Append(cell);
            cell = new Cell();
            cell = CellOfRowString("I", rRow, "Similarity");
            row.Append(cell);
            return row;
        }

        /// <summary>
        /// Builds one data row at row rRow: workplace name and gender as text in A and B, then age
        /// and the six region results as numbers in C to I. Only the cells carry the row number;
        /// the Row element gets no RowIndex, so rRow must equal the position the row takes when it
        /// is appended after the existing rows.
        /// </summary>
        public Row RowOfValues(int rRow, string workplaceName, string gender, double age, double exposureIndex, double averagedLoad, double workTime, double numberOfTasks, double variability, double similarity)
        {
            Row row = new Row();
            Cell cell = new Cell();
            cell = CellOfRowString("A", rRow, workplaceName);
            row.Append(cell);
            cell = new Cell();
            cell = CellOfRowString("B", rRow, gender);
            row.Append(cell);
            cell = new Cell();
            // From column C onward every value goes through CellOfRowDouble, so numberOfTasks,
            // which the callers pass as a double, is written as a number like the others.
            cell = CellOfRowDouble("C", rRow, age);
            row.Append(cell);
            cell = new Cell();
            cell = CellOfRowDouble("D", rRow, exposureIndex);
            row.Append(cell);
            cell = new Cell();
            cell = CellOfRowDouble("E", rRow, averagedLoad);
            row.Append(cell);
            cell = new Cell();
            cell = CellOfRowDouble("F", rRow, workTime);
            row.Append(cell);
            cell = new Cell();
            cell = CellOfRowDouble("G", rRow, numberOfTasks);
            row.Append(cell);
            cell = new Cell();
            cell = CellOfRowDouble("H", rRow, variability);
            row.Append(cell);
            cell = new Cell();
            cell = CellOfRowDouble("I", rRow, similarity);
            row.Append(cell);
            return row;
        }
        /// <summary>
        /// Shared input state that the caller sets before calling CreateWrite or OpenAppend. Every
        /// row written in one call repeats workplaceName, gender and age, while each sheet takes
        /// its own suffixed group of six results.
        /// </summary>
        public string workplaceName = "";
        public string gender = "";
        public double age = 0;
        /// <summary>
        /// The UR group is read only when writing the Right Upper Limb sheet.
        /// </summary>
        public double exposureIndexUR = 0;
        public double averagedLoadUR = 0;
        public double workTimeUR = 0;
        /// <summary>
        /// Task counts are int here and are widened to double when they are copied into the locals
        /// passed to RowOfValues.
        /// </summary>
        public int numberOfTasksUR = 0;
        public double variabilityUR = 0;
        public double similarityUR = 0;        
        /// <summary>
        /// The UL group feeds the Left Upper Limb sheet.
        /// </summary>
        public double exposureIndexUL = 0;
        public double averagedLoadUL = 0;
        public double workTimeUL = 0;
        public int numberOfTasksUL = 0;
        public double variabilityUL = 0;
        public double similarityUL = 0;        
        /// <summary>
        /// The LR group feeds the Right Lower Limb sheet.
        /// </summary>
        public double exposureIndexLR = 0;
        public double averagedLoadLR = 0;
        public double workTimeLR = 0;
        public int numberOfTasksLR = 0;
        public double variabilityLR = 0;
        public double similarityLR = 0;       
        /// <summary>
        /// The LL group feeds the Left Lower Limb sheet.
        /// </summary>
        public double exposureIndexLL = 0;
        public double averagedLoadLL = 0;
        public double workTimeLL = 0;
        public int numberOfTasksLL = 0;
        public double variabilityLL = 0;
        public double similarityLL = 0;      
        /// <summary>
        /// The NC group feeds the Neck sheet, which is written last.
        /// </summary>
        public double exposureIndexNC = 0;
        public double averagedLoadNC = 0;
        public double workTimeNC = 0;
        public int numberOfTasksNC = 0;
        public double variabilityNC = 0;
        public double similarityNC = 0;        
        /// <summary>
        /// The BC group feeds the Back sheet.
        /// </summary>
        public double exposureIndexBC = 0;
        public double averagedLoadBC = 0;
        public double workTimeBC = 0;
        public int numberOfTasksBC = 0;
        public double variabilityBC = 0;
        public double similarityBC = 0;

        /// <summary>
        /// Appends one row of the field values to each of the six sheets of an existing workbook at
        /// nazwaPliku and saves it. Returns true on success, or false after showing a message if
        /// anything throws, for example a missing file or a sheet with a different name.
        /// </summary>
        public bool OpenAppend(string nazwaPliku)
        {
            try
            {
                // The second argument opens the package for editing; the using block disposes the
                // document at the end, which writes the modified parts back to the file.
                using (SpreadsheetDocument document = SpreadsheetDocument.Open(nazwaPliku, true))
                {
                    WorkbookPart workbookPart = document.WorkbookPart;
                    Row row1 = new Row();
                    // rRow is set once from the Right Upper Limb sheet below and then reused
                    // unchanged for the other five sheets.
                    int rRow = 0;
                    string sheetName = "";
                    string relationshipId = "";
                    uint theRow = 0;

                    // Wartości arkusza Right Upper Limb            
                    sheetName = "Right Upper Limb";
                    // Finds the Sheet entry by its exact display name. The names used here must
                    // match those given in CreateWrite, or First() throws and the method returns
                    // false.
                    var sheets =
                        from s in document.WorkbookPart.Workbook.GetFirstChild<Sheets>().Elements<Sheet>()
                        where s.Name == sheetName
                        select s;
                    // The sheet's Id is a relationship id, not the SheetId number; GetPartById
                    // turns it into the worksheet part that holds the cells.
                    relationshipId = sheets.First().Id.Value;
                    WorksheetPart worksheetPart =
                        (WorksheetPart)document.WorkbookPart.GetPartById(relationshipId);
                    // Takes the first SheetData of the worksheet, where CreateWrite put an empty
                    // one; new rows are appended to it.
                    SheetData sheetData = worksheetPart.Worksheet.Elements<SheetData>().First();

                    // Zapisywanie rekordów                
                    theRow = 0;
                    // Counts the Row elements already in the sheet, the header row included.
                    foreach (Row r in sheetData.Elements<Row>())
                    {
                        theRow++;
                        foreach (Cell c in r.Elements<Cell>())
                        {
                            string textValue = GetCellText(c, workbookPart);
                        }
                    }
                    // The next row number is the count plus one; a header and three data rows give
                    // theRow 4 and rRow 5. This matches the next free row only when the existing
                    // rows run from row 1 without gaps.
                    rRow = (int)theRow + 1;
                    // Copies the Right Upper Limb group into the locals that RowOfValues takes;
                    // the same locals are refilled for each following sheet.
                    double eIU = exposureIndexUR;
                    double aLU = averagedLoadUR;
                    double wTU = workTimeUR;
                    double nOTU = numberOfTasksUR;
                    double varU = variabilityUR;
                    double simU = similarityUR;
                    // Builds the row from the shared workplace name, gender and age plus this
                    // sheet's six results, and appends it after the sheet's last existing row.
                    row1 = RowOfValues(rRow, workplaceName, gender, age, eIU, aLU, wTU, nOTU, varU, simU);
                    sheetData.Append(row1);
                    // Wartości arkusza Left Upper Limb            
                    sheetName = "Left Upper Limb";
                    sheets =
                        from s in document.WorkbookPart.Workbook.GetFirstChild<Sheets>().Elements<Sheet>()
                        where s.Name == sheetName
                        select s;
                    // Each later sheet is found the same way, by name and then by relationship id.
                    relationshipId = sheets.First().Id.Value;
                    worksheetPart =
                        (WorksheetPart)document.WorkbookPart.GetPartById(relationshipId);
                     sheetData = worksheetPart.Worksheet.Elements<SheetData>().First();
                    // No recount happens here. The row number from the Right Upper Limb sheet is
                    // reused, so the six sheets keep matching row numbers only if they all hold
                    // the same number of rows.
                    eIU = exposureIndexUL;
                    aLU = averagedLoadUL;
                    wTU = workTimeUL;
                    nOTU = numberOfTasksUL;
                    varU = variabilityUL;
                    simU = similarityUL;
                    // Same row number with the UL group, so this row lines up with the Right Upper
                    // Limb row written above.
                    row1 = RowOfValues(rRow, workplaceName, gender, age, eIU, aLU, wTU, nOTU, varU, simU);
                    sheetData.Append(row1);                    
                    // Wartości arkusza Right Lower Limb            
                    sheetName = "Right Lower Limb";
                    sheets =
                        from s in document.WorkbookPart.Workbook.GetFirstChild<Sheets>().Elements<Sheet>()
                        where s.Name == sheetName
                        select s;
                    relationshipId = sheets.First().Id.Value;
                    worksheetPart =
                        (WorksheetPart)document.WorkbookPart.GetPartById(relationshipId);
                    sheetData = worksheetPart.Worksheet.Elements<SheetData>().First();
                    // The lower-limb sheets take the LR and LL groups: LR for the right side here,
                    // LL for the left side below.
                    eIU = exposureIndexLR;
                    aLU = averagedLoadLR;
                    wTU = workTimeLR;
                    nOTU = numberOfTasksLR;
                    varU = variabilityLR;
                    simU = similarityLR;
                    row1 = RowOfValues(rRow, workplaceName, gender, age, eIU, aLU, wTU, nOTU, varU, simU);
                    sheetData.Append(row1);
                    // Wartości arkusza Left Lower Limb            
                    sheetName = "Left Lower Limb";
                    sheets =
                        from s in document.WorkbookPart.Workbook.GetFirstChild<Sheets>().Elements<Sheet>()
                        where s.Name == sheetName
                        select s;
                    relationshipId = sheets.First().Id.Value;
                    worksheetPart =
                        (WorksheetPart)document.WorkbookPart.GetPartById(relationshipId);
                    sheetData = worksheetPart.Worksheet.Elements<SheetData>().First();
                    eIU = exposureIndexLL;
                    aLU = averagedLoadLL;
                    wTU = workTimeLL;
                    nOTU = numberOfTasksLL;
                    varU = variabilityLL;
                    simU = similarityLL;
                    row1 = RowOfValues(rRow, workplaceName, gender, age, eIU, aLU, wTU, nOTU, varU, simU);
                    sheetData.Append(row1);
                    // Wartości arkusza Back           
                    sheetName = "Back";
                    sheets =
                        from s in document.WorkbookPart.Workbook.GetFirstChild<Sheets>().Elements<Sheet>()
                        where s.Name == sheetName
                        select s;
                    relationshipId = sheets.First().Id.Value;
                    worksheetPart =
                        (WorksheetPart)document.WorkbookPart.GetPartById(relationshipId);
                    sheetData = worksheetPart.Worksheet.Elements<SheetData>().First();
                    // The Back sheet takes the BC group.
                    eIU = exposureIndexBC;
                    aLU = averagedLoadBC;
                    wTU = workTimeBC;
                    nOTU = numberOfTasksBC;
                    varU = variabilityBC;
                    simU = similarityBC;
                    row1 = RowOfValues(rRow, workplaceName, gender, age, eIU, aLU, wTU, nOTU, varU, simU);
                    sheetData.Append(row1);
                    // Wartości arkusza Neck           
                    sheetName = "Neck";
                    sheets =
                        from s in document.WorkbookPart.Workbook.GetFirstChild<Sheets>().Elements<Sheet>()
                        where s.Name == sheetName
                        select s;
                    relationshipId = sheets.First().Id.Value;
                    worksheetPart =
                        (WorksheetPart)document.WorkbookPart.GetPartById(relationshipId);
                    sheetData = worksheetPart.Worksheet.Elements<SheetData>().First();
                    // The Neck sheet takes the NC group.
                    eIU = exposureIndexNC;
                    aLU = averagedLoadNC;
                    wTU = workTimeNC;
                    nOTU = numberOfTasksNC;
                    varU = variabilityNC;
                    simU = similarityNC;
                    row1 = RowOfValues(rRow, workplaceName, gender, age, eIU, aLU, wTU, nOTU, varU, simU);
                    sheetData.Append(row1);

                    // Saves the workbook part itself; the appended rows live in the worksheet
                    // parts, which are written when the document is disposed at the end of the
                    // using block.
                    workbookPart.Workbook.Save();
                }
            }
            catch (Exception)
            {
                // Any exception from opening, lookup or appending ends up here; the user sees a
                // fixed message and the caller gets false.
                MessageBox.Show("Nie udało się WCZYTAC pliku.");
                return false;
            }
            // Reached only when the whole using block finished without an exception.
            return true;
        }

        /// <summary>
        /// Creates a new workbook at nazwaPliku and fills it in three separate steps, each with its
        /// own open, save and catch: first the six empty sheets, then a header row on row 1 of
        /// each, then one row of the field values. A failed step shows a message and returns false
        /// without running the later steps; true means all three succeeded.
        /// </summary>
        public Boolean CreateWrite(string nazwaPliku)
        {
            try
            {
                // Create starts a new workbook package at the path; it holds nothing until the
                // workbook and worksheet parts are added below.
                using (SpreadsheetDocument document = SpreadsheetDocument.Create(nazwaPliku,
                    SpreadsheetDocumentType.Workbook))
                {
                    // The workbook part needs its own Workbook root element before a Sheets list
                    // can be appended to it.
                    WorkbookPart workbookPart = document.AddWorkbookPart();
                    workbookPart.Workbook = new Workbook();

                    // Worksheet parts are created in pairs. Each one gets a Worksheet holding a
                    // single empty SheetData, which the later steps and OpenAppend find with
                    // Elements<SheetData>().First().
                    WorksheetPart worksheetPart = workbookPart.AddNewPart<WorksheetPart>();
                    WorksheetPart worksheetPart2 = workbookPart.AddNewPart<WorksheetPart>();
                    Worksheet worksheet = worksheetPart.Worksheet;
                    Worksheet worksheet2 = worksheetPart2.Worksheet;
                    worksheet = new Worksheet();
                    worksheet2 = new Worksheet();
                    SheetData sheetData1 = worksheet.GetFirstChild<SheetData>();
                    SheetData sheetData2 = worksheet2.GetFirstChild<SheetData>();

                    sheetData1 = new SheetData();
                    sheetData2 = new SheetData();

                    // Assigning the part's Worksheet, built around the empty SheetData, is what
                    // gives each part its content.
                    worksheetPart.Worksheet = new Worksheet(sheetData1);
                    worksheetPart2.Worksheet = new Worksheet(sheetData2);

                    // Parts three and four become the Right Lower Limb and Left Lower Limb sheets.
                    WorksheetPart worksheetPart3 = workbookPart.AddNewPart<WorksheetPart>();
                    WorksheetPart worksheetPart4 = workbookPart.AddNewPart<WorksheetPart>();
                    Worksheet worksheet3 = worksheetPart3.Worksheet;
                    Worksheet worksheet4 = worksheetPart4.Worksheet;
                    worksheet3 = new Worksheet();
                    worksheet4 = new Worksheet();
                    SheetData sheetData3 = worksheet3.GetFirstChild<SheetData>();
                    SheetData sheetData4 = worksheet4.GetFirstChild<SheetData>();

                    sheetData3 = new SheetData();
                    sheetData4 = new SheetData();

                    worksheetPart3.Worksheet = new Worksheet(sheetData3);
                    worksheetPart4.Worksheet = new Worksheet(sheetData4);

                    // Parts five and six become the Back and Neck sheets.
                    WorksheetPart worksheetPart5 = workbookPart.AddNewPart<WorksheetPart>();
                    WorksheetPart worksheetPart6 = workbookPart.AddNewPart<WorksheetPart>();
                    Worksheet worksheet5 = worksheetPart5.Worksheet;
                    Worksheet worksheet6 = worksheetPart6.Worksheet;
                    worksheet5 = new Worksheet();
                    worksheet6 = new Worksheet();
                    SheetData sheetData5 = worksheet5.GetFirstChild<SheetData>();
                    SheetData sheetData6 = worksheet6.GetFirstChild<SheetData>();

                    sheetData5 = new SheetData();
                    sheetData6 = new SheetData();

                    worksheetPart5.Worksheet = new Worksheet(sheetData5);
                    worksheetPart6.Worksheet = new Worksheet(sheetData6);

                    // The Sheets list in the workbook names the sheets and links each name to its
                    // part; a worksheet part without an entry here could not be found by name.
                    Sheets sheets = workbookPart.Workbook.
                        AppendChild<Sheets>(new Sheets());

                    // Each entry ties a display name and a SheetId from 1 to 6 to the relationship
                    // id of one part, in the order Right Upper Limb, Left Upper Limb, Right Lower
                    // Limb, Left Lower Limb, Back, Neck. SheetId values must differ between
                    // entries.
                    Sheet sheet = new Sheet()
                    {
                        Name = "Right Upper Limb",
                        SheetId = 1,
                        Id = workbookPart.GetIdOfPart(worksheetPart)
                    };

                    // Appending the entries in this order sets the tab order of the sheets in the
                    // workbook.
                    sheets.Append(sheet);

                    sheet = new Sheet()
                    {
                        Name = "Left Upper Limb",
                        SheetId = 2,
                        Id = workbookPart.GetIdOfPart(worksheetPart2)
                    };

                    sheets.Append(sheet);

                    sheet = new Sheet()
                    {
                        Name = "Right Lower Limb",
                        SheetId = 3,
                        Id = workbookPart.GetIdOfPart(worksheetPart3)
                    };

                    sheets.Append(sheet);

                    sheet = new Sheet()
                    {
                        Name = "Left Lower Limb",
                        SheetId = 4,
                        Id = workbookPart.GetIdOfPart(worksheetPart4)
                    };

                    sheets.Append(sheet);

                    sheet = new Sheet()
                    {
                        Name = "Back",
                        SheetId = 5,
                        Id = workbookPart.GetIdOfPart(worksheetPart5)
                    };

                    sheets.Append(sheet);

                    sheet = new Sheet()
                    {
                        Name = "Neck",
                        SheetId = 6,
                        Id = workbookPart.GetIdOfPart(worksheetPart6)
                    };
                    sheets.Append(sheet);                    
                    // Saves the workbook with its Sheets list; the worksheet parts are written
                    // when the document is disposed.
                    workbookPart.Workbook.Save();
                }
            }
            catch (Exception)
            {
                // A failure while building the file stops here, before any header or value row is
                // written.
                MessageBox.Show("Bład: ");
                return false;
            }
            // Second step: reopens the new file for editing and writes the header row into row 1
            // of every sheet.
            try
            {                
                using (SpreadsheetDocument document = SpreadsheetDocument.Open(nazwaPliku, true))
                {
                    WorkbookPart workbookPart = document.WorkbookPart;
                    Row row1 = new Row();
                    // Headers always go to row 1, because every sheet is still empty after the
                    // first step.
                    int rRow = 1;                    
                    string sheetName = "Right Upper Limb";
                    var sheets =
                        from s in document.WorkbookPart.Workbook.GetFirstChild<Sheets>().Elements<Sheet>()
                        where s.Name == sheetName
                        select s;
                    string relationshipId = sheets.First().Id.Value;
                    WorksheetPart worksheetPart =
                        (WorksheetPart)document.WorkbookPart.GetPartById(relationshipId);
                    SheetData sheetData = worksheetPart.Worksheet.Elements<SheetData>().First();
                    // The same RowOfTitles call fills each sheet, so all six sheets get identical
                    // headers.
                    row1 = RowOfTitles(rRow);
                    sheetData.Append(row1);
                    // Wartości arkusza Left Upper Limb            
                    sheetName = "Left Upper Limb";
                    sheets =
                        from s in document.WorkbookPart.Workbook.GetFirstChild<Sheets>().Elements<Sheet>()
                        where s.Name == sheetName
                        select s;
                    relationshipId = sheets.First().Id.Value;
                    worksheetPart =
                        (WorksheetPart)document.WorkbookPart.GetPartById(relationshipId);
                     sheetData = worksheetPart.Worksheet.Elements<SheetData>().First();
                    row1 = RowOfTitles(rRow);
                    sheetData.Append(row1);
                    // Wartości arkusza Right Lower Limb            
                    sheetName = "Right Lower Limb";
                    sheets =
                        from s in document.WorkbookPart.Workbook.GetFirstChild<Sheets>().Elements<Sheet>()
                        where s.Name == sheetName
                        select s;
                    relationshipId = sheets.First().Id.Value;
                    worksheetPart =
                        (WorksheetPart)document.WorkbookPart.GetPartById(relationshipId);
                    sheetData = worksheetPart.Worksheet.Elements<SheetData>().First();
                    row1 = RowOfTitles(rRow);
                    sheetData.Append(row1);
                    // Wartości arkusza Left Lower Limb            
                    sheetName = "Left Lower Limb";
                    sheets =
                        from s in document.WorkbookPart.Workbook.GetFirstChild<Sheets>().Elements<Sheet>()
                        where s.Name == sheetName
                        select s;
                    relationshipId = sheets.First().Id.Value;
                    worksheetPart =
                        (WorksheetPart)document.WorkbookPart.GetPartById(relationshipId);
                    sheetData = worksheetPart.Worksheet.Elements<SheetData>().First();
                    row1 = RowOfTitles(rRow);
                    sheetData.Append(row1);
                    // Wartości arkusza Back           
                    sheetName = "Back";
                    sheets =
                        from s in document.WorkbookPart.Workbook.GetFirstChild<Sheets>().Elements<Sheet>()
                        where s.Name == sheetName
                        select s;
                    relationshipId = sheets.First().Id.Value;
                    worksheetPart =
                        (WorksheetPart)document.WorkbookPart.GetPartById(relationshipId);
                    sheetData = worksheetPart.Worksheet.Elements<SheetData>().First();
                    row1 = RowOfTitles(rRow);
                    sheetData.Append(row1);
                    // Wartości arkusza Neck           
                    sheetName = "Neck";
                    sheets =
                        from s in document.WorkbookPart.Workbook.GetFirstChild<Sheets>().Elements<Sheet>()
                        where s.Name == sheetName
                        select s;
                    relationshipId = sheets.First().Id.Value;
                    worksheetPart =
                        (WorksheetPart)document.WorkbookPart.GetPartById(relationshipId);
                    sheetData = worksheetPart.Worksheet.Elements<SheetData>().First();
                    row1 = RowOfTitles(rRow);
                    sheetData.Append(row1);

                    // Saves the workbook; the header rows are written with the worksheet parts
                    // when the document is disposed.
                    workbookPart.Workbook.Save();
                }
            }
            catch (Exception)
            {
                // A failure in the header step returns false and skips the value step.
                MessageBox.Show("Nie udało się WCZYTAC pliku.");
                return false;
            }

            

            // Zapisz Dane Z WARTOSCIAMI
            try
            {
                // Third step: the same appending as in OpenAppend, run on the file that now has
                // one header row in each sheet.
                using (SpreadsheetDocument document = SpreadsheetDocument.Open(nazwaPliku, true))
                {
                    WorkbookPart workbookPart = document.WorkbookPart;
                    Row row1 = new Row();
                    int rRow = 0;
                    string sheetName = "";
                    string relationshipId = "";
                    uint theRow = 0;
                    
                    sheetName = "Right Upper Limb";
                    var sheets =
                        from s in document.WorkbookPart.Workbook.GetFirstChild<Sheets>().Elements<Sheet>()
                        where s.Name == sheetName
                        select s;
                    relationshipId = sheets.First().Id.Value;
                    WorksheetPart worksheetPart =
                        (WorksheetPart)document.WorkbookPart.GetPartById(relationshipId);
                    SheetData sheetData = worksheetPart.Worksheet.Elements<SheetData>().First();
                    // Counting starts from zero again; after the header step the Right Upper Limb
                    // sheet holds one row, so theRow ends at 1.
                    theRow = 0;
                    foreach (Row r in sheetData.Elements<Row>())
                    {
                        theRow++;
                        foreach (Cell c in r.Elements<Cell>())
                        {
                            string textValue = GetCellText(c, workbookPart);
                        }
                    }
                    // Worked case: theRow 1 gives rRow 2, so the values land directly under the
                    // header in every sheet.
                    rRow = (int)theRow + 1;
                    double eIU = exposureIndexUR;
                    double aLU = averagedLoadUR;
                    double wTU = workTimeUR;
                    double nOTU = numberOfTasksUR;
                    double varU = variabilityUR;
                    double simU = similarityUR;
                    // As in OpenAppend, the UR group goes to Right Upper Limb, and the other
                    // groups follow with the same rRow.
                    row1 = RowOfValues(rRow, workplaceName, gender, age, eIU, aLU, wTU, nOTU, varU, simU);
                    sheetData.Append(row1);
                    // Wartości arkusza Left Upper Limb            
                    sheetName = "Left Upper Limb";
                    sheets =
                        from s in document.WorkbookPart.Workbook.GetFirstChild<Sheets>().Elements<Sheet>()
                        where s.Name == sheetName
                        select s;
                    relationshipId = sheets.First().Id.Value;
                    worksheetPart =
                        (WorksheetPart)document.WorkbookPart.GetPartById(relationshipId);
                    sheetData = worksheetPart.Worksheet.Elements<SheetData>().First();
                    eIU = exposureIndexUL;
                    aLU = averagedLoadUL;
                    wTU = workTimeUL;
                    nOTU = numberOfTasksUL;
                    varU = variabilityUL;
                    simU = similarityUL;
                    row1 = RowOfValues(rRow, workplaceName, gender, age, eIU, aLU, wTU, nOTU, varU, simU);
                    sheetData.Append(row1);                    
                    // Wartości arkusza Right Lower Limb            
                    sheetName = "Right Lower Limb";
                    sheets =
                        from s in document.WorkbookPart.Workbook.GetFirstChild<Sheets>().Elements<Sheet>()
                        where s.Name == sheetName
                        select s;
                    relationshipId = sheets.First().Id.Value;
                    worksheetPart =
                        (WorksheetPart)document.WorkbookPart.GetPartById(relationshipId);
                    sheetData = worksheetPart.Worksheet.Elements<SheetData>().First();
                    eIU = exposureIndexLR;
                    aLU = averagedLoadLR;
                    wTU = workTimeLR;
                    nOTU = numberOfTasksLR;
                    varU = variabilityLR;
                    simU = similarityLR;
                    row1 = RowOfValues(rRow, workplaceName, gender, age, eIU, aLU, wTU, nOTU, varU, simU);
                    sheetData.Append(row1);
                    // Wartości arkusza Left Lower Limb            
                    sheetName = "Left Lower Limb";
                    sheets =
                        from s in document.WorkbookPart.Workbook.GetFirstChild<Sheets>().Elements<Sheet>()
                        where s.Name == sheetName
                        select s;
                    relationshipId = sheets.First().Id.Value;
                    worksheetPart =
                        (WorksheetPart)document.WorkbookPart.GetPartById(relationshipId);
                    sheetData = worksheetPart.Worksheet.Elements<SheetData>().First();
                    eIU = exposureIndexLL;
                    aLU = averagedLoadLL;
                    wTU = workTimeLL;
                    nOTU = numberOfTasksLL;
                    varU = variabilityLL;
                    simU = similarityLL;
                    row1 = RowOfValues(rRow, workplaceName, gender, age, eIU, aLU, wTU, nOTU, varU, simU);
                    sheetData.Append(row1);
                    // Wartości arkusza Back           
                    sheetName = "Back";
                    sheets =
                        from s in document.WorkbookPart.Workbook.GetFirstChild<Sheets>().Elements<Sheet>()
                        where s.Name == sheetName
                        select s;
                    relationshipId = sheets.First().Id.Value;
                    worksheetPart =
                        (WorksheetPart)document.WorkbookPart.GetPartById(relationshipId);
                    sheetData = worksheetPart.Worksheet.Elements<SheetData>().First();
                    eIU = exposureIndexBC;
                    aLU = averagedLoadBC;
                    wTU = workTimeBC;
                    nOTU = numberOfTasksBC;
                    varU = variabilityBC;
                    simU = similarityBC;
                    row1 = RowOfValues(rRow, workplaceName, gender, age, eIU, aLU, wTU, nOTU, varU, simU);
                    sheetData.Append(row1);
                    // Wartości arkusza Neck           
                    sheetName = "Neck";
                    sheets =
                        from s in document.WorkbookPart.Workbook.GetFirstChild<Sheets>().Elements<Sheet>()
                        where s.Name == sheetName
                        select s;
                    relationshipId = sheets.First().Id.Value;
                    worksheetPart =
                        (WorksheetPart)document.WorkbookPart.GetPartById(relationshipId);
                    sheetData = worksheetPart.Worksheet.Elements<SheetData>().First();
                    eIU = exposureIndexNC;
                    aLU = averagedLoadNC;
                    wTU = workTimeNC;
                    nOTU = numberOfTasksNC;
                    varU = variabilityNC;
                    simU = similarityNC;
                    // The Neck sheet, last in the list, takes the NC group.
                    row1 = RowOfValues(rRow, workplaceName, gender, age, eIU, aLU, wTU, nOTU, varU, simU);
                    sheetData.Append(row1);

                    // Saves after all six rows have been appended; the rows reach the file when
                    // the document is disposed.
                    workbookPart.Workbook.Save();
                }
            }
            catch (Exception)
            {
                // A failure in the value step returns false, even though the sheets and header
                // rows from the earlier steps are already saved in the file.
                MessageBox.Show("Nie udało się WCZYTAC pliku.");
                return false;
            }
            // Reached only when all three steps succeeded.
            return true;
        }
        
        /// <summary>
        /// Returns a cell's display text. That is null for a null cell, the referenced entry of the
        /// shared string table for shared-string cells, otherwise the raw CellValue text, and null
        /// when the cell has no value.
        /// </summary>
        private string GetCellText(Cell cell, WorkbookPart workbookPart)
        {
            if (cell == null)
                return null;
            if (cell.DataType != null)
            {
                // If the DataType of the Cell is SharedString Type
                // the CellValue will always be the index of the element in the 
                // SharedStringTable. We need search for that element and retrieve it.
                if (cell.DataType.Value == CellValues.SharedString)
                {
                    // -1 is only a starting value; TryParse either replaces it or the lookup is
                    // skipped.
                    int _sharedStringId = -1;
                    // If the cell text is not a whole number, no lookup happens and the method
                    // falls through to the raw CellValue.
                    if (int.TryParse(cell.InnerText, out _sharedStringId))
                    {
                        // The cell's value is a zero-based position in the table, so "3" picks the
                        // fourth SharedStringItem. The workbook must have a shared string table
                        // part, and an index past the end makes ElementAt throw, which the
                        // callers' handlers catch.
                        SharedStringItem item = workbookPart.SharedStringTablePart.SharedStringTable.Elements<SharedStringItem>().ElementAt(_sharedStringId);
                        // A plain entry keeps its string in a Text child. A rich-text entry holds
                        // runs instead, so InnerText, which joins the text of all descendants, is
                        // tried next, and then the raw XML.
                        if (item.Text != null)
                        {
                            //first option
                            return item.Text.Text;
                        }
                        else if (item.InnerText != null)
                        {
                            //second option
                            return item.InnerText;
                        }
                        else if (item.InnerXml != null)
                        {
                            //third option
                            return item.InnerXml;
                        }
                    }
                }
            }
            // Non-shared cells, including the String and numeric cells written by this class,
            // return their stored text unchanged, so a workplace name reads back as written. A
            // shared entry matching none of the three forms also ends up here and returns its
            // index text.
            if (cell.CellValue != null)
                return cell.CellValue.Text;

            // A cell without a CellValue, such as an empty cell carrying only a style, yields
            // null.
            return null;
        }

    }
}
