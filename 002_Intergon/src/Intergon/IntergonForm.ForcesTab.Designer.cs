using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Intergon
{
    public partial class IntergonForm : Form
    {
        /// <summary>
        /// Controls must already exist here; both force-entry groups start disabled.
        /// </summary>
        private void InitializeComponentPart3()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(IntergonForm));
            this.pictureBox21.Location = new System.Drawing.Point(11, 64);
            this.pictureBox21.Margin = new Padding(3, 2, 3, 2);
            this.pictureBox21.Name = "pictureBox21";
            this.pictureBox21.Size = new System.Drawing.Size(51, 39);
            this.pictureBox21.TabIndex = 144;
            this.pictureBox21.TabStop = false;

            this.label152.BackColor = Color.DimGray;
            this.label152.ForeColor = Color.White;
            this.label152.Location = new System.Drawing.Point(68, 224);
            this.label152.Name = "label152";
            this.label152.Padding = new Padding(3, 2, 3, 2);
            this.label152.Size = new System.Drawing.Size(211, 26);
            this.label152.TabIndex = 141;
            this.label152.Text = "Chwyt szczypcowy";
            this.label152.TextAlign = ContentAlignment.MiddleCenter;

            this.label154.BackColor = Color.DimGray;
            this.label154.ForeColor = Color.White;
            this.label154.Location = new System.Drawing.Point(68, 117);
            this.label154.Name = "label154";
            this.label154.Padding = new Padding(3, 2, 3, 2);
            this.label154.Size = new System.Drawing.Size(211, 26);
            this.label154.TabIndex = 139;
            this.label154.Text = "Chwyt palcowy";
            this.label154.TextAlign = ContentAlignment.MiddleCenter;

            this.label155.BackColor = Color.DimGray;
            this.label155.ForeColor = Color.White;
            this.label155.Location = new System.Drawing.Point(68, 64);
            this.label155.Name = "label155";
            this.label155.Padding = new Padding(3, 2, 3, 2);
            this.label155.Size = new System.Drawing.Size(211, 26);
            this.label155.TabIndex = 138;
            this.label155.Text = "Ścisk ręki";
            this.label155.TextAlign = ContentAlignment.MiddleCenter;

            this.elementHost1.Location = new System.Drawing.Point(13, 130);
            this.elementHost1.Margin = new Padding(3, 2, 3, 2);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(740, 626);
            this.elementHost1.TabIndex = 2;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = this.intergonControl3D1;

            this.ZerowanieOsi.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ZerowanieOsi.Location = new System.Drawing.Point(140, 30);
            this.ZerowanieOsi.Margin = new Padding(3, 2, 3, 2);
            this.ZerowanieOsi.Name = "zerowanieosi";
            this.ZerowanieOsi.Size = new System.Drawing.Size(106, 41);
            this.ZerowanieOsi.TabIndex = 227;
            this.ZerowanieOsi.Text = "zeruj położenie modelu";
            this.ZerowanieOsi.UseVisualStyleBackColor = true;
            this.ZerowanieOsi.Click += new System.EventHandler(this.ZerowanieOsi_Click);

            this.groupBox6.Controls.Add(this.radioRzuty2);
            this.groupBox6.Controls.Add(this.radioRzuty1);
            this.groupBox6.Controls.Add(this.ZerowanieOsi);

            this.groupBox6.Location = new System.Drawing.Point(393, 14);
            this.groupBox6.Margin = new Padding(3, 2, 3, 2);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new Padding(3, 2, 3, 2);
            this.groupBox6.Size = new System.Drawing.Size(361, 98);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Sposób wyświetlania modelu 3D";

            this.radioRzuty2.AutoSize = true;
            this.radioRzuty2.Location = new System.Drawing.Point(13, 53);
            this.radioRzuty2.Margin = new Padding(3, 2, 3, 2);
            this.radioRzuty2.Name = "radioRzuty2";
            this.radioRzuty2.Size = new System.Drawing.Size(102, 21);
            this.radioRzuty2.TabIndex = 1;
            this.radioRzuty2.TabStop = true;
            this.radioRzuty2.Text = "cztery rzuty";
            this.radioRzuty2.UseVisualStyleBackColor = true;
            this.radioRzuty2.CheckedChanged += new System.EventHandler(this.radioRzuty2_CheckedChanged);

            this.radioRzuty1.AutoSize = true;
            this.radioRzuty1.Checked = true;
            this.radioRzuty1.Location = new System.Drawing.Point(13, 26);
            this.radioRzuty1.Margin = new Padding(3, 2, 3, 2);
            this.radioRzuty1.Name = "radioRzuty1";
            this.radioRzuty1.Size = new System.Drawing.Size(92, 21);
            this.radioRzuty1.TabIndex = 0;
            this.radioRzuty1.TabStop = true;
            this.radioRzuty1.Text = "jeden rzut";
            this.radioRzuty1.UseVisualStyleBackColor = true;
            this.radioRzuty1.CheckedChanged += new System.EventHandler(this.radioRzuty1_CheckedChanged);

            this.groupBox5.Controls.Add(this.scrollOsZ);
            this.groupBox5.Controls.Add(this.scrollOsY);
            this.groupBox5.Controls.Add(this.scrollOsX);
            this.groupBox5.Controls.Add(this.label24);
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.label22);

            this.groupBox5.Location = new System.Drawing.Point(13, 14);
            this.groupBox5.Margin = new Padding(3, 2, 3, 2);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new Padding(3, 2, 3, 2);
            this.groupBox5.Size = new System.Drawing.Size(375, 98);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Osie obrotu modelu 3D";

            this.scrollOsZ.Location = new System.Drawing.Point(27, 70);
            this.scrollOsZ.Name = "scrollOsZ";
            this.scrollOsZ.Size = new System.Drawing.Size(332, 26);
            this.scrollOsZ.TabIndex = 6;
            this.scrollOsZ.Value = 50;
            this.scrollOsZ.ValueChanged += new System.EventHandler(this.scrollOsZ_ValueChanged);

            this.scrollOsY.Location = new System.Drawing.Point(27, 44);
            this.scrollOsY.Name = "scrollOsY";
            this.scrollOsY.Size = new System.Drawing.Size(332, 26);
            this.scrollOsY.TabIndex = 5;
            this.scrollOsY.Value = 50;
            this.scrollOsY.ValueChanged += new System.EventHandler(this.scrollOsY_ValueChanged);

            this.scrollOsX.Location = new System.Drawing.Point(27, 18);
            this.scrollOsX.Name = "scrollOsX";
            this.scrollOsX.Size = new System.Drawing.Size(332, 26);
            this.scrollOsX.TabIndex = 4;
            this.scrollOsX.Value = 50;
            this.scrollOsX.ValueChanged += new System.EventHandler(this.scrollOsX_ValueChanged);

            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(7, 73);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(17, 17);
            this.label24.TabIndex = 2;
            this.label24.Text = "Z";

            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(7, 50);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(17, 17);
            this.label23.TabIndex = 1;
            this.label23.Text = "Y";

            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(7, 21);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(17, 17);
            this.label22.TabIndex = 0;
            this.label22.Text = "X";

            this.Sila.AllowDrop = true;
            this.Sila.AutoScroll = true;
            this.Sila.Controls.Add(this.labelPlecy);
            this.Sila.Controls.Add(this.labelWiekPracownikaSily);
            this.Sila.Controls.Add(this.textBoxWiekPracownikaSily);
            this.Sila.Controls.Add(this.labelLatSily);
            this.Sila.Controls.Add(this.groupBoxPlecSily);
            this.Sila.Controls.Add(this.elementHost3);
            this.Sila.Controls.Add(this.groupBoxSilyWzgledne);
            this.Sila.Controls.Add(this.groupBoxSilyBezwzgledne);
            this.Sila.Controls.Add(this.groupBox7);
            this.Sila.Controls.Add(this.groupBox9S);
            this.Sila.Location = new System.Drawing.Point(4, 34);
            this.Sila.Margin = new Padding(3, 2, 3, 2);
            this.Sila.Name = "Sila";
            this.Sila.Padding = new Padding(3, 2, 3, 2);
            this.Sila.Size = new System.Drawing.Size(1353, 767);
            this.Sila.TabIndex = 1;
            this.Sila.Text = "Siła";
            this.Sila.UseVisualStyleBackColor = true;

            this.labelPlecy.AutoSize = true;
            this.labelPlecy.Location = new System.Drawing.Point(20, 260);
            this.labelPlecy.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelPlecy.Name = "labelPlecy";
            this.labelPlecy.Size = new System.Drawing.Size(214, 17);
            this.labelPlecy.TabIndex = 824;
            this.labelPlecy.Text = "Dla oceny obciążenia pleców konieczne jest podanie wartości nominalnych siły pchania i podnoszenia";
            this.labelPlecy.Visible = false;
            this.labelPlecy.BackColor = Color.LightGray;

            this.labelWiekPracownikaSily.AutoSize = true;
            this.labelWiekPracownikaSily.Location = new System.Drawing.Point(897, 10);
            this.labelWiekPracownikaSily.Name = "labelWiekPracownikaSily";
            this.labelWiekPracownikaSily.Size = new System.Drawing.Size(114, 17);
            this.labelWiekPracownikaSily.TabIndex = 24;
            this.labelWiekPracownikaSily.Text = "Wiek pracownika";

            this.textBoxWiekPracownikaSily.Location = new System.Drawing.Point(1052, 8);
            this.textBoxWiekPracownikaSily.Margin = new Padding(3, 2, 3, 2);
            this.textBoxWiekPracownikaSily.Name = "textBoxWiekPracownikaSily";
            this.textBoxWiekPracownikaSily.Size = new System.Drawing.Size(54, 23);
            this.textBoxWiekPracownikaSily.TabIndex = 25;
            this.textBoxWiekPracownikaSily.Text = "0";
            this.textBoxWiekPracownikaSily.TextChanged += new System.EventHandler(this.textBoxWiekPracownikaSily_TextChanged);

            this.labelLatSily.AutoSize = true;
            this.labelLatSily.Location = new System.Drawing.Point(1107, 10);
            this.labelLatSily.Name = "labelLatSily";
            this.labelLatSily.Size = new System.Drawing.Size(23, 17);
            this.labelLatSily.TabIndex = 26;
            this.labelLatSily.Text = "lat";

            this.groupBoxPlecSily.Controls.Add(this.radioButtonMezczyznaSIly);
            this.groupBoxPlecSily.Controls.Add(this.radioButtonKobietaSily);

            this.groupBoxPlecSily.Location = new System.Drawing.Point(893, 33);
            this.groupBoxPlecSily.Margin = new Padding(3, 2, 3, 2);
            this.groupBoxPlecSily.Name = "groupBoxPlecSily";
            this.groupBoxPlecSily.Padding = new Padding(3, 2, 3, 2);
            this.groupBoxPlecSily.Size = new System.Drawing.Size(432, 50);
            this.groupBoxPlecSily.TabIndex = 23;
            this.groupBoxPlecSily.TabStop = false;
            this.groupBoxPlecSily.Text = "Płeć";

            this.radioButtonMezczyznaSIly.AutoSize = true;
            this.radioButtonMezczyznaSIly.Location = new System.Drawing.Point(220, 20);
            this.radioButtonMezczyznaSIly.Margin = new Padding(3, 2, 3, 2);
            this.radioButtonMezczyznaSIly.Name = "radioButtonMezczyznaSIly";
            this.radioButtonMezczyznaSIly.Size = new System.Drawing.Size(99, 21);
            this.radioButtonMezczyznaSIly.TabIndex = 1;
            this.radioButtonMezczyznaSIly.Text = "Mężczyzna";
            this.radioButtonMezczyznaSIly.UseVisualStyleBackColor = true;
            this.radioButtonMezczyznaSIly.CheckedChanged += new System.EventHandler(this.radioButtonMezczyznaSIly_CheckedChanged);

            this.radioButtonKobietaSily.AutoSize = true;
            this.radioButtonKobietaSily.Checked = true;
            this.radioButtonKobietaSily.Location = new System.Drawing.Point(51, 20);
            this.radioButtonKobietaSily.Margin = new Padding(3, 2, 3, 2);
            this.radioButtonKobietaSily.Name = "radioButtonKobietaSily";
            this.radioButtonKobietaSily.Size = new System.Drawing.Size(77, 21);
            this.radioButtonKobietaSily.TabIndex = 0;
            this.radioButtonKobietaSily.TabStop = true;
            this.radioButtonKobietaSily.Text = "Kobieta";
            this.radioButtonKobietaSily.UseVisualStyleBackColor = true;
            this.radioButtonKobietaSily.CheckedChanged += new System.EventHandler(this.radioButtonKobietaSily_CheckedChanged);

            this.elementHost3.Location = new System.Drawing.Point(893, 105);
            this.elementHost3.Margin = new Padding(3, 2, 3, 2);
            this.elementHost3.Name = "elementHost3";
            this.elementHost3.Size = new System.Drawing.Size(432, 338);
            this.elementHost3.TabIndex = 3;
            this.elementHost3.Text = "elementHost3";
            this.elementHost3.Child = this.intergonControl3D3;

            this.checkBoxPchanieCialem.AutoSize = true;
            this.checkBoxPchanieCialem.Location = new System.Drawing.Point(30, 450);
            this.checkBoxPchanieCialem.Margin = new Padding(3, 2, 3, 2);
            this.checkBoxPchanieCialem.Name = "checkBoxPchanieCialem";
            this.checkBoxPchanieCialem.Size = new System.Drawing.Size(68, 21);
            this.checkBoxPchanieCialem.TabIndex = 188;
            this.checkBoxPchanieCialem.Text = "Zaznacz jeśli siła pchania jest wywierana całym ciałem";
            this.checkBoxPchanieCialem.UseVisualStyleBackColor = true;
            this.checkBoxPchanieCialem.CheckedChanged += new System.EventHandler(this.checkBoxPchanieCialem_CheckedChanged);

            this.checkBoxPodnoszenieCialem.AutoSize = true;
            this.checkBoxPodnoszenieCialem.Location = new System.Drawing.Point(10, 600);
            this.checkBoxPodnoszenieCialem.Margin = new Padding(3, 2, 3, 2);
            this.checkBoxPodnoszenieCialem.Name = "checkBoxPodnoszenieCialem";
            this.checkBoxPodnoszenieCialem.Size = new System.Drawing.Size(68, 21);
            this.checkBoxPodnoszenieCialem.TabIndex = 189;
            this.checkBoxPodnoszenieCialem.Text = "Zaznacz jeśli siła podnoszenia jest wywierana całym ciałem";
            this.checkBoxPodnoszenieCialem.UseVisualStyleBackColor = true;
            this.checkBoxPodnoszenieCialem.CheckedChanged += new System.EventHandler(this.checkBoxPodnoszenieCialem_CheckedChanged);

            this.checkBoxBezPowiazaniazCiezarem.AutoSize = true;
            this.checkBoxBezPowiazaniazCiezarem.Location = new System.Drawing.Point(420, 560);
            this.checkBoxBezPowiazaniazCiezarem.Margin = new Padding(3, 2, 3, 2);
            this.checkBoxBezPowiazaniazCiezarem.Name = "bezsciskureki";
            this.checkBoxBezPowiazaniazCiezarem.Size = new System.Drawing.Size(68, 21);
            this.checkBoxBezPowiazaniazCiezarem.TabIndex = 191;
            this.checkBoxBezPowiazaniazCiezarem.Text = "Zaznacz jeśli NIE występuje pochwycenie przedmiotu";
            this.checkBoxBezPowiazaniazCiezarem.UseVisualStyleBackColor = true;
            this.checkBoxBezPowiazaniazCiezarem.CheckedChanged += new System.EventHandler(this.checkBoxBezPowiazaniazCiezarem_CheckedChanged);

            this.checkBoxBezPowiazaniazCiezaremL.AutoSize = true;
            this.checkBoxBezPowiazaniazCiezaremL.Location = new System.Drawing.Point(420, 530);
            this.checkBoxBezPowiazaniazCiezaremL.Margin = new Padding(3, 2, 3, 2);
            this.checkBoxBezPowiazaniazCiezaremL.Name = "bezsciskureki";
            this.checkBoxBezPowiazaniazCiezaremL.Size = new System.Drawing.Size(68, 21);
            this.checkBoxBezPowiazaniazCiezaremL.TabIndex = 1991;
            this.checkBoxBezPowiazaniazCiezaremL.Text = "Zaznacz jeśli NIE występuje pochwycenie przedmiotu";
            this.checkBoxBezPowiazaniazCiezaremL.UseVisualStyleBackColor = true;
            this.checkBoxBezPowiazaniazCiezaremL.CheckedChanged += new System.EventHandler(this.checkBoxBezPowiazaniazCiezarem_CheckedChangedL);

            //
            // groupBoxSilyWzgledne
            //

            this.groupBoxSilyWzgledne.Controls.Add(this.pictureBox3);
            this.groupBoxSilyWzgledne.Controls.Add(this.pictureBox2);

            this.groupBoxSilyWzgledne.Controls.Add(this.label114);
            this.groupBoxSilyWzgledne.Controls.Add(this.label112);
            this.groupBoxSilyWzgledne.Controls.Add(this.label116);
            this.groupBoxSilyWzgledne.Controls.Add(this.label113);
            this.groupBoxSilyWzgledne.Controls.Add(this.label110);
            this.groupBoxSilyWzgledne.Controls.Add(this.label118);
            this.groupBoxSilyWzgledne.Controls.Add(this.label109);
            this.groupBoxSilyWzgledne.Controls.Add(this.label115);
            this.groupBoxSilyWzgledne.Controls.Add(this.label117);
            this.groupBoxSilyWzgledne.Controls.Add(this.label111);

            this.groupBoxSilyWzgledne.Controls.Add(this.SilyKonczynaDolnaP);
            this.groupBoxSilyWzgledne.Controls.Add(this.SilyKonczynaDolnaL);
            this.groupBoxSilyWzgledne.Controls.Add(this.SilyKonczynaGornaP);
            this.groupBoxSilyWzgledne.Controls.Add(this.SilyKonczynaGornaL);

            this.groupBoxSilyWzgledne.Enabled = false;
            this.groupBoxSilyWzgledne.Location = new System.Drawing.Point(5, 738);
            this.groupBoxSilyWzgledne.Margin = new Padding(3, 2, 3, 2);
            this.groupBoxSilyWzgledne.Name = "groupBoxSilyWzgledne";
            this.groupBoxSilyWzgledne.Padding = new Padding(3, 2, 3, 2);
            this.groupBoxSilyWzgledne.Size = new System.Drawing.Size(862, 135);
            this.groupBoxSilyWzgledne.TabIndex = 2;
            this.groupBoxSilyWzgledne.TabStop = false;
            this.groupBoxSilyWzgledne.Text = "                          Wprowadzanie sił kończyn górnych i dolnych w wartościach względnych";
            this.groupBoxSilyWzgledne.Visible = false;

            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::Intergon.Properties.Resources.wzgledna_dolne;
            this.pictureBox3.Location = new System.Drawing.Point(456, 34);
            this.pictureBox3.Margin = new Padding(3, 2, 3, 2);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(56, 58);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 145;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::Intergon.Properties.Resources.wzgledna_gorne;
            this.pictureBox2.InitialImage = global::Intergon.Properties.Resources.wzgledna_gorne;
            this.pictureBox2.Location = new System.Drawing.Point(13, 34);
            this.pictureBox2.Margin = new Padding(3, 2, 3, 2);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(60, 58);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 144;
            this.pictureBox2.TabStop = false;

            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(539, 98);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(46, 17);
            this.label114.TabIndex = 139;
            this.label114.Text = "prawa";
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(691, 102);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(100, 17);
            this.label115.TabIndex = 143;
            this.label115.Text = "[siła względna]";
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(539, 73);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(36, 17);
            this.label116.TabIndex = 137;
            this.label116.Text = "lewa";
            // 
            // label117 
            // 
            this.label117.BackColor = System.Drawing.Color.DimGray;
            this.label117.ForeColor = Color.White;
            this.label117.Location = new System.Drawing.Point(539, 34);
            this.label117.Name = "label117";
            this.label117.Padding = new Padding(3, 2, 3, 2);
            this.label117.Size = new System.Drawing.Size(249, 26);
            this.label117.TabIndex = 138;
            this.label117.Text = "Kończyny dolne";
            this.label117.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // kończyny dolne
            // 
            this.SilyKonczynaDolnaP.Location = new System.Drawing.Point(595, 100);
            this.SilyKonczynaDolnaP.Margin = new Padding(3, 2, 3, 2);
            this.SilyKonczynaDolnaP.Name = "SilyKonczynaDolnaP";
            this.SilyKonczynaDolnaP.Size = new System.Drawing.Size(89, 23);
            this.SilyKonczynaDolnaP.TabIndex = 142;
            this.SilyKonczynaDolnaP.Text = "0";
            this.SilyKonczynaDolnaP.TextChanged += new System.EventHandler(this.SilyKonczynaDolnaP_TextChanged);
            // 
            // kończyny dolne
            // 
            this.SilyKonczynaDolnaL.Location = new System.Drawing.Point(595, 70);
            this.SilyKonczynaDolnaL.Margin = new Padding(3, 2, 3, 2);
            this.SilyKonczynaDolnaL.Name = "SilyKonczynaDolnaL";
            this.SilyKonczynaDolnaL.Size = new System.Drawing.Size(89, 23);
            this.SilyKonczynaDolnaL.TabIndex = 140;
            this.SilyKonczynaDolnaL.Text = "0";
            this.SilyKonczynaDolnaL.TextChanged += new System.EventHandler(this.SilyKonczynaDolnaL_TextChanged);
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(691, 73);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(100, 17);
            this.label118.TabIndex = 141;
            this.label118.Text = "[siła względna]";
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(104, 98);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(46, 17);
            this.label112.TabIndex = 133;
            this.label112.Text = "prawa";
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(253, 102);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(100, 17);
            this.label109.TabIndex = 136;
            this.label109.Text = "[siła względna]";
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(104, 73);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(36, 17);
            this.label113.TabIndex = 132;
            this.label113.Text = "lewa";
            // 
            // label111
            // 
            this.label111.BackColor = System.Drawing.Color.DimGray;
            this.label111.ForeColor = Color.White;
            this.label111.Location = new System.Drawing.Point(104, 34);
            this.label111.Name = "label111";
            this.label111.Padding = new Padding(3, 2, 3, 2);
            this.label111.Size = new System.Drawing.Size(249, 26);
            this.label111.TabIndex = 132;
            this.label111.Text = "Kończyny górne";
            this.label111.TextAlign = ContentAlignment.MiddleCenter;
            this.SilyKonczynaGornaP.Location = new System.Drawing.Point(160, 100);
            this.SilyKonczynaGornaP.Margin = new Padding(3, 2, 3, 2);
            this.SilyKonczynaGornaP.Name = "SilyKonczynaGornaP";
            this.SilyKonczynaGornaP.Size = new System.Drawing.Size(89, 23);
            this.SilyKonczynaGornaP.TabIndex = 135;
            this.SilyKonczynaGornaP.Text = "0";
            this.SilyKonczynaGornaP.TextChanged += new System.EventHandler(this.SilyKonczynaGornaP_TextChanged);
            this.SilyKonczynaGornaL.Location = new System.Drawing.Point(160, 70);
            this.SilyKonczynaGornaL.Margin = new Padding(3, 2, 3, 2);
            this.SilyKonczynaGornaL.Name = "SilyKonczynaGornaL";
            this.SilyKonczynaGornaL.Size = new System.Drawing.Size(89, 23);
            this.SilyKonczynaGornaL.TabIndex = 133;
            this.SilyKonczynaGornaL.Text = "0";
            this.SilyKonczynaGornaL.TextChanged += new System.EventHandler(this.SilyKonczynaGornaL_TextChanged);
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(253, 73);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(100, 17);
            this.label110.TabIndex = 134;
            this.label110.Text = "[siła względna]";
            // 
            // groupBoxSilyBezwzgledne
            // 
            this.groupBoxSilyBezwzgledne.Controls.Add(this.pictureBox15);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.pictureBoxRamie);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.pictureBox11);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.pictureBox10);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.pictureBox9);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.pictureBoxNominalna8);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.pictureBox7);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.pictureBox5);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.pictureBox4);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.checkBoxPchanieCialem);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.checkBoxPodnoszenieCialem);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.checkBoxBezPowiazaniazCiezarem);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.checkBoxBezPowiazaniazCiezaremL);

            this.groupBoxSilyBezwzgledne.Controls.Add(this.label177);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label178);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label179);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label180);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label148);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.MaxNaciskKonczynyDolnejP);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label149);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.MaxNaciskKonczynyDolnejL);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label140);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.MaxNawracanieP);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label141);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.MaxNawracanieL);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label138);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.MaxOdwracanieP);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.labelmax139);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.MaxOdwracanieL);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.labelmax136);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.MaxPodnoszenieP);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.labelmax137);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.MaxPodnoszenieL);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.labelmax134);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.MaxPchanieP);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label135);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.MaxPchanieL);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.labelmax132);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.MaxChwytSzczypcowyP);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label133);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.MaxChwytSzczypcowyL);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label128);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.MaxChwytPalcowyP);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label129);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.MaxChwytPalcowyL);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.labelmax126);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.MaxSciskRekiP);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label127);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.MaxSciskRekiL);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label81);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.RFNaciskKonczynyDolnejP);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label82);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.SilaNaciskKonczynyDolnejP);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label83);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.RFNaciskKonczynyDolnejL);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.SilyRamieP);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.SilyRamieL);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label84);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.SilaNaciskKonczynyDolnejL);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label85);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label86);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label87);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label187);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label88);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.labelSilyRamieNP);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.labelSilyRamieNL);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.labelSilyRamieWL);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.labelSilyRamieWP);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.labelSilyRamiePP);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.labelSilyRamieLL);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.labelSilyRamieML);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.labelSilyRamieMP);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.RFPodnoszenieP);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.labelPodnoszeniePrawa89);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.SilaPodnoszenieP);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label90);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.RFPodnoszenieL);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.labelPodnoszenieLewa91);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.SilaPodnoszenieL);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.labelPodnoszeniePrawa92);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.labelPodnoszenieLewa93);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label94);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label102);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.RFPchanieP);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.labelPchaniePrawa103);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.SilaPchanieP);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label104);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.RFPchanieL);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.labelPchanieLewa105);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.SilaPchanieL);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.labelPchaniePrawa106);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.labelPchanieLewa107);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.labelPchanieN108);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label70);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label73);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label74);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.RFChwytSzczypcowyP);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label75);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.SilaChwytSzczypcowyP);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label76);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.RFChwytSzczypcowyL);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label77);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.SilaChwytSzczypcowyL);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label78);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label79);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label80);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label54);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label56);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label57);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label58);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label59);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label39);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.RFNawracanieP);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label40);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.SilaNawracanieP);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label41);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.RFNawracanieL);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label42);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.SilaNawracanieL);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label43);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label44);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label45);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label46);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.RFChwytPalcowyP);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label47);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.SilaChwytPalcowyP);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label48);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.RFChwytPalcowyL);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label49);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.SilaChwytPalcowyL);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label50);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label51);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label52);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label32);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.RFOdwracanieP);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label33);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.SilaOdwracanieP);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label34);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.RFOdwracanieL);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label35);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.SilaOdwracanieL);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label36);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label37);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label38);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label30);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label25);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.SilaSciskRekiP);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.SilaSciskRekiL);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.RFSciskRekiP);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.RFSciskRekiL);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label27);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label26);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label28);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label31);
            this.groupBoxSilyBezwzgledne.Controls.Add(this.label29);

            this.groupBoxSilyBezwzgledne.Enabled = false;
            this.groupBoxSilyBezwzgledne.Location = new System.Drawing.Point(5, 71);
            this.groupBoxSilyBezwzgledne.Margin = new Padding(3, 2, 3, 2);
            this.groupBoxSilyBezwzgledne.Name = "groupBoxSilyBezwzgledne";
            this.groupBoxSilyBezwzgledne.Padding = new Padding(3, 2, 3, 2);
            this.groupBoxSilyBezwzgledne.Size = new System.Drawing.Size(862, 700);
            this.groupBoxSilyBezwzgledne.TabIndex = 1;
            this.groupBoxSilyBezwzgledne.TabStop = false;
            this.groupBoxSilyBezwzgledne.Text = "                           Wprowadzanie sił w wartościach bezwzględnych";

            // 
            // pictureBox29
            // 
            this.pictureBox29.Image = global::Intergon.Properties.Resources.utrzymywanie;
            this.pictureBox29.Location = new System.Drawing.Point(430, 346);
            this.pictureBox29.Margin = new Padding(3, 2, 3, 2);
            this.pictureBox29.Name = "pictureBox29";
            this.pictureBox29.Size = new System.Drawing.Size(51, 39);
            this.pictureBox29.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox29.TabIndex = 199;
            this.pictureBox29.TabStop = false;
            this.toolTipKaty.SetToolTip(this.pictureBox29, ("Siła pchania jest siłą związaną z koniecznością przemieszczenia \r\nprzedmiotu, dział" +
                    "ająca od siebie lub do siebie."));
            this.pictureBox29.Visible = false;
            // 
            // label177
            // 
            this.label177.AutoSize = true;
            this.label177.Location = new System.Drawing.Point(544, 514);
            this.label177.Name = "label177";
            this.label177.Size = new System.Drawing.Size(26, 17);
            this.label177.TabIndex = 198;
            this.label177.Text = "[N]";
            this.label177.Visible = false;
            // 
            // label179
            //
            this.label179.AutoSize = true;
            this.label179.Location = new System.Drawing.Point(429, 512);
            this.label179.Name = "label179";
            this.label179.Size = new System.Drawing.Size(46, 17);
            this.label179.TabIndex = 194;
            this.label179.Text = "prawa";
            this.label179.Visible = false;
            // 
            // label180
            // 
            this.label180.AutoSize = true;
            this.label180.Location = new System.Drawing.Point(429, 486);
            this.label180.Name = "label180";
            this.label180.Size = new System.Drawing.Size(36, 17);
            this.label180.TabIndex = 193;
            this.label180.Text = "lewa";
            this.label180.Visible = false;

            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.Location = new System.Drawing.Point(808, 368);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(41, 17);
            this.label148.TabIndex = 191;
            this.label148.Text = "[max]";
            // 
            // MaxNaciskKonczynyDolnejP
            // 
            this.MaxNaciskKonczynyDolnejP.Location = new System.Drawing.Point(746, 368);
            this.MaxNaciskKonczynyDolnejP.Margin = new Padding(3, 2, 3, 2);
            this.MaxNaciskKonczynyDolnejP.Name = "MaxNaciskKonczynyDolnejP";
            this.MaxNaciskKonczynyDolnejP.Size = new System.Drawing.Size(63, 23);
            this.MaxNaciskKonczynyDolnejP.TabIndex = 190;
            this.MaxNaciskKonczynyDolnejP.Text = "0";
            this.MaxNaciskKonczynyDolnejP.BackColor = Color.LightGray;
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Location = new System.Drawing.Point(808, 340);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(41, 17);
            this.label149.TabIndex = 189;
            this.label149.Text = "[max]";
            // 
            // MaxNaciskKonczynyDolnejL
            // 
            this.MaxNaciskKonczynyDolnejL.Location = new System.Drawing.Point(746, 340);
            this.MaxNaciskKonczynyDolnejL.Margin = new Padding(3, 2, 3, 2);
            this.MaxNaciskKonczynyDolnejL.Name = "MaxNaciskKonczynyDolnejL";
            this.MaxNaciskKonczynyDolnejL.Size = new System.Drawing.Size(63, 23);
            this.MaxNaciskKonczynyDolnejL.TabIndex = 188;
            this.MaxNaciskKonczynyDolnejL.Text = "0";
            this.MaxNaciskKonczynyDolnejL.BackColor = Color.LightGray;
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Location = new System.Drawing.Point(808, 214);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(41, 17);
            this.label140.TabIndex = 175;
            this.label140.Text = "[max]";
            // 
            // MaxNawracanieP
            // 
            this.MaxNawracanieP.Location = new System.Drawing.Point(746, 210);
            this.MaxNawracanieP.Margin = new Padding(3, 2, 3, 2);
            this.MaxNawracanieP.Name = "MaxNawracanieP";
            this.MaxNawracanieP.Size = new System.Drawing.Size(63, 23);
            this.MaxNawracanieP.TabIndex = 174;
            this.MaxNawracanieP.Text = "0";
            this.MaxNawracanieP.BackColor = Color.LightGray;
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.Location = new System.Drawing.Point(808, 185);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(41, 17);
            this.label141.TabIndex = 173;
            this.label141.Text = "[max]";
            // 
            // MaxNawracanieL
            // 
            this.MaxNawracanieL.Location = new System.Drawing.Point(746, 182);
            this.MaxNawracanieL.Margin = new Padding(3, 2, 3, 2);
            this.MaxNawracanieL.Name = "MaxNawracanieL";
            this.MaxNawracanieL.Size = new System.Drawing.Size(63, 23);
            this.MaxNawracanieL.TabIndex = 172;
            this.MaxNawracanieL.Text = "0";
            this.MaxNawracanieL.BackColor = Color.LightGray;
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Location = new System.Drawing.Point(808, 102);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(41, 17);
            this.label138.TabIndex = 171;
            this.label138.Text = "[max]";
            // 
            // MaxOdwracanieP
            // 
            this.MaxOdwracanieP.Location = new System.Drawing.Point(746, 100);
            this.MaxOdwracanieP.Margin = new Padding(3, 2, 3, 2);
            this.MaxOdwracanieP.Name = "MaxOdwracanieP";
            this.MaxOdwracanieP.Size = new System.Drawing.Size(63, 23);
            this.MaxOdwracanieP.TabIndex = 170;
            this.MaxOdwracanieP.Text = "0";
            this.MaxOdwracanieP.BackColor = Color.LightGray;
            // 
            // labelmax139
            // 
            this.labelmax139.AutoSize = true;
            this.labelmax139.Location = new System.Drawing.Point(808, 74);
            this.labelmax139.Name = "label139";
            this.labelmax139.Size = new System.Drawing.Size(41, 17);
            this.labelmax139.TabIndex = 169;
            this.labelmax139.Text = "[max]";
            // 
            // MaxOdwracanieL
            // 
            this.MaxOdwracanieL.Location = new System.Drawing.Point(746, 71);
            this.MaxOdwracanieL.Margin = new Padding(3, 2, 3, 2);
            this.MaxOdwracanieL.Name = "MaxOdwracanieL";
            this.MaxOdwracanieL.Size = new System.Drawing.Size(63, 23);
            this.MaxOdwracanieL.TabIndex = 168;
            this.MaxOdwracanieL.Text = "0";
            this.MaxOdwracanieL.BackColor = Color.LightGray;
            // 
            // labelmax136
            // 
            this.labelmax136.AutoSize = true;
            this.labelmax136.Location = new System.Drawing.Point(373, 564);
            this.labelmax136.Name = "label136";
            this.labelmax136.Size = new System.Drawing.Size(41, 17);
            this.labelmax136.TabIndex = 167;
            this.labelmax136.Text = "[max]";
            // 
            // MaxPodnoszenieP
            // 
            this.MaxPodnoszenieP.Location = new System.Drawing.Point(311, 562);
            this.MaxPodnoszenieP.Margin = new Padding(3, 2, 3, 2);
            this.MaxPodnoszenieP.Name = "MaxPodnoszenieP";
            this.MaxPodnoszenieP.Size = new System.Drawing.Size(63, 23);
            this.MaxPodnoszenieP.TabIndex = 166;
            this.MaxPodnoszenieP.Text = "0";
            this.MaxPodnoszenieP.BackColor = Color.LightGray;
            // 
            // labelmax137
            // 
            this.labelmax137.AutoSize = true;
            this.labelmax137.Location = new System.Drawing.Point(373, 536);
            this.labelmax137.Name = "label137";
            this.labelmax137.Size = new System.Drawing.Size(41, 17);
            this.labelmax137.TabIndex = 165;
            this.labelmax137.Text = "[max]";
            // 
            // MaxPodnoszenieL
            // 
            this.MaxPodnoszenieL.Location = new System.Drawing.Point(311, 533);
            this.MaxPodnoszenieL.Margin = new Padding(3, 2, 3, 2);
            this.MaxPodnoszenieL.Name = "MaxPodnoszenieL";
            this.MaxPodnoszenieL.Size = new System.Drawing.Size(63, 23);
            this.MaxPodnoszenieL.TabIndex = 164;
            this.MaxPodnoszenieL.Text = "0";
            this.MaxPodnoszenieL.BackColor = Color.LightGray;
            // 
            // labelmax134
            // 
            this.labelmax134.AutoSize = true;
            this.labelmax134.Location = new System.Drawing.Point(373, 414);
            this.labelmax134.Name = "label134";
            this.labelmax134.Size = new System.Drawing.Size(41, 17);
            this.labelmax134.TabIndex = 163;
            this.labelmax134.Text = "[max]";
            // 
            // MaxPchanieP
            // 
            this.MaxPchanieP.Location = new System.Drawing.Point(311, 413);
            this.MaxPchanieP.Margin = new Padding(3, 2, 3, 2);
            this.MaxPchanieP.Name = "MaxPchanieP";
            this.MaxPchanieP.Size = new System.Drawing.Size(63, 23);
            this.MaxPchanieP.TabIndex = 162;
            this.MaxPchanieP.Text = "0";
            this.MaxPchanieP.BackColor = Color.LightGray;
            // 
            // label135
            // 
            this.label135.Location = new System.Drawing.Point(373, 386);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(41, 17);
            this.label135.TabIndex = 161;
            this.label135.Text = "[max]";
            // 
            // MaxPchanieL
            // 
            this.MaxPchanieL.Location = new System.Drawing.Point(311, 384);
            this.MaxPchanieL.Margin = new Padding(3, 2, 3, 2);
            this.MaxPchanieL.Name = "MaxPchanieL";
            this.MaxPchanieL.Size = new System.Drawing.Size(63, 23);
            this.MaxPchanieL.TabIndex = 160;
            this.MaxPchanieL.Text = "0";
            this.MaxPchanieL.BackColor = Color.LightGray;
            // 
            // labelmax132
            // 
            this.labelmax132.AutoSize = true;
            this.labelmax132.Location = new System.Drawing.Point(373, 316);
            this.labelmax132.Name = "label132";
            this.labelmax132.Size = new System.Drawing.Size(41, 17);
            this.labelmax132.TabIndex = 159;
            this.labelmax132.Text = "[max]";
            // 
            // MaxChwytSzczypcowyP
            // 
            this.MaxChwytSzczypcowyP.Location = new System.Drawing.Point(311, 314);
            this.MaxChwytSzczypcowyP.Margin = new Padding(3, 2, 3, 2);
            this.MaxChwytSzczypcowyP.Name = "MaxChwytSzczypcowyP";
            this.MaxChwytSzczypcowyP.Size = new System.Drawing.Size(63, 23);
            this.MaxChwytSzczypcowyP.TabIndex = 158;
            this.MaxChwytSzczypcowyP.Text = "0";
            this.MaxChwytSzczypcowyP.BackColor = Color.LightGray;
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Location = new System.Drawing.Point(373, 287);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(41, 17);
            this.label133.TabIndex = 157;
            this.label133.Text = "[max]";
            // 
            // MaxChwytSzczypcowyL
            // 
            this.MaxChwytSzczypcowyL.Location = new System.Drawing.Point(311, 286);
            this.MaxChwytSzczypcowyL.Margin = new Padding(3, 2, 3, 2);
            this.MaxChwytSzczypcowyL.Name = "MaxChwytSzczypcowyL";
            this.MaxChwytSzczypcowyL.Size = new System.Drawing.Size(63, 23);
            this.MaxChwytSzczypcowyL.TabIndex = 156;
            this.MaxChwytSzczypcowyL.Text = "0";
            this.MaxChwytSzczypcowyL.BackColor = Color.LightGray;
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Location = new System.Drawing.Point(373, 214);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(41, 17);
            this.label128.TabIndex = 151;
            this.label128.Text = "[max]";
            // 
            // MaxChwytPalcowyP
            // 
            this.MaxChwytPalcowyP.Location = new System.Drawing.Point(311, 210);
            this.MaxChwytPalcowyP.Margin = new Padding(3, 2, 3, 2);
            this.MaxChwytPalcowyP.Name = "MaxChwytPalcowyP";
            this.MaxChwytPalcowyP.Size = new System.Drawing.Size(63, 23);
            this.MaxChwytPalcowyP.TabIndex = 150;
            this.MaxChwytPalcowyP.Text = "0";
            this.MaxChwytPalcowyP.BackColor = Color.LightGray;
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(373, 185);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(41, 17);
            this.label129.TabIndex = 149;
            this.label129.Text = "[max]";
            // 
            // MaxChwytPalcowyL
            // 
            this.MaxChwytPalcowyL.Location = new System.Drawing.Point(311, 182);
            this.MaxChwytPalcowyL.Margin = new Padding(3, 2, 3, 2);
            this.MaxChwytPalcowyL.Name = "MaxChwytPalcowyL";
            this.MaxChwytPalcowyL.Size = new System.Drawing.Size(63, 23);
            this.MaxChwytPalcowyL.TabIndex = 148;
            this.MaxChwytPalcowyL.Text = "0";
            this.MaxChwytPalcowyL.BackColor = Color.LightGray;
            // 
            // labelmax126
            // 
            this.labelmax126.AutoSize = true;
            this.labelmax126.Location = new System.Drawing.Point(373, 102);
            this.labelmax126.Name = "label126";
            this.labelmax126.Size = new System.Drawing.Size(41, 17);
            this.labelmax126.TabIndex = 147;
            this.labelmax126.Text = "[max]";
            // 
            // MaxSciskRekiP
            // 
            this.MaxSciskRekiP.Location = new System.Drawing.Point(311, 100);
            this.MaxSciskRekiP.Margin = new Padding(3, 2, 3, 2);
            this.MaxSciskRekiP.Name = "MaxSciskRekiP";
            this.MaxSciskRekiP.Size = new System.Drawing.Size(63, 23);
            this.MaxSciskRekiP.TabIndex = 146;
            this.MaxSciskRekiP.Text = "0";
            this.MaxSciskRekiP.BackColor = Color.LightGray;
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Location = new System.Drawing.Point(373, 74);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(41, 17);
            this.label127.TabIndex = 145;
            this.label127.Text = "[max]";
            // 
            // MaxSciskRekiL
            // 
            this.MaxSciskRekiL.Location = new System.Drawing.Point(311, 71);
            this.MaxSciskRekiL.Margin = new Padding(3, 2, 3, 2);
            this.MaxSciskRekiL.Name = "MaxSciskRekiL";
            this.MaxSciskRekiL.Size = new System.Drawing.Size(63, 23);
            this.MaxSciskRekiL.TabIndex = 144;
            this.MaxSciskRekiL.Text = "0";
            this.MaxSciskRekiL.BackColor = Color.LightGray;
            // 
            // pictureBox15
            // 
            this.pictureBox15.Image = global::Intergon.Properties.Resources.nacisk_konczyny_dolnej;
            this.pictureBox15.Location = new System.Drawing.Point(428, 300); 
            this.pictureBox15.Margin = new Padding(3, 2, 3, 2);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(51, 39);
            this.pictureBox15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox15.TabIndex = 143;
            this.pictureBox15.TabStop = false;
            this.toolTipKaty.SetToolTip(this.pictureBox15, ("Nacisk kończyny dolnej jest siłą nacisku na pedał"));
            // 
            // pictureBoxRamie
            // 
            this.pictureBoxRamie.Image = global::Intergon.Properties.Resources.Ramie;
            this.pictureBoxRamie.Location = new System.Drawing.Point(428, 600);
            this.pictureBoxRamie.Margin = new Padding(3, 2, 3, 2);
            this.pictureBoxRamie.Name = "pictureBox15";
            this.pictureBoxRamie.Size = new System.Drawing.Size(51, 39);
            this.pictureBoxRamie.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxRamie.TabIndex = 143;
            this.pictureBoxRamie.TabStop = false;
            this.toolTipKaty.SetToolTip(this.pictureBoxRamie, ("Siła powiązana z naciskiem na ramię, np. noszenie torby na ramieniu lub plecaka"));
            // 
            // pictureBox11
            // 
            this.pictureBox11.Image = global::Intergon.Properties.Resources.nawracanie;
            this.pictureBox11.Location = new System.Drawing.Point(428, 146);
            this.pictureBox11.Margin = new Padding(3, 2, 3, 2);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(51, 39);
            this.pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox11.TabIndex = 39;
            this.pictureBox11.TabStop = false;
            this.toolTipKaty.SetToolTip(this.pictureBox11, ("Moment siły nawracania (pronacji) występuje podczas obrotu \r\ndo wewnątrz przedramie" +
                    "nia w stosunku do jego osi \r\n(zmiana położenia kości promieniowej i łokciowej wzg" +
                    "lędem siebie)."));
            // 
            // pictureBox10
            // 
            this.pictureBox10.Image = global::Intergon.Properties.Resources.odwracanie;
            this.pictureBox10.Location = new System.Drawing.Point(428, 34);
            this.pictureBox10.Margin = new Padding(3, 2, 3, 2);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(51, 39);
            this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox10.TabIndex = 38;
            this.pictureBox10.TabStop = false;
            this.toolTipKaty.SetToolTip(this.pictureBox10, ("Moment siły odwracania (supinacji) występuje podczas \r\nobrotu na zewnątrz przedramienia" +
                    " w stosunku do jego osi \r\n(zmiana położenia kości promieniowej i łokciowej wzglę" +
                    "dem siebie)."));
            // 
            // pictureBox9
            // 
            this.pictureBox9.Image = global::Intergon.Properties.Resources.podnoszenie;
            this.pictureBox9.Location = new System.Drawing.Point(3, 490);
            this.pictureBox9.Margin = new Padding(3, 2, 3, 2);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(51, 39);
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox9.TabIndex = 37;
            this.pictureBox9.TabStop = false;
            this.toolTipKaty.SetToolTip(this.pictureBox9, ("Siła podnoszenia jest siłą wywieraną \r\npionowo do góry jako reakcja na siłę cięż" +
                    "kości.\r\n"));
            this.toolTipKaty.SetToolTip(this.pictureBox9, "Siła podnoszenia jest siłą wywieraną pionowo do góry jako reakcja na siłę ciężkości. \r\nZakłada się, że siła ta wiąże się chwytem, np. rączki od torby lub materiału.\r\nJeżeli wywieranie siły podnoszenia nie wymaga chwytu, należy zanzaczyć poniższy checkbox");
            // 
            // pictureBoxNominalna8
            // 
            this.pictureBoxNominalna8.Image = global::Intergon.Properties.Resources.pchanie;
            this.pictureBoxNominalna8.Location = new System.Drawing.Point(3, 346);
            this.pictureBoxNominalna8.Margin = new Padding(3, 2, 3, 2);
            this.pictureBoxNominalna8.Name = "pictureBoxNominalna8";
            this.pictureBoxNominalna8.Size = new System.Drawing.Size(51, 39);
            this.pictureBoxNominalna8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxNominalna8.TabIndex = 136;
            this.pictureBoxNominalna8.TabStop = false;
            this.toolTipKaty.SetToolTip(this.pictureBoxNominalna8, ("Siła pchania jest siłą związaną z koniecznością przemieszczenia \r\nprzedmiotu, dział" +
                    "ająca od siebie lub do siebie."));
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = global::Intergon.Properties.Resources.chwyt_szczypcowy1;
            this.pictureBox7.Location = new System.Drawing.Point(3, 248);
            this.pictureBox7.Margin = new Padding(3, 2, 3, 2);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(51, 39);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox7.TabIndex = 35;
            this.pictureBox7.TabStop = false;
            this.toolTipKaty.SetToolTip(this.pictureBox7, "Siła chwytu szczypcowego występuje wówczas, gdy \r\nmały przedmiot np. pastylka trzy" +
                    "many jest pomiędzy \r\nopuszką kciuka a opuszką palca wskazującego.");
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = global::Intergon.Properties.Resources.chwyt_boczny;
            this.pictureBox5.Location = new System.Drawing.Point(3, 146);
            this.pictureBox5.Margin = new Padding(3, 2, 3, 2);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(51, 39);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 133;
            this.pictureBox5.TabStop = false;
            this.toolTipKaty.SetToolTip(this.pictureBox5, ("Siła chwytu palcowego występuje wówczas, \r\ngdy przedmiot, np. ołówek, trzym" +
                    "any jest palcami."));
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::Intergon.Properties.Resources.scisk_reki;
            this.pictureBox4.Location = new System.Drawing.Point(3, 34);
            this.pictureBox4.Margin = new Padding(3, 2, 3, 2);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(43, 39);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 132;
            this.pictureBox4.TabStop = false;
            this.toolTipKaty.SetToolTip(this.pictureBox4, resources.GetString("pictureBox4.ToolTip"));
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(665, 368);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(75, 17);
            this.label81.TabIndex = 131;
            this.label81.Text = "[względna]";
            // 
            // RFNaciskKonczynyDolnejP
            // 
            this.RFNaciskKonczynyDolnejP.Location = new System.Drawing.Point(611, 368);
            this.RFNaciskKonczynyDolnejP.Margin = new Padding(3, 2, 3, 2);
            this.RFNaciskKonczynyDolnejP.Name = "RFNaciskKonczynyDolnejP";
            this.RFNaciskKonczynyDolnejP.Size = new System.Drawing.Size(57, 23);
            this.RFNaciskKonczynyDolnejP.TabIndex = 130;
            this.RFNaciskKonczynyDolnejP.Text = "0";
            this.RFNaciskKonczynyDolnejP.BackColor = SystemColors.ControlLight;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(544, 368);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(26, 17);
        }
    }
}
