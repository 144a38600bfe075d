/*
 * Builds a multi-page PDF report with QuestPDF from an InvoiceModel. The report has an
 * introduction (title and explanatory text), a grid of body-position images, a free-text comment
 * box, and then one section for each of six body regions. Compose sets up a single page template
 * with a margin and a page-number footer, and ComposeContent stacks every section in one column,
 * with page breaks before the regions. The region sections share a few working fields on Model
 * (ObszarPodstawka, TCzynnosc, TOperacja, TextOcena, TextRekomendacje, GlownaPodstawowaCzynnosc).
 * ComposeContent overwrites these just before each section method runs, and that method reads them
 * while building its content. Every caption is picked between Polish and English by the static
 * CPlikIntegron.mJezyk flag, which is read again at each decision point.
 */
using QuestPDF.Drawing;
using QuestPDF.Fluent;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;
using System;
using System.IO;

namespace Intergon
{
    public class InvoiceDocument : IDocument
    {
        /// <summary>
        /// The model is changed during composition. ComposeContent overwrites its per-region
        /// working fields, so after Compose they hold the neck region's lists and texts, and
        /// GlownaPodstawowaCzynnosc is left at "CZYNNOSC".
        /// </summary>
        public InvoiceModel Model { get; }

        /// <summary>
        /// Keeps the model for the compose methods. Nothing is checked here, so any missing data
        /// shows up only when a section reads it.
        /// </summary>
        public InvoiceDocument(InvoiceModel model)
        {
            Model = model;
        }

        /// <summary>
        /// Both use library defaults, so no document title, author or custom rendering settings are
        /// set.
        /// </summary>
        public DocumentMetadata GetMetadata() => DocumentMetadata.Default;
        public DocumentSettings GetSettings() => DocumentSettings.Default;

        /// <summary>
        /// Declares a single page template for the whole document. Content that overflows flows
        /// onto further pages with the same margin and footer, so the page count depends on how
        /// long the model's lists and texts are.
        /// </summary>
        public void Compose(IDocumentContainer container)
        {
            container.Page(page =>
            {
                // A 30-point margin on every side. The fixed 520-wide blocks used below are sized
                // to fit inside what remains of the page width.
                page.Margin(30);
                page.Content().Element(ComposeContent);

                // Renders the current page and the total count, for example "3 / 12" on the third
                // of twelve pages. TotalPages is resolved by the library after layout, not
                // computed here.
                page.Footer()
                    .AlignCenter()
                    .Text(text =>
                    {
                        text.CurrentPageNumber();
                        text.Span(" / ");
                        text.TotalPages();
                    });
            });
        }

