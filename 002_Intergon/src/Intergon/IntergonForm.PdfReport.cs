/*
 * Builds result text and tables for each body part of a day-of-work assessment and exports them as
 * a PDF report through QuestPDF. BudowanieOknaPomiaru runs once per chosen body part: it asks
 * mStanowisko to prepare its lists, turns the assessment and recommendation strings into plain
 * text, and stores that text plus four row tables in static fields for that body part.
 * DrukowanieIntergon and DrukowanieIntergonKrotki call EksportPdf and ImageTask, then build the
 * document from its data source and write it to the given path. The static fields carry state
 * between these steps and keep their last values until overwritten. Two helper sorts order Task
 * items by descending occurrence count.
 */
using System;
using System.IO;
using Intergon;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Reflection.Emit;
using System.Threading.Tasks;
using System.Drawing.Printing;
using QuestPDF.Fluent;
using QuestPDF.Infrastructure;
using QuestPDF.Helpers;
using Intergon.Properties;
using System.Text;

using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using DocumentFormat.OpenXml;
using System.Diagnostics.CodeAnalysis;


namespace Intergon
{
    public partial class IntergonForm : Form
    {
        #region ZDJĘCIA_DO_WKLEJENIA_DO_PRZESUNIĘCIE_DANYCH 

        /// <summary>
        /// Record of image names and file paths in three name and path pairs with the suffixes E, O
        /// and S, plus SciezkaZerowa; every field starts as null.
        /// </summary>
        public class NazwyDoImage
        {
            public string NazwaImageE;
            public string SciezkaImageE;

            public string NazwaImageO;
            public string SciezkaImageO;

            public string NazwaImageS;
            public string SciezkaImageS;

            public string SciezkaZerowa;


        }

        /// <summary>
        /// Both start as a single space rather than an empty string, so a check for empty text will
        /// not treat them as unset.
        /// </summary>
        public static string PrzenmLastFileName = " ";
        public static string PrzenmLastFileNameKrotki = " ";

        /// <summary>
        /// Static, so this is one shared collection for every IntergonForm instance and it lasts
        /// for the whole process.
        /// </summary>
        public static List<NazwyDoImage> DoPrzeniesieniaTabelaNazwyImage = new List<NazwyDoImage>();

        #endregion
        #region ZMIENNE_MIEJSC_WYWOŁUJĄCYCH_W_FORMULARZ_EKSPORT_TABELI

        /// <summary>
        /// Pairs a recommendation text with a colour flag string; both start as empty strings, not
        /// null, on construction.
        /// </summary>
        public class RekomenationAndFalgs
        {
            public string Rekomendetion = "";
            public string FlagaDlaKoloru = "";
        }

        /// <summary>
        /// Single shared instance, so changing its fields changes them for every reader of
        /// RekkAndFalg.
        /// </summary>
        public static RekomenationAndFalgs RekkAndFalg = new RekomenationAndFalgs();

        #endregion
        #region DATAGRIDVIEW_DRAG  

        /// <summary>
        /// One result row: operation name, load index and mean load as floats, duration kept as
        /// text, grouping names, a repetition count, and an attached RekomenationAndFalgs that
        /// stays null unless set.
        /// </summary>
        public class TabeleWynikow
        {
            public string NazwaOperacji;
            public float WskaznikObciazenia;
            public float ObciazenieSrednie;
            public string CzasTrwania;
            public string Rekomendacje;

            public string NazwaOperacjiGlownej;
            public string NazwaCzynnosciOperacji;
            public string NazwaCzesciCiala;
            public int LiczbaPowtarzaniaOP;
            public RekomenationAndFalgs RekomAndFlag;
        }

        /// <summary>
        /// Value type for a drag from a DataGridView, holding the source grid, the carried text and
        /// the source row index; because it is a struct, copies are independent.
        /// </summary>
        private struct DataGridOperacjeDrag
        {
            public DataGridView Origin;
            public string Text;
            public int RowIndex;
        }


