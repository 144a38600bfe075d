/*
 * Holds the state behind the IntergonForm window: two static strings shared by every instance of
 * the form, a few per-instance values, and more than five hundred references to Windows Forms
 * controls and components. Those include menus, nested tab controls, data grids, text boxes,
 * IntergonControl3D controls from the GarsaVik namespace and the ElementHost controls that can
 * carry WPF content. No field has an initializer, so every reference starts as null and
 * LiczbaImage starts at 0 until something assigns them. Many controls come in parallel families
 * told apart by suffixes such as L and P, K, S or X, and the comments below count those families
 * so they can be kept in step.
 */
namespace Intergon
{
    using System.Windows.Forms;
    using GarsaVik;

    public partial class IntergonForm : Form
    {
        /// <summary>
        /// Static, so one value is shared by all IntergonForm instances and can be read or written
        /// without an instance. It is independent of the instance field lastFolder below.
        /// </summary>
        public static string TlastFolder;
        /// <summary>
        /// Static and public like TlastFolder, so any code can change it and every open form sees
        /// the change. It is null until first assigned.
        /// </summary>
        public static string selected;

        /// <summary>
        /// Public instance counter that starts at 0. Nothing in these declarations limits its
        /// range.
        /// </summary>
        public int LiczbaImage;
        /// <summary>
        /// Per-instance string, separate from the static TlastFolder. Two open forms can each hold
        /// a different value here while sharing one TlastFolder.
        /// </summary>
        public string lastFolder;

        /// <summary>
        /// Private string that starts as null, so any reader must allow for null until it is first
        /// set.
        /// </summary>
        private string arecomendation;
        /// <summary>
        /// Reference to a DataGridOperacjeDrag object. It stays null until it is assigned, so any
        /// use before then throws a NullReferenceException.
        /// </summary>
        private DataGridOperacjeDrag mDataGridOperacjeDrag;

