namespace LottoRevolution
{
    partial class FormAmboSpia
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            LottoLibraryDL.Numeri numeri1 = new LottoLibraryDL.Numeri();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAmboSpia));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.uC_SelezionaEstrazioneAl = new LottoLibraryUI.UserControls.UC_SelezionaEstrazione();
            this.uC_SelezionaEstrazioneDal = new LottoLibraryUI.UserControls.UC_SelezionaEstrazione();
            this.ucSelectNumbers1 = new LottoLibraryUI.UserControls.UCSelectNumbers();
            this.checkBoxBloccaArchivio = new System.Windows.Forms.CheckBox();
            this.checkBoxRuoteAnalisi = new System.Windows.Forms.CheckBox();
            this.checkedListBoxRuoteAnalisi = new System.Windows.Forms.CheckedListBox();
            this.checkBoxRuote = new System.Windows.Forms.CheckBox();
            this.checkedListBoxRuote = new System.Windows.Forms.CheckedListBox();
            this.comboBoxTipoRicerca = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDownColpiDaAnalizzare = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelAmbiSpiaSelezionati = new System.Windows.Forms.Label();
            this.labelAmboSpia = new System.Windows.Forms.Label();
            this.listViewEsiti = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.listViewSortiteAmboSpia = new System.Windows.Forms.ListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.listViewSortitePerAmboSpia = new System.Windows.Forms.ListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.label8 = new System.Windows.Forms.Label();
            this.labelTotAmbiSpia = new System.Windows.Forms.Label();
            this.listViewClassificazioneSortite = new System.Windows.Forms.ListView();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.label9 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonElabora = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonIndietro = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.label12 = new System.Windows.Forms.Label();
            this.numericUpDownUltimeSortiteSpia = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBoxMesi = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownColpiDaAnalizzare)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUltimeSortiteSpia)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.numericUpDownUltimeSortiteSpia);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.comboBoxMesi);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.uC_SelezionaEstrazioneAl);
            this.groupBox1.Controls.Add(this.uC_SelezionaEstrazioneDal);
            this.groupBox1.Controls.Add(this.ucSelectNumbers1);
            this.groupBox1.Controls.Add(this.checkBoxBloccaArchivio);
            this.groupBox1.Controls.Add(this.checkBoxRuoteAnalisi);
            this.groupBox1.Controls.Add(this.checkedListBoxRuoteAnalisi);
            this.groupBox1.Controls.Add(this.checkBoxRuote);
            this.groupBox1.Controls.Add(this.checkedListBoxRuote);
            this.groupBox1.Controls.Add(this.comboBoxTipoRicerca);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.numericUpDownColpiDaAnalizzare);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.labelAmbiSpiaSelezionati);
            this.groupBox1.Controls.Add(this.labelAmboSpia);
            this.groupBox1.Location = new System.Drawing.Point(13, 31);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1055, 315);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " Criteri ";
            // 
            // uC_SelezionaEstrazioneAl
            // 
            this.uC_SelezionaEstrazioneAl.IdxEstrazione = 0;
            this.uC_SelezionaEstrazioneAl.Location = new System.Drawing.Point(390, 115);
            this.uC_SelezionaEstrazioneAl.Name = "uC_SelezionaEstrazioneAl";
            this.uC_SelezionaEstrazioneAl.Size = new System.Drawing.Size(261, 20);
            this.uC_SelezionaEstrazioneAl.TabIndex = 17;
            this.uC_SelezionaEstrazioneAl.Value = new System.DateTime(((long)(0)));
            // 
            // uC_SelezionaEstrazioneDal
            // 
            this.uC_SelezionaEstrazioneDal.IdxEstrazione = 0;
            this.uC_SelezionaEstrazioneDal.Location = new System.Drawing.Point(390, 80);
            this.uC_SelezionaEstrazioneDal.Name = "uC_SelezionaEstrazioneDal";
            this.uC_SelezionaEstrazioneDal.Size = new System.Drawing.Size(261, 20);
            this.uC_SelezionaEstrazioneDal.TabIndex = 16;
            this.uC_SelezionaEstrazioneDal.Value = new System.DateTime(((long)(0)));
            // 
            // ucSelectNumbers1
            // 
            this.ucSelectNumbers1.Location = new System.Drawing.Point(8, 41);
            this.ucSelectNumbers1.Name = "ucSelectNumbers1";
            numeri1.Elementi = ((System.Collections.Generic.List<int>)(resources.GetObject("numeri1.Elementi")));
            this.ucSelectNumbers1.Numeri = numeri1;
            this.ucSelectNumbers1.Size = new System.Drawing.Size(277, 276);
            this.ucSelectNumbers1.TabIndex = 15;
            // 
            // checkBoxBloccaArchivio
            // 
            this.checkBoxBloccaArchivio.AutoSize = true;
            this.checkBoxBloccaArchivio.Location = new System.Drawing.Point(759, 115);
            this.checkBoxBloccaArchivio.Name = "checkBoxBloccaArchivio";
            this.checkBoxBloccaArchivio.Size = new System.Drawing.Size(149, 17);
            this.checkBoxBloccaArchivio.TabIndex = 8;
            this.checkBoxBloccaArchivio.Text = "Blocca archivio nell'analisi";
            this.checkBoxBloccaArchivio.UseVisualStyleBackColor = true;
            // 
            // checkBoxRuoteAnalisi
            // 
            this.checkBoxRuoteAnalisi.Location = new System.Drawing.Point(664, 147);
            this.checkBoxRuoteAnalisi.Name = "checkBoxRuoteAnalisi";
            this.checkBoxRuoteAnalisi.Size = new System.Drawing.Size(86, 61);
            this.checkBoxRuoteAnalisi.TabIndex = 11;
            this.checkBoxRuoteAnalisi.Text = "Ruote di analisi";
            this.checkBoxRuoteAnalisi.UseVisualStyleBackColor = true;
            this.checkBoxRuoteAnalisi.CheckedChanged += new System.EventHandler(this.checkBoxRuoteAnalisi_CheckedChanged);
            // 
            // checkedListBoxRuoteAnalisi
            // 
            this.checkedListBoxRuoteAnalisi.CheckOnClick = true;
            this.checkedListBoxRuoteAnalisi.FormattingEnabled = true;
            this.checkedListBoxRuoteAnalisi.Location = new System.Drawing.Point(759, 147);
            this.checkedListBoxRuoteAnalisi.Name = "checkedListBoxRuoteAnalisi";
            this.checkedListBoxRuoteAnalisi.Size = new System.Drawing.Size(265, 94);
            this.checkedListBoxRuoteAnalisi.TabIndex = 12;
            // 
            // checkBoxRuote
            // 
            this.checkBoxRuote.Location = new System.Drawing.Point(291, 147);
            this.checkBoxRuote.Name = "checkBoxRuote";
            this.checkBoxRuote.Size = new System.Drawing.Size(86, 61);
            this.checkBoxRuote.TabIndex = 9;
            this.checkBoxRuote.Text = "Ruote ricerca ambi spia";
            this.checkBoxRuote.UseVisualStyleBackColor = true;
            this.checkBoxRuote.CheckedChanged += new System.EventHandler(this.checkBoxRuote_CheckedChanged);
            // 
            // checkedListBoxRuote
            // 
            this.checkedListBoxRuote.CheckOnClick = true;
            this.checkedListBoxRuote.FormattingEnabled = true;
            this.checkedListBoxRuote.Location = new System.Drawing.Point(386, 147);
            this.checkedListBoxRuote.Name = "checkedListBoxRuote";
            this.checkedListBoxRuote.Size = new System.Drawing.Size(265, 94);
            this.checkedListBoxRuote.TabIndex = 10;
            // 
            // comboBoxTipoRicerca
            // 
            this.comboBoxTipoRicerca.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipoRicerca.FormattingEnabled = true;
            this.comboBoxTipoRicerca.Location = new System.Drawing.Point(388, 46);
            this.comboBoxTipoRicerca.Name = "comboBoxTipoRicerca";
            this.comboBoxTipoRicerca.Size = new System.Drawing.Size(150, 21);
            this.comboBoxTipoRicerca.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(288, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 13);
            this.label5.TabIndex = 14;
            this.label5.Text = "Tipo di ricerca";
            // 
            // numericUpDownColpiDaAnalizzare
            // 
            this.numericUpDownColpiDaAnalizzare.Location = new System.Drawing.Point(711, 46);
            this.numericUpDownColpiDaAnalizzare.Name = "numericUpDownColpiDaAnalizzare";
            this.numericUpDownColpiDaAnalizzare.Size = new System.Drawing.Size(72, 20);
            this.numericUpDownColpiDaAnalizzare.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(557, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(151, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Numero di colpi da analizzare.:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(291, 119);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "All'estrazione nr.:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(288, 84);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(93, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Dall'estrazione nr.:";
            // 
            // labelAmbiSpiaSelezionati
            // 
            this.labelAmbiSpiaSelezionati.AutoSize = true;
            this.labelAmbiSpiaSelezionati.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelAmbiSpiaSelezionati.Location = new System.Drawing.Point(11, 285);
            this.labelAmbiSpiaSelezionati.Name = "labelAmbiSpiaSelezionati";
            this.labelAmbiSpiaSelezionati.Size = new System.Drawing.Size(52, 13);
            this.labelAmbiSpiaSelezionati.TabIndex = 2;
            this.labelAmbiSpiaSelezionati.Text = "Ambi spia";
            // 
            // labelAmboSpia
            // 
            this.labelAmboSpia.AutoSize = true;
            this.labelAmboSpia.Location = new System.Drawing.Point(11, 22);
            this.labelAmboSpia.Name = "labelAmboSpia";
            this.labelAmboSpia.Size = new System.Drawing.Size(52, 13);
            this.labelAmboSpia.TabIndex = 1;
            this.labelAmboSpia.Text = "Ambi spia";
            // 
            // listViewEsiti
            // 
            this.listViewEsiti.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader3,
            this.columnHeader2,
            this.columnHeader5});
            this.listViewEsiti.FullRowSelect = true;
            this.listViewEsiti.HideSelection = false;
            this.listViewEsiti.Location = new System.Drawing.Point(13, 367);
            this.listViewEsiti.MultiSelect = false;
            this.listViewEsiti.Name = "listViewEsiti";
            this.listViewEsiti.Size = new System.Drawing.Size(322, 276);
            this.listViewEsiti.TabIndex = 13;
            this.listViewEsiti.UseCompatibleStateImageBehavior = false;
            this.listViewEsiti.View = System.Windows.Forms.View.Details;
            this.listViewEsiti.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewEsiti_ColumnClick);
            this.listViewEsiti.SelectedIndexChanged += new System.EventHandler(this.listViewEsiti_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Numeri";
            this.columnHeader1.Width = 120;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "% vinc.";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader3.Width = 50;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Positivi";
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Negativi";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(13, 351);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Risultati";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(522, 351);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(91, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "Sortite ambo spia:";
            // 
            // listViewSortiteAmboSpia
            // 
            this.listViewSortiteAmboSpia.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader13});
            this.listViewSortiteAmboSpia.FullRowSelect = true;
            this.listViewSortiteAmboSpia.HideSelection = false;
            this.listViewSortiteAmboSpia.Location = new System.Drawing.Point(522, 367);
            this.listViewSortiteAmboSpia.MultiSelect = false;
            this.listViewSortiteAmboSpia.Name = "listViewSortiteAmboSpia";
            this.listViewSortiteAmboSpia.Size = new System.Drawing.Size(164, 276);
            this.listViewSortiteAmboSpia.TabIndex = 15;
            this.listViewSortiteAmboSpia.UseCompatibleStateImageBehavior = false;
            this.listViewSortiteAmboSpia.View = System.Windows.Forms.View.Details;
            this.listViewSortiteAmboSpia.SelectedIndexChanged += new System.EventHandler(this.listViewSortiteAmboSpia_SelectedIndexChanged);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Data";
            this.columnHeader4.Width = 70;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Ruota";
            this.columnHeader13.Width = 70;
            // 
            // listViewSortitePerAmboSpia
            // 
            this.listViewSortitePerAmboSpia.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader9,
            this.columnHeader12,
            this.columnHeader11,
            this.columnHeader7});
            this.listViewSortitePerAmboSpia.FullRowSelect = true;
            this.listViewSortitePerAmboSpia.HideSelection = false;
            this.listViewSortitePerAmboSpia.Location = new System.Drawing.Point(692, 367);
            this.listViewSortitePerAmboSpia.MultiSelect = false;
            this.listViewSortitePerAmboSpia.Name = "listViewSortitePerAmboSpia";
            this.listViewSortitePerAmboSpia.Size = new System.Drawing.Size(376, 276);
            this.listViewSortitePerAmboSpia.TabIndex = 16;
            this.listViewSortitePerAmboSpia.UseCompatibleStateImageBehavior = false;
            this.listViewSortitePerAmboSpia.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Data";
            this.columnHeader6.Width = 80;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Tipo";
            this.columnHeader9.Width = 70;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Ruota";
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Numeri";
            this.columnHeader11.Width = 80;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Colpi";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(692, 351);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(105, 13);
            this.label8.TabIndex = 20;
            this.label8.Text = "Sortite combinazione";
            // 
            // labelTotAmbiSpia
            // 
            this.labelTotAmbiSpia.AutoSize = true;
            this.labelTotAmbiSpia.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelTotAmbiSpia.Location = new System.Drawing.Point(619, 351);
            this.labelTotAmbiSpia.Name = "labelTotAmbiSpia";
            this.labelTotAmbiSpia.Size = new System.Drawing.Size(13, 13);
            this.labelTotAmbiSpia.TabIndex = 21;
            this.labelTotAmbiSpia.Text = "0";
            // 
            // listViewClassificazioneSortite
            // 
            this.listViewClassificazioneSortite.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader8,
            this.columnHeader10});
            this.listViewClassificazioneSortite.HideSelection = false;
            this.listViewClassificazioneSortite.Location = new System.Drawing.Point(342, 367);
            this.listViewClassificazioneSortite.Name = "listViewClassificazioneSortite";
            this.listViewClassificazioneSortite.Size = new System.Drawing.Size(172, 276);
            this.listViewClassificazioneSortite.TabIndex = 14;
            this.listViewClassificazioneSortite.UseCompatibleStateImageBehavior = false;
            this.listViewClassificazioneSortite.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Sortita";
            this.columnHeader8.Width = 80;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Ripetizioni";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(342, 351);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(146, 13);
            this.label9.TabIndex = 23;
            this.label9.Text = "Classificazione sortite positive";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonElabora,
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripButtonIndietro});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1080, 25);
            this.toolStrip1.TabIndex = 24;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonElabora
            // 
            this.toolStripButtonElabora.Image = global::LottoRevolution.Properties.Resources.gear_run;
            this.toolStripButtonElabora.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonElabora.Name = "toolStripButtonElabora";
            this.toolStripButtonElabora.Size = new System.Drawing.Size(66, 22);
            this.toolStripButtonElabora.Text = "Elabora";
            this.toolStripButtonElabora.Click += new System.EventHandler(this.toolStripButtonElabora_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::LottoRevolution.Properties.Resources.export1;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(108, 22);
            this.toolStripButton1.Text = "Esporta risultati";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonIndietro
            // 
            this.toolStripButtonIndietro.Image = global::LottoRevolution.Properties.Resources.back;
            this.toolStripButtonIndietro.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonIndietro.Name = "toolStripButtonIndietro";
            this.toolStripButtonIndietro.Size = new System.Drawing.Size(68, 22);
            this.toolStripButtonIndietro.Text = "Indietro";
            this.toolStripButtonIndietro.Click += new System.EventHandler(this.toolStripButtonIndietro_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripProgressBar1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 653);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1080, 22);
            this.statusStrip1.TabIndex = 27;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(123, 17);
            this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(735, 262);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(82, 13);
            this.label12.TabIndex = 80;
            this.label12.Text = "sortite della spia";
            // 
            // numericUpDownUltimeSortiteSpia
            // 
            this.numericUpDownUltimeSortiteSpia.Location = new System.Drawing.Point(657, 258);
            this.numericUpDownUltimeSortiteSpia.Name = "numericUpDownUltimeSortiteSpia";
            this.numericUpDownUltimeSortiteSpia.Size = new System.Drawing.Size(72, 20);
            this.numericUpDownUltimeSortiteSpia.TabIndex = 77;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(563, 262);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(87, 13);
            this.label10.TabIndex = 79;
            this.label10.Text = "Considera ultime ";
            // 
            // comboBoxMesi
            // 
            this.comboBoxMesi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMesi.FormattingEnabled = true;
            this.comboBoxMesi.Location = new System.Drawing.Point(386, 258);
            this.comboBoxMesi.Name = "comboBoxMesi";
            this.comboBoxMesi.Size = new System.Drawing.Size(150, 21);
            this.comboBoxMesi.TabIndex = 76;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(286, 261);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 13);
            this.label1.TabIndex = 78;
            this.label1.Text = "Mese sortita spia";
            // 
            // FormAmboSpia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(255)))), ((int)(((byte)(171)))));
            this.ClientSize = new System.Drawing.Size(1080, 675);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.listViewClassificazioneSortite);
            this.Controls.Add(this.labelTotAmbiSpia);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.listViewSortitePerAmboSpia);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.listViewSortiteAmboSpia);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.listViewEsiti);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FormAmboSpia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ambo spia";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormAmboSpia_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownColpiDaAnalizzare)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUltimeSortiteSpia)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelAmboSpia;
        private System.Windows.Forms.Label labelAmbiSpiaSelezionati;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDownColpiDaAnalizzare;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBoxTipoRicerca;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ListView listViewEsiti;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ListView listViewSortiteAmboSpia;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ListView listViewSortitePerAmboSpia;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.Label labelTotAmbiSpia;
        private System.Windows.Forms.ListView listViewClassificazioneSortite;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.CheckBox checkBoxRuote;
        private System.Windows.Forms.CheckedListBox checkedListBoxRuote;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.CheckBox checkBoxRuoteAnalisi;
        private System.Windows.Forms.CheckedListBox checkedListBoxRuoteAnalisi;
        private System.Windows.Forms.ToolStripButton toolStripButtonElabora;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonIndietro;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.CheckBox checkBoxBloccaArchivio;
        private LottoLibraryUI.UserControls.UCSelectNumbers ucSelectNumbers1;
        private LottoLibraryUI.UserControls.UC_SelezionaEstrazione uC_SelezionaEstrazioneAl;
        private LottoLibraryUI.UserControls.UC_SelezionaEstrazione uC_SelezionaEstrazioneDal;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown numericUpDownUltimeSortiteSpia;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox comboBoxMesi;
        private System.Windows.Forms.Label label1;
    }
}