        //poszczególne karty
        public static List<TabeleWynikow> DoPrzeniesieniaOperacjaGlownaGornaPrawa = new List<TabeleWynikow>();
        /// <summary>
        /// Twenty-four tables: one for each of six body parts in each of four groups (main
        /// operation, basic operation, activity, and the unshortened activity Chron lists). Each
        /// BudowanieOknaPomiaru call replaces the four lists of one body part, and all other lists
        /// keep their earlier contents.
        /// </summary>
        public static List<TabeleWynikow> DoPrzeniesieniaOperacjaGlownaGornaLewa = new List<TabeleWynikow>();
        public static List<TabeleWynikow> DoPrzeniesieniaOperacjaGlownaDolnaPrawa = new List<TabeleWynikow>();
        public static List<TabeleWynikow> DoPrzeniesieniaOperacjaGlownaDolnaLewa = new List<TabeleWynikow>();
        public static List<TabeleWynikow> DoPrzeniesieniaOperacjaGlownaPlecy = new List<TabeleWynikow>();
        public static List<TabeleWynikow> DoPrzeniesieniaOperacjaGlownaSzyja = new List<TabeleWynikow>();

        public static List<TabeleWynikow> DoPrzeniesieniaOperacjaPodstawowaGornaPrawa = new List<TabeleWynikow>();
        public static List<TabeleWynikow> DoPrzeniesieniaOperacjaPodstawowaGornaLewa = new List<TabeleWynikow>();
        public static List<TabeleWynikow> DoPrzeniesieniaOperacjaPodstawowaDolnaPrawa = new List<TabeleWynikow>();
        public static List<TabeleWynikow> DoPrzeniesieniaOperacjaPodstawowaDolnaLewa = new List<TabeleWynikow>();
        public static List<TabeleWynikow> DoPrzeniesieniaOperacjaPodstawowaPlecy = new List<TabeleWynikow>();
        public static List<TabeleWynikow> DoPrzeniesieniaOperacjaPodstawowaSzyja = new List<TabeleWynikow>();

        public static List<TabeleWynikow> DoPrzeniesieniaCzynnoscGornaPrawa = new List<TabeleWynikow>();
        public static List<TabeleWynikow> DoPrzeniesieniaCzynnoscGornaLewa = new List<TabeleWynikow>();
        public static List<TabeleWynikow> DoPrzeniesieniaCzynnoscDolnaPrawa = new List<TabeleWynikow>();
        public static List<TabeleWynikow> DoPrzeniesieniaCzynnoscDolnaLewa = new List<TabeleWynikow>();
        public static List<TabeleWynikow> DoPrzeniesieniaCzynnoscPlecy = new List<TabeleWynikow>();
        public static List<TabeleWynikow> DoPrzeniesieniaCzynnoscSzyja = new List<TabeleWynikow>();

        public static List<TabeleWynikow> DoPrzeniesieniaCzynnoscGornaPrawaChron = new List<TabeleWynikow>();
        public static List<TabeleWynikow> DoPrzeniesieniaCzynnoscGornaLewaChron = new List<TabeleWynikow>();
        public static List<TabeleWynikow> DoPrzeniesieniaCzynnoscDolnaPrawaChron = new List<TabeleWynikow>();
        public static List<TabeleWynikow> DoPrzeniesieniaCzynnoscDolnaLewaChron = new List<TabeleWynikow>();
        public static List<TabeleWynikow> DoPrzeniesieniaCzynnoscPlecyChron = new List<TabeleWynikow>();
        public static List<TabeleWynikow> DoPrzeniesieniaCzynnoscSzyjaChron = new List<TabeleWynikow>();
        #endregion



        #region ZMIENNE_Z_EKRANU_DZIENNA_PROGNOZA_OBCIĄŻENIA    
        public static int TLiczbaCzynnosci = 0;

        // Dzień pracy - ogólne
        public static string TextDoPrzeniesieniaGornaPrawa = "";
        /// <summary>
        /// Recommendation text for each body part, copied from TextBuild, which is the tag-stripped
        /// tOcenaRekomendacje entries joined with no separator.
        /// </summary>
        public static string TextDoPrzeniesieniaGornaLewa = "";
        public static string TextDoPrzeniesieniaDolnaPrawa = "";
        public static string TextDoPrzeniesieniaDolnaLewa = "";
        public static string TextDoPrzeniesieniaPlecy = "";
        public static string TextDoPrzeniesieniaSzyja = "";

