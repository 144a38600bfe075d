namespace Intergon
{
    public partial class IntergonForm : System.Windows.Forms.Form
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager Resources = new System.ComponentModel.ComponentResourceManager(typeof(IntergonForm));
            label82.TabIndex = 129;
            label82.Text = "[N]";
            // 
            // SilaNaciskKonczynyDolnejP
            // 
            SilaNaciskKonczynyDolnejP.Location = new System.Drawing.Point(486, 368);
            SilaNaciskKonczynyDolnejP.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            SilaNaciskKonczynyDolnejP.Name = "SilaNaciskKonczynyDolnejP";
            SilaNaciskKonczynyDolnejP.Size = new System.Drawing.Size(56, 23);
            SilaNaciskKonczynyDolnejP.TabIndex = 128;
            SilaNaciskKonczynyDolnejP.Text = "0";
            SilaNaciskKonczynyDolnejP.TextChanged += SilaNaciskKonczynyDolnejP_TextChanged;
            // 
            // label83
            // 
            label83.AutoSize = true;
            label83.Location = new System.Drawing.Point(665, 340);
            label83.Name = "label83";
            label83.Size = new System.Drawing.Size(75, 17);
            label83.TabIndex = 127;
            label83.Text = "[względna]";
            // 
            // RFNaciskKonczynyDolnejL
            // 
            RFNaciskKonczynyDolnejL.Location = new System.Drawing.Point(611, 340);
            RFNaciskKonczynyDolnejL.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            RFNaciskKonczynyDolnejL.Name = "RFNaciskKonczynyDolnejL";
            RFNaciskKonczynyDolnejL.Size = new System.Drawing.Size(57, 23);
            RFNaciskKonczynyDolnejL.TabIndex = 126;
            RFNaciskKonczynyDolnejL.Text = "0";
            RFNaciskKonczynyDolnejL.BackColor = System.Drawing.SystemColors.ControlLight;
            // 
            // label84
            // 
            label84.AutoSize = true;
            label84.Location = new System.Drawing.Point(544, 340);
            label84.Name = "label84";
            label84.Size = new System.Drawing.Size(26, 17);
            label84.TabIndex = 125;
            label84.Text = "[N]";
            // 
            // SilaNaciskKonczynyDolnejL
            // 
            SilaNaciskKonczynyDolnejL.Location = new System.Drawing.Point(486, 340);
            SilaNaciskKonczynyDolnejL.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            SilaNaciskKonczynyDolnejL.Name = "SilaNaciskKonczynyDolnejL";
            SilaNaciskKonczynyDolnejL.Size = new System.Drawing.Size(56, 23);
            SilaNaciskKonczynyDolnejL.TabIndex = 124;
            SilaNaciskKonczynyDolnejL.Text = "0";
            SilaNaciskKonczynyDolnejL.TextChanged += SilaNaciskKonczynyDolnejL_TextChanged;
            // 
            // label85
            // 
            label85.AutoSize = true;
            label85.Location = new System.Drawing.Point(432, 368);
            label85.Name = "label85";
            label85.Size = new System.Drawing.Size(46, 17);
            label85.TabIndex = 123;
            label85.Text = "prawa";
            // 
            // label86
            // 
            label86.AutoSize = true;
            label86.Location = new System.Drawing.Point(432, 340);
            label86.Name = "label86";
            label86.Size = new System.Drawing.Size(36, 17);
            label86.TabIndex = 122;
            label86.Text = "lewa";
            // 
            // label87
            // 
            label87.BackColor = System.Drawing.Color.DimGray;
            label87.ForeColor = System.Drawing.Color.White;
            label87.Location = new System.Drawing.Point(483, 300);
            label87.Name = "label87";
            label87.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            label87.Size = new System.Drawing.Size(366, 26);
            label87.TabIndex = 121;
            label87.Text = "Nacisk kończyny dolnej";
            label87.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            toolTipKaty.SetToolTip(label87, "Nacisk kończyny dolnej jest siłą nacisku stopą na pedał");
            // 
            // label187
            // 
            label187.BackColor = System.Drawing.Color.DimGray;
            label187.ForeColor = System.Drawing.Color.White;
            label187.Location = new System.Drawing.Point(483, 600);
            label187.Name = "label187";
            label187.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            label187.Size = new System.Drawing.Size(366, 26);
            label187.TabIndex = 1121;
            label187.Text = "Siła wywierana bezpośrednio na bark";
            label187.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            toolTipKaty.SetToolTip(label187, "Jest to siła związana np. z noszeniem torby na ramieniu lub plecaka, wówczas siła jest wywierana z pominięciem kończyn górnych");
            // 
            // SilyRamieP
            // 
            SilyRamieP.Location = new System.Drawing.Point(486, 670);
            SilyRamieP.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            SilyRamieP.Name = "SilyRamieP";
            SilyRamieP.Size = new System.Drawing.Size(56, 23);
            SilyRamieP.TabIndex = 1142;
            SilyRamieP.Text = "0";
            SilyRamieP.TextChanged += SilyRamieP_TextChanged;
            // 
            // SilyRamieL
            // 
            SilyRamieL.Location = new System.Drawing.Point(486, 640);
            SilyRamieL.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            SilyRamieL.Name = "SilyRamieL";
            SilyRamieL.Size = new System.Drawing.Size(56, 23);
            SilyRamieL.TabIndex = 1140;
            SilyRamieL.Text = "0";
            SilyRamieL.TextChanged += SilyRamieL_TextChanged;
            // 
            // labelSilyRamiePP
            // 
            labelSilyRamiePP.AutoSize = true;
            labelSilyRamiePP.Location = new System.Drawing.Point(432, 670);
            labelSilyRamiePP.Name = "label112";
            labelSilyRamiePP.Size = new System.Drawing.Size(46, 17);
            labelSilyRamiePP.TabIndex = 133;
            labelSilyRamiePP.Text = "prawa";
            // 
            // labelSilyRamieLL
            // 
            labelSilyRamieLL.AutoSize = true;
            labelSilyRamieLL.Location = new System.Drawing.Point(432, 640);
            labelSilyRamieLL.Name = "label113";
            labelSilyRamieLL.Size = new System.Drawing.Size(36, 17);
            labelSilyRamieLL.TabIndex = 132;
            labelSilyRamieLL.Text = "lewa";
            // 
            // labelSilyRamieNP
            // 
            labelSilyRamieNP.AutoSize = true;
            labelSilyRamieNP.Location = new System.Drawing.Point(544, 670);
            labelSilyRamieNP.Name = "label91";
            labelSilyRamieNP.Size = new System.Drawing.Size(26, 17);
            labelSilyRamieNP.TabIndex = 114;
            labelSilyRamieNP.Text = "[N]";
            // 
            // labelSilyRamieNL
            // 
            labelSilyRamieNL.AutoSize = true;
            labelSilyRamieNL.Location = new System.Drawing.Point(544, 640);
            labelSilyRamieNL.Name = "label91";
            labelSilyRamieNL.Size = new System.Drawing.Size(26, 17);
            labelSilyRamieNL.TabIndex = 114;
            labelSilyRamieNL.Text = "[N]";
            // 
            // label88
            // 
            label88.AutoSize = true;
            label88.Location = new System.Drawing.Point(231, 562);
            label88.Name = "label88";
            label88.Size = new System.Drawing.Size(75, 17);
            label88.TabIndex = 120;
            label88.Text = "[względna]";
            // 
            // RFPodnoszenieP
            // 
            RFPodnoszenieP.Location = new System.Drawing.Point(173, 562);
            RFPodnoszenieP.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            RFPodnoszenieP.Name = "RFPodnoszenieP";
            RFPodnoszenieP.Size = new System.Drawing.Size(63, 23);
            RFPodnoszenieP.TabIndex = 119;
            RFPodnoszenieP.Text = "0";
            RFPodnoszenieP.BackColor = System.Drawing.SystemColors.ControlLight;
            // 
            // labelPodnoszeniePrawa89
            // 
            labelPodnoszeniePrawa89.AutoSize = true;
            labelPodnoszeniePrawa89.Location = new System.Drawing.Point(119, 564);
            labelPodnoszeniePrawa89.Name = "labelPodnoszenie89";
            labelPodnoszeniePrawa89.Size = new System.Drawing.Size(26, 17);
            labelPodnoszeniePrawa89.TabIndex = 118;
            labelPodnoszeniePrawa89.Text = "[N]";
            // 
            // SilaPodnoszenieP
            // 
            SilaPodnoszenieP.Location = new System.Drawing.Point(52, 562);
            SilaPodnoszenieP.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            SilaPodnoszenieP.Name = "SilaPodnoszenieP";
            SilaPodnoszenieP.Size = new System.Drawing.Size(65, 23);
            SilaPodnoszenieP.TabIndex = 117;
            SilaPodnoszenieP.Text = "0";
            SilaPodnoszenieP.TextChanged += SilaPodnoszenieP_TextChanged;
            // 
            // label90
            // 
            label90.AutoSize = true;
            label90.Location = new System.Drawing.Point(231, 536);
            label90.Name = "label90";
            label90.Size = new System.Drawing.Size(75, 17);
            label90.TabIndex = 116;
            label90.Text = "[względna]";
            // 
            // RFPodnoszenieL
            // 
            RFPodnoszenieL.Location = new System.Drawing.Point(173, 533);
            RFPodnoszenieL.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            RFPodnoszenieL.Name = "RFPodnoszenieL";
            RFPodnoszenieL.Size = new System.Drawing.Size(63, 23);
            RFPodnoszenieL.TabIndex = 115;
            RFPodnoszenieL.Text = "0";
            RFPodnoszenieL.BackColor = System.Drawing.SystemColors.ControlLight;
            // 
            // labelPodnoszenieLewa91
            // 
            labelPodnoszenieLewa91.AutoSize = true;
            labelPodnoszenieLewa91.Location = new System.Drawing.Point(119, 532);
            labelPodnoszenieLewa91.Name = "label91";
            labelPodnoszenieLewa91.Size = new System.Drawing.Size(26, 17);
            labelPodnoszenieLewa91.TabIndex = 114;
            labelPodnoszenieLewa91.Text = "[N]";
            // 
            // SilaPodnoszenieL
            // 
            SilaPodnoszenieL.Location = new System.Drawing.Point(52, 533);
            SilaPodnoszenieL.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            SilaPodnoszenieL.Name = "SilaPodnoszenieL";
            SilaPodnoszenieL.Size = new System.Drawing.Size(65, 23);
            SilaPodnoszenieL.TabIndex = 113;
            SilaPodnoszenieL.Text = "0";
            SilaPodnoszenieL.TextChanged += SilaPodnoszenieL_TextChanged;
            // 
            // labelPodnoszeniePrawa92
            // 
            labelPodnoszeniePrawa92.AutoSize = true;
            labelPodnoszeniePrawa92.Location = new System.Drawing.Point(2, 562);
            labelPodnoszeniePrawa92.Name = "label92";
            labelPodnoszeniePrawa92.Size = new System.Drawing.Size(46, 17);
            labelPodnoszeniePrawa92.TabIndex = 112;
            labelPodnoszeniePrawa92.Text = "prawa";
            // 
            // labelPodnoszenieLewa93
            // 
            labelPodnoszenieLewa93.AutoSize = true;
            labelPodnoszenieLewa93.Location = new System.Drawing.Point(2, 536);
            labelPodnoszenieLewa93.Name = "label93";
            labelPodnoszenieLewa93.Size = new System.Drawing.Size(36, 17);
            labelPodnoszenieLewa93.TabIndex = 111;
            labelPodnoszenieLewa93.Text = "lewa";
            // 
            // label94
            // 
            label94.BackColor = System.Drawing.Color.DimGray;
            label94.ForeColor = System.Drawing.Color.White;
            label94.Location = new System.Drawing.Point(55, 496);
            label94.Name = "label94";
            label94.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            label94.Size = new System.Drawing.Size(357, 26);
            label94.TabIndex = 110;
            label94.Text = "Podnoszenie";
            label94.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            toolTipKaty.SetToolTip(label94, "Siła podnoszenia jest siłą wywieraną pionowo do góry jako reakcja na siłę ciężkości. \r\nZakłada się, że siła ta wiąże się chwytem, np. rączki od torby lub materiału.\r\nJeżeli wywieranie siły podnoszenia nie wymaga chwytu, należy zanzaczyć poniższy checkbox.");
            // 
            // label102
            // 
            label102.AutoSize = true;
            label102.Location = new System.Drawing.Point(231, 414);
            label102.Name = "label102";
            label102.Size = new System.Drawing.Size(75, 17);
            label102.TabIndex = 98;
            label102.Text = "[względna]";
            // 
            // RFPchanieP
            // 
            RFPchanieP.Location = new System.Drawing.Point(173, 412);
            RFPchanieP.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            RFPchanieP.Name = "RFPchanieP";
            RFPchanieP.Size = new System.Drawing.Size(63, 23);
            RFPchanieP.TabIndex = 97;
            RFPchanieP.Text = "0";
            RFPchanieP.BackColor = System.Drawing.SystemColors.ControlLight;
            // 
            // SilaPchanieP
            // 
            SilaPchanieP.Location = new System.Drawing.Point(52, 412);
            SilaPchanieP.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            SilaPchanieP.Name = "SilaPchanieP";
            SilaPchanieP.Size = new System.Drawing.Size(65, 23);
            SilaPchanieP.TabIndex = 95;
            SilaPchanieP.Text = "0";
            SilaPchanieP.TextChanged += SilaPchanieP_TextChanged;
            // 
            // label104
            // 
            label104.AutoSize = true;
            label104.Location = new System.Drawing.Point(231, 386);
            label104.Name = "label104";
            label104.Size = new System.Drawing.Size(75, 17);
            label104.TabIndex = 94;
            label104.Text = "[względna]";
            // 
            // RFPchanieL
            // 
            RFPchanieL.Location = new System.Drawing.Point(173, 384);
            RFPchanieL.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            RFPchanieL.Name = "RFPchanieL";
            RFPchanieL.Size = new System.Drawing.Size(63, 23);
            RFPchanieL.TabIndex = 93;
            RFPchanieL.Text = "0";
            RFPchanieL.BackColor = System.Drawing.SystemColors.ControlLight;
            // 
            // labelPchaniePrawa103
            // 
            labelPchaniePrawa103.AutoSize = true;
            labelPchaniePrawa103.Location = new System.Drawing.Point(119, 414);
            labelPchaniePrawa103.Name = "label103";
            labelPchaniePrawa103.Size = new System.Drawing.Size(26, 17);
            labelPchaniePrawa103.TabIndex = 96;
            labelPchaniePrawa103.Text = "[N]";
            // 
            // labelPchanieLewa105
            // 
            labelPchanieLewa105.AutoSize = true;
            labelPchanieLewa105.Location = new System.Drawing.Point(119, 386);
            labelPchanieLewa105.Name = "label105";
            labelPchanieLewa105.Size = new System.Drawing.Size(26, 17);
            labelPchanieLewa105.TabIndex = 92;
            labelPchanieLewa105.Text = "[N]";
            // 
            // SilaPchanieL
            // 
            SilaPchanieL.Location = new System.Drawing.Point(52, 384);
            SilaPchanieL.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            SilaPchanieL.Name = "SilaPchanieL";
            SilaPchanieL.Size = new System.Drawing.Size(65, 23);
            SilaPchanieL.TabIndex = 91;
            SilaPchanieL.Text = "0";
            SilaPchanieL.TextChanged += SilaPchanieL_TextChanged;
            // 
            // labelPchaniePrawa106
            // 
            labelPchaniePrawa106.AutoSize = true;
            labelPchaniePrawa106.Location = new System.Drawing.Point(2, 412);
            labelPchaniePrawa106.Name = "label106";
            labelPchaniePrawa106.Size = new System.Drawing.Size(46, 17);
            labelPchaniePrawa106.TabIndex = 90;
            labelPchaniePrawa106.Text = "prawa";
            // 
            // labelPchanieLewa107
            // 
            labelPchanieLewa107.AutoSize = true;
            labelPchanieLewa107.Location = new System.Drawing.Point(2, 386);
            labelPchanieLewa107.Name = "label107";
            labelPchanieLewa107.Size = new System.Drawing.Size(36, 17);
            labelPchanieLewa107.TabIndex = 107;
            labelPchanieLewa107.Text = "lewa";
            // 
            // labelPchanieN108
            // 
            labelPchanieN108.BackColor = System.Drawing.Color.DimGray;
            labelPchanieN108.ForeColor = System.Drawing.Color.White;
            labelPchanieN108.Location = new System.Drawing.Point(55, 346);
            labelPchanieN108.Name = "label108";
            labelPchanieN108.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelPchanieN108.Size = new System.Drawing.Size(357, 26);
            labelPchanieN108.TabIndex = 88;
            labelPchanieN108.Text = "Pchanie";
            labelPchanieN108.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            toolTipKaty.SetToolTip(labelPchanieN108, "Siła pchania jest siłą związaną z koniecznością \r\nprzemieszczenia przedmiotu, \r\ndziałająca od siebie lub do siebie.");
            // 
            // label74
            // 
            label74.AutoSize = true;
            label74.Location = new System.Drawing.Point(231, 316);
            label74.Name = "label74";
            label74.Size = new System.Drawing.Size(75, 17);
            label74.TabIndex = 76;
            label74.Text = "[względna]";
            // 
            // RFChwytSzczypcowyP
            // 
            RFChwytSzczypcowyP.Location = new System.Drawing.Point(173, 314);
            RFChwytSzczypcowyP.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            RFChwytSzczypcowyP.Name = "RFChwytSzczypcowyP";
            RFChwytSzczypcowyP.Size = new System.Drawing.Size(63, 23);
            RFChwytSzczypcowyP.TabIndex = 75;
            RFChwytSzczypcowyP.Text = "0";
            RFChwytSzczypcowyP.BackColor = System.Drawing.SystemColors.ControlLight;
            // 
            // label75
            // 
            label75.AutoSize = true;
            label75.Location = new System.Drawing.Point(119, 316);
            label75.Name = "label75";
            label75.Size = new System.Drawing.Size(26, 17);
            label75.TabIndex = 74;
            label75.Text = "[N]";
            // 
            // SilaChwytSzczypcowyP
            // 
            SilaChwytSzczypcowyP.Location = new System.Drawing.Point(52, 314);
            SilaChwytSzczypcowyP.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            SilaChwytSzczypcowyP.Name = "SilaChwytSzczypcowyP";
            SilaChwytSzczypcowyP.Size = new System.Drawing.Size(65, 23);
            SilaChwytSzczypcowyP.TabIndex = 73;
            SilaChwytSzczypcowyP.Text = "0";
            SilaChwytSzczypcowyP.TextChanged += SilaChwytSzczypcowyP_TextChanged;
            // 
            // label76
            // 
            label76.AutoSize = true;
            label76.Location = new System.Drawing.Point(231, 288);
            label76.Name = "label76";
            label76.Size = new System.Drawing.Size(75, 17);
            label76.TabIndex = 72;
            label76.Text = "[względna]";
            // 
            // RFChwytSzczypcowyL
            // 
            RFChwytSzczypcowyL.Location = new System.Drawing.Point(173, 286);
            RFChwytSzczypcowyL.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            RFChwytSzczypcowyL.Name = "RFChwytSzczypcowyL";
            RFChwytSzczypcowyL.Size = new System.Drawing.Size(63, 23);
            RFChwytSzczypcowyL.TabIndex = 71;
            RFChwytSzczypcowyL.Text = "0";
            RFChwytSzczypcowyL.BackColor = System.Drawing.SystemColors.ControlLight;
            // 
            // label77
            // 
            label77.AutoSize = true;
            label77.Location = new System.Drawing.Point(119, 288);
            label77.Name = "label77";
            label77.Size = new System.Drawing.Size(26, 17);
            label77.TabIndex = 70;
            label77.Text = "[N]";
            // 
            // SilaChwytSzczypcowyL
            // 
            SilaChwytSzczypcowyL.Location = new System.Drawing.Point(52, 286);
            SilaChwytSzczypcowyL.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            SilaChwytSzczypcowyL.Name = "SilaChwytSzczypcowyL";
            SilaChwytSzczypcowyL.Size = new System.Drawing.Size(65, 23);
            SilaChwytSzczypcowyL.TabIndex = 69;
            SilaChwytSzczypcowyL.Text = "0";
            SilaChwytSzczypcowyL.TextChanged += SilaChwytSzczypcowyL_TextChanged;
            // 
            // label78
            // 
            label78.AutoSize = true;
            label78.Location = new System.Drawing.Point(2, 314);
            label78.Name = "label78";
            label78.Size = new System.Drawing.Size(46, 17);
            label78.TabIndex = 68;
            label78.Text = "prawa";
            // 
            // label79
            // 
            label79.AutoSize = true;
            label79.Location = new System.Drawing.Point(2, 289);
            label79.Name = "label79";
            label79.Size = new System.Drawing.Size(36, 17);
            label79.TabIndex = 67;
            label79.Text = "lewa";
            // 
            // label80
            // 
            label80.BackColor = System.Drawing.Color.DimGray;
            label80.ForeColor = System.Drawing.Color.White;
            label80.Location = new System.Drawing.Point(55, 248);
            label80.Name = "label80";
            label80.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            label80.Size = new System.Drawing.Size(357, 26);
            label80.TabIndex = 66;
            label80.Text = "Chwyt szczypcowy";
            label80.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            toolTipKaty.SetToolTip(label80, "Siła chwytu szczypcowego występuje wówczas, gdy mały \r\nprzedmiot np. pastylka trzymany jest pomiędzy opuszką \r\nkciuka a opuszką palca wskazującego.");
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Location = new System.Drawing.Point(665, 213);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(75, 17);
            label39.TabIndex = 43;
            label39.Text = "[względna]";
            // 
            // RFNawracanieP
            // 
            RFNawracanieP.Location = new System.Drawing.Point(611, 210);
            RFNawracanieP.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            RFNawracanieP.Name = "RFNawracanieP";
            RFNawracanieP.Size = new System.Drawing.Size(57, 23);
            RFNawracanieP.TabIndex = 42;
            RFNawracanieP.Text = "0";
            RFNawracanieP.BackColor = System.Drawing.SystemColors.ControlLight;
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Location = new System.Drawing.Point(544, 213);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(37, 17);
            label40.TabIndex = 41;
            label40.Text = "[Nm]";
            // 
            // SilaNawracanieP
            // 
            SilaNawracanieP.Location = new System.Drawing.Point(486, 210);
            SilaNawracanieP.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            SilaNawracanieP.Name = "SilaNawracanieP";
            SilaNawracanieP.Size = new System.Drawing.Size(56, 23);
            SilaNawracanieP.TabIndex = 40;
            SilaNawracanieP.Text = "0";
            SilaNawracanieP.TextChanged += new System.EventHandler(SilaNawracanieP_TextChanged);
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Location = new System.Drawing.Point(665, 183);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(75, 17);
            label41.TabIndex = 39;
            label41.Text = "[względna]";
            // 
            // RFNawracanieL
            // 
            RFNawracanieL.Location = new System.Drawing.Point(611, 182);
            RFNawracanieL.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            RFNawracanieL.Name = "RFNawracanieL";
            RFNawracanieL.Size = new System.Drawing.Size(57, 23);
            RFNawracanieL.TabIndex = 38;
            RFNawracanieL.Text = "0";
            RFNawracanieL.BackColor = System.Drawing.SystemColors.ControlLight;
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Location = new System.Drawing.Point(544, 183);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(37, 17);
            label42.TabIndex = 37;
            label42.Text = "[Nm]";
            // 
            // SilaNawracanieL
            // 
            SilaNawracanieL.Location = new System.Drawing.Point(486, 182);
            SilaNawracanieL.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            SilaNawracanieL.Name = "SilaNawracanieL";
            SilaNawracanieL.Size = new System.Drawing.Size(56, 23);
            SilaNawracanieL.TabIndex = 36;
            SilaNawracanieL.Text = "0";
            SilaNawracanieL.TextChanged += new System.EventHandler(SilaNawracanieL_TextChanged);
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Location = new System.Drawing.Point(432, 210);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(46, 17);
            label43.TabIndex = 35;
            label43.Text = "prawa";
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Location = new System.Drawing.Point(432, 185);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(36, 17);
            label44.TabIndex = 34;
            label44.Text = "lewa";
            // 
            // label45
            // 
            label45.BackColor = System.Drawing.Color.DimGray;
            label45.ForeColor = System.Drawing.Color.White;
            label45.Location = new System.Drawing.Point(483, 146);
            label45.Name = "label45";
            label45.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            label45.Size = new System.Drawing.Size(366, 26);
            label45.TabIndex = 33;
            label45.Text = "Nawracanie";
            label45.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            toolTipKaty.SetToolTip(label45, "Moment siły nawracania (pronacji) występuje podczas obrotu \r\ndo wewnątrz przedramienia w stosunku do jego osi \r\n(zmiana położenia kości promieniowej i łokciowej względem siebie).");
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.Location = new System.Drawing.Point(231, 213);
            label46.Name = "label46";
            label46.Size = new System.Drawing.Size(75, 17);
            label46.TabIndex = 32;
            label46.Text = "[względna]";
            // 
            // RFChwytPalcowyP
            // 
            RFChwytPalcowyP.Location = new System.Drawing.Point(173, 210);
            RFChwytPalcowyP.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            RFChwytPalcowyP.Name = "RFChwytPalcowyP";
            RFChwytPalcowyP.Size = new System.Drawing.Size(63, 23);
            RFChwytPalcowyP.TabIndex = 31;
            RFChwytPalcowyP.Text = "0";
            RFChwytPalcowyP.BackColor = System.Drawing.SystemColors.ControlLight;
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.Location = new System.Drawing.Point(119, 213);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(26, 17);
            label47.TabIndex = 30;
            label47.Text = "[N]";
            // 
            // SilaChwytPalcowyP
            // 
            SilaChwytPalcowyP.Location = new System.Drawing.Point(52, 210);
            SilaChwytPalcowyP.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            SilaChwytPalcowyP.Name = "SilaChwytPalcowyP";
            SilaChwytPalcowyP.Size = new System.Drawing.Size(65, 23);
            SilaChwytPalcowyP.TabIndex = 29;
            SilaChwytPalcowyP.Text = "0";
            SilaChwytPalcowyP.TextChanged += new System.EventHandler(SilaChwytPalcowyP_TextChanged);
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.Location = new System.Drawing.Point(231, 183);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(75, 17);
            label48.TabIndex = 28;
            label48.Text = "[względna]";
            // 
            // RFChwytPalcowyL
            // 
            RFChwytPalcowyL.Location = new System.Drawing.Point(173, 182);
            RFChwytPalcowyL.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            RFChwytPalcowyL.Name = "RFChwytPalcowyL";
            RFChwytPalcowyL.Size = new System.Drawing.Size(63, 23);
            RFChwytPalcowyL.TabIndex = 27;
            RFChwytPalcowyL.Text = "0";
            RFChwytPalcowyL.BackColor = System.Drawing.SystemColors.ControlLight;
            // 
            // label49
            // 
            label49.AutoSize = true;
            label49.Location = new System.Drawing.Point(119, 183);
            label49.Name = "label49";
            label49.Size = new System.Drawing.Size(26, 17);
            label49.TabIndex = 26;
            label49.Text = "[N]";
            // 
            // SilaChwytPalcowyL
            // 
            SilaChwytPalcowyL.Location = new System.Drawing.Point(52, 182);
            SilaChwytPalcowyL.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            SilaChwytPalcowyL.Name = "SilaChwytPalcowyL";
            SilaChwytPalcowyL.Size = new System.Drawing.Size(65, 23);
            SilaChwytPalcowyL.TabIndex = 25;
            SilaChwytPalcowyL.Text = "0";
            SilaChwytPalcowyL.TextChanged += new System.EventHandler(SilaChwytPalcowyL_TextChanged);
            // 
            // label50
            // 
            label50.AutoSize = true;
            label50.Location = new System.Drawing.Point(2, 210);
            label50.Name = "label50";
            label50.Size = new System.Drawing.Size(46, 17);
            label50.TabIndex = 24;
            label50.Text = "prawa";
            // 
            // label51
            // 
            label51.AutoSize = true;
            label51.Location = new System.Drawing.Point(2, 185);
            label51.Name = "label51";
            label51.Size = new System.Drawing.Size(36, 17);
            label51.TabIndex = 23;
            label51.Text = "lewa";
            // 
            // label52
            // 
            label52.BackColor = System.Drawing.Color.DimGray;
            label52.ForeColor = System.Drawing.Color.White;
            label52.Location = new System.Drawing.Point(55, 146);
            label52.Name = "label52";
            label52.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            label52.Size = new System.Drawing.Size(357, 26);
            label52.TabIndex = 22;
            label52.Text = "Chwyt palcowy";
            label52.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            toolTipKaty.SetToolTip(label52, "Siła chwytu palcowego występuje wówczas, \r\ngdy przedmiot np. ołówek trzymany jest palcami");
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Location = new System.Drawing.Point(665, 102);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(75, 17);
            label32.TabIndex = 21;
            label32.Text = "[względna]";
            // 
            // RFOdwracanieP
            // 
            RFOdwracanieP.Location = new System.Drawing.Point(611, 100);
            RFOdwracanieP.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            RFOdwracanieP.Name = "RFOdwracanieP";
            RFOdwracanieP.Size = new System.Drawing.Size(57, 23);
            RFOdwracanieP.TabIndex = 20;
            RFOdwracanieP.Text = "0";
            RFOdwracanieP.BackColor = System.Drawing.SystemColors.ControlLight;
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Location = new System.Drawing.Point(544, 102);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(37, 17);
            label33.TabIndex = 19;
            label33.Text = "[Nm]";
            // 
            // SilaOdwracanieP
            // 
            SilaOdwracanieP.Location = new System.Drawing.Point(486, 100);
            SilaOdwracanieP.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            SilaOdwracanieP.Name = "SilaOdwracanieP";
            SilaOdwracanieP.Size = new System.Drawing.Size(56, 23);
            SilaOdwracanieP.TabIndex = 18;
            SilaOdwracanieP.Text = "0";
            SilaOdwracanieP.TextChanged += new System.EventHandler(SilaOdwracanieP_TextChanged);
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Location = new System.Drawing.Point(665, 74);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(75, 17);
            label34.TabIndex = 17;
            label34.Text = "[względna]";
            // 
            // RFOdwracanieL
            // 
            RFOdwracanieL.Location = new System.Drawing.Point(611, 71);
            RFOdwracanieL.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            RFOdwracanieL.Name = "RFOdwracanieL";
            RFOdwracanieL.Size = new System.Drawing.Size(57, 23);
            RFOdwracanieL.TabIndex = 16;
            RFOdwracanieL.Text = "0";
            RFOdwracanieL.BackColor = System.Drawing.SystemColors.ControlLight;
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Location = new System.Drawing.Point(544, 74);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(37, 17);
            label35.TabIndex = 15;
            label35.Text = "[Nm]";
            // 
            // SilaOdwracanieL
            // 
            SilaOdwracanieL.Location = new System.Drawing.Point(486, 71);
            SilaOdwracanieL.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            SilaOdwracanieL.Name = "SilaOdwracanieL";
            SilaOdwracanieL.Size = new System.Drawing.Size(56, 23);
            SilaOdwracanieL.TabIndex = 14;
            SilaOdwracanieL.Text = "0";
            SilaOdwracanieL.TextChanged += new System.EventHandler(SilaOdwracanieL_TextChanged);
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Location = new System.Drawing.Point(432, 100);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(46, 17);
            label36.TabIndex = 13;
            label36.Text = "prawa";
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Location = new System.Drawing.Point(432, 74);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(36, 17);
            label37.TabIndex = 12;
            label37.Text = "lewa";
            // 
            // label38
            // 
            label38.BackColor = System.Drawing.Color.DimGray;
            label38.ForeColor = System.Drawing.Color.White;
            label38.Location = new System.Drawing.Point(483, 34);
            label38.Name = "label38";
            label38.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            label38.Size = new System.Drawing.Size(366, 26);
            label38.TabIndex = 11;
            label38.Text = "Odwracanie";
            label38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            toolTipKaty.SetToolTip(label38, "Moment siły odwracania (supinacji) występuje podczas obrotu \r\nna zewnątrz przedramienia w stosunku do jego osi \r\n(zmiana położenia kości promieniowej i łokciowej względem siebie).");
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Location = new System.Drawing.Point(231, 102);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(75, 17);
            label30.TabIndex = 10;
            label30.Text = "[względna]";
            // 
            // RFSciskRekiP
            // 
            RFSciskRekiP.Location = new System.Drawing.Point(173, 100);
            RFSciskRekiP.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            RFSciskRekiP.Name = "RFSciskRekiP";
            RFSciskRekiP.Size = new System.Drawing.Size(63, 23);
            RFSciskRekiP.TabIndex = 9;
            RFSciskRekiP.Text = "0";
            RFSciskRekiP.BackColor = System.Drawing.SystemColors.ControlLight;
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Location = new System.Drawing.Point(119, 102);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(26, 17);
            label31.TabIndex = 8;
            label31.Text = "[N]";
            // 
            // SilaSciskRekiP
            // 
            SilaSciskRekiP.Location = new System.Drawing.Point(52, 100);
            SilaSciskRekiP.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            SilaSciskRekiP.Name = "SilaSciskRekiP";
            SilaSciskRekiP.Size = new System.Drawing.Size(65, 23);
            SilaSciskRekiP.TabIndex = 7;
            SilaSciskRekiP.Text = "0";
            SilaSciskRekiP.TextChanged += new System.EventHandler(SilaSciskRekiP_TextChanged);
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Location = new System.Drawing.Point(231, 74);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(75, 17);
            label29.TabIndex = 6;
            label29.Text = "[względna]";
            // 
            // RFSciskRekiL
            // 
            RFSciskRekiL.Location = new System.Drawing.Point(173, 71);
            RFSciskRekiL.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            RFSciskRekiL.Name = "RFSciskRekiL";
            RFSciskRekiL.Size = new System.Drawing.Size(63, 23);
            RFSciskRekiL.TabIndex = 5;
            RFSciskRekiL.Text = "0";
            RFSciskRekiL.BackColor = System.Drawing.SystemColors.ControlLight;
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Location = new System.Drawing.Point(119, 74);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(26, 17);
            label28.TabIndex = 4;
            label28.Text = "[N]";
            // 
            // SilaSciskRekiL
            // 
            SilaSciskRekiL.Location = new System.Drawing.Point(52, 71);
            SilaSciskRekiL.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            SilaSciskRekiL.Name = "SilaSciskRekiL";
            SilaSciskRekiL.Size = new System.Drawing.Size(65, 23);
            SilaSciskRekiL.TabIndex = 3;
            SilaSciskRekiL.Text = "0";
            SilaSciskRekiL.TextChanged += new System.EventHandler(SilaSciskRekiL_TextChanged);
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Location = new System.Drawing.Point(2, 100);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(46, 17);
            label27.TabIndex = 2;
            label27.Text = "prawa";
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new System.Drawing.Point(2, 74);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(36, 17);
            label26.TabIndex = 1;
            label26.Text = "lewa";
            // 
            // label25
            // 
            label25.BackColor = System.Drawing.Color.DimGray;
            label25.ForeColor = System.Drawing.Color.White;
            label25.Location = new System.Drawing.Point(55, 34);
            label25.Name = "label25";
            label25.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            label25.Size = new System.Drawing.Size(359, 26);
            label25.TabIndex = 0;
            label25.Text = "Ścisk ręki";
            label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            toolTipKaty.SetToolTip(label25, Resources.GetString("label25.ToolTip"));
            // 
            // groupBox7
            // 
            groupBox7.Controls.Add(radioSilaWzgledna);
            groupBox7.Controls.Add(radioSilaNominalna);
            groupBox7.Location = new System.Drawing.Point(5, 10);
            groupBox7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            groupBox7.Name = "groupBox7";
            groupBox7.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            groupBox7.Size = new System.Drawing.Size(539, 50);
            groupBox7.TabIndex = 0;
            groupBox7.TabStop = false;
            groupBox7.Text = "Rodzaj wprowadzanej siły";
            // 
            // radioSilaWzgledna
            // 
            radioSilaWzgledna.AutoSize = true;
            radioSilaWzgledna.Location = new System.Drawing.Point(221, 20);
            radioSilaWzgledna.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            radioSilaWzgledna.Name = "radioSilaWzgledna";
            radioSilaWzgledna.Size = new System.Drawing.Size(88, 21);
            radioSilaWzgledna.TabIndex = 1;
            radioSilaWzgledna.Text = "względna dla kończyn górnych i dolnych";
            radioSilaWzgledna.UseVisualStyleBackColor = true;
            radioSilaWzgledna.CheckedChanged += new System.EventHandler(radioSilaWzgledna_CheckedChanged);
            // 
            // radioSilaNominalna
            // 
            radioSilaNominalna.AutoSize = true;
            radioSilaNominalna.Checked = true;
            radioSilaNominalna.Location = new System.Drawing.Point(13, 21);
            radioSilaNominalna.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            radioSilaNominalna.Name = "radioSilaNominalna";
            radioSilaNominalna.Size = new System.Drawing.Size(94, 21);
            radioSilaNominalna.TabIndex = 0;
            radioSilaNominalna.TabStop = true;
            radioSilaNominalna.Text = "nominalna";
            radioSilaNominalna.UseVisualStyleBackColor = true;
            radioSilaNominalna.CheckedChanged += radioSilaNominalna_CheckedChanged;
            // 
            // Operacje
            // 
            Operacje.Controls.Add(splitContainerOperacjeUSP);
            Operacje.Location = new System.Drawing.Point(4, 34);
            Operacje.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            Operacje.Name = "Operacje";
            Operacje.Size = new System.Drawing.Size(1353, 767);
            Operacje.TabIndex = 2;
            Operacje.Text = "Porządkowanie operacji";
            Operacje.UseVisualStyleBackColor = true;
            // 
            // splitContainerOperacjeUSP
            // 
            splitContainerOperacjeUSP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            splitContainerOperacjeUSP.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerOperacjeUSP.Location = new System.Drawing.Point(0, 0);
            splitContainerOperacjeUSP.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            splitContainerOperacjeUSP.Name = "splitContainerOperacjeUSP";
            // 
            // splitContainerOperacjeUSP.Panel1
            // 
            splitContainerOperacjeUSP.Panel1.AutoScroll = true;
            splitContainerOperacjeUSP.Panel1.Controls.Add(splitContainerOperacjePodstawoweUSP);
            // 
            // splitContainerOperacjeUSP.Panel2
            // 
            splitContainerOperacjeUSP.Panel2.AutoScroll = true;
            splitContainerOperacjeUSP.Panel2.Controls.Add(splitContainerOperacjeGlowneUSP);
            splitContainerOperacjeUSP.Size = new System.Drawing.Size(1353, 767);
            splitContainerOperacjeUSP.SplitterDistance = 439;
            splitContainerOperacjeUSP.TabIndex = 2;
            // 
            // splitContainerOperacjePodstawoweUSP
            // 
            splitContainerOperacjePodstawoweUSP.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerOperacjePodstawoweUSP.Location = new System.Drawing.Point(0, 0);
            splitContainerOperacjePodstawoweUSP.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            splitContainerOperacjePodstawoweUSP.Name = "splitContainerOperacjePodstawoweUSP";
            splitContainerOperacjePodstawoweUSP.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerOperacjePodstawoweUSP.Panel1
            // 
            splitContainerOperacjePodstawoweUSP.Panel1.Controls.Add(DodajNowaOperacjePodstawowa);
            splitContainerOperacjePodstawoweUSP.Panel1.Controls.Add(dataGridViewOperacjePodstawoweUSP);
            // 
            // splitContainerOperacjePodstawoweUSP.Panel2
            // 
            splitContainerOperacjePodstawoweUSP.Panel2.Controls.Add(dataGridViewCzynnosciOperacjaPoddstawowaUSP);
            splitContainerOperacjePodstawoweUSP.Size = new System.Drawing.Size(437, 765);
            splitContainerOperacjePodstawoweUSP.SplitterDistance = 349;
            splitContainerOperacjePodstawoweUSP.TabIndex = 0;
            // 
            // DodajNowaOperacjePodstawowa
            // 
            DodajNowaOperacjePodstawowa.Location = new System.Drawing.Point(3, 2);
            DodajNowaOperacjePodstawowa.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            DodajNowaOperacjePodstawowa.Name = "DodajNowaOperacjePodstawowa";
            DodajNowaOperacjePodstawowa.Size = new System.Drawing.Size(420, 30);
            DodajNowaOperacjePodstawowa.TabIndex = 3;
            DodajNowaOperacjePodstawowa.Text = "Dodaj Operację Podstawową";
            DodajNowaOperacjePodstawowa.UseVisualStyleBackColor = true;
            DodajNowaOperacjePodstawowa.Click += DodajNowaOperacjePodstawowa_Click;
            // 
            // dataGridViewOperacjePodstawoweUSP
            // 
            dataGridViewOperacjePodstawoweUSP.AllowDrop = true;
            dataGridViewOperacjePodstawoweUSP.AllowUserToAddRows = false;
            dataGridViewOperacjePodstawoweUSP.AllowUserToResizeColumns = false;
            dataGridViewOperacjePodstawoweUSP.AllowUserToResizeRows = false;
            dataGridViewOperacjePodstawoweUSP.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dataGridViewOperacjePodstawoweUSP.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewOperacjePodstawoweUSP.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewOperacjePodstawoweUSP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewOperacjePodstawoweUSP.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { NazwaOperacjiPodstawowej });
            dataGridViewOperacjePodstawoweUSP.Location = new System.Drawing.Point(0, 34);
            dataGridViewOperacjePodstawoweUSP.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            dataGridViewOperacjePodstawoweUSP.MultiSelect = false;
            dataGridViewOperacjePodstawoweUSP.Name = "dataGridViewOperacjePodstawoweUSP";
            dataGridViewOperacjePodstawoweUSP.RowHeadersVisible = false;
            dataGridViewOperacjePodstawoweUSP.RowHeadersWidth = 62;
            dataGridViewOperacjePodstawoweUSP.RowTemplate.Height = 28;
            dataGridViewOperacjePodstawoweUSP.Size = new System.Drawing.Size(435, 314);
            dataGridViewOperacjePodstawoweUSP.TabIndex = 0;
            dataGridViewOperacjePodstawoweUSP.CellValueChanged += dataGridViewOperacjePodstawoweUSP_CellValueChanged;
            dataGridViewOperacjePodstawoweUSP.SelectionChanged += dataGridViewOperacjePodstawoweUSP_SelectionChanged;
            dataGridViewOperacjePodstawoweUSP.UserAddedRow += dataGridViewOperacjePodstawoweUSP_UserAddedRow;
            dataGridViewOperacjePodstawoweUSP.DragDrop += dataGridViewOperacjePodstawoweUSP_DragDrop;
            dataGridViewOperacjePodstawoweUSP.DragEnter += dataGridViewOperacjePodstawoweUSP_DragEnter;
            dataGridViewOperacjePodstawoweUSP.DragOver += dataGridViewOperacjePodstawoweUSP_DragOver;
            dataGridViewOperacjePodstawoweUSP.MouseDown += dataGridViewOperacjePodstawoweUSP_MouseDown;
            // 
            // NazwaOperacjiPodstawowej
            // 
            NazwaOperacjiPodstawowej.HeaderText = "Lista operacji podstawowych";
            NazwaOperacjiPodstawowej.MinimumWidth = 8;
            NazwaOperacjiPodstawowej.Name = "NazwaOperacjiPodstawowej";
            NazwaOperacjiPodstawowej.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            NazwaOperacjiPodstawowej.ToolTipText = Resources.GetString("NazwaOperacjiPodstawowej.ToolTipText");
            // 
            // dataGridViewCzynnosciOperacjaPoddstawowaUSP
            // 
            dataGridViewCzynnosciOperacjaPoddstawowaUSP.AllowDrop = true;
            dataGridViewCzynnosciOperacjaPoddstawowaUSP.AllowUserToAddRows = false;
            dataGridViewCzynnosciOperacjaPoddstawowaUSP.AllowUserToResizeRows = false;
            dataGridViewOperacjePodstawoweUSP.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dataGridViewCzynnosciOperacjaPoddstawowaUSP.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCzynnosciOperacjaPoddstawowaUSP.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCzynnosciOperacjaPoddstawowaUSP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCzynnosciOperacjaPoddstawowaUSP.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Czynnosc, CzasTrwania });
            dataGridViewCzynnosciOperacjaPoddstawowaUSP.Dock = System.Windows.Forms.DockStyle.Fill;
            dataGridViewCzynnosciOperacjaPoddstawowaUSP.Location = new System.Drawing.Point(0, 0);
            dataGridViewCzynnosciOperacjaPoddstawowaUSP.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            dataGridViewCzynnosciOperacjaPoddstawowaUSP.MultiSelect = false;
            dataGridViewCzynnosciOperacjaPoddstawowaUSP.Name = "dataGridViewCzynnosciOperacjaPoddstawowaUSP";
            dataGridViewCzynnosciOperacjaPoddstawowaUSP.RowHeadersVisible = false;
            dataGridViewCzynnosciOperacjaPoddstawowaUSP.RowHeadersWidth = 62;
            dataGridViewCzynnosciOperacjaPoddstawowaUSP.RowTemplate.Height = 28;
            dataGridViewCzynnosciOperacjaPoddstawowaUSP.Size = new System.Drawing.Size(437, 412);
            dataGridViewCzynnosciOperacjaPoddstawowaUSP.TabIndex = 3;
            dataGridViewCzynnosciOperacjaPoddstawowaUSP.CellEndEdit += dataGridViewCzynnosciOperacjaPoddstawowaUSP_CellEndEdit;
            dataGridViewCzynnosciOperacjaPoddstawowaUSP.UserAddedRow += dataGridViewCzynnosciOperacjaPoddstawowaUSP_UserAddedRow;
            dataGridViewCzynnosciOperacjaPoddstawowaUSP.DragDrop += dataGridViewCzynnosciOperacjaPoddstawowaUSP_DragDrop;
            dataGridViewCzynnosciOperacjaPoddstawowaUSP.DragEnter += dataGridViewCzynnosciOperacjaPoddstawowaUSP_DragEnter;
            dataGridViewCzynnosciOperacjaPoddstawowaUSP.DragOver += dataGridViewCzynnosciOperacjaPoddstawowaUSP_DragOver;
            dataGridViewCzynnosciOperacjaPoddstawowaUSP.DragLeave += dataGridViewCzynnosciOperacjaPoddstawowaUSP_DragLeave;
            dataGridViewCzynnosciOperacjaPoddstawowaUSP.MouseDown += dataGridViewCzynnosciOperacjaPoddstawowaUSP_MouseDown;
            // 
            // Czynnosc
            // 
            Czynnosc.FillWeight = 143.1818F;
            Czynnosc.HeaderText = "Lista czynności w operacji podstawowej:";
            Czynnosc.MinimumWidth = 8;
            Czynnosc.Name = "Czynnosc";
            Czynnosc.ReadOnly = true;
            Czynnosc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Czynnosc.ToolTipText = "Lista czynności w ramach operacji";
            // 
            // CzasTrwania
            // 
            CzasTrwania.FillWeight = 56.81818F;
            CzasTrwania.HeaderText = "Czas [s]";
            CzasTrwania.MinimumWidth = 8;
            CzasTrwania.Name = "CzasTrwania";
            CzasTrwania.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // splitContainerOperacjeGlowneUSP
            // 
            splitContainerOperacjeGlowneUSP.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerOperacjeGlowneUSP.Location = new System.Drawing.Point(0, 0);
            splitContainerOperacjeGlowneUSP.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            splitContainerOperacjeGlowneUSP.Name = "splitContainerOperacjeGlowneUSP";
            splitContainerOperacjeGlowneUSP.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerOperacjeGlowneUSP.Panel1
            // 
            splitContainerOperacjeGlowneUSP.Panel1.Controls.Add(DodajNowaOperacjaGlowna);
            splitContainerOperacjeGlowneUSP.Panel1.Controls.Add(KopiujOperacjaGlowna);
            splitContainerOperacjeGlowneUSP.Panel1.Controls.Add(LiczbaOperacjaGlowna);
            splitContainerOperacjeGlowneUSP.Panel1.Controls.Add(LiczbaOpGlowna);
            splitContainerOperacjeGlowneUSP.Panel1.Controls.Add(dataGridViewOperacjeGlowneUSP);
            // 
            // splitContainerOperacjeGlowneUSP.Panel2
            // 
            splitContainerOperacjeGlowneUSP.Panel2.Controls.Add(dataGridViewOperacjePodstawoweOperacjiGlownejUSP);
            splitContainerOperacjeGlowneUSP.Size = new System.Drawing.Size(908, 765);
            splitContainerOperacjeGlowneUSP.SplitterDistance = 349;
            splitContainerOperacjeGlowneUSP.TabIndex = 0;
            // 
            // DodajNowaOperacjaGlowna
            // 
            DodajNowaOperacjaGlowna.Location = new System.Drawing.Point(3, 2);
            DodajNowaOperacjaGlowna.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            DodajNowaOperacjaGlowna.Name = "DodajNowaOperacjaGlowna";
            DodajNowaOperacjaGlowna.Size = new System.Drawing.Size(200, 30);
            DodajNowaOperacjaGlowna.TabIndex = 4;
            DodajNowaOperacjaGlowna.Text = "Dodaj operację główną";
            DodajNowaOperacjaGlowna.UseVisualStyleBackColor = true;
            DodajNowaOperacjaGlowna.Click += DodajNowaOperacjaGlowna_Click;
            // 
            // KopiujOperacjaGlowna
            // 
            KopiujOperacjaGlowna.Location = new System.Drawing.Point(220, 2);
            KopiujOperacjaGlowna.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            KopiujOperacjaGlowna.Name = "KopiujNowaOperacjaGlowna";
            KopiujOperacjaGlowna.Size = new System.Drawing.Size(200, 30);
            KopiujOperacjaGlowna.TabIndex = 14;
            KopiujOperacjaGlowna.Text = "Kopiuj operację główną";
            KopiujOperacjaGlowna.UseVisualStyleBackColor = true;
            KopiujOperacjaGlowna.Click += KopiujOperacjaGlowna_Click;
            // 
            // LiczbaOperacjaGlowna
            // 
            LiczbaOperacjaGlowna.Location = new System.Drawing.Point(620, 2);
            LiczbaOperacjaGlowna.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            LiczbaOperacjaGlowna.Name = "PowtorzOperacjaGlowna";
            LiczbaOperacjaGlowna.Size = new System.Drawing.Size(360, 30);
            LiczbaOperacjaGlowna.TabIndex = 14;
            LiczbaOperacjaGlowna.Text = "Wstaw liczbę powtórzeń zestawu operacji głównych";
            LiczbaOperacjaGlowna.UseVisualStyleBackColor = true;
            LiczbaOperacjaGlowna.BackColor = System.Drawing.Color.LightGray;
            LiczbaOperacjaGlowna.ForeColor = System.Drawing.Color.Black;


            // 
            // LiczbaOpGlowna
            // 
            LiczbaOpGlowna.Location = new System.Drawing.Point(990, 2);
            LiczbaOpGlowna.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            LiczbaOpGlowna.Name = "liczbaGlownych";
            LiczbaOpGlowna.Size = new System.Drawing.Size(50, 36);
            LiczbaOpGlowna.TabIndex = 20;
            LiczbaOpGlowna.Text = "1";
            LiczbaOpGlowna.TextChanged += LiczbaOpGlowna_TextChanged;
            // 
            // dataGridViewOperacjeGlowneUSP
            // 
            dataGridViewOperacjeGlowneUSP.AllowDrop = true;
            dataGridViewOperacjeGlowneUSP.AllowUserToAddRows = false;
            dataGridViewOperacjeGlowneUSP.AllowUserToResizeRows = false;
            dataGridViewOperacjeGlowneUSP.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dataGridViewOperacjeGlowneUSP.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewOperacjeGlowneUSP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewOperacjeGlowneUSP.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { NazwaOperacjiGlownej, LiczbaPowtorzenOG });
            dataGridViewOperacjeGlowneUSP.Location = new System.Drawing.Point(0, 34);
            dataGridViewOperacjeGlowneUSP.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            dataGridViewOperacjeGlowneUSP.MultiSelect = false;
            dataGridViewOperacjeGlowneUSP.Name = "dataGridViewOperacjeGlowneUSP";
            dataGridViewOperacjeGlowneUSP.RowHeadersVisible = false;
            dataGridViewOperacjeGlowneUSP.RowHeadersWidth = 62;
            dataGridViewOperacjeGlowneUSP.RowTemplate.Height = 28;
            dataGridViewOperacjeGlowneUSP.Size = new System.Drawing.Size(908, 314);
            dataGridViewOperacjeGlowneUSP.TabIndex = 0;
            dataGridViewOperacjeGlowneUSP.CellValueChanged += dataGridViewOperacjeGlowneUSP_CellValueChanged;
            dataGridViewOperacjeGlowneUSP.SelectionChanged += dataGridViewOperacjeGlowneUSP_SelectionChanged;
            dataGridViewOperacjeGlowneUSP.UserAddedRow += dataGridViewOperacjeGlowneUSP_UserAddedRow;
            dataGridViewOperacjeGlowneUSP.UserAddedRow += dataGridViewOperacjeGlowneUSP_UserCoppyRow;
            dataGridViewOperacjeGlowneUSP.DragDrop += dataGridViewOperacjeGlowneUSP_DragDrop;
            dataGridViewOperacjeGlowneUSP.DragEnter += dataGridViewOperacjeGlowneUSP_DragEnter;
            dataGridViewOperacjeGlowneUSP.DragOver += dataGridViewOperacjeGlowneUSP_DragOver;
            dataGridViewOperacjeGlowneUSP.MouseDown += dataGridViewOperacjeGlowneUSP_MouseDown;
            dataGridViewOperacjeGlowneUSP.MouseEnter += dataGridViewOperacjeGlowneUSP_MouseEnter;
            // 
            // NazwaOperacjiGlownej
            // 
            NazwaOperacjiGlownej.FillWeight = 80F;
            NazwaOperacjiGlownej.HeaderText = "Lista operacji głównych";
            NazwaOperacjiGlownej.MinimumWidth = 8;
            NazwaOperacjiGlownej.Name = "NazwaOperacjiGlownej";
            NazwaOperacjiGlownej.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            NazwaOperacjiGlownej.ToolTipText = Resources.GetString("NazwaOperacjiGlownej.ToolTipText");
            // 
            // LiczbaPowtorzenOG
            // 
            LiczbaPowtorzenOG.FillWeight = 20F;
            LiczbaPowtorzenOG.HeaderText = "Liczba powtórzeń";
            LiczbaPowtorzenOG.MinimumWidth = 8;
            LiczbaPowtorzenOG.Name = "LiczbaPowtorzenOG";
            LiczbaPowtorzenOG.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            // 
            // dataGridViewOperacjePodstawoweOperacjiGlownejUSP
            // 
            dataGridViewOperacjePodstawoweOperacjiGlownejUSP.AllowDrop = true;
            dataGridViewOperacjePodstawoweOperacjiGlownejUSP.AllowUserToAddRows = false;
            dataGridViewOperacjePodstawoweOperacjiGlownejUSP.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewOperacjePodstawoweOperacjiGlownejUSP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewOperacjePodstawoweOperacjiGlownejUSP.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { NazwaOperacjiPodstawowejWOperacjiGlownej, LiczbaPowtorzen });
            dataGridViewOperacjePodstawoweOperacjiGlownejUSP.Dock = System.Windows.Forms.DockStyle.Fill;
            dataGridViewOperacjePodstawoweOperacjiGlownejUSP.Location = new System.Drawing.Point(0, 0);
            dataGridViewOperacjePodstawoweOperacjiGlownejUSP.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            dataGridViewOperacjePodstawoweOperacjiGlownejUSP.MultiSelect = false;
            dataGridViewOperacjePodstawoweOperacjiGlownejUSP.Name = "dataGridViewOperacjePodstawoweOperacjiGlownejUSP";
            dataGridViewOperacjePodstawoweOperacjiGlownejUSP.RowHeadersVisible = false;
            dataGridViewOperacjePodstawoweOperacjiGlownejUSP.RowHeadersWidth = 62;
            dataGridViewOperacjePodstawoweOperacjiGlownejUSP.RowTemplate.Height = 28;
            dataGridViewOperacjePodstawoweOperacjiGlownejUSP.Size = new System.Drawing.Size(908, 412);
            dataGridViewOperacjePodstawoweOperacjiGlownejUSP.TabIndex = 0;
            dataGridViewOperacjePodstawoweOperacjiGlownejUSP.CellEndEdit += dataGridViewOperacjePodstawoweOperacjiGlownejUSP_CellEndEdit;
            dataGridViewOperacjePodstawoweOperacjiGlownejUSP.DragDrop += dataGridViewOperacjePodstawoweOperacjiGlownejUSP_DragDrop;
            dataGridViewOperacjePodstawoweOperacjiGlownejUSP.DragEnter += dataGridViewOperacjePodstawoweOperacjiGlownejUSP_DragEnter;
            dataGridViewOperacjePodstawoweOperacjiGlownejUSP.DragOver += dataGridViewOperacjePodstawoweOperacjiGlownejUSP_DragOver;
            dataGridViewOperacjePodstawoweOperacjiGlownejUSP.MouseDown += dataGridViewOperacjePodstawoweOperacjiGlownejUSP_MouseDown;
            // 
            // NazwaOperacjiPodstawowejWOperacjiGlownej
            // 
            NazwaOperacjiPodstawowejWOperacjiGlownej.FillWeight = 8F;
            NazwaOperacjiPodstawowejWOperacjiGlownej.HeaderText = "Lista operacji podstawowych w operacji głównej:";
            NazwaOperacjiPodstawowejWOperacjiGlownej.MinimumWidth = 8;
            NazwaOperacjiPodstawowejWOperacjiGlownej.Name = "NazwaOperacjiPodstawowejWOperacjiGlownej";
            NazwaOperacjiPodstawowejWOperacjiGlownej.ReadOnly = true;
            NazwaOperacjiPodstawowejWOperacjiGlownej.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            NazwaOperacjiPodstawowejWOperacjiGlownej.ToolTipText = "Lista operacji podstawowych w ramach operacji głównej.";
            // 
            // LiczbaPowtorzen
            // 
            LiczbaPowtorzen.FillWeight = 2F;
            LiczbaPowtorzen.HeaderText = "Liczba powtórzeń";
            LiczbaPowtorzen.MinimumWidth = 8;
            LiczbaPowtorzen.Name = "LiczbaPowtorzen";
            LiczbaPowtorzen.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            // 
            // elementHostTask
            // 
            elementHostTask.Location = new System.Drawing.Point(1300, 553);
            elementHostTask.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            elementHostTask.Name = "elementHost3";
            elementHostTask.Size = new System.Drawing.Size(432, 338);
            elementHostTask.TabIndex = 3;
            elementHostTask.Text = "elementHost3";
            elementHostTask.Child = intergonControl3DTask;
            // 
            // OcenaPojedyncze
            // 
            OcenaPojedyncze.Controls.Add(dataGridOcenaPojedynczeCzynnosci);
            OcenaPojedyncze.Controls.Add(groupBox10);
            OcenaPojedyncze.Controls.Add(groupBoxWyborCzesciCiala);
            OcenaPojedyncze.Location = new System.Drawing.Point(4, 42);
            OcenaPojedyncze.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            OcenaPojedyncze.Name = "OcenaPojedyncze";
            OcenaPojedyncze.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            OcenaPojedyncze.Size = new System.Drawing.Size(1716, 600);
            OcenaPojedyncze.TabIndex = 1;
            OcenaPojedyncze.Text = "Ocena obciążenia dla operacji i czynności";
            OcenaPojedyncze.UseVisualStyleBackColor = true;
            OcenaPojedyncze.Controls.Add(elementHostTask);
            // 
            // dataGridOcenaPojedynczeCzynnosci
            // 
            dataGridOcenaPojedynczeCzynnosci.AllowUserToAddRows = false;
            dataGridOcenaPojedynczeCzynnosci.AllowUserToDeleteRows = false;
            dataGridOcenaPojedynczeCzynnosci.AllowUserToResizeRows = false;
            dataGridOcenaPojedynczeCzynnosci.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            dataGridOcenaPojedynczeCzynnosci.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridOcenaPojedynczeCzynnosci.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
        }
    }
}
