/*
 * Runs a forerunner analysis over the draw archive inside a Windows Forms dialog. Elabora
 * validates the criteria and calls CalcolaEstratti, which scans the chosen range and month for
 * draws where combinations of the picked numbers came out on the outcome wheels, and groups them
 * by combination key. Selecting a combination row does three things: it shows that row's draws,
 * CercaPrecursori collects every combination seen on the forerunner wheels in the draws just
 * before them, and CalcolaCopertura greedily picks forerunners until the requested share of
 * outcomes is covered. The dictionaries _sortiteDaAnalizzare and _precursori carry data between
 * these steps. EsportaRisultati writes the visible list contents and the criteria to an HTML file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using LottoLibraryDL;

namespace LottoRevolution
{   
    /// <summary>
    /// Dialog holding the criteria controls, the five result lists and the state shared by the
    /// analysis steps; the controls are created in InitializeComponent.
    /// </summary>
    public class FormPrecursori : System.Windows.Forms.Form
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBoxRuoteSortita;
        private System.Windows.Forms.CheckedListBox checkedListBoxRuoteSortita;
        private System.Windows.Forms.CheckBox checkBoxRuotePrecursori;
        private System.Windows.Forms.CheckedListBox checkedListBoxRuotePrecursori;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ComboBox comboBoxTipoPrecursori;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numericUpDownColpiDaAnalizzare;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelAmboSpia;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ComboBox comboBoxTipoSortita;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ListView listViewEstratti;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonElabora;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ListView listViewPrecursori;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ListView listViewUsciteEstratti;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ListView listViewUscitePrecursori;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ListView listViewCopertura;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown numericUpDownPercentualeCopertura;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button buttonRefresh;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButtonIndietro;

        /// <summary>
        /// Number picker whose Numeri.Elementi supplies the numbers whose outcomes are searched;
        /// SoddisfaCondizioniIniziali requires at least one.
        /// </summary>
        private LottoLibraryUI.UserControls.UCSelectNumbers ucSelectNumbers1;
        /// <summary>
        /// Range end; its IdxEstrazione is the last draw index scanned and must not be lower than
        /// the start's.
        /// </summary>
        private LottoLibraryUI.UserControls.UC_SelezionaEstrazione uC_SelezionaEstrazioneAl;
        /// <summary>
        /// Range start; its IdxEstrazione is the first draw index scanned.
        /// </summary>
        private LottoLibraryUI.UserControls.UC_SelezionaEstrazione uC_SelezionaEstrazioneDal;
        /// <summary>
        /// Month filter. Index 0 keeps every draw, and indices 1 to 12 hold the month names in
        /// calendar order, so the selected index equals DateTime.Month.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxMesi;
        private System.Windows.Forms.Label label14;

        Dictionary<string, Dictionary<Sortita, List<Sortita>>> _esiti = new Dictionary<string, Dictionary<Sortita, List<Sortita>>>();
        /// <summary>
        /// Assigned to listViewEstratti in PrepareForm, then replaced by _sorterEstratti the first
        /// time VisualizzaEstratti runs.
        /// </summary>
        ListViewColumnSorterAmboSpia _sorter = new ListViewColumnSorterAmboSpia();
        List<Sortita> _sortiteAmbiSpia = new List<Sortita>();

        /// <summary>
        /// Indices of the wheels checked for the forerunner search, captured by Elabora.
        /// CercaPrecursori reads this list, so changing the checks takes effect only after the next
        /// run.
        /// </summary>
        List<int> _ruoteSelezionatePrecursori = new List<int>();
        /// <summary>
        /// Indices of the wheels checked for the outcome search, captured by Elabora and read by
        /// CalcolaEstratti.
        /// </summary>
        List<int> _ruoteSelezionateEstratti = new List<int>();
        List<int> _estratti = new List<int>();
        List<string> _combEstratti = new List<string>();

        /// <summary>
        /// Maps a forerunner combination key to an inner dictionary: each outcome Sortita from the
        /// selected row maps to every draw in that outcome's look-back window where the combination
        /// appeared. CercaPrecursori rebuilds it on each row selection; MostraPrecursori and
        /// CalcolaCopertura read it.
        /// </summary>
        Dictionary<string, Dictionary<Sortita, List<Sortita>>> _precursori = new Dictionary<string, Dictionary<Sortita, List<Sortita>>>();
        /// <summary>
        /// Maps an outcome combination key to one Sortita per draw and wheel where that combination
        /// came out; CalcolaEstratti fills it and Elabora clears it.
        /// </summary>
        Dictionary<string, List<Sortita>> _sortiteDaAnalizzare = new Dictionary<string, List<Sortita>>();
        List<string> _sortite = new List<string>();
        /// <summary>
        /// Each sorter receives one Type per column of its list view, in column order;
        /// listViewUscitePrecursori has four columns and so gets four types.
        /// </summary>
        MSUtilities.ListViewSorter _sorterEstratti = new MSUtilities.ListViewSorter(new Type[] { typeof(string), typeof(int) });
        MSUtilities.ListViewSorter _sorterUsciteEstratti = new MSUtilities.ListViewSorter(new Type[] { typeof(DateTime), typeof(string) });

        MSUtilities.ListViewSorter _sorterPrecursori = new MSUtilities.ListViewSorter(new Type[] { typeof(string), typeof(int) });
        MSUtilities.ListViewSorter _sorterUscitePrecursori = new MSUtilities.ListViewSorter(new Type[] { typeof(DateTime), typeof(string), typeof(DateTime), typeof(int) });
        MSUtilities.ListViewSorter _sorterCopertura = new MSUtilities.ListViewSorter(new Type[] { typeof(string), typeof(int) });

        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// PrepareForm must follow InitializeComponent because it fills the controls that call
        /// creates.
        /// </summary>
        public FormPrecursori()
        {
            InitializeComponent();

            PrepareForm();
        }

        /// <summary>
        /// Fills the controls with their choices and defaults; it reads statiche.archivio, so the
        /// archive is expected to be set before the form is built.
        /// </summary>
        void PrepareForm()
        {
            ucSelectNumbers1.Startup(10);

            this.toolStripStatusLabel1.Text = "Pronto";

            // Coverage share in percent, from 10 to 100 with a default of 80, read by
            // CalcolaCopertura.
            this.numericUpDownPercentualeCopertura.Minimum = 10;
            this.numericUpDownPercentualeCopertura.Maximum = 100;
            this.numericUpDownPercentualeCopertura.Value = 80;

            // Both wheel lists get the same items in Consts.Ruote order, so a checked index is
            // also the wheel index passed to GetEstrazione and to Consts.Ruote.
            foreach (string r in Consts.Ruote)
            {
                this.checkedListBoxRuotePrecursori.Items.Add(r);
                this.checkedListBoxRuoteSortita.Items.Add(r);
            }
            // The first wheel starts checked in each list, so a run can start without further
            // choices.
            this.checkedListBoxRuotePrecursori.SetItemChecked(0, true);
            this.checkedListBoxRuoteSortita.SetItemChecked(0, true);

            this.uC_SelezionaEstrazioneDal.Startup(statiche.archivio, 1, 1);
            this.uC_SelezionaEstrazioneAl.Startup(statiche.archivio, statiche.archivio.NumeroEstrazioni, 1);

            // Look-back depth in draws, from 1 to 15, used by CercaPrecursori.
            this.numericUpDownColpiDaAnalizzare.Minimum = 1;
            this.numericUpDownColpiDaAnalizzare.Maximum = 15;
            this.numericUpDownColpiDaAnalizzare.Value = 5;

            // Forerunner kind. CercaPrecursori passes SelectedIndex + 1 to GetCombinazioniInt, so
            // Estratto gives 1, Ambo 2 and Terno 3.
            this.comboBoxTipoPrecursori.Items.Add("Estratto");
            this.comboBoxTipoPrecursori.Items.Add("Ambo");
            this.comboBoxTipoPrecursori.Items.Add("Terno");
            this.comboBoxTipoPrecursori.SelectedIndex = 0;

            // Outcome kind. CalcolaEstratti passes SelectedIndex + 1, from 1 for Estratto to 5 for
            // Cinquina.
            this.comboBoxTipoSortita.Items.Add("Estratto");
            this.comboBoxTipoSortita.Items.Add("Ambo");
            this.comboBoxTipoSortita.Items.Add("Terno");
            this.comboBoxTipoSortita.Items.Add("Quaterna");
            this.comboBoxTipoSortita.Items.Add("Cinquina");

            this.comboBoxTipoSortita.SelectedIndex = 0;

            this.listViewEstratti.ListViewItemSorter = _sorter;

            // Replaces the start set by Startup with the user's stored starting draw, shifted down
            // by one.
            this.uC_SelezionaEstrazioneDal.IdxEstrazione = statiche.UserStartIdxEstr - 1;

            comboBoxMesi.Items.Add("--Tutti--");
            for (int i = 1; i <= 12; i++)
            {
                comboBoxMesi.Items.Add(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(i));
            }
            comboBoxMesi.SelectedIndex = 0;

        }

        /// <summary>
        /// verifica se sono soddisfatte le condizioni iniziali per eseguire l'elaborazione
        /// </summary>
        bool SoddisfaCondizioniIniziali()
        {
            
            // Rejects a range whose end index comes before its start; equal indices are allowed
            // and scan a single draw.
            if (uC_SelezionaEstrazioneAl.IdxEstrazione < uC_SelezionaEstrazioneDal.IdxEstrazione)
            {
                MessageBox.Show("L'estrazione finale non può antecedere quella iniziale!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (ucSelectNumbers1.Numeri.Elementi.Count < 1)
            {
                MessageBox.Show("Selezionare l'ambo spia!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            
            return true;
        }

        #region elabora
   
        private void buttonElabora_Click(object sender, EventArgs e)
        {
            
        }


        /// <summary>
        /// Runs a full analysis in this order: validation, capture of the checked wheels, reset of
        /// every result list and of the stored outcomes, then CalcolaEstratti. Any exception is
        /// caught and shown with its message and stack trace.
        /// </summary>
        void Elabora()
        {
            if (SoddisfaCondizioniIniziali())
            {
                // Wheel selections are copied here and reused by later row selections rather than
                // reread from the check lists.
                _ruoteSelezionatePrecursori.Clear();
                foreach (int i in this.checkedListBoxRuotePrecursori.CheckedIndices)
                    _ruoteSelezionatePrecursori.Add(i);

                _ruoteSelezionateEstratti.Clear();
                foreach (int i in this.checkedListBoxRuoteSortita.CheckedIndices)
                    _ruoteSelezionateEstratti.Add(i);

                if (_ruoteSelezionatePrecursori.Count <= 0)
                {
                    MessageBox.Show("Selezionare almeno una ruota di ricerca per i precursori!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (_ruoteSelezionateEstratti.Count <= 0)
                {
                    MessageBox.Show("Selezionare almeno una ruota di ricerca per gli estratti!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                try
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                    // All five lists are cleared first, so no row from an earlier run stays tied
                    // to old data.
                    this.listViewEstratti.Items.Clear();
                    this.listViewUsciteEstratti.Items.Clear();
                    this.listViewPrecursori.Items.Clear();
                    this.listViewUscitePrecursori.Items.Clear();
                    this.listViewCopertura.Items.Clear();

                    _sortiteDaAnalizzare.Clear();
                    _esiti.Clear();
                    
                    CalcolaEstratti();
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                    MessageBox.Show("Errore durante l'elaborazione" + Environment.NewLine + "Message: " + ex.Message + Environment.NewLine + "Trace: " + ex.StackTrace, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
                
            }
        }


        /// <summary>
        /// Scans the chosen range for outcomes. The picked numbers are turned into combinations of
        /// the chosen kind. Each draw that passes the month filter is checked on every outcome
        /// wheel, and each combination fully contained in that wheel's numbers adds one Sortita
        /// under its key. For example, with the month combo on index 3, only draws whose Data.Month
        /// is 3 are examined.
        /// </summary>
        void CalcolaEstratti()
        {
            int idxInizio = this.uC_SelezionaEstrazioneDal.IdxEstrazione;
            int idxFine = this.uC_SelezionaEstrazioneAl.IdxEstrazione;
                      
            Numeri numeri = new Numeri();

            numeri.Elementi.AddRange(ucSelectNumbers1.Numeri.Elementi);
            // Each returned Numeri is tested whole against a wheel, and its Key becomes the row
            // label in listViewEstratti.
            List<Numeri> combinazioni = utility.GetCombinazioniInt(numeri, comboBoxTipoSortita.SelectedIndex + 1, null);

            _sortite.Clear();
            toolStripStatusLabel1.Text = "Elaborazione estratti";
            // The progress bar spans draw indices, so its Value can be set directly to the current
            // index.
            toolStripProgressBar1.Minimum = idxInizio;
            toolStripProgressBar1.Maximum = idxFine;
            // The scan runs on the UI thread, so the form is repainted explicitly to show the
            // status text before the loop blocks it.
            this.Refresh();

            // The first pass collects the indices that pass the month filter; the second pass does
            // the matching.
            List<int> idxEstratti = new List<int>();
            for (int idxEstrazione = idxInizio; idxEstrazione <= idxFine; idxEstrazione++)
            {

                EstrazioneData ed = statiche.archivio.GetEstrazioneDiIndice(idxEstrazione);
                if (ed.Data.Month == this.comboBoxMesi.SelectedIndex || this.comboBoxMesi.SelectedIndex == 0)
                {
                    idxEstratti.Add(idxEstrazione);
                }
            }

            foreach (int idxEstrazione in idxEstratti)
            {
                EstrazioneData ed = statiche.archivio.GetEstrazioneDiIndice(idxEstrazione);

                if (ed.Data.Month == this.comboBoxMesi.SelectedIndex || this.comboBoxMesi.SelectedIndex == 0)
                {
                    
                    toolStripProgressBar1.Value = idxEstrazione;
                    toolStrip1.Refresh();

                    foreach (int idxRuota in _ruoteSelezionateEstratti)
                    {
                        EstrazioneRuota er = ed.GetEstrazione(idxRuota);
                        // A wheel with no data for this draw is skipped.
                        if (er != null)
                        {
                            foreach (Numeri comb in combinazioni)
                            {
                                // Combinations are tested independently, so one wheel draw can add
                                // entries under several keys.
                                if (er.ContainsAll(comb, null))
                                {
                                    string key = comb.Key;

                                    List<Sortita> l = null;
                                    Sortita s = new Sortita();
                                    // Outcome entries carry Colpi 0; only forerunner entries carry
                                    // a distance.
                                    s.Colpi = 0;
                                    s.Data = ed.Data;
                                    s.IdxEstrazione = idxEstrazione;
                                    s.IdxRuota = idxRuota;

                                    // TryGetValue leaves l null for a new key, which triggers
                                    // creation and registration of its list.
                                    _sortiteDaAnalizzare.TryGetValue(key, out l);
                                    if (l == null)
                                    {
                                        l = new List<Sortita>();
                                        _sortiteDaAnalizzare.Add(key, l);
                                    }
                                    l.Add(s);


                                }
                            }
                        }
                    }



                }
            }
        
            toolStripStatusLabel1.Text = "Pronto";
            // Returns the bar to its minimum once the scan ends.
            toolStripProgressBar1.Value = idxInizio;
            this.Refresh();

            VisualizzaEstratti();
        }

        /// <summary>
        /// Shows one row per outcome combination with its hit count, and keeps the occurrence list
        /// in the row's Tag for the selection handler.
        /// </summary>
        void VisualizzaEstratti()
        {

            listViewEstratti.Items.Clear();
            listViewEstratti.BeginUpdate();

            // The sorter is detached during the fill so rows are not re-sorted on every insert;
            // assigning it again afterwards sorts the whole list once.
            listViewEstratti.ListViewItemSorter = null;

            foreach (string sortita in _sortiteDaAnalizzare.Keys)
            {
                List<Sortita> l = null;
                _sortiteDaAnalizzare.TryGetValue(sortita, out l);

                ListViewItem lvi = new ListViewItem();
                lvi.Text = sortita;
                lvi.SubItems.Add(l.Count.ToString());
                lvi.Tag = l;
                
                listViewEstratti.Items.Add(lvi);
            }

            // Selecting the first row raises SelectedIndexChanged, which fills the outcome draws,
            // forerunners and coverage without a click.
            if (listViewEstratti.Items.Count > 0)
                listViewEstratti.Items[0].Selected = true;

            listViewEstratti.EndUpdate();

            listViewEstratti.ListViewItemSorter = _sorterEstratti;

        }

        /// <summary>
        /// Lists the date and wheel name of each occurrence held in the row's Tag.
        /// </summary>
        void MostraSortiteEstratti(ListViewItem lvi)
        {
            List<Sortita> l = lvi.Tag as List<Sortita>;
            listViewUsciteEstratti.Items.Clear();

            listViewUsciteEstratti.BeginUpdate();
            listViewUsciteEstratti.ListViewItemSorter = null;

            foreach (Sortita s in l)
            {
                ListViewItem lvi2 = new ListViewItem();
                lvi2.Text = s.Data.ToShortDateString();
                lvi2.SubItems.Add(Consts.Ruote[s.IdxRuota]);
                
                listViewUsciteEstratti.Items.Add(lvi2);
            }

            if (listViewUsciteEstratti.Items.Count > 0)
                listViewUsciteEstratti.Items[0].Selected = true;

            listViewUsciteEstratti.EndUpdate();

            listViewUsciteEstratti.ListViewItemSorter = _sorterUsciteEstratti;

        }

        /// <summary>
        /// Builds _precursori for the selected outcome combination. For each occurrence s, it walks
        /// the draws from s.IdxEstrazione - colpi to s.IdxEstrazione - 1 on each forerunner wheel,
        /// splits that wheel's numbers into combinations of the chosen kind, and records each
        /// combination under its key and under s. Example: an outcome at draw 100 with 5 colpi
        /// looks at draws 95 to 99, whose entries get Colpi 5 down to 1.
        /// </summary>
        void CercaPrecursori(ListViewItem lvi)
        {
            List<Sortita> lS = lvi.Tag as List<Sortita>;
            

            // Read live, unlike the wheel lists, so changing it and reselecting a row changes the
            // window.
            int idxColpiDaAnalizzare = (int)this.numericUpDownColpiDaAnalizzare.Value;
            
            toolStripStatusLabel1.Text = "Elaborazione precursori";
            toolStripProgressBar1.Minimum = 1;
            toolStripProgressBar1.Maximum = lS.Count;
            this.Refresh();

            // Cleared on every call, so _precursori always belongs to the row selected last.
            _precursori.Clear();
            foreach (Sortita s in lS)
            {
                int idxInizio = s.IdxEstrazione - idxColpiDaAnalizzare;
                int idxFine = s.IdxEstrazione - 1;

                // An outcome whose window would start at index 0 or below is skipped entirely, not
                // trimmed; with 5 colpi, an outcome at index 5 contributes nothing.
                if (idxInizio > 0)
                {
                    for (int idxEstrazione = idxInizio; idxEstrazione <= idxFine; idxEstrazione++)
                    {
                        EstrazioneData ed = statiche.archivio.GetEstrazioneDiIndice(idxEstrazione);
                        foreach (int idxRuota in _ruoteSelezionatePrecursori)
                        {
                            EstrazioneRuota er = ed.GetEstrazione(idxRuota);
                            if (er != null)
                            {
                                // Combinations come from the wheel's own numbers, so each wheel
                                // draw adds one entry under every combination it contains.
                                List<Numeri> combinazioni = utility.GetCombinazioniInt(er.Numeri, comboBoxTipoPrecursori.SelectedIndex + 1, null);
                                foreach (Numeri comb in combinazioni)
                                {
                                    

                                    Dictionary<Sortita, List<Sortita>> d = null;
                                    string key = comb.Key;

                                    _precursori.TryGetValue(key, out d);
                                    if (d == null)
                                    {
                                        d = new Dictionary<Sortita, List<Sortita>>();
                                        _precursori.Add(key, d);
                                    }

                                    List<Sortita> l = null;

                                    // The inner key is the outcome object s itself, which groups
                                    // the entries by the outcome they precede.
                                    d.TryGetValue(s, out l);
                                    if (l == null)
                                    {
                                        l = new List<Sortita>();
                                        d.Add(s, l);
                                    }

                                    Sortita s2 = new Sortita();
                                    // Colpi is the number of draws between the forerunner and its
                                    // outcome, at least 1.
                                    s2.Colpi = s.IdxEstrazione - idxEstrazione;
                                    s2.Data = ed.Data;
                                    s2.DataRiferimento = s.Data;
                                    s2.IdxEstrazione = idxEstrazione;
                                    s2.IdxRuota = idxRuota;
                                    // The whole wheel draw is copied into the entry, not just the
                                    // combination.
                                    s2.Numeri.Elementi.AddRange(er.Numeri.Elementi);

                                    l.Add(s2);
                                   
                                }
                            }
                        }

                       

                        
                    }
                   
                }
            }

            toolStripStatusLabel1.Text = "Pronto";
            toolStripProgressBar1.Value = 1;
            this.Refresh();

            MostraPrecursori();
        }

        /// <summary>
        /// One row per forerunner combination. The count sums entries over all outcomes, so a
        /// combination seen twice before one outcome counts twice. Tag holds the inner dictionary
        /// for MostraSortitePrecursori.
        /// </summary>
        void MostraPrecursori()
        {
            listViewPrecursori.Items.Clear();
           
            listViewPrecursori.BeginUpdate();
            listViewPrecursori.ListViewItemSorter  = null;

            foreach (string key in _precursori.Keys)
            {
                Dictionary<Sortita, List<Sortita>> d = null;
                int count = 0;
                _precursori.TryGetValue(key, out d);

                foreach (List<Sortita> l in d.Values)
                {
                    count += l.Count;
                }

                ListViewItem lvi = new ListViewItem(key);
                lvi.SubItems.Add(count.ToString());
                lvi.Tag = d;

                listViewPrecursori.Items.Add(lvi);
            }

            if (listViewPrecursori.Items.Count > 0)
                listViewPrecursori.Items[0].Selected = true;

            listViewPrecursori.EndUpdate();

            listViewPrecursori.ListViewItemSorter = _sorterPrecursori;

        }

        /// <summary>
        /// Flattens the entries of every outcome for the selected forerunner into rows of date,
        /// wheel, outcome date and distance.
        /// </summary>
        void MostraSortitePrecursori(ListViewItem lvi)
        {
            Dictionary<Sortita, List<Sortita>> d = lvi.Tag as Dictionary<Sortita, List<Sortita>>;

            listViewUscitePrecursori.Items.Clear();
            listViewUscitePrecursori.BeginUpdate();

            listViewUscitePrecursori.ListViewItemSorter = null;

            foreach (Sortita s in d.Keys)
            {
                List<Sortita> l = null;
                d.TryGetValue(s, out l);

                if (l != null)
                {

                    foreach (Sortita p in l)
                    {
                        ListViewItem lvi2 = new ListViewItem();

                        lvi2.Text = p.Data.ToShortDateString();
                        lvi2.SubItems.Add(Consts.Ruote[p.IdxRuota]);
                        lvi2.SubItems.Add(p.DataRiferimento.ToShortDateString());
                        lvi2.SubItems.Add(p.Colpi.ToString());

                        listViewUscitePrecursori.Items.Add(lvi2);
                    }
                }

            }

            listViewUscitePrecursori.EndUpdate();
            listViewUscitePrecursori.ListViewItemSorter = _sorterUscitePrecursori;

        }

        #endregion
 

        /// <summary>
        /// Sets every wheel to the check box state; the loop runs from 1 to Count and uses i - 1 as
        /// the item index.
        /// </summary>
        private void checkBoxRuotePrecursori_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 1; i <= checkedListBoxRuotePrecursori.Items.Count; i++)
                checkedListBoxRuotePrecursori.SetItemChecked(i - 1, checkBoxRuotePrecursori.Checked);
        }

        private void checkBoxRuoteSortita_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 1; i <= checkedListBoxRuoteSortita.Items.Count; i++)
                checkedListBoxRuoteSortita.SetItemChecked(i - 1, checkBoxRuoteSortita.Checked);
        }

        private void toolStripButtonElabora_Click(object sender, EventArgs e)
        {
            Elabora();
        }

        /// <summary>
        /// Acts only when exactly one row is selected, which skips events such as the one raised
        /// when the old row is deselected. The order matters: CercaPrecursori fills _precursori,
        /// which CalcolaCopertura then reads.
        /// </summary>
        private void listViewEstratti_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listViewEstratti.SelectedItems.Count == 1)
            {
                MostraSortiteEstratti(listViewEstratti.SelectedItems[0]);
                CercaPrecursori(listViewEstratti.SelectedItems[0]);
                CalcolaCopertura();
            }
        }

        private void listViewPrecursori_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listViewPrecursori.SelectedItems.Count == 1)
            {
                MostraSortitePrecursori(listViewPrecursori.SelectedItems[0]);
            }
        }

        /// <summary>
        /// Greedy coverage. Each round scores every forerunner not yet chosen by how many
        /// still-uncovered outcomes share a date with an outcome it precedes. It keeps the best
        /// one, marks those dates covered and adds the score to idx. Rounds stop once idx reaches
        /// perc or no forerunner covers anything more. Each chosen key and the count it added are
        /// listed in listViewCopertura.
        /// </summary>
        void CalcolaCopertura()
        {
            if (listViewEstratti.SelectedItems.Count < 1)
                return;

            // The selected row's Tag is its occurrence list; a row exists only if it had at least
            // one occurrence.
            List<Sortita> lsEstratti = listViewEstratti.SelectedItems[0].Tag as List<Sortita>;

            List<Sortita> copia = new List<Sortita>();

            Dictionary<string, int> d = new Dictionary<string, int>();

            // Target in outcomes, kept as a decimal: 12 outcomes at 80 percent give 9.6, so the
            // loop stops once 10 are covered.
            decimal perc = lsEstratti.Count * this.numericUpDownPercentualeCopertura.Value / 100;

            // Running total of outcomes covered by the forerunners chosen so far.
            int idx = 0;
            // Coverage flags are set on these clones, not on the Sortita objects stored in the
            // row's Tag.
            foreach (Sortita s in lsEstratti)
            {
                Sortita s2 = s.Clone();
                copia.Add(s2);
            }

            while (true)
            {
                // Becomes true as soon as any candidate covers at least one outcome in this round.
                bool valida = false;

                int max = 0;
                string numeriMaxCopertura = "";

                List<Sortita> coperteMax = new List<Sortita>();
                List<Sortita> tmpCoperteMax = new List<Sortita>();

                foreach (string key in _precursori.Keys)
                {
                    // Forerunners already chosen are skipped, so each key is picked at most once.
                    if (!d.Keys.Contains(key))
                    {
                        Dictionary<Sortita, List<Sortita>> l = null;

                        int countCopertura = 0;
                        // Reset for each candidate; it holds the outcomes that candidate would
                        // cover.
                        coperteMax.Clear();

                        _precursori.TryGetValue(key, out l);
                        foreach (Sortita s2 in copia)
                        {
                            if (!s2.Coperta)
                            {
                                // Outcomes are matched by draw date, not by draw index or
                                // wheel. Each still-uncovered outcome counts once, so an outcome
                                // date that occurs on several wheels counts once per wheel, and
                                // choosing a forerunner marks all of them covered.
                                if (l.Keys.Any(s => s.Data == s2.Data))
                                {
                                    valida = true;
                                    countCopertura++;
                                    coperteMax.Add(s2);
                                }
                            }
                        }

                        // The strict comparison keeps the first candidate met among equal scores,
                        // in the enumeration order of _precursori.
                        if (countCopertura > max)
                        {
                            max = countCopertura;
                            numeriMaxCopertura = key;
                            tmpCoperteMax.Clear();

                            // The best candidate's outcomes are copied out because coperteMax is
                            // cleared for the next candidate.
                            foreach (Sortita s in coperteMax)
                            {
                                Sortita s2 = s.Clone();
                                tmpCoperteMax.Add(s2);
                            }
                        }

                    }
                }

                if (valida)
                {
                    // d records each key with its score; listViewCopertura shows these pairs.
                    d.Add(numeriMaxCopertura, max);

                    idx += max;

                    foreach (Sortita s in tmpCoperteMax)
                    {
                        foreach (Sortita s2 in copia)
                        {
                            // Marks by date, so every copy sharing a covered date is marked,
                            // matching how the copies were counted.
                            if (s2.Data == s.Data) s2.Coperta = true;
                        }

                    }
                    // Example: with a target of 9.6, a first pick of 6 and a second of 4 give idx
                    // 10 and end the loop.
                    if (idx >= perc)
                    {
                        break;
                    }

                }
                else
                {
                    // No candidate adds coverage, so the loop ends below the target.
                    break;
                }

            }

            listViewCopertura.Items.Clear();
            listViewCopertura.ListViewItemSorter = null;

            listViewCopertura.BeginUpdate();

            foreach (string key in d.Keys)
            {
                int c;
                d.TryGetValue(key, out c);
                ListViewItem lvi = new ListViewItem();
                lvi.Text = key;
                lvi.SubItems.Add(c.ToString());
                listViewCopertura.Items.Add(lvi);
            }
            listViewCopertura.EndUpdate();

            listViewCopertura.ListViewItemSorter = _sorterCopertura;

        }

        /// <summary>
        /// Clicking a header sorts by that column with the sorter built for this list; the three
        /// handlers below follow the same pattern.
        /// </summary>
        private void listViewEstratti_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            _sorterEstratti.SortColumn = e.Column;
            listViewEstratti.Sort();
        }

        private void listViewUsciteEstratti_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            _sorterUsciteEstratti.SortColumn = e.Column;
            listViewUsciteEstratti.Sort();
        }

        private void listViewPrecursori_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            _sorterPrecursori.SortColumn = e.Column;
            listViewPrecursori.Sort();
        }

        private void listViewUscitePrecursori_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            _sorterUscitePrecursori.SortColumn = e.Column;
            listViewUscitePrecursori.Sort();
        }

        private void listViewUsciteEstratti_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Recomputes coverage from the current _precursori with the percentage now set, without
        /// scanning the archive again.
        /// </summary>
        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            CalcolaCopertura();
        }

        private void toolStripButtonIndietro_Click(object sender, EventArgs e)
        {
            CloseForm();
        }

        void CloseForm()
        {
            Close();
        }

        /// <summary>
        /// Escape closes the form; KeyPreview, set in InitializeComponent, lets the form see the
        /// key whichever control has focus.
        /// </summary>
        private void FormPrecursori_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) CloseForm();
        }

        /// <summary>
        /// Asks for a file through the shared save dialog, then writes the report. The form is
        /// disabled and the wait cursor shown while writing, and both are restored in finally; a
        /// failure shows a generic message.
        /// </summary>
        void EsportaRisultati()
        {
            if (statiche.SalvaFileHtml.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    this.Enabled = false;
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    EsportaRisultati(statiche.SalvaFileHtml.FileName);
                    MessageBox.Show("Giocata esportata in " + statiche.SalvaFileHtml.FileName, "Informazione", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch
                {
                    this.Enabled = true;
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                    MessageBox.Show("Errore in esportazione della giocata", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    this.Enabled = true;
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Builds the whole report as one HTML string and writes it with a single WriteLine. It
        /// reads the visible list views and the criteria controls, so the outcome-draw, forerunner
        /// and coverage sections reflect the row selected at export time.
        /// </summary>
        void EsportaRisultati(string fileName)
        {
            StreamWriter sw = new StreamWriter(fileName);

            string outString = "";


            outString = "<html><head><body>";

            outString += "<table>";
            outString += "<tr>";
            outString += "<td colspan='2' valign='middle'>";
            outString += "<h1>Precursori</h1>";
            outString += "</td>";
            outString += "</tr>";

            outString += "<tr>";
            outString += "<td colspan='2' valign='middle'>";
            outString += "<h2>Parametri</h2>";
            outString += "</td>";
            outString += "</tr>";

            outString += "<tr>";
            outString += "<td valign='middle'>";
            outString += "<h3>Numeri:</h3>";
            outString += "</td>";
            outString += "<td valign='middle'>";
            outString += this.ucSelectNumbers1.Numeri.Key;
            outString += "</td>";
            outString += "</tr>";
 
            outString += "<tr>";
            outString += "<td valign='middle'>";
            outString += "<h3>Tipo precursori:</h3>";
            outString += "</td>";
            outString += "<td valign='middle'>";
            outString += this.comboBoxTipoPrecursori.Text;
            outString += "</td>";
            outString += "</tr>";

            outString += "<tr>";
            outString += "<td valign='middle'>";
            outString += "<h3>Tipo sortita:</h3>";
            outString += "</td>";
            outString += "<td valign='middle'>";
            outString += this.comboBoxTipoSortita.Text;
            outString += "</td>";
            outString += "</tr>";

            outString += "<tr>";
            outString += "<td valign='middle'>";
            outString += "<h3>Periodo:</h3>";
            outString += "</td>";
            outString += "<td valign='middle'>";
            // Dates come from the archive at the range indices as currently set, which may differ
            // from those of the last run.
            outString += "Dal " + statiche.archivio.GetEstrazioneDiIndice(this.uC_SelezionaEstrazioneDal.IdxEstrazione).Data.ToShortDateString() +
                    " al " + statiche.archivio.GetEstrazioneDiIndice(this.uC_SelezionaEstrazioneAl.IdxEstrazione).Data.ToShortDateString();
            outString += "</td>";
            outString += "</tr>";

            outString += "<tr>";
            outString += "<td valign='middle'>";
            outString += "<h3>Colpi:</h3>";
            outString += "</td>";
            outString += "<td valign='middle'>";
            outString += this.numericUpDownColpiDaAnalizzare.Value.ToString();
            outString += "</td>";
            outString += "</tr>";

            outString += "<tr>";
            outString += "<td valign='middle'>";
            outString += "<h3>Copertura:</h3>";
            outString += "</td>";
            outString += "<td valign='middle'>";
            outString += this.numericUpDownPercentualeCopertura.Value.ToString();
            outString += "</td>";
            outString += "</tr>";
            
            string ruoteprec = "";

            // Checked indices are looked up in Consts.DictRuote, and each short name is followed
            // by " - ", including the last.
            foreach (int i in this.checkedListBoxRuotePrecursori.CheckedIndices)
                ruoteprec += Consts.DictRuote[i].DescrizioneCorta + " - ";

            outString += "<tr>";
            outString += "<td valign='middle'>";
            outString += "<h3>Ruote ricerca precursori:</h3>";
            outString += "</td>";
            outString += "<td valign='middle'>";
            outString += ruoteprec;
            outString += "</td>";
            outString += "</tr>";

            string ruotesort = "";

            foreach (int i in this.checkedListBoxRuoteSortita.CheckedIndices)
                ruotesort += Consts.DictRuote[i].DescrizioneCorta + " - ";

            outString += "<tr>";
            outString += "<td valign='middle'>";
            outString += "<h3>Ruote analisi estratti:</h3>";
            outString += "</td>";
            outString += "<td valign='middle'>";
            outString += ruotesort;
            outString += "</td>";
            outString += "</tr>";

            outString += "<tr>";



            outString += "<td colspan='2' valign='middle'>";
            outString += "<h2>Risultati</h2>";
            outString += "</td>";
            outString += "</tr>";
            outString += "<tr>";
            outString += "<td valign='middle'>";
            outString += "&nbsp";
            outString += "</td>";
            outString += "<td valign='middle'>";
            outString += "&nbsp";
            outString += "</td>";
            outString += "</tr>";

            outString += "<tr>";
            outString += "<td valign='middle'>";
            outString += "Estratti";
            outString += "</td>";
            outString += "<td valign='middle'>";
            // Each result section shows its row count, followed by a nested bordered table of the
            // rows.
            outString += this.listViewEstratti.Items.Count.ToString();
            outString += "</td>";
            outString += "</tr>";

            outString += "<tr>";
            outString += "<td valign='middle'>";
            outString += "<table border='1'>";
            outString += "<th>Numeri</th>";
            outString += "<th>Volte</th>";
            foreach (ListViewItem lvi in this.listViewEstratti.Items)
            {
                outString += "<tr><td valign='top' align='right'>" + lvi.Text + "</td><td valign='top' align='right'>" + lvi.SubItems[1].Text + "</td>";
            }
            outString += "</table>";
            outString += "</td>";
            outString += "</tr>";
            
            outString += "<tr>";
            outString += "<td valign='middle'>";
            outString += "&nbsp";
            outString += "</td>";
            outString += "<td valign='middle'>";
            outString += "&nbsp";
            outString += "</td>";
            outString += "</tr>";

            outString += "<tr>";
            outString += "<td valign='middle'>";
            outString += "Uscite estratti";
            outString += "</td>";
            outString += "<td valign='middle'>";
            outString += this.listViewUsciteEstratti.Items.Count.ToString();
            outString += "</td>";
            outString += "</tr>";

            outString += "<tr>";
            outString += "<td valign='middle'>";
            outString += "<table border='1'>";
            outString += "<th>Data</th>";
            outString += "<th>Ruota</th>";
            foreach (ListViewItem lvi in this.listViewUsciteEstratti.Items)
            {
                outString += "<tr><td valign='top' align='right'>" + lvi.Text + "</td><td valign='top' align='right'>" + lvi.SubItems[1].Text + "</td>";
            }
            outString += "</table>";
            outString += "</td>";
            outString += "</tr>";

            outString += "<tr>";
            outString += "<td valign='middle'>";
            outString += "&nbsp";
            outString += "</td>";
            outString += "<td valign='middle'>";
            outString += "&nbsp";
            outString += "</td>";
            outString += "</tr>";

            outString += "<tr>";
            outString += "<td valign='middle'>";
            outString += "Precursori";
            outString += "</td>";
            outString += "<td valign='middle'>";
            outString += this.listViewPrecursori.Items.Count.ToString();
            outString += "</td>";
            outString += "</tr>";

            outString += "<tr>";
            outString += "<td valign='middle'>";
            outString += "<table border='1'>";
            outString += "<th>Numeri</th>";
            outString += "<th>Volte</th>";
            foreach (ListViewItem lvi in this.listViewPrecursori.Items)
            {
                outString += "<tr><td valign='top' align='right'>" + lvi.Text + "</td><td valign='top' align='right'>" + lvi.SubItems[1].Text + "</td>";
            }
            outString += "</table>";
            outString += "</td>";
            outString += "</tr>";
            outString += "<tr>";
            outString += "<td valign='middle'>";
            outString += "&nbsp";
            outString += "</td>";
            outString += "<td valign='middle'>";
            outString += "&nbsp";
            outString += "</td>";
            outString += "</tr>";

            outString += "<tr>";
            outString += "<td valign='middle'>";
            outString += "Uscite precursori";
            outString += "</td>";
            outString += "<td valign='middle'>";
            outString += this.listViewUscitePrecursori.Items.Count.ToString();
            outString += "</td>";
            outString += "</tr>";

            outString += "<tr>";
            outString += "<td valign='middle'>";
            outString += "<table border='1'>";
            outString += "<th>Data</th>";
            outString += "<th>Ruota</th>";
            outString += "<th>Data estratto</th>";
            outString += "<th>Colpi</th>";
            foreach (ListViewItem lvi in this.listViewUscitePrecursori.Items)
            {
                outString += "<tr><td valign='top' align='right'>" + lvi.Text + "</td><td valign='top' align='right'>" + lvi.SubItems[1].Text + "</td><td valign='top' align='right'>" + lvi.SubItems[2].Text + "</td><td valign='top' align='right'>" + lvi.SubItems[3].Text + "</td>";
            }
            outString += "</table>";
            outString += "</td>";
            outString += "</tr>";

            outString += "<tr>";
            outString += "<td valign='middle'>";
            outString += "&nbsp";
            outString += "</td>";
            outString += "<td valign='middle'>";
            outString += "&nbsp";
            outString += "</td>";
            outString += "</tr>";

            outString += "<tr>";
            outString += "<td valign='middle'>";
            outString += "Copertura";
            outString += "</td>";
            outString += "<td valign='middle'>";
            outString += this.listViewCopertura.Items.Count.ToString();
            outString += "</td>";
            outString += "</tr>";

            outString += "<tr>";
            outString += "<td valign='middle'>";
            outString += "<table border='1'>";
            outString += "<th>Numero</th>";
            outString += "<th>Volte</th>";
            foreach (ListViewItem lvi in this.listViewCopertura.Items)
            {
                outString += "<tr><td valign='top' align='right'>" + lvi.Text + "</td><td valign='top' align='right'>" + lvi.SubItems[1].Text + "</td>";
            }
            outString += "</table>";
            outString += "</td>";
            outString += "</tr>";


            outString += "</table>";
            outString += "</td>";
            outString += "</tr>";

            outString += "</body></head></html>";
            // Close runs in finally, so the file is released even if the write throws.
            try
            {
                sw.WriteLine(outString);
            }
            finally
            {
                sw.Close();
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            EsportaRisultati();
        }

        /// <summary>
        /// Disposes the components container when called with disposing true, then the base form.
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
        /// Creates and lays out the controls, wires their event handlers and sets KeyPreview; the
        /// picker's initial Numeri.Elementi is loaded from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            LottoLibraryDL.Numeri numeri4 = new LottoLibraryDL.Numeri();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPrecursori));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.uC_SelezionaEstrazioneAl = new LottoLibraryUI.UserControls.UC_SelezionaEstrazione();
            this.uC_SelezionaEstrazioneDal = new LottoLibraryUI.UserControls.UC_SelezionaEstrazione();
            this.ucSelectNumbers1 = new LottoLibraryUI.UserControls.UCSelectNumbers();
            this.numericUpDownColpiDaAnalizzare = new System.Windows.Forms.NumericUpDown();
            this.checkBoxRuotePrecursori = new System.Windows.Forms.CheckBox();
            this.checkBoxRuoteSortita = new System.Windows.Forms.CheckBox();
            this.checkedListBoxRuotePrecursori = new System.Windows.Forms.CheckedListBox();
            this.checkedListBoxRuoteSortita = new System.Windows.Forms.CheckedListBox();
            this.comboBoxTipoPrecursori = new System.Windows.Forms.ComboBox();
            this.comboBoxTipoSortita = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelAmboSpia = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonElabora = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonIndietro = new System.Windows.Forms.ToolStripButton();
            this.listViewEstratti = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.listViewPrecursori = new System.Windows.Forms.ListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.listViewUsciteEstratti = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.listViewUscitePrecursori = new System.Windows.Forms.ListView();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.listViewCopertura = new System.Windows.Forms.ListView();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.label10 = new System.Windows.Forms.Label();
            this.numericUpDownPercentualeCopertura = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.comboBoxMesi = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownColpiDaAnalizzare)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPercentualeCopertura)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBoxMesi);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.uC_SelezionaEstrazioneAl);
            this.groupBox1.Controls.Add(this.uC_SelezionaEstrazioneDal);
            this.groupBox1.Controls.Add(this.ucSelectNumbers1);
            this.groupBox1.Controls.Add(this.numericUpDownColpiDaAnalizzare);
            this.groupBox1.Controls.Add(this.checkBoxRuotePrecursori);
            this.groupBox1.Controls.Add(this.checkBoxRuoteSortita);
            this.groupBox1.Controls.Add(this.checkedListBoxRuotePrecursori);
            this.groupBox1.Controls.Add(this.checkedListBoxRuoteSortita);
            this.groupBox1.Controls.Add(this.comboBoxTipoPrecursori);
            this.groupBox1.Controls.Add(this.comboBoxTipoSortita);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.labelAmboSpia);
            this.groupBox1.Location = new System.Drawing.Point(12, 38);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1147, 325);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " Criteri ";
            // 
            // uC_SelezionaEstrazioneAl
            // 
            this.uC_SelezionaEstrazioneAl.IdxEstrazione = 0;
            this.uC_SelezionaEstrazioneAl.Location = new System.Drawing.Point(406, 116);
            this.uC_SelezionaEstrazioneAl.Name = "uC_SelezionaEstrazioneAl";
            this.uC_SelezionaEstrazioneAl.Size = new System.Drawing.Size(261, 20);
            this.uC_SelezionaEstrazioneAl.TabIndex = 73;
            this.uC_SelezionaEstrazioneAl.Value = new System.DateTime(((long)(0)));
            // 
            // uC_SelezionaEstrazioneDal
            // 
            this.uC_SelezionaEstrazioneDal.IdxEstrazione = 0;
            this.uC_SelezionaEstrazioneDal.Location = new System.Drawing.Point(407, 81);
            this.uC_SelezionaEstrazioneDal.Name = "uC_SelezionaEstrazioneDal";
            this.uC_SelezionaEstrazioneDal.Size = new System.Drawing.Size(261, 20);
            this.uC_SelezionaEstrazioneDal.TabIndex = 72;
            this.uC_SelezionaEstrazioneDal.Value = new System.DateTime(((long)(0)));
            // 
            // ucSelectNumbers1
            // 
            this.ucSelectNumbers1.Location = new System.Drawing.Point(6, 43);
            this.ucSelectNumbers1.Name = "ucSelectNumbers1";
            numeri4.Elementi = ((System.Collections.Generic.List<int>)(resources.GetObject("numeri4.Elementi")));
            this.ucSelectNumbers1.Numeri = numeri4;
            this.ucSelectNumbers1.Size = new System.Drawing.Size(277, 276);
            this.ucSelectNumbers1.TabIndex = 26;
            // 
            // numericUpDownColpiDaAnalizzare
            // 
            this.numericUpDownColpiDaAnalizzare.Location = new System.Drawing.Point(867, 83);
            this.numericUpDownColpiDaAnalizzare.Name = "numericUpDownColpiDaAnalizzare";
            this.numericUpDownColpiDaAnalizzare.Size = new System.Drawing.Size(72, 20);
            this.numericUpDownColpiDaAnalizzare.TabIndex = 3;
            // 
            // checkBoxRuotePrecursori
            // 
            this.checkBoxRuotePrecursori.Location = new System.Drawing.Point(308, 148);
            this.checkBoxRuotePrecursori.Name = "checkBoxRuotePrecursori";
            this.checkBoxRuotePrecursori.Size = new System.Drawing.Size(86, 61);
            this.checkBoxRuotePrecursori.TabIndex = 8;
            this.checkBoxRuotePrecursori.Text = "Ruote ricerca precursori";
            this.checkBoxRuotePrecursori.UseVisualStyleBackColor = true;
            this.checkBoxRuotePrecursori.CheckedChanged += new System.EventHandler(this.checkBoxRuotePrecursori_CheckedChanged);
            // 
            // checkBoxRuoteSortita
            // 
            this.checkBoxRuoteSortita.Location = new System.Drawing.Point(681, 148);
            this.checkBoxRuoteSortita.Name = "checkBoxRuoteSortita";
            this.checkBoxRuoteSortita.Size = new System.Drawing.Size(86, 61);
            this.checkBoxRuoteSortita.TabIndex = 10;
            this.checkBoxRuoteSortita.Text = "Ruote di sortita";
            this.checkBoxRuoteSortita.UseVisualStyleBackColor = true;
            this.checkBoxRuoteSortita.CheckedChanged += new System.EventHandler(this.checkBoxRuoteSortita_CheckedChanged);
            // 
            // checkedListBoxRuotePrecursori
            // 
            this.checkedListBoxRuotePrecursori.CheckOnClick = true;
            this.checkedListBoxRuotePrecursori.FormattingEnabled = true;
            this.checkedListBoxRuotePrecursori.Location = new System.Drawing.Point(403, 148);
            this.checkedListBoxRuotePrecursori.Name = "checkedListBoxRuotePrecursori";
            this.checkedListBoxRuotePrecursori.Size = new System.Drawing.Size(265, 94);
            this.checkedListBoxRuotePrecursori.TabIndex = 9;
            // 
            // checkedListBoxRuoteSortita
            // 
            this.checkedListBoxRuoteSortita.CheckOnClick = true;
            this.checkedListBoxRuoteSortita.FormattingEnabled = true;
            this.checkedListBoxRuoteSortita.Location = new System.Drawing.Point(776, 148);
            this.checkedListBoxRuoteSortita.Name = "checkedListBoxRuoteSortita";
            this.checkedListBoxRuoteSortita.Size = new System.Drawing.Size(265, 94);
            this.checkedListBoxRuoteSortita.TabIndex = 11;
            // 
            // comboBoxTipoPrecursori
            // 
            this.comboBoxTipoPrecursori.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipoPrecursori.FormattingEnabled = true;
            this.comboBoxTipoPrecursori.Location = new System.Drawing.Point(405, 47);
            this.comboBoxTipoPrecursori.Name = "comboBoxTipoPrecursori";
            this.comboBoxTipoPrecursori.Size = new System.Drawing.Size(150, 21);
            this.comboBoxTipoPrecursori.TabIndex = 2;
            // 
            // comboBoxTipoSortita
            // 
            this.comboBoxTipoSortita.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipoSortita.FormattingEnabled = true;
            this.comboBoxTipoSortita.Location = new System.Drawing.Point(652, 47);
            this.comboBoxTipoSortita.Name = "comboBoxTipoSortita";
            this.comboBoxTipoSortita.Size = new System.Drawing.Size(150, 21);
            this.comboBoxTipoSortita.TabIndex = 19;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(564, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "Tipo di sortita";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(305, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Dal";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(308, 120);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(16, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Al";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(713, 87);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(151, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Numero di colpi da analizzare.:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(305, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 13);
            this.label5.TabIndex = 14;
            this.label5.Text = "Tipo di precursori";
            // 
            // labelAmboSpia
            // 
            this.labelAmboSpia.AutoSize = true;
            this.labelAmboSpia.Location = new System.Drawing.Point(11, 22);
            this.labelAmboSpia.Name = "labelAmboSpia";
            this.labelAmboSpia.Size = new System.Drawing.Size(100, 13);
            this.labelAmboSpia.TabIndex = 1;
            this.labelAmboSpia.Text = "Numeri per la sortita";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(13, 377);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(39, 13);
            this.label6.TabIndex = 26;
            this.label6.Text = "Estratti";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(370, 271);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(673, 23);
            this.progressBar1.TabIndex = 16;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonElabora,
            this.toolStripSeparator1,
            this.toolStripButton1,
            this.toolStripSeparator2,
            this.toolStripButtonIndietro});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1173, 25);
            this.toolStrip1.TabIndex = 25;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonElabora
            // 
            this.toolStripButtonElabora.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonElabora.Image = global::LottoRevolution.Properties.Resources.gear_run;
            this.toolStripButtonElabora.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonElabora.Name = "toolStripButtonElabora";
            this.toolStripButtonElabora.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonElabora.Text = "Elabora";
            this.toolStripButtonElabora.Click += new System.EventHandler(this.toolStripButtonElabora_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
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
            // listViewEstratti
            // 
            this.listViewEstratti.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader3});
            this.listViewEstratti.FullRowSelect = true;
            this.listViewEstratti.HideSelection = false;
            this.listViewEstratti.Location = new System.Drawing.Point(13, 393);
            this.listViewEstratti.MultiSelect = false;
            this.listViewEstratti.Name = "listViewEstratti";
            this.listViewEstratti.Size = new System.Drawing.Size(207, 276);
            this.listViewEstratti.TabIndex = 27;
            this.listViewEstratti.UseCompatibleStateImageBehavior = false;
            this.listViewEstratti.View = System.Windows.Forms.View.Details;
            this.listViewEstratti.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewEstratti_ColumnClick);
            this.listViewEstratti.SelectedIndexChanged += new System.EventHandler(this.listViewEstratti_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Numeri";
            this.columnHeader1.Width = 120;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Volte";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader3.Width = 50;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripProgressBar1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 704);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1173, 22);
            this.statusStrip1.TabIndex = 64;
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
            // listViewPrecursori
            // 
            this.listViewPrecursori.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader4});
            this.listViewPrecursori.FullRowSelect = true;
            this.listViewPrecursori.HideSelection = false;
            this.listViewPrecursori.Location = new System.Drawing.Point(439, 393);
            this.listViewPrecursori.MultiSelect = false;
            this.listViewPrecursori.Name = "listViewPrecursori";
            this.listViewPrecursori.Size = new System.Drawing.Size(207, 276);
            this.listViewPrecursori.TabIndex = 65;
            this.listViewPrecursori.UseCompatibleStateImageBehavior = false;
            this.listViewPrecursori.View = System.Windows.Forms.View.Details;
            this.listViewPrecursori.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewPrecursori_ColumnClick);
            this.listViewPrecursori.SelectedIndexChanged += new System.EventHandler(this.listViewPrecursori_SelectedIndexChanged);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Numeri";
            this.columnHeader2.Width = 109;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Volte";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader4.Width = 50;
            // 
            // listViewUsciteEstratti
            // 
            this.listViewUsciteEstratti.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6});
            this.listViewUsciteEstratti.FullRowSelect = true;
            this.listViewUsciteEstratti.HideSelection = false;
            this.listViewUsciteEstratti.Location = new System.Drawing.Point(226, 393);
            this.listViewUsciteEstratti.MultiSelect = false;
            this.listViewUsciteEstratti.Name = "listViewUsciteEstratti";
            this.listViewUsciteEstratti.Size = new System.Drawing.Size(207, 276);
            this.listViewUsciteEstratti.TabIndex = 66;
            this.listViewUsciteEstratti.UseCompatibleStateImageBehavior = false;
            this.listViewUsciteEstratti.View = System.Windows.Forms.View.Details;
            this.listViewUsciteEstratti.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewUsciteEstratti_ColumnClick);
            this.listViewUsciteEstratti.SelectedIndexChanged += new System.EventHandler(this.listViewUsciteEstratti_SelectedIndexChanged);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Data";
            this.columnHeader5.Width = 80;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Ruota";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader6.Width = 80;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(229, 377);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 13);
            this.label7.TabIndex = 67;
            this.label7.Text = "Uscite estratti";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(439, 377);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(54, 13);
            this.label8.TabIndex = 68;
            this.label8.Text = "Precursori";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(650, 377);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(86, 13);
            this.label9.TabIndex = 69;
            this.label9.Text = "Uscite precursori";
            // 
            // listViewUscitePrecursori
            // 
            this.listViewUscitePrecursori.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader10,
            this.columnHeader9});
            this.listViewUscitePrecursori.FullRowSelect = true;
            this.listViewUscitePrecursori.HideSelection = false;
            this.listViewUscitePrecursori.Location = new System.Drawing.Point(653, 393);
            this.listViewUscitePrecursori.MultiSelect = false;
            this.listViewUscitePrecursori.Name = "listViewUscitePrecursori";
            this.listViewUscitePrecursori.Size = new System.Drawing.Size(325, 276);
            this.listViewUscitePrecursori.TabIndex = 70;
            this.listViewUscitePrecursori.UseCompatibleStateImageBehavior = false;
            this.listViewUscitePrecursori.View = System.Windows.Forms.View.Details;
            this.listViewUscitePrecursori.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewUscitePrecursori_ColumnClick);
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Data";
            this.columnHeader7.Width = 80;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Ruota";
            this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader8.Width = 80;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Data estratto";
            this.columnHeader10.Width = 80;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Colpi";
            this.columnHeader9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // listViewCopertura
            // 
            this.listViewCopertura.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader11,
            this.columnHeader12});
            this.listViewCopertura.FullRowSelect = true;
            this.listViewCopertura.HideSelection = false;
            this.listViewCopertura.Location = new System.Drawing.Point(984, 393);
            this.listViewCopertura.MultiSelect = false;
            this.listViewCopertura.Name = "listViewCopertura";
            this.listViewCopertura.Size = new System.Drawing.Size(175, 276);
            this.listViewCopertura.TabIndex = 71;
            this.listViewCopertura.UseCompatibleStateImageBehavior = false;
            this.listViewCopertura.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Numeri";
            this.columnHeader11.Width = 80;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Volte";
            this.columnHeader12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader12.Width = 50;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(981, 377);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 13);
            this.label10.TabIndex = 72;
            this.label10.Text = "Copertura";
            // 
            // numericUpDownPercentualeCopertura
            // 
            this.numericUpDownPercentualeCopertura.Location = new System.Drawing.Point(1054, 676);
            this.numericUpDownPercentualeCopertura.Name = "numericUpDownPercentualeCopertura";
            this.numericUpDownPercentualeCopertura.Size = new System.Drawing.Size(57, 20);
            this.numericUpDownPercentualeCopertura.TabIndex = 27;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(986, 680);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(64, 13);
            this.label11.TabIndex = 26;
            this.label11.Text = "Copertura %";
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Image = global::LottoRevolution.Properties.Resources.refresh;
            this.buttonRefresh.Location = new System.Drawing.Point(1117, 672);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(42, 29);
            this.buttonRefresh.TabIndex = 26;
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // comboBoxMesi
            // 
            this.comboBoxMesi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMesi.FormattingEnabled = true;
            this.comboBoxMesi.Location = new System.Drawing.Point(403, 261);
            this.comboBoxMesi.Name = "comboBoxMesi";
            this.comboBoxMesi.Size = new System.Drawing.Size(150, 21);
            this.comboBoxMesi.TabIndex = 81;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(303, 264);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(98, 13);
            this.label14.TabIndex = 83;
            this.label14.Text = "Mese sortita numeri";
            // 
            // FormPrecursori
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(255)))), ((int)(((byte)(171)))));
            this.ClientSize = new System.Drawing.Size(1173, 726);
            this.Controls.Add(this.buttonRefresh);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.numericUpDownPercentualeCopertura);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.listViewCopertura);
            this.Controls.Add(this.listViewUscitePrecursori);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.listViewUsciteEstratti);
            this.Controls.Add(this.listViewPrecursori);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.listViewEstratti);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FormPrecursori";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Precursori";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormPrecursori_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownColpiDaAnalizzare)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPercentualeCopertura)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