        //dzień pracy - oceny
        public static string TextDoPrzeniesieniaOcenaGornaPrawa = "";
        /// <summary>
        /// Assessment text for each body part, copied from TextBuildA, with one tag-stripped line
        /// per tOcenaInformacjeNaEkranie entry.
        /// </summary>
        public static string TextDoPrzeniesieniaOcenaGornaLewa = "";
        public static string TextDoPrzeniesieniaOcenaDolnaPrawa = "";
        public static string TextDoPrzeniesieniaOcenaDolnaLewa = "";
        public static string TextDoPrzeniesieniaOcenaPlecy = "";
        public static string TextDoPrzeniesieniaOcenaSzyja = "";

        /// <summary>
        /// Scratch buffers rebuilt on every BudowanieOknaPomiaru call; after several calls they
        /// hold only the text of the last body part.
        /// </summary>
        public static string TextBuild = "";
        public static string TextBuildA = "";
        public static string TextBuildRekom = "";
        public static string PlecQ = "kobiety lat ";
        public static double KKx = 0;
        public static double KKy = 0;
        public static double KKz = 0;

        #endregion

        #region ZMIENNE_DO_PRZENIESIENIA
        public static double exposureIndexF;
        public static double averagedLoadF;
        public static double workTimeF; //Czas pracy
        public static int numberOfTasksF; //Liczba czynności (operacji)
        public static double variabilityF; //Zmienność stanowiska
        public static double similarityF; //Istotne podobieństwo
        public static float WiekQ = 0;

        #endregion

        /// <summary>
        /// Produces the full report. The export and image steps run first, so their effects are in
        /// place before GetInvoiceDetails is called, and then the QuestPDF document is written to
        /// c.filename. Only IOException is caught and reported in the current language; any other
        /// exception propagates. The method returns true in both outcomes.
        /// </summary>
        private bool DrukowanieIntergon(ref PrynterContent c)
        {
            //Dzienny pomiar 

            //Wstawienie zdjęć do wszystkich tabel
            EksportPdf();
            ImageTask();

            InvoiceDocument document = new InvoiceDocument(InvoiceDocumentDataSource.GetInvoiceDetails());
            try
            {
                // If another program holds the target file open, writing throws an IOException,
                // which is handled below.
                document.GeneratePdf(c.filename);
                // The language comes from the static CPlikIntegron.mJezyk, and any value other
                // than Polski gets the English text.
                if (CPlikIntegron.mJezyk ==  JEZYK.Polski)
                {
                    MessageBox.Show("Wykonano eksport pliku: " + c.filename);
                }
                else
                {
                    MessageBox.Show("The file was exported: " + c.filename);
                }
            }
            catch (IOException)
            {
                if (CPlikIntegron.mJezyk == JEZYK.Polski)
                {
                    MessageBox.Show("Nie można zapisać pliku " + c.filename + " ponieważ jest on otwarty. Zamknij plik przed ponowną próbą.");
                }
                else
                {
                    MessageBox.Show("Cannot save file " + c.filename + " because it is open. Close the file before trying again.");
                }
            }

            return true;
        }

        /// <summary>
        /// Same sequence as DrukowanieIntergon for the short measurement, using
        /// InvoiceDocumentKrotki and its own data source; it also returns true whether or not the
        /// write succeeded.
        /// </summary>
        private bool DrukowanieIntergonKrotki(ref PrynterContentKrotki c)
        {
            //Wstawienie zdjęć do wszystkich tabel
            EksportPdf();
            ImageTask();

            InvoiceDocumentKrotki documentKrotki = new InvoiceDocumentKrotki(InvoiceDocumentDataSourceKrotki.GetInvoiceDetailsKrotki());
            try
            {
                documentKrotki.GeneratePdf(c.filename);
                if (CPlikIntegron.mJezyk == JEZYK.Polski)
                {
                    MessageBox.Show("Wykonano eksport pliku: " + c.filename);
                }
                else
                {
                    MessageBox.Show("The file was exported: " + c.filename);
                }
            }
            catch (IOException)
            {
                if (CPlikIntegron.mJezyk == JEZYK.Polski)
                {
                    MessageBox.Show("Nie można zapisać pliku " + c.filename + " ponieważ jest on otwarty. Zamknij plik przed ponowną próbą.");
                }
                else
                {
                    MessageBox.Show("Cannot save file " + c.filename + " because it is open. Close the file before trying again.");
                }
            }

            return true;
        }


