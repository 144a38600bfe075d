/*
 * Lays out, with QuestPDF, a report on exposure to musculoskeletal disorders. The report has a
 * title, fixed explanatory text, a page break, a grid of body-position images and a comment panel,
 * followed by the same block repeated for six body regions. Before each block's helpers run,
 * ComposeContent writes that region's values into shared fields of ModelKrotki, and the helpers
 * read those fields, so each assignment must come before the call it feeds. Every helper picks
 * Polish or English text from the static CPlikIntegron.mJezyk. A region block shows a heading,
 * daily evaluation text, recommendations, and a bar chart of each basic operation's exposure index
 * over a 1 to 5 axis.
 */
using QuestPDF.Drawing;
using QuestPDF.Fluent;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;
using System;
using System.IO;
using static System.Collections.Specialized.BitVector32;

namespace Intergon
{
/**************************************************************************************************/
    public class InvoiceDocumentKrotki : IDocument
    {
    /**************************************************************************************************/
        public InvoiceModelKrotki ModelKrotki { get; }
    /**************************************************************************************************/
        public InvoiceDocumentKrotki(InvoiceModelKrotki model)
        {
            // Only the reference is stored, so the fields that ComposeContent overwrites per
            // region change the caller's own model object, and after rendering they hold the neck
            // values. A null model is not rejected here; it fails later, at the first field access
            // in ComposeContent.
            this.ModelKrotki = model;
        }
        /**************************************************************************************************/
        public DocumentMetadata GetMetadata() => DocumentMetadata.Default;
        public DocumentSettings GetSettings() => DocumentSettings.Default;
        /**************************************************************************************************/
        public void Compose(IDocumentContainer container)
        {            
            // One page template is defined, and QuestPDF repeats it over as many physical pages as
            // the content needs; Margin(30) applies the same 30 points to all four sides.
            container.Page(page =>
            {
                page.Margin(30);
                // All body content comes from ComposeContent and flows on to further pages when it
                // is longer than one page.
                page.Content().Element(ComposeContent);
                // The footer prints the current page over the total, e.g. "3 / 7" on the third of
                // seven pages; the library fills in the total once the layout is complete.
                page.Footer().AlignCenter().Text(text =>
                {
                    text.CurrentPageNumber();
                    text.Span(" / ");
                    text.TotalPages();
                });
            });
            
        }
        /**************************************************************************************************/
        private void ComposeContent(IContainer container)
        {
            // Builds the whole body as one vertical column. Element runs each helper straight away
            // with the child container, so a helper sees the model fields exactly as they are at
            // that point in this method. That is why each region block assigns its fields first
            // and adds its items afterwards.
            container.PaddingVertical(10).Column(
            column =>
            {
                // Title banner, then the fixed introduction; neither reads any of the per-region
                // fields set further down.
                column.Item().Element(ComposeCommentsTitleINTRODKrotki);
                column.Item().Element(ComposeCommentsINTROD);
                // A 10-point gap is placed between the items of this column.
                column.Spacing(10);
                // The page break makes the image grid start at the top of a fresh page, after the
                // introduction.
                column.Item().Element(ComposeBreak);
                column.Spacing(10);
                // Image grid and the free comment come before the region blocks, on the page
                // opened by the break.
                column.Item().Element(ComposeImageSummary);
                column.Item().Element(ComposeCommentsWlasnyText);

                // A grey separator band opens each region block. Every block then follows the same
                // order: label, heading, evaluation, recommendations, chart rows, axis and
                // caption.
                column.Item().AlignCenter().PaddingTop(0.5f).Element(ComposeSpacingKrotki);

                // ObszarPodstawka is read by ComposeTitleObszarCialaKrotki; any language value
                // other than Polski gives the English label.
                if (CPlikIntegron.mJezyk == JEZYK.Polski)
                    ModelKrotki.ObszarPodstawka = "KOŃCZYNA GÓRNA PRAWA";
                else
                    ModelKrotki.ObszarPodstawka = "RIGHT UPPER LIMB";
                column.Item().AlignCenter().PaddingTop(5).Element(ComposeTitleObszarCialaKrotki);
                // TCzynnosc and TextOcena are switched to this region's data before the evaluation
                // panel is added. If these lines were moved below the call, the panel would print
                // whatever the fields held before, which for later regions is the previous
                // region's text.
                ModelKrotki.TCzynnosc = ModelKrotki.TCzynnoscGornaPrawaChron;
                ModelKrotki.TextOcena = ModelKrotki.TextOcenaGornaPrawa;
                column.Item().AlignCenter().PaddingTop(0).Element(ComposeOcenaKrotki);
                // Recommendations are likewise assigned before the panel that prints them.
                ModelKrotki.TextRekomendacje = ModelKrotki.TextRekomendacjeGornaPrawa;
                column.Item().AlignCenter().PaddingTop(0).Element(ComposeTextRekomendacjiKrotki);
                // PODSTAWOWA selects the basic-operation naming in ComposeFigureOperacji, and
                // TOperacja supplies the rows of this region's bar chart.
                ModelKrotki.GlownaPodstawowaCzynnosc = "PODSTAWOWA";
                ModelKrotki.TOperacja = ModelKrotki.TPodstawowaGornaPrawa;
                // Chart rows, axis and caption are three separate column items, so the axis sits
                // directly under the last bar row.
                column.Item().AlignCenter().Element(ComposeFigureOperacji);
                column.Item().AlignCenter().Element(ComposeOsFigure);
                column.Item().AlignCenter().PaddingTop(0).Element(ComposePodpisFigure);

                // Left upper limb block: same steps, with the label and the GornaLewa fields.
                column.Item().AlignCenter().PaddingTop(0.5f).Element(ComposeSpacingKrotki);
                if (CPlikIntegron.mJezyk == JEZYK.Polski)
                    ModelKrotki.ObszarPodstawka = "KOŃCZYNA GÓRNA LEWA";
                else
                    ModelKrotki.ObszarPodstawka = "LEFT UPPER LIMB";
                column.Item().AlignCenter().PaddingTop(5).Element(ComposeTitleObszarCialaKrotki);
                ModelKrotki.TCzynnosc = ModelKrotki.TCzynnoscGornaLewaChron;
                ModelKrotki.TextOcena = ModelKrotki.TextOcenaGornaLewa;
                column.Item().AlignCenter().PaddingTop(0).Element(ComposeOcenaKrotki);
                ModelKrotki.TextRekomendacje = ModelKrotki.TextRekomendacjeGornaLewa;
                column.Item().AlignCenter().PaddingTop(0).Element(ComposeTextRekomendacjiKrotki);
                ModelKrotki.GlownaPodstawowaCzynnosc = "PODSTAWOWA";
                ModelKrotki.TOperacja = ModelKrotki.TPodstawowaGornaLewa;
                column.Item().AlignCenter().Element(ComposeFigureOperacji);
                column.Item().AlignCenter().Element(ComposeOsFigure);
                column.Item().AlignCenter().PaddingTop(0).Element(ComposePodpisFigure);

                // Right lower limb block, using the DolnaPrawa fields.
                column.Item().AlignCenter().PaddingTop(0.5f).Element(ComposeSpacingKrotki);
                if (CPlikIntegron.mJezyk == JEZYK.Polski)
                    ModelKrotki.ObszarPodstawka = "KOŃCZYNA DOLNA PRAWA";
                else
                    ModelKrotki.ObszarPodstawka = "RIGHT LOWER LIMB";
                column.Item().AlignCenter().PaddingTop(5).Element(ComposeTitleObszarCialaKrotki);
                ModelKrotki.TCzynnosc = ModelKrotki.TCzynnoscDolnaPrawaChron;
                ModelKrotki.TextOcena = ModelKrotki.TextOcenaDolnaPrawa;
                column.Item().AlignCenter().PaddingTop(0).Element(ComposeOcenaKrotki);
                ModelKrotki.TextRekomendacje = ModelKrotki.TextRekomendacjeDolnaPrawa;
                column.Item().AlignCenter().PaddingTop(0).Element(ComposeTextRekomendacjiKrotki);
                ModelKrotki.GlownaPodstawowaCzynnosc = "PODSTAWOWA";
                ModelKrotki.TOperacja = ModelKrotki.TPodstawowaDolnaPrawa;
                column.Item().AlignCenter().Element(ComposeFigureOperacji);
                column.Item().AlignCenter().Element(ComposeOsFigure);
                column.Item().AlignCenter().PaddingTop(0).Element(ComposePodpisFigure);

                // Left lower limb block, using the DolnaLewa fields.
                column.Item().AlignCenter().PaddingTop(0.5f).Element(ComposeSpacingKrotki);
                if (CPlikIntegron.mJezyk == JEZYK.Polski)
                    ModelKrotki.ObszarPodstawka = "KOŃCZYNA DOLNA LEWA";
                else
                    ModelKrotki.ObszarPodstawka = "LEFT LOWER LIMB";
                column.Item().AlignCenter().PaddingTop(5).Element(ComposeTitleObszarCialaKrotki);
                ModelKrotki.TCzynnosc = ModelKrotki.TCzynnoscDolnaLewaChron;
                ModelKrotki.TextOcena = ModelKrotki.TextOcenaDolnaLewa;
                column.Item().AlignCenter().PaddingTop(0).Element(ComposeOcenaKrotki);
                ModelKrotki.TextRekomendacje = ModelKrotki.TextRekomendacjeDolnaLewa;
                column.Item().AlignCenter().PaddingTop(0).Element(ComposeTextRekomendacjiKrotki);
                ModelKrotki.GlownaPodstawowaCzynnosc = "PODSTAWOWA";
                ModelKrotki.TOperacja = ModelKrotki.TPodstawowaDolnaLewa;
                column.Item().AlignCenter().Element(ComposeFigureOperacji);
                column.Item().AlignCenter().Element(ComposeOsFigure);
                column.Item().AlignCenter().PaddingTop(0).Element(ComposePodpisFigure);

                // Back block, using the Plecy fields.
                column.Item().AlignCenter().PaddingTop(0.5f).Element(ComposeSpacingKrotki);
                if (CPlikIntegron.mJezyk == JEZYK.Polski)
                    ModelKrotki.ObszarPodstawka = "PLECY";
                else
                    ModelKrotki.ObszarPodstawka = "BACK";
                column.Item().AlignCenter().PaddingTop(5).Element(ComposeTitleObszarCialaKrotki);
                ModelKrotki.TCzynnosc = ModelKrotki.TCzynnoscPlecyChron;
                ModelKrotki.TextOcena = ModelKrotki.TextOcenaPlecy;
                column.Item().AlignCenter().PaddingTop(0).Element(ComposeOcenaKrotki);
                ModelKrotki.TextRekomendacje = ModelKrotki.TextRekomendacjePlecy;
                column.Item().AlignCenter().PaddingTop(0).Element(ComposeTextRekomendacjiKrotki);
                ModelKrotki.GlownaPodstawowaCzynnosc = "PODSTAWOWA";
                ModelKrotki.TOperacja = ModelKrotki.TPodstawowaPlecy;
                column.Item().AlignCenter().Element(ComposeFigureOperacji);
                column.Item().AlignCenter().Element(ComposeOsFigure);
                column.Item().AlignCenter().PaddingTop(0).Element(ComposePodpisFigure);

                // Neck block, using the Szyja fields; being last, its values are the ones left in
                // the model after rendering.
                column.Item().AlignCenter().PaddingTop(0.5f).Element(ComposeSpacingKrotki);
                if (CPlikIntegron.mJezyk == JEZYK.Polski)
                    ModelKrotki.ObszarPodstawka = "SZYJA";
                else
                    ModelKrotki.ObszarPodstawka = "NECK";
                column.Item().AlignCenter().PaddingTop(5).Element(ComposeTitleObszarCialaKrotki);
                ModelKrotki.TCzynnosc = ModelKrotki.TCzynnoscSzyjaChron;
                ModelKrotki.TextOcena = ModelKrotki.TextOcenaSzyja;
                column.Item().AlignCenter().PaddingTop(0).Element(ComposeOcenaKrotki);
                ModelKrotki.TextRekomendacje = ModelKrotki.TextRekomendacjeSzyja;
                column.Item().AlignCenter().PaddingTop(0).Element(ComposeTextRekomendacjiKrotki);

                ModelKrotki.GlownaPodstawowaCzynnosc = "PODSTAWOWA";
                ModelKrotki.TOperacja = ModelKrotki.TPodstawowaSzyja;
                column.Item().AlignCenter().Element(ComposeFigureOperacji);
                column.Item().AlignCenter().Element(ComposeOsFigure);
                column.Item().AlignCenter().PaddingTop(0).Element(ComposePodpisFigure);
            }
            );
        }
        /// <summary>
        /// Emits a page break; every column item added after it starts on a new page.
        /// </summary>
        private void ComposeBreak(IContainer container)
        {
            container.PageBreak();
        }

