/*
 * Finds each draw in a chosen range where both numbers of a selected pair come out on one wheel.
 * For each of these spy occurrences, it records which combinations come out on any wheel in the
 * next draws, and ranks them by how many occurrences they follow. Elabora checks the inputs, then
 * runs ElaboraNumeriSpia (fills _sortiteAmbiSpia), CercaAmbi (fills _esiti from those occurrences)
 * and MostraEsiti (turns _esiti into the ranked list). Selecting a ranked row drives
 * CaricaDettaglio and the spy-date handler, which read lists and dictionaries stored in
 * ListViewItem tags. EsportaRisultati writes the parameters and the current contents of the four
 * lists to an HTML file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LottoLibraryDL;
using LottoLibraryUI.UserControls;
using System.Globalization;

namespace LottoRevolution
{
    public partial class FormAmboSpiaAmboSecco : Form
    {
        /// <summary>
        /// Maps a combination's Key to a dictionary from each spy occurrence (an object taken from
        /// _sortiteAmbiSpia) to every hit of that combination after it. The count of inner keys is
        /// the number of occurrences followed by at least one hit. Elabora clears it before each
        /// run, because CercaAmbi only appends to it.
        /// </summary>
        Dictionary<string, Dictionary<Sortita, List<Sortita>>> _esiti = new Dictionary<string, Dictionary<Sortita, List<Sortita>>>();
        /// <summary>
        /// Sorter for listViewEsiti. MostraEsiti and listViewEsiti_ColumnClick read and set its
        /// SortColumn and Order.
        /// </summary>
        ListViewColumnSorterAmboSecco _sorter = new ListViewColumnSorterAmboSecco();
        /// <summary>
        /// Spy occurrences in ascending draw order. ElaboraNumeriSpia rebuilds it; CercaAmbi
        /// iterates it; MostraEsiti uses its Count as the denominator for the percentages and
        /// negatives.
        /// </summary>
        private List<Sortita> _sortiteAmbiSpia = new List<Sortita>();

		public FormAmboSpiaAmboSecco()
		{
			InitializeComponent();
			this.PrepareForm();
			// The handler is attached after PrepareForm, so any change the selector makes during
			// its Startup is not reported to ModifiedNumbers.
			ucSelectNumbers1.OnModified += new UCSelectNumbers.Modified(this.ModifiedNumbers);
		}
		private void PrepareForm()
		{
			// Starts the selector with 2, which matches the check in Elabora that exactly two
			// numbers must be selected.
			this.ucSelectNumbers1.Startup(2);
			this.toolStripStatusLabel1.Text = "Pronto";
			// The combo is filled in Consts.Ruote order, so its SelectedIndex is used directly as
			// the wheel index in ElaboraNumeriSpia.
			foreach (string str in LottoLibraryDL.Consts.Ruote)
			{
				this.comboBoxRuota.Items.Add(str);
			}
			this.comboBoxRuota.SelectedIndex = 0;
			this.uC_SelezionaEstrazioneDal.Startup(statiche.archivio, 1, 1);
			this.uC_SelezionaEstrazioneAl.Startup(statiche.archivio, statiche.archivio.NumeroEstrazioni, 1);
			this.numericUpDownColpiDaAnalizzare.Minimum = 1;
			this.numericUpDownColpiDaAnalizzare.Maximum = 15;
			this.numericUpDownColpiDaAnalizzare.Value = 5;
			this.listViewEsiti.ListViewItemSorter = _sorter;
			// Overrides the start index given to Startup just above, so the user's saved start
			// draw wins.
			this.uC_SelezionaEstrazioneDal.IdxEstrazione = statiche.UserStartIdxEstr - 1;
			// The placeholder sits at index 0, so the figure at combo index i is ListaFigure[i-1],
			// and comboBoxFigure_SelectedIndexChanged_1 ignores index 0.
			this.comboBoxFigure.Items.Add("-- Seleziona una figura --");
			foreach (Figura figura in statiche.Figure.ListaFigure)
				this.comboBoxFigure.Items.Add(figura);
			this.comboBoxFigure.SelectedIndex = 0;
			// "--Tutti--" at index 0 puts each month name at the index equal to its
			// DateTime.Month. March, for example, is index 3. ElaboraNumeriSpia compares the draw
			// month with SelectedIndex and treats 0 as every month.
			this.comboBoxMesi.Items.Add("--Tutti--");
			for (int month = 1; month <= 12; month++)
			{
				this.comboBoxMesi.Items.Add(CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(month));
			}
			comboBoxMesi.SelectedIndex = 0;
		}
		private void ModifiedNumbers()
		{			
			// Shows the key of the current selection as the user picks numbers or a figure
			// replaces them.
			this.labelAmbiSpiaSelezionati.Text = this.ucSelectNumbers1.Numeri.Key;
		}

        private void buttonElabora_Click(object sender, EventArgs e)
        {
        }

		private void Elabora()
		{
            // Rejects a reversed range. This also keeps the progress bar range valid in
            // ElaboraNumeriSpia, where Minimum is the start index and Maximum is the end index.
            if(this.uC_SelezionaEstrazioneAl.IdxEstrazione < this.uC_SelezionaEstrazioneDal.IdxEstrazione){
                MessageBox.Show("L'estrazione finale non può antecedere quella iniziale!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;        
            }
            // CercaAmbi and the count in ElaboraNumeriSpia assume a pair; the occurrence test
            // there needs c == 2.
            if(this.ucSelectNumbers1.Numeri.Elementi.Count != 2)
            {
                MessageBox.Show("Selezionare l'ambo spia!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;        
            }
            try
            {
				Cursor.Current = Cursors.WaitCursor;
                this.listViewEsiti.Items.Clear();
                this.listViewClassificazioneSortite.Items.Clear();
                this.listViewSortiteAmboSpia.Items.Clear();
                this.listViewSortitePerAmboSpia.Items.Clear();
                // Must run before CercaAmbi, which reads _sortiteAmbiSpia. Clearing _esiti just
                // after stops hits from an earlier run from adding to the new counts.
                this.ElaboraNumeriSpia();                 
                this._esiti.Clear();
                this.CercaAmbi();
				this.MostraEsiti();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                // The message includes the exception's stack trace. Lists cleared or partly filled
                // before the failure stay that way.
                MessageBox.Show(
                    "Errore durante l'elaborazione" + Environment.NewLine + "Message: " + ex.Message + Environment.NewLine + "Trace: " + ex.StackTrace
                    , "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
			finally
			{
				Cursor.Current = Cursors.Default;
			}        
		}
		private void ElaboraNumeriSpia()
		{
            int idxStart = this.uC_SelezionaEstrazioneDal.IdxEstrazione;
            int idxEnd = this.uC_SelezionaEstrazioneAl.IdxEstrazione;
            int idxRuota = comboBoxRuota.SelectedIndex;
            Numeri numeri = new Numeri();
            // Works on a copy of the selected numbers, so the Contains test below is not affected
            // by a change in the selector during the loop.
            numeri.Elementi.AddRange(this.ucSelectNumbers1.Numeri.Elementi);
            this.listViewSortiteAmboSpia.Items.Clear();
            this.listViewEsiti.Items.Clear();
            this._sortiteAmbiSpia.Clear();
            this.toolStripStatusLabel1.Text = "Calcolo ambi spia...";
            // Each loop step sets Value to the draw index, so the bar range is the draw indices
            // themselves. Elabora has already made sure end is not before start.
            toolStripProgressBar1.Minimum = idxStart;
			toolStripProgressBar1.Maximum = idxEnd;
			this.Refresh();

			// Scans both ends of the range inclusively, and only on the selected wheel.
			for (int i = idxStart; i <= idxEnd; i++)
            {
                toolStripProgressBar1.Value = i;
                toolStrip1.Refresh();                
                EstrazioneData ed = statiche.archivio.GetEstrazioneDiIndice(i);
                if (ed.Data.Month == comboBoxMesi.SelectedIndex || comboBoxMesi.SelectedIndex == 0)
                {
                    EstrazioneRuota er = ed.GetEstrazione(idxRuota);
                    if (er != null)
                    {
                        // Counts how many drawn numbers on this wheel belong to the pair. A count
                        // of 2 means both spy numbers came out in the same draw.
                        int c = 0;
                        foreach (int n in er.Numeri.Elementi)
                        {
                            if (numeri.Elementi.Contains(n))
                                c++;
                        }
                        if (c == 2)
                        {
                            Sortita s = new Sortita();
                            s.Data = ed.Data;
                            s.IdxEstrazione = i;
                            // Colpi here is the offset from the start of the range, not a distance
                            // from an earlier occurrence.
                            s.Colpi = i - idxStart;
                            this._sortiteAmbiSpia.Add(s);
                        }
                    }
                }
            }
            // Keeps only the most recent N occurrences. Because the list is in ascending index
            // order, trimming from the front removes the oldest. With 7 found and N = 3, the first
            // 4 are removed. The designer sets no range, so the control has the NumericUpDown
            // default of 0 to 100, and 0 keeps every occurrence.
            if (this.numericUpDownUltimeSortiteSpia.Value > 0)
            {
                while (_sortiteAmbiSpia.Count > this.numericUpDownUltimeSortiteSpia.Value)
                    _sortiteAmbiSpia.RemoveAt(0);
            }
            this.toolStripStatusLabel1.Text = "Pronto";
            this.toolStripProgressBar1.Value = idxEnd;
            this.toolStrip1.Refresh();
            this.Refresh();
            foreach(Sortita s in _sortiteAmbiSpia)
            {
                ListViewItem item = new ListViewItem(s.Data.ToShortDateString());
                // The short date doubles as the item's Name, so CaricaDettaglio can find an
                // occurrence's row with Items[date]. That lookup returns the first item with a
                // matching name.
                item.Name = s.Data.ToShortDateString();
                this.listViewSortiteAmboSpia.Items.Add(item);
            }
            // Shows the total after trimming, which is also the denominator MostraEsiti uses.
            this.labelTotAmbiSpia.Text = this.listViewSortiteAmboSpia.Items.Count.ToString();
		}
        private void CercaAmbi()
        {
            int numeroColpi = (int)this.numericUpDownColpiDaAnalizzare.Value;
			// Declared outside the loops and reused. Dictionary.TryGetValue sets it to null when
			// the key is missing, and the null test below relies on that.
			Dictionary<Sortita, List<Sortita>> dizEsitiPerCombinazione = null;
			int maxIdxEstrazione = 0;
        	toolStripStatusLabel1.Text = "Calcolo ambi...";
        	toolStripProgressBar1.Minimum = 0;
        	toolStripProgressBar1.Maximum = _sortiteAmbiSpia.Count;
        	toolStripProgressBar1.Value = 0;
        	this.Refresh();
        	foreach(Sortita sortitaSpia in _sortiteAmbiSpia){
        		// Maximum is the occurrence count, so one step per occurrence ends exactly at
        		// Maximum.
        		toolStripProgressBar1.Value ++;
				toolStrip1.Refresh();
				// The window is the numeroColpi draws after the spy occurrence. For example, a spy at
				// index 100 with 5 colpi checks 101 to 105. With the archive locked and the final
				// draw at 103, only 101 to 103 are checked. Unlocked, the window may read past the
				// selected range up to the last archive index.
				if (this.checkBoxBloccaArchivio.Checked)
				    maxIdxEstrazione = Math.Min(sortitaSpia.IdxEstrazione + numeroColpi, this.uC_SelezionaEstrazioneAl.IdxEstrazione);
				else
				    maxIdxEstrazione = Math.Min(sortitaSpia.IdxEstrazione + numeroColpi, statiche.archivio.Estrazioni.Count - 1);
				
        		for(int idxEstr = sortitaSpia.IdxEstrazione + 1; idxEstr <= maxIdxEstrazione; idxEstr++)
        		{
        			EstrazioneData estr = statiche.archivio.GetEstrazioneDiIndice(idxEstr);
        			// Hits are looked for on every wheel, not only the one chosen for the spy
        			// pair.
        			for (int idxRuota = 0; idxRuota < Consts.MAX_RUOTE; idxRuota++)
        			{
        				EstrazioneRuota er = estr.GetEstrazione(idxRuota);
        				if (er != null)
						{
        					Sortita s = new Sortita();
        					// Distance in draws from the spy occurrence, from 1 up to numeroColpi.
        					// Every hit here is tagged VINCITA.
        					s.Colpi = idxEstr - sortitaSpia.IdxEstrazione;
        					s.Data = estr.Data;
        					s.IdxEstrazione = idxEstr;
        					s.IdxRuota = idxRuota;
        					s.TipoSortita = TipoSortita.VINCITA;
                            List<Sortita> lstSortiteEsiti = null;
                            // Each combination of the wheel's numbers becomes a key in _esiti. The
                            // same Sortita object is added to the list of every combination from
                            // this wheel and draw.
                            List<Numeri> combinazioni = utility.GetCombinazioniInt_2(er.Numeri, null);
                            foreach (Numeri num in combinazioni)
                            {
                                // Gets or creates the inner dictionary, then the list for this
                                // occurrence, and appends the hit. If a combination comes out on
                                // two wheels at colpo 2 and again at colpo 4 after one occurrence,
                                // it gets one inner key with a list of 3 hits.
                                this._esiti.TryGetValue(num.Key, out dizEsitiPerCombinazione);
                                if(dizEsitiPerCombinazione == null)
                                {
                                    dizEsitiPerCombinazione = new Dictionary<Sortita, List<Sortita>>();
                                    this._esiti.Add(num.Key, dizEsitiPerCombinazione);
                                    lstSortiteEsiti = new List<Sortita>();
                                    dizEsitiPerCombinazione.Add(sortitaSpia, lstSortiteEsiti);
                                }
                                else
                                {
                                    dizEsitiPerCombinazione.TryGetValue(sortitaSpia, out lstSortiteEsiti);
                                    if(lstSortiteEsiti == null)
                                    {
                                        lstSortiteEsiti = new List<Sortita>();
                                        dizEsitiPerCombinazione.Add(sortitaSpia, lstSortiteEsiti);
                                    }
                                }
                                lstSortiteEsiti.Add(s);
                            }        					
						}
					}
				}
        	}
			toolStripProgressBar1.Value = 0;
			toolStripStatusLabel1.Text = "Pronto";
			this.Refresh();
        }
        
        private void MostraEsiti()
        {
            // Filled for each key, but the rows show only inner counts.
            List<Sortita> result = new List<Sortita>();
            Cursor.Current = Cursors.WaitCursor;
            this.listViewEsiti.BeginUpdate();
            // The sorter is detached while rows are added, so the list is sorted once at the end.
            this.listViewEsiti.ListViewItemSorter = null;            
            foreach (string key in this._esiti.Keys)
            {
                Dictionary<Sortita, List<Sortita>> dizEsitiPerCombinazione = null;
                this._esiti.TryGetValue(key, out dizEsitiPerCombinazione);
                // The fraction is rounded to two decimals before multiplying, so the result is a
                // whole percentage. 7 of 9 gives 0.777…, then 0.78, then 78. Decimal Math.Round
                // rounds halves to even, so 1 of 8 gives 0.125, then 0.12, then 12. Division by
                // zero cannot happen here: with no occurrences CercaAmbi adds no keys and the loop
                // does not run.
                decimal perc = Math.Round((decimal)dizEsitiPerCombinazione.Count / this._sortiteAmbiSpia.Count, 2) * 100;
                result.Clear();
                foreach(List<Sortita> li in dizEsitiPerCombinazione.Values)
                {
                    result.AddRange(li);
                }
                ListViewItem item = new ListViewItem();
                // CaricaDettaglio reads this dictionary back from the selected row.
                item.Tag = dizEsitiPerCombinazione;
                item.Text = key;
                item.SubItems.Add(perc.ToString("00"));
                // Positives are occurrences followed by at least one hit; negatives are the
                // remaining occurrences.
                item.SubItems.Add(dizEsitiPerCombinazione.Count.ToString("00"));
                item.SubItems.Add((this._sortiteAmbiSpia.Count - dizEsitiPerCombinazione.Count).ToString("00"));
                this.listViewEsiti.Items.Add(item);
            }
            // The default order is column 1 (% vincita), highest first.
            this._sorter.SortColumn = 1;
            this._sorter.Order = SortOrder.Descending;
            this.listViewEsiti.ListViewItemSorter = this._sorter;
            this.listViewEsiti.Sort();
            if (this.listViewEsiti.Items.Count > 0)
                this.listViewEsiti.Items[0].Selected = true;
            this.listViewEsiti.EndUpdate();    
            Cursor.Current = Cursors.Default;          
        }
        private void listViewEsiti_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Clicking the current sort column reverses its order. A different column starts
            // ascending.
            if(e.Column == this._sorter.SortColumn)
            {
                if (this._sorter.Order == SortOrder.Ascending)
                    this._sorter.Order = SortOrder.Descending;
                else
                    this._sorter.Order = SortOrder.Ascending;
            }
            else
            {
                this._sorter.SortColumn = e.Column;
                this._sorter.Order = SortOrder.Ascending;
            }
            this.listViewEsiti.Sort();
        }

        private void listViewEsiti_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Moving from one row to another also raises this event with no row selected.
            // CaricaDettaglio then only clears the detail lists.
            this.CaricaDettaglio();
        }

        private void CaricaDettaglio()
        {
            this.listViewSortitePerAmboSpia.Items.Clear();
            this.listViewClassificazioneSortite.Items.Clear();
            if (this.listViewEsiti.SelectedItems.Count == 1)
            {
                Dictionary<TipoSortita, List<Sortita>> dizClassificazioneSortite = new Dictionary<TipoSortita, List<Sortita>>();
                Dictionary<Sortita, List<Sortita>> tag = this.listViewEsiti.SelectedItems[0].Tag as Dictionary<Sortita, List<Sortita>>;
                // Tags left over from the previous combination are cleared. Dates with no hit for
                // this combination then keep a null tag and show "Nessun esito".
                foreach (ListViewItem item in this.listViewSortiteAmboSpia.Items)
                    item.Tag = null;
                foreach (Sortita sort in tag.Keys)
                {
                    // Finds the row by the date Name set in ElaboraNumeriSpia and stores this
                    // occurrence's hits on it. The tags are set before the first date is selected
                    // below, so the triggered handler reads the new lists.
                    ListViewItem itemSpia = this.listViewSortiteAmboSpia.Items[sort.Data.ToShortDateString()];
                    List<Sortita> lstSort = null;
                    tag.TryGetValue(sort, out lstSort);
                    itemSpia.Tag = lstSort;
                    List<Sortita> ls;
                    // Groups every hit of the combination by TipoSortita. Since CercaAmbi tags all
                    // hits VINCITA, this gives one row whose count is the total number of hits.
                    foreach (Sortita ss in lstSort)
                    {
                        dizClassificazioneSortite.TryGetValue(ss.TipoSortita, out ls);
                        if (ls == null)
                        {
                            ls = new List<Sortita>();
                            dizClassificazioneSortite.Add(ss.TipoSortita, ls);
                        }
                        ls.Add(ss);
                    }                    
                }
                // Any selected date is cleared first, so selecting the first date always raises
                // its SelectedIndexChanged and fills the per-date list.
                if (this.listViewSortiteAmboSpia.Items.Count > 0)
                {
                    this.listViewSortiteAmboSpia.SelectedItems.Clear();
                    this.listViewSortiteAmboSpia.Items[0].Selected = true;
                }
                foreach (List<Sortita> lss in dizClassificazioneSortite.Values)
                {
                    // Each group has at least one element because it is created only when a hit is
                    // added, so lss[0] exists.
                    ListViewItem item = new ListViewItem(lss[0].TipoSortita.ToString());
                    item.SubItems.Add(lss.Count.ToString());
                    item.Tag = lss;
                    this.listViewClassificazioneSortite.Items.Add(item);
                }
            }
        }

        private void listViewSortiteAmboSpia_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.listViewSortitePerAmboSpia.Items.Clear();            
            if (this.listViewSortiteAmboSpia.SelectedItems.Count == 1)
            {
                // The list was attached by CaricaDettaglio. A null tag means this spy date had no
                // hit for the selected combination.
                List<Sortita> tag = this.listViewSortiteAmboSpia.SelectedItems[0].Tag as List<Sortita>;
                if(tag != null)
                {
                    foreach (Sortita sort in tag)
                    {
                        ListViewItem item = new ListViewItem();
                        item.Text = sort.Data.ToShortDateString();
                        // Maps the wheel index stored by CercaAmbi back to its name.
                        item.SubItems.Add(Consts.Ruote[sort.IdxRuota]);
                        item.SubItems.Add(sort.TipoSortita.ToString());
                        item.SubItems.Add(sort.Colpi.ToString("00"));
                        item.Tag = sort;
                        this.listViewSortitePerAmboSpia.Items.Add(item);
                    }
                }
                else
                {
                    // This placeholder row has no sub-items. The HTML export checks for that and
                    // skips the missing cells.
                    ListViewItem item = new ListViewItem();
                    item.Text = "Nessun esito";
                    item.Tag = null;
                    this.listViewSortitePerAmboSpia.Items.Add(item);
                }
            }            
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            EsportaRisultati();
        }
        
        private void EsportaRisultati()
        {
            // Uses a shared save dialog. On failure the form is re-enabled and the user sees a
            // message; the finally block also re-enables it on success.
            if (statiche.SalvaFileHtml.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    this.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    EsportaRisultati(statiche.SalvaFileHtml.FileName);
					MessageBox.Show("Giocata esportata in " + statiche.SalvaFileHtml.FileName, "Informazione", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch
                {
                    this.Enabled = true;
                    Cursor.Current = Cursors.Default;
					MessageBox.Show("Errore in esportazione della giocata", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    this.Enabled = true;
                    Cursor.Current = Cursors.Default;
                }
            }
        }
        

        /// <summary>
        /// Builds the whole page as one string and writes it in a single call. The parameters are
        /// read from the controls at export time, and the detail tables show whatever combination
        /// and spy date are selected then.
        /// </summary>
        private void EsportaRisultati(string fileName){
			
			// The writer opens the file before the page is built. Only the write itself is inside
			// the try/finally that closes it.
			StreamWriter sw = new StreamWriter(fileName);
			
			string row = "";
			
			row = "<html><head><body>";
			row += "<table>";
            row += "<tr>";
            row += "<td colspan='2' valign='middle'>";
            row += "<h1>Ambo secco tutte</h1>";
            row += "</td>";
            row += "</tr>";
            row += "<tr>";
            row += "<td colspan='2' valign='middle'>";
            row += "<h2>Parametri</h2>";
            row += "</td>";
            row += "</tr>";
            row += "<tr>";
            row += "<td valign='middle'>";
            row += "<h3>Numeri:</h3>";
            row += "</td>";
            row += "<td valign='middle'>";
            row += this.ucSelectNumbers1.Numeri.Key;
            row += "</td>";
            row += "</tr>";
            row += "<tr>";
            row += "<td valign='middle'>";
            row += "<h3>Periodo:</h3>";
            row += "</td>";
            row += "<td valign='middle'>";
            // The period shows the dates of the draws at the current start and end indices.
            row += "Dal " + statiche.archivio.GetEstrazioneDiIndice(this.uC_SelezionaEstrazioneDal.IdxEstrazione).Data.ToShortDateString() + " al " + statiche.archivio.GetEstrazioneDiIndice(this.uC_SelezionaEstrazioneAl.IdxEstrazione).Data.ToShortDateString();
            row += "</td>";
            row += "</tr>";
            row += "<tr>";
            row += "<td valign='middle'>";
            row += "<h3>Colpi:</h3>";
            row += "</td>";
            row += "<td valign='middle'>";
            row += this.numericUpDownColpiDaAnalizzare.Value.ToString();
            row += "</td>";
            row += "</tr>";
            row += "<tr>";
            row += "<td valign='middle'>";
            row += "<h3>Ruota:</h3>";
            row += "</td>";
            row += "<td valign='middle'>";
            row += this.comboBoxRuota.Text;
            row += "</td>";
            row += "</tr>";
            row += "<tr>";
            row += "<td valign='middle'>";
            row += "<h3>Mese ricerca spia:</h3>";
            row += "</td>";
            row += "<td valign='middle'>";
            row += this.comboBoxMesi.Text;
            row += "</td>";
            row += "</tr>";
            row += "<tr>";
            row += "<td colspan='2' valign='middle'>";
            row += "<h2>Risultati</h2>";
            row += "</td>";
            row += "</tr>";
            row += "<tr>";
            row += "<td valign='middle'>";
            row += "<table border='1'>";
            row += "<th>Numeri</th>";
            row += "<th>Perc. visiti</th>";
            row += "<th>Positivi</th>";
            row += "<th>Negativi</th>";
            foreach (ListViewItem item in this.listViewEsiti.Items)
            {
                row += "<tr>";
                row += "<td valign='top' align='right'>" + item.Text + "</td>";
                row += "<td valign='top' align='right'>" + item.SubItems[1].Text + "</td>";
                row += "<td valign='top' align='right'>" + item.SubItems[2].Text + "</td>";
                row += "<td valign='top' align='right'>" + item.SubItems[3].Text + "</td>";
            }
            row += "</table>";
            row += "</td>";
            row += "</tr>";
            row += "<tr>";
            row += "<td valign='middle'>";
            row += "<table border='1'>";
            row += "<th>Sortita</th>";
            row += "<th>Ripetizioni</th>";

            foreach (ListViewItem item in this.listViewClassificazioneSortite.Items)
            {
                row += "<tr>";
                row += "<td valign='top' align='right'>" + item.Text + "</td>";
                row += "<td valign='top' align='right'>" + item.SubItems[1].Text + "</td>";
            }
            row += "</table>";
            row += "</td>";
            row += "</tr>";
            row += "<tr>";
            row += "<td valign='middle'>";
            row += "<table border='1'>";
            row += "<th>Data</th>";
            foreach (ListViewItem item in this.listViewSortiteAmboSpia.Items)
            {
                row += "<tr>";
                row += "<td valign='top' align='right'>" + item.Text + "</td>";
            }
            row += "</table>";
            row += "</td>";
            row += "</tr>";
            row += "<tr>";
            row += "<td valign='middle'>";
            row += "<table border='1'>";
            row += "<th>Data</th>";
            row += "<th>Ruota</th>";
            row += "<th>Tipo</th>";
            row += "<th>Colpi</th>";
            foreach (ListViewItem item in this.listViewSortitePerAmboSpia.Items)
            {
                row += "<tr>";
                row += "<td valign='top' align='right'>" + item.Text + "</td>";
                // "Nessun esito" rows have only their text, so the other three cells are skipped
                // for them.
                if (item.SubItems.Count < 4)
                    continue;
                row += "<td valign='top' align='right'>" + item.SubItems[1].Text + "</td>";
                row += "<td valign='top' align='right'>" + item.SubItems[2].Text + "</td>";
                row += "<td valign='top' align='right'>" + item.SubItems[3].Text + "</td>";
            }
            row += "</table>";
            row += "</td>";
            row += "</tr>";
            row += "</table>";
            row += "</td>";
            row += "</tr>";
			row += "</body></head></html>";
			
			try
			{
				sw.WriteLine(row);
			}
			finally
			{
				sw.Close();
			}

		}
		private void toolStripButtonElabora_Click(object sender, EventArgs e)
		{
			// Runs the full check-and-compute sequence in Elabora.
			Elabora();
		}

        private void comboBoxFigure_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBoxFigure_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Index 0 is the placeholder, so nothing changes until a real figure is picked; the
            // figure's Numeri then replaces the selection.
            if (this.comboBoxFigure.SelectedIndex > 0)
                this.ucSelectNumbers1.Numeri = (this.comboBoxFigure.SelectedItem as Figura).Numeri;
        }

        private void FormAmboSpiaAmboSecco_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so Escape closes the form even when a child control
            // has focus.
            if (e.KeyCode == Keys.Escape)
                this.CloseForm();

        }

        private void CloseForm()
        {
            this.Close();
        }

        private void toolStripButtonIndietro_Click(object sender, EventArgs e)
        {
            // The back button and Escape share CloseForm.
            this.CloseForm();
        }
	}
}