        /// <summary>
        /// Lays out the report top to bottom. The six region blocks follow one pattern: set the
        /// label, show the day timeline, the whole-day assessment and recommendations, then the
        /// main-operation, basic-operation and task tables. Each section method reads Model at the
        /// moment Element invokes it, so every Model assignment must stay directly before the
        /// Element calls that depend on it. Moving an assignment later would make a table show the
        /// previous region's data.
        /// </summary>
        private void ComposeContent(IContainer container)
        {
            container.PaddingVertical(10).Column(column =>
            {
                // The introduction shares the first page. It is the only part not separated from
                // the content before it by a page break.
                column.Item().Element(ComposeCommentsTitleINTROD);
                column.Item().Element(ComposeCommentsINTROD);

                // Spacing is a setting of the whole column, so it puts 10 points between every
                // pair of items, including those added earlier. The identical call further down
                // leaves it unchanged.
                column.Spacing(10);
                // Forces the image grid onto a fresh page after the introduction.
                column.Item().Element(ComposeBreak);

                // Image-section title, then the three-column grid of body-position pictures taken
                // from Model.NazwaDoPrzeniesieniaImage.
                column.Item().Element(ComposeTitleImageTask);
                column.Item().Element(ComposeImageTask);

                column.Spacing(10);
                // The free-text comment block closes the non-region part, just before the first
                // region's page break is absent here. The right upper limb region follows directly
                // on the same page flow.
                column.Item().Element(ComposeCommentsWlasnyText);


                // ObszarPodstawka is read by the region title and also spliced into the
                // recommendation column headers of the operation and task tables. It must
                // therefore be set before all of them.
                if (CPlikIntegron.mJezyk == JEZYK.Polski) Model.ObszarPodstawka = "KO\u0143CZYNA G\u00d3RNA PRAWA"; else Model.ObszarPodstawka = "RIGHT UPPER LIMB";
                column.Item().AlignCenter().PaddingTop(5).Element(ComposeTitleObszarCiala);


                // The timeline table reads TCzynnosc, and here it gets the "Chron" list for this
                // region. The same field is switched to the per-task list before the task table,
                // so the two tables can list different rows.
                Model.TCzynnosc = Model.TCzynnoscGornaPrawaChron;
                // Title and timeline table for the working day, grouped by main and basic
                // operation.
                column.Item().AlignCenter().Element(ComposeTitleTabeliDzienPracy);
                column.Item().AlignCenter().Element(ComposeTableDzienPracy);

                // A plain grey band that separates the timeline from the assessment text.
                column.Item().AlignCenter().PaddingTop(0.5f).Element(ComposeSpacing);

                // TextOcena is copied from the region's own field because ComposeOcena only reads
                // the shared field.
                Model.TextOcena = Model.TextOcenaGornaPrawa;
                column.Item().AlignCenter().PaddingTop(0).Element(ComposeOcena);

                // TextRekomendacje is copied the same way for ComposeTextRekomendacji.
                Model.TextRekomendacje = Model.TextRekomendacjeGornaPrawa;
                column.Item().AlignCenter().PaddingTop(0).Element(ComposeTextRekomendacji);


                // This mode string picks the name and recommendation headers in
                // ComposeTableOperacji. It has to match "GLOWNA" exactly there, or the headers
                // stay empty.
                Model.GlownaPodstawowaCzynnosc = "GLOWNA";
                // TOperacja supplies the rows, one per main operation of this region.
                Model.TOperacja = Model.TGlownaGornaPrawa;
                column.Item().AlignCenter().PaddingTop(5).Element(ComposeTitleTabeliGlownej);
                column.Item().AlignCenter().Element(ComposeTableOperacji);

                // The same table method is reused for basic operations. Only the mode string and
                // the row list change.
                Model.GlownaPodstawowaCzynnosc = "PODSTAWOWA";
                Model.TOperacja = Model.TPodstawowaGornaPrawa;
                column.Item().AlignCenter().PaddingTop(5).Element(ComposeTitleTabeliPodstawowej);
                column.Item().AlignCenter().Element(ComposeTableOperacji);

                // "CZYNNOSC" matches neither branch of ComposeTableOperacji, and
                // ComposeTableCzynnosc does not read it. After this point the value only records
                // which table came last.
                Model.GlownaPodstawowaCzynnosc = "CZYNNOSC";
                // Swaps TCzynnosc from the timeline list to the task list. ComposeTableCzynnosc
                // colours and labels each of these rows.
                Model.TCzynnosc = Model.TCzynnoscGornaPrawa;
                column.Item().AlignCenter().PaddingTop(5).Element(ComposeTitleTabeliCzynnosc);
                column.Item().AlignCenter().Element(ComposeTableCzynnosc);


                // Each following region starts on a new page.
                column.Item().Element(ComposeBreak);
                // The left upper limb block repeats the same sequence, and every list and text is
                // taken from its "GornaLewa" fields.
                if (CPlikIntegron.mJezyk == JEZYK.Polski) Model.ObszarPodstawka = "KO\u0143CZYNA G\u00d3RNA LEWA"; else Model.ObszarPodstawka = "LEFT UPPER LIMB";
                column.Item().AlignCenter().PaddingTop(5).Element(ComposeTitleObszarCiala);


                // Again the timeline list comes first and is replaced by the task list further
                // down in this block.
                Model.TCzynnosc = Model.TCzynnoscGornaLewaChron;
                column.Item().AlignCenter().Element(ComposeTitleTabeliDzienPracy);
                column.Item().AlignCenter().Element(ComposeTableDzienPracy);

                column.Item().AlignCenter().PaddingTop(0.5f).Element(ComposeSpacing);

                Model.TextOcena = Model.TextOcenaGornaLewa;
                column.Item().AlignCenter().PaddingTop(0).Element(ComposeOcena);

                Model.TextRekomendacje = Model.TextRekomendacjeGornaLewa;
                column.Item().AlignCenter().PaddingTop(0).Element(ComposeTextRekomendacji);


                Model.GlownaPodstawowaCzynnosc = "GLOWNA";
                Model.TOperacja = Model.TGlownaGornaLewa;
                column.Item().AlignCenter().PaddingTop(5).Element(ComposeTitleTabeliGlownej);
                column.Item().AlignCenter().Element(ComposeTableOperacji);

                Model.GlownaPodstawowaCzynnosc = "PODSTAWOWA";
                Model.TOperacja = Model.TPodstawowaGornaLewa;
                column.Item().AlignCenter().PaddingTop(5).Element(ComposeTitleTabeliPodstawowej);
                column.Item().AlignCenter().Element(ComposeTableOperacji);

                Model.GlownaPodstawowaCzynnosc = "CZYNNOSC";
                Model.TCzynnosc = Model.TCzynnoscGornaLewa;
                column.Item().AlignCenter().PaddingTop(5).Element(ComposeTitleTabeliCzynnosc);
                column.Item().AlignCenter().Element(ComposeTableCzynnosc);

                // The right lower limb block uses the "DolnaPrawa" fields in the same order.
                column.Item().Element(ComposeBreak);
                if (CPlikIntegron.mJezyk == JEZYK.Polski) Model.ObszarPodstawka = "KO\u0143CZYNA DOLNA PRAWA"; else Model.ObszarPodstawka = "RIGHT LOWER LIMB";
                column.Item().AlignCenter().PaddingTop(5).Element(ComposeTitleObszarCiala);


                Model.TCzynnosc = Model.TCzynnoscDolnaPrawaChron;
                column.Item().AlignCenter().Element(ComposeTitleTabeliDzienPracy);
                column.Item().AlignCenter().Element(ComposeTableDzienPracy);

                column.Item().AlignCenter().PaddingTop(0.5f).Element(ComposeSpacing);

                Model.TextOcena = Model.TextOcenaDolnaPrawa;
                column.Item().AlignCenter().PaddingTop(0).Element(ComposeOcena);

                Model.TextRekomendacje = Model.TextRekomendacjeDolnaPrawa;
                column.Item().AlignCenter().PaddingTop(0).Element(ComposeTextRekomendacji);

                Model.GlownaPodstawowaCzynnosc = "GLOWNA";
                Model.TOperacja = Model.TGlownaDolnaPrawa;
                column.Item().AlignCenter().PaddingTop(5).Element(ComposeTitleTabeliGlownej);
                column.Item().AlignCenter().Element(ComposeTableOperacji);

                Model.GlownaPodstawowaCzynnosc = "PODSTAWOWA";
                Model.TOperacja = Model.TPodstawowaDolnaPrawa;
                column.Item().AlignCenter().PaddingTop(5).Element(ComposeTitleTabeliPodstawowej);
                column.Item().AlignCenter().Element(ComposeTableOperacji);

                Model.GlownaPodstawowaCzynnosc = "CZYNNOSC";
                Model.TCzynnosc = Model.TCzynnoscDolnaPrawa;
                column.Item().AlignCenter().PaddingTop(5).Element(ComposeTitleTabeliCzynnosc);
                column.Item().AlignCenter().Element(ComposeTableCzynnosc);


                // The left lower limb block uses the "DolnaLewa" fields.
                column.Item().Element(ComposeBreak);
                if (CPlikIntegron.mJezyk == JEZYK.Polski) Model.ObszarPodstawka = "KO\u0143CZYNA DOLNA LEWA"; else Model.ObszarPodstawka = "LEFT LOWER LIMB";
                column.Item().AlignCenter().PaddingTop(5).Element(ComposeTitleObszarCiala);


                Model.TCzynnosc = Model.TCzynnoscDolnaLewaChron;
                column.Item().AlignCenter().Element(ComposeTitleTabeliDzienPracy);
                column.Item().AlignCenter().Element(ComposeTableDzienPracy);

                column.Item().AlignCenter().PaddingTop(0.5f).Element(ComposeSpacing);

                Model.TextOcena = Model.TextOcenaDolnaLewa;
                column.Item().AlignCenter().PaddingTop(0).Element(ComposeOcena);

                Model.TextRekomendacje = Model.TextRekomendacjeDolnaLewa;
                column.Item().AlignCenter().PaddingTop(0).Element(ComposeTextRekomendacji);

                Model.GlownaPodstawowaCzynnosc = "GLOWNA";
                Model.TOperacja = Model.TGlownaDolnaLewa;
                column.Item().AlignCenter().PaddingTop(5).Element(ComposeTitleTabeliGlownej);
                column.Item().AlignCenter().Element(ComposeTableOperacji);

                Model.GlownaPodstawowaCzynnosc = "PODSTAWOWA";
                Model.TOperacja = Model.TPodstawowaDolnaLewa;
                column.Item().AlignCenter().PaddingTop(5).Element(ComposeTitleTabeliPodstawowej);
                column.Item().AlignCenter().Element(ComposeTableOperacji);

                Model.GlownaPodstawowaCzynnosc = "CZYNNOSC";
                Model.TCzynnosc = Model.TCzynnoscDolnaLewa;
                column.Item().AlignCenter().PaddingTop(5).Element(ComposeTitleTabeliCzynnosc);
                column.Item().AlignCenter().Element(ComposeTableCzynnosc);


                // The back block uses the "Plecy" fields. Its label has no limb side.
                column.Item().Element(ComposeBreak);
                if (CPlikIntegron.mJezyk == JEZYK.Polski) Model.ObszarPodstawka = "PLECY"; else Model.ObszarPodstawka = "BACK";
                column.Item().AlignCenter().PaddingTop(5).Element(ComposeTitleObszarCiala);


                Model.TCzynnosc = Model.TCzynnoscPlecyChron;
                column.Item().AlignCenter().Element(ComposeTitleTabeliDzienPracy);
                column.Item().AlignCenter().Element(ComposeTableDzienPracy);

                column.Item().AlignCenter().PaddingTop(0.5f).Element(ComposeSpacing);

                Model.TextOcena = Model.TextOcenaPlecy;
                column.Item().AlignCenter().PaddingTop(0).Element(ComposeOcena);

                Model.TextRekomendacje = Model.TextRekomendacjePlecy;
                column.Item().AlignCenter().PaddingTop(0).Element(ComposeTextRekomendacji);

                Model.GlownaPodstawowaCzynnosc = "GLOWNA";
                Model.TOperacja = Model.TGlownaPlecy;
                column.Item().AlignCenter().PaddingTop(5).Element(ComposeTitleTabeliGlownej);
                column.Item().AlignCenter().Element(ComposeTableOperacji);

                Model.GlownaPodstawowaCzynnosc = "PODSTAWOWA";
                Model.TOperacja = Model.TPodstawowaPlecy;
                column.Item().AlignCenter().PaddingTop(5).Element(ComposeTitleTabeliPodstawowej);
                column.Item().AlignCenter().Element(ComposeTableOperacji);

                Model.GlownaPodstawowaCzynnosc = "CZYNNOSC";
                Model.TCzynnosc = Model.TCzynnoscPlecy;
                column.Item().AlignCenter().PaddingTop(5).Element(ComposeTitleTabeliCzynnosc);
                column.Item().AlignCenter().Element(ComposeTableCzynnosc);

                // The neck block is last, so its values are what remains in the shared Model
                // fields once composition ends.
                column.Item().Element(ComposeBreak);
                if (CPlikIntegron.mJezyk == JEZYK.Polski) Model.ObszarPodstawka = "SZYJA"; else Model.ObszarPodstawka = "NECK";
                column.Item().AlignCenter().PaddingTop(5).Element(ComposeTitleObszarCiala);


                Model.TCzynnosc = Model.TCzynnoscSzyjaChron;
                column.Item().AlignCenter().Element(ComposeTitleTabeliDzienPracy);
                column.Item().AlignCenter().Element(ComposeTableDzienPracy);

                column.Item().AlignCenter().PaddingTop(0.5f).Element(ComposeSpacing);

                Model.TextOcena = Model.TextOcenaSzyja;
                column.Item().AlignCenter().PaddingTop(0).Element(ComposeOcena);

                Model.TextRekomendacje = Model.TextRekomendacjeSzyja;
                column.Item().AlignCenter().PaddingTop(0).Element(ComposeTextRekomendacji);

                Model.GlownaPodstawowaCzynnosc = "GLOWNA";
                Model.TOperacja = Model.TGlownaSzyja;
                column.Item().AlignCenter().PaddingTop(5).Element(ComposeTitleTabeliGlownej);
                column.Item().AlignCenter().Element(ComposeTableOperacji);

                Model.GlownaPodstawowaCzynnosc = "PODSTAWOWA";
                Model.TOperacja = Model.TPodstawowaSzyja;
                column.Item().AlignCenter().PaddingTop(5).Element(ComposeTitleTabeliPodstawowej);
                column.Item().AlignCenter().Element(ComposeTableOperacji);

                Model.GlownaPodstawowaCzynnosc = "CZYNNOSC";
                Model.TCzynnosc = Model.TCzynnoscSzyja;
                column.Item().AlignCenter().PaddingTop(5).Element(ComposeTitleTabeliCzynnosc);
                column.Item().AlignCenter().Element(ComposeTableCzynnosc);
            });
        }

