/*
 * Sets up the main window and switches its visible texts between languages. The constructor takes
 * the workstation object from a freshly created CPlikIntegron and builds the controls. It then
 * sizes the window, reads the configuration with the current directory as base path, and picks
 * captions by the static CPlikIntegron.mJezyk flag. After that it loads the 3D human models,
 * starts a new file and refreshes the fields. The two language menu handlers update the same
 * static flag and the file object at runtime, then rebuild captions. SetJezykAngielski rewrites
 * captions, tooltips and grid headers, points the embedded browser at a tab-specific page and
 * refreshes recommendations.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

using DocumentFormat.OpenXml.Spreadsheet;
using DocumentFormat.OpenXml;
using System.Windows.Controls;

using DocumentFormat.OpenXml.Wordprocessing;

using Border1 = DocumentFormat.OpenXml.Spreadsheet.Border;
using Brushes = System.Drawing.Brushes;
using QuestPDF.Helpers;

namespace Intergon
{
	public partial class IntergonForm : Form
	{
		/// <summary>
		/// Three separate body-part selections, all starting as Unselected; the two prefixed with m
		/// are kept apart from WybranaCzescCiala, so a selection in one place does not change the
		/// others.
		/// </summary>
		public CZESC_CIALA WybranaCzescCiala = CZESC_CIALA.Unselected;
		public CZESC_CIALA mWybranaCzescCialaDzienPracy = CZESC_CIALA.Unselected;
		public CZESC_CIALA mWybranaCzescCialaCzynnosci = CZESC_CIALA.Unselected;

		/// <summary>
		/// Created by the field initializer, so it already exists when the constructor body reads
		/// its mShiftRisk member on its first line.
		/// </summary>
		CPlikIntegron mPlikIntegron = new CPlikIntegron();
		ImportXsens importXsens = new ImportXsens();
		/// <summary>
		/// Starts null and receives the reference held by mPlikIntegron.mShiftRisk at construction;
		/// if that member is later replaced on mPlikIntegron, this field keeps the old object
		/// unless it is assigned again.
		/// </summary>
		CStanowiskoPracy mStanowisko = null;
		/// <summary>
		/// The C:/ value is only a placeholder until the constructor replaces it with the process's
		/// current directory; the browser page paths are built by appending /htm/... to it.
		/// </summary>
		string mInitialPath = "C:/";

		List<CRowToCzynnosc> mRowToCzynnosc = new List<CRowToCzynnosc>();

		bool mAutomaticSelect = false;
		AppendResults appendResults = new AppendResults();

		Task taskY = new Task();
		float TLop = 0;
		float TLog = 0;
		float mianownikop = 0;
		float mianownikog = 0;

		bool mAutomaticRadioChange = false;

		DataGridViewCellStyle dataGridViewCellStyleColor = new DataGridViewCellStyle();
		public DataGridViewCellStyle dataGridViewCellStyleColor1 = new DataGridViewCellStyle();
		public DataGridViewCellStyle dataGridViewCellStyleColor2 = new DataGridViewCellStyle();

		public List<NazwyDoImage> NazwySciezkaImage = new List<NazwyDoImage>();
		public List<TabeleWynikow> TabelaOperacjaGlowna = new List<TabeleWynikow>();
		public List<TabeleWynikow> TabelaOperacjaPodstawowa = new List<TabeleWynikow>();
		public List<TabeleWynikow> TabelaCzynnosc = new List<TabeleWynikow>();
		public List<TabeleWynikow> TabelaOperacjaGlownaPorz = new List<TabeleWynikow>();
		public List<TabeleWynikow> TabelaOperacjaPodstawowaPorz = new List<TabeleWynikow>();
		public TabeleWynikow TabelaPorzadkowanie = new TabeleWynikow();

        /// <summary>
        /// Six groups of six result values, one group per suffix UR, UL, LR, LL, NC and BC; each
        /// group holds an exposure index, averaged load, work time, task count, variability and
        /// similarity, and all stay zero until other code writes them.
        /// </summary>
        public double exposureIndexUR = 0;
        public double averagedLoadUR = 0;
        public double workTimeUR = 0;
        public int numberOfTasksUR = 0;
        public double variabilityUR = 0;
        public double similarityUR = 0;

        public double exposureIndexUL = 0;
        public double averagedLoadUL = 0;
        public double workTimeUL = 0;
        public int numberOfTasksUL = 0;
        public double variabilityUL = 0;
        public double similarityUL = 0;

        public double exposureIndexLR = 0;
        public double averagedLoadLR = 0;
        public double workTimeLR = 0;
        public int numberOfTasksLR = 0;
        public double variabilityLR = 0;
        public double similarityLR = 0;

        public double exposureIndexLL = 0;
        public double averagedLoadLL = 0;
        public double workTimeLL = 0;
        public int numberOfTasksLL = 0;
        public double variabilityLL = 0;
        public double similarityLL = 0;

        public double exposureIndexNC = 0;
        public double averagedLoadNC = 0;
        public double workTimeNC = 0;
        public int numberOfTasksNC = 0;
        public double variabilityNC = 0;
        public double similarityNC = 0;

        public double exposureIndexBC = 0;
        public double averagedLoadBC = 0;
        public double workTimeBC = 0;
        public int numberOfTasksBC = 0;
        public double variabilityBC = 0;
        public double similarityBC = 0;

        /// <summary>
        /// Starts empty; the public list is shared with any code holding a reference to the form.
        /// </summary>
        public List<Task> mCzynnosci = new List<Task>();
        public Boolean FlagaOsie = false;

        public TabeleWynikow TabelaGlowna = new TabeleWynikow();
        public TabeleWynikow TabelaPodstawowa = new TabeleWynikow();
        public TabeleWynikow TabeCzynnosci = new TabeleWynikow();

        /// <summary>
        /// Three independent instances, each created with the form; none shares state with the
        /// others.
        /// </summary>
        RekomenationAndFalgs RekAndFlag = new RekomenationAndFalgs();
        RekomenationAndFalgs RekAndFlagP = new RekomenationAndFalgs();
        RekomenationAndFalgs RekAndFalgP = new RekomenationAndFalgs();

        private System.ComponentModel.IContainer components = null;

        public IntergonForm()
		{
			// Runs before InitializeComponent, so mStanowisko is set before any designer-created
			// control exists or raises events.
			mStanowisko = mPlikIntegron.mShiftRisk;

			InitializeComponent();

            // Uses the full Bounds height of the primary screen, not its working area, and keeps
            // the designer width; on a screen 1080 pixels tall the form becomes 1080 pixels high
            // whatever height the designer gave it.
            int Ysr = Screen.PrimaryScreen.Bounds.Height;
			Size newFormSize = new Size(this.Size.Width, Ysr);
			this.Size = newFormSize;

			// The page is only detached from MainTabControl; the page object still exists, which
			// is why SetJezykAngielski can still set DanePracownika.Text without error.
			this.MainTabControl.TabPages.Remove(this.DanePracownika);


			// Stores the working directory in both the form and mPlikIntegron before
			// ReadConfigFile is called, so that call runs with this path already in place rather
			// than the C:/ starting value.
			mInitialPath = Directory.GetCurrentDirectory();
			mPlikIntegron.mInitialPath = mInitialPath;
			mPlikIntegron.ReadConfigFile();

			// Checked only after ReadConfigFile, so any language that call stores in the static
			// mJezyk is honoured; with JEZYK.Polski only the title changes and the captions stay
			// as InitializeComponent set them, and any other value switches everything to English.
			if (CPlikIntegron.mJezyk == JEZYK.Polski)
            {
				this.Text = "Nowe stanowisko";
            }
			else
            {
				// Runs before NowyPlik and UpdateFieldsAfterFileChange, so the selection and
				// recommendation refreshes inside it see the state left by InitializeComponent and
				// ReadConfigFile, not a new file.
				SetJezykAngielski();
				this.Text = "New workstand";
            }

			// The first two 3D controls only load their humans; the other two also call ShowHumans
			// and then ShowOneHuman, in that order.
			intergonControl3D1.LoadHumans();
			intergonControl3D2.LoadHumans();

			intergonControl3D3.LoadHumans();
			intergonControl3D3.ShowHumans();
			intergonControl3D3.ShowOneHuman();
			
			intergonControl3DTask.LoadHumans();
			intergonControl3DTask.ShowHumans();
			intergonControl3DTask.ShowOneHuman();

			// A new empty file is started on every launch, and UpdateFieldsAfterFileChange must
			// follow so the controls show that file's state instead of designer defaults.
			mPlikIntegron.NowyPlik();
			UpdateFieldsAfterFileChange();
		}

		/// <summary>
		/// Overwrites the window title, replacing the language-dependent title set in the
		/// constructor until something sets it again.
		/// </summary>
		void DebugText(string text)
		{
			this.Text = text;
		}

		/// <summary>
		/// The static flag is shared by all code reading CPlikIntegron.mJezyk, while SetJezyk
		/// updates this form's file object; captions are rebuilt last, after both are set.
		/// </summary>
		private void polskiToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CPlikIntegron.mJezyk = JEZYK.Polski;
			mPlikIntegron.SetJezyk(JEZYK.Polski);
			SetJezykPolski();
		}

		/// <summary>
		/// Same three steps as the other language handler, in the same order: static flag, file
		/// object, then captions.
		/// </summary>
		private void englishToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CPlikIntegron.mJezyk = JEZYK.Angielski;
			mPlikIntegron.SetJezyk(JEZYK.Angielski);
			SetJezykAngielski();
		}

		/// <summary>
		/// Assigns English texts to captions, tooltips and grid headers, then refreshes the browser
		/// page and recommendation views; it can run both from the constructor and from the menu
		/// while the form is in use.
		/// </summary>
		private void SetJezykAngielski()
        {
			// toolTipKaty holds most hover texts in this method; each SetToolTip call replaces any
			// earlier text for that control.
			toolTipKaty.SetToolTip(this.checkBoxBackSupported, "Here you should indicate if there is support for the torso in a vertical position (e.g. seat support) or horizontal position (e.g. lying on the back or belly)");
			toolTipKaty.SetToolTip(this.checkBoxButtockSupported, "Here you should indicate if there is any support, the most appropriate in the case of sitting");


			ZerowanieOsi.Text = "reset model position";
			toolTipKaty.SetToolTip(this.label7, " head tilt angle ");
			toolTipKaty.SetToolTip(this.label9, "head rotation ");
			toolTipKaty.SetToolTip(this.label21, " hip joint angle ");
			toolTipKaty.SetToolTip(this.label20, " angle in the knee joint ");
			toolTipKaty.SetToolTip(this.label125, "back rotation (transverse plane)");
			toolTipKaty.SetToolTip(this.label18, " back lateral bending (frontal plane)");
			toolTipKaty.SetToolTip(this.label19, " back flexion (sagittal plane)");


			toolTipKaty.SetToolTip(this.label17, " wrist flexion/extension ");
			toolTipKaty.SetToolTip(this.label16, " wrist abduction/adduction ");
			toolTipKaty.SetToolTip(this.label14, " elbow flexion angle ");
			toolTipKaty.SetToolTip(this.label13, " arm rotation ");
			toolTipKaty.SetToolTip(this.label12, " arm abduction/adduction ");
			toolTipKaty.SetToolTip(this.label11, " flexion/extension of the arm ");


			groupBox9S.Text = "Relative force during this task (Unit Load)";

			groupBox9.Text = "Relative force during this task (Unit Load)";
			toolTipKaty.SetToolTip(this.label15, "forearm rotation angle");

			checkBoxHorizontal.Text = " four limbs";
			checkBoxBackSupported.Text = " trunk";
			checkBoxButtockSupported.Text = " buttock";


			labelBoxHorizontal.Text = "      three limbs, whenn is supported:";
			checkBoxHorizontalleft.Text = " upper left";
			checkBoxHorizontalright.Text = " upper right";


			WlasnyTextButton.Text = "Here you can enter your text regarding the worplace";

			plikiToolStripMenuItem.Text = "Files";
			informacjeToolStripMenuItem.Text = "Information";
			nowyToolStripMenuItem.Text = "New";
			wczytajToolStripMenuItem.Text = "Load";
			zapiszToolStripMenuItem.Text = "Save";
			zapiszJakoToolStripMenuItem.Text = "Save as...";
			importujZExcelToolStripMenuItem.Text = "Import from Excel";
			exportujDoExcelToolStripMenuItem.Text = "Export to Excel";
			exportujRaportPdfToolStripMenuItem.Text="Export Report";
			exportujKrotkiRaportPdfToolStripMenuItem.Text = "Export Report Short";
            

			oProgramieToolStripMenuItem.Text = "About";
			poradnikToolStripMenuItem.Text = "Guide";
			instrukcjaObsługiToolStripMenuItem.Text= "User manual";

			// The long runs of spaces around the words are part of the caption and decide how wide
			// it is drawn and where the words appear.
			UniwersalneStanowiskoPracy.Text = "                                                                                                                                                                                                                            Assessment of the work process with ShiftRisk method                                                                                                                                       ";
			DanePracownika.Text = "Employee data";
			StanowiskoKomputerowe.Text = "COMPUTER WORKPLACE";
			TextWiekPracownika.Text = "Age of the employee";
			Sila.Text = "Forces";
			this.DodajNowaCzynnoscUSP.Text = "Add a new task";
			WprowadzanieDanych.Text = "                                                                                          Entering and organizing data                                                          ";
			OcenaPojedyncze.Text = "Exposure assessment for operations and tasks";
			OceanOperacje.Text = "Exposure assessment for the entire working day";
            // Grid headers are set by column index, so the column order built by the designer must
            // match these positions; a grid with too few columns would throw
            // ArgumentOutOfRangeException here.
            dataGridViewCzynnosciUSP.Columns[0].HeaderText = "List of tasks";
			checkBoxPodnoszenieCialem.Text = "Mark if the force requires exertion with the whole body";
			checkBoxPchanieCialem.Text = "Mark if the force requires exertion with the whole body";
			Operacje.Text = "Organizing Operations";
			dataGridViewOperacjePodstawoweUSP.Columns[0].HeaderText = "List of basic operations";
			dataGridViewCzynnosciOperacjaPoddstawowaUSP.Columns[0].HeaderText = "List of tasks in the basic operation:";
			dataGridViewCzynnosciOperacjaPoddstawowaUSP.Columns[1].HeaderText = "Time [s]";
			dataGridViewOperacjeGlowneUSP.Columns[0].HeaderText = "List of main operations";
			dataGridViewOperacjeGlowneUSP.Columns[1].HeaderText = "Number of repetitions";
			dataGridViewOperacjePodstawoweOperacjiGlownejUSP.Columns[0].HeaderText = "List of basic operations in the main operation:";
			dataGridViewOperacjePodstawoweOperacjiGlownejUSP.Columns[1].HeaderText = "Number of repetitions";
	
			label1.Text = "years";
			labelGornaPodparta.Text = "Mark if limb is supported";
			groupBoxKonczynaDolna.Text = "Lower limb";
			groupBoxCzescLedzwiowa.Text = "Lumbar part";
			groupBoxCzescGorna.Text = "Upper limb";
			groupBoxCzescSzyjna.Text = "Neck part";
			labelPrawa.Text = "right";
			labelLewa.Text = "left";
			groupBoxKonczynaGorna.Text = "Upper limb supported";
			katyKopiujP2L.Text = "copy right to left";
			katyKopiujL2P.Text = "copy left to right";
			zamienLzP.Text = "swap body sides";
			groupBox6.Text = "3D model display mode";
			radioRzuty2.Text = "four sides";
			radioRzuty1.Text = "one sides";
			groupBox5.Text = "Rotation axes of the 3D model";
			katyZerujWartosci.Text = "reset all values";
			groupBoxSilyWzgledne.Text = "                             Entering forces of upper and lower limbs in relative values";
			label114.Text = "right";
			label115.Text = "[relative force]";
			label116.Text = "left";
			label117.Text = "Lower limbs";
			label118.Text = "[relative force]";
			label112.Text = "right";
			label109.Text = "[relative force]";
			label113.Text = "left";
			label111.Text = "Upper limbs";
			label110.Text = "[relative force]";

			groupBoxSilyBezwzgledne.Text = "                                       Entering forces in absolute values";
			label81.Text = "[relative]";
			label82.Text = "[N]";
			label83.Text = "[relative]";
			label85.Text = "right";
			label86.Text = "left";
			label87.Text = "Pressure on the pedal";
			label39.Text = "[relative]";
			label88.Text = "[relative]";
			label90.Text = "[relative]";
			labelPodnoszeniePrawa92.Text = "right";
			labelPodnoszenieLewa93.Text = "left";
			label94.Text = "Lifting";
			label102.Text = "[relative]";
			label104.Text = "[relative]";
			labelPchaniePrawa106.Text = "right";
			labelPchanieLewa107.Text = "left";
			labelPchanieN108.Text = "Pushing";
			label73.Text = "The weight of the tool held in the fingers";
			label74.Text = "[relative]";
			label76.Text = "[relative]";
			label78.Text = "right";
			label79.Text = "left";
			label80.Text = "Tip grip";
			label57.Text = "right";
			label58.Text = "left";
			label59.Text = "The weight of the hand-held tool";
			label41.Text = "[relative]";
			label43.Text = "right";
			label44.Text = "left";
			label45.Text = "Pronation";
			label46.Text = "[relative]";
			label48.Text = "[relative]";
			label50.Text = "right";
			label51.Text = "left";
			label52.Text = "Palmar grip";
			label32.Text = "[relative]";
			label34.Text = "[relative]";
			label36.Text = "right";
			label37.Text = "left";
			label38.Text = "Supination";
			label30.Text = "[relative]";
			label29.Text = "[relative]";
			label27.Text = "right";
			label26.Text = "left";
			label25.Text = "Hand grip";

			groupBox7.Text = "Type of force";
			radioSilaWzgledna.Text = "relative";
			radioSilaNominalna.Text = "nominal";

			katyWartosciPredefiniowane.Text = "select a set of angle values";
			katyWartosciPredefiniowaneUL.Text = "select a set of upper limb angles";

			label187.Text = "Force exerted directly on the shoulder";
			labelSilyRamiePP.Text = "right";
			labelSilyRamieLL.Text = "left";

			checkBoxBezPowiazaniazCiezarem.Text = "Mark if there is NO gripping of the object";
			checkBoxBezPowiazaniazCiezaremL.Text = "Mark if there is NO gripping of the object";
			

			LiczbaOperacjaGlowna.Text = "Insert the number of repetitions of the set of main operations";

			label120.Text = "Body position with support of:";

			label119.Text = "B o d y    p o s  i  t  i o n    a n g l e s    v a l u e s";

			groupBox10.Text = "Comments on the marked work tasks or operation";
			textRekomendacjaCzynnosc.Text = "Select a task or operation to see recommendations...";
			groupBoxPlec.Text = "Sex";
			groupBoxCzasPracy.Text = "Working time and breaks";
			labelCzasPrzerw.Text = "Total time of breaks";
			labelLiczbaPrzerw.Text = "Number of breaks at work";
			labelCzasPracy.Text = "Work time";
			radioMezczyzna.Text = "Male";
			radioKobieta.Text = "Female";
			label121.Text = "right";
			label124.Text = "left";
			DodajNowaOperacjePodstawowa.Text ="Add basic operation";
			DodajNowaOperacjaGlowna.Text = "Add main operation";
			label152.Text = "Tip grip";
			label153.Text = "Lateral grip";
			label154.Text = "Palmar grip";
			label155.Text = "Hand grip";
			label156.Text = "left";
			label157.Text = "right";
			label162.Text = "Pronation";
			label163.Text = "Supination";

			groupBox4.Text = "R E C O M M E N D A T I O N S";
			groupBox3.Text = "A S S E S S M E N T";
			dzienPracyRekomendacje.Text = "Select a body part to see recommendations...";
			dzienPracyOcenaObciazenia.Text = "Select the body part to view the assessment...";
			groupBox9.Text = "Relative force during this task (Unit Load)";
			// This grid needs at least nine columns; headers at indices 1, 2, 4, 5, 7 and 8 are
			// set to a single space so only the three group titles show.
			dataGridOcenaPojedynczeCzynnosci.Columns[0].HeaderText = "Main operation";
			dataGridOcenaPojedynczeCzynnosci.Columns[1].HeaderText = " ";
			dataGridOcenaPojedynczeCzynnosci.Columns[2].HeaderText = " ";
			dataGridOcenaPojedynczeCzynnosci.Columns[3].HeaderText = "Basic operation";
			dataGridOcenaPojedynczeCzynnosci.Columns[4].HeaderText = " ";
			dataGridOcenaPojedynczeCzynnosci.Columns[5].HeaderText = " ";
			dataGridOcenaPojedynczeCzynnosci.Columns[6].HeaderText = "Task";
			dataGridOcenaPojedynczeCzynnosci.Columns[7].HeaderText = " ";
			dataGridOcenaPojedynczeCzynnosci.Columns[8].HeaderText = " ";
			// Removes every assessment row on each language switch; the grid stays empty until
			// code that fills it runs again, and SelectedTabPojedynczaCzynnosc below runs after
			// this clear.
			dataGridOcenaPojedynczeCzynnosci.Rows.Clear();

			label164.Text = "Recommended body position";
			groupBox18.Text = "Recommendations";
			label161.Text = "Body position";
			groupBox16.Text = "Upper limb supported";
			radioPozycjaCiala3K.Text = "standing";
			radioPozycjaCiala2K.Text = "sitting with support";
			radioPozycjaCiala1K.Text = "sitting";
			buttonZestawKatowK.Text = "select a set of angle values";
			buttonZerujKatyK.Text = "reset all values";
			groupBox12.Text = "Lower limb";
			// PlecQ receives plain text rather than a control caption; the trailing space is part
			// of the stored value.
			PlecQ = "women age ";
			label55.Text = "right";
			label67.Text = "left";
			KopiujCzynnoscUSP.Text = "Copy this task";
			KopiujOperacjaGlowna.Text = "Copy main operation";
			groupBox13.Text = "Lumbar part";
			groupBox14.Text = "Upper limb";
			buttonP2LK.Text = "copy right to left";
			buttonL2PK.Text = "copy left to right";
			dataGridViewTextBoxColumn4.HeaderText = "List of tasks";
			Obliczenia.Text = "Body position and recommendations";
			InformacjeOgolne.Text = "Supplementary information.";
			buttonNowaCzynnoscK.Text = "Add a new task";
			StanowiskoKierowcy.Text = "DRIVING WORKPLACE ";
			PozycjaCiala.Text = "Body posture";
			groupBox15.Text = "Neck part";
			label147.Text = "left";
			label146.Text = "right";
			// Only the two workstation tabs load a page, ko.html or ki.html under
			// mInitialPath/htm; for any other selected tab the browser keeps whatever it showed
			// before.
			switch (MainTabControlSelectedTab())
			{
				case MAIN_TAB_CONTROL_TAB.STANOWISKO_KOMPUTEROWE: webBrowser1.Navigate(mInitialPath + "/htm/ko.html"); break;
				case MAIN_TAB_CONTROL_TAB.STANOWISKO_KIEROWCY: webBrowser1.Navigate(mInitialPath + "/htm/ki.html"); break;
			}
			label165.Text = "     Right upper limb";
			label166.Text = "    Left upper limb";
			label167.Text = "Neck";
			label168.Text = "Back";
			label169.Text = "   Right lower limb";
			label170.Text = "   Left lower limb";
			label176.Text = "     Right upper limb";
			label175.Text = "    Left upper limb";
			label174.Text = "Neck";
			label173.Text = "Back";
			label172.Text = "   Right lower limb";
			label171.Text = "   Left lower limb";
			labelWiekPracownikaSily.Text = "Age of the employee";
			labelLatSily.Text = "years";
			groupBoxPlecSily.Text = "Sex";
			radioButtonKobietaSily.Text = "Female";
			radioButtonMezczyznaSIly.Text = "Male";
			checkBoxPodpartaLewa.Text = "left";
			checkBoxPodpartaPrawa.Text = "right";
			checkBoxPodpartaLewaK.Text = "left";
			checkBoxPodpartaPrawaK.Text = "right";

			// Both tab refreshes run after all captions are assigned and after the assessment grid
			// was cleared above.
			SelectedTabPojedynczaCzynnosc();
			SelectedTabDzienPracy();

			// ToolTipText is set directly on these objects rather than through toolTipKaty; the
			// \r\n pairs break each tooltip into separate lines.
			CzynnoscNazwa.ToolTipText = "Provide a list of all tasks involved in the work that differ in body position and/or force. \r\nThe order in which you enter the tasks does not matter. \r\nFor each of the tasks in the 'Body position' and 'Forces' tabs, \r\nyou must enter the values of the angles of the body position \r\nand the exerted force, respectively.";
			NazwaOperacjiPodstawowej.ToolTipText = "The tasks performed during the work are grouped into basic operations. \r\nName each of the basic operations that occur during the working day are entered here. It is recommended that first letter of the name is Capitol. \r\nThe tasks that occur in each basic operation are selected from the List of tasks by drag-and-drop in the order they appear during the operation. \r\nThen, each operation is assigned its duration.";
			NazwaOperacjiGlownej.ToolTipText = "Basic operations are grouped into the main operation. For greater clarity of the report, it is recommended to write the names of the main operations in CAPITAL LETTERS. \r\nA main operation consists of basic operations that are selected from the list of basic operations by drag-and-drop in the order they appear during the main operation. \r\nNext to the operation name, enter the number of times the basic operation is repeated.";


			// The same help text is often set on both a picture and its label, so hovering either
			// shows it; a change to the wording must be made in both calls.
			toolTipKaty.SetToolTip(this.pictureBoxRamie, "Force associated with shoulder pressure, such as carrying a shoulder bag or backpack");
			toolTipKaty.SetToolTip(this.katyWartosciPredefiniowane, "Here you can choose the position of the body that is closest \r\nto the position taken during the task to be characterized. \r\nClicking on the drawing of this item will introduce the angles that define it. \r\nAfter entering the predefined position, \r\nit is possible to change the values of selected angles so that \r\nthe position corresponds to the one occurring during the work.");
			toolTipKaty.SetToolTip(this.buttonZestawKatowK, "Here you can choose the position of the body that is closest \r\nto the position taken during the task to be characterized. \r\nClicking on the drawing of this item will introduce the angles that define it. \r\nAfter entering the predefined position, \r\nit is possible to change the values of selected angles so that \r\nthe position corresponds to the one occurring during the work.");
			toolTipKaty.SetToolTip(this.groupBox9, "The total value of the relative strength \r\nin individual areas of the body is given here.");
			toolTipKaty.SetToolTip(this.pictureBox4, "The hand grip force is demonstrated when an object is clutched with all fingers around it. It does not account for the item's weight.  \r\n Thus, it is also required to consider the \"Lifting\" force in cases where the object is gripped and its weight is maintained simultaneously. ");
			toolTipKaty.SetToolTip(this.label25, "The hand grip force is demonstrated when an object is clutched with all fingers around it. It does not account for the item's weight.  \r\n Thus, it is also required to consider the \"Lifting\" force in cases where the object is gripped and its weight is maintained simultaneously. ");
			toolTipKaty.SetToolTip(this.pictureBox5, "The palmar grip force occurs when an object,\r\n e.g. a pencil, is held in fingers.");
			toolTipKaty.SetToolTip(this.label52, "The palmar grip force occurs when an object,\r\n e.g. a pencil, is held in fingers.");
			toolTipKaty.SetToolTip(this.pictureBox7, "The force of the tip grip occurs when a small object, \r\n e.g. a pill, is held between the tip of the thumb and \r\nthe tip of the index finger.");
			toolTipKaty.SetToolTip(this.label80, "The force of the tip grip occurs when a small object, \r\n e.g. a pill, is held between the tip of the thumb and \r\nthe tip of the index finger.");
			toolTipKaty.SetToolTip(this.pictureBoxNominalna8, "Pushing force is a force related to the necessity to move \r\n an object, acting away from or towards itself.");
			toolTipKaty.SetToolTip(this.labelPchanieN108, "Pushing force is a force related to the necessity to move \r\n an object, acting away from or towards itself.");
			toolTipKaty.SetToolTip(this.pictureBox9, "The lifting force is a force exerted vertically upwards in response to gravity. \r\nIt is assumed that this force is associated with a grip, such as the handle of a bag or material. \r\nIf the exertion of the lifting force does not require a grip, the checkbox below should be checked.");
			toolTipKaty.SetToolTip(this.label94, "The lifting force is a force exerted vertically upwards in response to gravity. \r\nIt is assumed that this force is associated with a grip, such as the handle of a bag or material. \r\nIf the exertion of the lifting force does not require a grip, the checkbox below should be checked.");
			toolTipKaty.SetToolTip(this.label187, "This is the force associated with, for example, carrying a bag over your shoulder or a backpack, where the force is exerted without using the upper limbs.");

			toolTipKaty.SetToolTip(this.pictureBox10, "The moment of the inversion force (supination) occurs during \r\n rotation outside the forearm in relation to its axis \r\n (change of position of the radius and ulna bones in relation to each other).");
			toolTipKaty.SetToolTip(this.label38, "The moment of the inversion force (supination) occurs during \r\n rotation outside the forearm in relation to its axis \r\n (change of position of the radius and ulna bones in relation to each other).");
			toolTipKaty.SetToolTip(this.pictureBox11, "The moment of the turning force (pronation) occurs during the rotation \r\n towards the inside of the forearm in relation to its axis \r\n (change of the position of the radius and ulna bones in relation to each other).");
			toolTipKaty.SetToolTip(this.label45, "The moment of the turning force (pronation) occurs during the rotation \r\n towards the inside of the forearm in relation to its axis \r\n (change of the position of the radius and ulna bones in relation to each other).");
			toolTipKaty.SetToolTip(this.pictureBox12, "The grip strength of a tool is related to holding objects in the hand, \r\n, e.g. work tools. The value given is the weight of the held tool.");
			toolTipKaty.SetToolTip(this.pictureBox13, "The grip strength of a tool is related to holding objects in the hand, \r\n, e.g. work tools. The value given is the weight of the held tool.");
			toolTipKaty.SetToolTip(this.pictureBox15, "The pressure of the lower limb is the force of pressure on the pedal");
			toolTipKaty.SetToolTip(this.label87, "The pressure of the lower limb is the force of pressure on the pedal");


			toolTipKaty.SetToolTip(this.groupBoxKonczynaGorna, "Performing any tasks requires keeping the upper limb in a given position, \r\nwhich is associated with a load on the musculoskeletal system. \r\n To calculate the value of the force holding a limb in a given position, \r\nit is important to know whether the limb is supported.");

			toolTipKaty.SetToolTip(this.groupBox16, "Performing any tasks requires keeping the upper limb in a given position, \r\nwhich is associated with a load on the musculoskeletal system. \r\n To calculate the value of the force holding a limb in a given position, \r\nit is important to know whether the limb is supported.");

			toolTipKaty.SetToolTip(this.checkBoxButtockSupported, "Here you should indicate if there is any support, the most appropriate in the case of sitting");

			toolTipKaty.SetToolTip(this.checkBoxHorizontal, "Here you should mark if there is an unusual body position while, for example, working in a kneeling position or in a lying position. If there is a lying position, mark here and the trunk support box");

			this.Czynnosc.ToolTipText = "List of activities within the operation";

			// Uses a second ToolTip, toolTipTexty, separate from toolTipKaty, so this text is held
			// by a different tooltip component.
			toolTipTexty.SetToolTip(this.WlasnyTextButton, "After clicking this button, a dialogue box will open where you can enter any text. \r\nThis text will be saved in the file and will be included in the evaluation report for this work place. \r\nIf you do not want the text to be included in the report, do not open the dialog box after loading the file.");


			// The recommended body position is refreshed for every tab, while the switch below
			// refreshes recommendations only for the computer or driving workplace tab; other tabs
			// get no recommendation refresh.
			UpdateRekomendowanaPozycjaCiala();
			switch (MainTabControlSelectedTab())
			{
				case MAIN_TAB_CONTROL_TAB.STANOWISKO_KOMPUTEROWE: UpdateRekomendacjeKomputer(); break;
				case MAIN_TAB_CONTROL_TAB.STANOWISKO_KIEROWCY: UpdateRekomendacjeKierowca(); break;
			}

		}
	}
}
