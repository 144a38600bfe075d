/*
 * Holds the program's working data (worker details and three workplace models) and moves it
 * between memory, the program's own XML project file, a small XML config file and Excel workbooks.
 * Wczytaj and ZapiszJako load and save the project file; Wczytaj starts from a cleared workspace
 * via NowyPlik. ReadConfigFile, SaveConfigFile and SetJezyk keep the interface language in a
 * static field. ImportExcel reads the first worksheet cell by cell with a state machine switched
 * by section titles and fills mShiftRisk, and EksportExcel writes those sections in the same
 * columns, followed by derived forces, operation summaries and per-body-part tables. The parsing
 * helpers accept either a comma or a dot as the decimal mark, so the same files read in
 * differently configured cultures.
 */
namespace Intergon
{
    using System;
    using System.Globalization;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using System.IO;
    using System.Xml.Linq;
    using DocumentFormat.OpenXml;
    using DocumentFormat.OpenXml.Packaging;
    using DocumentFormat.OpenXml.Spreadsheet;
    using System.Linq;
    using System.Windows.Forms;





    /// <summary>
    /// State is held in public fields that callers read and write directly. A few values are static
    /// (the singleton, the language and some shared strings and counts), so they are shared by
    /// every instance rather than by the one Singleton() returns.
    /// </summary>
    class CPlikIntegron
    {

        //************************************************************************************************ SINGELTON START
        private static CPlikIntegron mSingleton = null;
        //************************************************************************************************ Z¿ODZIEJ PLIKU START
        public string mLastFileName = "";
        /// <summary>
        /// Worker data. Wczytaj fills it, ZapiszJako saves it, and EksportExcel writes it at the
        /// top of the sheet. NowyPlik resets it, but NowyPlikBezZmianyDanychPracownika leaves it
        /// alone.
        /// </summary>
        public DanePracownika mDanePracownika = new DanePracownika();
        /// <summary>
        /// The workplace model that the Excel import and export read and write. The XML project
        /// file stores it under the element "StanowiskoUniwersalne".
        /// </summary>
        public CStanowiskoPracy mShiftRisk = new CStanowiskoPracy();
        /// <summary>
        /// Second workplace model. In this code it is only cleared, loaded and saved, under the
        /// element "StanowiskoKomputerowe".
        /// </summary>
        public CStanowiskoPracy mStanowiskoKomputerowe = new CStanowiskoPracy();
        /// <summary>
        /// Third workplace model. In this code it is only cleared, loaded and saved, under the
        /// element "StanowiskoKierowcy".
        /// </summary>
        public CStanowiskoPracy mStanowiskoKierowcy = new CStanowiskoPracy();
        //************************************************************************************************ Z¿ODZIEJ PLIKU STOP
        //************************************************************************************************ INICJALIZACJE START
        public string mInitialPath = "C:/";
        /// <summary>
        /// Static, so the chosen language is shared program-wide. It starts as Polish until
        /// ReadConfigFile or SetJezyk changes it.
        /// </summary>
        public static JEZYK mJezyk = JEZYK.Polski;  
        
        /// <summary>
        /// The first instance constructed (the program's own file) is the shared one that
        /// Singleton() returns; Singleton() returns null until then.
        /// </summary>
        public CPlikIntegron()
        {
            // Later instances leave the shared reference pointing at the first one.
            if (mSingleton == null) mSingleton = this;
        }

        /// <summary>
        /// Returns null if called before any instance has been built.
        /// </summary>
        public static CPlikIntegron Singleton()
        {
            return mSingleton;
        }

        public void SetJezyk(JEZYK jezyk)
        {
            // The language changes in memory first, so it stays in effect for this run even if the
            // save below fails.
            mJezyk = jezyk;
            // The config file is written straight away. SaveConfigFile swallows any write error.
            SaveConfigFile();
        }

        /// <summary>
        /// Reads the saved interface language. It only changes mJezyk when the file exists, parses
        /// as XML and has a Jezyk element.
        /// </summary>
        public void ReadConfigFile()
        {
            // A missing file, unreadable XML or any other error is ignored, and the language stays
            // as it was (Polish at start-up).
            try
            {
                var xmld = XElement.Load(mInitialPath + "/intergon.config");
                XElement xml_dane_wejscia;
                xml_dane_wejscia = xmld.Element("Jezyk");

                // A file without a Jezyk element keeps the current language.
                if (xml_dane_wejscia != null)
                {
                    // Only the exact, case-sensitive text "PL" selects Polish. Any other value,
                    // including "pl" or "EN", selects English.
                    if (xml_dane_wejscia.Value.CompareTo("PL") == 0)
                        mJezyk = JEZYK.Polski;
                    else
                        mJezyk = JEZYK.Angielski;
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Rewrites the whole config file with a root Integron element holding one Jezyk child:
        /// "PL" or "EN". This is the format ReadConfigFile expects.
        /// </summary>
        public void SaveConfigFile()
        {
            try
            {
                XElement xcfg = new XElement("Integron");
                if (mJezyk == JEZYK.Polski)
                    xcfg.Add(new XElement("Jezyk", "PL"));
                else
                    xcfg.Add(new XElement("Jezyk", "EN"));

                // Uses the same path as ReadConfigFile, so a later read gets back what was written
                // here.
                xcfg.Save(mInitialPath + "/intergon.config");

            }
            catch (Exception ex)
            {

            }
        }
        //************************************************************************************************ INICJALIZACJE STOP


        public string mExceptionString = "  ";
        /// <summary>
        /// Holds a description of the import step currently running. ImportExcel updates it before
        /// each step and does not reset it on failure, so after an error it still names the step
        /// that was in progress.
        /// </summary>
        public string mImportOperacja = " ";


        /// <summary>
        /// Parses a double in three tries, all in the current culture: first as given, then with
        /// commas turned into dots, then with dots turned into commas. Example in a culture whose
        /// decimal mark is a comma: "2.5" fails first, the comma pass changes nothing and fails,
        /// and the dot pass gives "2,5", which parses to 2.5. When all three tries fail, f ends as
        /// 0 and the result is false.
        /// </summary>
        bool DoubleTryParse(string s, out double f)
        {
            if (double.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out f) == true)
                return true;

            // The second replace works on this already changed string, so any comma has become a
            // dot before dots are turned into commas.
            s = s.Replace(",", ".");
            if (double.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out f) == true)
                return true;

            s = s.Replace(".", ",");
            if (double.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out f) == true)
                return true;

            return false;
        }

        /// <summary>
        /// The float version of DoubleTryParse, with the same three tries. Example in a culture
        /// whose decimal mark is a dot: "2,5" fails first because NumberStyles.Float does not allow
        /// group separators, then "2.5" parses to 2.5. ExcelAddRow also uses it to decide whether a
        /// cell is written as a number.
        /// </summary>
        internal static bool FloatTryParse(string s, out float f)
        {
            if (float.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out f) == true)
                return true;

            s = s.Replace(",", ".");
            if (float.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out f) == true)
                return true;