        // ---------------------- Elementy uk≈Çadu strony ----------------------

        void ComposeBreak(IContainer container)
        {
            // Ends the current page, so whatever the column adds next begins on a new page.
            container.PageBreak();
        }

        /// <summary>
        /// The report heading. ShowEntire keeps the whole block on one page, moving it to the next
        /// page rather than splitting it.
        /// </summary>
        void ComposeCommentsTitleINTROD(IContainer container)
        {
            container.ShowEntire().Background(Colors.DeepOrange.Lighten3).Padding(5).Column(column =>
            {
                column.Spacing(5);
                if (CPlikIntegron.mJezyk == JEZYK.Polski)
                {
                    // The Polish sentence places PlecQQ and WiekQQ next to each other with no
                    // separator, while the English one puts a space between them. Any spacing in
                    // Polish must already be part of the values.
                    column.Item().AlignCenter().Text($"Ocena narażenia na rozwój dolegliwości mięśniowo-szkieletowych przeprowadzona dla {Model.PlecQQ}{Model.WiekQQ} z zastosowaniem metody ShiftRisk na stanowisku:").SemiBold().FontSize(13).LineHeight(1);
                    // A null workstation name prints as nothing because of the ?? fallback.
                    column.Item().AlignCenter().Text($"{Model.NazwaStanowiska ?? ""}").SemiBold().FontSize(13).LineHeight(1);
                }
                else
                {
                    column.Item().AlignCenter().Text($"Assessment of exposure to the development of musculoskeletal disorders carried out for {Model.PlecQQ} {Model.WiekQQ} using the ShiftRisk method at the workplace:").SemiBold().FontSize(13).LineHeight(1);
                    // Here the name is concatenated with a space, so a null name prints as a
                    // single space rather than failing.
                    column.Item().AlignCenter().Text($"{Model.NazwaStanowiska +" "}").SemiBold().FontSize(13).LineHeight(1);
                }
            });
        }

