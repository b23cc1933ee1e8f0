namespace LottoRevolution
{
    partial class FormFormula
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonElabora = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonIndietro = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.numericUpDownFormulaPosDue = new System.Windows.Forms.NumericUpDown();
            this.comboBoxFormulaRuotaDue = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBoxFormulaRuotaUno = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxFormulaOperatore = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownFormulaPosUno = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkedListBoxRuoteGioco = new System.Windows.Forms.CheckedListBox();
            this.comboBoxGiocataOperazione = new System.Windows.Forms.ComboBox();
            this.comboBoxGiocataRuotaDue = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.numericUpDownMoltiplicatore = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.numericUpDownGiocataPosDue = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.numericUpDownGiocataPosUno = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxGiocataRuotaUno = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.uC_SelezionaEstrazioneAl = new LottoLibraryUI.UserControls.UC_SelezionaEstrazione();
            this.uC_SelezionaEstrazioneDal = new LottoLibraryUI.UserControls.UC_SelezionaEstrazione();
            this.checkBoxFermaAllaPrimaSortita = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.numericUpDownAbbinamenti = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.numericUpDownColpiDiGioco = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.listViewEleAnalisi = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.listViewAbbinamentiCalc = new System.Windows.Forms.ListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.listViewAbbinamentiVert = new System.Windows.Forms.ListView();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.listViewDettaglioSortite = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFormulaPosDue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFormulaPosUno)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMoltiplicatore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGiocataPosDue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGiocataPosUno)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAbbinamenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownColpiDiGioco)).BeginInit();
            this.SuspendLayout();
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
            this.toolStrip1.Size = new System.Drawing.Size(938, 25);
            this.toolStrip1.TabIndex = 25;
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
            this.toolStripButton1.Visible = false;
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
            this.statusStrip1.Location = new System.Drawing.Point(0, 690);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(938, 22);
            this.statusStrip1.TabIndex = 28;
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.numericUpDownFormulaPosDue);
            this.groupBox1.Controls.Add(this.comboBoxFormulaRuotaDue);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.comboBoxFormulaRuotaUno);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.comboBoxFormulaOperatore);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.numericUpDownFormulaPosUno);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(13, 41);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(913, 71);
            this.groupBox1.TabIndex = 29;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Condizione";
            // 
            // numericUpDownFormulaPosDue
            // 
            this.numericUpDownFormulaPosDue.Location = new System.Drawing.Point(612, 27);
            this.numericUpDownFormulaPosDue.Name = "numericUpDownFormulaPosDue";
            this.numericUpDownFormulaPosDue.Size = new System.Drawing.Size(53, 20);
            this.numericUpDownFormulaPosDue.TabIndex = 23;
            // 
            // comboBoxFormulaRuotaDue
            // 
            this.comboBoxFormulaRuotaDue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFormulaRuotaDue.FormattingEnabled = true;
            this.comboBoxFormulaRuotaDue.Location = new System.Drawing.Point(743, 27);
            this.comboBoxFormulaRuotaDue.Name = "comboBoxFormulaRuotaDue";
            this.comboBoxFormulaRuotaDue.Size = new System.Drawing.Size(121, 21);
            this.comboBoxFormulaRuotaDue.TabIndex = 22;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(671, 31);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(66, 13);
            this.label8.TabIndex = 21;
            this.label8.Text = "sulla ruota di";
            // 
            // comboBoxFormulaRuotaUno
            // 
            this.comboBoxFormulaRuotaUno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFormulaRuotaUno.FormattingEnabled = true;
            this.comboBoxFormulaRuotaUno.Location = new System.Drawing.Point(252, 27);
            this.comboBoxFormulaRuotaUno.Name = "comboBoxFormulaRuotaUno";
            this.comboBoxFormulaRuotaUno.Size = new System.Drawing.Size(121, 21);
            this.comboBoxFormulaRuotaUno.TabIndex = 20;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(180, 31);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(66, 13);
            this.label7.TabIndex = 19;
            this.label7.Text = "sulla ruota di";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(485, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(121, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "dell' estratto in posizione";
            // 
            // comboBoxFormulaOperatore
            // 
            this.comboBoxFormulaOperatore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFormulaOperatore.FormattingEnabled = true;
            this.comboBoxFormulaOperatore.Location = new System.Drawing.Point(406, 27);
            this.comboBoxFormulaOperatore.Name = "comboBoxFormulaOperatore";
            this.comboBoxFormulaOperatore.Size = new System.Drawing.Size(73, 21);
            this.comboBoxFormulaOperatore.TabIndex = 16;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(386, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "è";
            // 
            // numericUpDownFormulaPosUno
            // 
            this.numericUpDownFormulaPosUno.Location = new System.Drawing.Point(114, 27);
            this.numericUpDownFormulaPosUno.Name = "numericUpDownFormulaPosUno";
            this.numericUpDownFormulaPosUno.Size = new System.Drawing.Size(53, 20);
            this.numericUpDownFormulaPosUno.TabIndex = 14;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Estratto in posizione";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkedListBoxRuoteGioco);
            this.groupBox2.Controls.Add(this.comboBoxGiocataOperazione);
            this.groupBox2.Controls.Add(this.comboBoxGiocataRuotaDue);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.numericUpDownMoltiplicatore);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.numericUpDownGiocataPosDue);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.numericUpDownGiocataPosUno);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.comboBoxGiocataRuotaUno);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Location = new System.Drawing.Point(12, 122);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(914, 129);
            this.groupBox2.TabIndex = 30;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = " Numero da giocare ";
            // 
            // checkedListBoxRuoteGioco
            // 
            this.checkedListBoxRuoteGioco.CheckOnClick = true;
            this.checkedListBoxRuoteGioco.FormattingEnabled = true;
            this.checkedListBoxRuoteGioco.Location = new System.Drawing.Point(306, 69);
            this.checkedListBoxRuoteGioco.MultiColumn = true;
            this.checkedListBoxRuoteGioco.Name = "checkedListBoxRuoteGioco";
            this.checkedListBoxRuoteGioco.Size = new System.Drawing.Size(559, 49);
            this.checkedListBoxRuoteGioco.TabIndex = 32;
            // 
            // comboBoxGiocataOperazione
            // 
            this.comboBoxGiocataOperazione.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGiocataOperazione.FormattingEnabled = true;
            this.comboBoxGiocataOperazione.Location = new System.Drawing.Point(395, 27);
            this.comboBoxGiocataOperazione.Name = "comboBoxGiocataOperazione";
            this.comboBoxGiocataOperazione.Size = new System.Drawing.Size(88, 21);
            this.comboBoxGiocataOperazione.TabIndex = 31;
            // 
            // comboBoxGiocataRuotaDue
            // 
            this.comboBoxGiocataRuotaDue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGiocataRuotaDue.FormattingEnabled = true;
            this.comboBoxGiocataRuotaDue.Location = new System.Drawing.Point(744, 27);
            this.comboBoxGiocataRuotaDue.Name = "comboBoxGiocataRuotaDue";
            this.comboBoxGiocataRuotaDue.Size = new System.Drawing.Size(121, 21);
            this.comboBoxGiocataRuotaDue.TabIndex = 30;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(672, 31);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(66, 13);
            this.label14.TabIndex = 29;
            this.label14.Text = "sulla ruota di";
            // 
            // numericUpDownMoltiplicatore
            // 
            this.numericUpDownMoltiplicatore.Location = new System.Drawing.Point(114, 69);
            this.numericUpDownMoltiplicatore.Name = "numericUpDownMoltiplicatore";
            this.numericUpDownMoltiplicatore.Size = new System.Drawing.Size(53, 20);
            this.numericUpDownMoltiplicatore.TabIndex = 28;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(7, 71);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(77, 13);
            this.label13.TabIndex = 27;
            this.label13.Text = "moltiplicato per";
            // 
            // numericUpDownGiocataPosDue
            // 
            this.numericUpDownGiocataPosDue.Location = new System.Drawing.Point(613, 27);
            this.numericUpDownGiocataPosDue.Name = "numericUpDownGiocataPosDue";
            this.numericUpDownGiocataPosDue.Size = new System.Drawing.Size(53, 20);
            this.numericUpDownGiocataPosDue.TabIndex = 26;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(181, 71);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(119, 13);
            this.label9.TabIndex = 24;
            this.label9.Text = "da giocare sulla ruota di";
            // 
            // numericUpDownGiocataPosUno
            // 
            this.numericUpDownGiocataPosUno.Location = new System.Drawing.Point(114, 27);
            this.numericUpDownGiocataPosUno.Name = "numericUpDownGiocataPosUno";
            this.numericUpDownGiocataPosUno.Size = new System.Drawing.Size(53, 20);
            this.numericUpDownGiocataPosUno.TabIndex = 19;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(494, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(112, 13);
            this.label4.TabIndex = 17;
            this.label4.Text = "all'estratto in posizione";
            // 
            // comboBoxGiocataRuotaUno
            // 
            this.comboBoxGiocataRuotaUno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGiocataRuotaUno.FormattingEnabled = true;
            this.comboBoxGiocataRuotaUno.Location = new System.Drawing.Point(253, 27);
            this.comboBoxGiocataRuotaUno.Name = "comboBoxGiocataRuotaUno";
            this.comboBoxGiocataRuotaUno.Size = new System.Drawing.Size(121, 21);
            this.comboBoxGiocataRuotaUno.TabIndex = 16;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(181, 31);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 13);
            this.label5.TabIndex = 15;
            this.label5.Text = "sulla ruota di";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 31);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(101, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Estratto in posizione";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.uC_SelezionaEstrazioneAl);
            this.groupBox3.Controls.Add(this.uC_SelezionaEstrazioneDal);
            this.groupBox3.Controls.Add(this.checkBoxFermaAllaPrimaSortita);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.numericUpDownAbbinamenti);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.numericUpDownColpiDiGioco);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Location = new System.Drawing.Point(13, 257);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(914, 93);
            this.groupBox3.TabIndex = 31;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = " Analisi ";
            // 
            // uC_SelezionaEstrazioneAl
            // 
            this.uC_SelezionaEstrazioneAl.IdxEstrazione = 0;
            this.uC_SelezionaEstrazioneAl.Location = new System.Drawing.Point(345, 25);
            this.uC_SelezionaEstrazioneAl.Name = "uC_SelezionaEstrazioneAl";
            this.uC_SelezionaEstrazioneAl.Size = new System.Drawing.Size(261, 20);
            this.uC_SelezionaEstrazioneAl.TabIndex = 76;
            this.uC_SelezionaEstrazioneAl.Value = new System.DateTime(((long)(0)));
            // 
            // uC_SelezionaEstrazioneDal
            // 
            this.uC_SelezionaEstrazioneDal.IdxEstrazione = 0;
            this.uC_SelezionaEstrazioneDal.Location = new System.Drawing.Point(41, 25);
            this.uC_SelezionaEstrazioneDal.Name = "uC_SelezionaEstrazioneDal";
            this.uC_SelezionaEstrazioneDal.Size = new System.Drawing.Size(261, 20);
            this.uC_SelezionaEstrazioneDal.TabIndex = 75;
            this.uC_SelezionaEstrazioneDal.Value = new System.DateTime(((long)(0)));
            // 
            // checkBoxFermaAllaPrimaSortita
            // 
            this.checkBoxFermaAllaPrimaSortita.AutoSize = true;
            this.checkBoxFermaAllaPrimaSortita.Location = new System.Drawing.Point(387, 64);
            this.checkBoxFermaAllaPrimaSortita.Name = "checkBoxFermaAllaPrimaSortita";
            this.checkBoxFermaAllaPrimaSortita.Size = new System.Drawing.Size(133, 17);
            this.checkBoxFermaAllaPrimaSortita.TabIndex = 36;
            this.checkBoxFermaAllaPrimaSortita.Text = "Ferma alla prima sortita";
            this.checkBoxFermaAllaPrimaSortita.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(197, 66);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 13);
            this.label15.TabIndex = 35;
            this.label15.Text = "Abbinamenti";
            // 
            // numericUpDownAbbinamenti
            // 
            this.numericUpDownAbbinamenti.Location = new System.Drawing.Point(279, 62);
            this.numericUpDownAbbinamenti.Name = "numericUpDownAbbinamenti";
            this.numericUpDownAbbinamenti.Size = new System.Drawing.Size(62, 20);
            this.numericUpDownAbbinamenti.TabIndex = 34;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 66);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(70, 13);
            this.label12.TabIndex = 33;
            this.label12.Text = "Colpi di gioco";
            // 
            // numericUpDownColpiDiGioco
            // 
            this.numericUpDownColpiDiGioco.Location = new System.Drawing.Point(112, 62);
            this.numericUpDownColpiDiGioco.Name = "numericUpDownColpiDiGioco";
            this.numericUpDownColpiDiGioco.Size = new System.Drawing.Size(62, 20);
            this.numericUpDownColpiDiGioco.TabIndex = 32;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 29);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(23, 13);
            this.label10.TabIndex = 26;
            this.label10.Text = "Dal";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(323, 29);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(16, 13);
            this.label11.TabIndex = 27;
            this.label11.Text = "Al";
            // 
            // listViewEleAnalisi
            // 
            this.listViewEleAnalisi.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader1,
            this.columnHeader10,
            this.columnHeader2,
            this.columnHeader4,
            this.columnHeader13,
            this.columnHeader7,
            this.columnHeader8});
            this.listViewEleAnalisi.FullRowSelect = true;
            this.listViewEleAnalisi.HideSelection = false;
            this.listViewEleAnalisi.Location = new System.Drawing.Point(44, 358);
            this.listViewEleAnalisi.MultiSelect = false;
            this.listViewEleAnalisi.Name = "listViewEleAnalisi";
            this.listViewEleAnalisi.Size = new System.Drawing.Size(560, 179);
            this.listViewEleAnalisi.TabIndex = 67;
            this.listViewEleAnalisi.UseCompatibleStateImageBehavior = false;
            this.listViewEleAnalisi.View = System.Windows.Forms.View.Details;
            this.listViewEleAnalisi.SelectedIndexChanged += new System.EventHandler(this.listViewEleAnalisi_SelectedIndexChanged);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Data sortita";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader3.Width = 100;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Estratto 1";
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Estratto 2";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Calcolato";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Vertibile";
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Ambi";
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Ambetti";
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Ambate";
            // 
            // listViewAbbinamentiCalc
            // 
            this.listViewAbbinamentiCalc.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
            this.listViewAbbinamentiCalc.HideSelection = false;
            this.listViewAbbinamentiCalc.Location = new System.Drawing.Point(687, 358);
            this.listViewAbbinamentiCalc.Name = "listViewAbbinamentiCalc";
            this.listViewAbbinamentiCalc.Size = new System.Drawing.Size(104, 179);
            this.listViewAbbinamentiCalc.TabIndex = 68;
            this.listViewAbbinamentiCalc.UseCompatibleStateImageBehavior = false;
            this.listViewAbbinamentiCalc.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Calcolato";
            this.columnHeader6.Width = 70;
            // 
            // listViewAbbinamentiVert
            // 
            this.listViewAbbinamentiVert.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader9});
            this.listViewAbbinamentiVert.HideSelection = false;
            this.listViewAbbinamentiVert.Location = new System.Drawing.Point(805, 358);
            this.listViewAbbinamentiVert.Name = "listViewAbbinamentiVert";
            this.listViewAbbinamentiVert.Size = new System.Drawing.Size(104, 179);
            this.listViewAbbinamentiVert.TabIndex = 69;
            this.listViewAbbinamentiVert.UseCompatibleStateImageBehavior = false;
            this.listViewAbbinamentiVert.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Vertibile";
            this.columnHeader9.Width = 70;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(12, 358);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(26, 13);
            this.label16.TabIndex = 70;
            this.label16.Text = "Esiti";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(616, 358);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 13);
            this.label17.TabIndex = 71;
            this.label17.Text = "Abbinamenti";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(42, 549);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(49, 13);
            this.label18.TabIndex = 73;
            this.label18.Text = "Dettaglio";
            // 
            // listViewDettaglioSortite
            // 
            this.listViewDettaglioSortite.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader14,
            this.columnHeader15,
            this.columnHeader16,
            this.columnHeader17});
            this.listViewDettaglioSortite.HideSelection = false;
            this.listViewDettaglioSortite.Location = new System.Drawing.Point(113, 549);
            this.listViewDettaglioSortite.Name = "listViewDettaglioSortite";
            this.listViewDettaglioSortite.Size = new System.Drawing.Size(491, 130);
            this.listViewDettaglioSortite.TabIndex = 72;
            this.listViewDettaglioSortite.UseCompatibleStateImageBehavior = false;
            this.listViewDettaglioSortite.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Data";
            this.columnHeader5.Width = 80;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Tipo";
            this.columnHeader14.Width = 90;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "Numeri";
            this.columnHeader15.Width = 100;
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "Ruota";
            this.columnHeader16.Width = 120;
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "Colpi";
            // 
            // FormFormula
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(255)))), ((int)(((byte)(171)))));
            this.ClientSize = new System.Drawing.Size(938, 712);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.listViewDettaglioSortite);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.listViewAbbinamentiVert);
            this.Controls.Add(this.listViewAbbinamentiCalc);
            this.Controls.Add(this.listViewEleAnalisi);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FormFormula";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Formule";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFormula_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFormulaPosDue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFormulaPosUno)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMoltiplicatore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGiocataPosDue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGiocataPosUno)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAbbinamenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownColpiDiGioco)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonElabora;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonIndietro;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxFormulaOperatore;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDownFormulaPosUno;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBoxGiocataRuotaUno;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numericUpDownFormulaPosDue;
        private System.Windows.Forms.ComboBox comboBoxFormulaRuotaDue;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboBoxFormulaRuotaUno;
        private System.Windows.Forms.NumericUpDown numericUpDownGiocataPosDue;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown numericUpDownGiocataPosUno;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown numericUpDownColpiDiGioco;
        private System.Windows.Forms.NumericUpDown numericUpDownMoltiplicatore;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox comboBoxGiocataRuotaDue;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ListView listViewEleAnalisi;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ComboBox comboBoxGiocataOperazione;
        private System.Windows.Forms.CheckedListBox checkedListBoxRuoteGioco;
        private System.Windows.Forms.ListView listViewAbbinamentiCalc;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown numericUpDownAbbinamenti;
        private System.Windows.Forms.ListView listViewAbbinamentiVert;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ListView listViewDettaglioSortite;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.CheckBox checkBoxFermaAllaPrimaSortita;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private System.Windows.Forms.ColumnHeader columnHeader17;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private LottoLibraryUI.UserControls.UC_SelezionaEstrazione uC_SelezionaEstrazioneAl;
        private LottoLibraryUI.UserControls.UC_SelezionaEstrazione uC_SelezionaEstrazioneDal;
    }
}