        /// <summary>
        /// Holds only the output path; it is passed by ref to DrukowanieIntergon, which reads it
        /// but does not change it.
        /// </summary>
        private struct PrynterContent
        {
            public string filename;
        }

        private struct PrynterContentKrotki    //Eksport dla pomiaru krótkiego
        {
            public string filename;
        }


        #region FUNKCJA_WYKOANUJĄCA_TABELĘ_DO_DZIENNEGO_POMIARU_WYNIKI_I_OCENY


        /// <summary>
        /// Takes one body part, refreshes mStanowisko's lists for it, and fills that part's text
        /// and table fields. It always returns true, and a body part not named in the switch leaves
        /// every per-part field unchanged.
        /// </summary>
        private bool BudowanieOknaPomiaru(CZESC_CIALA mWybranaCzescCialaDzienPracy)
        {

            string TextBuildValue = " ";

            mStanowisko.CreateListaCzynnosciDzienPracy(mWybranaCzescCialaDzienPracy); //tu powstaje informacja i na temat dalej cała budowa okna pomiaru
            TextBuildA = ""; // zerowanie przed rozpoczęciem 
            // Each assessment line is seeded with TextBuildValue, which is still a single space
            // here, so every line starts with a space. For example, "<b>Wynik</b>" becomes "
            // Wynik" followed by Environment.NewLine.
            foreach (var ocena in mStanowisko.tOcenaInformacjeNaEkranie)
            {
                StringBuilder newText = new StringBuilder(TextBuildValue);

                string temp = ocena + System.Environment.NewLine;

                foreach (char ch in temp)
                {
                    newText.Append(ch);
                }

                // Tags are removed within each entry, so a tag split across two entries would
                // survive; only these three literal tags are stripped, and matching is
                // case-sensitive.
                newText.Replace("</b>", "");
                newText.Replace("<b>", "");
                newText.Replace("<c>", "");

                TextBuildA += newText.ToString();
            }


            // TextBuildValue is emptied at this point, so recommendation entries, unlike
            // assessment lines, get no leading space and no line break.
            TextBuild = "";

            TextBuildValue = "";
            // Clears the on-screen recommendation box, and this method does not refill it.
            dzienPracyRekomendacje.Text = TextBuildValue;


            // Entries are joined directly, so any separation between recommendations must already
            // be inside the strings.
            foreach (var rekomendacja in mStanowisko.tOcenaRekomendacje)
            {
                string ValueA = "";
                StringBuilder newText = new StringBuilder(TextBuildValue);

                string temp = rekomendacja;

                foreach (char ch in temp)
                {
                    newText.Append(ch);
                }
                newText.Replace("</b>", "");
                newText.Replace("<b>", "");
                newText.Replace("<c>", "");

                ValueA = newText.ToString();
                TextBuild += ValueA;
            }

            // Only the six listed body parts store results; there is no default branch.
            switch (mWybranaCzescCialaDzienPracy)
            {
                case CZESC_CIALA.Szyja:

                    TextDoPrzeniesieniaSzyja = TextBuild;
                    TextDoPrzeniesieniaOcenaSzyja = TextBuildA;

                    // The Chron list takes the full activity table. The table is built again below
                    // and passed to SkracanieTabeliCzynnosc for the shortened version.
                    DoPrzeniesieniaCzynnoscSzyjaChron = BudowanieTabeliCzynnosci(CZESC_CIALA.Szyja);

                    // Each table is built for this body part and then passed through its matching
                    // Skracanie method before it is stored.
                    DoPrzeniesieniaOperacjaGlownaSzyja = SkracanieTabeliOperacjaGlowna(BudowanieTabeliGlownej(CZESC_CIALA.Szyja));
                    DoPrzeniesieniaOperacjaPodstawowaSzyja = SkracanieTabeliOperacja(BudowanieTabeliPodstawowej(CZESC_CIALA.Szyja));
                    DoPrzeniesieniaCzynnoscSzyja = SkracanieTabeliCzynnosc(BudowanieTabeliCzynnosci(CZESC_CIALA.Szyja));


                    break;

                case CZESC_CIALA.Plecy:

                    TextDoPrzeniesieniaPlecy = TextBuild;
                    TextDoPrzeniesieniaOcenaPlecy = TextBuildA;

                    DoPrzeniesieniaCzynnoscPlecyChron = BudowanieTabeliCzynnosci(CZESC_CIALA.Plecy);

                    DoPrzeniesieniaOperacjaGlownaPlecy = SkracanieTabeliOperacjaGlowna(BudowanieTabeliGlownej(CZESC_CIALA.Plecy));
                    DoPrzeniesieniaOperacjaPodstawowaPlecy = SkracanieTabeliOperacja(BudowanieTabeliPodstawowej(CZESC_CIALA.Plecy));
                    DoPrzeniesieniaCzynnoscPlecy = SkracanieTabeliCzynnosc(BudowanieTabeliCzynnosci(CZESC_CIALA.Plecy));

                    break;

                case CZESC_CIALA.GornaLewa:

                    TextDoPrzeniesieniaGornaLewa = TextBuild;
                    TextDoPrzeniesieniaOcenaGornaLewa = TextBuildA;

                     DoPrzeniesieniaCzynnoscGornaLewaChron = BudowanieTabeliCzynnosci(CZESC_CIALA.GornaLewa);


                    DoPrzeniesieniaOperacjaGlownaGornaLewa = SkracanieTabeliOperacjaGlowna(BudowanieTabeliGlownej(CZESC_CIALA.GornaLewa));
                    DoPrzeniesieniaOperacjaPodstawowaGornaLewa = SkracanieTabeliOperacja(BudowanieTabeliPodstawowej(CZESC_CIALA.GornaLewa));
                    DoPrzeniesieniaCzynnoscGornaLewa = SkracanieTabeliCzynnosc(BudowanieTabeliCzynnosci(CZESC_CIALA.GornaLewa));

                    break;

                case CZESC_CIALA.GornaPrawa:

                    TextDoPrzeniesieniaGornaPrawa = TextBuild;
                    TextDoPrzeniesieniaOcenaGornaPrawa = TextBuildA;

                    DoPrzeniesieniaCzynnoscGornaPrawaChron = BudowanieTabeliCzynnosci(CZESC_CIALA.GornaPrawa);

                    DoPrzeniesieniaOperacjaGlownaGornaPrawa = SkracanieTabeliOperacjaGlowna(BudowanieTabeliGlownej(CZESC_CIALA.GornaPrawa));
                    DoPrzeniesieniaOperacjaPodstawowaGornaPrawa = SkracanieTabeliOperacja(BudowanieTabeliPodstawowej(CZESC_CIALA.GornaPrawa));
                    DoPrzeniesieniaCzynnoscGornaPrawa = SkracanieTabeliCzynnosc(BudowanieTabeliCzynnosci(CZESC_CIALA.GornaPrawa));


                    break;

                case CZESC_CIALA.DolnaLewa:

                    TextDoPrzeniesieniaDolnaLewa = TextBuild;
                    TextDoPrzeniesieniaOcenaDolnaLewa = TextBuildA;

                     DoPrzeniesieniaCzynnoscDolnaLewaChron = BudowanieTabeliCzynnosci(CZESC_CIALA.DolnaLewa);

                    DoPrzeniesieniaOperacjaGlownaDolnaLewa = SkracanieTabeliOperacjaGlowna(BudowanieTabeliGlownej(CZESC_CIALA.DolnaLewa));
                    DoPrzeniesieniaOperacjaPodstawowaDolnaLewa = SkracanieTabeliOperacja(BudowanieTabeliPodstawowej(CZESC_CIALA.DolnaLewa));
                    DoPrzeniesieniaCzynnoscDolnaLewa = SkracanieTabeliCzynnosc(BudowanieTabeliCzynnosci(CZESC_CIALA.DolnaLewa));

                    break;

                case CZESC_CIALA.DolnaPrawa:

                    TextDoPrzeniesieniaDolnaPrawa = TextBuild;
                    TextDoPrzeniesieniaOcenaDolnaPrawa = TextBuildA;

                    DoPrzeniesieniaCzynnoscDolnaPrawaChron = BudowanieTabeliCzynnosci(CZESC_CIALA.DolnaPrawa);

                    DoPrzeniesieniaOperacjaGlownaDolnaPrawa = SkracanieTabeliOperacjaGlowna(BudowanieTabeliGlownej(CZESC_CIALA.DolnaPrawa));
                    DoPrzeniesieniaOperacjaPodstawowaDolnaPrawa = SkracanieTabeliOperacja(BudowanieTabeliPodstawowej(CZESC_CIALA.DolnaPrawa));
                    DoPrzeniesieniaCzynnoscDolnaPrawa = SkracanieTabeliCzynnosc(BudowanieTabeliCzynnosci(CZESC_CIALA.DolnaPrawa));


                    break;
            }

            return true;
        }
        /// <summary>
        /// Orders the tasks by tLiczbaWystapienOg, highest first, by repeatedly picking the maximum
        /// and removing it, so the caller's list is empty afterwards. The strict &gt; keeps the
        /// earliest of equal counts first. For example, counts [2, 5, 5, 1] give [5 (index 1), 5
        /// (index 2), 2, 1]. Running time grows with the square of the list length.
        /// </summary>
        private static List<Task> SortujCzynnosciOg(List<Task> czynnosci, ref SortowanieOg c)
        {

            // A new list is stored in c.og on every call, and the returned list is that same
            // object; an empty input gives an empty list.
            c.og.czynnosciPosortowaneOg = new List<Task>();

            while (czynnosci.Count > 0)
            {
                // Shortcut for a single item; the general branch would give the same result.
                if (czynnosci.Count == 1)
                {
                    c.og.czynnosciPosortowaneOg.Add(czynnosci[0]);
                    czynnosci.Clear();
                }
                else
                {
                    int tMax = czynnosci[0].tLiczbaWystapienOg;
                    int idxMax = 0;
                    // mIndex tracks the position during foreach, because that loop yields items
                    // rather than indexes; idxMax is the position that RemoveAt needs.
                    int mIndex = 0;

                    Task m = czynnosci[0];
                    foreach (var czynnosc in czynnosci)
                    {
                        if (czynnosc.tLiczbaWystapienOg > tMax)
                        {
                            idxMax = mIndex;
                            tMax = czynnosc.tLiczbaWystapienOg;
                            m = czynnosc;
                        }
                        ++mIndex;
                    }

                    c.og.czynnosciPosortowaneOg.Add(m);
                    // Removing by index rather than by value takes out exactly the chosen element,
                    // even when equal tasks exist.
                    czynnosci.RemoveAt(idxMax);
                }
            }

            return c.og.czynnosciPosortowaneOg;
        }
        /// <summary>
        /// Same ordering as SortujCzynnosciOg, but keyed on tLiczbaWystapienOp and stored in c.op.
        /// </summary>
        private static List<Task> SortujCzynnosciOp(List<Task> czynnosci, ref SortowanieOp c)
        {

            // The input list is emptied, as in the Og version, so pass a copy if the original must
            // be kept.
            c.op.czynnosciPosortowaneOp = new List<Task>();

            while (czynnosci.Count > 0)
            {
                if (czynnosci.Count == 1)
                {
                    c.op.czynnosciPosortowaneOp.Add(czynnosci[0]);
                    czynnosci.Clear();
                }
                else
                {
                    int tMax = czynnosci[0].tLiczbaWystapienOp;
                    int idxMax = 0;
                    int mIndex = 0;

                    Task m = czynnosci[0];
                    foreach (var czynnosc in czynnosci)
                    {
                        if (czynnosc.tLiczbaWystapienOp > tMax)
                        {
                            idxMax = mIndex;
                            tMax = czynnosc.tLiczbaWystapienOp;
                            m = czynnosc;
                        }
                        ++mIndex;
                    }

                    c.op.czynnosciPosortowaneOp.Add(m);
                    czynnosci.RemoveAt(idxMax);
                }
            }

            return c.op.czynnosciPosortowaneOp;
        }


        #endregion

        /// <summary>
        /// Passed by ref so the sort's assignment to the og or op member is seen by the caller.
        /// </summary>
        private struct SortowanieOg
        {
            public Operacja og;
        }

        private struct SortowanieOp
        {
            public Operacja op;
        }

    }
}