        /// <summary>
        /// A fixed explanatory text on a light grey background, kept whole on one page by
        /// ShowEntire. Only the language flag changes what it shows.
        /// </summary>
        void ComposeCommentsINTROD(IContainer container)
        {
            container.ShowEntire().Background(Colors.Grey.Lighten3).Padding(10).Column(column =>
            {
                if (CPlikIntegron.mJezyk == JEZYK.Polski)
                {
                    column.Item().Text("Metoda ShiftRisk ujęta w pakiecie INTERGON pozwala na kompleksową ocenę narażenia i ryzyka rozwoju dolegliwości mięśniowo-szkieletowych z uwzględnianiem wszystkich czynności wykonywanych podczas dnia pracy, jak również w odniesieniu do każdej z operacji głównych i operacji podstawowych występujących podczas pracy. ").SemiBold().FontSize(11);
                    column.Item().Text("Ocena przeprowadzana jest niezależnie dla sześciu obszarów ciała: kończyny górne lewa i prawa, kończyny dolne lewa i prawa, plecy i szyja. ").SemiBold().FontSize(11);
                    column.Item().Text("W raporcie przedstawiono ilustrację pozycji ciała przyjmowanych podczas wykonywania czynności składających się na dzień pracy oraz w podziale na obszary ciała: Chronometraż dnia pracy (operacje główne, operacje podstawowe i czynności składające się na dzień pracy); Wartości wskaźników narażenia i rekomendacje odnoszące się do całego dnia pracy; Ocena i rekomendacje odnoszące się do każdej z operacji głównych, operacji podstawowych i czynności pracy.").SemiBold().FontSize(11);
                    column.Item().Text("Ocena i rekomendacje są powiązane z wartościami wskaźników narażenia prezentowanych przy nazwie operacji lub czynności w tabelach, w których treści zawarte w kolejnych wierszach podświetlono kolorem zielonym, żółtym lub czerwonym, zgodnie z przyjętą kolorystyką odnoszącą się do stref ryzyka. Wskaźniki charakteryzują wykonywaną pracę oraz obciążenie pracownika w odniesieniu do każdego z obszarów ciała. Są to:").SemiBold().FontSize(11);
                    // A full stop rendered in transparent colour acts as a blank line of normal
                    // height. An empty string might not reserve the same vertical space.
                    column.Item().Text("    .").FontColor(Colors.Transparent).FontSize(11).SemiBold();
                    column.Item().Text("* Wskaźnik obciążenia \u2013 jest to główny wskaźnik opisujący ryzyko rozwoju dolegliwości mięśniowo-szkieletowych i wyrażający całkowite narażenie podczas całego dnia pracy, operacji głównej bądź operacji podstawowej. Wskaźnik ten jest zależny od obciążenia jednostkowego każdej z czynności, jej czasu trwania oraz częstości występowania.").SemiBold().FontSize(11);
                    column.Item().Text("* Obciążenie średnie \u2013 jest to wskaźnik pomocniczy prezentujący wartość obciążenia uśrednionego ze wszystkich czynności występujących podczas operacji lub całego dnia pracy, bez uwzględniania częstości zmian w obciążeniu.").SemiBold().FontSize(11);
                    column.Item().Text("* Siła względna \u2013 jest to wskaźnik pomocniczy opisujący obciążenie jednostkowe poszczególnych czynności.").SemiBold().FontSize(11);
                    column.Item().Text("* Średni czas przypadający na jedną czynność oraz Liczba wykonanych czynności – są to wskaźniki pomocnicze odnoszące się do oceny całego dnia pracy i opisujące jak często następuje zmiana poziomu obciążenia.").SemiBold().FontSize(11);
                    column.Item().Text("* Wskaźnik podobieństwa czynności \u2013 jest to wskaźnik pomocniczy opisujący stopień podobieństwa wykonywanych czynności w rozumieniu przyjmowanej pozycji ciała i wywieranej siły. Im czynności są bardziej podobne tym większa jest wartość wskaźnika i większe jest narażenie na ryzyko rozwoju dolegliwości mięśniowo-szkieletowych. Wartość tego wskaźnika zawiera się pomiędzy 1 a 1,5.").SemiBold().FontSize(11);
                    // A second transparent spacer line separating the indicator list from the
                    // closing paragraph.
                    column.Item().Text("    .").FontColor(Colors.Transparent).FontSize(11).SemiBold();
                    column.Item().Text("W ocenie odnoszącej się do całego dnia pracy podawane są także nazwy: trzech najczęściej występujących czynności; trzech czynności o największym obciążeniu jednostkowym; trzech operacji głównych i trzech podstawowych, które charakteryzują się największym obciążeniem średnim;  trzech operacji głównych i trzech podstawowych, które charakteryzują się największym wskaźnikiem obciążenia.").SemiBold().FontSize(11);

                }
                else
                {
                    column.Item().Text("The ShiftRisk method included in the INTERGON package allows for a comprehensive assessment of exposure and the risk of developing musculoskeletal disorders, taking into account all tasks performed during the working day, as well as in relation to each of the main operations and basic operations.").SemiBold().FontSize(11);
                    column.Item().Text("The assessment is carried out independently for six body regions: upper limbs left and right, lower limbs left and right, back and neck.").SemiBold().FontSize(11);
                    column.Item().Text("The report presents an illustration of the body positions adopted during the tasks that make up the workday and in the division into body areas: Timing of the workday (main operations, basic operations and tasks that make up the workday); Assessment indicators and recommendations for the entire workday; Assessment and recommendations for each of the main operations, basic operations and work tasks.").SemiBold().FontSize(11);
                    column.Item().Text("Assessment and recommendations are related to values of exposure indicators presented next to name of task or operation in tables, in which content presented in consecutive rows is highlighted in green, yellow or red according to commonly accepted colours assigned to risk zones. The indicators characterize work process in relation to each of body regions. Those are:").SemiBold().FontSize(11);
                    // The English version uses the same invisible spacer line.
                    column.Item().Text($"    .").FontColor(Colors.Transparent).FontSize(11).SemiBold();
                    column.Item().Text($"* Exposure Index – this is the main indicator describing the risk of developing musculoskeletal disorders and expressing the total exposure during the: entire working day, main operation or basic operation. This indicator depends on the relative load of each task, its duration and frequency of occurrence.").SemiBold().FontSize(11);
                    column.Item().Text("* Average Load – this is an auxiliary indicator presenting the load value averaged over all activities occurring during an operation or the entire working day, without taking into account the frequency of changes in the load.").SemiBold().FontSize(11);
                    column.Item().Text($"* Relative Force – this is an auxiliary indicator describing the unit load of individual activities.");
                    column.Item().Text("* Average Time per task and Number of Tasks performed – these are auxiliary indicators referring to the assessment of the entire working day and describing how often the load level changes.").SemiBold().FontSize(11);
                    column.Item().Text("* Task Similarity Index – this is an auxiliary index describing the degree of similarity of the tasks performed in terms of the body position and the force exerted. The more similar the activities are, the higher the value of the index and the greater the risk of developing musculoskeletal disorders. The value of this index is between 1 and 1.5.").SemiBold().FontSize(11);
                    column.Item().Text($"    .").FontColor(Colors.Transparent).FontSize(11).SemiBold();
                    column.Item().Text("The assessment for the daily work also includes the names of: the three most frequent tasks; the three tasks with the highest unit load; the three main operations and the three basic operations with the highest average load; the three main operations and the three basic operations with the highest load index.").SemiBold().FontSize(11);
                }


            });
        }
        /// <summary>
        /// The comment box is a one-column table. The first cell is the centred heading and the
        /// second is Model.QTextWlasny.
        /// </summary>
        void ComposeCommentsWlasnyText(IContainer container)
        {
            container.Background(Colors.Grey.Lighten2).PaddingVertical(5).Table(table =>
            {
                table.ColumnsDefinition(c =>
                {
                    // A single 520-point column makes every cell a full-width row, so the heading
                    // and text stack vertically.
                    c.ConstantColumn(520);
                });

                if (CPlikIntegron.mJezyk == JEZYK.Polski)
                    table.Cell().AlignCenter().Text("KOMENTARZ").SemiBold().FontSize(12).LineHeight(1.5f);
                else
                    table.Cell().AlignCenter().Text("COMMENTS").SemiBold().FontSize(12).LineHeight(1.5f);
                // A trailing space is added. A null QTextWlasny therefore still produces a cell
                // containing just a space.
                table.Cell().AlignLeft().Text($"{Model.QTextWlasny} ").SemiBold().FontSize(10).LineHeight(1f);

            });
        }
        /// <summary>
        /// A green title band above the image grid, fixed at 520 points wide and centred.
        /// </summary>
        void ComposeTitleImageTask(IContainer container)
        {
            container.ShowEntire().AlignCenter().Width(520).Background(Colors.Green.Lighten4).Padding(10).Column(column =>
            {
                column.Spacing(5);
                if (CPlikIntegron.mJezyk == JEZYK.Polski)
                    column.Item().AlignCenter().Text("Ilustracja pozycji ciała przyjmowanych podczas wykonywania czynności dnia pracy").SemiBold().FontSize(12).LineHeight(0.5f).AlignCenter();
                else
                    column.Item().AlignCenter().Text("Illustration of the body position adopted while performing the daily work tasks").SemiBold().FontSize(12).LineHeight(0.5f).AlignCenter();

            });
        }
        /// <summary>
        /// Builds the picture grid. Cells fill three per row, so each model item produces three
        /// rows: an invisible spacer row, a row of three images, and a row of three captions.
        /// </summary>
        void ComposeImageTask(IContainer container)
        {
            var headerStyle = TextStyle.Default.SemiBold();
            container.Table(table =>
            {
                table.ColumnsDefinition(columns =>
                {
                    // The three 175-point columns total 525 points. Images inside them are limited
                    // to 170 points wide.
                    columns.ConstantColumn(175);
                    columns.ConstantColumn(175);
                    columns.ConstantColumn(175);
                });

                // Items are rendered in list order. An empty list yields a table with no cells.
                foreach (var item in Model.NazwaDoPrzeniesieniaImage)
                {
                    // These cells carry transparent text, so they only reserve a spacer row above
                    // each image row and print nothing visible.
                    table.Cell().AlignLeft().Text("Iima.NazwaImageE").SemiBold().FontSize(10).LineHeight(0.8f).FontColor(Colors.Transparent);
                    table.Cell().AlignLeft().Text("Iima.NazwaImageO").SemiBold().FontSize(10).LineHeight(0.8f).FontColor(Colors.Transparent);
                    table.Cell().AlignLeft().Text("Iima.NazwaImageS").SemiBold().FontSize(10).LineHeight(0.8f).FontColor(Colors.Transparent);
                    // The picture is used only if the path is set and the file exists. Otherwise
                    // the cell shows item.SciezkaZerowa, centred, at 150 high, with no width limit
                    // or FitArea scaling.
                    if (item.SciezkaImageE != null && File.Exists(item.SciezkaImageE)) table.Cell().AlignLeft().Height(150).Width(170).Image(item.SciezkaImageE).FitArea(); else table.Cell().AlignCenter().Height(150).Image(item.SciezkaZerowa);
                    // The same fallback applies to the second image of the item.
                    if (item.SciezkaImageO != null && File.Exists(item.SciezkaImageO)) table.Cell().AlignLeft().Height(150).Width(170).Image(item.SciezkaImageO).FitArea(); else table.Cell().AlignCenter().Height(150).Image(item.SciezkaZerowa);
                    // The same fallback applies to the third image of the item.
                    if (item.SciezkaImageS != null && File.Exists(item.SciezkaImageS)) table.Cell().AlignLeft().Height(150).Width(170).Image(item.SciezkaImageS).FitArea(); else table.Cell().AlignCenter().Height(150).Image(item.SciezkaZerowa);
                    // The captions follow the same order as the images above them, so each caption
                    // sits under its picture.
                    table.Cell().AlignLeft().Text(item.NazwaImageE).SemiBold().FontSize(10).LineHeight(0.8f);
                    table.Cell().AlignLeft().Text(item.NazwaImageO).SemiBold().FontSize(10).LineHeight(0.8f);
                    table.Cell().AlignLeft().Text(item.NazwaImageS).SemiBold().FontSize(10).LineHeight(0.8f);
                }
            });
        }

