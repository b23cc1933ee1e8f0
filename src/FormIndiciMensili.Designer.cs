namespace LottoRevolution
{
    partial class FormIndiciMensili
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormIndiciMensili));
            this.groupBoxParametri = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDownUltimiCasi = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDownColpiGioco = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBoxIndiceMensile = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.uC_SelezionaEstrazioneAl = new LottoLibraryUI.UserControls.UC_SelezionaEstrazione();
            this.uC_SelezionaEstrazioneDal = new LottoLibraryUI.UserControls.UC_SelezionaEstrazione();
            this.checkBoxRuote = new System.Windows.Forms.CheckBox();
            this.checkedListBoxRuote = new System.Windows.Forms.CheckedListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonElabora = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonIndietro = new System.Windows.Forms.ToolStripButton();
            this.listViewDettTerzina_1 = new System.Windows.Forms.ListView();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.listViewDati = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.label7 = new System.Windows.Forms.Label();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.groupBoxParametri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUltimiCasi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownColpiGioco)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxParametri
            // 
            this.groupBoxParametri.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(255)))), ((int)(((byte)(171)))));
            this.groupBoxParametri.Controls.Add(this.label5);
            this.groupBoxParametri.Controls.Add(this.numericUpDownUltimiCasi);
            this.groupBoxParametri.Controls.Add(this.label4);
            this.groupBoxParametri.Controls.Add(this.numericUpDownColpiGioco);
            this.groupBoxParametri.Controls.Add(this.label6);
            this.groupBoxParametri.Controls.Add(this.comboBoxIndiceMensile);
            this.groupBoxParametri.Controls.Add(this.label1);
            this.groupBoxParametri.Controls.Add(this.uC_SelezionaEstrazioneAl);
            this.groupBoxParametri.Controls.Add(this.uC_SelezionaEstrazioneDal);
            this.groupBoxParametri.Controls.Add(this.checkBoxRuote);
            this.groupBoxParametri.Controls.Add(this.checkedListBoxRuote);
            this.groupBoxParametri.Controls.Add(this.label2);
            this.groupBoxParametri.Controls.Add(this.label3);
            this.groupBoxParametri.Location = new System.Drawing.Point(11, 39);
            this.groupBoxParametri.Name = "groupBoxParametri";
            this.groupBoxParametri.Size = new System.Drawing.Size(630, 169);
            this.groupBoxParametri.TabIndex = 27;
            this.groupBoxParametri.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(535, 95);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(26, 13);
            this.label5.TabIndex = 81;
            this.label5.Text = "casi";
            // 
            // numericUpDownUltimiCasi
            // 
            this.numericUpDownUltimiCasi.Location = new System.Drawing.Point(441, 91);
            this.numericUpDownUltimiCasi.Name = "numericUpDownUltimiCasi";
            this.numericUpDownUltimiCasi.Size = new System.Drawing.Size(77, 20);
            this.numericUpDownUltimiCasi.TabIndex = 80;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(348, 95);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 13);
            this.label4.TabIndex = 79;
            this.label4.Text = "Ultimi";
            // 
            // numericUpDownColpiGioco
            // 
            this.numericUpDownColpiGioco.Location = new System.Drawing.Point(441, 128);
            this.numericUpDownColpiGioco.Name = "numericUpDownColpiGioco";
            this.numericUpDownColpiGioco.Size = new System.Drawing.Size(77, 20);
            this.numericUpDownColpiGioco.TabIndex = 78;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(348, 132);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 13);
            this.label6.TabIndex = 77;
            this.label6.Text = "Per colpi";
            // 
            // comboBoxIndiceMensile
            // 
            this.comboBoxIndiceMensile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIndiceMensile.FormattingEnabled = true;
            this.comboBoxIndiceMensile.Location = new System.Drawing.Point(441, 55);
            this.comboBoxIndiceMensile.Name = "comboBoxIndiceMensile";
            this.comboBoxIndiceMensile.Size = new System.Drawing.Size(145, 21);
            this.comboBoxIndiceMensile.TabIndex = 76;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(348, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 75;
            this.label1.Text = "Indice mensile";
            // 
            // uC_SelezionaEstrazioneAl
            // 
            this.uC_SelezionaEstrazioneAl.IdxEstrazione = 0;
            this.uC_SelezionaEstrazioneAl.Location = new System.Drawing.Point(337, 19);
            this.uC_SelezionaEstrazioneAl.Name = "uC_SelezionaEstrazioneAl";
            this.uC_SelezionaEstrazioneAl.Size = new System.Drawing.Size(261, 20);
            this.uC_SelezionaEstrazioneAl.TabIndex = 74;
            this.uC_SelezionaEstrazioneAl.Value = new System.DateTime(((long)(0)));
            // 
            // uC_SelezionaEstrazioneDal
            // 
            this.uC_SelezionaEstrazioneDal.IdxEstrazione = 0;
            this.uC_SelezionaEstrazioneDal.Location = new System.Drawing.Point(48, 19);
            this.uC_SelezionaEstrazioneDal.Name = "uC_SelezionaEstrazioneDal";
            this.uC_SelezionaEstrazioneDal.Size = new System.Drawing.Size(261, 20);
            this.uC_SelezionaEstrazioneDal.TabIndex = 73;
            this.uC_SelezionaEstrazioneDal.Value = new System.DateTime(((long)(0)));
            // 
            // checkBoxRuote
            // 
            this.checkBoxRuote.AutoSize = true;
            this.checkBoxRuote.Location = new System.Drawing.Point(19, 54);
            this.checkBoxRuote.Name = "checkBoxRuote";
            this.checkBoxRuote.Size = new System.Drawing.Size(55, 17);
            this.checkBoxRuote.TabIndex = 8;
            this.checkBoxRuote.Text = "Ruote";
            this.checkBoxRuote.UseVisualStyleBackColor = true;
            this.checkBoxRuote.CheckedChanged += new System.EventHandler(this.checkBoxRuote_CheckedChanged);
            // 
            // checkedListBoxRuote
            // 
            this.checkedListBoxRuote.CheckOnClick = true;
            this.checkedListBoxRuote.FormattingEnabled = true;
            this.checkedListBoxRuote.Location = new System.Drawing.Point(83, 54);
            this.checkedListBoxRuote.Name = "checkedListBoxRuote";
            this.checkedListBoxRuote.Size = new System.Drawing.Size(248, 94);
            this.checkedListBoxRuote.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Dal";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(315, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(16, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Al";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(255)))), ((int)(((byte)(171)))));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonElabora,
            this.toolStripSeparator1,
            this.toolStripButtonIndietro});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1060, 25);
            this.toolStrip1.TabIndex = 28;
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
            // listViewDettTerzina_1
            // 
            this.listViewDettTerzina_1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader12,
            this.columnHeader11});
            this.listViewDettTerzina_1.FullRowSelect = true;
            this.listViewDettTerzina_1.HideSelection = false;
            this.listViewDettTerzina_1.Location = new System.Drawing.Point(721, 237);
            this.listViewDettTerzina_1.Name = "listViewDettTerzina_1";
            this.listViewDettTerzina_1.Size = new System.Drawing.Size(307, 266);
            this.listViewDettTerzina_1.TabIndex = 85;
            this.listViewDettTerzina_1.UseCompatibleStateImageBehavior = false;
            this.listViewDettTerzina_1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Data";
            this.columnHeader9.Width = 80;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Colpi";
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Tipo";
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Sortiti";
            // 
            // listViewDati
            // 
            this.listViewDati.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader14});
            this.listViewDati.FullRowSelect = true;
            this.listViewDati.HideSelection = false;
            this.listViewDati.Location = new System.Drawing.Point(11, 237);
            this.listViewDati.Name = "listViewDati";
            this.listViewDati.Size = new System.Drawing.Size(688, 266);
            this.listViewDati.TabIndex = 84;
            this.listViewDati.UseCompatibleStateImageBehavior = false;
            this.listViewDati.View = System.Windows.Forms.View.Details;
            this.listViewDati.SelectedIndexChanged += new System.EventHandler(this.listViewDati_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "2";
            this.columnHeader1.Width = 90;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "I terzina";
            this.columnHeader2.Width = 100;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "II terzina";
            this.columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "III terzina";
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "IV terzina";
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Ambate";
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Ambi";
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Terni";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 221);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(26, 13);
            this.label7.TabIndex = 86;
            this.label7.Text = "Esiti";
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "";
            // 
            // FormIndiciMensili
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(255)))), ((int)(((byte)(171)))));
            this.ClientSize = new System.Drawing.Size(1060, 515);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.listViewDettTerzina_1);
            this.Controls.Add(this.listViewDati);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.groupBoxParametri);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FormIndiciMensili";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Indici mensili";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormIndiciMensili_KeyDown);
            this.groupBoxParametri.ResumeLayout(false);
            this.groupBoxParametri.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUltimiCasi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownColpiGioco)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxParametri;
        private System.Windows.Forms.CheckBox checkBoxRuote;
        private System.Windows.Forms.CheckedListBox checkedListBoxRuote;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonElabora;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonIndietro;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDownColpiGioco;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboBoxIndiceMensile;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numericUpDownUltimiCasi;
        private System.Windows.Forms.Label label4;
        private LottoLibraryUI.UserControls.UC_SelezionaEstrazione uC_SelezionaEstrazioneAl;
        private LottoLibraryUI.UserControls.UC_SelezionaEstrazione uC_SelezionaEstrazioneDal;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListView listViewDettTerzina_1;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ListView listViewDati;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader14;
    }
}