        //Wszystkie elementy formularza
        private MenuStrip MainMenuStrip;
        /// <summary>
        /// The MainMenuStrip field just above has the same name as the inherited Form.MainMenuStrip
        /// property. Inside this class the bare name therefore means the field, and
        /// base.MainMenuStrip is needed to reach the property. The menu items follow here, and one
        /// more, poradnikToolStripMenuItem, is declared near the end of the class.
        /// </summary>
        private ToolStripMenuItem importXsensToolStripMenuItem;
        private ToolStripMenuItem plikiToolStripMenuItem;
        private ToolStripMenuItem informacjeToolStripMenuItem;
        private ToolStripMenuItem polskiToolStripMenuItem;
        private ToolStripMenuItem englishToolStripMenuItem;
        private ToolStripMenuItem nowyToolStripMenuItem;
        private ToolStripMenuItem wczytajToolStripMenuItem;
        private ToolStripMenuItem zapiszToolStripMenuItem;
        private ToolStripMenuItem zapiszJakoToolStripMenuItem;
        private ToolStripMenuItem importujZExcelToolStripMenuItem;
        private ToolStripMenuItem exportujDoExcelToolStripMenuItem;
        private ToolStripMenuItem appendToSummaryResultsStripMenuItem;
        private ToolStripMenuItem exportujRaportPdfToolStripMenuItem;
        private ToolStripMenuItem exportujKrotkiRaportPdfToolStripMenuItem;
        private ToolStripMenuItem oProgramieToolStripMenuItem;
        private ToolStripMenuItem instrukcjaObsługiToolStripMenuItem;
        /// <summary>
        /// Four TabPage fields follow this TabControl. Declaring them does not add them to it: a
        /// page shows only once it is in the control's TabPages collection.
        /// </summary>
        private TabControl MainTabControl;
        private TabPage DanePracownika;
        private TabPage UniwersalneStanowiskoPracy;
        private TabPage StanowiskoKomputerowe;
        private TabPage StanowiskoKierowcy;
        /// <summary>
        /// Two GroupBoxes, each followed by three buttons whose names end in 90, 50 and 10. The
        /// male and female sets mirror each other, so a change to one set usually needs the same
        /// change in the other.
        /// </summary>
        private GroupBox CentyleMezczyzna;
        private Button MezczyznaCentyl90;
        private Button MezczyznaCentyl50;
        private Button MezczyznaCentyl10;
        private GroupBox CentyleKobieta;
        private Button KobietaCentyl90;
        private Button KobietaCentyl50;
        private Button KobietaCentyl10;
        /// <summary>
        /// Six Input text boxes, with six matching Text labels after them. TextBox.Text is always a
        /// string, so any number typed here must be parsed, and empty or non-numeric text must be
        /// handled wherever it is read.
        /// </summary>
        private TextBox InputWysokoscPozycjaSiedzaca;
        private TextBox InputDlugoscPrzedramienia;
        private TextBox InputDlugoscRamienia;
        private TextBox InputDlugoscPodudzia;
        private TextBox InputWysokoscCiala;
        private TextBox InputWiekPracownika;
        private Label TextWysokoscPozycjaSiedzaca;
        private Label TextDlugoscPrzedramienia;
        private Label TextDlugoscRamienia;
        private Label TextDługoscPodudzia;
        private Label TextWysokoscCiala;
        private Label TextWiekPracownika;
        /// <summary>
        /// A second-level TabControl. The two pages after it, PozycjaCiala and Sila, are held in
        /// separate fields from the main tab pages.
        /// </summary>
        private TabControl tabControlWprowadzanieDanychUSP;
        private TabPage PozycjaCiala;
        private TabPage Sila;
        private Button DodajNowaCzynnoscUSP;
        private Button KopiujCzynnoscUSP;
        /// <summary>
        /// Four TabPage fields belong by name to this control: WprowadzanieDanych, OcenaPojedyncze,
        /// OceanOperacje and Operacje, the last one declared a few lines further down. The names
        /// are used exactly as written.
        /// </summary>
        private TabControl tabControlUniwersalneStanowiskoPracy;
        private TabPage WprowadzanieDanych;
        private TabPage OcenaPojedyncze;
        private TabPage OceanOperacje;
        /// <summary>
        /// Five DataGridViews carry the USP suffix in this block, together with three
        /// SplitContainers. The grids stay separate objects even where their names overlap.
        /// </summary>
        private DataGridView dataGridViewCzynnosciUSP;
        private TabPage Operacje;
        private DataGridView dataGridViewOperacjePodstawoweUSP;
        private SplitContainer splitContainerOperacjeUSP;
        private DataGridView dataGridViewCzynnosciOperacjaPoddstawowaUSP;
        private SplitContainer splitContainerOperacjePodstawoweUSP;
        private SplitContainer splitContainerOperacjeGlowneUSP;
        private DataGridView dataGridViewOperacjeGlowneUSP;
        private DataGridView dataGridViewOperacjePodstawoweOperacjiGlownejUSP;
        private PictureBox pictureBox1;
        private GroupBox groupBox2;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label TextMasaCiala;
        private TextBox InputMasaCiala;
        private Label label8;
        private Label label1;
        private SplitContainer splitContainerPozycjaCialaUSP;
        private GroupBox groupBoxKonczynaDolna;
        private GroupBox groupBoxCzescLedzwiowa;
        private GroupBox groupBoxCzescGorna;
        private GroupBox groupBoxCzescSzyjna;
        private Label label10;
        private Label label9;
        private Label label7;
        /// <summary>
        /// Angle text boxes for this block: katGorna1 to 7 each have an L and a P box (14 boxes),
        /// katSzyjna1 to 3 and katLedzwiowa1 to 3 are single boxes, and katDolna1 to 2 again come
        /// in L and P (4 boxes), 24 in all. katLedzwiowa3 is declared much later. The K-suffixed Q
        /// set further down has the same 24-box shape.
        /// </summary>
        private TextBox katGorna1P;
        private TextBox katGorna1L;
        private Label label11;
        private Label labelPrawa;
        private Label labelLewa;
        private TextBox katSzyjna3;
        private TextBox katSzyjna2;
        private TextBox katSzyjna1;
        private TextBox katGorna7P;
        private TextBox katGorna7L;
        private Label label17;
        private TextBox katGorna6P;
        private TextBox katGorna6L;
        private Label label16;
        /// <summary>
        /// LiczbaOpGlowna is a TextBox even though it sits among the angle boxes. The button
        /// LiczbaOperacjaGlowna further down shares its stem.
        /// </summary>
        private TextBox LiczbaOpGlowna;
        private TextBox katGorna5P;
        private TextBox katGorna5L;
        private Label label15;
        private TextBox katGorna4P;
        private TextBox katGorna4L;
        private Label label14;
        private TextBox katGorna3P;
        private TextBox katGorna3L;
        private Label label13;
        private TextBox katGorna2P;
        private TextBox katGorna2L;
        private Label label12;
        private GroupBox groupBoxKonczynaGorna;
        private GroupBox groupBoxPozycjaCiala;
        /// <summary>
        /// This block has one body-position radio button, while the K block below has three:
        /// radioPozycjaCiala1K to 3K.
        /// </summary>
        private RadioButton radioPozycjaCiala1;
        /// <summary>
        /// Three CheckBoxes here, and checkBoxHorizontalleft and checkBoxHorizontalright near the
        /// end, all share the Horizontal and Supported naming. Each is a separate control with its
        /// own Checked state.
        /// </summary>
        private CheckBox checkBoxButtockSupported;
        private CheckBox checkBoxBackSupported;
        private CheckBox checkBoxHorizontal;
        private TextBox katDolna2P;
        private Label label21;
        private TextBox katDolna2L;
        private TextBox katDolna1L;
        private Label label20;
        private TextBox katDolna1P;
        private TextBox katLedzwiowa2;
        private TextBox katLedzwiowa1;
        private Label label19;
        private Label label18;
        /// <summary>
        /// The two copy buttons named P2L and L2P are mirrored in the K block by buttonP2LK and
        /// buttonL2PK. The L and P suffixes here match those on the angle boxes.
        /// </summary>
        private Button katyKopiujP2L;
        private Button katyKopiujL2P;
        private Button ZerowanieOsi;
        private Button zamienLzP;
        private GroupBox groupBox6;
        private RadioButton radioRzuty2;
        private RadioButton radioRzuty1;
        private GroupBox groupBox5;
        private Label label24;
        private Label label23;
        private Label label22;
        private Label labelPalceBezCiezaru;
        /// <summary>
        /// Three horizontal scroll bars, one for each of the letters X, Z and Y. Each keeps its own
        /// Value within its own Minimum and Maximum.
        /// </summary>
        private HScrollBar scrollOsX;
        private HScrollBar scrollOsZ;
        private HScrollBar scrollOsY;
        private Button katyZerujWartosci;
        private GroupBox groupBoxSilyWzgledne;
        private Label label114;
        private Label label115;
        private Label label116;
        private Label labelBoxHorizontal;
        private Label label117;
        /// <summary>
        /// Three L and P pairs of Sily text boxes: KonczynaDolna, Ramie and KonczynaGorna. As
        /// TextBoxes they hold strings that must be parsed before any arithmetic.
        /// </summary>
        private TextBox SilyKonczynaDolnaP;
        private TextBox SilyRamieP;
        private TextBox SilyRamieL;
        private TextBox SilyKonczynaDolnaL;
        private Label label118;
        private Label label112;
        private Label label109;
        private Label label113;
        private Label label111;
        private TextBox SilyKonczynaGornaP;
        private TextBox SilyKonczynaGornaL;
        private Label label110;
        /// <summary>
        /// Most actions in this group come as up to four L and P text-box families: Sila, RF, Max
        /// and PCMax. SciskReki, ChwytPalcowy, ChwytSzczypcowy, Odwracanie, Nawracanie, Pchanie and
        /// Podnoszenie have all four. NaciskKonczynyDolnej has no PCMax pair, and ChwytNarzedzia
        /// has only Sila, so code that loops over every family must skip those gaps.
        /// </summary>
        private GroupBox groupBoxSilyBezwzgledne;
        private Label label81;
        private TextBox RFNaciskKonczynyDolnejP;
        private Label label82;
        private TextBox SilaNaciskKonczynyDolnejP;
        private Label label83;
        private TextBox RFNaciskKonczynyDolnejL;
        private Label label84;
        private TextBox SilaNaciskKonczynyDolnejL;
        private Label label85;
        private Label label86;
        private Label label87;
        private Label label187;
        private Label label88;
        private TextBox RFPodnoszenieP;
        private Label labelPodnoszeniePrawa89;
        private TextBox SilaPodnoszenieP;
        private Label label90;
        private TextBox RFPodnoszenieL;
        private Label labelPodnoszenieLewa91;
        private TextBox SilaPodnoszenieL;
        private Label label94;
        private Label labelPodnoszenieLewa93;
        private Label labelPodnoszeniePrawa92;
        private Label label102;
        private TextBox RFPchanieP;
        private Label labelPchaniePrawa103;
        private TextBox SilaPchanieP;
        private Label label104;
        private TextBox RFPchanieL;
        private Label labelPchanieLewa105;
        private TextBox SilaPchanieL;
        private Label labelPchaniePrawa106;
        private Label labelPchanieLewa107;
        private Label labelPchanieN108;
        private Label label68;
        private Label label70;
        private Label label73;
        private Label label74;
        private TextBox RFChwytSzczypcowyP;
        private Label label75;
        private TextBox SilaChwytSzczypcowyP;
        private Label label76;
        private TextBox RFChwytSzczypcowyL;
        private Label label77;
        private TextBox SilaChwytSzczypcowyL;
        private Label label78;
        private Label label79;
        private Label label80;
        private Label label54;
        /// <summary>
        /// ChwytNarzedzia is the only action here with just the Sila pair: there are no RF, Max or
        /// PCMax boxes for it.
        /// </summary>
        private TextBox SilaChwytNarzedziaP;
        private Label label56;
        private TextBox SilaChwytNarzedziaL;
        private Label label57;
        private Label label58;
        private Label label59;
        private Label label39;
        private TextBox RFNawracanieP;
        private Label label40;
        private TextBox SilaNawracanieP;
        private Label label41;
        private TextBox RFNawracanieL;
        private Label label42;
        private TextBox SilaNawracanieL;
        private Label label43;
        private Label label44;
        private Label label45;
        private Label label46;
        private TextBox RFChwytPalcowyP;
        private Label label47;
        private TextBox SilaChwytPalcowyP;
        private Label label48;
        private TextBox RFChwytPalcowyL;
        private Label label49;
        private TextBox SilaChwytPalcowyL;
        private Label label50;
        private Label label51;
        private Label label52;
        private Label label32;
        private TextBox RFOdwracanieP;
        private Label label33;
        private TextBox SilaOdwracanieP;
        private Label label34;
        private TextBox RFOdwracanieL;
        private Label label35;
        private TextBox SilaOdwracanieL;
        private Label label36;
        private Label label37;
        private Label label38;
        private Label label30;
        private TextBox RFSciskRekiP;
        private Label label31;
        private TextBox SilaSciskRekiP;
        private Label label29;
        private TextBox RFSciskRekiL;
        private Label label28;
        private TextBox SilaSciskRekiL;
        private Label label27;
        private Label label26;
        private Label label25;
        private GroupBox groupBox7;
        /// <summary>
        /// Two radio buttons, Wzgledna and Nominalna. Each has a matching picture box,
        /// pictureBoxWzgledna8 and pictureBoxNominalna8, declared a few lines below.
        /// </summary>
        private RadioButton radioSilaWzgledna;
        private RadioButton radioSilaNominalna;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        private PictureBox pictureBox4;
        private PictureBox pictureBox5;
        private PictureBox pictureBox7;
        private PictureBox pictureBoxNominalna8;
        private PictureBox pictureBoxWzgledna8;
        private PictureBox pictureBox9;
        private PictureBox pictureBox15;
        private PictureBox pictureBoxRamie;
        private PictureBox pictureBox13;
        private PictureBox pictureBox12;
        private PictureBox pictureBox11;
        private PictureBox pictureBox10;
        private Button katyWartosciPredefiniowane;
        private Button katyWartosciPredefiniowaneUL;
        private Button WlasnyTextButton;
        private Label label120;
        private Label label119;
        private GroupBox groupBoxWyborCzesciCiala;
        /// <summary>
        /// Six buttons, one for each of the region names KonczynaGornaPrawa, KonczynaGornaLewa,
        /// KonczynaDolnaLewa, KonczynaDolnaPrawa, Szyja and Plecy. The ocenaDzien buttons and the
        /// pozycjaCialaRf boxes below use the same six region suffixes.
        /// </summary>
        private Button ocenaKonczynaGornaPrawa;
        private Button ocenaKonczynaGornaLewa;
        private Button ocenaKonczynaDolnaLewa;
        private Button ocenaKonczynaDolnaPrawa;
        private Button ocenaSzyja;
        private Button ocenaPlecy;
        private GroupBox groupBox10;
        /// <summary>
        /// A RichTextBox holds formatted text as well as plain Text. Writing to Text replaces any
        /// formatting that was there.
        /// </summary>
        private RichTextBox textRekomendacjaCzynnosc;
        private DataGridView dataGridOcenaPojedynczeCzynnosci;
        private GroupBox groupBox11;
        /// <summary>
        /// Six ocenaDzien buttons use the same six region names as the ocena buttons above, in a
        /// different declaration order.
        /// </summary>
        private Button ocenaDzienPlecy;
        private Button ocenaDzienSzyja;
        private Button ocenaDzienDolnaLewa;
        private Button ocenaDzienDolnaPrawa;
        private Button ocenaDzienGornaLewa;
        private Button ocenaDzienGornaPrawa;
        /// <summary>
        /// ElementHost is the Windows Forms control that shows a WPF element through its Child
        /// property. The class declares four ElementHost fields (elementHost1, elementHost2,
        /// elementHost3, elementHostTask) and four IntergonControl3D fields, and the declarations
        /// alone do not pair them.
        /// </summary>
        private System.Windows.Forms.Integration.ElementHost elementHost1;
        private IntergonControl3D intergonControl3D1;
        /// <summary>
        /// Sex and working-time inputs. radioMezczyzna and radioKobieta have twins on the force
        /// page, radioButtonMezczyznaSIly and radioButtonKobietaSily, with InputWiekPracownika
        /// likewise twinned by textBoxWiekPracownikaSily.
        /// </summary>
        private GroupBox groupBoxPlec;
        /// <summary>
        /// Working time, number of breaks and break time arrive as three TextBoxes: InputCzasPracy,
        /// InputLiczbaPrzerw and InputCzasPrzerw. Each needs parsing, with an empty box handled.
        /// </summary>
        private GroupBox groupBoxCzasPracy;
        private Label labelCzasPrzerw;
        private TextBox InputCzasPrzerw;
        private Label label123;
        private Label labelLiczbaPrzerw;
        private TextBox InputLiczbaPrzerw;
        private Label labelCzasPracy;
        private TextBox InputCzasPracy;
        private Label label122;
        private RadioButton radioMezczyzna;
        private RadioButton radioKobieta;
        private Label label121;
        private Label label124;
        private TextBox katLedzwiowa3;
        private Label label125;
        private Button DodajNowaOperacjePodstawowa;
        private Button DodajNowaOperacjaGlowna;
        private Button KopiujOperacjaGlowna;
        private Button LiczbaOperacjaGlowna;
        private Label labelmax126;
        /// <summary>
        /// Start of the Max L and P boxes, one pair for each action that has them. There are eight
        /// pairs here, counting NaciskKonczynyDolnej but not ChwytNarzedzia.
        /// </summary>
        private TextBox MaxSciskRekiP;
        private Label label127;
        private TextBox MaxSciskRekiL;
        /// <summary>
        /// Two separate ToolTip components. One ToolTip can carry text for many controls through
        /// SetToolTip, and keeping two lets each set have its own delay and display settings.
        /// </summary>
        private ToolTip toolTipKaty;
        private ToolTip toolTipTexty;
        private Label label148;
        /// <summary>
        /// MaxNaciskKonczynyDolnej has no PCMax counterpart among the PCMax boxes declared below.
        /// </summary>
        private TextBox MaxNaciskKonczynyDolnejP;
        private Label label149;
        private TextBox MaxNaciskKonczynyDolnejL;
        private Label label140;
        private TextBox MaxNawracanieP;
        private Label label141;
        private TextBox MaxNawracanieL;
        private Label label138;
        private TextBox MaxOdwracanieP;
        private Label labelmax139;
        private TextBox MaxOdwracanieL;
        private Label labelmax136;
        private TextBox MaxPodnoszenieP;
        private Label labelmax137;
        private TextBox MaxPodnoszenieL;
        private Label labelmax134;
        private TextBox MaxPchanieP;
        private Label label135;
        private TextBox MaxPchanieL;
        private Label labelmax132;
        private TextBox MaxChwytSzczypcowyP;
        private Label label133;
        private TextBox MaxChwytSzczypcowyL;
        private Label label128;
        private TextBox MaxChwytPalcowyP;
        private Label label129;
        private TextBox MaxChwytPalcowyL;
        private GroupBox groupBox1;
        private PictureBox pictureBox16;
        private PictureBox pictureBox17;
        private PictureBox pictureBox18;
        private PictureBox pictureBox19;
        private PictureBox pictureBox20;
        private PictureBox pictureBox21;
        private PictureBox pictureBoxIM;
        private Label label152;
        private Label label153;
        private Label label154;
        private Label label155;
        private Label label157;
        private Label label156;
        /// <summary>
        /// PCMax L and P boxes for seven actions: ChwytPalcowy, SciskReki, ChwytSzczypcowy,
        /// Odwracanie, Podnoszenie, Pchanie and Nawracanie.
        /// </summary>
        private TextBox PCMaxChwytPalcowyP;
        private TextBox PCMaxChwytPalcowyL;
        private TextBox PCMaxSciskRekiP;
        private TextBox PCMaxSciskRekiL;
        private TextBox PCMaxChwytSzczypcowyP;
        private TextBox PCMaxChwytSzczypcowyL;
        private TextBox PCMaxOdwracanieP;
        private TextBox PCMaxOdwracanieL;
        private PictureBox pictureBox26;
        private PictureBox pictureBox27;
        private Label label162;
        private Label label163;
        private TextBox PCMaxPodnoszenieP;
        private TextBox PCMaxPodnoszenieL;
        private TextBox PCMaxPchanieP;
        private TextBox PCMaxPchanieL;
        private TextBox PCMaxNawracanieP;
        private TextBox PCMaxNawracanieL;
        private GroupBox groupBox4;
        private RichTextBox dzienPracyRekomendacje;
        private GroupBox groupBox3;
        private RichTextBox dzienPracyOcenaObciazenia;
        /// <summary>
        /// groupBox9 and groupBox9S begin a block in which each control without an S has a twin
        /// with S added to its name.
        /// </summary>
        private GroupBox groupBox9;
        private GroupBox groupBox9S;
        /// <summary>
        /// Six regions, DolnaPrawa, DolnaLewa, GornaPrawa, GornaLewa, Plecy and Szyja, each get a
        /// pozycjaCialaRf box and an S box, 12 boxes in all. Six picture boxes (14, 22, 23, 24, 25,
        /// 28) have S twins in the same way.
        /// </summary>
        private TextBox pozycjaCialaRfDolnaPrawa;
        private TextBox pozycjaCialaRfDolnaPrawaS;
        private TextBox pozycjaCialaRfDolnaLewa;
        private TextBox pozycjaCialaRfDolnaLewaS;
        private PictureBox pictureBox25;
        private PictureBox pictureBox25S;
        private PictureBox pictureBox28;
        private PictureBox pictureBox28S;
        private TextBox pozycjaCialaRfGornaPrawa;
        private TextBox pozycjaCialaRfGornaPrawaS;
        private TextBox pozycjaCialaRfGornaLewa;
        private TextBox pozycjaCialaRfGornaLewaS;
        private PictureBox pictureBox23S;
        private PictureBox pictureBox23;
        private PictureBox pictureBox24;
        private PictureBox pictureBox24S;
        private TextBox pozycjaCialaRfPlecy;
        private TextBox pozycjaCialaRfPlecyS;
        private TextBox pozycjaCialaRfSzyja;
        private TextBox pozycjaCialaRfSzyjaS;
        private PictureBox pictureBox22;
        private PictureBox pictureBox22S;
        private PictureBox pictureBox14;
        private PictureBox pictureBox14S;
        private Button kosz;
        /// <summary>
        /// A third TabControl with two pages, Obliczenia and InformacjeOgolne. The webBrowser1
        /// field follows them.
        /// </summary>
        private TabControl tabControlStanowiskoKomputerowe;
        private TabPage Obliczenia;
        private TabPage InformacjeOgolne;
        /// <summary>
        /// This field has no access modifier, so it is private like the rest, since class members
        /// default to private in C#.
        /// </summary>
        WebBrowser webBrowser1;
        private Button koszCzynnosciK;
        /// <summary>
        /// The fully qualified System.Windows.Forms.DataGridView is the same type written elsewhere
        /// as DataGridView through the using directive.
        /// </summary>
        private System.Windows.Forms.DataGridView listaCzynnosciK;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private Button buttonNowaCzynnoscK;
        private GroupBox groupBox18;
        private Label label161;
        private GroupBox groupBox16;
        private GroupBox groupBox17;
        /// <summary>
        /// Three radio buttons with the K suffix, compared with the single radioPozycjaCiala1 in
        /// the earlier block.
        /// </summary>
        private RadioButton radioPozycjaCiala3K;
        private RadioButton radioPozycjaCiala2K;
        private RadioButton radioPozycjaCiala1K;
        private Button buttonZestawKatowK;
        private Label label53;
        private Button buttonZerujKatyK;
        private GroupBox groupBox12;
        private Label label55;
        private Label label67;
        /// <summary>
        /// The K angle set mirrors the earlier kat set with a Q before each number: Dolna Q1 to Q2
        /// in PK and LK, Ledzwiowa Q1 to Q3, Gorna Q1 to Q7 in PK and LK, and Szyjna Q1 to Q3
        /// further down, 24 boxes in all.
        /// </summary>
        private TextBox katDolnaQ2PK;
        private Label label69;
        private TextBox katDolnaQ2LK;
        private TextBox katDolnaQ1LK;
        private Label label95;
        private TextBox katDolnaQ1PK;
        private GroupBox groupBox13;
        private TextBox katLedzwiowaQ2K;
        private Label label96;
        private TextBox katLedzwiowaQ3K;
        private TextBox katLedzwiowaQ1K;
        private Label label97;
        private Label label98;
        private GroupBox groupBox14;
        private Button buttonP2LK;
        private Button buttonL2PK;
        private TextBox katGornaQ7PK;
        private TextBox katGornaQ7LK;
        private Label label99;
        private TextBox katGornaQ6PK;
        private TextBox katGornaQ6LK;
        private Label label100;
        /// <summary>
        /// Nine labels whose names end in NP, NL, WL, WP, PP, PL, LL, ML and MP. They are used as
        /// named here.
        /// </summary>
        private Label labelSilyRamieNP;
        private Label labelSilyRamieNL;
        private Label labelSilyRamieWL;
        private Label labelSilyRamieWP;
        private Label labelSilyRamiePP;
        private Label labelSilyRamiePL;
        private Label labelSilyRamieLL;
        private Label labelSilyRamieML;
        private Label labelSilyRamieMP;
        /// <summary>
        /// The GarsaVik prefix names the IntergonControl3D type from that namespace explicitly. The
        /// same type appears elsewhere through the using directive.
        /// </summary>
        private GarsaVik.IntergonControl3D intergonControl3D3;
        private System.Windows.Forms.Integration.ElementHost elementHostTask;
        private TextBox katGornaQ5PK;
        private TextBox katGornaQ5LK;
        private Label label101;
        private TextBox katGornaQ4PK;
        private TextBox katGornaQ4LK;
        private Label label142;
        private TextBox katGornaQ3PK;
        private TextBox katGornaQ3LK;
        private Label label143;
        private TextBox katGornaQ2PK;
        private TextBox katGornaQ2LK;
        private Label label144;
        private TextBox katGornaQ1PK;
        private TextBox katGornaQ1LK;
        private Label label145;
        private Label label146;
        private Label label147;
        private GroupBox groupBox15;
        private TextBox katSzyjnaQ3K;
        private TextBox katSzyjnaQ2K;
        private TextBox katSzyjnaQ1K;
        private Label label158;
        private Label label159;
        private Label label160;
        private Label labelGornaPodparta;
        private System.Windows.Forms.Integration.ElementHost elementHost2;
        private GarsaVik.IntergonControl3D intergonControl3D2;
        private Label label164;
        private RichTextBox rekomendacjeK;
        private PictureBox pictureBoxRekomendowanaPozycjaCiala;
        private PictureBox pictureBoxWskaznikObciazenia;
        /// <summary>
        /// Each DataGridViewTextBoxColumn object can belong to only one DataGridView at a time.
        /// That is why names like NazwaOperacjiGlownejX and NazwaOperacjiGlownej, declared further
        /// down, refer to distinct column objects.
        /// </summary>
        private DataGridViewTextBoxColumn NazwaOperacjiGlownejX;
        private DataGridViewTextBoxColumn ObciazenieSrednieOpG;
        private DataGridViewTextBoxColumn WskaznikObciazeniaOpG;
        private DataGridViewTextBoxColumn WskaznikObciazeniaOpP;
        private DataGridViewTextBoxColumn CzasTrwaniaOpG;
        private DataGridViewTextBoxColumn NazwaOperacjiPodstawowejX;
        private DataGridViewTextBoxColumn ObciazenieSrednieOpP;
        private DataGridViewTextBoxColumn CzasTrwaniaOpP;
        private DataGridViewTextBoxColumn NazwaCzynnosci;
        private DataGridViewTextBoxColumn CzasTrwaniaOcena;
        private DataGridViewTextBoxColumn WskaznikObciazenia;
        private System.Windows.Forms.Integration.ElementHost elementHost3;
        private Label label166;
        private Label label165;
        private Label label170;
        private Label label169;
        private Label label168;
        private Label label167;
        private Label label171;
        private Label label172;
        private Label label173;
        private Label label174;
        private Label label175;
        private Label label176;
        private Label label1111;
        /// <summary>
        /// Age and sex inputs for the force page, held separately from InputWiekPracownika and
        /// radioMezczyzna or radioKobieta. The two sets do not share state unless code copies it.
        /// </summary>
        private Label labelWiekPracownikaSily;
        private TextBox textBoxWiekPracownikaSily;
        private Label labelLatSily;
        private GroupBox groupBoxPlecSily;
        private RadioButton radioButtonMezczyznaSIly;
        private RadioButton radioButtonKobietaSily;
        /// <summary>
        /// A second group of column objects. The names without the X suffix are distinct from the X
        /// columns declared above.
        /// </summary>
        private DataGridViewTextBoxColumn NazwaOperacjiPodstawowej;
        private DataGridViewTextBoxColumn NazwaOperacjiGlownej;
        private DataGridViewTextBoxColumn LiczbaPowtorzenOG;
        private DataGridViewTextBoxColumn Czynnosc;
        private DataGridViewTextBoxColumn CzasTrwania;
        private DataGridViewTextBoxColumn NazwaOperacjiPodstawowejWOperacjiGlownej;
        private DataGridViewTextBoxColumn LiczbaPowtorzen;
        private Label labelPlecy;
        private DataGridViewTextBoxColumn CzynnoscNazwa;
        /// <summary>
        /// Two CheckBoxes named Podparta for Prawa and Lewa, with K twins on the next two lines,
        /// following the same K-suffix split as the angle boxes.
        /// </summary>
        private CheckBox checkBoxPodpartaPrawa;
        private CheckBox checkBoxPodpartaLewa;
        private CheckBox checkBoxPodpartaPrawaK;
        private CheckBox checkBoxPodpartaLewaK;
        private CheckBox checkBoxHorizontalleft;
        private CheckBox checkBoxHorizontalright;
        private GarsaVik.IntergonControl3D intergonControl3DTask;
        /// <summary>
        /// Four CheckBoxes, each with its own independent Checked state.
        /// </summary>
        private CheckBox checkBoxPchanieCialem;
        private CheckBox checkBoxPodnoszenieCialem;
        private CheckBox checkBoxBezPowiazaniazCiezarem;
        private CheckBox checkBoxBezPowiazaniazCiezaremL;
        private CheckBox checkBoxPalceBezCiezaru;
        /// <summary>
        /// This menu item is declared apart from the other menu items at the top of the class.
        /// </summary>
        private ToolStripMenuItem poradnikToolStripMenuItem;
        private PictureBox pictureBox29;
        private Label label177;
        private Label label178;
        private Label label179;
        private Label label180;
        /// <summary>
        /// One OpenFileDialog instance can be shown many times. Its FileName property keeps the
        /// value from the previous showing until it is set again.
        /// </summary>
        private OpenFileDialog plikDialog;
    }
}
