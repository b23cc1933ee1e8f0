/*
 * Runs a back-test over archived draws: for every reference draw in the chosen range whose month
 * passes the Mese filter, the code checks the next few draws on the checked ruote for every
 * sub-combination of the selected numbers, and records each hit. Elabora validates the input, then
 * calls ElaboraAnalisi, MostraRisultati and CalcolaStatistiche in that order. These calls share
 * _risultati, _risultatiOrdinati and _casiRilevati, and each step reads what the previous one
 * filled. Selecting a summary row fills the detail and per-ruota lists through LoadReportDetail.
 * The export writes the parameters and whatever the four list views hold at that moment into one
 * HTML file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LottoLibraryDL;
using System.IO;
using LottoLibraryUI;
using System.Globalization;

namespace LottoRevolution
{
    public partial class FormEsaminaCombinazione : Form
    {
        #region Lifecycle events
        /// <summary>
        /// InitializeComponent must run first because PrepareForm fills and configures the controls
        /// it creates.
        /// </summary>
        public FormEsaminaCombinazione() {
            InitializeComponent();
            PrepareForm();
        }
        private void PrepareForm() {
            // The 90 matches the 1 to 90 range quoted in Elabora's validation message.
            this.ucSelectNumbers1.Startup(90);
            this.toolStripStatusLabel1.Text = "Pronto";
            
            foreach (string s in Consts.Ruote)
            {
                checkedListBoxRuote.Items.Add(s);
            }
            // Checks the first entry by default so that Elabora's "at least one ruota" test passes
            // without any user action; this call throws if Consts.Ruote is empty.
            checkedListBoxRuote.SetItemChecked(0, true);
            uC_SelezionaEstrazioneDal.Startup(statiche.archivio, 1, 1);
            // Al starts at the last draw in the archive, so the default range runs to the newest
            // draw.
            uC_SelezionaEstrazioneAl.Startup(statiche.archivio, statiche.archivio.NumeroEstrazioni, 1);
            numericUpDownColpiDaAnalizzare.Minimum = 1;
            numericUpDownColpiDaAnalizzare.Maximum = 15;
            // NumericUpDown throws if Value is outside Minimum..Maximum, so the bounds are set
            // first.
            numericUpDownColpiDaAnalizzare.Value = 5;
            // Overrides the start index from Startup with one less than statiche.UserStartIdxEstr.
            uC_SelezionaEstrazioneDal.IdxEstrazione = statiche.UserStartIdxEstr - 1;
            // The same sorter instance is changed by listViewStatRuote_ColumnClick, which then
            // calls Sort.
            this.listViewStatRuote.ListViewItemSorter = _sorter; 
            this.comboBoxFigure.Items.Add("-- Seleziona una figura --");
            foreach (Figura f in statiche.Figure.ListaFigure) this.comboBoxFigure.Items.Add(f);
            this.comboBoxFigure.SelectedIndex = 0;
            this.comboBoxMesi.Items.Add("--Tutti--");
            for (int i = 1; i <= 12; i++ )
            {
                this.comboBoxMesi.Items.Add(CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(i));
            }
            this.comboBoxMesi.SelectedIndex = 0;
            
        }
        #endregion

        #region Events
        private void buttonElabora_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Checks that numbers are selected, then that at least one ruota is checked, in that
        /// order, and shows a different message for each failure.
        /// </summary>
        private void Elabora()
        {
            if (this.ucSelectNumbers1.Numeri.Elementi.Count > 0)
            {
                // The list is rebuilt on every run so that ElaboraAnalisi sees only the ruote
                // checked right now.
                this._ruoteSelezionate.Clear();
                foreach (int idxRuota in this.checkedListBoxRuote.CheckedIndices) this._ruoteSelezionate.Add(idxRuota);
                if (this._ruoteSelezionate.Count > 0)
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // The order matters: MostraRisultati and CalcolaStatistiche read the
                        // _risultatiOrdinati and _casiRilevati that ElaboraAnalisi has just
                        // rebuilt. If any step throws, the later steps are skipped and the error
                        // is shown.
                        ElaboraAnalisi();
                        MostraRisultati();
                        CalcolaStatistiche();
                    }
                    catch (Exception ex)
                    {
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show("Errore durante l'elaborazione" + Environment.NewLine + "Message: " + ex.Message + Environment.NewLine + "Trace: " + ex.StackTrace, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }
                }
                else
                {
                    MessageBox.Show("Selezionare almeno una ruota!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("Occorre selezionare da 1 a 90 numeri", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Reads the window size and the index range from the controls, then resets all shared
        /// state before scanning.
        /// </summary>
        private void ElaboraAnalisi()
        {
            int colpiDaAnalizzare = (int)numericUpDownColpiDaAnalizzare.Value;
            int idxDal = uC_SelezionaEstrazioneDal.IdxEstrazione;
            int idxAl = uC_SelezionaEstrazioneAl.IdxEstrazione;
            listViewStatRuote.Items.Clear();
            this._estrazioniDiRiferimento.Clear();
            _risultati.Clear();
            _casiRilevati = 0;
            List<Numeri> combinazioniRuote = new List<Numeri>();

            // Collects, for every size i from 1 to Consts.MAX_NUMERI_RUOTA, the combinations that
            // utility.GetCombinazioniInt returns for the selected numbers, so singles, pairs and
            // larger groups are all tested.
            for (int i = 1; i <= Consts.MAX_NUMERI_RUOTA; i++)
            {
                List<Numeri> combinazioniAttuali = utility.GetCombinazioniInt(this.ucSelectNumbers1.Numeri, i, null);
                combinazioniRuote.AddRange(combinazioniAttuali);
            }
            toolStripStatusLabel1.Text = "Elaborazione in corso...";
            // The bar spans the draw indices and moves only on draws that pass the month filter.
            toolStripProgressBar1.Minimum = idxDal;
            toolStripProgressBar1.Maximum = idxAl;
            this.Refresh();

            // Both ends are inclusive; each draw in the range is a candidate reference draw.
            for (int i = idxDal; i <= idxAl; i++)
            {
                EstrazioneData e = statiche.archivio.GetEstrazioneDiIndice(i);
                // Matches when the draw's month equals the combo index, or when "--Tutti--" (index
                // 0) is selected.
                if (e.Data.Month == this.comboBoxMesi.SelectedIndex || this.comboBoxMesi.SelectedIndex==0)
                {

                    _casiRilevati++;
                    _estrazioniDiRiferimento.Add(e.Data);
                    toolStripProgressBar1.Value = i;
                    toolStrip1.Refresh();
                    foreach (ListaRisultatiMetodologia l in _risultati.Values)
                        l.TempCounter = 0;
                    // The window ends at idxAl as well as at the colpi limit. For example, with
                    // i=100, five colpi and idxAl=103, only draws 101 to 103 are scanned, and the
                    // draw at idxAl gets no window but is still counted as a case.
                    for (int j = i + 1; j <= Math.Min(i + colpiDaAnalizzare, idxAl); j++)
                    {
                        EstrazioneData e2 = statiche.archivio.GetEstrazioneDiIndice(j);
                        foreach (Numeri num in combinazioniRuote)
                        {
                            foreach (int r in _ruoteSelezionate)
                            {
                                // A draw may have no extraction for a ruota, and such ruote are
                                // skipped.
                                EstrazioneRuota eRuota = e2.GetEstrazione(r);
                                if (eRuota != null)
                                {
                                    ListaRisultatiMetodologia resultList = null;
                                    string numKey = num.Key;
                                    if (eRuota.Numeri.Contains(num))
                                    {
                                        // An entry is created only at the first hit, so
                                        // combinations that never appear are absent from the
                                        // results.
                                        if (!_risultati.ContainsKey(numKey))
                                        {
                                            resultList = new ListaRisultatiMetodologia(num);
                                            _risultati.Add(numKey, resultList);
                                        }
                                        else
                                            resultList = _risultati[numKey];
                                        RisultatoMetodologiaSpia risultato = new RisultatoMetodologiaSpia();
                                        risultato.DataEstrazioneRiferimento = e.Data;
                                        // Colpo is the 1-based distance from the reference draw;
                                        // in the example above, draw 102 gives colpo 2.
                                        risultato.Colpo= j - i;
                                        risultato.DataColpo = e2.Data;
                                        risultato.NumeriUsciti.Elementi.AddRange(num.Elementi);
                                        risultato.NumeriEstrazione.Elementi.AddRange(eRuota.Numeri.Elementi);
                                        risultato.IndiceRuota = r;
                                        resultList.Risultati.Add(risultato);
                                        resultList.TempCounter++;
                                    }
                                }
                            }
                        }
                    }
                    // Only draws that pass the month filter count as attempts.
                    foreach (ListaRisultatiMetodologia l in _risultati.Values)
                    {
                        // Only combinations already in _risultati gain an attempt, so one first
                        // hit late has fewer Tentativi than _casiRilevati. SuccessiPerFinestra
                        // grows once per window with any hit, while Risultati keeps every hit. For
                        // example, two hits in one window on two ruote add 1 to the first and 2 to
                        // the second.
                        l.Tentativi++;
                        if (l.TempCounter > 0) l.SuccessiPerFinestra++;
                    }
                }
            }
            toolStripStatusLabel1.Text = "Pronto";
            // Returns the bar to its start once the scan ends.
            toolStripProgressBar1.Value = idxDal;
            this.Refresh();
            // Takes a snapshot of the dictionary as a list so that it can be sorted.
            _risultatiOrdinati = new List<KeyValuePair<string, ListaRisultatiMetodologia>>(_risultati);
            _risultatiOrdinati.Sort(
            delegate(KeyValuePair<string, ListaRisultatiMetodologia> firstPair,
            KeyValuePair<string, ListaRisultatiMetodologia> nextPair)
            {
                // Negating CompareTo sorts in descending order of SuccessiPerFinestra; List.Sort
                // is not stable, so ties can appear in any order.
                return -firstPair.Value.SuccessiPerFinestra.CompareTo(nextPair.Value.SuccessiPerFinestra);
            }
            );
        }
        /// <summary>
        /// Fills the summary list from _risultatiOrdinati with columns for the combination,
        /// SuccessiPerFinestra ("Casi coperti") and the total number of hits ("Uscite totali").
        /// </summary>
        private void MostraRisultati()
        {
            listViewReport.Items.Clear();
            for (int i = 1; i <= _risultatiOrdinati.Count; i++)
            {
                ListViewItem lvi = new ListViewItem();
                // The key's ';' separators are shown as '.'; LoadReportDetail swaps them back to
                // find the entry in _risultati.
                lvi.Text = _risultatiOrdinati[i - 1].Key.Replace(';', '.');
                lvi.Name = lvi.Text;
                ListaRisultatiMetodologia ris = _risultatiOrdinati[i - 1].Value;
                lvi.SubItems.Add(ris.SuccessiPerFinestra.ToString());
                lvi.SubItems.Add(ris.Risultati.Count.ToString());
                listViewReport.Items.Add(lvi);
            }
            // Selecting the first row fires SelectedIndexChanged, so the detail lists load at
            // once.
            if (listViewReport.Items.Count > 0) listViewReport.Items[0].Selected = true;
        }
        private void listViewReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadReportDetail();
        }
        /// <summary>
        /// SelectedIndexChanged also fires on deselection, with no item selected, and the count
        /// check skips that case.
        /// </summary>
        private void LoadReportDetail()
        {
            if (listViewReport.SelectedItems.Count == 1)
            {
                // The form is disabled while the lists rebuild, which blocks further selection
                // changes.
                this.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                this.listViewStatRuote.Items.Clear();
                listViewReportDetail.Items.Clear();
                _statisticaPerRuota.Clear();
                listViewReportDetail.BeginUpdate();
                string key = listViewReport.SelectedItems[0].Text.Replace('.', ';');
                ListaRisultatiMetodologia risultati = _risultati[key];
                foreach (RisultatoMetodologiaSpia rs in risultati.Risultati)
                {
                    ListViewItem li = new ListViewItem();
                    li.Text = rs.DataEstrazioneRiferimento.ToShortDateString();
                    li.SubItems.Add(Consts.DictRuote[rs.IndiceRuota].Descrizione);
                    li.SubItems.Add(rs.Colpo.ToString());
                    li.SubItems.Add(rs.DataColpo.ToShortDateString());
                    li.SubItems.Add(rs.UscitiSuEstrazione);
                    listViewReportDetail.Items.Add(li);
                    List<RisultatoMetodologiaSpia> elencoPerRuota = null;
                    // TryGetValue sets the list to null when the ruota has no entry yet, and that
                    // null triggers lazy creation.
                    _statisticaPerRuota.TryGetValue(rs.IndiceRuota, out elencoPerRuota);
                    if (elencoPerRuota == null)
                    {
                        elencoPerRuota = new List<RisultatoMetodologiaSpia>();
                        this._statisticaPerRuota.Add(rs.IndiceRuota, elencoPerRuota);
                    }
                    elencoPerRuota.Add(rs);
                }
                // Writes one row for every ruota index from 0 to Consts.MAX_RUOTE - 1, with "0"
                // where the selected combination never hit, so the list always has the same rows.
                for (int i = 1; i <= Consts.MAX_RUOTE;i++ )
                {
                    List<RisultatoMetodologiaSpia> elenco = null;
                    _statisticaPerRuota.TryGetValue(i-1, out elenco);
                    ListViewItem riga = new ListViewItem();
                    riga.Text = Consts.DictRuote[i-1].Descrizione;
                    if (elenco != null)
                        riga.SubItems.Add(elenco.Count.ToString());
                    else
                        riga.SubItems.Add("0");
                    this.listViewStatRuote.Items.Add(riga);

                }
                listViewReportDetail.EndUpdate();
                this.Enabled = true;
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Shows the number of cases, then the hits grouped by combination size, each with a
        /// percentage of _casiRilevati.
        /// </summary>
        private void CalcolaStatistiche()
        {
            // Indexed directly by combination size, so sizes must stay below 11; index 0 is never
            // used.
            int[] successiPerNumeri = new int[11];
            listViewStatistica.Items.Clear();
            ListViewItem li = new ListViewItem();
            li.Text = "Casi analizzati: ";
            li.SubItems.Add(this._casiRilevati.ToString());
            listViewStatistica.Items.Add(li);
            for (int i = 1; i <= _risultatiOrdinati.Count; i++)
            {
                ListaRisultatiMetodologia risultato = _risultatiOrdinati[i - 1].Value;
                // Adds every hit, not every covered window, so the percentage can pass 100; for
                // example, 15 hits over 12 cases shows 125.00%.
                successiPerNumeri[risultato.Combinazione.Elementi.Count] += risultato.Risultati.Count;
            }
            for (int i = 1; i <= Consts.MAX_NUMERI_RUOTA; i++)
            {
                li = new ListViewItem();
                li.Text = "Vincite con " + i.ToString() + " num. : ";
                // When no draw passed the filter, _casiRilevati is 0, the decimal division throws,
                // and Elabora's catch reports it.
                li.SubItems.Add(successiPerNumeri[i].ToString() + "   (" + ((decimal)successiPerNumeri[i] * 100 / this._casiRilevati).ToString("0.00") + "%)");
                listViewStatistica.Items.Add(li);
            }
            
        }
        /// <summary>
        /// Uses the shared statiche.SalvaFileHtml dialog and exports only when the user confirms
        /// with OK.
        /// </summary>
        private void EsportaRisultati()
        {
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
                    // The form and cursor are restored here and again in finally, so the form is
                    // usable whether or not the write succeeds.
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
        /// Builds the whole page as one string, then writes it in one call. The detail and
        /// per-ruota tables show the combination selected at export time, and the parameters are
        /// read from the controls at export time.
        /// </summary>
        private void EsportaRisultati(string fileName)
        {
            StreamWriter outF = new StreamWriter(fileName);
            string strHtml = "";
            strHtml = "<html><head><body>";
            strHtml += "<table>";
            strHtml += "<tr>";
            strHtml += "<td colspan='2' valign='middle'>";
            strHtml += "<h1>Esamina combinazione</h1>";
            strHtml += "</td>";
            strHtml += "</tr>";

            strHtml += "<tr>";
            strHtml += "<td colspan='2' valign='middle'>";
            strHtml += "<h2>Parametri</h2>";
            strHtml += "</td>";
            strHtml += "</tr>";
            strHtml += "<tr>";
            strHtml += "<td valign='middle'>";
            strHtml += "<h3>Numeri:</h3>";
            strHtml += "</td>";
            strHtml += "<td valign='middle'>";
            strHtml += this.ucSelectNumbers1.Numeri.Key;
            strHtml += "</td>";
            strHtml += "</tr>";
            strHtml += "<tr>";
            strHtml += "<td valign='middle'>";
            strHtml += "<h3>Periodo:</h3>";
            strHtml += "</td>";
            strHtml += "<td valign='middle'>";
            // The period comes from the Dal and Al controls at export time; it can differ from the
            // analysed range if they changed after Elabora.
            strHtml += "Dal " + statiche.archivio.GetEstrazioneDiIndice(this.uC_SelezionaEstrazioneDal.IdxEstrazione).Data.ToShortDateString() + " al " + statiche.archivio.GetEstrazioneDiIndice(this.uC_SelezionaEstrazioneAl.IdxEstrazione).Data.ToShortDateString();
            strHtml += "</td>";
            strHtml += "</tr>";
            strHtml += "<tr>";
            strHtml += "<td valign='middle'>";
            strHtml += "<h3>Colpi:</h3>";
            strHtml += "</td>";
            strHtml += "<td valign='middle'>";
            strHtml += this.numericUpDownColpiDaAnalizzare.Value.ToString();
            strHtml += "</td>";
            strHtml += "</tr>";

            string ruoteSel = "";
            // Looks up each checked index in Consts.DictRuote, which assumes the list order
            // matches that dictionary's keys; every entry is followed by " - ", the last one
            // included.
            foreach (int idx in checkedListBoxRuote.CheckedIndices) ruoteSel += Consts.DictRuote[idx].DescrizioneCorta + " - ";
            strHtml += "<tr>";
            strHtml += "<td valign='middle'>";
            strHtml += "<h3>Ruote:</h3>";
            strHtml += "</td>";
            strHtml += "<td valign='middle'>";
            strHtml += ruoteSel;
            strHtml += "</td>";
            strHtml += "</tr>";


            strHtml += "<tr>";
            strHtml += "<td valign='middle'>";
            strHtml += "<h3>Mese:</h3>";
            strHtml += "</td>";
            strHtml += "<td valign='middle'>";
            // Exports the visible month name, or "--Tutti--".
            strHtml += this.comboBoxMesi.Text;
            strHtml += "</td>";
            strHtml += "</tr>";
            strHtml += "<tr>";
            strHtml += "<td colspan='2' valign='middle'>";
            strHtml += "<h2>Risultati</h2>";
            strHtml += "</td>";
            strHtml += "</tr>";
            strHtml += "<tr>";
            strHtml += "<td valign='middle'>";
            strHtml += "<table border='1'>";
            strHtml += "<th>Combinazione</th>";
            strHtml += "<th>Casi coperti</th>";
            strHtml += "<th>Uscite totali</th>";
            // Copies the rows as displayed, including the '.' separators and the sort order of the
            // list.
            foreach (ListViewItem lvi in this.listViewReport.Items)
            {
                strHtml += "<tr><td valign='top' align='right'>" + lvi.Text + "</td><td valign='top' align='right'>" + lvi.SubItems[1].Text + "</td><td valign='top' align='right'>" + lvi.SubItems[2].Text + "</td>";
            }
            strHtml += "</table>";
            strHtml += "</td>";
            strHtml += "</tr>";
            strHtml += "<tr>";
            strHtml += "<td valign='middle'>";
            strHtml += "<table border='1'>";
            strHtml += "<th>Data riferimento</th>";
            strHtml += "<th>Ruota</th>";
            strHtml += "<th>Colpo</th>";
            strHtml += "<th>Data colpo</th>";
            strHtml += "<th>Numeri</th>";
            foreach (ListViewItem lvi in this.listViewReportDetail.Items)
            {
                strHtml += "<tr><td valign='top' align='right'>" + lvi.Text + "</td><td valign='top' align='right'>" + lvi.SubItems[1].Text + "</td><td valign='top' align='right'>" + lvi.SubItems[2].Text + "</td><td valign='top' align='right'>" + lvi.SubItems[3].Text + "</td><td valign='top' align='right'>" + lvi.SubItems[4].Text + "</td>";
            }
            strHtml += "</table>";
            strHtml += "</td>";
            strHtml += "</tr>";

            strHtml += "<tr>";
            strHtml += "<td valign='middle'>";
            strHtml += "<table border='1'>";
            strHtml += "<th>Descrizione</th>";
            strHtml += "<th>Valore</th>";
            foreach (ListViewItem lvi in this.listViewStatistica.Items)
            {
                strHtml += "<tr><td valign='top' align='right'>" + lvi.Text + "</td><td valign='top' align='right'>" + lvi.SubItems[1].Text + "</td>";
            }
            strHtml += "</table>";
            strHtml += "</td>";
            strHtml += "</tr>";
            strHtml += "<tr>";
            strHtml += "<td valign='middle'>";
            strHtml += "<table border='1'>";
            strHtml += "<th>Ruota</th>";
            strHtml += "<th>Valore</th>";
            foreach (ListViewItem lvi in this.listViewStatRuote.Items)
            {
                strHtml += "<tr><td valign='top' align='right'>" + lvi.Text + "</td><td valign='top' align='right'>" + lvi.SubItems[1].Text + "</td>";
            }
            strHtml += "</table>";
            strHtml += "</td>";
            strHtml += "</tr>";



            strHtml += "</table>";
            strHtml += "</td>";
            strHtml += "</tr>";
            strHtml += "</body></head></html>";
            // The writer is closed even when WriteLine throws.
            try
            {
                outF.WriteLine(strHtml);
            }
            finally
            {
                outF.Close();
            }
        }
        /// <summary>
        /// Sets every ruota to match the checkbox, so it works as a check-all and uncheck-all
        /// toggle.
        /// </summary>
        private void checkBoxRuote_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 1; i <= this.checkedListBoxRuote.Items.Count; i++) this.checkedListBoxRuote.SetItemChecked(i - 1, checkBoxRuote.Checked);
        }

        /// <summary>
        /// Clicking the column already sorted flips the direction, while clicking another column
        /// sorts that one ascending.
        /// </summary>
        private void listViewStatRuote_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // The sorter receives 1 before any change to its column or order.
            this._sorter.TheListBeingSorted = 1;
            if (e.Column == _sorter.SortColumn)
            {
                // Reverse the current sort direction for this column.
                if (_sorter.Order == SortOrder.Ascending)
                    _sorter.Order = SortOrder.Descending;
                else
                    _sorter.Order = SortOrder.Ascending;
            }
            else
            {
                // Set the column number that is to be sorted; default to ascending.
                _sorter.SortColumn = e.Column;
                _sorter.Order = SortOrder.Ascending;
            }
            // Perform the sort with these new sort options.
            this.listViewStatRuote.Sort();

        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.EsportaRisultati();
        }

        private void toolStripButtonElabora_Click(object sender, EventArgs e)
        {
            this.Elabora();
        }

        private void toolStripButtonIndietro_Click(object sender, EventArgs e)
        {
            this.CloseForm();
        }
        private void FormEsaminaCombinazione_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.CloseForm();
        }
        private void CloseForm()
        {
            this.Close();
        }
        private void comboBoxFigure_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Replaces the selected numbers with the figure's Numeri, and the next Elabora
            // analyses those.
            if (this.comboBoxFigure.SelectedIndex > 0)
                this.ucSelectNumbers1.Numeri = ((comboBoxFigure.SelectedItem as Figura).Numeri);
        }

        #endregion

        #region Variabili
        /// <summary>
        /// The number of reference draws that passed the month filter in the last run; it is the
        /// divisor for every percentage.
        /// </summary>
        private int _casiRilevati = 0;
        /// <summary>
        /// Keyed by Numeri.Key, and filled lazily on the first hit of each combination.
        /// </summary>
        Dictionary<string, ListaRisultatiMetodologia> _risultati = new Dictionary<string, ListaRisultatiMetodologia>();

        /// <summary>
        /// Remains null until the first ElaboraAnalisi, which assigns it before MostraRisultati and
        /// CalcolaStatistiche read it.
        /// </summary>
        List<KeyValuePair<string, ListaRisultatiMetodologia>> _risultatiOrdinati;

        /// <summary>
        /// Dates of the reference draws that passed the month filter, in index order.
        /// </summary>
        List<DateTime> _estrazioniDiRiferimento = new List<DateTime>();
        /// <summary>
        /// Indices of the checked ruote, used as the ruota argument to GetEstrazione.
        /// </summary>
        List<int> _ruoteSelezionate = new List<int>();
        /// <summary>
        /// Groups the hits of the selected combination by ruota index, and is rebuilt on every
        /// selection.
        /// </summary>
        Dictionary<int, List<RisultatoMetodologiaSpia>> _statisticaPerRuota = new Dictionary<int, List<RisultatoMetodologiaSpia>>();
        ListViewColumnSorterStatEsaminaCombinazione _sorter = new ListViewColumnSorterStatEsaminaCombinazione();
        #endregion

    }
}
