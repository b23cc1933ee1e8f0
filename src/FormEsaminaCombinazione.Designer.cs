namespace LottoRevolution
{
    partial class FormEsaminaCombinazione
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            LottoLibraryDL.Numeri numeri1 = new LottoLibraryDL.Numeri();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEsaminaCombinazione));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.listViewStatRuote = new System.Windows.Forms.ListView();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.listViewStatistica = new System.Windows.Forms.ListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.listViewReportDetail = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.listViewReport = new System.Windows.Forms.ListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.groupBoxParametri = new System.Windows.Forms.GroupBox();
            this.uC_SelezionaEstrazioneAl = new LottoLibraryUI.UserControls.UC_SelezionaEstrazione();
            this.uC_SelezionaEstrazioneDal = new LottoLibraryUI.UserControls.UC_SelezionaEstrazione();
            this.ucSelectNumbers1 = new LottoLibraryUI.UserControls.UCSelectNumbers();
            this.comboBoxFigure = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.checkBoxRuote = new System.Windows.Forms.CheckBox();
            this.checkedListBoxRuote = new System.Windows.Forms.CheckedListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownColpiDaAnalizzare = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonElabora = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonIndietro = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.comboBoxMesi = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            this.groupBoxParametri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownColpiDaAnalizzare)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.listViewStatRuote);
            this.groupBox2.Controls.Add(this.listViewStatistica);
            this.groupBox2.Controls.Add(this.listViewReportDetail);
            this.groupBox2.Controls.Add(this.listViewReport);
            this.groupBox2.Location = new System.Drawing.Point(332, 31);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(589, 504);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = " Risultati ";
            // 
            // listViewStatRuote
            // 
            this.listViewStatRuote.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader11,
            this.columnHeader12});
            this.listViewStatRuote.FullRowSelect = true;
            this.listViewStatRuote.HideSelection = false;
            this.listViewStatRuote.Location = new System.Drawing.Point(256, 340);
            this.listViewStatRuote.MultiSelect = false;
            this.listViewStatRuote.Name = "listViewStatRuote";
            this.listViewStatRuote.Size = new System.Drawing.Size(321, 154);
            this.listViewStatRuote.TabIndex = 19;
            this.listViewStatRuote.UseCompatibleStateImageBehavior = false;
            this.listViewStatRuote.View = System.Windows.Forms.View.Details;
            this.listViewStatRuote.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewStatRuote_ColumnClick);
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Ruota";
            this.columnHeader11.Width = 120;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Valore";
            this.columnHeader12.Width = 80;
            // 
            // listViewStatistica
            // 
            this.listViewStatistica.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader7});
            this.listViewStatistica.FullRowSelect = true;
            this.listViewStatistica.HideSelection = false;
            this.listViewStatistica.Location = new System.Drawing.Point(16, 340);
            this.listViewStatistica.MultiSelect = false;
            this.listViewStatistica.Name = "listViewStatistica";
            this.listViewStatistica.Size = new System.Drawing.Size(234, 154);
            this.listViewStatistica.TabIndex = 18;
            this.listViewStatistica.UseCompatibleStateImageBehavior = false;
            this.listViewStatistica.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Descrizione";
            this.columnHeader6.Width = 120;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Valore";
            this.columnHeader7.Width = 80;
            // 
            // listViewReportDetail
            // 
            this.listViewReportDetail.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader10,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader9});
            this.listViewReportDetail.FullRowSelect = true;
            this.listViewReportDetail.HideSelection = false;
            this.listViewReportDetail.Location = new System.Drawing.Point(16, 180);
            this.listViewReportDetail.MultiSelect = false;
            this.listViewReportDetail.Name = "listViewReportDetail";
            this.listViewReportDetail.Size = new System.Drawing.Size(561, 154);
            this.listViewReportDetail.TabIndex = 17;
            this.listViewReportDetail.UseCompatibleStateImageBehavior = false;
            this.listViewReportDetail.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Data riferimento";
            this.columnHeader1.Width = 110;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Ruota";
            this.columnHeader10.Width = 100;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Colpo";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Data colpo";
            this.columnHeader4.Width = 150;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Numeri";
            this.columnHeader9.Width = 100;
            // 
            // listViewReport
            // 
            this.listViewReport.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader5,
            this.columnHeader8});
            this.listViewReport.FullRowSelect = true;
            this.listViewReport.HideSelection = false;
            this.listViewReport.Location = new System.Drawing.Point(16, 19);
            this.listViewReport.MultiSelect = false;
            this.listViewReport.Name = "listViewReport";
            this.listViewReport.Size = new System.Drawing.Size(561, 154);
            this.listViewReport.TabIndex = 16;
            this.listViewReport.UseCompatibleStateImageBehavior = false;
            this.listViewReport.View = System.Windows.Forms.View.Details;
            this.listViewReport.SelectedIndexChanged += new System.EventHandler(this.listViewReport_SelectedIndexChanged);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Combinazione";
            this.columnHeader2.Width = 190;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Casi coperti";
            this.columnHeader5.Width = 100;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Uscite totali";
            this.columnHeader8.Width = 100;
            // 
            // groupBoxParametri
            // 
            this.groupBoxParametri.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxParametri.Controls.Add(this.comboBoxMesi);
            this.groupBoxParametri.Controls.Add(this.uC_SelezionaEstrazioneAl);
            this.groupBoxParametri.Controls.Add(this.label4);
            this.groupBoxParametri.Controls.Add(this.uC_SelezionaEstrazioneDal);
            this.groupBoxParametri.Controls.Add(this.ucSelectNumbers1);
            this.groupBoxParametri.Controls.Add(this.comboBoxFigure);
            this.groupBoxParametri.Controls.Add(this.label14);
            this.groupBoxParametri.Controls.Add(this.checkBoxRuote);
            this.groupBoxParametri.Controls.Add(this.checkedListBoxRuote);
            this.groupBoxParametri.Controls.Add(this.label3);
            this.groupBoxParametri.Controls.Add(this.label2);
            this.groupBoxParametri.Controls.Add(this.numericUpDownColpiDaAnalizzare);
            this.groupBoxParametri.Controls.Add(this.label1);
            this.groupBoxParametri.Location = new System.Drawing.Point(9, 31);
            this.groupBoxParametri.Name = "groupBoxParametri";
            this.groupBoxParametri.Size = new System.Drawing.Size(314, 544);
            this.groupBoxParametri.TabIndex = 2;
            this.groupBoxParametri.TabStop = false;
            this.groupBoxParametri.Text = " Criteri ";
            // 
            // uC_SelezionaEstrazioneAl
            // 
            this.uC_SelezionaEstrazioneAl.IdxEstrazione = 0;
            this.uC_SelezionaEstrazioneAl.Location = new System.Drawing.Point(46, 360);
            this.uC_SelezionaEstrazioneAl.Name = "uC_SelezionaEstrazioneAl";
            this.uC_SelezionaEstrazioneAl.Size = new System.Drawing.Size(261, 20);
            this.uC_SelezionaEstrazioneAl.TabIndex = 72;
            this.uC_SelezionaEstrazioneAl.Value = new System.DateTime(((long)(0)));
            // 
            // uC_SelezionaEstrazioneDal
            // 
            this.uC_SelezionaEstrazioneDal.IdxEstrazione = 0;
            this.uC_SelezionaEstrazioneDal.Location = new System.Drawing.Point(46, 333);
            this.uC_SelezionaEstrazioneDal.Name = "uC_SelezionaEstrazioneDal";
            this.uC_SelezionaEstrazioneDal.Size = new System.Drawing.Size(261, 20);
            this.uC_SelezionaEstrazioneDal.TabIndex = 71;
            this.uC_SelezionaEstrazioneDal.Value = new System.DateTime(((long)(0)));
            // 
            // ucSelectNumbers1
            // 
            this.ucSelectNumbers1.Location = new System.Drawing.Point(7, 19);
            this.ucSelectNumbers1.Name = "ucSelectNumbers1";
            numeri1.Elementi = ((System.Collections.Generic.List<int>)(resources.GetObject("numeri1.Elementi")));
            this.ucSelectNumbers1.Numeri = numeri1;
            this.ucSelectNumbers1.Size = new System.Drawing.Size(277, 276);
            this.ucSelectNumbers1.TabIndex = 70;
            // 
            // comboBoxFigure
            // 
            this.comboBoxFigure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFigure.FormattingEnabled = true;
            this.comboBoxFigure.Location = new System.Drawing.Point(56, 300);
            this.comboBoxFigure.Name = "comboBoxFigure";
            this.comboBoxFigure.Size = new System.Drawing.Size(219, 21);
            this.comboBoxFigure.TabIndex = 69;
            this.comboBoxFigure.SelectedIndexChanged += new System.EventHandler(this.comboBoxFigure_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(14, 303);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(36, 13);
            this.label14.TabIndex = 68;
            this.label14.Text = "Figure";
            // 
            // checkBoxRuote
            // 
            this.checkBoxRuote.AutoSize = true;
            this.checkBoxRuote.Location = new System.Drawing.Point(18, 421);
            this.checkBoxRuote.Name = "checkBoxRuote";
            this.checkBoxRuote.Size = new System.Drawing.Size(55, 17);
            this.checkBoxRuote.TabIndex = 54;
            this.checkBoxRuote.Text = "Ruote";
            this.checkBoxRuote.UseVisualStyleBackColor = true;
            this.checkBoxRuote.CheckedChanged += new System.EventHandler(this.checkBoxRuote_CheckedChanged);
            // 
            // checkedListBoxRuote
            // 
            this.checkedListBoxRuote.CheckOnClick = true;
            this.checkedListBoxRuote.FormattingEnabled = true;
            this.checkedListBoxRuote.Location = new System.Drawing.Point(115, 421);
            this.checkedListBoxRuote.Name = "checkedListBoxRuote";
            this.checkedListBoxRuote.Size = new System.Drawing.Size(169, 79);
            this.checkedListBoxRuote.TabIndex = 53;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 364);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(16, 13);
            this.label3.TabIndex = 47;
            this.label3.Text = "Al";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 337);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 13);
            this.label2.TabIndex = 46;
            this.label2.Text = "Dal";
            // 
            // numericUpDownColpiDaAnalizzare
            // 
            this.numericUpDownColpiDaAnalizzare.Location = new System.Drawing.Point(188, 389);
            this.numericUpDownColpiDaAnalizzare.Name = "numericUpDownColpiDaAnalizzare";
            this.numericUpDownColpiDaAnalizzare.Size = new System.Drawing.Size(64, 20);
            this.numericUpDownColpiDaAnalizzare.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(15, 391);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(163, 18);
            this.label1.TabIndex = 1;
            this.label1.Text = "Numero di colpi da analizzare:";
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
            this.toolStrip1.Size = new System.Drawing.Size(933, 25);
            this.toolStrip1.TabIndex = 20;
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
            this.statusStrip1.Location = new System.Drawing.Point(0, 578);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(933, 22);
            this.statusStrip1.TabIndex = 63;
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
            // comboBoxMesi
            // 
            this.comboBoxMesi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMesi.FormattingEnabled = true;
            this.comboBoxMesi.Location = new System.Drawing.Point(115, 511);
            this.comboBoxMesi.Name = "comboBoxMesi";
            this.comboBoxMesi.Size = new System.Drawing.Size(150, 21);
            this.comboBoxMesi.TabIndex = 79;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 514);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(33, 13);
            this.label4.TabIndex = 80;
            this.label4.Text = "Mese";
            // 
            // FormEsaminaCombinazione
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(255)))), ((int)(((byte)(171)))));
            this.ClientSize = new System.Drawing.Size(933, 600);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBoxParametri);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FormEsaminaCombinazione";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Esamina combinazione";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormEsaminaCombinazione_KeyDown);
            this.groupBox2.ResumeLayout(false);
            this.groupBoxParametri.ResumeLayout(false);
            this.groupBoxParametri.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownColpiDaAnalizzare)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ListView listViewReport;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.GroupBox groupBoxParametri;
        private System.Windows.Forms.NumericUpDown numericUpDownColpiDaAnalizzare;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListView listViewReportDetail;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ListView listViewStatistica;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.CheckedListBox checkedListBoxRuote;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ListView listViewStatRuote;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.CheckBox checkBoxRuote;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButtonElabora;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonIndietro;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ComboBox comboBoxFigure;
        private System.Windows.Forms.Label label14;
        private LottoLibraryUI.UserControls.UCSelectNumbers ucSelectNumbers1;
        private LottoLibraryUI.UserControls.UC_SelezionaEstrazione uC_SelezionaEstrazioneAl;
        private LottoLibraryUI.UserControls.UC_SelezionaEstrazione uC_SelezionaEstrazioneDal;
        private System.Windows.Forms.ComboBox comboBoxMesi;
        private System.Windows.Forms.Label label4;
    }
}
