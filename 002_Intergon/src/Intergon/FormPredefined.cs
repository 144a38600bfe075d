/*
 * Shows 36 predefined body postures as thumbnails and previews the chosen one on a 3D human model.
 * The caller sets mPath and calls InitIntergonData, which loads the tasks from XML, fills the list
 * and shows task 0. Every selection goes through UpdateKaty, which stores the index in
 * mCzynnoscNum, exposes the task as mSelectedCzynnosc and applies its joint angles to the model.
 * OK closes with DialogResult.OK so the caller can read mSelectedCzynnosc.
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
    public class FormPredefined : Form
    {
        private Button buttonOK;
        private Button buttonCancel;
        private DataGridView dataGridViewPredefined;
        private System.Windows.Forms.Integration.ElementHost elementHost1;
        private Button buttonZamienStronyCiala;
        private RadioButton radioRzut1;
        private RadioButton radioRzut4;
        private DataGridViewTextBoxColumn PredefinedName;
        private IntergonControl3D intergonControl3D1;
        private ListView listView1;
        private ColumnHeader columnHeader1;

        /// <summary>
        /// Base folder for the XML and the pictures. File paths are appended to it as strings, so
        /// it must be set before InitIntergonData.
        /// </summary>
        public string mPath = "C:/";

        public bool mPozycjaSiedząca = false;

        /// <summary>
        /// Holds the loaded posture tasks; list item i and grid row i both select
        /// mShiftRisk.mCzynnosci[i].
        /// </summary>
        CPlikIntegron mPlikIntegron = new CPlikIntegron();

        /// <summary>
        /// The caller reads this after OK. It stays null until UpdateKaty accepts an index.
        /// </summary>
        public Task mSelectedCzynnosc = null;

        /// <summary>
        /// Index used by the side-swap button. Only UpdateKaty writes it, after its range check.
        /// </summary>
        int mCzynnoscNum = 0;

        ImageList mImageListSmall = new ImageList();
        ImageList mImageListLarge = new ImageList();

        private System.ComponentModel.IContainer components = null;

        public FormPredefined()
        {
            InitializeComponent();


        }

        /// <summary>
        /// Call once, after mPath is set and before showing. Image.FromFile throws if any of the 36
        /// pictures is missing.
        /// </summary>
        public void InitIntergonData()
        {
            mPlikIntegron.Wczytaj(mPath + "/predefined/predefined.xml");
            
            intergonControl3D1.LoadHumans();
            intergonControl3D1.ShowHumans();
            intergonControl3D1.ShowOneHuman();

            radioRzut1.Checked = true;
            radioRzut4.Checked = false;

            mImageListLarge.ImageSize = new Size(150, 150);
            mImageListLarge.ColorDepth = ColorDepth.Depth24Bit;

            // Item i gets image index i and picture czC{i+1}.jpg, so item 0 shows czC1.jpg and
            // stands for task 0.
            for (int i = 0; i < 36; i++ )
            {
                ListViewItem item = listView1.Items.Add("", i);

                string fileJpg = string.Format("/predefined/czC{0}.jpg", i + 1);
                mImageListLarge.Images.Add(Image.FromFile(mPath + fileJpg));
            }

            listView1.LargeImageList = mImageListLarge;

            // Item 0 shows selected, and the model shows the first posture with mSelectedCzynnosc
            // set before the user clicks anything. The list has no handle yet, so under Mono no
            // ItemSelectionChanged follows and UpdateKaty is called here.
            listView1.Items[0].Selected = true;
            UpdateKaty(0);

            // Keeps the width and stretches the dialog to the full height of the primary screen.
            int screenHeight = Screen.PrimaryScreen.Bounds.Height;
            Size size = new Size(Size.Width, screenHeight);
            Size = size;
        }

        public void Angielski()
        {
            Text = "Selection of a predefined body position";
            buttonCancel.Text = "Cancel";
            radioRzut1.Text = "one view";
            radioRzut4.Text = "four views";
            dataGridViewPredefined.Columns[0].HeaderText = "Name of the predefined body position";
            buttonZamienStronyCiala.Text = "swap body sides";
        }
    
        /// <summary>
        /// Trades the left and right values of the seven upper-limb angles of the current task, so
        /// GornaQ1L 30 and GornaQ1P 10 become 10 and 30. Leg, neck and lumbar angles stay as they
        /// are.
        /// </summary>
        private void buttonZamienStronyCiala_Click(object sender, EventArgs e)
        {
            if(mCzynnoscNum >= 0 &&  mCzynnoscNum < mPlikIntegron.mShiftRisk.mCzynnosci.Count)
            {
                int num = mCzynnoscNum;
                if (num < 0)
                    return;
                if (num >= mPlikIntegron.mShiftRisk.mCzynnosci.Count)
                    return;

                Task czynnosc = mPlikIntegron.mShiftRisk.mCzynnosci[num];

                // All fourteen values are read before any is written, so each side receives the
                // other's old value.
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
        /// Both radios call this, including the one being unchecked. The result depends only on
        /// whether radioRzut1 ends up checked.
        /// </summary>
        private void UpdateRadio()
        {

            if(radioRzut1.Checked)
            {
                intergonControl3D1.ShowOneHuman();
            }
            else
            {
                intergonControl3D1.ShowHumans();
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

        /// <summary>
        /// Cancel needs no handler, because its DialogResult and the form's CancelButton close the
        /// dialog.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Ignores any index outside the loaded task list and keeps the previous selection; with 30
        /// tasks loaded, item 32 changes nothing. Otherwise it sends two angles per leg, three each
        /// for head and lumbar spine and seven per arm, with L values going to the left side and P
        /// values to the right.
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
            
            intergonControl3D1.RotateLeftLeg(bodyPos.DolnaQ1L,bodyPos.DolnaQ2L);
            intergonControl3D1.RotateRightLeg(bodyPos.DolnaQ1P, bodyPos.DolnaQ2P);
            intergonControl3D1.RotateGlowa(bodyPos.SzyjaQ1,bodyPos.SzyjaQ2,bodyPos.SzyjaQ3);
            intergonControl3D1.RotatePlecy(bodyPos.LedzwiowaQ1, bodyPos.LedzwiowaQ2, bodyPos.LedzwiowaQ3);
            intergonControl3D1.RotateLeftHand(bodyPos.GornaQ1L, bodyPos.GornaQ2L, bodyPos.GornaQ3L, bodyPos.GornaQ4L, bodyPos.GornaQ5L, bodyPos.GornaQ6L, bodyPos.GornaQ7L);
            intergonControl3D1.RotateRightHand(bodyPos.GornaQ1P, bodyPos.GornaQ2P, bodyPos.GornaQ3P, bodyPos.GornaQ4P, bodyPos.GornaQ5P, bodyPos.GornaQ6P, bodyPos.GornaQ7P);
        }

        /// <summary>
        /// The grid is hidden, but a row index maps to a task the same way a list index does.
        /// </summary>
        private void dataGridViewPredefined_SelectionChanged(object sender, EventArgs e)
        {
            if(dataGridViewPredefined.SelectedCells.Count > 0)
            {
                    UpdateKaty(dataGridViewPredefined.SelectedCells[0].RowIndex);
            }

        }

        /// <summary>
        /// The event also fires on deselection, when nothing may be selected; the count check skips
        /// that case.
        /// </summary>
        private void listView1_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if(listView1.SelectedItems.Count > 0)
            {
                UpdateKaty(listView1.SelectedItems[0].Index);
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the list sits on the left, and the 3D host and view radios on the
        /// right. OK and Cancel are wired as the form's accept and cancel buttons.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPredefined));
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.dataGridViewPredefined = new System.Windows.Forms.DataGridView();
            this.PredefinedName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonZamienStronyCiala = new System.Windows.Forms.Button();
            this.radioRzut1 = new System.Windows.Forms.RadioButton();
            this.radioRzut4 = new System.Windows.Forms.RadioButton();
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.intergonControl3D1 = new GarsaVik.IntergonControl3D();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPredefined)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(1200, 950);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(112, 46);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(1700, 950);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(112, 46);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Anuluj";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // dataGridViewPredefined
            // 
            this.dataGridViewPredefined.AllowUserToAddRows = false;
            this.dataGridViewPredefined.AllowUserToDeleteRows = false;
            this.dataGridViewPredefined.AllowUserToResizeColumns = false;
            this.dataGridViewPredefined.AllowUserToResizeRows = false;
            this.dataGridViewPredefined.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewPredefined.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewPredefined.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PredefinedName});
            this.dataGridViewPredefined.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.dataGridViewPredefined.Location = new System.Drawing.Point(1159, 671);
            this.dataGridViewPredefined.MultiSelect = false;
            this.dataGridViewPredefined.Name = "dataGridViewPredefined";
            this.dataGridViewPredefined.ReadOnly = true;
            this.dataGridViewPredefined.RowHeadersVisible = false;
            this.dataGridViewPredefined.RowHeadersWidth = 62;
            this.dataGridViewPredefined.RowTemplate.Height = 28;
            this.dataGridViewPredefined.Size = new System.Drawing.Size(254, 82);
            this.dataGridViewPredefined.TabIndex = 2;
            this.dataGridViewPredefined.Visible = false;
            this.dataGridViewPredefined.SelectionChanged += new System.EventHandler(this.dataGridViewPredefined_SelectionChanged);
            // 
            // PredefinedName
            // 
            this.PredefinedName.HeaderText = "Nazwa predefiniowanej pozycji ciała";
            this.PredefinedName.MinimumWidth = 8;
            this.PredefinedName.Name = "PredefinedName";
            this.PredefinedName.ReadOnly = true;
            this.PredefinedName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.PredefinedName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // buttonZamienStronyCiala
            // 
            this.buttonZamienStronyCiala.Location = new System.Drawing.Point(1400, 100);
            this.buttonZamienStronyCiala.Name = "buttonZamienStronyCiala";
            this.buttonZamienStronyCiala.Size = new System.Drawing.Size(161, 46);
            this.buttonZamienStronyCiala.TabIndex = 3;
            this.buttonZamienStronyCiala.Text = "Zamień strony ciała";
            this.buttonZamienStronyCiala.UseVisualStyleBackColor = true;
            this.buttonZamienStronyCiala.Click += new System.EventHandler(this.buttonZamienStronyCiala_Click);
            // 
            // radioRzut1
            // 
            this.radioRzut1.AutoSize = true;
            this.radioRzut1.Location = new System.Drawing.Point(1200, 100);
            this.radioRzut1.Name = "radioRzut1";
            this.radioRzut1.Size = new System.Drawing.Size(114, 24);
            this.radioRzut1.TabIndex = 4;
            this.radioRzut1.TabStop = true;
            this.radioRzut1.Text = "jeden rzut";
            this.radioRzut1.UseVisualStyleBackColor = true;
            this.radioRzut1.CheckedChanged += new System.EventHandler(this.radioRzut1_CheckedChanged);
            // 
            // radioRzut4
            // 
            this.radioRzut4.AutoSize = true;
            this.radioRzut4.Location = new System.Drawing.Point(1700, 100);
            this.radioRzut4.Name = "radioRzut4";
            this.radioRzut4.Size = new System.Drawing.Size(114, 24);
            this.radioRzut4.TabIndex = 5;
            this.radioRzut4.TabStop = true;
            this.radioRzut4.Text = "cztery rzuty";
            this.radioRzut4.UseVisualStyleBackColor = true;
            this.radioRzut4.CheckedChanged += new System.EventHandler(this.radioRzut4_CheckedChanged);
            // 
            // elementHost1
            // 
            this.elementHost1.Location = new System.Drawing.Point(1200, 200);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(700, 700);
            this.elementHost1.TabIndex = 6;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = this.intergonControl3D1;
            // 
            // listView1
            // 
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(3, 4);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.ShowGroups = false;
            this.listView1.Size = new System.Drawing.Size(1150, 700);
            this.listView1.TabIndex = 7;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listView1_ItemSelectionChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            // 
            // FormPredefined
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(1890, 800);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.elementHost1);
            this.Controls.Add(this.radioRzut4);
            this.Controls.Add(this.radioRzut1);
            this.Controls.Add(this.buttonZamienStronyCiala);
            this.Controls.Add(this.dataGridViewPredefined);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPredefined";
            this.Text = "Wybór predefiniowanyej pozycji ciała";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPredefined)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