            s = s.Replace(".", ",");                       
            if (float.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out f) == true)           
                return true;                                

            return false;
        }
        /// <summary>
        /// Loads a project file written by ZapiszJako. It returns false on any exception; by then
        /// the workspace has already been cleared and mLastFileName set to the name given.
        /// </summary>
        public bool Wczytaj(string nazwaPliku)
        {
            // Clears worker data and all three workplaces first, so anything the file lacks ends
            // up at its reset value rather than at what was loaded before.
            NowyPlik();
            // Set before loading, so it holds the name even when the load fails.
            mLastFileName = nazwaPliku;
            try
            {
                var xmld = XElement.Load(nazwaPliku);
                XElement xLiczZestOper;
                // If the element is absent, LiczZestOper keeps its current text, "1 " at start-up,
                // and that value is parsed below.
                xLiczZestOper = xmld.Element("LiczbaZestawuOperacji");
                if (xLiczZestOper != null)
                {
                    XElement xml_dane_wejscia = null;
                    xml_dane_wejscia = xLiczZestOper;
                    // ZapiszJako nests a child element with the same name inside this one. Value
                    // returns the combined text of all descendants, which is the number itself.
                    LiczZestOper = xml_dane_wejscia.Value;
                }

                // NumberStyles.Float allows trailing spaces, so the start-up text "1 " parses to
                // 1. Text that fails every try sets LiczbaZestwuOper to 0.
                FloatTryParse(LiczZestOper, out LiczbaZestwuOper);
                // The parsed count goes into the model and also into the static string copy, so
                // both hold the loaded value.
                mShiftRisk.LiczbaZestawuOperacji = LiczbaZestwuOper;
                LiczbaZestawuStatic = LiczZestOper;

                XElement xDanePracownika;
                // Each worker field is optional. A missing element keeps the value NowyPlik set.
                xDanePracownika = xmld.Element("DanePracownika");
                if (xDanePracownika != null)
                {
                    XElement xml_dane_wejscia = null;

                    xml_dane_wejscia = xDanePracownika.Element("Wiek");
                    if (xml_dane_wejscia != null)
                        FloatTryParse(xml_dane_wejscia.Value, out mDanePracownika.Wiek);

                    xml_dane_wejscia = xDanePracownika.Element("Plec");
                    if (xml_dane_wejscia != null)
                        int.TryParse(xml_dane_wejscia.Value, out mDanePracownika.Plec);

                    xml_dane_wejscia = xDanePracownika.Element("Comment");
                    if (xml_dane_wejscia != null)
                        mDanePracownika.Comment = xml_dane_wejscia.Value;
                }



                // Each workplace reads its own element, and the element names match those
                // ZapiszJako writes.
                mShiftRisk.FromXML(xmld.Element("StanowiskoUniwersalne"));
                mStanowiskoKomputerowe.FromXML(xmld.Element("StanowiskoKomputerowe"));
                mStanowiskoKierowcy.FromXML(xmld.Element("StanowiskoKierowcy"));
            }
            catch (Exception ex)
            {
                // The exception is dropped. The caller only learns that loading did not succeed.
                return false;
            }
            return true;
        }
        /// <summary>
        /// This resets to a blank workspace with default worker data: age 25, sex 1. The comment
        /// field is kept; the reports' own text is emptied.
        /// </summary>
        public void NowyPlik()
        {
            // A new workspace has no file name, so a later save needs a name passed in.
            mLastFileName = "";
            mDanePracownika.Wiek = 25;
            mDanePracownika.Plec = (int)PLEC.KOBIETA;
            textToQUEST = "";

            // All three workplace models are emptied, not just the one the Excel import and export
            // use.
            mShiftRisk.Clear();
            mStanowiskoKomputerowe.Clear();
            mStanowiskoKierowcy.Clear();
        }
        /// <summary>
        /// Clears the file name and the three workplaces but keeps mDanePracownika and the static
        /// textToQUEST. ImportExcel uses it so that importing a spreadsheet does not reset the
        /// worker's age and sex.
        /// </summary>
        public void NowyPlikBezZmianyDanychPracownika()
        {
            mLastFileName = "";
            mShiftRisk.Clear();
            mStanowiskoKomputerowe.Clear();
            mStanowiskoKierowcy.Clear();
        }




        /// <summary>
        /// Returns the first run of letters in a cell reference. For example, "AB12" gives "AB". A
        /// null reference gives "?", which matches none of the column letters ImportExcel compares
        /// against.
        /// </summary>
        private string GetColumnName(string cellName)
    {
        if (cellName == null)
            return "?";

        // The pattern takes only the first run of letters, so the digits that follow are ignored.
        Regex regex = new Regex("[A-Za-z]+");
        Match match = regex.Match(cellName);

        return match.Value;
    }

    // Given a cell name, parses the specified cell to get the row index.
    private uint GetRowIndex(String cellName)
    {
        // A cell with no reference reports row 0, which is never greater than a firstRow set from
        // a real title row.
        if (cellName == null)
            return 0;

        Regex regex = new Regex(@"\d+");
        Match match = regex.Match(cellName);

        // Takes the first run of digits. For example, "AB12" gives 12.
        return uint.Parse(match.Value);
    }

      
    /// <summary>
    /// Returns a cell's display text, or null when the cell has neither a shared string nor a
    /// value. For a shared-string cell, the stored value is an index into the workbook's shared
    /// string table, and the text is read from that table entry.
    /// </summary>
    public string GetCellText(Cell cell, WorkbookPart workbookPart)
    {
        if (cell == null)
            return null;

        if (cell.DataType != null)
        {
            // Any other data type, and a shared-string cell whose index does not parse, falls
            // through to the raw CellValue below.
            if (cell.DataType == CellValues.SharedString)
            {
                int ssid = -1;
                if (int.TryParse(cell.InnerText, out ssid) == true)
                {
                    // ElementAt counts from zero in table order, which is how the cell's stored
                    // index is numbered.
                    SharedStringItem item = workbookPart.SharedStringTablePart.SharedStringTable.Elements<SharedStringItem>().ElementAt(ssid);

                    // Plain entries hold their text in Text. Entries made of formatted runs have
                    // no single Text, so InnerText joins the runs' text.
                    if (item.Text != null)   return item.Text.Text;
                    else if (item.InnerText != null)   return item.InnerText;
                    else if (item.InnerXml != null)   return item.InnerXml;
                }
            }
        }

        // Numbers, booleans and other stored values come back as their raw text. For example, a
        // numeric cell gives "3.5" whatever the current culture's decimal mark is.
        if (cell.CellValue != null)
            return cell.CellValue.Text;

        return null;
    }

        /// <summary>
        /// Parses t into value and also returns it. Text that fails all three tries gives 0.0.
        /// Compared with DoubleTryParse, the dot-to-comma try comes before the comma-to-dot try,
        /// and each try starts from the original text.
        /// </summary>
        public double DoubleFromString(string t, out double value)
        {

            double doubleValue = 0.0;
            // Attempt to parse text as double
            string doubleString;
            double dou;

            // Check for . ,
            doubleString = t;               // check default
            // Example in a culture whose decimal mark is a comma: "12.5" fails as given, then
            // "12,5" parses to 12.5, and the third try is not reached.
            if (double.TryParse(doubleString, NumberStyles.Float, CultureInfo.CurrentCulture, out dou))
                                 doubleValue = dou;
                else
                {
                    doubleString = t.Replace(".", ",");
                    if (double.TryParse(doubleString, NumberStyles.Float, CultureInfo.CurrentCulture, out dou))
                        doubleValue = dou;
                    else
                    {
                        doubleString = t.Replace(",", ".");
                        if (double.TryParse(doubleString, NumberStyles.Float, CultureInfo.CurrentCulture, out dou))
                            doubleValue = dou;
                    }
                }

            // Assigned on every path, so callers' fields are overwritten with 0 when parsing
            // fails.
            value = doubleValue;

            return doubleValue;
        }

        /// <summary>
        /// Parses an integer into value and returns it widened to float. Text that does not parse,
        /// such as "3.0" or "", gives 0.
        /// </summary>
        float IntegerFromString(string t, out int value)
        {

            int intValue = 0;
            // Attempt to parse text as integer
            string intString;
            int integ;

            intString = t;               // check default
            // Uses the default integer style and the current culture, so decimals and group
            // separators make the parse fail.
            if (int.TryParse(intString, out integ))
                intValue = integ;


            value = intValue;
            return intValue;
        }


        /// <summary>
        /// Fills mShiftRisk from the first worksheet of an .xlsx file laid out like EksportExcel's
        /// output. On any exception it stores the message in mExceptionString and returns false;
        /// whatever was imported before the failure stays in the model.
        /// </summary>
        public bool ImportExcel(string nazwaPliku)
        {
            // Worker data survives the import; the workplace lists are emptied so imported entries
            // are not added to old ones.
            NowyPlikBezZmianyDanychPracownika();
            try
            {
                // Open the document as read only.
                using (SpreadsheetDocument doc = SpreadsheetDocument.Open(nazwaPliku, false))
                {
                    // Initialize the variables
                    Task psczyn = null;
                    // The basic operation that elements are currently added to.
                    Operacja pso = null;
                    // The main operation that elements are currently added to.
                    Operacja psg = null;
                    // A row boundary. A new activity or operation is started only in column C of a
                    // row below it, and each new start moves it to that row, so one row creates at
                    // most one entry.
                    uint firstRow = 0;
                    // The element row currently being filled from columns D to F.
                    ElementOperacji elo = null;

                    // Each assignment before a step lets a failure report which step it was in.
                    mImportOperacja = "Pobieranie pliku excel";
                        WorkbookPart worbookPart = doc.WorkbookPart;

                    mImportOperacja = "Pobieranie skoroszytu";
                    // Only this one worksheet part is read; any other sheets are ignored.
                    WorksheetPart worksheetPart = worbookPart.WorksheetParts.First();

                    mImportOperacja = "Pobieranie pierwszej strony skoroszytu";
                    // Reads the first SheetData of that worksheet, which holds its rows.
                    SheetData sheetData = worksheetPart.Worksheet.Elements<SheetData>().First();

                    mImportOperacja = "Pobieranie liczby skoroszytów";
                    int sheetsNumber = worksheetPart.Worksheet.Elements<SheetData>().Count();

                    string cellText;
                    // readState selects which table is being read: 0 means no table being
                    // read, 1 angles, 2 forces, 3 basic operations, 4 main operations. It
                    // changes only when a cell's text exactly matches one of the section titles
                    // handled after the switch.
                    int readState = 0;
                    string columnName = "A";

                    // Rows and cells are visited in the order they are stored in the sheet XML,
                    // which is the order the section logic below relies on.
                    foreach (Row r in sheetData.Elements<Row>())
                    {
                        foreach (Cell c in r.Elements<Cell>())
                        {
                            mImportOperacja = "Pobieranie wartosci komórki";
                            // Cells with no value are skipped entirely, so they neither set fields
                            // nor switch sections.
                            cellText = GetCellText(c, worbookPart);
                            if (cellText == null)
                                continue;
                            mImportOperacja = "Pobieranie nazwy kolumny";
                            // A cell without a reference gets column "?" and row 0, so it matches
                            // no column in the cases below.
                            columnName = GetColumnName( c.CellReference);
                            mImportOperacja = "Pobieranie numeru wiersza";
                            uint rowIndex = GetRowIndex(c.CellReference );

                            // The switch runs before the title checks, so a section's title cell
                            // is first handled under the previous state and only then changes the
                            // state.
                            switch (readState)
                            {
                                // Angle table: each row below the header starts a new activity
                                // from its column C name. Columns D to AH then fill that
                                // activity's angles and support flags.
                                case 1: // Kąty
                                    mImportOperacja = "Wczytywanie nazwy czynnosci i wartosci kątów";
                                    if (columnName.CompareTo("C") == 0)
                                    {
                                        // Example: with the title in row 6, firstRow is 7. The
                                        // header's "Lista czynności" in C7 is skipped, and C8
                                        // creates the first activity.
                                        if (rowIndex > firstRow)
                                        {
                                            psczyn = new Task();
                                            // The new activity goes through the model's InitTask
                                            // before its name is set and it is added to the
                                            // model's activity list.
                                            mShiftRisk.InitTask(psczyn);

                                            psczyn.Nazwa = cellText;
                                            mShiftRisk.mCzynnosci.Add(psczyn);

                                            firstRow = rowIndex;
                                        }
                                    }
                                    // Cells in rows before the first activity has been created are
                                    // ignored.
                                    if (psczyn != null)
                                    {
                                        // Every numeric column writes its field even when parsing
                                        // fails, leaving 0 for non-numeric text.
                                        if (columnName.CompareTo("D") == 0) DoubleFromString(cellText, out psczyn.Katy.GornaQ1L);
                                        if (columnName.CompareTo("E") == 0) DoubleFromString(cellText, out psczyn.Katy.GornaQ1P);
                                        if (columnName.CompareTo("F") == 0) DoubleTryParse(cellText, out psczyn.Katy.GornaQ2L);
                                        if (columnName.CompareTo("G") == 0) DoubleTryParse(cellText, out psczyn.Katy.GornaQ2P);
                                        if (columnName.CompareTo("H") == 0) DoubleTryParse(cellText, out psczyn.Katy.GornaQ3L);
                                        if (columnName.CompareTo("I") == 0) DoubleTryParse(cellText, out psczyn.Katy.GornaQ3P);
                                        if (columnName.CompareTo("J") == 0) DoubleTryParse(cellText, out psczyn.Katy.GornaQ4L);
                                        if (columnName.CompareTo("K") == 0) DoubleTryParse(cellText, out psczyn.Katy.GornaQ4P);
                                        if (columnName.CompareTo("L") == 0) DoubleTryParse(cellText, out psczyn.Katy.GornaQ5L);
                                        if (columnName.CompareTo("M") == 0) DoubleTryParse(cellText, out psczyn.Katy.GornaQ5P);
                                        if (columnName.CompareTo("N") == 0) DoubleTryParse(cellText, out psczyn.Katy.GornaQ6L);
                                        if (columnName.CompareTo("O") == 0) DoubleTryParse(cellText, out psczyn.Katy.GornaQ6P);
                                        if (columnName.CompareTo("P") == 0) DoubleTryParse(cellText, out psczyn.Katy.GornaQ7L);
                                        if (columnName.CompareTo("Q") == 0) DoubleTryParse(cellText, out psczyn.Katy.GornaQ7P);
                                        if (columnName.CompareTo("R") == 0) DoubleTryParse(cellText, out psczyn.Katy.DolnaQ1L);
                                        if (columnName.CompareTo("S") == 0) DoubleTryParse(cellText, out psczyn.Katy.DolnaQ1P);
                                        if (columnName.CompareTo("T") == 0) DoubleTryParse(cellText, out psczyn.Katy.DolnaQ2L);
                                        if (columnName.CompareTo("U") == 0) DoubleTryParse(cellText, out psczyn.Katy.DolnaQ2P);
                                        if (columnName.CompareTo("V") == 0) DoubleTryParse(cellText, out psczyn.Katy.LedzwiowaQ1);
                                        if (columnName.CompareTo("W") == 0) DoubleTryParse(cellText, out psczyn.Katy.LedzwiowaQ2);
                                        if (columnName.CompareTo("X") == 0) DoubleTryParse(cellText, out psczyn.Katy.LedzwiowaQ3);
                                        if (columnName.CompareTo("Y") == 0) DoubleTryParse(cellText, out psczyn.Katy.SzyjaQ1);
                                        if (columnName.CompareTo("Z") == 0) DoubleTryParse(cellText, out psczyn.Katy.SzyjaQ2);
                                        if (columnName.CompareTo("AA") == 0) DoubleTryParse(cellText, out psczyn.Katy.SzyjaQ3);
                                        // Yes/no columns are stored as 1 or 2, and the coding
                                        // differs by column. In AB and AC "Nie" gives 2 and
                                        // anything else gives 1. In AD and AE "Nie" gives 1 and
                                        // anything else gives 2. In AF to AH "Tak" gives 2 and
                                        // anything else gives 1. The export writes them back with
                                        // the same coding.
                                        if (columnName.CompareTo("AB") == 0)
                                        {
                                            if (cellText.CompareTo("Nie") == 0) psczyn.Katy.PodparcieGornaLewa = 2;
                                            else psczyn.Katy.PodparcieGornaLewa = 1;
                                        }
                                        if (columnName.CompareTo("AC") == 0)
                                        {
                                            if (cellText.CompareTo("Nie") == 0) psczyn.Katy.PodparcieGornaPrawa = 2;
                                            else psczyn.Katy.PodparcieGornaPrawa = 1;
                                        }
                                        if (columnName.CompareTo("AD") == 0)
                                        {
                                            if (cellText.CompareTo("Nie") == 0) psczyn.Katy.PodparciePlecy = 1;
                                            else psczyn.Katy.PodparciePlecy = 2;
                                        }
                                        if (columnName.CompareTo("AE") == 0)
                                        {
                                            if (cellText.CompareTo("Nie") == 0) psczyn.Katy.PodparciePosladki = 1;
                                            else psczyn.Katy.PodparciePosladki = 2;
                                        }
                                        if (columnName.CompareTo("AF") == 0)
                                        {
                                            if (cellText.CompareTo("Tak") == 0) psczyn.Katy.CzteryKonczyny = 2;
                                            else psczyn.Katy.CzteryKonczyny = 1;
                                        }
                                        if (columnName.CompareTo("AG") == 0)
                                        {
                                            if (cellText.CompareTo("Tak") == 0) psczyn.Katy.TrzyGornaLewa = 2;
                                            else psczyn.Katy.TrzyGornaLewa = 1;
                                        }
                                        if (columnName.CompareTo("AH") == 0)
                                        {
                                            if (cellText.CompareTo("Tak") == 0) psczyn.Katy.TrzyGornaPrawa = 2;
                                            else psczyn.Katy.TrzyGornaPrawa = 1;
                                        }
                                    }
                                    break;

                                // Force table: the column C name selects an activity already
                                // created from the angle table. The cells after it fill that
                                // activity's forces.
                                case 2: // Sily
                                    if (columnName.CompareTo("C") == 0)
                                    {
                                        // The activity is looked up by name, so force rows may
                                        // come in any order. If the lookup yields null, that row's
                                        // values are skipped.
                                        psczyn = mShiftRisk.GetCzynnosc(cellText);
                                    }
                                    if (psczyn != null)
                                    {
                                        // Columns D to U hold forces; an unparsable cell sets its
                                        // field to 0.
                                        if (columnName.CompareTo("D") == 0) DoubleTryParse(cellText, out psczyn.Sily.SciskRekiL);
                                        if (columnName.CompareTo("E") == 0) DoubleTryParse(cellText, out psczyn.Sily.SciskRekiP);
                                        if (columnName.CompareTo("F") == 0) DoubleTryParse(cellText, out psczyn.Sily.ChwytPalcowyL);
                                        if (columnName.CompareTo("G") == 0) DoubleTryParse(cellText, out psczyn.Sily.ChwytPalcowyP);
                                        if (columnName.CompareTo("H") == 0) DoubleTryParse(cellText, out psczyn.Sily.ChwytSzczypcowyL);
                                        if (columnName.CompareTo("I") == 0) DoubleTryParse(cellText, out psczyn.Sily.ChwytSzczypcowyP);
                                        if (columnName.CompareTo("J") == 0) DoubleTryParse(cellText, out psczyn.Sily.PchanieL);
                                        if (columnName.CompareTo("K") == 0) DoubleTryParse(cellText, out psczyn.Sily.PchanieP);
                                        if (columnName.CompareTo("L") == 0) DoubleTryParse(cellText, out psczyn.Sily.PodnoszenieL);
                                        if (columnName.CompareTo("M") == 0) DoubleTryParse(cellText, out psczyn.Sily.PodnoszenieP);
                                        if (columnName.CompareTo("N") == 0) DoubleTryParse(cellText, out psczyn.Sily.OdwracanieL);
                                        if (columnName.CompareTo("O") == 0) DoubleTryParse(cellText, out psczyn.Sily.OdwracanieP);
                                        if (columnName.CompareTo("P") == 0) DoubleTryParse(cellText, out psczyn.Sily.NawracanieL);
                                        if (columnName.CompareTo("Q") == 0) DoubleTryParse(cellText, out psczyn.Sily.NawracanieP);
                                        if (columnName.CompareTo("R") == 0) DoubleTryParse(cellText, out psczyn.Sily.NaciskKonczynyDolnejL);
                                        if (columnName.CompareTo("S") == 0) DoubleTryParse(cellText, out psczyn.Sily.NaciskKonczynyDolnejP);
                                        if (columnName.CompareTo("T") == 0) DoubleTryParse(cellText, out psczyn.Sily.PodnoszenieRamieL);
                                        if (columnName.CompareTo("U") == 0) DoubleTryParse(cellText, out psczyn.Sily.PodnoszenieRamieP);
                                        // Columns V to Y are yes/no flags: "Tak" gives 2, and
                                        // anything else gives 1.
                                        if (columnName.CompareTo("V") == 0)
                                        {
                                            if (cellText.CompareTo("Tak") == 0) psczyn.Sily.PchanieCialem = 2;
                                            else psczyn.Sily.PchanieCialem = 1;
                                        }
                                        if (columnName.CompareTo("W") == 0)
                                        {
                                            if (cellText.CompareTo("Tak") == 0) psczyn.Sily.PodnoszenieCialem = 2;
                                            else psczyn.Sily.PodnoszenieCialem = 1;
                                        }
                                        if (columnName.CompareTo("X") == 0)
                                        {
                                            if (cellText.CompareTo("Tak") == 0) psczyn.Sily.BezPowiazaniazCiezarem = 2;
                                            else psczyn.Sily.BezPowiazaniazCiezarem = 1;
                                        }
                                        if (columnName.CompareTo("Y") == 0)
                                        {
                                            if (cellText.CompareTo("Tak") == 0) psczyn.Sily.BezPowiazaniazCiezaremL = 2;
                                            else psczyn.Sily.BezPowiazaniazCiezaremL = 1;
                                        }
                                    }
                                    break;

                                // Basic operations: a non-empty name in column C starts a new
                                // operation. A row whose C cell is an empty string adds a new
                                // element to the last operation. Column D names the element and E
                                // gives its duration.
                                case 3: // Operacje podstawowe
                                    if (columnName.CompareTo("C") == 0)
                                    {
                                        // A row is handled once: the first C cell below firstRow
                                        // creates the new element object.
                                        if (rowIndex > firstRow)
                                        {
                                            elo = new ElementOperacji();
                                            // Only an exactly empty string counts as "no operation
                                            // name". A cell holding a space is taken as a name.
                                            if (cellText != "")
                                            {
                                                mImportOperacja = "Pobieranie nazwy operacji podstawowej";
                                                pso = new Operacja();
                                                pso.Elementy = new List<ElementOperacji>();

                                                pso.Nazwa = cellText;
                                                mShiftRisk.mOperacjePodstawowe.Add(pso);

                                                firstRow = rowIndex;
                                            }
                                            else
                                            {
                                                // firstRow is not moved here, so the rule for later
                                                // rows stays tied to the last operation's row.
                                                pso.Elementy.Add(elo);
                                            }
                                        }
                                    }
                                    if (pso != null)
                                    {
                                        // Empty D and E cells leave the element's name and
                                        // duration as they are.
                                        if (columnName.CompareTo("D") == 0) if (cellText != "") elo.Nazwa = cellText;
                                        if (columnName.CompareTo("E") == 0) if (cellText != "") FloatTryParse(cellText, out elo.CzasTrwania);
                                    }
                                    break;

                                // Main operations: column C starts a main operation or adds an
                                // element, as in the basic list. Column D holds the main
                                // operation's repetition count, E the element's name and F the
                                // element's repetitions.
                                case 4: // Operacje główne
                                    if (columnName.CompareTo("C") == 0)
                                    {
                                        if (rowIndex > firstRow)
                                        {
                                            elo = new ElementOperacji();
                                            if (cellText != "")
                                            {
                                                mImportOperacja = "Pobieranie nazwy operacji podstawowej";
                                                psg = new Operacja();
                                                psg.Elementy = new List<ElementOperacji>();

                                                psg.Nazwa = cellText;
                                                mShiftRisk.mOperacjeGlowne.Add(psg);

                                                firstRow = rowIndex;
                                            }
                                            else
                                            {
                                                psg.Elementy.Add(elo);
                                            }
                                        }
                                    }
                                    // The repetition count is read as an integer, so "2.0" or
                                    // "2,5" gives 0.
                                    if (columnName.CompareTo("D") == 0) if (cellText != "") IntegerFromString(cellText, out psg.LiczbaPowtorzen);
                                    if (psg != null)
                                    {
                                        if (columnName.CompareTo("E") == 0) if (cellText != "") elo.Nazwa = cellText;
                                        if (columnName.CompareTo("F") == 0) if (cellText != "") IntegerFromString(cellText, out elo.LiczbaPowtorzen);
                                    }
                                    break;
                            }

                            // Section titles are matched exactly, including the Polish letters,
                            // against any cell in any column. The texts are the ones EksportExcel
                            // writes.
                            if (cellText.CompareTo("Kąty położenia członów ciała") == 0)
                            {
                                readState = 1;
                                // The +1 skips the header row that follows the title, so header
                                // labels in column C are not read as activity names.
                                firstRow = rowIndex+1;
                                
                            }

                            if (cellText.CompareTo("Wywierane siły") == 0)
                            {
                                readState = 2;
                                // Clearing psczyn means force values are taken only after a column
                                // C name has selected an activity.
                                psczyn = null;
                                firstRow = rowIndex;
                            }

                            // The maximum and relative force tables are derived by the program on
                            // export, so reading stops here until the next known title.
                            if (cellText.CompareTo("Siły maksymalne") == 0 || cellText.CompareTo("Siły względne") == 0)
                            {
                                readState = 0;
                                psczyn = null;
                            }

                            if (cellText.CompareTo("Lista operacji podstawowych") == 0)
                            {
                                readState = 3;
                                pso = null;
                                // Skips the header row below the title, as the angle section does.
                                firstRow = rowIndex+1;
                            }

                            if (cellText.CompareTo("Lista operacji głównych") == 0)
                            {
                                readState = 4;
                                psg = null;
                                // Clearing psg means D to F cells are used only once a main
                                // operation exists.
                                firstRow = rowIndex;
                            }
                        }
                    }
                    
                }





            }
            catch (Exception ex)
            {
                // Only the message is kept; the import result so far stays in the model.
                mExceptionString = ex.Message;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Writes one &lt;row r="rowIndex"&gt; with one cell per string, in order. The cells carry
        /// no reference, so they fill consecutive columns starting at A. A string that
        /// FloatTryParse accepts becomes a numeric cell; any other string is written with type
        /// "str".
        /// </summary>
        private void ExcelAddRow(OpenXmlWriter oxw, int rowIndex, List<string> data )
        {
            List<OpenXmlAttribute> oxa = new List<OpenXmlAttribute>();

            // add attribute to row object
            oxa.Add(new OpenXmlAttribute("r", null, rowIndex.ToString()));

            // start <row>
            oxw.WriteStartElement(new Row(), oxa);

            // A " " placeholder does not parse as a number, so it becomes a text cell that keeps
            // the columns lined up.
            foreach(string dt in data )
            {
                // initialize
                oxa = new List<OpenXmlAttribute>();
                string dataType = "str";

                // reformat decimal for Double()
                string text = dt;
                // Numeric detection tries both decimal marks. For example, "2,346" is accepted in
                // any culture where one of the three tries succeeds.
                if( FloatTryParse(dt,out float f) == true )
                {
                    dataType = "n";
                    // Numeric cell values are written with a dot, so "2,346" is stored as "2.346"
                    // and reads back the same in any culture.
                    text = dt.Replace(",", ".");
                }

                // add the "t" attribute
                oxa.Add(new OpenXmlAttribute("t", null, dataType));

                // start <c>
                oxw.WriteStartElement(new Cell(), oxa);

                // add value to column
                oxw.WriteElement(new CellValue(text));

                // end </c>
                oxw.WriteEndElement();
            }

            // end </row>
            oxw.WriteEndElement();
        }

        /// <summary>
        /// Formats a duration given in seconds. Up to and including 60 it shows up to two decimals:
        /// 45.5 gives "45.5 sek." with the culture's decimal mark, and 60 gives "60 sek.". Above
        /// that, whole minutes and seconds are shown, truncated: 125 gives "2 min. 5 sek.".
        /// </summary>
        string SekundyToString(float czas)
        {
            if (czas > 60)
            {
                int min, sek;
                min = (int)(czas / 60);
                sek = (int)(czas - 60 * min);
                // Hours appear only above 60 whole minutes. 3600 gives "60 min. 0 sek.", while
                // 3725 gives min 62 and sek 5, then "1godz. 2min. 5sek.".
                if (min > 60)
                {
                    int godz;
                    godz = min / 60;
                    min = min % 60;
                    return (String.Format("{0}godz. {1}min. {2}sek.", godz, min, sek));
                }
                else
                    return (String.Format("{0} min. {1} sek.", min, sek));
            }
            else
                return (String.Format("{0:0.##} sek.", czas));
        }

        /// <summary>
        /// Writes one body-part table, starting at rowIndex, from the model's mCzynnosciCzescCiala
        /// list. It returns the next free row, so the caller can chain calls. Main operations go in
        /// columns A to C, basic operations in D to F and activities in G to I. Each entry produces
        /// up to three rows.
        /// </summary>
        int EksportExcelCzynnosciCiala(OpenXmlWriter oxw, int rowIndex, string name )
        {
            List<string> data = new List<string>();


            // A blank row separates this table from whatever was written above it.
            data.Clear();
            data.Add(" ");
            ExcelAddRow(oxw, rowIndex, data);
            rowIndex++;


            data.Clear();
            data.Add(name );
            ExcelAddRow(oxw, rowIndex, data);
            rowIndex++;

            //// define the header data
            data.Clear();
            // The first header row names the three column groups, each of which takes three
            // columns.
            data.Add("Operacje główne" );
            data.Add(" " );
            data.Add(" ");
            data.Add("Operacje podstawowe");
            data.Add(" ");
            data.Add(" ");
            data.Add("Czynności");
            data.Add(" ");
            data.Add(" ");
            ExcelAddRow(oxw, rowIndex, data);
            rowIndex++;


            data.Clear();
            data.Add("Nazwa");
            data.Add("Obciążenie średnie");
            data.Add("Czas trwania");
            data.Add("Nazwa");
            data.Add("Obciążenie średnie");
            data.Add("Czas trwania");
            data.Add("Nazwa");
            data.Add("Obciążenie jednostkowe");
            data.Add("Czas trwania");
            ExcelAddRow(oxw, rowIndex, data);
            rowIndex++;


            // now add rows
            foreach (CzynnoscCzescCiala ozc in mShiftRisk.mCzynnosciCzescCiala)
            {
                // For example, a main operation with a summed load of 120 and a duration of 60
                // shows 2 in its load column.
                float obciazenie, czas;
                // The main operation's row is written only before its first activity. The load
                // shown is the summed load divided by the operation's duration, as on the
                // assessment tab, and it stays unscaled when that duration is 0.
                if (ozc.mPierwszaCzynnoscOperacjiGlownej == true)
                {
                    obciazenie = ozc.mObciazenieOperacjiGlownej;
                    czas = ozc.mCzasTrwaniaOperacjiGlownej;

                    if (czas > 0)
                        obciazenie /= czas;

                    data.Clear();
                    data.Add(ozc.mOperacjaGlowna.Nazwa);
                    // Rounded to at most three decimals: 2.3456 gives "2.346" with the culture's
                    // mark, and ExcelAddRow then stores it as a number.
                    data.Add(string.Format("{0:0.###}", obciazenie));
                    data.Add(SekundyToString(czas));
                    data.Add(" ");
                    data.Add(" ");
                    data.Add(" ");
                    data.Add(" ");
                    data.Add(" ");
                    data.Add(" ");
                    ExcelAddRow(oxw, rowIndex, data);
                    rowIndex++;
                }

                // Written only for an entry that starts a basic operation, so each basic operation
                // heads its activities.
                if (ozc.mPierwszaCzynnoscOperacjiPodstawowej == true)
                {
                    // The total time across the day decides whether a load is shown. The time
                    // column below shows a single pass.
                    czas = ozc.mOperacjaPodstawowaOperacjiGlownej.tLacznyCzasTrwania;
                    // As on the assessment tab, the average is tML of the operation within the
                    // main operation, 0 when it takes no time, and the time is one pass.
                    obciazenie = 0;
                    if (czas > 0)
                        obciazenie = ozc.mOperacjaPodstawowaOperacjiGlownej.tML;

                    data.Clear();
                    data.Add(" ");
                    data.Add(" ");
                    data.Add(" ");
                    data.Add(ozc.mOperacjaPodstawowa.Nazwa);
                    data.Add(string.Format("{0:0.###}", obciazenie));
                    data.Add(SekundyToString(ozc.mOperacjaPodstawowaOperacjiGlownej.tCzasTrwaniaBezPowtorzen));
                    data.Add(" ");
                    data.Add(" ");
                    data.Add(" ");
                    ExcelAddRow(oxw, rowIndex, data);
                    rowIndex++;
                }

                // The activity row shows tRF to three decimals in the load column.
                string s1 = string.Format("{0:0.###}", ozc.mCzynnosc.tRF);
                string s2 = SekundyToString(ozc.mCzasTrwaniaCalkowity);
                // The time column shows the unit duration of the activity; this second assignment
                // replaces the first.
                s2 = SekundyToString(ozc.mCzasTrwaniaCzynnosciJednostkowy);


                data.Clear();
                data.Add(" ");
                data.Add(" ");
                data.Add(" ");
                data.Add(" ");
                data.Add(" ");
                data.Add(" ");
                data.Add(ozc.mCzynnosc.Nazwa);
                data.Add(s1);
                data.Add(s2);
                ExcelAddRow(oxw, rowIndex, data);
                rowIndex++;
            }

            // The next free row, so the caller's following table starts directly below.
            return rowIndex;
        }


        /// <summary>
        /// Fills the six per-part tML copies on every basic operation before export, because the
        /// operation summary divides each of them by the time across the day.
        /// </summary>
        private void PoliczWszystkieML()
        {
            // podczas eksportowania wszystkie maksymalne obciazenia musza byc wyliczone
            mShiftRisk.CreateListaCzynnosciDlaSzyja();
            // Each copy is made right after the matching CreateListaCzynnosciDla call and before
            // the next one, so each part's field holds the tML that call left.
            foreach (Operacja op in mShiftRisk.mOperacjePodstawowe)
            {
                op.wskaznikiSzyja.tML = op.tML;
            }

            mShiftRisk.CreateListaCzynnosciDlaPlecy();
            foreach (Operacja op in mShiftRisk.mOperacjePodstawowe)
            {
                op.wskaznikiPlecy.tML = op.tML;
            }

            mShiftRisk.CreateListaCzynnosciDlaGornaLewa();
            foreach (Operacja op in mShiftRisk.mOperacjePodstawowe)
            {
                op.wskaznikiGornaL.tML = op.tML;
            }

            mShiftRisk.CreateListaCzynnosciDlaGornaPrawa();
            foreach (Operacja op in mShiftRisk.mOperacjePodstawowe)
            {
                op.wskaznikiGornaP.tML = op.tML;
            }

            mShiftRisk.CreateListaCzynnosciDlaDolnaLewa();
            foreach (Operacja op in mShiftRisk.mOperacjePodstawowe)
            {
                op.wskaznikiDolnaL.tML = op.tML;
            }

            mShiftRisk.CreateListaCzynnosciDlaDolnaPrawa();
            foreach (Operacja op in mShiftRisk.mOperacjePodstawowe)
            {
                op.wskaznikiDolnaP.tML = op.tML;
            }
        }




        /// <summary>
        /// Writes a new .xlsx with a single sheet. It holds worker data, then angle and force
        /// tables in the columns ImportExcel reads, then derived force tables, operation lists and
        /// six body-part tables. It returns false on any exception.
        /// </summary>
        public bool EksportExcel(string nazwaPliku)
        {
            try
            {
                // Must run before the basic-operations summary below, which reads the per-part tML
                // values.
                PoliczWszystkieML();

                // Create a spreadsheet document by supplying the filepath.
                // By default, AutoSave = true, Editable = true, and Type = xlsx.
                using (SpreadsheetDocument spreadsheetDocument = SpreadsheetDocument.Create(nazwaPliku, SpreadsheetDocumentType.Workbook))
                {
                    // Add a WorkbookPart to the document.                    
                    WorkbookPart workbookpart = spreadsheetDocument.AddWorkbookPart();

                    // Add a WorksheetPart to the WorkbookPart.
                    WorksheetPart worksheetPart = workbookpart.AddNewPart<WorksheetPart>();
                    // The sheet is streamed element by element, so the start and end calls have to
                    // stay paired and in order.
                    using (OpenXmlWriter oxw = OpenXmlWriter.Create(worksheetPart))
                    {
                        // Opens <worksheet> and then <sheetData>; the two end calls before the
                        // writer closes shut them in reverse order.
                        oxw.WriteStartElement(new Worksheet());
                        oxw.WriteStartElement(new SheetData());


                        // row numbers and list of data for row
                        List<string> data = new List<string>();
                        // Rows are numbered from 1. Each ExcelAddRow call is followed by an
                        // increment, so row numbers keep rising.
                        int rowIndex = 1;

                        data.Clear();
                        data.Add("Dane pracownika");
                        ExcelAddRow(oxw, rowIndex, data);
                        rowIndex++;

                        data.Clear();
                        data.Add(" ");
                        data.Add("Płeć");
                        // Any sex code other than PLEC.KOBIETA is written as "mężczyzna".
                        if (mDanePracownika.Plec == (int)PLEC.KOBIETA)
                            data.Add("kobieta");
                        else
                            data.Add("mężczyzna");
                        ExcelAddRow(oxw, rowIndex, data);
                        rowIndex++;


                        data.Clear();
                        data.Add(" ");
                        data.Add("Wiek");
                        data.Add(mDanePracownika.Wiek.ToString());
                        ExcelAddRow(oxw, rowIndex, data);
                        rowIndex++;
                        // The second increment leaves row 4 empty. The "Dane wejściowe" title goes
                        // to row 5.
                        rowIndex++;


                        data.Clear();
                        data.Add("Dane wejściowe");
                        ExcelAddRow(oxw, rowIndex, data);
                        rowIndex++;
                        
                        data.Clear();
                        data.Add(" ");
                        // Section titles sit in column B. ImportExcel matches them in any column,
                        // and its firstRow arithmetic expects the header on the next row.
                        data.Add("Kąty położenia członów ciała");
                        ExcelAddRow(oxw, rowIndex, data);
                        rowIndex++;


                        // define the header data
                        data.Clear();
                        // Two placeholders put "Lista czynności" in column C and Q1L in D, the
                        // columns ImportExcel maps.
                        data.Add(" " );
                        data.Add(" " );
                        data.Add("Lista czynności");
                        data.Add("Q1L");
                        data.Add("Q1P");
                        data.Add("Q2L");
                        data.Add("Q2P");
                        data.Add("Q3L");
                        data.Add("Q3P");
                        data.Add("Q4L");
                        data.Add("Q4P");
                        data.Add("Q5L");
                        data.Add("Q5P");
                        data.Add("Q6L");
                        data.Add("Q6P");
                        data.Add("Q7L");
                        data.Add("Q7P");
                        data.Add("OmegaL");
                        data.Add("OmegaP");
                        data.Add("ThetaL");
                        data.Add("ThetaP");
                        data.Add("Alpha");
                        data.Add("Beta");
                        data.Add("Gamma");
                        data.Add("Tau");
                        data.Add("Phi");
                        data.Add("Chi");
                        data.Add("Kończyna lewa górna podparta");
                        data.Add("Kończyna prawa górna podparta");
                        data.Add("Podparte plecy");
                        data.Add("Podparte pośladki");
                        data.Add("CzteryKonczyny");
                        data.Add("TrzyGornaLewa");
                        data.Add("TrzyGornaPrawa");
                        ExcelAddRow(oxw, rowIndex, data);
                        rowIndex++;
 
                        // now add rows
                        foreach (Task t  in mShiftRisk.mCzynnosci )
                        {
                            data.Clear();
                            data.Add(" ");
                            data.Add(" ");
                            data.Add(t.Nazwa);
                            // ToString uses the current culture. ExcelAddRow then recognises the
                            // text as a number and normalises its decimal mark.
                            data.Add(t.Katy.GornaQ1L.ToString() );
                            data.Add(t.Katy.GornaQ1P.ToString());
                            data.Add(t.Katy.GornaQ2L.ToString());
                            data.Add(t.Katy.GornaQ2P.ToString());
                            data.Add(t.Katy.GornaQ3L.ToString());
                            data.Add(t.Katy.GornaQ3P.ToString());
                            data.Add(t.Katy.GornaQ4L.ToString());
                            data.Add(t.Katy.GornaQ4P.ToString());
                            data.Add(t.Katy.GornaQ5L.ToString());
                            data.Add(t.Katy.GornaQ5P.ToString());
                            data.Add(t.Katy.GornaQ6L.ToString());
                            data.Add(t.Katy.GornaQ6P.ToString());
                            data.Add(t.Katy.GornaQ7L.ToString());
                            data.Add(t.Katy.GornaQ7P.ToString());
                            data.Add(t.Katy.DolnaQ1L.ToString());
                            data.Add(t.Katy.DolnaQ1P.ToString());
                            data.Add(t.Katy.DolnaQ2L.ToString());
                            data.Add(t.Katy.DolnaQ2P.ToString());
                            data.Add(t.Katy.LedzwiowaQ1.ToString());
                            data.Add(t.Katy.LedzwiowaQ2.ToString());
                            data.Add(t.Katy.LedzwiowaQ3.ToString());
                            data.Add(t.Katy.SzyjaQ1.ToString());
                            data.Add(t.Katy.SzyjaQ2.ToString());
                            data.Add(t.Katy.SzyjaQ3.ToString());
                            // Each flag uses the same 1/2 coding as ImportExcel reads, so a
                            // re-import restores the same values.
                            if( t.Katy.PodparcieGornaLewa == 1 )
                                data.Add("Tak");
                            else
                                data.Add("Nie");
                            if (t.Katy.PodparcieGornaPrawa == 1)
                                data.Add("Tak");
                            else
                                data.Add("Nie");
                            if (t.Katy.PodparciePlecy == 2)
                                data.Add("Tak");
                            else
                                data.Add("Nie");
                            if (t.Katy.PodparciePosladki == 2)
                                data.Add("Tak");
                            else
                                data.Add("Nie");
                            if (t.Katy.CzteryKonczyny == 2)
                                data.Add("Tak");
                            else
                                data.Add("Nie");
                            if (t.Katy.TrzyGornaLewa == 2)
                                data.Add("Tak");
                            else
                                data.Add("Nie");
                            if (t.Katy.TrzyGornaPrawa == 2)
                                data.Add("Tak");
                            else
                                data.Add("Nie");

                            ExcelAddRow(oxw, rowIndex, data);
                            rowIndex++;
                        }



                        data.Clear();
                        data.Add(" ");
                        // Import switches to force mode on this exact text.
                        data.Add("Wywierane siły");
                        ExcelAddRow(oxw, rowIndex, data);
                        rowIndex++;

                        // define the header data
                        data.Clear();
                        data.Add(" " );
                        data.Add(" ");
                        data.Add("Lista czynności");
                        data.Add("Ścisk ręki L");
                        data.Add("Ścisk ręki P");
                        data.Add("Chwyt palcowy L");
                        data.Add("Chwyt palcowy P");
                        data.Add("Chwyt szczypcowy L");
                        data.Add("Chwyt szczypcowy P");
                        data.Add("Pchanie L");
                        data.Add("Pchanie P");
                        data.Add("Podnoszenie L");
                        data.Add("Podnoszenie P");
                        data.Add("Odwracanie L");
                        data.Add("Odwracanie P");
                        data.Add("Nawracanie L");
                        data.Add("Nawracanie P");
                        data.Add("Nacisk konczyny dolnej L");
                        data.Add("Nacisk konczyny dolnej P");
                        data.Add("Pchanie całym ciałem");
                        data.Add("Podnoszenie całym ciałem");
                        data.Add("BezPowiazaniazCiezaremRight");
                        data.Add("BezPowiazaniazCiezaremLeft");
                        ExcelAddRow(oxw, rowIndex, data);
                        rowIndex++;

                        //// now add rows
                        foreach (Task t in mShiftRisk.mCzynnosci)
                        {
                            data.Clear();
                            data.Add(" ");
                            data.Add(" ");
                            data.Add(t.Nazwa);
                            // Data columns D to Y follow ImportExcel's force mapping: forces in D
                            // to U, then the four yes/no flags in V to Y.
                            data.Add(t.Sily.SciskRekiL.ToString());
                            data.Add(t.Sily.SciskRekiP.ToString());
                            data.Add(t.Sily.ChwytPalcowyL.ToString());
                            data.Add(t.Sily.ChwytPalcowyP.ToString());
                            data.Add(t.Sily.ChwytSzczypcowyL.ToString());
                            data.Add(t.Sily.ChwytSzczypcowyP.ToString());
                            data.Add(t.Sily.PchanieL.ToString());
                            data.Add(t.Sily.PchanieP.ToString());
                            data.Add(t.Sily.PodnoszenieL.ToString());
                            data.Add(t.Sily.PodnoszenieP.ToString());
                            data.Add(t.Sily.OdwracanieL.ToString());
                            data.Add(t.Sily.OdwracanieP.ToString());
                            data.Add(t.Sily.NawracanieL.ToString());
                            data.Add(t.Sily.NawracanieP.ToString());
                            data.Add(t.Sily.NaciskKonczynyDolnejL.ToString());
                            data.Add(t.Sily.NaciskKonczynyDolnejP.ToString());
                            data.Add(t.Sily.PodnoszenieRamieL.ToString());
                            data.Add(t.Sily.PodnoszenieRamieP.ToString());
                            // Only the value 2 is written as "Tak". Import turns "Tak" back into 2
                            // and anything else into 1.
                            if (t.Sily.PchanieCialem == 2 )
                                data.Add("Tak");
                            else
                                data.Add("Nie");
                            if (t.Sily.PodnoszenieCialem == 2)
                                data.Add("Tak");
                            else
                                data.Add("Nie");
                            if (t.Sily.BezPowiazaniazCiezarem == 2)
                                data.Add("Tak");
                            else
                                data.Add("Nie");
                            if (t.Sily.BezPowiazaniazCiezaremL == 2)
                                data.Add("Tak");
                            else
                                data.Add("Nie");

                            ExcelAddRow(oxw, rowIndex, data);
                            rowIndex++;
                        }


                        data.Clear();
                        data.Add(" ");
                        // This title makes ImportExcel stop reading, so the maximum-force values
                        // below are export-only.
                        data.Add("Siły maksymalne");
                        ExcelAddRow(oxw, rowIndex, data);
                        rowIndex++;

                        // define the header data
                        data.Clear();
                        data.Add(" ");
                        data.Add(" ");
                        data.Add("Lista czynności");
                        data.Add("Ścisk ręki L");
                        data.Add("Ścisk ręki P");
                        data.Add("Chwyt palcowy L");
                        data.Add("Chwyt palcowy P");
                        data.Add("Chwyt szczypcowy L");
                        data.Add("Chwyt szczypcowy P");
                        data.Add("Pchanie L");
                        data.Add("Pchanie P");
                        data.Add("Podnoszenie L");
                        data.Add("Podnoszenie P");
                        data.Add("Odwracanie L");
                        data.Add("Odwracanie P");
                        data.Add("Nawracanie L");
                        data.Add("Nawracanie P");
                        data.Add("Nacisk konczyny dolnej L");
                        data.Add("Nacisk konczyny dolnej P");
                        ExcelAddRow(oxw, rowIndex, data);
                        rowIndex++;

                        //// now add rows
                        foreach (Task t in mShiftRisk.mCzynnosci)
                        {
                            data.Clear();
                            data.Add(" ");
                            data.Add(" ");
                            data.Add(t.Nazwa);
                            // Per-activity maxima, read from Task fields.
                            data.Add(t.MaxSciskL.ToString());
                            data.Add(t.MaxSciskP.ToString());
                            data.Add(t.MaxPalcowyL.ToString());
                            data.Add(t.MaxPalcowyP.ToString());
                            data.Add(t.MaxSzczypcowyL.ToString());
                            data.Add(t.MaxSzczypcowyP.ToString());
                            data.Add(t.MaxPchanieL.ToString());
                            data.Add(t.MaxPchanieP.ToString());
                            data.Add(t.MaxPodnoszenieL.ToString());
                            data.Add(t.MaxPodnoszenieP.ToString());
                            data.Add(t.MaxOdwracanieL.ToString());
                            data.Add(t.MaxOdwracanieP.ToString());
                            data.Add(t.MaxNawracanieL.ToString());
                            data.Add(t.MaxNawracanieP.ToString());
                            data.Add(t.MaxNaciskKonczynyDolnejL.ToString());
                            data.Add(t.MaxNaciskKonczynyDolnejP.ToString());

                            ExcelAddRow(oxw, rowIndex, data);
                            rowIndex++;
                        }





                        data.Clear();
                        data.Add(" ");
                        // Also stops the import; the relative-force values are not read back.
                        data.Add("Siły względne");
                        ExcelAddRow(oxw, rowIndex, data);
                        rowIndex++;

                        // define the header data
                        data.Clear();
                        data.Add(" ");
                        data.Add(" ");
                        data.Add("Lista czynności");
                        data.Add("Ścisk ręki L");
                        data.Add("Ścisk ręki P");
                        data.Add("Chwyt palcowy L");
                        data.Add("Chwyt palcowy P");
                        data.Add("Chwyt szczypcowy L");
                        data.Add("Chwyt szczypcowy P");
                        data.Add("Pchanie L");
                        data.Add("Pchanie P");
                        data.Add("Podnoszenie L");
                        data.Add("Podnoszenie P");
                        data.Add("Odwracanie L");
                        data.Add("Odwracanie P");
                        data.Add("Nawracanie L");
                        data.Add("Nawracanie P");
                        data.Add("Siła utrzymywania położenia kończyny L");
                        data.Add("Siła utrzymywania położenia kończyny P");
                        data.Add("Nacisk konczyny dolnej L");
                        data.Add("Nacisk konczyny dolnej P");
                        ExcelAddRow(oxw, rowIndex, data);
                        rowIndex++;


                        //// now add rows
                        foreach (Task t in mShiftRisk.mCzynnosci)
                        {
                            data.Clear();
                            data.Add(" ");
                            data.Add(" ");
                            data.Add(t.Nazwa);
                            // Per-activity relative forces, including the two holding-force
                            // columns that the maximum table lacks.
                            data.Add(t.RFSciskL.ToString());
                            data.Add(t.RFSciskP.ToString());
                            data.Add(t.RFPalcowyL.ToString());
                            data.Add(t.RFPalcowyP.ToString());
                            data.Add(t.RFSzczypcowyL.ToString());
                            data.Add(t.RFSzczypcowyP.ToString());
                            data.Add(t.RFPchanieL.ToString());
                            data.Add(t.RFPchanieP.ToString());
                            data.Add(t.RFPodnoszenieL.ToString());
                            data.Add(t.RFPodnoszenieP.ToString());
                            data.Add(t.RFOdwracanieL.ToString());
                            data.Add(t.RFOdwracanieP.ToString());
                            data.Add(t.RFNawracanieL.ToString());
                            data.Add(t.RFNawracanieP.ToString());
                            data.Add(t.RFUtrzymanieL.ToString());
                            data.Add(t.RFUtrzymanieP.ToString());
                            data.Add(t.RFNaciskKonczynyDolnejL.ToString());
                            data.Add(t.RFNaciskKonczynyDolnejP.ToString());
                            ExcelAddRow(oxw, rowIndex, data);
                            rowIndex++;
                        }

                        // zestawienie podstawowe operacji
                        data.Clear();
                        data.Add(" ");
                        // ImportExcel switches to basic-operation mode on this title and skips the
                        // header row written next.
                        data.Add("Lista operacji podstawowych");
                        ExcelAddRow(oxw, rowIndex, data);
                        rowIndex++;

                        // define the header data
                        data.Clear();
                        data.Add(" ");
                        data.Add(" ");
                        data.Add("Operacja");
                        data.Add("Czynność");
                        data.Add("Czas");
                        data.Add("Obciążenie średnie - szyja");
                        data.Add("Obciążenie średnie - plecy");
                        data.Add("Obciążenie średnie - lewa kończyna górna");
                        data.Add("Obciążenie średnie - prawa kończyna górna");
                        data.Add("Obciążenie średnie - lewa kończyna dolna");
                        data.Add("Obciążenie średnie - prawa kończyna dolna");
                        ExcelAddRow(oxw, rowIndex, data);
                        rowIndex++;

                        // now add rows
                        foreach (Operacja o in mShiftRisk.mOperacjePodstawowe)
                        {
                            // The time column is the sum of the element durations, for one pass
                            // through the operation.
                            float czasCalkowity = 0;
                            foreach (ElementOperacji eo in o.Elementy)
                                czasCalkowity += eo.CzasTrwania;

                            data.Clear();
                            data.Add(" ");
                            data.Add(" ");
                            data.Add(o.Nazwa);
                            data.Add(" ");
                            // The operation row leaves column D empty, since that column holds
                            // element names on the element rows below.
                            data.Add(czasCalkowity.ToString());
                            // Each part's sum of load times duration, divided by the operation's
                            // total time in the working day, is its mean load. An operation that
                            // takes no time has sums of 0 and is divided by 1.
                            float czasDnia = o.tLacznyCzasTrwania > 0 ? o.tLacznyCzasTrwania : 1;
                            // The per-part sums come from PoliczWszystkieML. Example: a neck sum
                            // of 300 over a day total of 150 writes 2.
                            data.Add((o.wskaznikiSzyja.tML / czasDnia).ToString());
                            data.Add((o.wskaznikiPlecy.tML / czasDnia).ToString());
                            data.Add((o.wskaznikiGornaL.tML / czasDnia).ToString());
                            data.Add((o.wskaznikiGornaP.tML / czasDnia).ToString());
                            data.Add((o.wskaznikiDolnaL.tML / czasDnia).ToString());
                            data.Add((o.wskaznikiDolnaP.tML / czasDnia).ToString());
                            ExcelAddRow(oxw, rowIndex, data);
                            rowIndex++;


                            // Element rows follow their operation, with the name in D and the
                            // duration in E.
                            foreach (ElementOperacji eo in o.Elementy)
                            {
                                data.Clear();
                                data.Add(" ");
                                data.Add(" ");
                                data.Add(" ");
                                data.Add(eo.Nazwa);
                                data.Add(eo.CzasTrwania.ToString());
                                ExcelAddRow(oxw, rowIndex, data);
                                rowIndex++;
                            }
                        }


                        // zestawienie glownych operacji
                        data.Clear();
                        data.Add(" ");
                        // ImportExcel switches to main-operation mode on this title.
                        data.Add("Lista operacji głównych");
                        ExcelAddRow(oxw, rowIndex, data);
                        rowIndex++;

                        // define the header data
                        data.Clear();
                        data.Add(" ");
                        data.Add(" ");
                        data.Add("Operacja główna");
                        data.Add("Liczba powtórzeń");
                        data.Add("Operacja podstawowa");
                        data.Add("Liczba powtórzeń");
                        ExcelAddRow(oxw, rowIndex, data);
                        rowIndex++;

                        // now add rows
                        foreach (Operacja o in mShiftRisk.mOperacjeGlowne)
                        {
                            data.Clear();
                            data.Add(" ");
                            data.Add(" ");
                            data.Add(o.Nazwa);
                            // The main operation's repetitions go in column D, which import reads
                            // as an integer.
                            data.Add(o.LiczbaPowtorzen.ToString());
                            data.Add(" ");
                            data.Add(" ");
                            ExcelAddRow(oxw, rowIndex, data);
                            rowIndex++;


                            // Element rows carry the name in E and the repetitions in F.
                            foreach (ElementOperacji eo in o.Elementy)
                            {
                                data.Clear();
                                data.Add(" ");
                                data.Add(" ");
                                data.Add(" ");
                                data.Add(" ");
                                data.Add(eo.Nazwa);
                                data.Add(eo.LiczbaPowtorzen.ToString());
                                ExcelAddRow(oxw, rowIndex, data);
                                rowIndex++;
                            }
                        }


                        // Each body-part table follows the CreateListaCzynnosciDla call for the
                        // part its title names; the six tables are written in this order.
                        mShiftRisk.CreateListaCzynnosciDlaGornaPrawa();
                        rowIndex = EksportExcelCzynnosciCiala(oxw, rowIndex, "Kończyna górna prawa");

                        mShiftRisk.CreateListaCzynnosciDlaGornaLewa();
                        rowIndex = EksportExcelCzynnosciCiala(oxw, rowIndex, "Kończyna górna lewa");

                        mShiftRisk.CreateListaCzynnosciDlaDolnaPrawa();
                        rowIndex = EksportExcelCzynnosciCiala(oxw, rowIndex, "Kończyna dolna prawa");

                        mShiftRisk.CreateListaCzynnosciDlaDolnaLewa();
                        rowIndex = EksportExcelCzynnosciCiala(oxw, rowIndex, "Kończyna dolna lewa");

                        mShiftRisk.CreateListaCzynnosciDlaPlecy();
                        rowIndex = EksportExcelCzynnosciCiala(oxw, rowIndex, "Plecy");

                        mShiftRisk.CreateListaCzynnosciDlaSzyja();
                        rowIndex = EksportExcelCzynnosciCiala(oxw, rowIndex, "Szyja");


                        // Closes <sheetData> and then <worksheet>.
                        oxw.WriteEndElement();
                        oxw.WriteEndElement();
                    }

                    // The workbook part is written after the sheet. It lists one sheet named
                    // "Intergon" that points to the worksheet part through its relationship id.
                    using (OpenXmlWriter oxw = OpenXmlWriter.Create(workbookpart))
                    {
                        oxw.WriteStartElement(new Workbook());
                        oxw.WriteStartElement(new Sheets());

                        oxw.WriteElement(new Sheet()
                        {
                            Name = "Intergon",
                            SheetId = (UInt32)1,
                            Id = spreadsheetDocument.WorkbookPart.GetIdOfPart(worksheetPart)
                        });

                        oxw.WriteEndElement();
                        oxw.WriteEndElement();
                    }
                    // Called inside the using block before disposal; the catch below turns any
                    // error into a false result.
                    spreadsheetDocument.Close();
                }

            }
            catch (Exception e)
            {
                // The error is dropped; a partial file may be left at that path.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Saves the project as XML: a root Integron element with the operation-set count, worker
        /// data and the three workplace models, in the element names Wczytaj reads. It returns
        /// false on any exception.
        /// </summary>
        public bool ZapiszJako(string nazwaPliku)
        {
            try
            {
                // Set before saving, so it holds the new name even if the save fails.
                mLastFileName = nazwaPliku;
                XElement xcfg = new XElement("Integron");
                xcfg.Add(LiczbaZestwuOperToXML());
                xcfg.Add(DanePracownikaToXML());
                xcfg.Add(mShiftRisk.ToXML("StanowiskoUniwersalne"));
                xcfg.Add(mStanowiskoKomputerowe.ToXML("StanowiskoKomputerowe"));
                xcfg.Add(mStanowiskoKierowcy.ToXML("StanowiskoKierowcy"));
                xcfg.Save(nazwaPliku);
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes an outer LiczbaZestawuOperacji element containing a same-named child with the
        /// number. Wczytaj reads the outer element's Value, which is that number.
        /// </summary>
        XElement LiczbaZestwuOperToXML()
        {
            XElement xCfg = new XElement("LiczbaZestawuOperacji");
            // Refreshes the instance field from the model first, so the saved count is the model's
            // current value.
            LiczbaZestwuOper = (mShiftRisk.LiczbaZestawuOperacji);
            xCfg.Add(new XElement("LiczbaZestawuOperacji", LiczbaZestwuOper));
            return xCfg;
        }

        XElement DanePracownikaToXML()
        {
            XElement xCfg = new XElement("DanePracownika");
            xCfg.Add(new XElement("Wiek", mDanePracownika.Wiek));
            xCfg.Add(new XElement("Plec", mDanePracownika.Plec));
            xCfg.Add(new XElement("Comment", mDanePracownika.Comment));
            return xCfg;
        }

        /// <summary>
        /// Static strings and counts shared by every instance.
        /// </summary>
        public static string WlasnyTextFROM = "";
        /// <summary>
        /// NowyPlik clears this static text; NowyPlikBezZmianyDanychPracownika does not.
        /// </summary>
        public static string textToQUEST = "";
        public static float LiczbaZestwuOperTO = 1;
        public static float LiczbaZestwuOperFROM = 1;
        /// <summary>
        /// Text form of the operation-set count as read from the project file. Its start-up value
        /// "1 " parses to 1.
        /// </summary>
        public string LiczZestOper = "1 ";
        /// <summary>
        /// Static string copy of the operation-set count. Wczytaj updates it on each load.
        /// </summary>
        public static string LiczbaZestawuStatic = "1";
        /// <summary>
        /// Parsed count from Wczytaj, which also copies it into mShiftRisk. LiczbaZestwuOperToXML
        /// refreshes it from the model before saving.
        /// </summary>
        public float LiczbaZestwuOper = 1;
    }
}