        /**************************************************************************************************/
        private void ComposeCommentsTitleINTRODKrotki(IContainer container)
        {
            // Title banner on a light orange background, with the sentence and the workstation
            // name as two centred items. ShowEntire keeps the banner together on one page instead
            // of splitting it across a break.
            container.ShowEntire().Background(Colors.DeepOrange.Lighten3).Padding(5).Column(column =>
            {
                column.Spacing(5);
                if (CPlikIntegron.mJezyk == JEZYK.Polski)
                {
                    // The sentence joins fixed text with the model's PlecQQ and WiekQQ, read when
                    // this helper runs.
                    column.Item().AlignCenter().Text(
                        "Ocena narażenia na rozwój dolegliwości mięśniowo-szkieletowych przeprowadzona dla " + this.ModelKrotki.PlecQQ + this.ModelKrotki.WiekQQ + " z zastosowaniem metody ShiftRisk na stanowisku:").SemiBold().LineHeight(1).FontSize(13);
                    // The ?? turns a null workstation name into an empty line.
                    column.Item().AlignCenter().Text(this.ModelKrotki.NazwaStanowiskaKrotki??"").SemiBold().LineHeight(1).FontSize(13);
                }
                else
                {
                    column.Item().AlignCenter().Text(
                        "Assessment of exposure to the development of musculoskeletal disorders carried out for " + this.ModelKrotki.PlecQQ + " " + this.ModelKrotki.WiekQQ + " using the ShiftRisk method at the workplace:").SemiBold().LineHeight(1).FontSize(13);
                    // Concatenating a space turns a null name into a single space, since C# string
                    // concatenation treats null as empty.
                    column.Item().AlignCenter().Text(this.ModelKrotki.NazwaStanowiskaKrotki + " ").SemiBold().LineHeight(1).FontSize(13);
                }
            });
        }
        /**************************************************************************************************/
        private void ComposeCommentsINTROD(IContainer container)
        {
            
            // Grey panel of fixed text that explains the method and its indicators; it takes
            // nothing from the model, only the language flag. ShowEntire keeps the whole panel on
            // one page, so the text has to fit within a single page's content area.
            container.ShowEntire().Background(Colors.Grey.Lighten3).Padding(10).Column(column =>
            {
                if (CPlikIntegron.mJezyk == JEZYK.Polski)
                {
                    column.Item().Text(
                        "Metoda ShiftRisk ujęta w pakiecie INTERGON pozwala na kompleksową ocenę narażenia i ryzyka rozwoju dolegliwości mięśniowo-szkieletowych z uwzględnianiem wszystkich czynności wykonywanych podczas dnia pracy, jak również w odniesieniu do każdej z operacji głównych i operacji podstawowych występujących podczas pracy. "
                    ).SemiBold().FontSize(11);

                    column.Item().Text(
                        "Ocena przeprowadzana jest niezależnie dla sześciu obszarów ciała: kończyny górne lewa i prawa, kończyny dolne lewa i prawa, plecy i szyja. "
                    ).SemiBold().FontSize(11);

                    column.Item().Text(
                        "W raporcie przedstawiono ilustrację pozycji ciała przyjmowanych podczas wykonywania czynności składających się na dzień pracy oraz w podziale na obszary ciała:" +
                        " Chronometraż dnia pracy (operacje główne, operacje podstawowe i czynności składające się na dzień pracy);" +
                        " Wartości wskaźników narażenia i rekomendacje odnoszące się do całego dnia pracy;" +
                        " Ocena i rekomendacje odnoszące się do każdej z operacji głównych, operacji podstawowych i czynności pracy."
                    ).SemiBold().FontSize(11);

                    column.Item().Text(
                        "Ocena i rekomendacje są powiązane z wartościami wskaźników narażenia prezentowanych przy nazwie operacji lub czynności w tabelach, w których treści zawarte w kolejnych wierszach podświetlono kolorem zielonym, żółtym lub czerwonym, " +
                        "zgodnie z przyjętą kolorystyką odnoszącą się do stref ryzyka. Wskaźniki charakteryzują wykonywaną pracę oraz obciążenie pracownika w odniesieniu do każdego z obszarów ciała. Są to:"
                    ).SemiBold().FontSize(11);
                    // Text in a transparent colour shows nothing but still takes up a line's
                    // height, which leaves a blank line before the indicator list.
                    column.Item().Text("    .").SemiBold().FontColor(Colors.Transparent).FontSize(11);

                    column.Item().Text(
                        "* Wskaźnik obciążenia – jest to główny wskaźnik opisujący ryzyko rozwoju dolegliwości mięśniowo-szkieletowych i wyrażający całkowite narażenie podczas całego dnia pracy, operacji głównej bądź operacji podstawowej. " +
                        "Wskaźnik ten jest zależny od obciążenia jednostkowego każdej z czynności, jej czasu trwania oraz częstości występowania."
                    ).SemiBold().FontSize(11);
                    column.Item().Text(
                        "* Obciążenie średnie – jest to wskaźnik pomocniczy prezentujący wartość obciążenia uśrednionego ze wszystkich czynności występujących podczas operacji lub całego dnia pracy, bez uwzględniania częstości zmian w obciążeniu."
                    ).SemiBold().FontSize(11);
                    column.Item().Text(
                        "* Siła względna – jest to wskaźnik pomocniczy opisujący obciążenie jednostkowe poszczególnych czynności."
                    ).SemiBold().FontSize(11);
                    column.Item().Text(
                        "* Średni czas przypadający na jedną czynność oraz Liczba wykonanych czynności – są to wskaźniki pomocnicze odnoszące się do oceny całego dnia pracy i opisujące jak często następuje zmiana poziomu obciążenia."
                    ).SemiBold().FontSize(11);
                    // The range 1 to 1.5 appears only as printed wording; no value is checked
                    // here.
                    column.Item().Text(
                        "* Wskaźnik podobieństwa czynności – jest to wskaźnik pomocniczy opisujący stopień podobieństwa wykonywanych czynności w rozumieniu przyjmowanej pozycji ciała i wywieranej siły. " +
                        "Im czynności są bardziej podobne tym większa jest wartość wskaźnika i większe jest narażenie na ryzyko rozwoju dolegliwości mięśniowo-szkieletowych. Wartość tego wskaźnika zawiera się pomiędzy 1 a 1,5."
                    ).SemiBold().FontSize(11);
                    // Same invisible line, separating the indicator list from the closing
                    // paragraph.
                    column.Item().Text("    .").SemiBold().FontColor(Colors.Transparent).FontSize(11);

                    column.Item().Text(
                        "W ocenie odnoszącej się do całego dnia pracy podawane są także nazwy: trzech najczęściej występujących czynności; trzech czynności o największym obciążeniu jednostkowym; " +
                        "trzech operacji głównych i trzech podstawowych, które charakteryzują się największym obciążeniem średnim;  trzech operacji głównych i trzech podstawowych, które charakteryzują się największym wskaźnikiem obciążenia."
                    ).SemiBold().FontSize(11);
                }
                else
                {
                    column.Item().Text(
                        "The ShiftRisk method included in the INTERGON package allows for a comprehensive assessment of exposure and the risk of developing musculoskeletal disorders, taking into account all tasks performed during the working day, as well as in relation to each of the main operations and basic operations."
                    ).SemiBold().FontSize(11);

                    column.Item().Text(
                        "The assessment is carried out independently for six body regions: upper limbs left and right, lower limbs left and right, back and neck."
                    ).SemiBold().FontSize(11);

                    column.Item().Text(
                        "The report presents an illustration of the body positions adopted during the tasks that make up the workday and in the division into body areas:"
                        + " Timing of the workday (main operations, basic operations and tasks that make up the workday);"
                       + " Assessment indicators and recommendations for the entire workday;"
                    + " Assessment and recommendations for each of the main operations, basic operations and work tasks."
                    ).SemiBold().FontSize(11);

                    column.Item().Text(
                        "Assessment and recommendations are related to values of exposure indicators presented next to name of task or operation in tables, in which content presented in consecutive rows is highlighted in green, yellow or red according to commonly accepted colours assigned to risk zones. "+
                        "The indicators characterize work process in relation to each of body regions. Those are:"
                    ).SemiBold().FontSize(11);
                    // English version of the invisible spacer line before the indicator list.
                    column.Item().Text("    .").SemiBold().FontColor(Colors.Transparent).FontSize(11);

                    column.Item().Text(
                        "* Exposure Index – this is the main indicator describing the risk of developing musculoskeletal disorders and expressing the total exposure during the: entire working day, main operation or basic operation. "
                        + "This indicator depends on the relative load of each task, its duration and frequency of occurrence."
                    ).SemiBold().FontSize(11);
                    column.Item().Text(
                        "* Average Load – this is an auxiliary indicator presenting the load value averaged over all activities occurring during an operation or the entire working day, without taking into account the frequency of changes in the load."
                    ).SemiBold().FontSize(11);
                    column.Item().Text(
                        "* Relative Force – this is an auxiliary indicator describing the unit load of individual activities."
                    );
                    column.Item().Text(
                        "* Average Time per task and Number of Tasks performed – these are auxiliary indicators referring to the assessment of the entire working day and describing how often the load level changes."
                    ).SemiBold().FontSize(11);
                    column.Item().Text(
                        "* Task Similarity Index – this is an auxiliary index describing the degree of similarity of the tasks performed in terms of the body position and the force exerted. "
                        + "The more similar the activities are, the higher the value of the index and the greater the risk of developing musculoskeletal disorders. The value of this index is between 1 and 1.5."
                    ).SemiBold().FontSize(11);

                    // Invisible spacer before the closing English paragraph.
                    column.Item().Text("    .").SemiBold().FontColor(Colors.Transparent).FontSize(11);

                    column.Item().Text(
                        "The assessment for the daily work also includes the names of: the three most frequent tasks; the three tasks with the highest unit load; the three main operations and the three basic operations with the highest average load; the three main operations "
                       + "and the three basic operations with the highest load index."
                    ).SemiBold().FontSize(11);
                }
            });
        }
        /**************************************************************************************************/
        private void ComposeCommentsWlasnyText(IContainer container)
        {
            // Comment panel: a one-column table with a heading, then the QTextWlasny text. A space
            // is appended to that text, so a null value prints as a single space.
            container.Background(Colors.Grey.Lighten2).PaddingVertical(5).Table(table =>
            {

                table.ColumnsDefinition(columns =>
                {
                    // The 520-point width is shared with the evaluation, recommendation, heading
                    // and separator panels, so they line up.
                    columns.ConstantColumn(520);
                });
                // tytuł do komentarza
                if(CPlikIntegron.mJezyk == JEZYK.Polski)
                  table.Cell().AlignCenter().Text("KOMENTARZ").SemiBold().LineHeight(1.5f).FontSize(12);
                else
                    table.Cell().AlignCenter().Text("COMMENTS").SemiBold().LineHeight((float)1.5).FontSize(12);
                // komentarze
                table.Cell().AlignLeft().Text(this.ModelKrotki.QTextWlasny + " ").SemiBold().LineHeight(1).FontSize(10);
            });
        }
        /**************************************************************************************************/
        private void ComposeImageSummary(IContainer container)
        {
            // Three-column image grid with one group of rows per entry in
            // NazwaDoPrzeniesieniaImage. Each entry adds exactly nine cells, which fill three
            // whole rows: an invisible spacer row, a row of 150-point-high images and a row of
            // captions. If the collection is empty, the table gets no cells.
            TextStyle DefaultContainer = TextStyle.Default.SemiBold() ;

            container.Table(table =>
            {

                table.ColumnsDefinition(columns =>
                {
                    // Three 175-point columns, one per image of an entry.
                    columns.ConstantColumn(175);
                    columns.ConstantColumn(175);
                    columns.ConstantColumn(175);
                });
                foreach (var el in ModelKrotki.NazwaDoPrzeniesieniaImage)
                {
                    // The placeholder strings are transparent, so they never show; they only give
                    // the spacer row its height at a 0.8 line height.
                    table.Cell().AlignLeft().Text("Iima.NazwaImageO").SemiBold().FontColor(Colors.Transparent).LineHeight((float)0.8).FontSize(10);
                    table.Cell().AlignLeft().Text("Iima.NazwaImageS").SemiBold().FontColor(Colors.Transparent).LineHeight((float)0.8).FontSize(10);
                    table.Cell().AlignLeft().Text("Iima.NazwaImageE").SemiBold().FontColor(Colors.Transparent).LineHeight((float)0.8).FontSize(10);

                    // The path is used only if it is set and the file exists, and the picture is
                    // fitted into its cell. Otherwise the image at SciezkaZerowa is drawn, so
                    // SciezkaZerowa must point to a readable image for every entry.
                    if ((el.SciezkaImageE != null) && (System.IO.File.Exists(el.SciezkaImageE)))
                        table.Cell().AlignLeft().Height(150).Image(el.SciezkaImageE).FitArea();
                    else
                        table.Cell().AlignCenter().Height(150).Image(el.SciezkaZerowa);

                    // The middle column follows the same rule, using the O path and the
                    // SciezkaZerowa fallback.
                    if ((el.SciezkaImageO != null) && (System.IO.File.Exists(el.SciezkaImageO)))
                        table.Cell().AlignLeft().Height(150).Image(el.SciezkaImageO).FitArea();
                    else
                        table.Cell().AlignCenter().Height(150).Image(el.SciezkaZerowa);

                    // The right column uses the S path, with the same fallback.
                    if ((el.SciezkaImageS != null) && (System.IO.File.Exists(el.SciezkaImageS)))
                        table.Cell().AlignLeft().Height(150).Image(el.SciezkaImageS).FitArea();
                    else
                        table.Cell().AlignCenter().Height(150).Image(el.SciezkaZerowa);

                    // Captions follow in the same E, O, S order as the images, so each name sits
                    // under its own picture.
                    table.Cell().AlignLeft().Text(el.NazwaImageE).SemiBold().LineHeight((float)0.8).FontSize(10);
                    table.Cell().AlignLeft().Text(el.NazwaImageO).SemiBold().LineHeight((float)0.8).FontSize(10);
                    table.Cell().AlignLeft().Text(el.NazwaImageS).SemiBold().LineHeight((float)0.8).FontSize(10);
                }
            });
        }
        /**************************************************************************************************/
        private void ComposeOcenaKrotki(IContainer container)
        {
            // Evaluation panel for whichever region ComposeContent selected last; TextOcena is
            // read when this helper runs.
            container.Background(Colors.Grey.Lighten4).PaddingVertical(5).Table(table =>
            {
                table.ColumnsDefinition(columns =>
                {
                    columns.ConstantColumn(520);
                });
                if(CPlikIntegron.mJezyk == JEZYK.Polski)
                   table.Cell().AlignCenter().Text("WSKAŹNIKI OCENY ODNOSZĄCE SIĘ DO CAŁEGO DNIA PRACY ").SemiBold().LineHeight((float)1.5).FontSize(11);
                else
                table.Cell().AlignCenter().Text("EVALUATION INDICATORS RELATED TO THE WHOLE WORKING DAY ").SemiBold().LineHeight((float)1.5).FontSize(11);

                // The trailing space makes a null TextOcena print as a single space.
                table.Cell().AlignLeft().Text(ModelKrotki.TextOcena + " ").SemiBold().LineHeight(1).FontSize(10);
            });
        }
        /// <summary>
        /// Recommendations panel with the same 520-point layout and heading style as the evaluation
        /// panel.
        /// </summary>
        private void ComposeTextRekomendacjiKrotki(IContainer container)
        {
            container.Background(Colors.Grey.Lighten4).PaddingVertical(5).Table(table =>
            {
                table.ColumnsDefinition(columns =>
                {
                    columns.ConstantColumn(520);
                });
                if (CPlikIntegron.mJezyk == JEZYK.Polski)
                    table.Cell().AlignCenter().Text("REKOMENDACJE DO ZMIAN SLUŻĄCYCH OBNIŻENIU RYZYKA ").SemiBold().LineHeight((float)1.5).FontSize(11);
                else
                table.Cell().AlignCenter().Text("RECOMMENDATIONS FOR CHANGES TO REDUCE RISK ").SemiBold().LineHeight((float)1.5).FontSize(11);

                // TextRekomendacje is passed to Text as it stands, with no suffix added.
                table.Cell().AlignLeft().Text(ModelKrotki.TextRekomendacje).SemiBold().LineHeight(1).FontSize(10);
            });
        }
        /**************************************************************************************************/
        private void ComposeTitleTabeliGlownej(IContainer container)
        {
            // Header for a table of main operations: a title and a legend explaining ML, TL and
            // the time column.
            container.ShowEntire().AlignCenter().Width(520).Background(Colors.Grey.Lighten1).Padding(10).Column(column =>
            {
                column.Spacing(1);
                if(CPlikIntegron.mJezyk == JEZYK.Polski)
                    column.Item().AlignCenter().Text("Ocena i rekomendacje dla każdej z operacji głównych ").SemiBold().LineHeight((float)0.5).FontSize(11);
                else
                    column.Item().AlignCenter().Text("Assessment and recommendations for each of the main operations ").SemiBold().LineHeight((float)0.5).FontSize(11);
                // The legend string begins with a line break, so its text starts on a fresh line
                // inside its item.
                if (CPlikIntegron.mJezyk == JEZYK.Polski)
                    column.Item().AlignCenter().Text("\r\nML - obciązenie średnie; TL - wskaźnik obciążenia; Czas - czas trwania jednej operacji głównej").Italic().SemiBold().LineHeight((float)0.5).FontSize(9);
                else
                   column.Item().AlignCenter().Text("\r\nML - average load; TL - Exposure Index; Time - duration of a single main operation").Italic().SemiBold().LineHeight((float)0.5).FontSize(9);
            });
        }
        /**************************************************************************************************/
        private void ComposeTitleObszarCialaKrotki(IContainer container)
        {
            // Region heading built from ObszarPodstawka and a fixed phrase, e.g. "BACK: Assessment
            // and recommendations for the whole workday and individual operations and tasks" for
            // the back block in English.
            container.ShowEntire().AlignCenter().Width(520).Background(Colors.BlueGrey.Lighten3).Padding(10).Column(column =>
            {
                column.Spacing(5);
                if(CPlikIntegron.mJezyk == JEZYK.Polski)
                    column.Item().AlignCenter().Text(ModelKrotki.ObszarPodstawka + ": Ocena i rekomendacje w odniesieniu do całego dnia pracy oraz poszczególnych operacji i czynności").SemiBold().LineHeight(1).FontSize(12);
                else
                    column.Item().AlignCenter().Text(ModelKrotki.ObszarPodstawka + ": Assessment and recommendations for the whole workday and individual operations and tasks").SemiBold().LineHeight(1).FontSize(12);
            });
        }
        /**************************************************************************************************/
        private void ComposeSpacingKrotki(IContainer container)
        {
            // Grey separator band, 520 points wide, drawn before each region block. Its height
            // comes from one line of 50-point blank text plus 1 point of padding on each side.
            container.ShowEntire().AlignCenter().Width(520).Background(Colors.Grey.Lighten1).Padding(1).Column(column =>
            {
                column.Spacing(350);
                column.Item().Text("                          ").SemiBold().FontSize(50);
                column.Spacing(10);
            });
        }
        /**************************************************************************************************/
        private void ComposeFigureOperacji(IContainer container)
        {
            // Horizontal bar chart with one row per item in TOperacja: the name goes in a
            // 180-point column, and a red run of "|" characters goes in a 350-point column. Bar
            // length comes from WskaznikObciazenia, using 30 units per index point.
            TextStyle DefaultContainer = TextStyle.Default.SemiBold() ;
            string ABB = "";

            if (this.ModelKrotki.GlownaPodstawowaCzynnosc == "GLOWNA")
            {
                if (CPlikIntegron.mJezyk == JEZYK.Polski)
                {
                    ABB = "Nazwa operacji głównej";
                }
                else
                {
                    ABB = "Main operation"; 
                }
            }
            if (this.ModelKrotki.GlownaPodstawowaCzynnosc == "PODSTAWOWA")
            {
                if (CPlikIntegron.mJezyk == JEZYK.Polski)
                {
                    ABB = "Nazwa operacji podstawowej"; 
                }
                else
                {
                    ABB = "Basic operation";
                }
            }

            container.Table(table =>
            {

                table.ColumnsDefinition(columns =>
                {
                    columns.ConstantColumn(180);
                    columns.ConstantColumn(350);
                });

                // An empty TOperacja adds no rows, so only the axis and caption appear for that
                // region.
                foreach (var el in this.ModelKrotki.TOperacja)
                {
                    string Nazwa = "";
                    // Both recognised kinds take NazwaOperacji, with null shown as empty text; any
                    // other value of GlownaPodstawowaCzynnosc gives an empty name.
                    if (this.ModelKrotki.GlownaPodstawowaCzynnosc == "GLOWNA")
                    {
                        Nazwa = el.NazwaOperacji ?? "";
                    }

                    else if (this.ModelKrotki.GlownaPodstawowaCzynnosc == "PODSTAWOWA")
                    {
                        Nazwa = el.NazwaOperacji ?? "";
                    }
                    else
                    {
                        Nazwa = "";
                    }

                    // Scales the index by 30, so an index of 2.5 gives 75.
                    float Dlug = 30 * el.WskaznikObciazenia;
                    // The float is widened to double, and Math.Round's default rounds halves to
                    // the even neighbour.
                    int RoundedDlug = (Int32)(Math.Round(Dlug));
                    // Lengths are capped at 180, which is reached at an index of 6, so any larger
                    // index draws the same longest bar.
                    if (RoundedDlug > 180)
                        RoundedDlug = 180;

                    string Tmp = "";
                    // The loop starts at 30, so it adds RoundedDlug minus 30 characters. For
                    // example, 75 gives 45 bars and 180 gives 150. Any value of 30 or less,
                    // including negatives, gives an empty string, so indices up to 1 draw no bar.
                    for (int i = 30; i < RoundedDlug; i++)
                    {
                        Tmp += "|";
                    }

                   // The lambda returns the padded container, which Text then fills; zero vertical
                   // padding keeps the rows tight.
                   table.Cell().AlignMiddle().AlignLeft().Element((container1) => container1.PaddingVertical(0)).Text(Nazwa).Medium().LineHeight(1.2f).LetterSpacing((float)-0.05).FontSize(10);
                    // Bold red "|" characters with negative letter spacing sit close together and
                    // read as a bar.
                    table.Cell().AlignMiddle().AlignLeft().Element((container1) => container1.PaddingVertical(0)).Text(Tmp).Bold().LineHeight((float)1).LetterSpacing((float)-0.098).FontSize(10).FontColor("#F00");
                }
            });
        }
        /**************************************************************************************************/
        private void ComposeOsFigure(IContainer container)
        {
            // Axis row under the chart: a blank 180-point cell matching the name column, then five
            // 70-point cells labelled 1 to 5, each with a thin black top border.
            TextStyle DefaultContainer = TextStyle.Default.SemiBold() ;
            string ABB = "";

            container.Table(table =>
            {

                table.ColumnsDefinition(columns =>
                {
                    // Five 70-point columns add up to 350 points, the width of the chart's bar
                    // column, so the axis spans the bar area.
                    columns.ConstantColumn(180);
                    columns.ConstantColumn(70);
                    columns.ConstantColumn(70);
                    columns.ConstantColumn(70);
                    columns.ConstantColumn(70);
                    columns.ConstantColumn(70);
                });

                // A near-white "." keeps this cell's text height while staying close to invisible;
                // its top border still draws, so the rule runs the full width.
                table.Cell().AlignMiddle().AlignLeft().Element((container1) => container1.BorderTop(0.1f).BorderColor(Colors.Black).PaddingVertical(1)).Text(".").Bold().LetterSpacing((float)-0.05).FontSize(10).LineHeight((float)0.8).FontColor((Colors.Grey.Lighten5));
                table.Cell().AlignMiddle().AlignLeft().Element((container1) => container1.BorderTop(0.1f).BorderColor(Colors.Black).PaddingVertical(1)).Text("1").LetterSpacing((float)-0.098).FontSize(10).LineHeight((float)0.8) ;
                table.Cell().AlignMiddle().AlignLeft().Element((container1) => container1.BorderTop(0.1f).BorderColor(Colors.Black).PaddingVertical(1)).Text("2").LetterSpacing((float)-0.098).FontSize(10).LineHeight((float)0.8) ;
                table.Cell().AlignMiddle().AlignLeft().Element((container1) => container1.BorderTop(0.1f).BorderColor(Colors.Black).PaddingVertical(1)).Text("3").LetterSpacing((float)-0.098).FontSize(10).LineHeight((float)0.8) ;
                table.Cell().AlignMiddle().AlignLeft().Element((container1) => container1.BorderTop(0.1f).BorderColor(Colors.Black).PaddingVertical(1)).Text("4").LetterSpacing((float)-0.098).FontSize(10).LineHeight((float)0.8) ;
                table.Cell().AlignMiddle().AlignLeft().Element((container1) => container1.BorderTop(0.1f).BorderColor(Colors.Black).PaddingVertical(1)).Text("5").LetterSpacing((float)-0.098).FontSize(10).LineHeight((float)0.8) ;
            });
        }
        /**************************************************************************************************/
        private void ComposePodpisFigure(IContainer container)
        {
            // Caption under the axis, using the chart's 180 plus 350 column split: a near-white
            // "." on the left and the centred caption on the right.
            container.Table(table =>
            {
                table.ColumnsDefinition(columns =>
                {
                    columns.ConstantColumn(180);
                    columns.ConstantColumn(350);
                });
                table.Cell().AlignMiddle().AlignLeft().Element((container1) => container1.PaddingVertical(0)).Text(".").LetterSpacing((float)-0.05).FontSize(10).LineHeight((float) 0.5).FontColor((Colors.Grey.Lighten5));
                // The caption text is fixed and always names basic operations, whatever
                // GlownaPodstawowaCzynnosc holds.
                if (CPlikIntegron.mJezyk == JEZYK.Polski)
                    table.Cell().AlignMiddle().AlignCenter().Element((container1) => container1.PaddingVertical(0)).Text("Wskaźnik Obciążenia operacji podstawowych").Bold().LetterSpacing((float)0.1).FontSize(12).LineHeight((float)0.5);
                else
                    table.Cell().AlignMiddle().AlignCenter().Element((container1) => container1.PaddingVertical(0)).Text("Exposure Index of basic operations").Bold().LetterSpacing((float)0.1).FontSize(12).LineHeight((float)0.5);


            });
        }
    }
    /**************************************************************************************************/
}
