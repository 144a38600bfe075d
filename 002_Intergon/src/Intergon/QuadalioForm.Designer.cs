namespace Intergon
{
  partial class IntergonForm
  {
  private void InitializeComponentPart5()
  {
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IntergonForm));
    var dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
    var dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
    dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
    dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.ButtonFace;
    dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
    dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
    dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
    dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    this.dataGridOcenaPojedynczeCzynnosci.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
    this.dataGridOcenaPojedynczeCzynnosci.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
    this.dataGridOcenaPojedynczeCzynnosci.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NazwaOperacjiGlownejX,
            this.ObciazenieSrednieOpG,
            this.CzasTrwaniaOpG,
            this.WskaznikObciazeniaOpG,
            this.NazwaOperacjiPodstawowejX,
            this.ObciazenieSrednieOpP,
            this.CzasTrwaniaOpP,
            this.WskaznikObciazeniaOpP,
            this.NazwaCzynnosci,
            this.CzasTrwaniaOcena,
            this.WskaznikObciazenia});
    this.dataGridOcenaPojedynczeCzynnosci.Location = new System.Drawing.Point(3, 110);
    this.dataGridOcenaPojedynczeCzynnosci.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.dataGridOcenaPojedynczeCzynnosci.MultiSelect = false;
    this.dataGridOcenaPojedynczeCzynnosci.Name = "dataGridOcenaPojedynczeCzynnosci";
    this.dataGridOcenaPojedynczeCzynnosci.ReadOnly = true;
    this.dataGridOcenaPojedynczeCzynnosci.RowHeadersVisible = false;
    this.dataGridOcenaPojedynczeCzynnosci.RowHeadersWidth = 62;
    dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    this.dataGridOcenaPojedynczeCzynnosci.RowsDefaultCellStyle = dataGridViewCellStyle18;
    this.dataGridOcenaPojedynczeCzynnosci.RowTemplate.Height = 28;
    this.dataGridOcenaPojedynczeCzynnosci.Size = new System.Drawing.Size(1230, 462);
    this.dataGridOcenaPojedynczeCzynnosci.TabIndex = 2;
    this.dataGridOcenaPojedynczeCzynnosci.BackColor = System.Drawing.Color.Red;
    this.dataGridOcenaPojedynczeCzynnosci.SelectionChanged += new System.EventHandler(this.dataGridOcenaPojedynczeCzynnosci_SelectionChanged);
    // 
    // NazwaOperacjiGlownejX
    // 
    this.NazwaOperacjiGlownejX.FillWeight = 20F;
    this.NazwaOperacjiGlownejX.HeaderText = "Operacja główna";
    this.NazwaOperacjiGlownejX.MinimumWidth = 8;
    this.NazwaOperacjiGlownejX.Name = "NazwaOperacjiGlownejX";
    this.NazwaOperacjiGlownejX.ReadOnly = true;
    this.NazwaOperacjiGlownejX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    // 
    // ObciazenieSrednieOpG
    // 
    this.ObciazenieSrednieOpG.FillWeight = 12F;
    this.ObciazenieSrednieOpG.HeaderText = "";
    this.ObciazenieSrednieOpG.MinimumWidth = 8;
    this.ObciazenieSrednieOpG.Name = "ObciazenieSrednieOpG";
    this.ObciazenieSrednieOpG.ReadOnly = true;
    this.ObciazenieSrednieOpG.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    // 
    // CzasTrwaniaOpG
    // 
    this.CzasTrwaniaOpG.FillWeight = 10F;
    this.CzasTrwaniaOpG.HeaderText = " ";
    this.CzasTrwaniaOpG.MinimumWidth = 8;
    this.CzasTrwaniaOpG.Name = "CzasTrwaniaOpG";
    this.CzasTrwaniaOpG.ReadOnly = true;
    this.CzasTrwaniaOpG.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    // 
    // WskaznikObciazeniaOpG
    // 
    this.WskaznikObciazeniaOpG.FillWeight = 10F;
    this.WskaznikObciazeniaOpG.HeaderText = " ";
    this.WskaznikObciazeniaOpG.MinimumWidth = 8;
    this.WskaznikObciazeniaOpG.Name = "WskaznikObciazeniaOpG";
    this.WskaznikObciazeniaOpG.ReadOnly = true;
    this.WskaznikObciazeniaOpG.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    // 
    // WskaznikObciazeniaOpP
    // 
    this.WskaznikObciazeniaOpP.FillWeight = 10F;
    this.WskaznikObciazeniaOpP.HeaderText = " ";
    this.WskaznikObciazeniaOpP.MinimumWidth = 8;
    this.WskaznikObciazeniaOpP.Name = "WskaznikObciazeniaOpP";
    this.WskaznikObciazeniaOpP.ReadOnly = true;
    this.WskaznikObciazeniaOpP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    // 
    // NazwaOperacjiPodstawowejX
    // 
    this.NazwaOperacjiPodstawowejX.FillWeight = 25F;
    this.NazwaOperacjiPodstawowejX.HeaderText = "Operacja podstawowa";
    this.NazwaOperacjiPodstawowejX.MinimumWidth = 8;
    this.NazwaOperacjiPodstawowejX.Name = "NazwaOperacjiPodstawowejX";
    this.NazwaOperacjiPodstawowejX.ReadOnly = true;
    this.NazwaOperacjiPodstawowejX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    // 
    // ObciazenieSrednieOpP
    // 
    this.ObciazenieSrednieOpP.FillWeight = 12F;
    this.ObciazenieSrednieOpP.HeaderText = " ";
    this.ObciazenieSrednieOpP.MinimumWidth = 8;
    this.ObciazenieSrednieOpP.Name = "ObciazenieSrednieOpP";
    this.ObciazenieSrednieOpP.ReadOnly = true;
    this.ObciazenieSrednieOpP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    // 
    // CzasTrwaniaOpP
    // 
    this.CzasTrwaniaOpP.FillWeight = 10F;
    this.CzasTrwaniaOpP.HeaderText = " ";
    this.CzasTrwaniaOpP.MinimumWidth = 8;
    this.CzasTrwaniaOpP.Name = "CzasTrwaniaOpP";
    this.CzasTrwaniaOpP.ReadOnly = true;
    this.CzasTrwaniaOpP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    // 
    // NazwaCzynnosci
    // 
    this.NazwaCzynnosci.FillWeight = 20F;
    this.NazwaCzynnosci.HeaderText = "Czynność";
    this.NazwaCzynnosci.MinimumWidth = 8;
    this.NazwaCzynnosci.Name = "NazwaCzynnosci";
    this.NazwaCzynnosci.ReadOnly = true;
    this.NazwaCzynnosci.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    // 
    // CzasTrwaniaOcena
    // 
    this.CzasTrwaniaOcena.FillWeight = 12F;
    this.CzasTrwaniaOcena.HeaderText = " ";
    this.CzasTrwaniaOcena.MinimumWidth = 8;
    this.CzasTrwaniaOcena.Name = "CzasTrwaniaOcena";
    this.CzasTrwaniaOcena.ReadOnly = true;
    this.CzasTrwaniaOcena.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    // 
    // WskaznikObciazenia
    // 
    this.WskaznikObciazenia.FillWeight = 10F;
    this.WskaznikObciazenia.HeaderText = " ";
    this.WskaznikObciazenia.MinimumWidth = 8;
    this.WskaznikObciazenia.Name = "WskaznikObciazenia";
    this.WskaznikObciazenia.ReadOnly = true;
    this.WskaznikObciazenia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    // 
    // groupBox10
    // 
    this.groupBox10.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                                                    | System.Windows.Forms.AnchorStyles.Left)
                                                                   | System.Windows.Forms.AnchorStyles.Right)));
    this.groupBox10.Controls.Add(this.textRekomendacjaCzynnosc);
    this.groupBox10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.groupBox10.Location = new System.Drawing.Point(1240, 10);
    this.groupBox10.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.groupBox10.Name = "groupBox10";
    this.groupBox10.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.groupBox10.Size = new System.Drawing.Size(371, 280);
    this.groupBox10.TabIndex = 1;
    this.groupBox10.TabStop = false;
    this.groupBox10.Text = "Uwagi dotyczące zaznaczonej czynności lub operacji";
    // 
    // textRekomendacjaCzynnosc
    // 
    this.textRekomendacjaCzynnosc.Dock = System.Windows.Forms.DockStyle.Fill;
    this.textRekomendacjaCzynnosc.BackColor = System.Drawing.SystemColors.ControlLight;
    this.textRekomendacjaCzynnosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.textRekomendacjaCzynnosc.Location = new System.Drawing.Point(3, 21);
    this.textRekomendacjaCzynnosc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.textRekomendacjaCzynnosc.Name = "textRekomendacjaCzynnosc";
    this.textRekomendacjaCzynnosc.ReadOnly = true;
    this.textRekomendacjaCzynnosc.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
    this.textRekomendacjaCzynnosc.Size = new System.Drawing.Size(600, 684);
    this.textRekomendacjaCzynnosc.TabIndex = 0;
    this.textRekomendacjaCzynnosc.Text = "Zaznacz czynność by zobaczyć rekomendacje...";
    this.textRekomendacjaCzynnosc.BackColor = System.Drawing.Color.LightGray;
    this.textRekomendacjaCzynnosc.BackColor = System.Drawing.SystemColors.ControlLight;
    // 
    // groupBoxWyborCzesciCiala
    // 
    this.groupBoxWyborCzesciCiala.Controls.Add(this.label170);
    this.groupBoxWyborCzesciCiala.Controls.Add(this.label169);
    this.groupBoxWyborCzesciCiala.Controls.Add(this.label168);
    this.groupBoxWyborCzesciCiala.Controls.Add(this.label167);
    this.groupBoxWyborCzesciCiala.Controls.Add(this.label166);
    this.groupBoxWyborCzesciCiala.Controls.Add(this.label165);
    this.groupBoxWyborCzesciCiala.Controls.Add(this.ocenaPlecy);
    this.groupBoxWyborCzesciCiala.Controls.Add(this.ocenaSzyja);
    this.groupBoxWyborCzesciCiala.Controls.Add(this.ocenaKonczynaDolnaLewa);
    this.groupBoxWyborCzesciCiala.Controls.Add(this.ocenaKonczynaDolnaPrawa);
    this.groupBoxWyborCzesciCiala.Controls.Add(this.ocenaKonczynaGornaLewa);
    this.groupBoxWyborCzesciCiala.Controls.Add(this.ocenaKonczynaGornaPrawa);
    this.groupBoxWyborCzesciCiala.Location = new System.Drawing.Point(3, 3);
    this.groupBoxWyborCzesciCiala.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.groupBoxWyborCzesciCiala.Name = "groupBoxWyborCzesciCiala";
    this.groupBoxWyborCzesciCiala.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.groupBoxWyborCzesciCiala.Size = new System.Drawing.Size(1130, 140);
    this.groupBoxWyborCzesciCiala.TabIndex = 0;
    this.groupBoxWyborCzesciCiala.TabStop = false;
    // 
    // label170
    // 
    this.label170.AutoSize = true;
    this.label170.Location = new System.Drawing.Point(810, 80);
    this.label170.Name = "label170";
    this.label170.Size = new System.Drawing.Size(141, 17);
    this.label170.TabIndex = 11;
    this.label170.Text = "Kończyna dolna lewa";
    // 
    // label169
    // 
    this.label169.AutoSize = true;
    this.label169.Location = new System.Drawing.Point(650, 80);
    this.label169.Name = "label169";
    this.label169.Size = new System.Drawing.Size(151, 17);
    this.label169.TabIndex = 10;
    this.label169.Text = "Kończyna dolna prawa";
    // 
    // label168
    // 
    this.label168.AutoSize = true;
    this.label168.Location = new System.Drawing.Point(545, 80);
    this.label168.Name = "label168";
    this.label168.Size = new System.Drawing.Size(42, 17);
    this.label168.TabIndex = 9;
    this.label168.Text = "Plecy";
    // 
    // label167
    // 
    this.label167.AutoSize = true;
    this.label167.Location = new System.Drawing.Point(385, 80);
    this.label167.Name = "label167";
    this.label167.Size = new System.Drawing.Size(42, 17);
    this.label167.TabIndex = 8;
    this.label167.Text = "Szyja";
    // 
    // label166
    // 
    this.label166.AutoSize = true;
    this.label166.Location = new System.Drawing.Point(165, 80);
    this.label166.Name = "label166";
    this.label166.Size = new System.Drawing.Size(143, 17);
    this.label166.TabIndex = 7;
    this.label166.Text = "Kończyna górna lewa";
    // 
    // label165
    // 
    this.label165.AutoSize = true;
    this.label165.Location = new System.Drawing.Point(7, 80);
    this.label165.Name = "label165";
    this.label165.Size = new System.Drawing.Size(153, 17);
    this.label165.TabIndex = 6;
    this.label165.Text = "Kończyna górna prawa";
    // 
    // ocenaPlecy
    // 
    this.ocenaPlecy.BackColor = System.Drawing.SystemColors.ControlLight;
    this.ocenaPlecy.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDark;
    this.ocenaPlecy.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
    this.ocenaPlecy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.ocenaPlecy.Image = global::Intergon.Properties.Resources.plecy_big;
    this.ocenaPlecy.Location = new System.Drawing.Point(520, 0);
    this.ocenaPlecy.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.ocenaPlecy.Name = "ocenaPlecy";
    this.ocenaPlecy.Size = new System.Drawing.Size(89, 80);
    this.ocenaPlecy.TabIndex = 5;
    this.ocenaPlecy.UseVisualStyleBackColor = false;
    this.ocenaPlecy.Click += new System.EventHandler(this.ocenaPlecy_Click);
    // 
    // ocenaSzyja
    // 
    this.ocenaSzyja.BackColor = System.Drawing.SystemColors.ControlLight;
    this.ocenaSzyja.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDark;
    this.ocenaSzyja.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
    this.ocenaSzyja.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.ocenaSzyja.Image = global::Intergon.Properties.Resources.szyja_big;
    this.ocenaSzyja.Location = new System.Drawing.Point(360, 0);
    this.ocenaSzyja.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.ocenaSzyja.Name = "ocenaSzyja";
    this.ocenaSzyja.Size = new System.Drawing.Size(89, 80);
    this.ocenaSzyja.TabIndex = 4;
    this.ocenaSzyja.UseVisualStyleBackColor = false;
    this.ocenaSzyja.Click += new System.EventHandler(this.ocenaSzyja_Click);
    // 
    // ocenaKonczynaDolnaLewa
    // 
    this.ocenaKonczynaDolnaLewa.BackColor = System.Drawing.SystemColors.ControlLight;
    this.ocenaKonczynaDolnaLewa.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDark;
    this.ocenaKonczynaDolnaLewa.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
    this.ocenaKonczynaDolnaLewa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.ocenaKonczynaDolnaLewa.Image = global::Intergon.Properties.Resources.dolna_lewa_big;
    this.ocenaKonczynaDolnaLewa.Location = new System.Drawing.Point(840, 0);
    this.ocenaKonczynaDolnaLewa.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.ocenaKonczynaDolnaLewa.Name = "ocenaKonczynaDolnaLewa";
    this.ocenaKonczynaDolnaLewa.Size = new System.Drawing.Size(89, 80);
    this.ocenaKonczynaDolnaLewa.TabIndex = 3;
    this.ocenaKonczynaDolnaLewa.UseVisualStyleBackColor = false;
    this.ocenaKonczynaDolnaLewa.Click += new System.EventHandler(this.ocenaKonczynaDolnaLewa_Click);
    // 
    // ocenaKonczynaDolnaPrawa
    // 
    this.ocenaKonczynaDolnaPrawa.BackColor = System.Drawing.SystemColors.ControlLight;
    this.ocenaKonczynaDolnaPrawa.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDark;
    this.ocenaKonczynaDolnaPrawa.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
    this.ocenaKonczynaDolnaPrawa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.ocenaKonczynaDolnaPrawa.Image = global::Intergon.Properties.Resources.dolna_prawa_big;
    this.ocenaKonczynaDolnaPrawa.Location = new System.Drawing.Point(680, 0);
    this.ocenaKonczynaDolnaPrawa.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.ocenaKonczynaDolnaPrawa.Name = "ocenaKonczynaDolnaPrawa";
    this.ocenaKonczynaDolnaPrawa.Size = new System.Drawing.Size(89, 80);
    this.ocenaKonczynaDolnaPrawa.TabIndex = 2;
    this.ocenaKonczynaDolnaPrawa.UseVisualStyleBackColor = false;
    this.ocenaKonczynaDolnaPrawa.Click += new System.EventHandler(this.ocenaKonczynaDolnaPrawa_Click);
    // 
    // ocenaKonczynaGornaLewa
    // 
    this.ocenaKonczynaGornaLewa.BackColor = System.Drawing.SystemColors.ControlLight;
    this.ocenaKonczynaGornaLewa.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDark;
    this.ocenaKonczynaGornaLewa.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
    this.ocenaKonczynaGornaLewa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.ocenaKonczynaGornaLewa.Image = global::Intergon.Properties.Resources.gorna_lewa_big;
    this.ocenaKonczynaGornaLewa.Location = new System.Drawing.Point(200, 0);
    this.ocenaKonczynaGornaLewa.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.ocenaKonczynaGornaLewa.Name = "ocenaKonczynaGornaLewa";
    this.ocenaKonczynaGornaLewa.Size = new System.Drawing.Size(89, 80);
    this.ocenaKonczynaGornaLewa.TabIndex = 1;
    this.ocenaKonczynaGornaLewa.UseVisualStyleBackColor = false;
    this.ocenaKonczynaGornaLewa.Click += new System.EventHandler(this.ocenaKonczynaGornaLewa_Click);
    // 
    // ocenaKonczynaGornaPrawa
    // 
    this.ocenaKonczynaGornaPrawa.BackColor = System.Drawing.SystemColors.ControlLight;
    this.ocenaKonczynaGornaPrawa.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDark;
    this.ocenaKonczynaGornaPrawa.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveCaption;
    this.ocenaKonczynaGornaPrawa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.ocenaKonczynaGornaPrawa.Image = global::Intergon.Properties.Resources.gorna_prawa_big;
    this.ocenaKonczynaGornaPrawa.Location = new System.Drawing.Point(40, 0);
    this.ocenaKonczynaGornaPrawa.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.ocenaKonczynaGornaPrawa.Name = "ocenaKonczynaGornaPrawa";
    this.ocenaKonczynaGornaPrawa.Size = new System.Drawing.Size(89, 80);
    this.ocenaKonczynaGornaPrawa.TabIndex = 0;
    this.ocenaKonczynaGornaPrawa.UseVisualStyleBackColor = false;
    this.ocenaKonczynaGornaPrawa.Click += new System.EventHandler(this.ocenaKonczynaGornaPrawa_Click);
    // 
    // OceanOperacje
    // 
    this.OceanOperacje.Controls.Add(this.pictureBoxWskaznikObciazenia);
    this.OceanOperacje.Controls.Add(this.groupBox4);
    this.OceanOperacje.Controls.Add(this.groupBox3);
    this.OceanOperacje.Controls.Add(this.groupBox11);
    this.OceanOperacje.Location = new System.Drawing.Point(4, 42);
    this.OceanOperacje.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.OceanOperacje.Name = "OceanOperacje";
    this.OceanOperacje.Size = new System.Drawing.Size(1716, 716);
    this.OceanOperacje.TabIndex = 2;
    this.OceanOperacje.Text = "Ocena obciążenia dla całego dnia pracy";
    this.OceanOperacje.UseVisualStyleBackColor = true;
    // 
    // pictureBoxWskaznikObciazenia
    // 
    this.pictureBoxWskaznikObciazenia.Image = global::Intergon.Properties.Resources.wskaznikObciazenia0;
    this.pictureBoxWskaznikObciazenia.Location = new System.Drawing.Point(1020, 10);
    this.pictureBoxWskaznikObciazenia.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.pictureBoxWskaznikObciazenia.Name = "pictureBoxWskaznikObciazenia";
    this.pictureBoxWskaznikObciazenia.Size = new System.Drawing.Size(518, 70);
    this.pictureBoxWskaznikObciazenia.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
    this.pictureBoxWskaznikObciazenia.TabIndex = 4;
    this.pictureBoxWskaznikObciazenia.TabStop = false;
    // 
    // groupBox4
    // 
    this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                                                  | System.Windows.Forms.AnchorStyles.Left)
                                                                 | System.Windows.Forms.AnchorStyles.Right)));
    this.groupBox4.Controls.Add(this.dzienPracyRekomendacje);
    this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.groupBox4.Location = new System.Drawing.Point(3, 660);
    this.groupBox4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.groupBox4.Name = "groupBox4";
    this.groupBox4.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.groupBox4.Size = new System.Drawing.Size(1596, 400);
    this.groupBox4.TabIndex = 3;
    this.groupBox4.TabStop = false;
    this.groupBox4.Text = "R E K O M E N D A C J E   ";
    // 
    // dzienPracyRekomendacje
    // 
    this.dzienPracyRekomendacje.Dock = System.Windows.Forms.DockStyle.Fill;
    this.dzienPracyRekomendacje.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.dzienPracyRekomendacje.Location = new System.Drawing.Point(3, 16);
    this.dzienPracyRekomendacje.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.dzienPracyRekomendacje.Name = "dzienPracyRekomendacje";
    this.dzienPracyRekomendacje.ReadOnly = true;
    this.dzienPracyRekomendacje.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
    this.dzienPracyRekomendacje.Size = new System.Drawing.Size(1590, 238);
    this.dzienPracyRekomendacje.TabIndex = 0;
    // 
    // groupBox3
    // 
    this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                                  | System.Windows.Forms.AnchorStyles.Right)));
    this.groupBox3.Controls.Add(this.dzienPracyOcenaObciazenia);
    this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.groupBox3.Location = new System.Drawing.Point(3, 100);
    this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.groupBox3.Name = "groupBox3";
    this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.groupBox3.Size = new System.Drawing.Size(1599, 550);
    this.groupBox3.TabIndex = 2;
    this.groupBox3.TabStop = false;
    this.groupBox3.Text = "O C E N A    O B C I Ą Ż E N I A ";
    // 
    // dzienPracyOcenaObciazenia
    // 
    this.dzienPracyOcenaObciazenia.Dock = System.Windows.Forms.DockStyle.Fill;
    this.dzienPracyOcenaObciazenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.dzienPracyOcenaObciazenia.Location = new System.Drawing.Point(3, 18);
    this.dzienPracyOcenaObciazenia.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.dzienPracyOcenaObciazenia.Name = "dzienPracyOcenaObciazenia";
    this.dzienPracyOcenaObciazenia.ReadOnly = true;
    this.dzienPracyOcenaObciazenia.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
    this.dzienPracyOcenaObciazenia.Size = new System.Drawing.Size(1593, 251);
    this.dzienPracyOcenaObciazenia.TabIndex = 0;
    // 
    // groupBox11
    // 
    this.groupBox11.Controls.Add(this.label171);
    this.groupBox11.Controls.Add(this.label172);
    this.groupBox11.Controls.Add(this.label173);
    this.groupBox11.Controls.Add(this.label174);
    this.groupBox11.Controls.Add(this.label175);
    this.groupBox11.Controls.Add(this.label176);
    this.groupBox11.Controls.Add(this.ocenaDzienPlecy);
    this.groupBox11.Controls.Add(this.ocenaDzienSzyja);
    this.groupBox11.Controls.Add(this.ocenaDzienDolnaLewa);
    this.groupBox11.Controls.Add(this.ocenaDzienDolnaPrawa);
    this.groupBox11.Controls.Add(this.ocenaDzienGornaLewa);
    this.groupBox11.Controls.Add(this.ocenaDzienGornaPrawa);
    this.groupBox11.Location = new System.Drawing.Point(3, 1);
    this.groupBox11.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.groupBox11.Name = "groupBox11";
    this.groupBox11.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.groupBox11.Size = new System.Drawing.Size(1656, 168);
    this.groupBox11.TabIndex = 1;
    this.groupBox11.TabStop = false;
    // 
    // label171
    // 
    this.label171.AutoSize = true;
    this.label171.Location = new System.Drawing.Point(810, 80);
    this.label171.Name = "label171";
    this.label171.Size = new System.Drawing.Size(141, 17);
    this.label171.TabIndex = 17;
    this.label171.Text = "Kończyna dolna lewa";
    // 
    // label172
    // 
    this.label172.AutoSize = true;
    this.label172.Location = new System.Drawing.Point(650, 80);
    this.label172.Name = "label172";
    this.label172.Size = new System.Drawing.Size(151, 17);
    this.label172.TabIndex = 16;
    this.label172.Text = "Kończyna dolna prawa";
    // 
    // label173
    // 
    this.label173.AutoSize = true;
    this.label173.Location = new System.Drawing.Point(545, 80);
    this.label173.Name = "label173";
    this.label173.Size = new System.Drawing.Size(42, 17);
    this.label173.TabIndex = 15;
    this.label173.Text = "Plecy";
    // 
    // label174
    // 
    this.label174.AutoSize = true;
    this.label174.Location = new System.Drawing.Point(385, 80);
    this.label174.Name = "label174";
    this.label174.Size = new System.Drawing.Size(42, 17);
    this.label174.TabIndex = 14;
    this.label174.Text = "Szyja";
    // 
    // label175
    // 
    this.label175.AutoSize = true;
    this.label175.Location = new System.Drawing.Point(165, 80);
    this.label175.Name = "label175";
    this.label175.Size = new System.Drawing.Size(143, 17);
    this.label175.TabIndex = 13;
    this.label175.Text = "Kończyna górna lewa";
    // 
    // label176
    // 
    this.label176.AutoSize = true;
    this.label176.Location = new System.Drawing.Point(7, 80);
    this.label176.Name = "label176";
    this.label176.Size = new System.Drawing.Size(153, 17);
    this.label176.TabIndex = 12;
    this.label176.Text = "Kończyna górna prawa";
    // 
    // ocenaDzienPlecy
    // 
    this.ocenaDzienPlecy.BackColor = System.Drawing.SystemColors.ControlLight;
    this.ocenaDzienPlecy.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
    this.ocenaDzienPlecy.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveCaption;
    this.ocenaDzienPlecy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.ocenaDzienPlecy.Image = global::Intergon.Properties.Resources.plecy_big;
    this.ocenaDzienPlecy.Location = new System.Drawing.Point(520, 0);
    this.ocenaDzienPlecy.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.ocenaDzienPlecy.Name = "ocenaDzienPlecy";
    this.ocenaDzienPlecy.Size = new System.Drawing.Size(89, 80);
    this.ocenaDzienPlecy.TabIndex = 5;
    this.ocenaDzienPlecy.UseVisualStyleBackColor = false;
    this.ocenaDzienPlecy.Click += new System.EventHandler(this.ocenaDzienPlecy_Click);
    // 
    // ocenaDzienSzyja
    // 
    this.ocenaDzienSzyja.BackColor = System.Drawing.SystemColors.ControlLight;
    this.ocenaDzienSzyja.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
    this.ocenaDzienSzyja.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveCaption;
    this.ocenaDzienSzyja.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.ocenaDzienSzyja.Image = global::Intergon.Properties.Resources.szyja_big;
    this.ocenaDzienSzyja.Location = new System.Drawing.Point(360, 0);
    this.ocenaDzienSzyja.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.ocenaDzienSzyja.Name = "ocenaDzienSzyja";
    this.ocenaDzienSzyja.Size = new System.Drawing.Size(89, 80);
    this.ocenaDzienSzyja.TabIndex = 4;
    this.ocenaDzienSzyja.UseVisualStyleBackColor = false;
    this.ocenaDzienSzyja.Click += new System.EventHandler(this.ocenaDzienSzyja_Click);
    // 
    // ocenaDzienDolnaLewa
    // 
    this.ocenaDzienDolnaLewa.BackColor = System.Drawing.SystemColors.ControlLight;
    this.ocenaDzienDolnaLewa.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
    this.ocenaDzienDolnaLewa.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveCaption;
    this.ocenaDzienDolnaLewa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.ocenaDzienDolnaLewa.Image = global::Intergon.Properties.Resources.dolna_lewa_big;
    this.ocenaDzienDolnaLewa.Location = new System.Drawing.Point(840, 0);
    this.ocenaDzienDolnaLewa.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.ocenaDzienDolnaLewa.Name = "ocenaDzienDolnaLewa";
    this.ocenaDzienDolnaLewa.Size = new System.Drawing.Size(89, 80);
    this.ocenaDzienDolnaLewa.TabIndex = 3;
    this.ocenaDzienDolnaLewa.UseVisualStyleBackColor = false;
    this.ocenaDzienDolnaLewa.Click += new System.EventHandler(this.ocenaDzienDolnaLewa_Click);
    // 
    // ocenaDzienDolnaPrawa
    // 
    this.ocenaDzienDolnaPrawa.BackColor = System.Drawing.SystemColors.ControlLight;
    this.ocenaDzienDolnaPrawa.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
    this.ocenaDzienDolnaPrawa.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Red;
    this.ocenaDzienDolnaPrawa.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveCaption;
    this.ocenaDzienDolnaPrawa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.ocenaDzienDolnaPrawa.Image = global::Intergon.Properties.Resources.dolna_prawa_big;
    this.ocenaDzienDolnaPrawa.Location = new System.Drawing.Point(680, 0);
    this.ocenaDzienDolnaPrawa.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.ocenaDzienDolnaPrawa.Name = "ocenaDzienDolnaPrawa";
    this.ocenaDzienDolnaPrawa.Size = new System.Drawing.Size(89, 80);
    this.ocenaDzienDolnaPrawa.TabIndex = 2;
    this.ocenaDzienDolnaPrawa.UseVisualStyleBackColor = false;
    this.ocenaDzienDolnaPrawa.Click += new System.EventHandler(this.ocenaDzienDolnaPrawa_Click);
    // 
    // ocenaDzienGornaLewa
    // 
    this.ocenaDzienGornaLewa.BackColor = System.Drawing.SystemColors.ControlLight;
    this.ocenaDzienGornaLewa.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
    this.ocenaDzienGornaLewa.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveCaption;
    this.ocenaDzienGornaLewa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.ocenaDzienGornaLewa.Image = global::Intergon.Properties.Resources.gorna_lewa_big;
    this.ocenaDzienGornaLewa.Location = new System.Drawing.Point(200, 0);
    this.ocenaDzienGornaLewa.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.ocenaDzienGornaLewa.Name = "ocenaDzienGornaLewa";
    this.ocenaDzienGornaLewa.Size = new System.Drawing.Size(89, 80);
    this.ocenaDzienGornaLewa.TabIndex = 1;
    this.ocenaDzienGornaLewa.UseVisualStyleBackColor = false;
    this.ocenaDzienGornaLewa.Click += new System.EventHandler(this.ocenaDzienGornaLewa_Click);
    // 
    // ocenaDzienGornaPrawa
    // 
    this.ocenaDzienGornaPrawa.BackColor = System.Drawing.SystemColors.ControlLight;
    this.ocenaDzienGornaPrawa.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
    this.ocenaDzienGornaPrawa.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Red;
    this.ocenaDzienGornaPrawa.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveCaption;
    this.ocenaDzienGornaPrawa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.ocenaDzienGornaPrawa.Image = global::Intergon.Properties.Resources.gorna_prawa_big;
    this.ocenaDzienGornaPrawa.Location = new System.Drawing.Point(40, 0);
    this.ocenaDzienGornaPrawa.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.ocenaDzienGornaPrawa.Name = "ocenaDzienGornaPrawa";
    this.ocenaDzienGornaPrawa.Size = new System.Drawing.Size(89, 80);
    this.ocenaDzienGornaPrawa.TabIndex = 0;
    this.ocenaDzienGornaPrawa.UseVisualStyleBackColor = false;
    this.ocenaDzienGornaPrawa.Click += new System.EventHandler(this.ocenaDzienGornaPrawa_Click);
    // 
    // StanowiskoKomputerowe
    // 
    this.StanowiskoKomputerowe.Controls.Add(this.tabControlStanowiskoKomputerowe);
    this.StanowiskoKomputerowe.Location = new System.Drawing.Point(4, 42);
    this.StanowiskoKomputerowe.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.StanowiskoKomputerowe.Name = "StanowiskoKomputerowe";
    this.StanowiskoKomputerowe.Size = new System.Drawing.Size(1630, 856);
    this.StanowiskoKomputerowe.TabIndex = 2;
    this.StanowiskoKomputerowe.Text = "STANOWISKO KOMPUTEROWE";
    this.StanowiskoKomputerowe.UseVisualStyleBackColor = true;
    // 
    // tabControlStanowiskoKomputerowe
    // 
    this.tabControlStanowiskoKomputerowe.Appearance = System.Windows.Forms.TabAppearance.Buttons;
    this.tabControlStanowiskoKomputerowe.Controls.Add(this.Obliczenia);
    this.tabControlStanowiskoKomputerowe.Controls.Add(this.InformacjeOgolne);
    this.tabControlStanowiskoKomputerowe.Dock = System.Windows.Forms.DockStyle.Fill;
    this.tabControlStanowiskoKomputerowe.Location = new System.Drawing.Point(0, 0);
    this.tabControlStanowiskoKomputerowe.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.tabControlStanowiskoKomputerowe.Name = "tabControlStanowiskoKomputerowe";
    this.tabControlStanowiskoKomputerowe.SelectedIndex = 0;
    this.tabControlStanowiskoKomputerowe.Size = new System.Drawing.Size(1630, 856);
    this.tabControlStanowiskoKomputerowe.TabIndex = 0;
    this.tabControlStanowiskoKomputerowe.SelectedIndexChanged += new System.EventHandler(this.tabControlStanowiskoKomputerowe_SelectedIndexChanged);
    // 
    // Obliczenia
    // 
    this.Obliczenia.AutoScroll = true;
    this.Obliczenia.Controls.Add(this.pictureBoxRekomendowanaPozycjaCiala);
    this.Obliczenia.Controls.Add(this.label164);
    this.Obliczenia.Controls.Add(this.elementHost2);
    this.Obliczenia.Controls.Add(this.groupBox18);
    this.Obliczenia.Controls.Add(this.label161);
    this.Obliczenia.Controls.Add(this.groupBox16);
    this.Obliczenia.Controls.Add(this.groupBox17);
    this.Obliczenia.Controls.Add(this.buttonZestawKatowK);
    this.Obliczenia.Controls.Add(this.label53);
    this.Obliczenia.Controls.Add(this.buttonZerujKatyK);
    this.Obliczenia.Controls.Add(this.groupBox12);
    this.Obliczenia.Controls.Add(this.groupBox13);
    this.Obliczenia.Controls.Add(this.groupBox14);
    this.Obliczenia.Controls.Add(this.groupBox15);
    this.Obliczenia.Controls.Add(this.koszCzynnosciK);
    this.Obliczenia.Controls.Add(this.listaCzynnosciK);
    this.Obliczenia.Controls.Add(this.buttonNowaCzynnoscK);
    this.Obliczenia.Location = new System.Drawing.Point(4, 28);
    this.Obliczenia.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.Obliczenia.Name = "Obliczenia";
    this.Obliczenia.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.Obliczenia.Size = new System.Drawing.Size(1622, 824);
    this.Obliczenia.TabIndex = 0;
    this.Obliczenia.Text = "Pozycja ciała i rekomendacje";
    this.Obliczenia.UseVisualStyleBackColor = true;
    // 
    // pictureBoxRekomendowanaPozycjaCiala
    // 
    this.pictureBoxRekomendowanaPozycjaCiala.Image = global::Intergon.Properties.Resources.computer_standing;
    this.pictureBoxRekomendowanaPozycjaCiala.InitialImage = null;
    this.pictureBoxRekomendowanaPozycjaCiala.Location = new System.Drawing.Point(1069, 34);
    this.pictureBoxRekomendowanaPozycjaCiala.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.pictureBoxRekomendowanaPozycjaCiala.Name = "pictureBoxRekomendowanaPozycjaCiala";
    this.pictureBoxRekomendowanaPozycjaCiala.Size = new System.Drawing.Size(513, 462);
    this.pictureBoxRekomendowanaPozycjaCiala.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
    this.pictureBoxRekomendowanaPozycjaCiala.TabIndex = 45;
    this.pictureBoxRekomendowanaPozycjaCiala.TabStop = false;
    // 
    // label164
    // 
    this.label164.AutoSize = true;
    this.label164.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.label164.ForeColor = System.Drawing.Color.DarkGreen;
    this.label164.Location = new System.Drawing.Point(1149, 4);
    this.label164.Name = "label164";
    this.label164.Size = new System.Drawing.Size(388, 31);
    this.label164.TabIndex = 44;
    this.label164.Text = "Rekomendowana pozycja ciała";
    // 
    // elementHost2
    // 
    this.elementHost2.Location = new System.Drawing.Point(548, 5);
    this.elementHost2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.elementHost2.Name = "elementHost2";
    this.elementHost2.Size = new System.Drawing.Size(516, 490);
    this.elementHost2.TabIndex = 43;
    this.elementHost2.Text = "elementHost2";
    this.elementHost2.Child = this.intergonControl3D2;
    // 
    // groupBox18
    // 
    this.groupBox18.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                                                    | System.Windows.Forms.AnchorStyles.Left)
                                                                   | System.Windows.Forms.AnchorStyles.Right)));
    this.groupBox18.Controls.Add(this.rekomendacjeK);
    this.groupBox18.Location = new System.Drawing.Point(548, 510);
    this.groupBox18.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.groupBox18.Name = "groupBox18";
    this.groupBox18.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.groupBox18.Size = new System.Drawing.Size(1069, 283);
    this.groupBox18.TabIndex = 42;
    this.groupBox18.TabStop = false;
    this.groupBox18.Text = "Rekomendacje";
    // 
    // rekomendacjeK
    // 
    this.rekomendacjeK.Dock = System.Windows.Forms.DockStyle.Fill;
    this.rekomendacjeK.Location = new System.Drawing.Point(3, 17);
    this.rekomendacjeK.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.rekomendacjeK.Name = "rekomendacjeK";
    this.rekomendacjeK.Size = new System.Drawing.Size(1063, 264);
    this.rekomendacjeK.TabIndex = 0;
    this.rekomendacjeK.Text = "";
    // 
    // label161
    // 
    this.label161.BackColor = System.Drawing.Color.DimGray;
    this.label161.ForeColor = System.Drawing.Color.White;
    this.label161.Location = new System.Drawing.Point(276, 593);
    this.label161.Name = "label161";
    this.label161.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.label161.Size = new System.Drawing.Size(236, 26);
    this.label161.TabIndex = 41;
    this.label161.Text = "Pozycja ciała z podparciem:";
    this.label161.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // 
    // groupBox16
    // 
    this.groupBox16.Controls.Add(this.checkBoxPodpartaPrawaK);
    this.groupBox16.Controls.Add(this.checkBoxPodpartaLewaK);
    this.groupBox16.Enabled = false;
    this.groupBox16.Location = new System.Drawing.Point(276, 722);
    this.groupBox16.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.groupBox16.Name = "groupBox16";
    this.groupBox16.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.groupBox16.Size = new System.Drawing.Size(236, 62);
    this.groupBox16.TabIndex = 40;
    this.groupBox16.TabStop = false;
    this.groupBox16.Text = "Kończya górna podparta";
    this.toolTipKaty.SetToolTip(this.groupBox16, resources.GetString("groupBox16.ToolTip"));
    // 
    // checkBoxPodpartaPrawaK
    // 
    this.checkBoxPodpartaPrawaK.AutoSize = true;
    this.checkBoxPodpartaPrawaK.Location = new System.Drawing.Point(141, 27);
    this.checkBoxPodpartaPrawaK.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.checkBoxPodpartaPrawaK.Name = "checkBoxPodpartaPrawaK";
    this.checkBoxPodpartaPrawaK.Size = new System.Drawing.Size(68, 21);
    this.checkBoxPodpartaPrawaK.TabIndex = 3;
    this.checkBoxPodpartaPrawaK.Text = "prawa";
    this.checkBoxPodpartaPrawaK.UseVisualStyleBackColor = true;
    this.checkBoxPodpartaPrawaK.CheckedChanged += new System.EventHandler(this.checkBoxPodpartaPrawaK_CheckedChanged);
    // 
    // checkBoxPodpartaLewaK
    // 
    this.checkBoxPodpartaLewaK.AutoSize = true;
    this.checkBoxPodpartaLewaK.Location = new System.Drawing.Point(27, 27);
    this.checkBoxPodpartaLewaK.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.checkBoxPodpartaLewaK.Name = "checkBoxPodpartaLewaK";
    this.checkBoxPodpartaLewaK.Size = new System.Drawing.Size(58, 21);
    this.checkBoxPodpartaLewaK.TabIndex = 2;
    this.checkBoxPodpartaLewaK.Text = "lewa";
    this.checkBoxPodpartaLewaK.UseVisualStyleBackColor = true;
    this.checkBoxPodpartaLewaK.CheckedChanged += new System.EventHandler(this.checkBoxPodpartaLewaK_CheckedChanged);
    // 
    // groupBox17
    // 
    this.groupBox17.Controls.Add(this.radioPozycjaCiala3K);
    this.groupBox17.Controls.Add(this.radioPozycjaCiala2K);
    this.groupBox17.Controls.Add(this.radioPozycjaCiala1K);
    this.groupBox17.Enabled = false;
    this.groupBox17.Location = new System.Drawing.Point(276, 624);
    this.groupBox17.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.groupBox17.Name = "groupBox17";
    this.groupBox17.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.groupBox17.Size = new System.Drawing.Size(236, 94);
    this.groupBox17.TabIndex = 39;
    this.groupBox17.TabStop = false;
    // 
    // radioPozycjaCiala3K
    // 
    this.radioPozycjaCiala3K.AutoSize = true;
    this.radioPozycjaCiala3K.Location = new System.Drawing.Point(9, 68);
    this.radioPozycjaCiala3K.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.radioPozycjaCiala3K.Name = "radioPozycjaCiala3K";
    this.radioPozycjaCiala3K.Size = new System.Drawing.Size(74, 21);
    this.radioPozycjaCiala3K.TabIndex = 2;
    this.radioPozycjaCiala3K.TabStop = true;
    this.radioPozycjaCiala3K.Text = "stojąca";
    this.radioPozycjaCiala3K.UseVisualStyleBackColor = true;
    this.radioPozycjaCiala3K.CheckedChanged += new System.EventHandler(this.radioPozycjaCiala3K_CheckedChanged);
    // 
    // radioPozycjaCiala2K
    // 
    this.radioPozycjaCiala2K.AutoSize = true;
    this.radioPozycjaCiala2K.Location = new System.Drawing.Point(9, 44);
    this.radioPozycjaCiala2K.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.radioPozycjaCiala2K.Name = "radioPozycjaCiala2K";
    this.radioPozycjaCiala2K.Size = new System.Drawing.Size(174, 21);
    this.radioPozycjaCiala2K.TabIndex = 1;
    this.radioPozycjaCiala2K.TabStop = true;
    this.radioPozycjaCiala2K.Text = "siedząca z podparciem";
    this.radioPozycjaCiala2K.UseVisualStyleBackColor = true;
    this.radioPozycjaCiala2K.CheckedChanged += new System.EventHandler(this.radioPozycjaCiala2K_CheckedChanged);
    // 
    // radioPozycjaCiala1K
    // 
    this.radioPozycjaCiala1K.AutoSize = true;
    this.radioPozycjaCiala1K.Checked = true;
    this.radioPozycjaCiala1K.Location = new System.Drawing.Point(9, 20);
    this.radioPozycjaCiala1K.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.radioPozycjaCiala1K.Name = "radioPozycjaCiala1K";
    this.radioPozycjaCiala1K.Size = new System.Drawing.Size(85, 21);
    this.radioPozycjaCiala1K.TabIndex = 0;
    this.radioPozycjaCiala1K.TabStop = true;
    this.radioPozycjaCiala1K.Text = "siedząca";
    this.radioPozycjaCiala1K.UseVisualStyleBackColor = true;
    this.radioPozycjaCiala1K.CheckedChanged += new System.EventHandler(this.radioPozycjaCiala1K_CheckedChanged);
    // 
    // buttonZestawKatowK
    // 
    this.buttonZestawKatowK.Enabled = false;
    this.buttonZestawKatowK.Location = new System.Drawing.Point(276, 34);
    this.buttonZestawKatowK.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.buttonZestawKatowK.Name = "buttonZestawKatowK";
    this.buttonZestawKatowK.Size = new System.Drawing.Size(236, 34);
    this.buttonZestawKatowK.TabIndex = 38;
    this.buttonZestawKatowK.Text = "wybierz zestaw wartości kątów";
    this.toolTipKaty.SetToolTip(this.buttonZestawKatowK, resources.GetString("buttonZestawKatowK.ToolTip"));
    this.buttonZestawKatowK.UseVisualStyleBackColor = true;
    this.buttonZestawKatowK.Click += new System.EventHandler(this.buttonZestawKatowK_Click);
    // 
    // label53
    // 
    this.label53.BackColor = System.Drawing.Color.DimGray;
    this.label53.ForeColor = System.Drawing.Color.White;
    this.label53.Location = new System.Drawing.Point(276, 2);
    this.label53.Name = "label53";
    this.label53.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.label53.Size = new System.Drawing.Size(236, 26);
    this.label53.TabIndex = 37;
    this.label53.Text = "Wartości kątów pozycji ciała";
    this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // 
    // buttonZerujKatyK
    // 
    this.buttonZerujKatyK.Enabled = false;
    this.buttonZerujKatyK.Location = new System.Drawing.Point(285, 549);
    this.buttonZerujKatyK.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.buttonZerujKatyK.Name = "buttonZerujKatyK";
    this.buttonZerujKatyK.Size = new System.Drawing.Size(220, 34);
    this.buttonZerujKatyK.TabIndex = 36;
    this.buttonZerujKatyK.Text = "zeruj wszystkie wartości";
    this.buttonZerujKatyK.UseVisualStyleBackColor = true;
    this.buttonZerujKatyK.Click += new System.EventHandler(this.buttonZerujKatyK_Click);
    // 
    // groupBox12
    // 
    this.groupBox12.Controls.Add(this.label55);
    this.groupBox12.Controls.Add(this.label67);
    this.groupBox12.Controls.Add(this.katDolnaQ2PK);
    this.groupBox12.Controls.Add(this.label69);
    this.groupBox12.Controls.Add(this.katDolnaQ2LK);
    this.groupBox12.Controls.Add(this.katDolnaQ1LK);
    this.groupBox12.Controls.Add(this.label95);
    this.groupBox12.Controls.Add(this.katDolnaQ1PK);
    this.groupBox12.Enabled = false;
    this.groupBox12.Location = new System.Drawing.Point(276, 451);
    this.groupBox12.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.groupBox12.Name = "groupBox12";
    this.groupBox12.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.groupBox12.Size = new System.Drawing.Size(236, 94);
    this.groupBox12.TabIndex = 35;
    this.groupBox12.TabStop = false;
    this.groupBox12.Text = "Kończyna dolna";
    // 
    // label55
    // 
    this.label55.AutoSize = true;
    this.label55.Location = new System.Drawing.Point(133, 21);
    this.label55.Name = "label55";
    this.label55.Size = new System.Drawing.Size(46, 17);
    this.label55.TabIndex = 30;
    this.label55.Text = "prawa";
    // 
    // label67
    // 
    this.label67.AutoSize = true;
    this.label67.Location = new System.Drawing.Point(44, 21);
    this.label67.Name = "label67";
    this.label67.Size = new System.Drawing.Size(36, 17);
    this.label67.TabIndex = 29;
    this.label67.Text = "lewa";
    // 
    // katDolnaQ2PK
    // 
    this.katDolnaQ2PK.Location = new System.Drawing.Point(133, 66);
    this.katDolnaQ2PK.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.katDolnaQ2PK.Name = "katDolnaQ2PK";
    this.katDolnaQ2PK.Size = new System.Drawing.Size(48, 22);
    this.katDolnaQ2PK.TabIndex = 34;
    this.katDolnaQ2PK.Text = "0";
    this.katDolnaQ2PK.TextChanged += new System.EventHandler(this.katDolnaQ2PK_TextChanged);
    // 
    // label69
    // 
    this.label69.AutoSize = true;
    this.label69.Location = new System.Drawing.Point(5, 44);
    this.label69.Name = "label69";
    this.label69.Size = new System.Drawing.Size(19, 17);
    this.label69.TabIndex = 29;
    this.label69.Text = "Ω";
    this.toolTipKaty.SetToolTip(this.label69, "kąt w stawie biodrowym");
    // 
    // katDolnaQ2LK
    // 
    this.katDolnaQ2LK.Location = new System.Drawing.Point(37, 66);
    this.katDolnaQ2LK.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.katDolnaQ2LK.Name = "katDolnaQ2LK";
    this.katDolnaQ2LK.Size = new System.Drawing.Size(49, 22);
    this.katDolnaQ2LK.TabIndex = 33;
    this.katDolnaQ2LK.Text = "0";
    this.katDolnaQ2LK.TextChanged += new System.EventHandler(this.katDolnaQ2LK_TextChanged);
    // 
    // katDolnaQ1LK
    // 
    this.katDolnaQ1LK.Location = new System.Drawing.Point(37, 41);
    this.katDolnaQ1LK.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.katDolnaQ1LK.Name = "katDolnaQ1LK";
    this.katDolnaQ1LK.Size = new System.Drawing.Size(49, 22);
    this.katDolnaQ1LK.TabIndex = 30;
    this.katDolnaQ1LK.Text = "0";
    this.katDolnaQ1LK.TextChanged += new System.EventHandler(this.katDolnaQ1LK_TextChanged);
    // 
    // label95
    // 
    this.label95.AutoSize = true;
    this.label95.Location = new System.Drawing.Point(5, 70);
    this.label95.Name = "label95";
    this.label95.Size = new System.Drawing.Size(19, 17);
    this.label95.TabIndex = 32;
    this.label95.Text = "Ɵ";
    this.toolTipKaty.SetToolTip(this.label95, "kąt w stawie kolanowym");
    // 
    // katDolnaQ1PK
    // 
    this.katDolnaQ1PK.Location = new System.Drawing.Point(133, 42);
    this.katDolnaQ1PK.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.katDolnaQ1PK.Name = "katDolnaQ1PK";
    this.katDolnaQ1PK.Size = new System.Drawing.Size(48, 22);
    this.katDolnaQ1PK.TabIndex = 31;
    this.katDolnaQ1PK.Text = "0";
    this.katDolnaQ1PK.TextChanged += new System.EventHandler(this.katDolnaQ1PK_TextChanged);
    // 
    // groupBox13
    // 
    this.groupBox13.Controls.Add(this.katLedzwiowaQ2K);
    this.groupBox13.Controls.Add(this.label96);
    this.groupBox13.Controls.Add(this.katLedzwiowaQ3K);
    this.groupBox13.Controls.Add(this.katLedzwiowaQ1K);
    this.groupBox13.Controls.Add(this.label97);
    this.groupBox13.Controls.Add(this.label98);
    this.groupBox13.Enabled = false;
    this.groupBox13.Location = new System.Drawing.Point(276, 396);
    this.groupBox13.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.groupBox13.Name = "groupBox13";
    this.groupBox13.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.groupBox13.Size = new System.Drawing.Size(236, 50);
    this.groupBox13.TabIndex = 33;
    this.groupBox13.TabStop = false;
    this.groupBox13.Text = "Część lędźwiowa";
    // 
    // katLedzwiowaQ2K
    // 
    this.katLedzwiowaQ2K.Location = new System.Drawing.Point(100, 21);
    this.katLedzwiowaQ2K.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.katLedzwiowaQ2K.Name = "katLedzwiowaQ2K";
    this.katLedzwiowaQ2K.Size = new System.Drawing.Size(49, 22);
    this.katLedzwiowaQ2K.TabIndex = 11;
    this.katLedzwiowaQ2K.Text = "0";
    this.katLedzwiowaQ2K.TextChanged += new System.EventHandler(this.katLedzwiowaQ2K_TextChanged);
    // 
    // label96
    // 
    this.label96.AutoSize = true;
    this.label96.Location = new System.Drawing.Point(82, 22);
    this.label96.Name = "label96";
    this.label96.Size = new System.Drawing.Size(15, 17);
    this.label96.TabIndex = 10;
    this.label96.Text = "γ";
    this.toolTipKaty.SetToolTip(this.label96, "obrót (płaszczyzna poprzeczna)");
    // 
    // katLedzwiowaQ3K
    // 
    this.katLedzwiowaQ3K.Location = new System.Drawing.Point(175, 21);
    this.katLedzwiowaQ3K.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.katLedzwiowaQ3K.Name = "katLedzwiowaQ3K";
    this.katLedzwiowaQ3K.Size = new System.Drawing.Size(49, 22);
    this.katLedzwiowaQ3K.TabIndex = 9;
    this.katLedzwiowaQ3K.Text = "0";
    this.katLedzwiowaQ3K.TextChanged += new System.EventHandler(this.katLedzwiowaQ3K_TextChanged);
    // 
    // katLedzwiowaQ1K
    // 
    this.katLedzwiowaQ1K.Location = new System.Drawing.Point(24, 22);
    this.katLedzwiowaQ1K.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.katLedzwiowaQ1K.Name = "katLedzwiowaQ1K";
    this.katLedzwiowaQ1K.Size = new System.Drawing.Size(49, 22);
    this.katLedzwiowaQ1K.TabIndex = 8;
    this.katLedzwiowaQ1K.Text = "0";
    this.katLedzwiowaQ1K.TextChanged += new System.EventHandler(this.katLedzwiowaQ1K_TextChanged);
    // 
    // label97
    // 
    this.label97.AutoSize = true;
    this.label97.Location = new System.Drawing.Point(5, 26);
    this.label97.Name = "label97";
    this.label97.Size = new System.Drawing.Size(16, 17);
    this.label97.TabIndex = 6;
    this.label97.Text = "α";
    this.toolTipKaty.SetToolTip(this.label97, "zginanie (płaszczyzna strzałkowa)");
    // 
    // label98
    // 
    this.label98.AutoSize = true;
    this.label98.Location = new System.Drawing.Point(156, 24);
    this.label98.Name = "label98";
    this.label98.Size = new System.Drawing.Size(16, 17);
    this.label98.TabIndex = 7;
    this.label98.Text = "β";
    this.toolTipKaty.SetToolTip(this.label98, "prostowanie (płaszczyzna czołowa)");
    // 
    // groupBox14
    // 
    this.groupBox14.Controls.Add(this.buttonP2LK);
    this.groupBox14.Controls.Add(this.buttonL2PK);
    this.groupBox14.Controls.Add(this.katGornaQ7PK);
    this.groupBox14.Controls.Add(this.katGornaQ7LK);
    this.groupBox14.Controls.Add(this.label99);
    this.groupBox14.Controls.Add(this.katGornaQ6PK);
    this.groupBox14.Controls.Add(this.katGornaQ6LK);
    this.groupBox14.Controls.Add(this.label100);
    this.groupBox14.Controls.Add(this.katGornaQ5PK);
    this.groupBox14.Controls.Add(this.katGornaQ5LK);
    this.groupBox14.Controls.Add(this.label101);
    this.groupBox14.Controls.Add(this.katGornaQ4PK);
    this.groupBox14.Controls.Add(this.katGornaQ4LK);
    this.groupBox14.Controls.Add(this.label142);
    this.groupBox14.Controls.Add(this.katGornaQ3PK);
    this.groupBox14.Controls.Add(this.katGornaQ3LK);
    this.groupBox14.Controls.Add(this.label143);
    this.groupBox14.Controls.Add(this.katGornaQ2PK);
    this.groupBox14.Controls.Add(this.katGornaQ2LK);
    this.groupBox14.Controls.Add(this.label144);
    this.groupBox14.Controls.Add(this.katGornaQ1PK);
    this.groupBox14.Controls.Add(this.katGornaQ1LK);
    this.groupBox14.Controls.Add(this.label145);
    this.groupBox14.Controls.Add(this.label146);
    this.groupBox14.Controls.Add(this.label147);
    this.groupBox14.Enabled = false;
    this.groupBox14.Location = new System.Drawing.Point(276, 128);
    this.groupBox14.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.groupBox14.Name = "groupBox14";
    this.groupBox14.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.groupBox14.Size = new System.Drawing.Size(236, 300);
    this.groupBox14.TabIndex = 34;
    this.groupBox14.TabStop = false;
    this.groupBox14.Text = "Kończyna górna";
    // 
    // buttonP2LK
    // 
    this.buttonP2LK.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.buttonP2LK.Location = new System.Drawing.Point(120, 218);
    this.buttonP2LK.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.buttonP2LK.Name = "buttonP2LK";
    this.buttonP2LK.Size = new System.Drawing.Size(104, 41);
    this.buttonP2LK.TabIndex = 28;
    this.buttonP2LK.Text = "kopiuj z prawej do lewej";
    this.buttonP2LK.UseVisualStyleBackColor = true;
    this.buttonP2LK.Click += new System.EventHandler(this.buttonP2LK_Click);
    // 
    // buttonL2PK
    // 
    this.buttonL2PK.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.buttonL2PK.Location = new System.Drawing.Point(9, 218);
    this.buttonL2PK.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.buttonL2PK.Name = "buttonL2PK";
    this.buttonL2PK.Size = new System.Drawing.Size(106, 41);
    this.buttonL2PK.TabIndex = 27;
    this.buttonL2PK.Text = "kopiuj z lewej do prawej";
    this.buttonL2PK.UseVisualStyleBackColor = true;
    this.buttonL2PK.Click += new System.EventHandler(this.buttonL2PK_Click);
    // 
    // katGornaQ7PK
    // 
    this.katGornaQ7PK.Location = new System.Drawing.Point(135, 188);
    this.katGornaQ7PK.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.katGornaQ7PK.Name = "katGornaQ7PK";
    this.katGornaQ7PK.Size = new System.Drawing.Size(48, 22);
    this.katGornaQ7PK.TabIndex = 26;
    this.katGornaQ7PK.Text = "0";
    this.katGornaQ7PK.TextChanged += new System.EventHandler(this.katGornaQ7PK_TextChanged);
    // 
    // katGornaQ7LK
    // 
    this.katGornaQ7LK.Location = new System.Drawing.Point(37, 186);
    this.katGornaQ7LK.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.katGornaQ7LK.Name = "katGornaQ7LK";
    this.katGornaQ7LK.Size = new System.Drawing.Size(49, 22);
    this.katGornaQ7LK.TabIndex = 25;
    this.katGornaQ7LK.Text = "0";
    this.katGornaQ7LK.TextChanged += new System.EventHandler(this.katGornaQ7LK_TextChanged);
    // 
    // label99
    // 
    this.label99.AutoSize = true;
    this.label99.Location = new System.Drawing.Point(5, 194);
    this.label99.Name = "label99";
    this.label99.Size = new System.Drawing.Size(27, 17);
    this.label99.TabIndex = 24;
    this.label99.Text = "Q7";
    this.toolTipKaty.SetToolTip(this.label99, "zginanie/prostowanie nadgarstka");
    // 
    // katGornaQ6PK
    // 
    this.katGornaQ6PK.Location = new System.Drawing.Point(135, 162);
    this.katGornaQ6PK.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.katGornaQ6PK.Name = "katGornaQ6PK";
    this.katGornaQ6PK.Size = new System.Drawing.Size(48, 22);
    this.katGornaQ6PK.TabIndex = 23;
    this.katGornaQ6PK.Text = "0";
    this.katGornaQ6PK.TextChanged += new System.EventHandler(this.katGornaQ6PK_TextChanged);
    // 
    // katGornaQ6LK
    // 
    this.katGornaQ6LK.Location = new System.Drawing.Point(37, 162);
    this.katGornaQ6LK.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.katGornaQ6LK.Name = "katGornaQ6LK";
    this.katGornaQ6LK.Size = new System.Drawing.Size(49, 22);
    this.katGornaQ6LK.TabIndex = 22;
    this.katGornaQ6LK.Text = "0";
    this.katGornaQ6LK.TextChanged += new System.EventHandler(this.katGornaQ6LK_TextChanged);
    // 
    // label100
    // 
    this.label100.AutoSize = true;
    this.label100.Location = new System.Drawing.Point(5, 167);
    this.label100.Name = "label100";
    this.label100.Size = new System.Drawing.Size(27, 17);
    this.label100.TabIndex = 21;
    this.label100.Text = "Q6";
    this.toolTipKaty.SetToolTip(this.label100, "odwodzenie/przywodzenie nadgarstka");
    // 
    // katGornaQ5PK
    // 
    this.katGornaQ5PK.Location = new System.Drawing.Point(135, 138);
    this.katGornaQ5PK.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.katGornaQ5PK.Name = "katGornaQ5PK";
    this.katGornaQ5PK.Size = new System.Drawing.Size(48, 22);
    this.katGornaQ5PK.TabIndex = 20;
    this.katGornaQ5PK.Text = "0";
    this.katGornaQ5PK.TextChanged += new System.EventHandler(this.katGornaQ5PK_TextChanged);
    // 
    // katGornaQ5LK
    // 
    this.katGornaQ5LK.Location = new System.Drawing.Point(37, 138);
    this.katGornaQ5LK.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.katGornaQ5LK.Name = "katGornaQ5LK";
    this.katGornaQ5LK.Size = new System.Drawing.Size(49, 22);
    this.katGornaQ5LK.TabIndex = 19;
    this.katGornaQ5LK.Text = "0";
    this.katGornaQ5LK.TextChanged += new System.EventHandler(this.katGornaQ5LK_TextChanged);
    // 
    // label101
    // 
    this.label101.AutoSize = true;
    this.label101.Location = new System.Drawing.Point(5, 141);
    this.label101.Name = "label101";
    this.label101.Size = new System.Drawing.Size(27, 17);
    this.label101.TabIndex = 18;
    this.label101.Text = "Q5";
    // 
    // katGornaQ4PK
    // 
    this.katGornaQ4PK.Location = new System.Drawing.Point(135, 111);
    this.katGornaQ4PK.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.katGornaQ4PK.Name = "katGornaQ4PK";
    this.katGornaQ4PK.Size = new System.Drawing.Size(48, 22);
    this.katGornaQ4PK.TabIndex = 17;
    this.katGornaQ4PK.Text = "0";
    this.katGornaQ4PK.TextChanged += new System.EventHandler(this.katGornaQ4PK_TextChanged);
    // 
    // katGornaQ4LK
    // 
    this.katGornaQ4LK.Location = new System.Drawing.Point(37, 111);
    this.katGornaQ4LK.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
    this.katGornaQ4LK.Name = "katGornaQ4LK";
    this.katGornaQ4LK.Size = new System.Drawing.Size(49, 22);
    this.katGornaQ4LK.TabIndex = 16;
  }
  }
}