        /// <summary>
        /// Shows the whole-day assessment text in Model.TextOcena under a fixed heading. The text
        /// is whatever ComposeContent copied there for the current region.
        /// </summary>
        void ComposeOcena(IContainer container)
        {
            container.Background(Colors.Grey.Lighten4).PaddingVertical(5).Table(table =>
            {
                table.ColumnsDefinition(c =>
                {
                    c.ConstantColumn(520);
                });

                if (CPlikIntegron.mJezyk == JEZYK.Polski)
                    table.Cell().AlignCenter().Text($"WSKAŹNIKI OCENY ODNOSZĄCE SIĘ DO CAŁEGO DNIA PRACY ").SemiBold().FontSize(11).LineHeight(1.5f);
                else
                    table.Cell().AlignCenter().Text($"EVALUATION INDICATORS RELATED TO THE WHOLE WORKING DAY ").SemiBold().FontSize(11).LineHeight(1.5f);
                // Appending a space means a null TextOcena renders as a single space.
                table.Cell().AlignLeft().Text($"{Model.TextOcena + " "}").SemiBold().FontSize(10).LineHeight(1f);

            });
        }
        /// <summary>
        /// Title for the working-day timeline. The second line explains the "Rep" column.
        /// </summary>
        void ComposeTitleTabeliDzienPracy(IContainer container)
        {
            container.ShowEntire().AlignCenter().Width(520).Background(Colors.Grey.Lighten2).Padding(10).Column(column =>
            {
                column.Spacing(1);
                if (CPlikIntegron.mJezyk == JEZYK.Polski)
                {
                    column.Item().AlignCenter().Text("Chronometraż dnia pracy (operacje główne, operacje podstawowe i czynności)").SemiBold().FontSize(11).LineHeight(1f);
                    // The leading line break together with the reduced line height of 0.4 pulls
                    // the legend close under the title.
                    column.Item().AlignCenter().Text($"\r\nRep - częstość powtórzeń operaacji podstawowej").Italic().FontSize(10).LineHeight(.4f).SemiBold();
                }
                else
                {
                    column.Item().AlignCenter().Text("Timeline of the working day (main operations, basic operations and tasks)").SemiBold().FontSize(11).LineHeight(1f);
                    column.Item().AlignCenter().Text($"\r\nRep - basic operation repetition rate").Italic().FontSize(10).LineHeight(.4f).SemiBold();
                }
            });
        }
        /// <summary>
        /// Lists Model.TCzynnosc as a timeline. Rows are grouped under main-operation headings, and
        /// then into basic-operation groups with alternating background shades. Only the first row
        /// of a basic-operation group shows the operation name and repetition count. The following
        /// rows show just the task and its duration.
        /// </summary>
        void ComposeTableDzienPracy(IContainer container)
        {
            TextStyle headerStyle = TextStyle.Default.SemiBold().FontSize(10);
            container.Table(table =>
            {
                table.ColumnsDefinition(columns =>
                {
                    // The four column widths add up to 520 points, matching the fixed-width title
                    // blocks above the table.
                    columns.ConstantColumn(200);
                    columns.ConstantColumn(60);
                    columns.ConstantColumn(200);
                    columns.ConstantColumn(60);
                });
                // Header cells are repeated by the library on every page the table spans.
                table.Header(header =>
                {
                    if (CPlikIntegron.mJezyk == JEZYK.Polski)
                    {
                        header.Cell().Text("Operacje Podstawowe").Style(headerStyle).LineHeight(1);
                        header.Cell().AlignCenter().Text("Rep").Style(headerStyle).LineHeight(1);
                        header.Cell().AlignLeft().Text("Czynno\u015bci ").Style(headerStyle);
                        header.Cell().AlignLeft().Text("Czas (s)").Style(headerStyle);
                    }
                    else
                    {
                        header.Cell().Text("Basic Operations").Style(headerStyle).LineHeight(1);
                        header.Cell().AlignCenter().Text("Rep").Style(headerStyle).LineHeight(1);
                        header.Cell().AlignLeft().Text("Tasks").Style(headerStyle);
                        header.Cell().AlignLeft().Text("Time (s)").Style(headerStyle);
                    }
                    // An empty cell spanning all four columns exists only to draw the black rule
                    // under the header.
                    header.Cell().ColumnSpan(4).PaddingTop(5).BorderBottom(1).BorderColor(Colors.Black);
                });
                // Paczka picks the shade of the current basic-operation group. It flips at each
                // new group and starts at true, so the first group flips to false (Lighten5).
                // Groups then alternate Lighten2, Lighten5, and so on.
                bool Paczka = true;
                // Previous-row names. A heading or group start is emitted only when the current
                // row's name differs from these.
                string OperacjaGlowna = "";
                string NazwaOperacji = "";
                foreach (var item in Model.TCzynnosc)
                {
                    string OG = item.NazwaOperacjiGlownej;
                    string OP = item.NazwaOperacji;
                    // A change in main-operation name adds two invisible spacer rows and then a
                    // full-width heading with the new name.
                    if (OperacjaGlowna != OG)
                    {
                        // Transparent dots give blank rows of fixed height that separate main
                        // operations.
                        table.Cell().ColumnSpan(4).Element(KomorkaOdstepu).AlignCenter().Text($"..............").Medium().FontSize(12).LineHeight(.8f).FontSize(12).FontColor(Colors.Transparent);
                        table.Cell().ColumnSpan(4).Element(KomorkaOdstepu).AlignCenter().Text($"..............").Medium().FontSize(12).LineHeight(.8f).FontSize(12).FontColor(Colors.Transparent);
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) table.Cell().ColumnSpan(4).Element(KomorkaOdstepu).AlignCenter().Text($"Operacja g\u0142\u00f3wna: " + item.NazwaOperacjiGlownej).Medium().FontSize(12).LineHeight(1.2f).FontSize(12);
                        else table.Cell().ColumnSpan(4).Element(KomorkaOdstepu).AlignCenter().Text($"Main operation: " + item.NazwaOperacjiGlownej).Medium().FontSize(12).LineHeight(1.2f).FontSize(12);
                        // The name is recorded only after the heading is written, so consecutive
                        // rows with the same main operation share one heading.
                        OperacjaGlowna = OG;
                    }
                    // Groups are detected by comparing only with the previous row's
                    // basic-operation name. This comparison ignores main-operation changes, so
                    // equal names on either side of a main heading continue one group.
                    if (NazwaOperacji != OP)
                    {
                        // Flips the shade for the new group. For rows (A,a1), (A,a2), (B,b1): A
                        // gets Lighten5, a2 continues in Lighten5, and B switches to Lighten2.
                        if (Paczka) Paczka = false; else Paczka = true;
                        if (Paczka)
                        {
                            table.Cell().Background(Colors.Grey.Lighten2).Element(KomorkaOdstepu).AlignLeft().Text($"{item.NazwaOperacji}").Medium().FontSize(10).LineHeight(1f);
                            // The repetition count is shown once per group, on its first row only.
                            table.Cell().Background(Colors.Grey.Lighten2).Element(KomorkaOdstepu).AlignCenter().Text($"{item.LiczbaPowtarzaniaOP}").Medium().FontSize(10).LineHeight(1f);
                            // Null task names and durations print as empty cells instead of
                            // failing.
                            table.Cell().Background(Colors.Grey.Lighten2).Element(KomorkaOdstepu).AlignLeft().Text($"{item.NazwaCzynnosciOperacji ?? ""}").Medium().FontSize(10).LineHeight(1f);
                            table.Cell().Background(Colors.Grey.Lighten2).Element(KomorkaOdstepu).AlignCenter().Text($"{item.CzasTrwania ?? ""}").Medium().FontSize(10).LineHeight(1f);
                        }
                        else if (!Paczka)
                        {
                            table.Cell().Background(Colors.Grey.Lighten5).Element(KomorkaOdstepu).AlignLeft().Text($"{item.NazwaOperacji}").Medium().FontSize(10).LineHeight(1f);
                            table.Cell().Background(Colors.Grey.Lighten5).Element(KomorkaOdstepu).AlignCenter().Text($"{item.LiczbaPowtarzaniaOP}").Medium().FontSize(10).LineHeight(1f);
                            table.Cell().Background(Colors.Grey.Lighten5).Element(KomorkaOdstepu).AlignLeft().Text($"{item.NazwaCzynnosciOperacji ?? ""}").Medium().FontSize(10).LineHeight(1f);
                            table.Cell().Background(Colors.Grey.Lighten5).Element(KomorkaOdstepu).AlignCenter().Text($"{item.CzasTrwania ?? ""}").Medium().FontSize(10).LineHeight(1f);
                        }
                        // Marks this name as the open group, so the next rows with it take the
                        // continuation branch.
                        NazwaOperacji = OP;
                    }
                    else
                    {
                        // Continuation rows keep Paczka as it is, so they share the shade of their
                        // group's first row.
                        if (Paczka) Paczka = true; else Paczka = false;
                        if (Paczka)
                        {
                            // Transparent placeholder text fills the name and Rep cells so the
                            // shaded background and row height match the first row.
                            table.Cell().Background(Colors.Grey.Lighten2).Element(KomorkaOdstepu).AlignLeft().Text($".").Medium().FontSize(10).LineHeight(1f).FontColor(Colors.Transparent);
                            table.Cell().Background(Colors.Grey.Lighten2).Element(KomorkaOdstepu).AlignLeft().Text($"..").Medium().FontSize(10).LineHeight(1f).FontColor(Colors.Transparent);
                            table.Cell().Background(Colors.Grey.Lighten2).Element(KomorkaOdstepu).AlignLeft().Text($"{item.NazwaCzynnosciOperacji ?? ""}").Medium().FontSize(10).LineHeight(1f);
                            table.Cell().Background(Colors.Grey.Lighten2).Element(KomorkaOdstepu).AlignCenter().Text($"{item.CzasTrwania ?? ""}").Medium().FontSize(10).LineHeight(1f);
                        }
                        else if (!Paczka)
                        {
                            // The same invisible placeholders for the lighter shade. Only the task
                            // and its time are visible.
                            table.Cell().Background(Colors.Grey.Lighten5).Element(KomorkaOdstepu).AlignLeft().Text($".").Medium().FontSize(10).LineHeight(1f).FontColor(Colors.Transparent);
                            table.Cell().Background(Colors.Grey.Lighten5).Element(KomorkaOdstepu).AlignLeft().Text($"             ").Medium().FontSize(10).LineHeight(1f).FontColor(Colors.Transparent);
                            table.Cell().Background(Colors.Grey.Lighten5).Element(KomorkaOdstepu).AlignLeft().Text($"{item.NazwaCzynnosciOperacji ?? ""}").Medium().FontSize(10).LineHeight(1f);
                            table.Cell().Background(Colors.Grey.Lighten5).Element(KomorkaOdstepu).AlignCenter().Text($"{item.CzasTrwania ?? ""}").Medium().FontSize(10).LineHeight(1f);
                        }
                    }
                }
            });
        }
        /// <summary>
        /// Shows Model.TextRekomendacje under a fixed heading, in the same single-column layout as
        /// ComposeOcena.
        /// </summary>
        void ComposeTextRekomendacji(IContainer container)
        {
            container.Background(Colors.Grey.Lighten4).PaddingVertical(5).Table(table =>
            {
                table.ColumnsDefinition(c =>
                {
                    c.ConstantColumn(520);
                });
                if (CPlikIntegron.mJezyk == JEZYK.Polski)
                    table.Cell().AlignCenter().Text($"REKOMENDACJE DO ZMIAN SLUŻĄCYCH OBNIŻENIU RYZYKA ").SemiBold().FontSize(11).LineHeight(1.5f);
                else
                    table.Cell().AlignCenter().Text($"RECOMMENDATIONS FOR CHANGES TO REDUCE RISK ").SemiBold().FontSize(11).LineHeight(1.5f);
                // A null value interpolates to an empty string, so the cell is empty but present.
                table.Cell().AlignLeft().Text($"{Model.TextRekomendacje}").SemiBold().FontSize(10).LineHeight(1f);
            });
        }
        /// <summary>
        /// Title band for the main-operation table. Its legend spells out the TL, ML and time
        /// abbreviations.
        /// </summary>
        void ComposeTitleTabeliGlownej(IContainer container)
        {
            container.ShowEntire().AlignCenter().Width(520).Background(Colors.Grey.Lighten1).Padding(10).Column(column =>
            {
                column.Spacing(1);
                if (CPlikIntegron.mJezyk == JEZYK.Polski)
                {
                    column.Item().AlignCenter().Text("Ocena i rekomendacje dla każdej z operacji głównych ").SemiBold().FontSize(11).LineHeight(0.5f);
                    column.Item().AlignCenter().Text($"\r\nML - obciązenie średnie; TL - wskaźnik obciążenia; Czas - czas trwania jednej operacji głównej").Italic().FontSize(9).LineHeight(0.5f).SemiBold();
                }
                else
                {
                    column.Item().AlignCenter().Text("Assessment and recommendations for each of the main operations ").SemiBold().FontSize(11).LineHeight(0.5f);
                    column.Item().AlignCenter().Text($"\r\nML - average load; TL - Exposure Index; Time - duration of a single main operation").Italic().FontSize(9).LineHeight(0.5f).SemiBold();

                }
            });
        }
        /// <summary>
        /// Title band for the basic-operation table, in a lighter grey than the main-operation
        /// title.
        /// </summary>
        void ComposeTitleTabeliPodstawowej(IContainer container)
        {
            container.ShowEntire().AlignCenter().Width(520).Background(Colors.Grey.Lighten2).Padding(10).Column(column =>
            {
                column.Spacing(1);
                if (CPlikIntegron.mJezyk == JEZYK.Polski)
                {
                    column.Item().AlignCenter().Text("Ocena i rekomendacje dla każdej z operacji podstawowych ").SemiBold().FontSize(11).LineHeight(0.5f);
                    column.Item().AlignCenter().Text($"\r\nML - obciązenie średnie; TL - wskaźnik obciążenia; Czas - czas trwania jednej operacji podstawowej w operacji głównej ").Italic().FontSize(9).LineHeight(0.5f).SemiBold();
                }
                else
                {
                    column.Item().AlignCenter().Text("Assessment and recommendations for each of the basic operations  ").SemiBold().FontSize(11).LineHeight(0.5f);
                    column.Item().AlignCenter().Text($"\r\naverage load; TL - Exposure Index; Time - duration of a single basic operation in the main").Italic().FontSize(9).LineHeight(0.5f).SemiBold();
                }
            });
        }
        /// <summary>
        /// Title band for the task table. The legend explains RF.
        /// </summary>
        void ComposeTitleTabeliCzynnosc(IContainer container)
        {
            container.ShowEntire().AlignCenter().Width(520).Background(Colors.Grey.Lighten3).Padding(10).Column(column =>
            {
                column.Spacing(1);
                if (CPlikIntegron.mJezyk == JEZYK.Polski)
                {
                    column.Item().AlignCenter().Text("Ocena i rekomendacje dla każdej z czynności").SemiBold().FontSize(11).LineHeight(0.5f);
                    column.Item().AlignCenter().Text($"\r\nRF - obciązenie jednostkowe; Czas - czas trwania jednej czynności w danej operacji").Italic().FontSize(9).LineHeight(0.5f).SemiBold();
                }
                else
                {
                    column.Item().AlignCenter().Text("Assessment and recommendations for each of the tasks").SemiBold().FontSize(11).LineHeight(0.5f);
                    column.Item().AlignCenter().Text($"\r\nRF - unit load; Time - duration of a single task in a given operation").Italic().FontSize(9).LineHeight(0.5f).SemiBold();
                }
            });
        }
        /// <summary>
        /// Adds a transparent 1-point bottom border and half a point of vertical padding. This
        /// spaces timeline rows evenly without drawing a visible line.
        /// </summary>
        static IContainer KomorkaOdstepu(IContainer container1) => container1.BorderBottom(1f).BorderColor(Colors.Transparent).PaddingVertical(.5f);
        /// <summary>
        /// Draws a thin light-grey line under each operation row, with 4 points of vertical
        /// padding.
        /// </summary>
        static IContainer KomorkaOperacji(IContainer container1) => container1.BorderBottom(0.1f).BorderColor(Colors.Grey.Lighten2).PaddingVertical(4);
        /// <summary>
        /// The same styling as KomorkaOperacji, used for task rows.
        /// </summary>
        static IContainer KomorkaCzynnosci(IContainer container1) => container1.BorderBottom(0.1f).BorderColor(Colors.Grey.Lighten2).PaddingVertical(4);

