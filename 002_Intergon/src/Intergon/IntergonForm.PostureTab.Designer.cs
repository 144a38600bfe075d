using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Intergon
{
    public partial class IntergonForm : Form
    {
        /// <summary>
        /// Sets up the body-position tab; expects every control field already constructed.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IntergonForm));
            this.CzynnoscNazwa.ToolTipText = resources.GetString("CzynnoscNazwa.ToolTipText");
            // 
            // DodajNowaCzynnoscUSP
            // 
            this.DodajNowaCzynnoscUSP.Location = new System.Drawing.Point(3, 6);
            this.DodajNowaCzynnoscUSP.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.DodajNowaCzynnoscUSP.Name = "DodajNowaCzynnoscUSP";
            this.DodajNowaCzynnoscUSP.Size = new System.Drawing.Size(120, 32);
            this.DodajNowaCzynnoscUSP.TabIndex = 1;
            this.DodajNowaCzynnoscUSP.Text = "Dodaj czynność";
            this.DodajNowaCzynnoscUSP.UseVisualStyleBackColor = true;
            this.DodajNowaCzynnoscUSP.Click += new System.EventHandler(this.DodajNowaCzynnoscUSP_Click);
            // 
            // KopiujCzynnoscUSP
            // 
            this.KopiujCzynnoscUSP.Location = new System.Drawing.Point(130, 6);
            this.KopiujCzynnoscUSP.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.KopiujCzynnoscUSP.Name = "Kopiuj CzynnoscUSP";
            this.KopiujCzynnoscUSP.Size = new System.Drawing.Size(120, 32);
            this.KopiujCzynnoscUSP.TabIndex = 1;
            this.KopiujCzynnoscUSP.Text = "Kopiuj czynność";
            this.KopiujCzynnoscUSP.UseVisualStyleBackColor = true;
            this.KopiujCzynnoscUSP.Click += new System.EventHandler(this.KopiujCzynnoscUSP_Click);
            // 
            // tabControlWprowadzanieDanychUSP
            //
            this.tabControlWprowadzanieDanychUSP.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right));
            this.tabControlWprowadzanieDanychUSP.Appearance = TabAppearance.Buttons;
            this.tabControlWprowadzanieDanychUSP.Controls.Add(this.PozycjaCiala);
            this.tabControlWprowadzanieDanychUSP.Controls.Add(this.Sila);
            this.tabControlWprowadzanieDanychUSP.Controls.Add(this.Operacje);
            this.tabControlWprowadzanieDanychUSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tabControlWprowadzanieDanychUSP.Location = new System.Drawing.Point(259, 2);
            this.tabControlWprowadzanieDanychUSP.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabControlWprowadzanieDanychUSP.Name = "tabControlWprowadzanieDanychUSP";
            this.tabControlWprowadzanieDanychUSP.Padding = new System.Drawing.Point(20, 6);
            this.tabControlWprowadzanieDanychUSP.SelectedIndex = 0;
            this.tabControlWprowadzanieDanychUSP.Size = new System.Drawing.Size(1359, 708);
            this.tabControlWprowadzanieDanychUSP.TabIndex = 0;
            this.tabControlWprowadzanieDanychUSP.SelectedIndexChanged += new System.EventHandler(this.tabControlWprowadzanieDanychUSP_SelectedIndexChanged);
            // 
            // PozycjaCiala
            //
            this.PozycjaCiala.Controls.Add(this.splitContainerPozycjaCialaUSP);
            this.PozycjaCiala.Location = new System.Drawing.Point(4, 34);
            this.PozycjaCiala.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.PozycjaCiala.Name = "PozycjaCiala";
            this.PozycjaCiala.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.PozycjaCiala.Size = new System.Drawing.Size(1351, 670);
            this.PozycjaCiala.TabIndex = 0;
            this.PozycjaCiala.Text = "Pozycja ciała";
            this.PozycjaCiala.UseVisualStyleBackColor = true;

            this.splitContainerPozycjaCialaUSP.BorderStyle = BorderStyle.Fixed3D;
            // 
            // splitContainerPozycjaCiala
            // 
            this.splitContainerPozycjaCialaUSP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerPozycjaCialaUSP.Location = new System.Drawing.Point(3, 2);
            this.splitContainerPozycjaCialaUSP.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitContainerPozycjaCialaUSP.Name = "splitContainerPozycjaCialaUSP";
            this.splitContainerPozycjaCialaUSP.Panel1.AutoScroll = true;
            this.splitContainerPozycjaCialaUSP.Panel1.Controls.Add(this.katyWartosciPredefiniowane);
            this.splitContainerPozycjaCialaUSP.Panel1.Controls.Add(this.katyWartosciPredefiniowaneUL);
            this.splitContainerPozycjaCialaUSP.Panel1.Controls.Add(this.label120);
            this.splitContainerPozycjaCialaUSP.Panel1.Controls.Add(this.label119);
            this.splitContainerPozycjaCialaUSP.Panel1.Controls.Add(this.katyZerujWartosci);
            this.splitContainerPozycjaCialaUSP.Panel1.Controls.Add(this.groupBoxPozycjaCiala);
            this.splitContainerPozycjaCialaUSP.Panel1.Controls.Add(this.groupBoxKonczynaDolna);
            this.splitContainerPozycjaCialaUSP.Panel1.Controls.Add(this.groupBoxCzescLedzwiowa);
            this.splitContainerPozycjaCialaUSP.Panel1.Controls.Add(this.groupBoxCzescGorna);
            this.splitContainerPozycjaCialaUSP.Panel1.Controls.Add(this.groupBoxCzescSzyjna);
            this.splitContainerPozycjaCialaUSP.Panel1MinSize = 150;
            this.splitContainerPozycjaCialaUSP.Panel2.AutoScroll = true;
            this.splitContainerPozycjaCialaUSP.Panel2.Controls.Add(this.groupBox9);
            this.splitContainerPozycjaCialaUSP.Panel2.Controls.Add(this.groupBox1);
            this.splitContainerPozycjaCialaUSP.Panel2.Controls.Add(this.elementHost1);
            this.splitContainerPozycjaCialaUSP.Panel2.Controls.Add(this.groupBox6);
            this.splitContainerPozycjaCialaUSP.Panel2.Controls.Add(this.groupBox5);
            this.splitContainerPozycjaCialaUSP.Size = new System.Drawing.Size(1345, 666);
            this.splitContainerPozycjaCialaUSP.SplitterDistance = 283;
            this.splitContainerPozycjaCialaUSP.TabIndex = 0;

            //kąty predefiniowane
            WlasnyTextButton.Enabled = false;
            WlasnyTextButton.Location = new System.Drawing.Point(820, 2);
            WlasnyTextButton.Margin = new Padding(3, 2, 3, 2);
            WlasnyTextButton.Name = "WlasnyTextButton";
            WlasnyTextButton.Size = new Size(500, 34);
            WlasnyTextButton.TabIndex = 131;
            WlasnyTextButton.BackColor = Color.LightGray;
            WlasnyTextButton.ForeColor = Color.Black;
            WlasnyTextButton.Text = "Tutaj możesz wpisać swój tekst dotyczący stanowiska";
            WlasnyTextButton.Click += new EventHandler(katyWartosciPredefiniowaneWT_Click);
            this.toolTipTexty.SetToolTip(this.WlasnyTextButton, "Po kliknięciu w ten przycisk otworzy się okno dialogowe, w którym można wpisać dowolny tekst. \r\nTekst ten będzie pamiętany w pliku oraz znajdzie się w raporcie oceny dotyczącym tego stanowiska pracy. \r\nJeżeli nie chcesz, aby tekst był zamieszczony w raporcie, po załadowaniu pliku nie owieraj okna dialogowego.");

            katyWartosciPredefiniowaneUL.Enabled = false;
            katyWartosciPredefiniowaneUL.Location = new System.Drawing.Point(20, 5);
            katyWartosciPredefiniowaneUL.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            katyWartosciPredefiniowaneUL.Name = "katyWartosciPredefiniowaneUL";
            katyWartosciPredefiniowaneUL.Size = new System.Drawing.Size(300, 34);
            katyWartosciPredefiniowaneUL.TabIndex = 131;
            katyWartosciPredefiniowaneUL.BackColor = System.Drawing.Color.LightGray;
            katyWartosciPredefiniowaneUL.ForeColor = Color.Black;
            katyWartosciPredefiniowaneUL.Text = "wybierz zestaw kątów kończyny górnej";
            this.toolTipKaty.SetToolTip(this.katyWartosciPredefiniowaneUL, resources.GetString("katyWartosciPredefiniowaneUL.ToolTip"));
            katyWartosciPredefiniowaneUL.Click += new System.EventHandler(katyWartosciPredefiniowaneUL_Click);
            katyWartosciPredefiniowane.Enabled = false;
            katyWartosciPredefiniowane.Location = new System.Drawing.Point(20, 40);
            katyWartosciPredefiniowane.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            katyWartosciPredefiniowane.Name = "katyWartosciPredefiniowane";
            katyWartosciPredefiniowane.Size = new System.Drawing.Size(300, 34);
            katyWartosciPredefiniowane.TabIndex = 31;
            katyWartosciPredefiniowane.BackColor = System.Drawing.Color.LightGray;
            katyWartosciPredefiniowane.ForeColor = Color.Black;
            katyWartosciPredefiniowane.Text = "wybierz zestaw kątów całego ciała";
            this.toolTipKaty.SetToolTip(this.katyWartosciPredefiniowane, resources.GetString("katyWartosciPredefiniowane.ToolTip"));
            katyWartosciPredefiniowane.Click += new System.EventHandler(katyWartosciPredefiniowane_Click);
            //
            // label119
            //
            this.label119.BackColor = System.Drawing.Color.DimGray;
            this.label119.ForeColor = System.Drawing.Color.White;
            this.label119.Location = new Point(260, 88);
            this.label119.Name = "label119";
            this.label119.Padding = new Padding(3, 2, 3, 2);
            this.label119.Size = new Size(26, 500);
            this.label119.TabIndex = 29;
            this.label119.Text = "W a r t o ś c i     k ą t ó w     p o z y c j  i     c i a ł a";
            this.label119.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // katyZerujWartosci
            // 
            this.katyZerujWartosci.Enabled = false;
            this.katyZerujWartosci.Location = new System.Drawing.Point(40, 630);
            this.katyZerujWartosci.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.katyZerujWartosci.Name = "katyZerujWartosci";
            this.katyZerujWartosci.Size = new System.Drawing.Size(220, 30);
            this.katyZerujWartosci.TabIndex = 28;
            this.katyZerujWartosci.Text = "zeruj wszystkie wartości";
            this.katyZerujWartosci.UseVisualStyleBackColor = true;
            this.katyZerujWartosci.Click += new System.EventHandler(this.katyZerujWartosci_Click);

            //
            // label120
            //
            this.label120.BackColor = System.Drawing.Color.LightGray;
            this.label120.Location = new System.Drawing.Point(10, 670);
            this.label120.Name = "label120";
            this.label120.Padding = new Padding(3, 2, 3, 2);
            this.label120.Size = new Size(280, 20);
            this.label120.TabIndex = 30;
            this.label120.Text = "Pozycja ciała z podparciem:";
            this.label120.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBoxPodpartaPrawa
            // 
            this.checkBoxPodpartaPrawa.AutoSize = true;
            this.checkBoxPodpartaPrawa.Location = new System.Drawing.Point(160, 315);
            this.checkBoxPodpartaPrawa.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBoxPodpartaPrawa.Name = "checkBoxPodpartaPrawa";
            this.checkBoxPodpartaPrawa.Size = new System.Drawing.Size(21, 21);
            this.checkBoxPodpartaPrawa.TabIndex = 1;
            this.checkBoxPodpartaPrawa.Text = "prawa";
            this.checkBoxPodpartaPrawa.UseVisualStyleBackColor = true;
            this.checkBoxPodpartaPrawa.CheckedChanged += new System.EventHandler(this.checkBoxPodpartaPrawa_CheckedChanged);
            // 
            // checkBoxPodpartaLewa
            // 
            this.checkBoxPodpartaLewa.AutoSize = true;
            this.checkBoxPodpartaLewa.Location = new System.Drawing.Point(9, 315);
            this.checkBoxPodpartaLewa.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBoxPodpartaLewa.Name = "checkBoxPodpartaLewa";
            this.checkBoxPodpartaLewa.Size = new System.Drawing.Size(21, 21);
            this.checkBoxPodpartaLewa.TabIndex = 0;
            this.checkBoxPodpartaLewa.Text = "lewa";
            this.checkBoxPodpartaLewa.UseVisualStyleBackColor = true;
            this.checkBoxPodpartaLewa.CheckedChanged += new System.EventHandler(this.checkBoxPodpartaLewa_CheckedChanged);
            //
            //groupBoxPozycjaCiala
            //
            this.groupBoxPozycjaCiala.Controls.Add(this.checkBoxButtockSupported);
            this.groupBoxPozycjaCiala.Controls.Add(this.checkBoxBackSupported);
            this.groupBoxPozycjaCiala.Controls.Add(this.labelBoxHorizontal);
            this.groupBoxPozycjaCiala.Controls.Add(this.checkBoxHorizontalleft);
            this.groupBoxPozycjaCiala.Controls.Add(this.checkBoxHorizontalright);
            this.groupBoxPozycjaCiala.Controls.Add(this.checkBoxHorizontal);
            this.groupBoxPozycjaCiala.BackColor = System.Drawing.Color.LightGray;
            this.groupBoxPozycjaCiala.Enabled = false;
            this.groupBoxPozycjaCiala.Location = new System.Drawing.Point(10, 665);
            this.groupBoxPozycjaCiala.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxPozycjaCiala.Name = "groupBoxPozycjaCiala";
            this.groupBoxPozycjaCiala.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxPozycjaCiala.Size = new Size(300, 160);
            this.groupBoxPozycjaCiala.TabIndex = 5;
            this.groupBoxPozycjaCiala.TabStop = false;
            this.checkBoxButtockSupported.AutoSize = true;
            this.checkBoxButtockSupported.Location = new System.Drawing.Point(170, 36);
            this.checkBoxButtockSupported.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBoxButtockSupported.Name = "checkboxbuttock";
            this.checkBoxButtockSupported.Size = new System.Drawing.Size(174, 21);
            this.checkBoxButtockSupported.TabIndex = 1;
            this.checkBoxButtockSupported.TabStop = true;
            this.checkBoxButtockSupported.Text = " pośladków";
            this.checkBoxButtockSupported.UseVisualStyleBackColor = true;
            this.checkBoxButtockSupported.CheckedChanged += new System.EventHandler(this.ButtockSupported_CheckedChanged);
            this.toolTipKaty.SetToolTip(this.checkBoxButtockSupported, "Tutaj należy zaznaczyć jeżeli występuje podparcie, najbardziej adekwatne w przypadku siedzenia");
            this.checkBoxBackSupported.AutoSize = true;
            this.checkBoxBackSupported.Checked = true;
            this.checkBoxBackSupported.Location = new System.Drawing.Point(9, 36);
            this.checkBoxBackSupported.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBoxBackSupported.Name = "checkboxback";
            this.checkBoxBackSupported.Size = new System.Drawing.Size(85, 21);
            this.checkBoxBackSupported.TabIndex = 0;
            this.checkBoxBackSupported.TabStop = true;
            this.checkBoxBackSupported.Text = " tułowia";
            this.checkBoxBackSupported.UseVisualStyleBackColor = true;
            this.checkBoxBackSupported.CheckedChanged += new System.EventHandler(this.BackSupported_CheckedChanged);
            this.toolTipKaty.SetToolTip(this.checkBoxBackSupported, "Tutaj należy zaznaczyć jeżeli występuje podparcie tułowia w pozycji wertykalnej (np. podparcie siedziska) lub horyzontalnej (np. leżelenie na pleach lub na brzuchu)");
            this.labelBoxHorizontal.AutoSize = true;
            this.labelBoxHorizontal.Location = new System.Drawing.Point(2, 100);
            this.labelBoxHorizontal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelBoxHorizontal.Name = "checkboxhorizon";
            this.labelBoxHorizontal.Size = new System.Drawing.Size(300, 21);
            this.labelBoxHorizontal.TabIndex = 0;
            this.labelBoxHorizontal.TabStop = true;
            this.labelBoxHorizontal.Text = "      trzech kończyn, gdy jest podparta:";
            this.labelBoxHorizontal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.checkBoxHorizontal.AutoSize = true;
            this.checkBoxHorizontal.Location = new System.Drawing.Point(60, 70);
            this.checkBoxHorizontal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBoxHorizontal.Name = "checkboxhorizon";
            this.checkBoxHorizontal.Size = new System.Drawing.Size(85, 21);
            this.checkBoxHorizontal.TabIndex = 0;
            this.checkBoxHorizontal.TabStop = true;
            this.checkBoxHorizontal.Text = " czterech kończyn";
            this.checkBoxHorizontal.UseVisualStyleBackColor = true;
            this.checkBoxHorizontal.Checked = false;
            this.checkBoxHorizontal.CheckedChanged += new System.EventHandler(this.Horizontal_CheckedChanged);
            this.toolTipKaty.SetToolTip(this.checkBoxHorizontal, "Tutaj należy zaznaczyć jeżeli występuje nietypowa pozycja ciała podczas np. pracy w podporze na kolanach, czy w pozycji leżącej. Jeżeli występuje pozycja leżąca należy zaznaczyć tutaj oraz box podparcie tułowia");
            this.checkBoxHorizontalleft.AutoSize = true;
            this.checkBoxHorizontalleft.Checked = false;
            this.checkBoxHorizontalleft.Location = new System.Drawing.Point(9, 125);
            this.checkBoxHorizontalleft.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBoxHorizontalleft.Name = "checkboxhorizon";
            this.checkBoxHorizontalleft.Size = new System.Drawing.Size(85, 21);
            this.checkBoxHorizontalleft.TabIndex = 0;
            this.checkBoxHorizontalleft.TabStop = true;
            this.checkBoxHorizontalleft.Text = " górna lewa";
            this.checkBoxHorizontalleft.UseVisualStyleBackColor = true;
            this.checkBoxHorizontalleft.CheckedChanged += new System.EventHandler(this.HorizontalLeft_CheckedChanged);
            this.checkBoxHorizontalright.AutoSize = true;
            this.checkBoxHorizontalright.Checked = false;
            this.checkBoxHorizontalright.Location = new System.Drawing.Point(170, 125);
            this.checkBoxHorizontalright.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBoxHorizontalright.Name = "checkboxhorizon";
            this.checkBoxHorizontalright.Size = new System.Drawing.Size(85, 21);
            this.checkBoxHorizontalright.TabIndex = 0;
            this.checkBoxHorizontalright.TabStop = true;
            this.checkBoxHorizontalright.Text = " górna prawa";
            this.checkBoxHorizontalright.UseVisualStyleBackColor = true;
            this.checkBoxHorizontalright.CheckedChanged += new System.EventHandler(this.HorizontalRight_CheckedChanged);

            //
            // DOLNA
            //
            //groupBoxKonczynaDolna
            //
            this.groupBoxKonczynaDolna.Controls.Add(this.label121);
            this.groupBoxKonczynaDolna.Controls.Add(this.label124);
            this.groupBoxKonczynaDolna.Controls.Add(this.katDolna2P);
            this.groupBoxKonczynaDolna.Controls.Add(this.label21);
            this.groupBoxKonczynaDolna.Controls.Add(this.katDolna2L);
            this.groupBoxKonczynaDolna.Controls.Add(this.katDolna1L);
            this.groupBoxKonczynaDolna.Controls.Add(this.label20);
            this.groupBoxKonczynaDolna.Controls.Add(this.katDolna1P);
            this.groupBoxKonczynaDolna.Enabled = false;
            this.groupBoxKonczynaDolna.Location = new System.Drawing.Point(12, 535);
            this.groupBoxKonczynaDolna.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxKonczynaDolna.Name = "groupBoxKonczynaDolna";
            this.groupBoxKonczynaDolna.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxKonczynaDolna.Size = new System.Drawing.Size(236, 94);
            this.groupBoxKonczynaDolna.TabIndex = 3;
            this.groupBoxKonczynaDolna.TabStop = false;
            this.groupBoxKonczynaDolna.Text = "Kończyna dolna";
            //
            // label121
            //
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(133, 21);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(46, 17);
            this.label121.TabIndex = 30;
            this.label121.Text = "prawa";
            //
            // label124
            //
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(44, 21);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(36, 17);
            this.label124.TabIndex = 29;
            this.label124.Text = "lewa";
            // 
            // katDolna2P
            // 
            this.katDolna2P.Location = new System.Drawing.Point(133, 66);
            this.katDolna2P.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.katDolna2P.Name = "katDolna2P";
            this.katDolna2P.Size = new System.Drawing.Size(48, 23);
            this.katDolna2P.TabIndex = 34;
            this.katDolna2P.Text = "0";
            this.katDolna2P.TextChanged += new System.EventHandler(this.katDolna2P_TextChanged);
            //
            // Label
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(5, 44);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(19, 17);
            this.label21.TabIndex = 29;
            this.label21.Text = "Ω";
            this.toolTipKaty.SetToolTip(this.label21, "kąt w stawie biodrowym");
            // 
            // kat2L
            // 
            this.katDolna2L.Location = new System.Drawing.Point(37, 66);
            this.katDolna2L.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.katDolna2L.Name = "katDolna2L";
            this.katDolna2L.Size = new System.Drawing.Size(49, 23);
            this.katDolna2L.TabIndex = 33;
            this.katDolna2L.Text = "0";
            this.katDolna2L.TextChanged += new System.EventHandler(this.katDolna2L_TextChanged);
            // 
            // kat1L
            // 
            this.katDolna1L.Location = new System.Drawing.Point(37, 41);
            this.katDolna1L.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.katDolna1L.Name = "katDolna1L";
            this.katDolna1L.Size = new System.Drawing.Size(49, 23);
            this.katDolna1L.TabIndex = 30;
            this.katDolna1L.Text = "0";
            this.katDolna1L.TextChanged += new System.EventHandler(this.katDolna1L_TextChanged);
            //
            // Label
            //
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(5, 70);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(19, 17);
            this.label20.TabIndex = 32;
            this.label20.Text = "Ɵ";
            this.toolTipKaty.SetToolTip(this.label20, "kąt w stawie kolanowym");
            // 
            // katDolna1P
            // 
            this.katDolna1P.Location = new System.Drawing.Point(133, 42);
            this.katDolna1P.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.katDolna1P.Name = "katDolna1P";
            this.katDolna1P.Size = new System.Drawing.Size(48, 23);
            this.katDolna1P.TabIndex = 31;
            this.katDolna1P.Text = "0";
            this.katDolna1P.TextChanged += new System.EventHandler(this.katDolna1P_TextChanged);

            //
            // LĘDŹWIOWA
            //
            //groupBoxCzescLedzwiowa
            //
            this.groupBoxCzescLedzwiowa.Controls.Add(this.katLedzwiowa3);
            this.groupBoxCzescLedzwiowa.Controls.Add(this.label125);
            this.groupBoxCzescLedzwiowa.Controls.Add(this.katLedzwiowa2);
            this.groupBoxCzescLedzwiowa.Controls.Add(this.katLedzwiowa1);
            this.groupBoxCzescLedzwiowa.Controls.Add(this.label19);
            this.groupBoxCzescLedzwiowa.Controls.Add(this.label18);
            this.groupBoxCzescLedzwiowa.Enabled = false;
            this.groupBoxCzescLedzwiowa.Location = new System.Drawing.Point(12, 480);
            this.groupBoxCzescLedzwiowa.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxCzescLedzwiowa.Name = "groupBoxCzescLedzwiowa";
            this.groupBoxCzescLedzwiowa.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxCzescLedzwiowa.Size = new System.Drawing.Size(236, 50);
            this.groupBoxCzescLedzwiowa.TabIndex = 2;
            this.groupBoxCzescLedzwiowa.TabStop = false;
            this.groupBoxCzescLedzwiowa.Text = "Część lędźwiowa";
            //
            // katLedzwiowa3
            //
            this.katLedzwiowa3.Location = new System.Drawing.Point(175, 21);
            this.katLedzwiowa3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.katLedzwiowa3.Name = "katLedzwiowa3";
            this.katLedzwiowa3.Size = new System.Drawing.Size(49, 23);
            this.katLedzwiowa3.TabIndex = 11;
            this.katLedzwiowa3.Text = "0";
            this.katLedzwiowa3.TextChanged += new System.EventHandler(this.katLedzwiowa3_TextChanged);
            //
            // Label
            //
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(156, 22);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(15, 17);
            this.label125.TabIndex = 10;
            this.label125.Text = "γ";
            this.toolTipKaty.SetToolTip(this.label125, "obrót (płaszczyzna poprzeczna)");
            // 
            // katLedzwiowa2
            // 
            this.katLedzwiowa2.Location = new System.Drawing.Point(100, 21);
            this.katLedzwiowa2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.katLedzwiowa2.Name = "katLedzwiowa2";
            this.katLedzwiowa2.Size = new System.Drawing.Size(49, 23);
            this.katLedzwiowa2.TabIndex = 9;
            this.katLedzwiowa2.Text = "0";
            this.katLedzwiowa2.TextChanged += new System.EventHandler(this.katLedzwiowa2_TextChanged);
            //
            // label 18
            //
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(82, 24);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(16, 17);
            this.label18.TabIndex = 7;
            this.label18.Text = "β";
            this.toolTipKaty.SetToolTip(this.label18, "zginanie boczne (płaszczyzna czołowa)");
            //
            // katLedzwiowa1
            //
            this.katLedzwiowa1.Location = new System.Drawing.Point(24, 22);
            this.katLedzwiowa1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.katLedzwiowa1.Name = "katLedzwiowa1";
            this.katLedzwiowa1.Size = new System.Drawing.Size(49, 23);
            this.katLedzwiowa1.TabIndex = 8;
            this.katLedzwiowa1.Text = "0";
            this.katLedzwiowa1.TextChanged += new System.EventHandler(this.katLedzwiowa1_TextChanged);
            //
            // Label
            //
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(5, 26);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(16, 17);
            this.label19.TabIndex = 6;
            this.label19.Text = "α";
            this.toolTipKaty.SetToolTip(this.label19, "zginanie pleców (płaszczyzna strzałkowa)");

            //
            //Górna
            //
            //groupBoxCzescGorna
            //
            this.groupBoxCzescGorna.Controls.Add(this.katyKopiujP2L);
            this.groupBoxCzescGorna.Controls.Add(this.katyKopiujL2P);
            this.groupBoxCzescGorna.Controls.Add(this.zamienLzP);
            this.groupBoxCzescGorna.Controls.Add(this.katGorna7P);
            this.groupBoxCzescGorna.Controls.Add(this.katGorna7L);
            this.groupBoxCzescGorna.Controls.Add(this.label17);
            this.groupBoxCzescGorna.Controls.Add(this.katGorna6P);
            this.groupBoxCzescGorna.Controls.Add(this.katGorna6L);
            this.groupBoxCzescGorna.Controls.Add(this.label16);
            this.groupBoxCzescGorna.Controls.Add(this.katGorna5P);
            this.groupBoxCzescGorna.Controls.Add(this.katGorna5L);
            this.groupBoxCzescGorna.Controls.Add(this.label15);
            this.groupBoxCzescGorna.Controls.Add(this.katGorna4P);
            this.groupBoxCzescGorna.Controls.Add(this.katGorna4L);
            this.groupBoxCzescGorna.Controls.Add(this.label14);
            this.groupBoxCzescGorna.Controls.Add(this.katGorna3P);
            this.groupBoxCzescGorna.Controls.Add(this.katGorna3L);
            this.groupBoxCzescGorna.Controls.Add(this.label13);
            this.groupBoxCzescGorna.Controls.Add(this.katGorna2P);
            this.groupBoxCzescGorna.Controls.Add(this.katGorna2L);
            this.groupBoxCzescGorna.Controls.Add(this.label12);
            this.groupBoxCzescGorna.Controls.Add(this.katGorna1P);
            this.groupBoxCzescGorna.Controls.Add(this.katGorna1L);
            this.groupBoxCzescGorna.Controls.Add(this.label11);
            this.groupBoxCzescGorna.Controls.Add(this.labelPrawa);
            this.groupBoxCzescGorna.Controls.Add(this.labelLewa);
            this.groupBoxCzescGorna.Controls.Add(this.labelGornaPodparta);
            this.groupBoxCzescGorna.Controls.Add(this.checkBoxPodpartaPrawa);
            this.groupBoxCzescGorna.Controls.Add(this.checkBoxPodpartaLewa);
            this.groupBoxCzescGorna.Controls.Add(this.zamienLzP);
            this.groupBoxCzescGorna.Enabled = false;
            this.groupBoxCzescGorna.Location = new System.Drawing.Point(12, 134);
            this.groupBoxCzescGorna.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxCzescGorna.Name = "groupBoxCzescGorna";
            this.groupBoxCzescGorna.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxCzescGorna.Size = new System.Drawing.Size(236, 440);
            this.groupBoxCzescGorna.TabIndex = 2;
            this.groupBoxCzescGorna.TabStop = false;
            this.groupBoxCzescGorna.Text = "Kończyna górna";
            //
            // labelGornaPodparta
            //
            this.labelGornaPodparta.AutoSize = true;
            this.labelGornaPodparta.Location = new System.Drawing.Point(2, 295);
            this.labelGornaPodparta.Name = "labelGornaPodparta";
            this.labelGornaPodparta.Size = new System.Drawing.Size(166, 177);
            this.labelGornaPodparta.TabIndex = 777;
            this.labelGornaPodparta.Text = "Zaznacz jeżeli kończyna podparta";
            //
            // katyKopiujP2L
            //
            this.katyKopiujP2L.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.katyKopiujP2L.Location = new System.Drawing.Point(120, 214);
            this.katyKopiujP2L.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.katyKopiujP2L.Name = "katyKopiujP2L";
            this.katyKopiujP2L.Size = new System.Drawing.Size(104, 41);
            this.katyKopiujP2L.TabIndex = 28;
            this.katyKopiujP2L.Text = "kopiuj z prawej do lewej";
            this.katyKopiujP2L.UseVisualStyleBackColor = true;
            this.katyKopiujP2L.Click += new System.EventHandler(this.katyKopiujP2L_Click);
            // 
            // katyKopiujL2P
            // 
            this.katyKopiujL2P.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.katyKopiujL2P.Location = new System.Drawing.Point(9, 214);
            this.katyKopiujL2P.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.katyKopiujL2P.Name = "katyKopiujL2P";
            this.katyKopiujL2P.Size = new System.Drawing.Size(106, 41);
            this.katyKopiujL2P.TabIndex = 27;
            this.katyKopiujL2P.Text = "kopiuj z lewej do prawej";
            this.katyKopiujL2P.UseVisualStyleBackColor = true;
            this.katyKopiujL2P.Click += new System.EventHandler(this.katyKopiujL2P_Click);
            //
            //zamienLzP
            //
            this.zamienLzP.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.zamienLzP.Location = new System.Drawing.Point(0, 255);
            this.zamienLzP.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.zamienLzP.Name = "zamien";
            this.zamienLzP.Size = new System.Drawing.Size(235, 36);
            this.zamienLzP.TabIndex = 127;
            this.zamienLzP.Text = "zamień strony";
            this.zamienLzP.UseVisualStyleBackColor = true;
            this.zamienLzP.Click += new System.EventHandler(this.zamienLzP_Click);
            //
            // katGorna7P
            // 
            this.katGorna7P.Location = new System.Drawing.Point(135, 188);
            this.katGorna7P.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.katGorna7P.Name = "katGorna7P";
            this.katGorna7P.Size = new System.Drawing.Size(48, 23);
            this.katGorna7P.TabIndex = 26;
            this.katGorna7P.Text = "0";
            this.katGorna7P.TextChanged += new System.EventHandler(this.katGorna7P_TextChanged);
            // 
            // katGorna7L
            // 
            this.katGorna7L.Location = new System.Drawing.Point(37, 186);
            this.katGorna7L.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.katGorna7L.Name = "katGorna7L";
            this.katGorna7L.Size = new System.Drawing.Size(49, 23);
            this.katGorna7L.TabIndex = 25;
            this.katGorna7L.Text = "0";
            this.katGorna7L.TextChanged += new System.EventHandler(this.katGorna7L_TextChanged);
            //
            // Label
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(5, 194);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(27, 17);
            this.label17.TabIndex = 24;
            this.label17.Text = "q7";
            this.toolTipKaty.SetToolTip(this.label17, "zginanie/prostowanie nadgarstka");
            // 
            // katGorna6P
            // 
            this.katGorna6P.Location = new System.Drawing.Point(135, 162);
            this.katGorna6P.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.katGorna6P.Name = "katGorna6P";
            this.katGorna6P.Size = new System.Drawing.Size(48, 23);
            this.katGorna6P.TabIndex = 23;
            this.katGorna6P.Text = "0";
            this.katGorna6P.TextChanged += new System.EventHandler(this.katGorna6P_TextChanged);
            // 
            // katGorna6L
            // 
            this.katGorna6L.Location = new System.Drawing.Point(37, 162);
            this.katGorna6L.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.katGorna6L.Name = "katGorna6L";
            this.katGorna6L.Size = new System.Drawing.Size(49, 23);
            this.katGorna6L.TabIndex = 22;
            this.katGorna6L.Text = "0";
            this.katGorna6L.TextChanged += new System.EventHandler(this.katGorna6L_TextChanged);
            //
            // Label
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(5, 167);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(27, 17);
            this.label16.TabIndex = 21;
            this.label16.Text = "q6";
            this.toolTipKaty.SetToolTip(this.label16, "odwodzenie/przywodzenie nadgarstka");
            // 
            // katGorna5P
            // 
            this.katGorna5P.Location = new System.Drawing.Point(135, 138);
            this.katGorna5P.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.katGorna5P.Name = "katGorna5P";
            this.katGorna5P.Size = new System.Drawing.Size(48, 23);
            this.katGorna5P.TabIndex = 20;
            this.katGorna5P.Text = "0";
            this.katGorna5P.TextChanged += new System.EventHandler(this.katGorna5P_TextChanged);
            // 
            // katGorna5L
            // 
            this.katGorna5L.Location = new System.Drawing.Point(37, 138);
            this.katGorna5L.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.katGorna5L.Name = "katGorna5L";
            this.katGorna5L.Size = new System.Drawing.Size(49, 23);
            this.katGorna5L.TabIndex = 19;
            this.katGorna5L.Text = "0";
            this.katGorna5L.TextChanged += new System.EventHandler(this.katGorna5L_TextChanged);
            //
            // Label
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(5, 141);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(27, 17);
            this.label15.TabIndex = 18;
            this.label15.Text = "q5";
            this.toolTipKaty.SetToolTip(this.label15, "kąt obrotu przedramienia");
            // 
            // katGorna4P
            // 
            this.katGorna4P.Location = new System.Drawing.Point(135, 111);
            this.katGorna4P.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.katGorna4P.Name = "katGorna4P";
            this.katGorna4P.Size = new System.Drawing.Size(48, 23);
            this.katGorna4P.TabIndex = 17;
            this.katGorna4P.Text = "0";
            this.katGorna4P.TextChanged += new System.EventHandler(this.katGorna4P_TextChanged);
            // 
            // katGorna4L
            // 
            this.katGorna4L.Location = new System.Drawing.Point(37, 111);
            this.katGorna4L.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.katGorna4L.Name = "katGorna4L";
            this.katGorna4L.Size = new System.Drawing.Size(49, 23);
            this.katGorna4L.TabIndex = 16;
            this.katGorna4L.Text = "0";
            this.katGorna4L.TextChanged += new System.EventHandler(this.katGorna4L_TextChanged);
            //
            // Label
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(5, 117);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(27, 17);
            this.label14.TabIndex = 15;
            this.label14.Text = "q4";
            this.toolTipKaty.SetToolTip(this.label14, "kąt zgięcia w stawie łokciowym");
            // 
            // katGorna3P
            // 
            this.katGorna3P.Location = new System.Drawing.Point(135, 85);
            this.katGorna3P.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.katGorna3P.Name = "katGorna3P";
            this.katGorna3P.Size = new System.Drawing.Size(48, 23);
            this.katGorna3P.TabIndex = 14;
            this.katGorna3P.Text = "0";
            this.katGorna3P.TextChanged += new System.EventHandler(this.katGorna3P_TextChanged);
            // 
            // katGorna3L
            // 
            this.katGorna3L.Location = new System.Drawing.Point(37, 85);
            this.katGorna3L.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.katGorna3L.Name = "katGorna3L";
            this.katGorna3L.Size = new System.Drawing.Size(49, 23);
            this.katGorna3L.TabIndex = 13;
            this.katGorna3L.Text = "0";
            this.katGorna3L.TextChanged += new System.EventHandler(this.katGorna3L_TextChanged);
            //
            // Label
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(5, 90);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(27, 17);
            this.label13.TabIndex = 12;
            this.label13.Text = "q3";
            this.toolTipKaty.SetToolTip(this.label13, "obrót ramienia");
            // 
            // katGorna2P
            // 
            this.katGorna2P.Location = new System.Drawing.Point(135, 60);
            this.katGorna2P.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.katGorna2P.Name = "katGorna2P";
            this.katGorna2P.Size = new System.Drawing.Size(48, 23);
            this.katGorna2P.TabIndex = 11;
            this.katGorna2P.Text = "0";
            this.katGorna2P.TextChanged += new System.EventHandler(this.katGorna2P_TextChanged);
            // 
            // katGorna2L
            // 
            this.katGorna2L.Location = new System.Drawing.Point(37, 58);
            this.katGorna2L.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.katGorna2L.Name = "katGorna2L";
            this.katGorna2L.Size = new System.Drawing.Size(49, 23);
            this.katGorna2L.TabIndex = 10;
            this.katGorna2L.Text = "0";
            this.katGorna2L.TextChanged += new System.EventHandler(this.katGorna2L_TextChanged);
            //
            // Label
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(5, 66);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(27, 17);
            this.label12.TabIndex = 9;
            this.label12.Text = "q2";
            this.toolTipKaty.SetToolTip(this.label12, "odwodzenie/przywodzenie ramienia");
            // 
            // katGorna1P
            // 
            this.katGorna1P.Location = new System.Drawing.Point(135, 34);
            this.katGorna1P.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.katGorna1P.Name = "katGorna1P";
            this.katGorna1P.Size = new System.Drawing.Size(48, 23);
            this.katGorna1P.TabIndex = 8;
            this.katGorna1P.Text = "0";
            this.katGorna1P.TextChanged += new System.EventHandler(this.katGorna1P_TextChanged);
            // 
            // katGorna1L
            // 
            this.katGorna1L.Location = new System.Drawing.Point(37, 34);
            this.katGorna1L.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.katGorna1L.Name = "katGorna1L";
            this.katGorna1L.Size = new System.Drawing.Size(49, 23);
            this.katGorna1L.TabIndex = 7;
            this.katGorna1L.Text = "0";
            this.katGorna1L.TextChanged += new System.EventHandler(this.katGorna1L_TextChanged);
            //
            // Label
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(5, 39);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(27, 17);
            this.label11.TabIndex = 6;
            this.label11.Text = "q1";
            this.toolTipKaty.SetToolTip(this.label11, "zginanie/prostowanie ramienia");
            // 
            // labelPrawa
            // 
            this.labelPrawa.AutoSize = true;
            this.labelPrawa.Location = new System.Drawing.Point(131, 15);
            this.labelPrawa.Name = "labelPrawa";
            this.labelPrawa.Size = new System.Drawing.Size(46, 17);
            this.labelPrawa.TabIndex = 1;
            this.labelPrawa.Text = "prawa";
            // 
            // labelLewa
            // 
            this.labelLewa.AutoSize = true;
            this.labelLewa.Location = new System.Drawing.Point(43, 17);
            this.labelLewa.Name = "labelLewa";
            this.labelLewa.Size = new System.Drawing.Size(36, 17);
            this.labelLewa.TabIndex = 0;
            this.labelLewa.Text = "lewa";
            //
            // SZYJNA
            //
            //groupBoxCzescSzyjna
            //
            this.groupBoxCzescSzyjna.Controls.Add(this.katSzyjna3);
            this.groupBoxCzescSzyjna.Controls.Add(this.katSzyjna2);
            this.groupBoxCzescSzyjna.Controls.Add(this.katSzyjna1);
            this.groupBoxCzescSzyjna.Controls.Add(this.label10);
            this.groupBoxCzescSzyjna.Controls.Add(this.label9);
            this.groupBoxCzescSzyjna.Controls.Add(this.label7);
            this.groupBoxCzescSzyjna.Enabled = false;
            this.groupBoxCzescSzyjna.Location = new System.Drawing.Point(12, 81);
            this.groupBoxCzescSzyjna.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxCzescSzyjna.Name = "groupBoxCzescSzyjna";
            this.groupBoxCzescSzyjna.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxCzescSzyjna.Size = new System.Drawing.Size(236, 50);
            this.groupBoxCzescSzyjna.TabIndex = 1;
            this.groupBoxCzescSzyjna.TabStop = false;
            this.groupBoxCzescSzyjna.Text = "Część szyjna";
            //
            // katSzyjna3
            //
            this.katSzyjna3.Location = new System.Drawing.Point(182, 21);
            this.katSzyjna3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.katSzyjna3.Name = "katSzyjna3";
            this.katSzyjna3.Size = new System.Drawing.Size(49, 23);
            this.katSzyjna3.TabIndex = 5;
            this.katSzyjna3.Text = "0";
            this.katSzyjna3.TextChanged += new System.EventHandler(this.katSzyjna3_TextChanged);
            //
            // katSzyjna2
            //
            this.katSzyjna2.Location = new System.Drawing.Point(105, 21);
            this.katSzyjna2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.katSzyjna2.Name = "katSzyjna2";
            this.katSzyjna2.Size = new System.Drawing.Size(49, 23);
            this.katSzyjna2.TabIndex = 4;
            this.katSzyjna2.Text = "0";
            this.katSzyjna2.TextChanged += new System.EventHandler(this.katSzyjna2_TextChanged);
            //
            // katSzyjna1
            //
            this.katSzyjna1.Location = new System.Drawing.Point(26, 21);
            this.katSzyjna1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.katSzyjna1.Name = "katSzyjna1";
            this.katSzyjna1.Size = new System.Drawing.Size(49, 23);
            this.katSzyjna1.TabIndex = 3;
            this.katSzyjna1.Text = "0";
            this.katSzyjna1.TextChanged += new System.EventHandler(this.katSzyjna1_TextChanged);
            //
            // Label
            //
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(163, 23);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(14, 17);
            this.label10.TabIndex = 2;
            this.label10.Text = "χ";
            this.toolTipKaty.SetToolTip(this.label10, "kat zginania");
            //
            // Label
            //
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(86, 23);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 17);
            this.label9.TabIndex = 1;
            this.label9.Text = "φ";
            this.toolTipKaty.SetToolTip(this.label9, "kąt skrętu głowy");

            // 
            // Label
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(4, 26);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(15, 17);
            this.label7.TabIndex = 0;
            this.label7.Text = "τ";
            this.toolTipKaty.SetToolTip(this.label7, "kąt pochylenia głowy");
            //
            //  groupBox9
            //
            this.groupBox9.Controls.Add(this.pozycjaCialaRfDolnaPrawa);
            this.groupBox9.Controls.Add(this.pozycjaCialaRfDolnaLewa);
            this.groupBox9.Controls.Add(this.pictureBox25);
            this.groupBox9.Controls.Add(this.pictureBox28);
            this.groupBox9.Controls.Add(this.pozycjaCialaRfGornaPrawa);
            this.groupBox9.Controls.Add(this.pozycjaCialaRfGornaLewa);
            this.groupBox9.Controls.Add(this.pictureBox23);
            this.groupBox9.Controls.Add(this.pictureBox24);
            this.groupBox9.Controls.Add(this.pozycjaCialaRfPlecy);
            this.groupBox9.Controls.Add(this.pozycjaCialaRfSzyja);
            this.groupBox9.Controls.Add(this.pictureBox22);
            this.groupBox9.Controls.Add(this.pictureBox14);
            this.groupBox9.Location = new System.Drawing.Point(765, 650);
            this.groupBox9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox9.Size = new System.Drawing.Size(500, 150);
            this.groupBox9.TabIndex = 4;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Siła względna podczas tej czynności (Obciążenie Jednostkowe)";
            this.toolTipKaty.SetToolTip(this.groupBox9, "Tutaj podawana jest sumaryczna wartość \r\nsiły względnej \r\nw poszczególnych obszarach ciała.");
            // 
            // pozycjaCialaRfDolnaPrawa
            // 
            this.pozycjaCialaRfDolnaPrawa.Location = new System.Drawing.Point(150, 100);
            this.pozycjaCialaRfDolnaPrawa.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pozycjaCialaRfDolnaPrawa.Name = "pozycjaCialaRfDolnaPrawa";
            this.pozycjaCialaRfDolnaPrawa.Size = new System.Drawing.Size(63, 23);
            this.pozycjaCialaRfDolnaPrawa.TabIndex = 189;
            this.pozycjaCialaRfDolnaPrawa.Text = "0";
            // 
            // pozycjaCialaRfDolnaLewa
            // 
            this.pozycjaCialaRfDolnaLewa.Location = new System.Drawing.Point(40, 100);
            this.pozycjaCialaRfDolnaLewa.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pozycjaCialaRfDolnaLewa.Name = "pozycjaCialaRfDolnaLewa";
            this.pozycjaCialaRfDolnaLewa.Size = new System.Drawing.Size(63, 23);
            this.pozycjaCialaRfDolnaLewa.TabIndex = 188;
            this.pozycjaCialaRfDolnaLewa.Text = "0";
            // 
            // pictureBox25
            // 
            this.pictureBox25.Image = global::Intergon.Properties.Resources.konczyna_dolna_prawa;
            this.pictureBox25.Location = new System.Drawing.Point(120, 90);
            this.pictureBox25.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox25.Name = "pictureBox25";
            this.pictureBox25.Size = new System.Drawing.Size(60, 50);
            this.pictureBox25.TabIndex = 187;
            this.pictureBox25.TabStop = false;
            // 
            // pictureBox28
            // 
            this.pictureBox28.Image = global::Intergon.Properties.Resources.konczyna_dolna_lewa;
            this.pictureBox28.Location = new System.Drawing.Point(11, 90);
            this.pictureBox28.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox28.Name = "pictureBox28";
            this.pictureBox28.Size = new System.Drawing.Size(60, 50);
            this.pictureBox28.TabIndex = 186;
            this.pictureBox28.TabStop = false;
            // 
            // pozycjaCialaRfGornaPrawa
            // 
            this.pozycjaCialaRfGornaPrawa.Location = new System.Drawing.Point(150, 50);
            this.pozycjaCialaRfGornaPrawa.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pozycjaCialaRfGornaPrawa.Name = "pozycjaCialaRfGornaPrawa";
            this.pozycjaCialaRfGornaPrawa.Size = new System.Drawing.Size(63, 23);
            this.pozycjaCialaRfGornaPrawa.TabIndex = 185;
            this.pozycjaCialaRfGornaPrawa.Text = "0";
            // 
            // pozycjaCialaRfGornaLewa
            // 
            this.pozycjaCialaRfGornaLewa.Location = new System.Drawing.Point(40, 50);
            this.pozycjaCialaRfGornaLewa.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pozycjaCialaRfGornaLewa.Name = "pozycjaCialaRfGornaLewa";
            this.pozycjaCialaRfGornaLewa.Size = new System.Drawing.Size(63, 23);
            this.pozycjaCialaRfGornaLewa.TabIndex = 184;
            this.pozycjaCialaRfGornaLewa.Text = "0";
            // 
            // pictureBox23
            // 
            this.pictureBox23.Image = global::Intergon.Properties.Resources.konczyna_gornaprawa;
            this.pictureBox23.Location = new System.Drawing.Point(120, 30);
            this.pictureBox23.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox23.Name = "pictureBox23";
            this.pictureBox23.Size = new System.Drawing.Size(60, 50);
            this.pictureBox23.TabIndex = 183;
            this.pictureBox23.TabStop = false;
            // 
            // pictureBox24
            // 
            this.pictureBox24.Image = global::Intergon.Properties.Resources.konczyna_gorna_lewa;
            this.pictureBox24.Location = new System.Drawing.Point(11, 30);
            this.pictureBox24.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox24.Name = "pictureBox24";
            this.pictureBox24.Size = new System.Drawing.Size(60, 50);
            this.pictureBox24.TabIndex = 182;
            this.pictureBox24.TabStop = false;
            // 
            // pozycjaCialaRfPlecy
            // 
            this.pozycjaCialaRfPlecy.Location = new System.Drawing.Point(285, 100);
            this.pozycjaCialaRfPlecy.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pozycjaCialaRfPlecy.Name = "pozycjaCialaRfPlecy";
            this.pozycjaCialaRfPlecy.Size = new System.Drawing.Size(63, 23);
            this.pozycjaCialaRfPlecy.TabIndex = 181;
            this.pozycjaCialaRfPlecy.Text = "0";
            // 
            // pozycjaCialaRfSzyja
            // 
            this.pozycjaCialaRfSzyja.Location = new System.Drawing.Point(285, 50);
            this.pozycjaCialaRfSzyja.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pozycjaCialaRfSzyja.Name = "pozycjaCialaRfSzyja";
            this.pozycjaCialaRfSzyja.Size = new System.Drawing.Size(63, 23);
            this.pozycjaCialaRfSzyja.TabIndex = 180;
            this.pozycjaCialaRfSzyja.Text = "0";
            // 
            // pictureBox22
            // 
            this.pictureBox22.Image = global::Intergon.Properties.Resources.plecy;
            this.pictureBox22.Location = new System.Drawing.Point(255, 90);
            this.pictureBox22.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox22.Name = "pictureBox22";
            this.pictureBox22.Size = new System.Drawing.Size(60, 50);
            this.pictureBox22.TabIndex = 1733;
            this.pictureBox22.TabStop = false;
            //
            // pictureBox14
            //
            this.pictureBox14.Image = global::Intergon.Properties.Resources.szyja;
            this.pictureBox14.Location = new System.Drawing.Point(255, 30);
            this.pictureBox14.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(60, 50);
            this.pictureBox14.TabIndex = 172;
            this.pictureBox14.TabStop = false;
            //
            // groupBox9S
            //
            this.groupBox9S.Controls.Add(this.pozycjaCialaRfDolnaPrawaS);
            this.groupBox9S.Controls.Add(this.pozycjaCialaRfDolnaLewaS);
            this.groupBox9S.Controls.Add(this.pictureBox25S);
            this.groupBox9S.Controls.Add(this.pictureBox28S);
            this.groupBox9S.Controls.Add(this.pozycjaCialaRfGornaPrawaS);
            this.groupBox9S.Controls.Add(this.pozycjaCialaRfGornaLewaS);
            this.groupBox9S.Controls.Add(this.pictureBox23S);
            this.groupBox9S.Controls.Add(this.pictureBox24S);
            this.groupBox9S.Controls.Add(this.pozycjaCialaRfPlecyS);
            this.groupBox9S.Controls.Add(this.pozycjaCialaRfSzyjaS);
            this.groupBox9S.Controls.Add(this.pictureBox22S);
            this.groupBox9S.Controls.Add(this.pictureBox14S);
            this.groupBox9S.Location = new System.Drawing.Point(885, 650);
            this.groupBox9S.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox9S.Name = "groupBox9";
            this.groupBox9S.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox9S.Size = new System.Drawing.Size(500, 150);
            this.groupBox9S.TabIndex = 4;
            this.groupBox9S.TabStop = false;
            this.groupBox9S.Text = "Siła względna podczas tej czynności (Obciążenie Jednostkowe)";
            this.toolTipKaty.SetToolTip(this.groupBox9S, "Tutaj podawana jest sumaryczna wartość \r\nsiły względnej \r\nw poszczególnych obszarach ciała.");
            // 
            // pozycjaCialaRfDolnaPrawaS
            // 
            this.pozycjaCialaRfDolnaPrawaS.Location = new System.Drawing.Point(150, 100);
            this.pozycjaCialaRfDolnaPrawaS.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pozycjaCialaRfDolnaPrawaS.Name = "pozycjaCialaRfDolnaPrawa";
            this.pozycjaCialaRfDolnaPrawaS.Size = new System.Drawing.Size(63, 23);
            this.pozycjaCialaRfDolnaPrawaS.TabIndex = 189;
            this.pozycjaCialaRfDolnaPrawaS.Text = "0";
            // 
            // pozycjaCialaRfDolnaLewaS
            // 
            this.pozycjaCialaRfDolnaLewaS.Location = new System.Drawing.Point(40, 100);
            this.pozycjaCialaRfDolnaLewaS.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pozycjaCialaRfDolnaLewaS.Name = "pozycjaCialaRfDolnaLewa";
            this.pozycjaCialaRfDolnaLewaS.Size = new System.Drawing.Size(63, 23);
            this.pozycjaCialaRfDolnaLewaS.TabIndex = 188;
            this.pozycjaCialaRfDolnaLewaS.Text = "0";
            // 
            // pictureBox25S
            // 
            this.pictureBox25S.Image = global::Intergon.Properties.Resources.konczyna_dolna_prawa;
            this.pictureBox25S.Location = new System.Drawing.Point(120, 90);
            this.pictureBox25S.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox25S.Name = "pictureBox25";
            this.pictureBox25S.Size = new System.Drawing.Size(60, 50);
            this.pictureBox25S.TabIndex = 187;
            this.pictureBox25S.TabStop = false;
            // 
            // pictureBox28S
            // 
            this.pictureBox28S.Image = global::Intergon.Properties.Resources.konczyna_dolna_lewa;
            this.pictureBox28S.Location = new System.Drawing.Point(11, 90);
            this.pictureBox28S.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox28S.Name = "pictureBox28";
            this.pictureBox28S.Size = new System.Drawing.Size(60, 50);
            this.pictureBox28S.TabIndex = 186;
            this.pictureBox28S.TabStop = false;
            // 
            // pozycjaCialaRfGornaPrawaS
            // 
            this.pozycjaCialaRfGornaPrawaS.Location = new System.Drawing.Point(150, 50);
            this.pozycjaCialaRfGornaPrawaS.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pozycjaCialaRfGornaPrawaS.Name = "pozycjaCialaRfGornaPrawa";
            this.pozycjaCialaRfGornaPrawaS.Size = new System.Drawing.Size(63, 23);
            this.pozycjaCialaRfGornaPrawaS.TabIndex = 185;
            this.pozycjaCialaRfGornaPrawaS.Text = "0";
            // 
            // pozycjaCialaRfGornaLewaS
            // 
            this.pozycjaCialaRfGornaLewaS.Location = new System.Drawing.Point(40, 50);
            this.pozycjaCialaRfGornaLewaS.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pozycjaCialaRfGornaLewaS.Name = "pozycjaCialaRfGornaLewa";
            this.pozycjaCialaRfGornaLewaS.Size = new System.Drawing.Size(63, 23);
            this.pozycjaCialaRfGornaLewaS.TabIndex = 184;
            this.pozycjaCialaRfGornaLewaS.Text = "0";
            // 
            // pictureBox23S
            // 
            this.pictureBox23S.Image = global::Intergon.Properties.Resources.konczyna_gornaprawa;
            this.pictureBox23S.Location = new System.Drawing.Point(120, 30);
            this.pictureBox23S.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox23S.Name = "pictureBox23";
            this.pictureBox23S.Size = new System.Drawing.Size(60, 50);
            this.pictureBox23S.TabIndex = 183;
            this.pictureBox23S.TabStop = false;
            // 
            // pictureBox24S
            // 
            this.pictureBox24S.Image = global::Intergon.Properties.Resources.konczyna_gorna_lewa;
            this.pictureBox24S.Location = new System.Drawing.Point(11, 30);
            this.pictureBox24S.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox24S.Name = "pictureBox24";
            this.pictureBox24S.Size = new System.Drawing.Size(60, 50);
            this.pictureBox24S.TabIndex = 182;
            this.pictureBox24S.TabStop = false;
            // 
            // pozycjaCialaRfPlecyS
            // 
            this.pozycjaCialaRfPlecyS.Location = new System.Drawing.Point(285, 100);
            this.pozycjaCialaRfPlecyS.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pozycjaCialaRfPlecyS.Name = "pozycjaCialaRfPlecy";
            this.pozycjaCialaRfPlecyS.Size = new System.Drawing.Size(63, 23);
            this.pozycjaCialaRfPlecyS.TabIndex = 181;
            this.pozycjaCialaRfPlecyS.Text = "0";
            // 
            // pozycjaCialaRfSzyjaS
            // 
            this.pozycjaCialaRfSzyjaS.Location = new System.Drawing.Point(285, 50);
            this.pozycjaCialaRfSzyjaS.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pozycjaCialaRfSzyjaS.Name = "pozycjaCialaRfSzyja";
            this.pozycjaCialaRfSzyjaS.Size = new System.Drawing.Size(63, 23);
            this.pozycjaCialaRfSzyjaS.TabIndex = 180;
            this.pozycjaCialaRfSzyjaS.Text = "0";
            // 
            // pictureBox22S
            // 
            this.pictureBox22S.Image = global::Intergon.Properties.Resources.plecy;
            this.pictureBox22S.Location = new System.Drawing.Point(255, 90);
            this.pictureBox22S.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox22S.Name = "pictureBox22";
            this.pictureBox22S.Size = new System.Drawing.Size(60, 50);
            this.pictureBox22S.TabIndex = 1733;
            this.pictureBox22S.TabStop = false;
            //
            // pictureBox14S
            //
            this.pictureBox14S.Image = global::Intergon.Properties.Resources.szyja;
            this.pictureBox14S.Location = new System.Drawing.Point(255, 30);
            this.pictureBox14S.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox14S.Name = "pictureBox14";
            this.pictureBox14S.Size = new System.Drawing.Size(60, 50);
            this.pictureBox14S.TabIndex = 172;
            this.pictureBox14S.TabStop = false;

            //
            //  groupBox1
            //
            this.groupBox1.Location = new System.Drawing.Point(660, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(660, 640);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;

            groupBox1.Controls.Add(this.pictureBoxIM);

            //
            // pictureBoxIM
            //   
            this.pictureBoxIM.Location = new Point(0, 0);
            this.pictureBoxIM.Margin = new Padding(3, 2, 3, 2);
            this.pictureBoxIM.Name = "pictureBoxIM";
            this.pictureBoxIM.Size = new Size(600, 640);
            this.pictureBoxIM.TabIndex = 1172;
            this.pictureBoxIM.SizeMode = PictureBoxSizeMode.Zoom;

            // 
            // label157
            // 
            this.label157.AutoSize = true;
            this.label157.Location = new System.Drawing.Point(193, 45);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(58, 17);
            this.label157.TabIndex = 151;
            this.label157.Text = "PRAWA";
            // 
            // label156
            // 
            this.label156.AutoSize = true;
            this.label156.Location = new System.Drawing.Point(71, 45);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(47, 17);
            this.label156.TabIndex = 150;
            this.label156.Text = "LEWA";
            // 
            // pictureBox16
            // 
            this.pictureBox16.Image = global::Intergon.Properties.Resources.podnoszenie;
            this.pictureBox16.Location = new System.Drawing.Point(11, 333);
            this.pictureBox16.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new System.Drawing.Size(51, 39);
            this.pictureBox16.TabIndex = 149;
            this.pictureBox16.TabStop = false;
            // 
            // pictureBox17
            // 
            this.pictureBox17.Image = global::Intergon.Properties.Resources.pchanie;
            this.pictureBox17.Location = new System.Drawing.Point(11, 278);
            this.pictureBox17.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new System.Drawing.Size(51, 39);
            this.pictureBox17.TabIndex = 148;
            this.pictureBox17.TabStop = false;
            // 
            // pictureBox18
            // 
            this.pictureBox18.Image = global::Intergon.Properties.Resources.chwyt_szczypcowy1;
            this.pictureBox18.Location = new System.Drawing.Point(11, 224);
            this.pictureBox18.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new System.Drawing.Size(51, 39);
            this.pictureBox18.TabIndex = 147;
            this.pictureBox18.TabStop = false;
            // 
            // pictureBox19
            // 
            this.pictureBox19.Image = global::Intergon.Properties.Resources.chwyt_boczny;
            this.pictureBox19.Location = new System.Drawing.Point(11, 170);
            this.pictureBox19.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox19.Name = "pictureBox19";
            this.pictureBox19.Size = new System.Drawing.Size(51, 39);
            this.pictureBox19.TabIndex = 146;
            this.pictureBox19.TabStop = false;
            // 
            // pictureBox20
            // 
            this.pictureBox20.Image = global::Intergon.Properties.Resources.chwyt_palcowy;
            this.pictureBox20.Location = new System.Drawing.Point(11, 117);
            this.pictureBox20.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox20.Name = "pictureBox20";
            this.pictureBox20.Size = new System.Drawing.Size(51, 39);
            this.pictureBox20.TabIndex = 145;
            this.pictureBox20.TabStop = false;
            // 
            // pictureBox21
            // 
            this.pictureBox21.Image = global::Intergon.Properties.Resources.scisk_reki;
        }
    }
}
