/*
 * Picks one of 36 predefined upper-limb postures from a picture list and previews it on a 3D human
 * model, taking its data from the predefinedUL folder under mPath. InitIntergonDataUL must be
 * called after mPath is set; it reads the XML tasks, loads czUL1.jpg to czUL36.jpg and applies
 * task 0. UpdateKaty is the single place that changes the selection: it range-checks the index,
 * keeps it in mCzynnoscNum and mSelectedCzynnosc, and rotates the model. The side-swap button and
 * the view radios act on that selection and model, and OK returns DialogResult.OK for the caller
 * to read mSelectedCzynnosc.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Media.Media3D;
using GarsaVik;

namespace Intergon
{
    public class FormPredefinedUL : Form
    {
        private Button buttonOKUL;
        private Button buttonCancelUL;
        private DataGridView dataGridViewPredefinedUL;
        private System.Windows.Forms.Integration.ElementHost elementHost1UL;
        private Button buttonZamienStronyCialaUL;
        private RadioButton radioRzut1UL;
        private RadioButton radioRzut4UL;
        private DataGridViewTextBoxColumn PredefinedNameUL;
        private IntergonControl3D intergonControl3D1UL;
        private ListView listView1UL;
        private ColumnHeader columnHeader1UL;

        /// <summary>
        /// Root folder that the "/predefinedUL/..." paths are appended to; set it before
        /// InitIntergonDataUL.
        /// </summary>
        public string mPath = "C:/";

        public bool mPozycjaSiedząca = false;

        /// <summary>
        /// Loaded posture tasks; list item i and grid row i select mShiftRisk.mCzynnosci[i].
        /// </summary>
        CPlikIntegron mPlikIntegron = new CPlikIntegron();

        /// <summary>
        /// Null until UpdateKaty accepts an index; the caller reads it after OK.
        /// </summary>
        public Task mSelectedCzynnosc = null;

        /// <summary>
        /// Last accepted index, read by the swap button; only UpdateKaty writes it.
        /// </summary>
        int mCzynnoscNum = 0;

        ImageList mImageListSmallUL = new ImageList();
        ImageList mImageListLargeUL = new ImageList();

        private System.ComponentModel.IContainer components = null;

        public FormPredefinedUL()
        {
            InitializeComponent();
        }

        /// <summary>
        /// All 36 pictures are loaded up front, so Image.FromFile throws if any one of them is
        /// missing.
        /// </summary>
        public void InitIntergonDataUL()
        {
            mPlikIntegron.Wczytaj(mPath + "/predefinedUL/predefinedUL.xml");
            
            intergonControl3D1UL.LoadHumans();
            intergonControl3D1UL.ShowHumans();
            // ShowOneHuman runs last, so the model starts in the one-view mode that radioRzut1UL
            // reflects.
            intergonControl3D1UL.ShowOneHuman();

            radioRzut1UL.Checked = true;
            radioRzut4UL.Checked = false;

            mImageListLargeUL.ImageSize = new Size(150, 150);
            mImageListLargeUL.ColorDepth = ColorDepth.Depth24Bit;

            // Item i uses image i and file czUL{i+1}.jpg, so i = 35 loads czUL36.jpg.
            for (int i = 0; i < 36; i++ )
            {
                ListViewItem item = listView1UL.Items.Add("", i);

                string fileJpg = string.Format("/predefinedUL/czUL{0}.jpg", i + 1);
                mImageListLargeUL.Images.Add(Image.FromFile(mPath + fileJpg));
            }

            listView1UL.LargeImageList = mImageListLargeUL;

            // Item 0 shows selected, and the first posture is shown with mSelectedCzynnosc set
            // before user input. The list has no handle yet, so under Mono no
            // ItemSelectionChanged follows and UpdateKaty is called here.
            listView1UL.Items[0].Selected = true;
            UpdateKaty(0);

            // The height becomes the height of the primary screen; the width is unchanged.
            int screenHeight = Screen.PrimaryScreen.Bounds.Height;
            Size size = new Size(Size.Width, screenHeight);
            Size = size;
        }


        /// <summary>
        /// Sets the English texts; the OK button is left as "OK".
        /// </summary>
        public void Angielski()
        {
            Text = "Selection of a predefined upper limb position";
            buttonCancelUL.Text = "Cancel";
            radioRzut1UL.Text = "one view";
            radioRzut4UL.Text = "four views";
            dataGridViewPredefinedUL.Columns[0].HeaderText = "Name of the predefined upper position";
            buttonZamienStronyCialaUL.Text = "swap body sides";
        }

        /// <summary>
        /// Exchanges each left/right pair GornaQ1 to GornaQ7 of the current task and redraws
        /// through UpdateKaty; lower-limb, neck and lumbar values are untouched. For example,
        /// GornaQ5L 45 and GornaQ5P 0 become 0 and 45.
        /// </summary>
        private void buttonZamienStronyCialaUL_Click(object sender, EventArgs e)
        {
            if(mCzynnoscNum >= 0 &&  mCzynnoscNum < mPlikIntegron.mShiftRisk.mCzynnosci.Count)
            {
                int num = mCzynnoscNum;
                if (num < 0)
                    return;
                if (num >= mPlikIntegron.mShiftRisk.mCzynnosci.Count)
                    return;

                Task czynnosc = mPlikIntegron.mShiftRisk.mCzynnosci[num];

                // Every value is read first, so no side is overwritten before it has been copied.
                double q1l = czynnosc.Katy.GornaQ1L;
                double q1p = czynnosc.Katy.GornaQ1P;

                double q2l = czynnosc.Katy.GornaQ2L;
                double q2p = czynnosc.Katy.GornaQ2P;

                double q3l = czynnosc.Katy.GornaQ3L;
                double q3p = czynnosc.Katy.GornaQ3P;

                double q4l = czynnosc.Katy.GornaQ4L;
                double q4p = czynnosc.Katy.GornaQ4P;

                double q5l = czynnosc.Katy.GornaQ5L;
                double q5p = czynnosc.Katy.GornaQ5P;

                double q6l = czynnosc.Katy.GornaQ6L;
                double q6p = czynnosc.Katy.GornaQ6P;

                double q7l = czynnosc.Katy.GornaQ7L;
                double q7p = czynnosc.Katy.GornaQ7P;


                czynnosc.Katy.GornaQ1L = q1p;
                czynnosc.Katy.GornaQ1P = q1l;

                czynnosc.Katy.GornaQ2L = q2p;
                czynnosc.Katy.GornaQ2P = q2l;

                czynnosc.Katy.GornaQ3L = q3p;
                czynnosc.Katy.GornaQ3P = q3l;

                czynnosc.Katy.GornaQ4L = q4p;
                czynnosc.Katy.GornaQ4P = q4l;

                czynnosc.Katy.GornaQ5L = q5p;
                czynnosc.Katy.GornaQ5P = q5l;

                czynnosc.Katy.GornaQ6L = q6p;
                czynnosc.Katy.GornaQ6P = q6l;

                czynnosc.Katy.GornaQ7L = q7p;
                czynnosc.Katy.GornaQ7P = q7l;


                UpdateKaty(num);

            }

        }

        /// <summary>
        /// Runs for both the checked and the unchecked radio, so the outcome depends only on the
        /// final state of radioRzut1UL: one model or the four-view set.
        /// </summary>
        private void UpdateRadio()
        {

            if(radioRzut1UL.Checked)
            {
                intergonControl3D1UL.ShowOneHuman();
            }
            else
            {
                intergonControl3D1UL.ShowHumans();
            }
        }

        private void radioRzut1_CheckedChanged(object sender, EventArgs e)
        {
            UpdateRadio();
        }

        private void radioRzut4_CheckedChanged(object sender, EventArgs e)
        {
            UpdateRadio();
        }

        private void buttonOKUL_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Returns early for a negative index or one at or past the task count, such as 36 when 36
        /// tasks are loaded; the old selection stays. A valid index updates both selection fields
        /// before the model is rotated. Legs take Q1 and Q2, head and lumbar spine take Q1 to Q3,
        /// and arms take Q1 to Q7, with the left side fed from the L fields and the right from the
        /// P fields.
        /// </summary>
        private void UpdateKaty(int num)
        {
            if (num < 0)
                return;
            if (num >= mPlikIntegron.mShiftRisk.mCzynnosci.Count)
                return;
            mCzynnoscNum = num;
            mSelectedCzynnosc = mPlikIntegron.mShiftRisk.mCzynnosci[num];
            BodyPostureAngels bodyPos = mSelectedCzynnosc.Katy;
            
            intergonControl3D1UL.RotateLeftLeg(bodyPos.DolnaQ1L,bodyPos.DolnaQ2L);
            intergonControl3D1UL.RotateRightLeg(bodyPos.DolnaQ1P, bodyPos.DolnaQ2P);
            intergonControl3D1UL.RotateGlowa(bodyPos.SzyjaQ1,bodyPos.SzyjaQ2,bodyPos.SzyjaQ3);
            intergonControl3D1UL.RotatePlecy(bodyPos.LedzwiowaQ1, bodyPos.LedzwiowaQ2, bodyPos.LedzwiowaQ3);
            intergonControl3D1UL.RotateLeftHand(bodyPos.GornaQ1L, bodyPos.GornaQ2L, bodyPos.GornaQ3L, bodyPos.GornaQ4L, bodyPos.GornaQ5L, bodyPos.GornaQ6L, bodyPos.GornaQ7L);
            intergonControl3D1UL.RotateRightHand(bodyPos.GornaQ1P, bodyPos.GornaQ2P, bodyPos.GornaQ3P, bodyPos.GornaQ4P, bodyPos.GornaQ5P, bodyPos.GornaQ6P, bodyPos.GornaQ7P);
        }

        /// <summary>
        /// The grid is hidden, and its row index is treated as a task index.
        /// </summary>
        private void dataGridViewPredefinedUL_SelectionChanged(object sender, EventArgs e)
        {
            if(dataGridViewPredefinedUL.SelectedCells.Count > 0)
            {
                    UpdateKaty(dataGridViewPredefinedUL.SelectedCells[0].RowIndex);
            }

        }

        /// <summary>
        /// Also raised when an item loses selection. Nothing happens unless an item is currently
        /// selected, and with MultiSelect off that item is the only one.
        /// </summary>
        private void listView1_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if(listView1UL.SelectedItems.Count > 0)
            {
                UpdateKaty(listView1UL.SelectedItems[0].Index);
            }

        }

        /// <summary>
        /// Releases the designer components only on explicit disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for the dialog: the radios and swap button sit above the 3D host, with
        /// OK and Cancel below it. Cancel closes the dialog through DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPredefined));
            this.buttonOKUL = new System.Windows.Forms.Button();
            this.buttonCancelUL = new System.Windows.Forms.Button();
            this.dataGridViewPredefinedUL = new System.Windows.Forms.DataGridView();
            this.PredefinedNameUL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonZamienStronyCialaUL = new System.Windows.Forms.Button();
            this.radioRzut1UL = new System.Windows.Forms.RadioButton();
            this.radioRzut4UL = new System.Windows.Forms.RadioButton();
            this.elementHost1UL = new System.Windows.Forms.Integration.ElementHost();
            this.intergonControl3D1UL = new GarsaVik.IntergonControl3D();
            this.listView1UL = new System.Windows.Forms.ListView();
            this.columnHeader1UL = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPredefinedUL)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOKUL
            // 
            this.buttonOKUL.Location = new System.Drawing.Point(1200, 950);
            this.buttonOKUL.Name = "buttonOK";
            this.buttonOKUL.Size = new System.Drawing.Size(112, 46);
            this.buttonOKUL.TabIndex = 0;
            this.buttonOKUL.Text = "OK";
            this.buttonOKUL.UseVisualStyleBackColor = true;
            this.buttonOKUL.Click += new System.EventHandler(this.buttonOKUL_Click);
            // 
            // buttonCancelUL
            // 
            this.buttonCancelUL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancelUL.Location = new System.Drawing.Point(1700, 950);
            this.buttonCancelUL.Name = "buttonCancel";
            this.buttonCancelUL.Size = new System.Drawing.Size(112, 46);
            this.buttonCancelUL.TabIndex = 1;
            this.buttonCancelUL.Text = "Anuluj";
            this.buttonCancelUL.UseVisualStyleBackColor = true;
            // 
            // dataGridViewPredefinedUL
            // 
            this.dataGridViewPredefinedUL.AllowUserToAddRows = false;
            this.dataGridViewPredefinedUL.AllowUserToDeleteRows = false;
            this.dataGridViewPredefinedUL.AllowUserToResizeColumns = false;
            this.dataGridViewPredefinedUL.AllowUserToResizeRows = false;
            this.dataGridViewPredefinedUL.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewPredefinedUL.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewPredefinedUL.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PredefinedNameUL});
            this.dataGridViewPredefinedUL.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.dataGridViewPredefinedUL.Location = new System.Drawing.Point(1159, 671);
            this.dataGridViewPredefinedUL.MultiSelect = false;
            this.dataGridViewPredefinedUL.Name = "dataGridViewPredefined";
            this.dataGridViewPredefinedUL.ReadOnly = true;
            this.dataGridViewPredefinedUL.RowHeadersVisible = false;
            this.dataGridViewPredefinedUL.RowHeadersWidth = 62;
            this.dataGridViewPredefinedUL.RowTemplate.Height = 28;
            this.dataGridViewPredefinedUL.Size = new System.Drawing.Size(254, 182);
            this.dataGridViewPredefinedUL.TabIndex = 2;
            this.dataGridViewPredefinedUL.Visible = false;
            this.dataGridViewPredefinedUL.SelectionChanged += new System.EventHandler(this.dataGridViewPredefinedUL_SelectionChanged);
            // 
            // PredefinedNameUL
            // 
            this.PredefinedNameUL.HeaderText = "Nazwa predefiniowanej pozycji ciała";
            this.PredefinedNameUL.MinimumWidth = 8;
            this.PredefinedNameUL.Name = "PredefinedName";
            this.PredefinedNameUL.ReadOnly = true;
            this.PredefinedNameUL.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.PredefinedNameUL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // buttonZamienStronyCialaUL
            // 
            this.buttonZamienStronyCialaUL.Location = new System.Drawing.Point(1400, 100);
            this.buttonZamienStronyCialaUL.Name = "buttonZamienStronyCiala";
            this.buttonZamienStronyCialaUL.Size = new System.Drawing.Size(161, 46);
            this.buttonZamienStronyCialaUL.TabIndex = 3;
            this.buttonZamienStronyCialaUL.Text = "Zamień strony ciała";
            this.buttonZamienStronyCialaUL.UseVisualStyleBackColor = true;
            this.buttonZamienStronyCialaUL.Click += new System.EventHandler(this.buttonZamienStronyCialaUL_Click);
            // 
            // radioRzut1UL
            // 
            this.radioRzut1UL.AutoSize = true;
            this.radioRzut1UL.Location = new System.Drawing.Point(1200, 100);
            this.radioRzut1UL.Name = "radioRzut1";
            this.radioRzut1UL.Size = new System.Drawing.Size(114, 24);
            this.radioRzut1UL.TabIndex = 4;
            this.radioRzut1UL.TabStop = true;
            this.radioRzut1UL.Text = "jeden rzut";
            this.radioRzut1UL.UseVisualStyleBackColor = true;
            this.radioRzut1UL.CheckedChanged += new System.EventHandler(this.radioRzut1_CheckedChanged);
            // 
            // radioRzut4UL
            // 
            this.radioRzut4UL.AutoSize = true;
            this.radioRzut4UL.Location = new System.Drawing.Point(1700, 100);
            this.radioRzut4UL.Name = "radioRzut4";
            this.radioRzut4UL.Size = new System.Drawing.Size(114, 24);
            this.radioRzut4UL.TabIndex = 5;
            this.radioRzut4UL.TabStop = true;
            this.radioRzut4UL.Text = "cztery rzuty";
            this.radioRzut4UL.UseVisualStyleBackColor = true;
            this.radioRzut4UL.CheckedChanged += new System.EventHandler(this.radioRzut4_CheckedChanged);
            // 
            // elementHost1UL
            // 
            this.elementHost1UL.Location = new System.Drawing.Point(1200, 200);
            this.elementHost1UL.Name = "elementHost1";
            this.elementHost1UL.Size = new System.Drawing.Size(700, 700);
            this.elementHost1UL.TabIndex = 6;
            this.elementHost1UL.Text = "elementHost1";
            this.elementHost1UL.Child = this.intergonControl3D1UL;
            // 
            // listView1UL
            // 
            this.listView1UL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listView1UL.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1UL});
            this.listView1UL.HideSelection = false;
            this.listView1UL.Location = new System.Drawing.Point(3, 4);
            this.listView1UL.MultiSelect = false;
            this.listView1UL.Name = "listView1";
            this.listView1UL.ShowGroups = false;
            this.listView1UL.Size = new System.Drawing.Size(1150, 700);
            this.listView1UL.TabIndex = 7;
            this.listView1UL.UseCompatibleStateImageBehavior = false;
            this.listView1UL.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listView1_ItemSelectionChanged);
            // 
            // columnHeader1UL
            // 
            this.columnHeader1UL.Text = "";
            // 
            // FormPredefinedUL
            // 
            this.AcceptButton = this.buttonOKUL;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancelUL;
            this.ClientSize = new System.Drawing.Size(2000, 800);
            this.Controls.Add(this.listView1UL);
            this.Controls.Add(this.elementHost1UL);
            this.Controls.Add(this.radioRzut4UL);
            this.Controls.Add(this.radioRzut1UL);
            this.Controls.Add(this.buttonZamienStronyCialaUL);
            this.Controls.Add(this.dataGridViewPredefinedUL);
            this.Controls.Add(this.buttonCancelUL);
            this.Controls.Add(this.buttonOKUL);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPredefinedUL";
            this.Text = "Wybór predefiniowanyej pozycji kończyny górnej";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPredefinedUL)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