        /// <summary>
        /// Renders Model.TOperacja as a table with columns for name, exposure index (TL), average
        /// load (ML) and recommendation. Rows are coloured by TL. The column headings depend on
        /// Model.GlownaPodstawowaCzynnosc and Model.ObszarPodstawka, which ComposeContent sets just
        /// before calling.
        /// </summary>
        void ComposeTableOperacji(IContainer container)
        {
            TextStyle headerStyle = TextStyle.Default.SemiBold();
            string TextNazwa = "";
            string TextRekomendacje = "";
            // Any mode other than "GLOWNA" or "PODSTAWOWA" leaves both headings as empty strings.
            if (Model.GlownaPodstawowaCzynnosc == "GLOWNA")
            {
                if (CPlikIntegron.mJezyk == JEZYK.Polski)
                {
                    TextNazwa = "Nazwa operacji głównej";
                    TextRekomendacje = "Rekomendacje dla operacji głównej w obszarze " + Model.ObszarPodstawka;
                }
                else
                {
                    TextNazwa = $"Main operation";
                    TextRekomendacje = "Recommendations for the main operation in the region " + Model.ObszarPodstawka;
                }
            }
            else if (Model.GlownaPodstawowaCzynnosc == "PODSTAWOWA")
            {
                if (CPlikIntegron.mJezyk == JEZYK.Polski)
                {
                    TextNazwa = "Nazwa operacji podstawowej";
                    TextRekomendacje = $"Rekomendacje dla operacji podstawowej w obszarze " + Model.ObszarPodstawka;
                }
                else
                {
                    TextNazwa = $"Basic operation";
                    TextRekomendacje = "Recommendations for the basic operation in the area " + Model.ObszarPodstawka;
                }
            }
            container.Table(table =>
            {
                table.ColumnsDefinition(columns =>
                {
                    // The widths add up to 490 points, and the wide last column holds the
                    // recommendation text.
                    columns.ConstantColumn(80);
                    columns.ConstantColumn(35);
                    columns.ConstantColumn(35);
                    columns.ConstantColumn(340);

                });

                table.Header(header =>
                {
                    header.Cell().Text(TextNazwa).Style(headerStyle).FontSize(10).LineHeight(1f);
                    header.Cell().AlignCenter().Text("TL").Style(headerStyle).FontSize(10).LineHeight(1f);
                    header.Cell().AlignCenter().Text("ML").Style(headerStyle).FontSize(10).LineHeight(1f);
                    header.Cell().AlignLeft().Text(TextRekomendacje).Style(headerStyle).FontSize(10);
                    // An empty four-column cell under the header draws the black separator line.
                    header.Cell().ColumnSpan(4).PaddingTop(5).BorderBottom(1).BorderColor(Colors.Black);
                });
                // One row per operation, in list order.
                foreach (var item in Model.TOperacja)
                {
                    string a = "";
                    // The row label is the operation name, or empty if it is null. In any other
                    // mode it stays empty.
                    if (Model.GlownaPodstawowaCzynnosc == "GLOWNA") a = $"{item.NazwaOperacji ?? ""}";
                    else if (Model.GlownaPodstawowaCzynnosc == "PODSTAWOWA")
                        if (CPlikIntegron.mJezyk == JEZYK.Polski)
                            a = $"{item.NazwaOperacji ?? ""}";
                        else
                            a = $"{item.NazwaOperacji ?? ""}";

                    int i = Model.TOperacja.IndexOf(item) + 1;
                    // "0.##" keeps at most two decimals and drops trailing zeros, so 2.456 prints
                    // as "2.46" and 3 as "3". The decimal separator follows the current culture.
                    string WskaznikObciazenia = item.WskaznikObciazenia.ToString("0.##");
                    string ObciazenieSrednie = item.ObciazenieSrednie.ToString("0.##");
                    float TL = item.WskaznikObciazenia;
                    // Blue is a fallback. Any ordinary float passes one of the three tests below,
                    // so blue remains only for NaN.
                    TextStyle textStyleBackground = TextStyle.Default.BackgroundColor(Colors.Blue.Lighten5);
                    // TL below 2.2 is green, 2.2 to 5.0 inclusive is yellow, and above 5.0 is red.
                    // For example, 3.4 and 5.0 are yellow, while 5.01 is red.
                    if (TL < 2.2) textStyleBackground = TextStyle.Default.BackgroundColor(Colors.Green.Lighten5);
                    else if (TL >= 2.2 && TL <= 5.0) textStyleBackground = TextStyle.Default.BackgroundColor(Colors.Yellow.Lighten5);
                    else if (TL > 5.0) textStyleBackground = TextStyle.Default.BackgroundColor(Colors.Red.Lighten5);

                    // An index of exactly zero gets no background at all and a blank TL cell,
                    // while ML and the recommendation are still shown. Without this branch such a
                    // row would be coloured green.
                    if (TL == 0)
                    {
                        table.Cell().Element(KomorkaOperacji).AlignLeft().AlignMiddle().Text($"{a}").LetterSpacing(-.05f).Medium().FontSize(10).LineHeight(1.2f);
                        table.Cell().Element(KomorkaOperacji).AlignCenter().AlignMiddle().Text($" ").LetterSpacing(-.05f).Medium().FontSize(10).LineHeight(1.0f);
                        table.Cell().Element(KomorkaOperacji).AlignCenter().AlignMiddle().Text($"{ObciazenieSrednie}").LetterSpacing(-.05f).Medium().FontSize(10).LineHeight(1.0f);
                        table.Cell().Element(KomorkaOperacji).AlignLeft().AlignMiddle().Text($"{item.Rekomendacje ?? ""}").LetterSpacing(-.05f).Medium().FontSize(10).LineHeight(1.0f);
                    }
                    else
                    {
                        // Every cell of a non-zero row gets the same zone colour, so the whole row
                        // reads as one risk band.
                        table.Cell().Element(KomorkaOperacji).AlignLeft().AlignMiddle().Text($"{a}").Medium().FontSize(10).LineHeight(1.2f).Style(textStyleBackground);
                        table.Cell().Element(KomorkaOperacji).AlignCenter().AlignMiddle().Text($"{WskaznikObciazenia}").Medium().FontSize(10).LineHeight(1.0f).Style(textStyleBackground);
                        table.Cell().Element(KomorkaOperacji).AlignCenter().AlignMiddle().Text($"{ObciazenieSrednie}").Medium().FontSize(10).LineHeight(1.0f).Style(textStyleBackground);
                        table.Cell().Element(KomorkaOperacji).AlignLeft().AlignMiddle().Text($"{item.Rekomendacje ?? ""}").Medium().FontSize(10).LineHeight(1.0f).Style(textStyleBackground);
                    }
                }
            });
        }
        /// <summary>
        /// Renders Model.TCzynnosc as the task table. Each row's colour comes from the task's
        /// average load (the RF column). A recommendation identical to the previous row's is
        /// replaced by "as above" (or the Polish equivalent).
        /// </summary>
        void ComposeTableCzynnosc(IContainer container)
        {
            TextStyle headerStyle = TextStyle.Default.SemiBold();
            // Holds the previous row's recommendation. It is local to this call, so the comparison
            // restarts for each region's table.
            string poprzedniaRekomendacja = "";
            container.Table(table =>
            {
                table.ColumnsDefinition(columns =>
                {
                    // The widths add up to 490 points, the same as the operation tables.
                    columns.ConstantColumn(110);
                    columns.ConstantColumn(40);
                    columns.ConstantColumn(340);
                });

                table.Header(header =>
                {
                    if (CPlikIntegron.mJezyk == JEZYK.Polski)
                    {
                        header.Cell().Text("Nazwa czynnosci").Style(headerStyle).FontSize(10).LineHeight(1f);
                        header.Cell().AlignCenter().Text("RF").Style(headerStyle).FontSize(10).LineHeight(1f);
                        header.Cell().AlignLeft().Text("Rekomendacje dla czynności w obszarze " + Model.ObszarPodstawka).Style(headerStyle).FontSize(10);
                    }
                    else
                    {
                        header.Cell().Text("Task").FontSize(10).LineHeight(1.2f);
                        header.Cell().AlignCenter().Text("RF").Style(headerStyle).FontSize(10).LineHeight(1f);
                        header.Cell().AlignLeft().Text("Recommendations for tasks in the area " + Model.ObszarPodstawka).Style(headerStyle).FontSize(10);
                    }
                    // An empty cell spanning the three columns draws the rule under the header.
                    header.Cell().ColumnSpan(3).PaddingTop(5).BorderBottom(1).BorderColor(Colors.Black);
                });
                foreach (var item in Model.TCzynnosc)
                {
                    // ObciazenieSrednie is both the colour basis and the RF value shown in the
                    // second column.
                    float TLcz = item.ObciazenieSrednie;
                    string TLczS = item.ObciazenieSrednie.ToString("0.##");
                    TextStyle textStyleBackground = TextStyle.Default.BackgroundColor(Colors.Blue.Lighten5);
                    // A value up to 0.15 is green, above 0.15 and below 0.35 is yellow, and 0.35
                    // or more is red. For example, 0.15 is green, 0.2 is yellow and 0.35 is red.
                    // Only NaN keeps the blue fallback.
                    if (TLcz <= 0.15) textStyleBackground = TextStyle.Default.BackgroundColor(Colors.Green.Lighten5);
                    else if (TLcz > 0.15 && TLcz < 0.35) textStyleBackground = TextStyle.Default.BackgroundColor(Colors.Yellow.Lighten5);
                    else if (TLcz >= 0.35) textStyleBackground = TextStyle.Default.BackgroundColor(Colors.Red.Lighten5);
                    // Polish rows show just the task name. English rows add the basic and main
                    // operation names on a second line.
                    if (CPlikIntegron.mJezyk == JEZYK.Polski) table.Cell().Element(KomorkaCzynnosci).AlignLeft().AlignMiddle().Text($"{item.NazwaCzynnosciOperacji ?? ""}").Medium().FontSize(10).LineHeight(1f).LineHeight(1.0f).Style(textStyleBackground);
                    else table.Cell().Element(KomorkaCzynnosci).AlignLeft().AlignMiddle().Text($"{item.NazwaCzynnosciOperacji} \r\n(in basic operation '{item.NazwaOperacji}' and main operation '{item.NazwaOperacjiGlownej}')").Medium().FontSize(10).LineHeight(1f).Style(textStyleBackground);
                    table.Cell().Element(KomorkaCzynnosci).AlignCenter().AlignMiddle().Text($"{TLczS}").Medium().FontSize(10).LineHeight(1f).Style(textStyleBackground);
                    // The comparison uses the raw value, including null, so two consecutive null
                    // recommendations also count as a repeat.
                    if (poprzedniaRekomendacja != item.Rekomendacje) table.Cell().Element(KomorkaCzynnosci).AlignLeft().AlignMiddle().Text($"{item.Rekomendacje ?? ""}").Medium().FontSize(10).LineHeight(1f).Style(textStyleBackground);
                    else
                    {
                        // The "as above" cell is italic and has no zone background, unlike the
                        // other two cells of the row.
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) table.Cell().Element(KomorkaCzynnosci).AlignCenter().AlignMiddle().Text($"jak powy\u017cej").Italic().FontSize(10).LineHeight(1f).Medium();
                        else table.Cell().Element(KomorkaCzynnosci).AlignCenter().AlignMiddle().Text($"as above").Italic().FontSize(10).LineHeight(1f).Medium();
                    }
                    // Saved after each row, so only back-to-back duplicates are collapsed and a
                    // repeat after a different recommendation is printed in full.
                    poprzedniaRekomendacja = item.Rekomendacje;
                }
            });
        }
        /// <summary>
        /// The region heading band, built from Model.ObszarPodstawka followed by a fixed
        /// description. It is kept whole on one page by ShowEntire.
        /// </summary>
        void ComposeTitleObszarCiala(IContainer container)
        {
            container.ShowEntire().AlignCenter().Width(520).Background(Colors.BlueGrey.Lighten3).Padding(10).Column(column =>
            {
                column.Spacing(5);
                if (CPlikIntegron.mJezyk == JEZYK.Polski) column.Item().AlignCenter().Text(Model.ObszarPodstawka + ": Ocena i rekomendacje w odniesieniu do całego dnia pracy oraz poszczególnych operacji i czynności").SemiBold().FontSize(12).LineHeight(1);
                else column.Item().AlignCenter().Text(Model.ObszarPodstawka + ": Assessment and recommendations for the whole workday and individual operations and tasks").SemiBold().FontSize(12).LineHeight(1);
            });
        }
        /// <summary>
        /// A 520-wide grey band whose height comes from its 10-point padding and a single line of
        /// 20-point spaces. It acts purely as a visual divider.
        /// </summary>
        void ComposeSpacing(IContainer container)
        {
            container.ShowEntire().AlignCenter().Width(520).Background(Colors.Grey.Lighten1).Padding(10).Column(column =>
            {
                column.Spacing(50);
                column.Item().Text("                          ").SemiBold().FontSize(20);
                column.Spacing(50);
            });
        }
    }
}
