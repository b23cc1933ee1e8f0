/*
 * Searches the draw archive in statiche for draws where both numbers of a picked pair come out
 * together on chosen wheels (the spies). It then tallies which numbers or combinations come out on
 * the analysis wheels within a set number of following draws. Elabora checks the criteria and
 * ElaboraNumeriSpia fills _sortiteAmbiSpia. One Cerca method, picked by the search-type combo,
 * then fills _esiti, and MostraEsiti turns _esiti into the results list. Selecting a result runs
 * CaricaDettaglio, which hangs each spy's hits on that spy's row, and selecting a spy row lists
 * them; EsportaRisultati writes these on-screen lists to an HTML page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using LottoLibraryDL;
using LottoLibraryUI.UserControls;

namespace LottoRevolution
{
    public partial class FormAmboSpia : Form
    {
        /// <summary>
        /// Maps the text key of each number or combination found after a spy to a second
        /// dictionary, from the spy to every hit recorded for it. The inner dictionary's Count is
        /// the number of spies followed by at least one hit for that key, which MostraEsiti shows
        /// as Positivi. It is cleared at the start of each run and filled only by the Cerca
        /// methods.
        /// </summary>
        private Dictionary<string, Dictionary<Sortita, List<Sortita>>> _esiti = new Dictionary<string, Dictionary<Sortita, List<Sortita>>>();
        /// <summary>
        /// Sort state for listViewEsiti; MostraEsiti and listViewEsiti_ColumnClick set its column
        /// and order before calling Sort.
        /// </summary>
        private ListViewColumnSorterAmboSpia _sorter = new ListViewColumnSorterAmboSpia();
        /// <summary>
        /// Spy draws in ascending draw order, as ElaboraNumeriSpia adds them; each Cerca method
        /// walks this list and MostraEsiti divides by its Count.
        /// </summary>
        private List<Sortita> _sortiteAmbiSpia = new List<Sortita>();
        /// <summary>
        /// Indices of the wheels checked for the spy search, copied from checkedListBoxRuote when
        /// Elabora starts, so the search uses the checks as they were at that moment.
        /// </summary>
        private List<int> _ruoteSelezionateAmbiSpia = new List<int>();
        /// <summary>
        /// Indices of the wheels checked for the analysis after each spy, copied from
        /// checkedListBoxRuoteAnalisi in Elabora; the Cerca methods read only this copy.
        /// </summary>
        private List<int> _ruoteSelezionateAnalisi = new List<int>();

        /// <summary>
        /// Builds the controls, fills them with their lists and defaults, and only then subscribes
        /// to the number picker, so no change PrepareForm causes in the picker reaches
        /// ModifiedNumbers.
        /// </summary>
        public FormAmboSpia()
        {
            InitializeComponent();
            PrepareForm();
            // From here on every change to the picked numbers updates labelAmbiSpiaSelezionati.
            this.ucSelectNumbers1.OnModified += new UCSelectNumbers.Modified(ModifiedNumbers);
        }

        /// <summary>
        /// Sets up the criteria controls. The order in which list items are added matters, because
        /// later code reads them back by index.
        /// </summary>
        private void PrepareForm()
        {
            // The picker is started with 2; Elabora refuses to run unless exactly two numbers are
            // picked.
            this.ucSelectNumbers1.Startup(2);
            this.toolStripStatusLabel1.Text = "Pronto";
            // Both draw selectors read statiche.archivio. The end selector starts on the archive's
            // NumeroEstrazioni and the start selector on 1, and the start index is replaced
            // further down.
            this.uC_SelezionaEstrazioneDal.Startup(statiche.archivio, 1, 1);
            this.uC_SelezionaEstrazioneAl.Startup(statiche.archivio, statiche.archivio.NumeroEstrazioni, 1);

            //ruote
            foreach (string ruota in LottoLibraryDL.Consts.Ruote)
            {
                // Wheels go into both lists in the order of Consts.Ruote, so a checked index is
                // used directly as the wheel index for GetEstrazione and Consts.DictRuote.
                this.checkedListBoxRuote.Items.Add(ruota);
                this.checkedListBoxRuoteAnalisi.Items.Add(ruota);
            }
            // Only the first wheel is checked at start on each list, so a run is possible without
            // touching the checks.
            this.checkedListBoxRuote.SetItemChecked(0, true);
            this.checkedListBoxRuoteAnalisi.SetItemChecked(0, true);

            // Look-ahead window per spy: 1 to 15 draws, 5 by default. Each Cerca method scans at
            // most this many draws after the spy.
            this.numericUpDownColpiDaAnalizzare.Minimum = 1;
            this.numericUpDownColpiDaAnalizzare.Maximum = 15;
            this.numericUpDownColpiDaAnalizzare.Value = 5;

            // The order of these seven entries must match the case numbers of the switch in
            // Elabora: index 0 runs CercaEstratti, and so on up to index 6 for
            // CercaQuaterneTerniEAmbi. Inserting an entry would shift every search to the wrong
            // method.
            this.comboBoxTipoRicerca.Items.Add("Estratto");
            this.comboBoxTipoRicerca.Items.Add("Ambo secco");
            this.comboBoxTipoRicerca.Items.Add("Ambo e estratto");
            this.comboBoxTipoRicerca.Items.Add("Terno secco");
            this.comboBoxTipoRicerca.Items.Add("Terno e ambo");
            this.comboBoxTipoRicerca.Items.Add("Quaterna secca");
            this.comboBoxTipoRicerca.Items.Add("Quaterna, terna e ambo");
            this.comboBoxTipoRicerca.SelectedIndex = 0;

            //imposta il sort delle colonne
            this.listViewEsiti.ListViewItemSorter = this._sorter;

            //imposta il primo valore delle estrazioni
            this.uC_SelezionaEstrazioneDal.IdxEstrazione = statiche.UserStartIdxEstr - 1;

            // Entry 0 means every month, and entries 1 to 12 are month names from the current
            // culture. A selected index therefore equals DateTime.Month for that month, which
            // ElaboraNumeriSpia relies on; for example, index 3 keeps only draws whose Data.Month
            // is 3.
            this.comboBoxMesi.Items.Add("--Tutti--");
            for (int i = 1; i <= 12; i++)
            {
                this.comboBoxMesi.Items.Add(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(i));
            }

            this.comboBoxMesi.SelectedIndex = 0;
        }

        //questo metodo è conl'intuito della chiamata da un usercontrol
        private void ModifiedNumbers()
        {
            // Shows the picked numbers as the text of their Key; the picker raises this through
            // OnModified.
            this.labelAmbiSpiaSelezionati.Text = this.ucSelectNumbers1.Numeri.Key;
        }

        private void buttonElabora_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs a full search: checks the criteria, copies the checked wheels, clears all four
        /// result lists, finds the spies, runs the search chosen in the combo and shows the
        /// results. Each failed check shows a message and returns before anything is cleared, so
        /// the previous results stay on screen.
        /// </summary>
        private void Elabora()
        {
            // The two selectors are compared by index, so an end draw before the start is refused.
            // Equal indices are allowed and give a one-draw range.
            if (this.uC_SelezionaEstrazioneAl.IdxEstrazione < this.uC_SelezionaEstrazioneDal.IdxEstrazione)
            {
                MessageBox.Show("L'estrazione finale non può antecedere quella iniziale!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Exactly two numbers are needed, since ElaboraNumeriSpia counts a spy only when two
            // drawn numbers belong to the pair.
            if (this.ucSelectNumbers1.Numeri.Elementi.Count != 2)
            {
                MessageBox.Show("Selezionare l'ambo spia!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Both wheel lists are copied before they are tested for emptiness, so the counts
            // below test the copies.
            this._ruoteSelezionateAmbiSpia.Clear();
            foreach (int idxRuota in this.checkedListBoxRuote.CheckedIndices)
            {
                this._ruoteSelezionateAmbiSpia.Add(idxRuota);
            }
            this._ruoteSelezionateAnalisi.Clear();
            foreach (int idxRuota in this.checkedListBoxRuoteAnalisi.CheckedIndices)
            {
                this._ruoteSelezionateAnalisi.Add(idxRuota);
            }
            // This check runs before the analysis check, so when both lists are empty only the
            // spy-wheel message appears.
            if (this._ruoteSelezionateAmbiSpia.Count < 1)
            {
                MessageBox.Show("Selezionare almeno una ruota di ricerca per gli ambi spia!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (this._ruoteSelezionateAnalisi.Count < 1)
            {
                MessageBox.Show("Selezionare almeno una ruota di ricerca per l'analisi!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            try
            {
                // The wait cursor is reset in both the catch and the finally; the catch resets it
                // first, so it is already normal while the error message box is open.
                Cursor.Current = Cursors.WaitCursor;
                // All four lists are cleared before the search, so a failure part-way leaves them
                // empty or partly filled rather than showing the previous run.
                this.listViewEsiti.Items.Clear();
                this.listViewClassificazioneSortite.Items.Clear();
                this.listViewSortiteAmboSpia.Items.Clear();
                this.listViewSortitePerAmboSpia.Items.Clear();

                // Spies must be found before _esiti is cleared and a Cerca method runs, because
                // every Cerca method iterates _sortiteAmbiSpia.
                this.ElaboraNumeriSpia();
                this._esiti.Clear();
                // An index outside 0 to 6 matches no case, so _esiti stays empty and MostraEsiti
                // adds no rows.
                switch (this.comboBoxTipoRicerca.SelectedIndex)
                {
                    case 0: //estratti
                        CercaEstratti();
                        break;
                    case 1: //ambi
                        CercaAmbi();
                        break;
                    case 2: //ambi e estratti
                        CercaAmbiEEstratti();
                        break;
                    case 3: //terni
                        CercaTerni();
                        break;
                    case 4: //terni e ambi
                        this.CercaTerniEAmbi();
                        break;
                    case 5: //quaterne
                        CercaQuaterne();
                        break;
                    case 6: //quaterne terne e ambi
                        CercaQuaterneTerniEAmbi();
                        break;
                }
                // This runs inside the try, so an exception while building the results list is
                // also reported by the message box below.
                MostraEsiti();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("Errore durante l'elaborazione" + Environment.NewLine + "Message: " + ex.Message + Environment.NewLine + "Trace: " + ex.StackTrace, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Scans every draw from the start selector to the end selector, inclusive, on each spy
        /// wheel. It records a Sortita whenever both picked numbers are among that wheel's drawn
        /// numbers. Spies are added in draw order, trimmed to the most recent ones, then listed in
        /// listViewSortiteAmboSpia, with the total in labelTotAmbiSpia.
        /// </summary>
        private void ElaboraNumeriSpia()
        {
            int idxStart = this.uC_SelezionaEstrazioneDal.IdxEstrazione;
            int idxEnd = this.uC_SelezionaEstrazioneAl.IdxEstrazione;
            Numeri numeri = this.ucSelectNumbers1.Numeri;

            this.listViewSortiteAmboSpia.Items.Clear();
            this.listViewEsiti.Items.Clear();
            this._sortiteAmbiSpia.Clear();

            this.toolStripStatusLabel1.Text = "Calcolo ambi spia...";
            // The progress bar runs over draw indices directly, from idxStart to idxEnd, so its
            // Value is the index being scanned.
            this.toolStripProgressBar1.Minimum = idxStart;
            this.toolStripProgressBar1.Maximum = idxEnd;
            // Repaints the form so the status text shows before the scan starts.
            this.Refresh();
            for (int i = idxStart; i <= idxEnd; i++)
            {
                this.toolStripProgressBar1.Value = i;
                this.toolStrip1.Refresh();
                // The draw is fetched and month-checked inside the wheel loop, so the month filter
                // treats every wheel of that draw alike.
                foreach (int idxRuota in this._ruoteSelezionateAmbiSpia)
                {
                    EstrazioneData estrazione = statiche.archivio.GetEstrazioneDiIndice(i);
                    // With the month combo on 0 every draw passes; otherwise the draw's month must
                    // equal the selected index. Example: index 5 keeps only draws dated in month
                    // 5.
                    if (estrazione.Data.Month != this.comboBoxMesi.SelectedIndex && this.comboBoxMesi.SelectedIndex != 0)
                        continue;
                    // A null result is skipped, so a wheel with no result for this draw adds no
                    // spy.
                    EstrazioneRuota esitoRuota = estrazione.GetEstrazione(idxRuota);
                    //salviamo le eventuali sortite
                    if (esitoRuota != null)
                    {
                        // cont counts how many drawn numbers are in the picked pair, and 2 means
                        // both came out together. Example: pair 12 and 45 against drawn 3, 12, 27,
                        // 45, 80 gives cont 2 and a spy; drawn 12, 30, 41, 55, 60 gives cont 1 and
                        // no spy.
                        int cont = 0;
                        foreach (int numero in esitoRuota.Numeri.Elementi)
                        {
                            if (numeri.Elementi.Contains(numero))
                                cont++;
                        }
                        if (cont == 2)
                        {
                            Sortita sortita = new Sortita();
                            sortita.Data = estrazione.Data;
                            sortita.IdxEstrazione = i;
                            // For a spy, Colpi is its distance from the start draw: a spy at index
                            // 120 with start 100 gets 20. Hit Sortite use Colpi for their distance
                            // from their spy instead.
                            sortita.Colpi = i - idxStart;
                            sortita.IdxRuota = idxRuota;
                            // The spy stores the picked pair itself, not the wheel's full draw.
                            sortita.Numeri.Elementi.AddRange(numeri.Elementi);
                            this._sortiteAmbiSpia.Add(sortita);
                        }
                    }
                }
            }

            //limita le sortite dell'ambo spia
            if (this.numericUpDownUltimeSortiteSpia.Value > 0)
            {
                // With a limit above 0, the oldest spies are dropped from the front until only the
                // limit remains; 0 keeps all. Example: 8 spies and a limit of 3 removes the first
                // 5 and keeps the three latest, which are then the only spies the Cerca methods
                // use.
                while (this._sortiteAmbiSpia.Count > this.numericUpDownUltimeSortiteSpia.Value)
                    this._sortiteAmbiSpia.RemoveAt(0);
            }

            // Status and progress return to their idle state before the spy list is filled.
            this.toolStripStatusLabel1.Text = "Pronto";
            this.toolStripProgressBar1.Value = idxStart;
            this.Refresh();

            foreach (Sortita sortita in this._sortiteAmbiSpia)
            {
                ListViewItem item = new ListViewItem(sortita.Data.ToShortDateString());
                // The Name is the short date text followed by the wheel index, so two spies of
                // one date stay apart. CaricaDettaglio finds the row through this key, so the
                // format must match the one used there.
                item.Name = sortita.Data.ToShortDateString() + sortita.IdxRuota;
                // The second column shows the wheel's short name, looked up by the same index used
                // in the scan.
                item.SubItems.Add(LottoLibraryDL.Consts.DictRuote[sortita.IdxRuota].DescrizioneCorta);
                listViewSortiteAmboSpia.Items.Add(item);
            }

            // The total counts the listed rows, which equals the number of spies left after the
            // limit.
            this.labelTotAmbiSpia.Text = listViewSortiteAmboSpia.Items.Count.ToString();
        }

        /// <summary>
        /// For each spy, scans the draws that follow it within the look-ahead window on every
        /// analysis wheel. It records every drawn number as an Estratto hit under its two-digit
        /// key, so 7 is filed as "07". The hit's Colpi is how many draws after the spy it came,
        /// from 1 up to the window size.
        /// </summary>
        private void CercaEstratti()
        {
            int numeroColpi = (int)this.numericUpDownColpiDaAnalizzare.Value;
            int idxEnd = 0;
            Dictionary<Sortita, List<Sortita>> dictSortitaEsito = null;

            this.toolStripStatusLabel1.Text = "Calcolo in corso...";
            this.toolStripProgressBar1.Minimum = 0;
            this.toolStripProgressBar1.Maximum = this._sortiteAmbiSpia.Count;
            this.toolStripProgressBar1.Value = 0;
            this.Refresh();
            foreach (Sortita sortitaSpia in this._sortiteAmbiSpia)
            {
                // An exception while handling one spy skips the rest of that spy and moves on to
                // the next. Hits already added for it stay in _esiti, and the progress bar has
                // already been advanced.
                try
                {
                    this.toolStripProgressBar1.Value++;
                    this.toolStrip1.Refresh();
                    // With Blocca archivio checked, the window stops at the end selector's draw;
                    // otherwise it may run to the last draw of the archive. Example: spy at index
                    // 100, 5 colpi, end selector 102. Checked scans 101 and 102; unchecked scans
                    // 101 to 105 if the archive reaches that far.
                    if (this.checkBoxBloccaArchivio.Checked)
                        idxEnd = Math.Min(sortitaSpia.IdxEstrazione + numeroColpi, this.uC_SelezionaEstrazioneAl.IdxEstrazione);
                    else
                        idxEnd = Math.Min(sortitaSpia.IdxEstrazione + numeroColpi, statiche.archivio.Estrazioni.Count - 1);
                    // The scan starts one draw after the spy, so the spy's own draw never counts
                    // as a hit. If the spy already sits at the window's end, the loop does not run
                    // and the spy gets no hits.
                    for (int idxEstr = sortitaSpia.IdxEstrazione + 1; idxEstr <= idxEnd; idxEstr++)
                    {
                        EstrazioneData estrazione = statiche.archivio.GetEstrazioneDiIndice(idxEstr);
                        foreach (int idxRuota in this._ruoteSelezionateAnalisi)
                        {
                            EstrazioneRuota esitoRuota = estrazione.GetEstrazione(idxRuota);
                            if (esitoRuota != null)
                            {
                                foreach (int numero in esitoRuota.Numeri.Elementi)
                                {
                                    Sortita sortita = new Sortita();
                                    sortita.Colpi = idxEstr - sortitaSpia.IdxEstrazione;
                                    sortita.Data = estrazione.Data;
                                    sortita.IdxEstrazione = idxEstr;
                                    sortita.IdxRuota = idxRuota;
                                    sortita.TipoSortita = TipoSortita.Estratto;
                                    sortita.Numeri.Elementi.Add(numero);
                                    List<Sortita> sortite = null;
                                    // Looks up or creates the inner dictionary for this number,
                                    // then the hit list for this spy. A new key always gets a new
                                    // list for the current spy; an existing key gets one only the
                                    // first time this spy hits it.
                                    this._esiti.TryGetValue(numero.ToString("00"), out dictSortitaEsito);
                                    if (dictSortitaEsito == null)
                                    {
                                        dictSortitaEsito = new Dictionary<Sortita, List<Sortita>>();
                                        this._esiti.Add(numero.ToString("00"), dictSortitaEsito);
                                        sortite = new List<Sortita>();
                                        dictSortitaEsito.Add(sortitaSpia, sortite);
                                    }
                                    else
                                    {
                                        dictSortitaEsito.TryGetValue(sortitaSpia, out sortite);
                                        if (sortite == null)
                                        {
                                            sortite = new List<Sortita>();
                                            dictSortitaEsito.Add(sortitaSpia, sortite);
                                        }
                                    }
                                    // Each occurrence is appended, so the same number on two
                                    // wheels of one draw, or in two draws, gives two hits for one
                                    // spy. That spy is still counted once in the inner dictionary.
                                    sortite.Add(sortita);
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    continue;
                }
            }
            // Progress and status are reset once all spies are done.
            this.toolStripProgressBar1.Value = 0;
            this.toolStripStatusLabel1.Text = "Pronto";
            this.Refresh();
        }

        /// <summary>
        /// Uses the same window and look-up scheme as CercaEstratti, but each hit is a pair of
        /// drawn numbers from utility.GetCombinazioniInt_2, filed under that pair's Key text. There
        /// is no per-spy try here, so an exception ends the search and reaches the catch in
        /// Elabora.
        /// </summary>
        private void CercaAmbi()
        {
            int numeroColpi = (int)this.numericUpDownColpiDaAnalizzare.Value;
            Dictionary<Sortita, List<Sortita>> dictSortitaEsito = null;
            int idxEnd = 0;

            this.toolStripStatusLabel1.Text = "Calcolo in corso...";
            this.toolStripProgressBar1.Minimum = 0;
            this.toolStripProgressBar1.Maximum = this._sortiteAmbiSpia.Count;
            this.toolStripProgressBar1.Value = 0;
            this.Refresh();
            foreach (Sortita sortitaSpia in this._sortiteAmbiSpia)
            {
                this.toolStripProgressBar1.Value++;
                this.toolStrip1.Refresh();
                if (this.checkBoxBloccaArchivio.Checked)
                    idxEnd = Math.Min(sortitaSpia.IdxEstrazione + numeroColpi, this.uC_SelezionaEstrazioneAl.IdxEstrazione);
                else
                    idxEnd = Math.Min(sortitaSpia.IdxEstrazione + numeroColpi, statiche.archivio.Estrazioni.Count - 1);
                for (int idxEstr = sortitaSpia.IdxEstrazione + 1; idxEstr <= idxEnd; idxEstr++)
                {
                    EstrazioneData estrazione = statiche.archivio.GetEstrazioneDiIndice(idxEstr);
                    foreach (int idxRuota in this._ruoteSelezionateAnalisi)
                    {
                        EstrazioneRuota esitoRuota = estrazione.GetEstrazione(idxRuota);
                        if (esitoRuota != null)
                        {
                            List<Sortita> sortite = null;
                            // Combinations are built from the wheel's drawn numbers only; the
                            // picked spy pair plays no part in what counts as a hit.
                            List<Numeri> combinazioni = utility.GetCombinazioniInt_2(esitoRuota.Numeri);
                            foreach (Numeri numeri in combinazioni)
                            {
                                // Formatting to two digits and converting back gives the same
                                // integer as the combination's element, so the hit holds the
                                // pair's numbers in the combination's order.
                                string numero1 = numeri.Elementi[0].ToString("00");
                                string numero2 = numeri.Elementi[1].ToString("00");
                                Sortita sortita = new Sortita();
                                sortita.Colpi = idxEstr - sortitaSpia.IdxEstrazione;
                                sortita.Data = estrazione.Data;
                                sortita.IdxEstrazione = idxEstr;
                                sortita.IdxRuota = idxRuota;
                                sortita.TipoSortita = TipoSortita.Ambo;
                                sortita.Numeri.Elementi.Add(Convert.ToInt16(numero1));
                                sortita.Numeri.Elementi.Add(Convert.ToInt16(numero2));
                                // The outer key is the combination's Key, the same text later
                                // shown in the Numeri column of listViewEsiti.
                                this._esiti.TryGetValue(numeri.Key, out dictSortitaEsito);
                                if (dictSortitaEsito == null)
                                {
                                    dictSortitaEsito = new Dictionary<Sortita, List<Sortita>>();
                                    this._esiti.Add(numeri.Key, dictSortitaEsito);
                                    sortite = new List<Sortita>();
                                    dictSortitaEsito.Add(sortitaSpia, sortite);
                                }
                                else
                                {
                                    dictSortitaEsito.TryGetValue(sortitaSpia, out sortite);
                                    if (sortite == null)
                                    {
                                        sortite = new List<Sortita>();
                                        dictSortitaEsito.Add(sortitaSpia, sortite);
                                    }
                                }
                                sortite.Add(sortita);
                            }
                        }
                    }
                }
            }
            this.toolStripProgressBar1.Value = 0;
            this.toolStripStatusLabel1.Text = "Pronto";
            this.Refresh();
        }

        /// <summary>
        /// First records pair hits exactly as CercaAmbi does. Then, for the same wheel, it records
        /// each drawn number as an Estratto hit under every key already in _esiti whose text
        /// contains that number's two digits. Keys made for earlier spies are included, so a spy
        /// can become positive for a pair from a single matching number.
        /// </summary>
        private void CercaAmbiEEstratti()
        {
            int numeroColpi = (int)this.numericUpDownColpiDaAnalizzare.Value;
            Dictionary<Sortita, List<Sortita>> dictSortitaEsito = null;
            int idxEnd = 0;

            this.toolStripStatusLabel1.Text = "Calcolo in corso...";
            this.toolStripProgressBar1.Minimum = 0;
            this.toolStripProgressBar1.Maximum = this._sortiteAmbiSpia.Count;
            this.toolStripProgressBar1.Value = 0;
            this.Refresh();
            foreach (Sortita sortitaSpia in this._sortiteAmbiSpia)
            {
                this.toolStripProgressBar1.Value++;
                this.toolStrip1.Refresh();
                if (this.checkBoxBloccaArchivio.Checked)
                    idxEnd = Math.Min(sortitaSpia.IdxEstrazione + numeroColpi, this.uC_SelezionaEstrazioneAl.IdxEstrazione);
                else
                    idxEnd = Math.Min(sortitaSpia.IdxEstrazione + numeroColpi, statiche.archivio.Estrazioni.Count - 1);
                for (int idxEstr = sortitaSpia.IdxEstrazione + 1; idxEstr <= idxEnd; idxEstr++)
                {
                    EstrazioneData estrazione = statiche.archivio.GetEstrazioneDiIndice(idxEstr);
                    foreach (int idxRuota in this._ruoteSelezionateAnalisi)
                    {
                        EstrazioneRuota esitoRuota = estrazione.GetEstrazione(idxRuota);
                        if (esitoRuota != null)
                        {
                            List<Sortita> sortite = null;
                            List<Numeri> combinazioni = utility.GetCombinazioniInt_2(esitoRuota.Numeri);
                            foreach (Numeri numeri in combinazioni)
                            {
                                string numero1 = numeri.Elementi[0].ToString("00");
                                string numero2 = numeri.Elementi[1].ToString("00");
                                Sortita sortita = new Sortita();
                                sortita.Colpi = idxEstr - sortitaSpia.IdxEstrazione;
                                sortita.Data = estrazione.Data;
                                sortita.IdxEstrazione = idxEstr;
                                sortita.IdxRuota = idxRuota;
                                sortita.TipoSortita = TipoSortita.Ambo;
                                sortita.Numeri.Elementi.Add(Convert.ToInt16(numero1));
                                sortita.Numeri.Elementi.Add(Convert.ToInt16(numero2));
                                this._esiti.TryGetValue(numeri.Key, out dictSortitaEsito);
                                if (dictSortitaEsito == null)
                                {
                                    dictSortitaEsito = new Dictionary<Sortita, List<Sortita>>();
                                    this._esiti.Add(numeri.Key, dictSortitaEsito);
                                    sortite = new List<Sortita>();
                                    dictSortitaEsito.Add(sortitaSpia, sortite);
                                }
                                else
                                {
                                    dictSortitaEsito.TryGetValue(sortitaSpia, out sortite);
                                    if (sortite == null)
                                    {
                                        sortite = new List<Sortita>();
                                        dictSortitaEsito.Add(sortitaSpia, sortite);
                                    }
                                }
                                sortite.Add(sortita);
                            }

                            // This pass runs after the pairs of the same wheel are added, so each
                            // drawn number also gets Estratto hits under the pairs just made from
                            // it. Example: drawn 07 and 33 give their pair an Ambo hit, then 07
                            // and 33 are each added to that same key as an Estratto.
                            foreach (int numero in esitoRuota.Numeri.Elementi)
                            {
                                // Only the inner dictionaries change while _esiti.Keys is
                                // enumerated; adding an outer key inside this loop would make the
                                // enumeration throw.
                                foreach (string key in this._esiti.Keys)
                                {
                                    if (key.Contains(numero.ToString("00")))
                                    {
                                        this._esiti.TryGetValue(key, out dictSortitaEsito);
                                        // If the key has no list for this spy yet, one is created,
                                        // which adds this spy to that key's positive count.
                                        dictSortitaEsito.TryGetValue(sortitaSpia, out sortite);
                                        if (sortite == null)
                                        {
                                            sortite = new List<Sortita>();
                                            dictSortitaEsito.Add(sortitaSpia, sortite);
                                        }
                                        Sortita sortita = new Sortita();
                                        sortita.Colpi = idxEstr - sortitaSpia.IdxEstrazione;
                                        sortita.Data = estrazione.Data;
                                        sortita.IdxEstrazione = idxEstr;
                                        sortita.IdxRuota = idxRuota;
                                        sortita.TipoSortita = TipoSortita.Estratto;
                                        sortita.Numeri.Elementi.Add(numero);
                                        sortite.Add(sortita);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            this.toolStripProgressBar1.Value = 0;
            this.toolStripStatusLabel1.Text = "Pronto";
            this.Refresh();
        }

        /// <summary>
        /// Uses the same scheme as CercaAmbi with triples from utility.GetCombinazioniInt_3 of the
        /// wheel's numbers, recorded as Terno hits under each triple's Key.
        /// </summary>
        private void CercaTerni()
        {
            int numeroColpi = (int)this.numericUpDownColpiDaAnalizzare.Value;
            Dictionary<Sortita, List<Sortita>> dictSortitaEsito = null;

            this.toolStripStatusLabel1.Text = "Calcolo in corso...";
            this.toolStripProgressBar1.Minimum = 0;
            this.toolStripProgressBar1.Maximum = this._sortiteAmbiSpia.Count;
            this.toolStripProgressBar1.Value = 0;
            this.Refresh();
            int idxEnd;
            foreach (Sortita sortitaSpia in this._sortiteAmbiSpia)
            {
                this.toolStripProgressBar1.Value++;
                this.toolStrip1.Refresh();
                if (this.checkBoxBloccaArchivio.Checked)
                    idxEnd = Math.Min(sortitaSpia.IdxEstrazione + numeroColpi, this.uC_SelezionaEstrazioneAl.IdxEstrazione);
                else
                    idxEnd = Math.Min(sortitaSpia.IdxEstrazione + numeroColpi, statiche.archivio.Estrazioni.Count - 1);
                for (int idxEstr = sortitaSpia.IdxEstrazione + 1; idxEstr <= idxEnd; idxEstr++)
                {
                    EstrazioneData estrazione = statiche.archivio.GetEstrazioneDiIndice(idxEstr);
                    foreach (int idxRuota in this._ruoteSelezionateAnalisi)
                    {
                        EstrazioneRuota esitoRuota = estrazione.GetEstrazione(idxRuota);
                        if (esitoRuota != null)
                        {
                            List<Sortita> sortite = null;
                            List<Numeri> combinazioni = utility.GetCombinazioniInt_3(esitoRuota.Numeri);
                            foreach (Numeri numeri in combinazioni)
                            {
                                string numero1 = numeri.Elementi[0].ToString("00");
                                string numero2 = numeri.Elementi[1].ToString("00");
                                string numero3 = numeri.Elementi[2].ToString("00");
                                Sortita sortita = new Sortita();
                                sortita.Colpi = idxEstr - sortitaSpia.IdxEstrazione;
                                sortita.Data = estrazione.Data;
                                sortita.IdxEstrazione = idxEstr;
                                sortita.IdxRuota = idxRuota;
                                sortita.TipoSortita = TipoSortita.Terno;
                                sortita.Numeri.Elementi.Add(Convert.ToInt16(numero1));
                                sortita.Numeri.Elementi.Add(Convert.ToInt16(numero2));
                                sortita.Numeri.Elementi.Add(Convert.ToInt16(numero3));
                                this._esiti.TryGetValue(numeri.Key, out dictSortitaEsito);
                                if (dictSortitaEsito == null)
                                {
                                    dictSortitaEsito = new Dictionary<Sortita, List<Sortita>>();
                                    this._esiti.Add(numeri.Key, dictSortitaEsito);
                                    sortite = new List<Sortita>();
                                    dictSortitaEsito.Add(sortitaSpia, sortite);
                                }
                                else
                                {
                                    dictSortitaEsito.TryGetValue(sortitaSpia, out sortite);
                                    if (sortite == null)
                                    {
                                        sortite = new List<Sortita>();
                                        dictSortitaEsito.Add(sortitaSpia, sortite);
                                    }
                                }
                                sortite.Add(sortita);
                            }
                        }
                    }
                }
            }
            this.toolStripProgressBar1.Value = 0;
            this.toolStripStatusLabel1.Text = "Pronto";
            this.Refresh();
        }

        /// <summary>
        /// Records triple hits as CercaTerni does. Then, for each pair of the same wheel's numbers,
        /// it adds an Ambo hit to every existing key whose text contains both numbers. Pairs never
        /// become keys of their own here; they only add hits to triple keys.
        /// </summary>
        private void CercaTerniEAmbi()
        {
            int numeroColpi = (int)this.numericUpDownColpiDaAnalizzare.Value;
            Dictionary<Sortita, List<Sortita>> dictSortitaEsito = null;
            int idxEnd = 0;

            this.toolStripStatusLabel1.Text = "Calcolo in corso...";
            this.toolStripProgressBar1.Minimum = 0;
            this.toolStripProgressBar1.Maximum = this._sortiteAmbiSpia.Count;
            this.toolStripProgressBar1.Value = 0;
            this.Refresh();
            foreach (Sortita sortitaSpia in this._sortiteAmbiSpia)
            {
                this.toolStripProgressBar1.Value++;
                this.toolStrip1.Refresh();
                if (this.checkBoxBloccaArchivio.Checked)
                    idxEnd = Math.Min(sortitaSpia.IdxEstrazione + numeroColpi, this.uC_SelezionaEstrazioneAl.IdxEstrazione);
                else
                    idxEnd = Math.Min(sortitaSpia.IdxEstrazione + numeroColpi, statiche.archivio.Estrazioni.Count - 1);
                for (int idxEstr = sortitaSpia.IdxEstrazione + 1; idxEstr <= idxEnd; idxEstr++)
                {
                    EstrazioneData estrazione = statiche.archivio.GetEstrazioneDiIndice(idxEstr);
                    foreach (int idxRuota in this._ruoteSelezionateAnalisi)
                    {
                        EstrazioneRuota esitoRuota = estrazione.GetEstrazione(idxRuota);
                        if (esitoRuota != null)
                        {
                            List<Sortita> sortite = null;
                            List<Numeri> combinazioni = utility.GetCombinazioniInt_3(esitoRuota.Numeri);
                            foreach (Numeri numeri in combinazioni)
                            {
                                string numero1 = numeri.Elementi[0].ToString("00");
                                string numero2 = numeri.Elementi[1].ToString("00");
                                string numero3 = numeri.Elementi[2].ToString("00");
                                Sortita sortita = new Sortita();
                                sortita.Colpi = idxEstr - sortitaSpia.IdxEstrazione;
                                sortita.Data = estrazione.Data;
                                sortita.IdxEstrazione = idxEstr;
                                sortita.IdxRuota = idxRuota;
                                sortita.TipoSortita = TipoSortita.Terno;
                                sortita.Numeri.Elementi.Add(Convert.ToInt16(numero1));
                                sortita.Numeri.Elementi.Add(Convert.ToInt16(numero2));
                                sortita.Numeri.Elementi.Add(Convert.ToInt16(numero3));
                                this._esiti.TryGetValue(numeri.Key, out dictSortitaEsito);
                                if (dictSortitaEsito == null)
                                {
                                    dictSortitaEsito = new Dictionary<Sortita, List<Sortita>>();
                                    this._esiti.Add(numeri.Key, dictSortitaEsito);
                                    sortite = new List<Sortita>();
                                    dictSortitaEsito.Add(sortitaSpia, sortite);
                                }
                                else
                                {
                                    dictSortitaEsito.TryGetValue(sortitaSpia, out sortite);
                                    if (sortite == null)
                                    {
                                        sortite = new List<Sortita>();
                                        dictSortitaEsito.Add(sortitaSpia, sortite);
                                    }
                                }
                                sortite.Add(sortita);
                            }

                            //cerca gli ambi inclusi questi terni
                            List<Numeri> combinazioni2 = utility.GetCombinazioniInt_2(esitoRuota.Numeri);
                            // The triples from this same draw are already keys, so each pair drawn
                            // here adds Ambo hits to every triple of this draw that holds it, and
                            // also to matching triples from other spies.
                            foreach (Numeri numeri in combinazioni2)
                            {
                                foreach (string key in this._esiti.Keys)
                                {
                                    // The two numbers are tested separately with Contains, so
                                    // their order within the key does not matter.
                                    string numero1 = numeri.Elementi[0].ToString("00");
                                    string numero2 = numeri.Elementi[1].ToString("00");
                                    if (key.Contains(numero1) && key.Contains(numero2))
                                    {
                                        this._esiti.TryGetValue(key, out dictSortitaEsito);
                                        dictSortitaEsito.TryGetValue(sortitaSpia, out sortite);
                                        if (sortite == null)
                                        {
                                            sortite = new List<Sortita>();
                                            dictSortitaEsito.Add(sortitaSpia, sortite);
                                        }
                                        Sortita sortita = new Sortita();
                                        sortita.Colpi = idxEstr - sortitaSpia.IdxEstrazione;
                                        sortita.Data = estrazione.Data;
                                        sortita.IdxEstrazione = idxEstr;
                                        sortita.IdxRuota = idxRuota;
                                        sortita.TipoSortita = TipoSortita.Ambo;
                                        sortita.Numeri.Elementi.Add(Convert.ToInt16(numero1));
                                        sortita.Numeri.Elementi.Add(Convert.ToInt16(numero2));
                                        sortite.Add(sortita);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            this.toolStripProgressBar1.Value = 0;
            this.toolStripStatusLabel1.Text = "Pronto";
            this.Refresh();
        }

        /// <summary>
        /// Uses the same scheme with sets of four from utility.GetCombinazioniInt_4, recorded as
        /// Quaterna hits.
        /// </summary>
        private void CercaQuaterne()
        {
            int numeroColpi = (int)this.numericUpDownColpiDaAnalizzare.Value;
            Dictionary<Sortita, List<Sortita>> dictSortitaEsito = null;
            int idxEnd = 0;

            this.toolStripStatusLabel1.Text = "Calcolo in corso...";
            this.toolStripProgressBar1.Minimum = 0;
            this.toolStripProgressBar1.Maximum = this._sortiteAmbiSpia.Count;
            this.toolStripProgressBar1.Value = 0;
            this.Refresh();
            foreach (Sortita sortitaSpia in this._sortiteAmbiSpia)
            {
                this.toolStripProgressBar1.Value++;
                this.toolStrip1.Refresh();
                if (this.checkBoxBloccaArchivio.Checked)
                    idxEnd = Math.Min(sortitaSpia.IdxEstrazione + numeroColpi, this.uC_SelezionaEstrazioneAl.IdxEstrazione);
                else
                    idxEnd = Math.Min(sortitaSpia.IdxEstrazione + numeroColpi, statiche.archivio.Estrazioni.Count - 1);
                for (int idxEstr = sortitaSpia.IdxEstrazione + 1; idxEstr <= idxEnd; idxEstr++)
                {
                    EstrazioneData estrazione = statiche.archivio.GetEstrazioneDiIndice(idxEstr);
                    foreach (int idxRuota in this._ruoteSelezionateAnalisi)
                    {
                        EstrazioneRuota esitoRuota = estrazione.GetEstrazione(idxRuota);
                        if (esitoRuota != null)
                        {
                            List<Sortita> sortite = null;
                            List<Numeri> combinazioni = utility.GetCombinazioniInt_4(esitoRuota.Numeri);
                            foreach (Numeri numeri in combinazioni)
                            {
                                string numero1 = numeri.Elementi[0].ToString("00");
                                string numero2 = numeri.Elementi[1].ToString("00");
                                string numero3 = numeri.Elementi[2].ToString("00");
                                string numero4 = numeri.Elementi[3].ToString("00");
                                Sortita sortita = new Sortita();
                                sortita.Colpi = idxEstr - sortitaSpia.IdxEstrazione;
                                sortita.Data = estrazione.Data;
                                sortita.IdxEstrazione = idxEstr;
                                sortita.IdxRuota = idxRuota;
                                sortita.TipoSortita = TipoSortita.Quaterna;
                                sortita.Numeri.Elementi.Add(Convert.ToInt16(numero1));
                                sortita.Numeri.Elementi.Add(Convert.ToInt16(numero2));
                                sortita.Numeri.Elementi.Add(Convert.ToInt16(numero3));
                                sortita.Numeri.Elementi.Add(Convert.ToInt16(numero4));
                                this._esiti.TryGetValue(numeri.Key, out dictSortitaEsito);
                                if (dictSortitaEsito == null)
                                {
                                    dictSortitaEsito = new Dictionary<Sortita, List<Sortita>>();
                                    this._esiti.Add(numeri.Key, dictSortitaEsito);
                                    sortite = new List<Sortita>();
                                    dictSortitaEsito.Add(sortitaSpia, sortite);
                                }
                                else
                                {
                                    dictSortitaEsito.TryGetValue(sortitaSpia, out sortite);
                                    if (sortite == null)
                                    {
                                        sortite = new List<Sortita>();
                                        dictSortitaEsito.Add(sortitaSpia, sortite);
                                    }
                                }
                                sortite.Add(sortita);
                            }
                        }
                    }
                }
            }
            this.toolStripProgressBar1.Value = 0;
            this.toolStripStatusLabel1.Text = "Pronto";
            this.Refresh();
        }

        /// <summary>
        /// Records four-number hits as CercaQuaterne does. Then it adds Terno hits for each triple
        /// and Ambo hits for each pair of the same wheel's numbers to every existing key whose text
        /// contains all of their numbers. Only four-number combinations become keys; triples and
        /// pairs only add hits to them.
        /// </summary>
        private void CercaQuaterneTerniEAmbi()
        {
            int numeroColpi = (int)this.numericUpDownColpiDaAnalizzare.Value;
            Dictionary<Sortita, List<Sortita>> dictSortitaEsito = null;
            int idxEnd = 0;

            this.toolStripStatusLabel1.Text = "Calcolo in corso...";
            this.toolStripProgressBar1.Minimum = 0;
            this.toolStripProgressBar1.Maximum = this._sortiteAmbiSpia.Count;
            this.toolStripProgressBar1.Value = 0;
            this.Refresh();
            foreach (Sortita sortitaSpia in this._sortiteAmbiSpia)
            {
                this.toolStripProgressBar1.Value++;
                this.toolStrip1.Refresh();
                if (this.checkBoxBloccaArchivio.Checked)
                    idxEnd = Math.Min(sortitaSpia.IdxEstrazione + numeroColpi, this.uC_SelezionaEstrazioneAl.IdxEstrazione);
                else
                    idxEnd = Math.Min(sortitaSpia.IdxEstrazione + numeroColpi, statiche.archivio.Estrazioni.Count - 1);
                for (int idxEstr = sortitaSpia.IdxEstrazione + 1; idxEstr <= idxEnd; idxEstr++)
                {
                    EstrazioneData estrazione = statiche.archivio.GetEstrazioneDiIndice(idxEstr);
                    foreach (int idxRuota in this._ruoteSelezionateAnalisi)
                    {
                        EstrazioneRuota esitoRuota = estrazione.GetEstrazione(idxRuota);
                        if (esitoRuota != null)
                        {
                            List<Sortita> sortite = null;
                            List<Numeri> combinazioni = utility.GetCombinazioniInt_4(esitoRuota.Numeri);
                            foreach (Numeri numeri in combinazioni)
                            {
                                string numero1 = numeri.Elementi[0].ToString("00");
                                string numero2 = numeri.Elementi[1].ToString("00");
                                string numero3 = numeri.Elementi[2].ToString("00");
                                string numero4 = numeri.Elementi[3].ToString("00");
                                Sortita sortita = new Sortita();
                                sortita.Colpi = idxEstr - sortitaSpia.IdxEstrazione;
                                sortita.Data = estrazione.Data;
                                sortita.IdxEstrazione = idxEstr;
                                sortita.IdxRuota = idxRuota;
                                sortita.TipoSortita = TipoSortita.Quaterna;
                                sortita.Numeri.Elementi.Add(Convert.ToInt16(numero1));
                                sortita.Numeri.Elementi.Add(Convert.ToInt16(numero2));
                                sortita.Numeri.Elementi.Add(Convert.ToInt16(numero3));
                                sortita.Numeri.Elementi.Add(Convert.ToInt16(numero4));
                                this._esiti.TryGetValue(numeri.Key, out dictSortitaEsito);
                                if (dictSortitaEsito == null)
                                {
                                    dictSortitaEsito = new Dictionary<Sortita, List<Sortita>>();
                                    this._esiti.Add(numeri.Key, dictSortitaEsito);
                                    sortite = new List<Sortita>();
                                    dictSortitaEsito.Add(sortitaSpia, sortite);
                                }
                                else
                                {
                                    dictSortitaEsito.TryGetValue(sortitaSpia, out sortite);
                                    if (sortite == null)
                                    {
                                        sortite = new List<Sortita>();
                                        dictSortitaEsito.Add(sortitaSpia, sortite);
                                    }
                                }
                                sortite.Add(sortita);
                            }
                            //cerca i terni
                            List<Numeri> combinazioni2 = utility.GetCombinazioniInt_3(esitoRuota.Numeri);
                            // Triples are matched against keys from all spies so far, including
                            // the four-number keys just added for this draw.
                            foreach (Numeri numeri in combinazioni2)
                            {
                                foreach (string key in this._esiti.Keys)
                                {
                                    string numero1 = numeri.Elementi[0].ToString("00");
                                    string numero2 = numeri.Elementi[1].ToString("00");
                                    string numero3 = numeri.Elementi[2].ToString("00");
                                    if (key.Contains(numero1) && key.Contains(numero2) && key.Contains(numero3))
                                    {
                                        this._esiti.TryGetValue(key, out dictSortitaEsito);
                                        dictSortitaEsito.TryGetValue(sortitaSpia, out sortite);
                                        if (sortite == null)
                                        {
                                            sortite = new List<Sortita>();
                                            dictSortitaEsito.Add(sortitaSpia, sortite);
                                        }
                                        Sortita sortita = new Sortita();
                                        sortita.Colpi = idxEstr - sortitaSpia.IdxEstrazione;
                                        sortita.Data = estrazione.Data;
                                        sortita.IdxEstrazione = idxEstr;
                                        sortita.IdxRuota = idxRuota;
                                        sortita.TipoSortita = TipoSortita.Terno;
                                        sortita.Numeri.Elementi.Add(Convert.ToInt16(numero1));
                                        sortita.Numeri.Elementi.Add(Convert.ToInt16(numero2));
                                        sortita.Numeri.Elementi.Add(Convert.ToInt16(numero3));
                                        sortite.Add(sortita);
                                    }
                                }
                            }
                            List<Numeri> combinazioni3 = utility.GetCombinazioniInt_2(esitoRuota.Numeri);
                            // Pairs are matched the same way after the triples, so one four-number
                            // key can get Quaterna, Terno and Ambo hits from a single draw.
                            foreach (Numeri numeri in combinazioni3)
                            {
                                foreach (string key in this._esiti.Keys)
                                {
                                    string numero1 = numeri.Elementi[0].ToString("00");
                                    string numero2 = numeri.Elementi[1].ToString("00");
                                    if (key.Contains(numero1) && key.Contains(numero2))
                                    {
                                        this._esiti.TryGetValue(key, out dictSortitaEsito);
                                        dictSortitaEsito.TryGetValue(sortitaSpia, out sortite);
                                        if (sortite == null)
                                        {
                                            sortite = new List<Sortita>();
                                            dictSortitaEsito.Add(sortitaSpia, sortite);
                                        }
                                        Sortita sortita = new Sortita();
                                        sortita.Colpi = idxEstr - sortitaSpia.IdxEstrazione;
                                        sortita.Data = estrazione.Data;
                                        sortita.IdxEstrazione = idxEstr;
                                        sortita.IdxRuota = idxRuota;
                                        sortita.TipoSortita = TipoSortita.Ambo;
                                        sortita.Numeri.Elementi.Add(Convert.ToInt16(numero1));
                                        sortita.Numeri.Elementi.Add(Convert.ToInt16(numero2));
                                        sortite.Add(sortita);
                                    }
                                }
                            }

                        }
                    }
                }
            }
            this.toolStripProgressBar1.Value = 0;
            this.toolStripStatusLabel1.Text = "Pronto";
            this.Refresh();
        }

        /// <summary>
        /// Adds one row per key in _esiti with its win percentage, positive count and negative
        /// count. It then sorts descending on the percentage column and selects the top row.
        /// </summary>
        private void MostraEsiti()
        {
            List<Sortita> sortite = new List<Sortita>();
            Cursor.Current = Cursors.WaitCursor;
            this.listViewEsiti.BeginUpdate();
            foreach (string numeri in this._esiti.Keys)
            {
                Dictionary<Sortita, List<Sortita>> dictSortite = null;
                this._esiti.TryGetValue(numeri, out dictSortite);
                // Positive spies are divided by all spies, rounded to two decimals, then
                // multiplied by 100. Example: 4 of 10 spies gives 0.40 and 40; 1 of 3 gives 0.33
                // and 33. _sortiteAmbiSpia is never empty here, because with no spies no Cerca
                // method adds a key and this loop does not run.
                decimal percentuale = Math.Round((decimal)dictSortite.Count / this._sortiteAmbiSpia.Count, 2) * 100;
                sortite.Clear();
                foreach (List<Sortita> list in dictSortite.Values)
                {
                    sortite.AddRange(list);
                }
                ListViewItem item = new ListViewItem();
                // The row's Tag holds the key's inner dictionary, which CaricaDettaglio reads back
                // when the row is selected.
                item.Tag = dictSortite;
                item.Text = numeri;
                item.SubItems.Add(percentuale.ToString("00"));
                item.SubItems.Add(dictSortite.Count.ToString("00"));
                // Negativi is every spy not followed by a hit for this key, so Positivi plus
                // Negativi always equals the number of spies.
                item.SubItems.Add((this._sortiteAmbiSpia.Count - dictSortite.Count).ToString("00"));
                this.listViewEsiti.Items.Add(item);
            }
            // Sorts through _sorter on column 1, % vinc., in descending order.
            this._sorter.SortColumn = 1;
            this._sorter.Order = SortOrder.Descending;
            this.listViewEsiti.Sort();
            // Selecting the first row raises SelectedIndexChanged, which fills the detail lists
            // for it through CaricaDettaglio.
            if (this.listViewEsiti.Items.Count > 0)
                this.listViewEsiti.Items[0].Selected = true;
            this.listViewEsiti.EndUpdate();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Clicking the current sort column flips its order; clicking another column makes it the
        /// sort column in ascending order.
        /// </summary>
        private void listViewEsiti_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (e.Column == this._sorter.SortColumn)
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

        /// <summary>
        /// listViewEsiti allows one selection, so this runs with zero or one selected item; with
        /// zero, CaricaDettaglio only clears the detail lists.
        /// </summary>
        private void listViewEsiti_SelectedIndexChanged(object sender, EventArgs e)
        {
            CaricaDettaglio();
        }

        /// <summary>
        /// Fills the detail views for the selected result. Each spy row gets its hits for that
        /// result in its Tag, and listViewClassificazioneSortite groups those hits by type. Spy
        /// rows with no hits for the result keep a null Tag, which the spy list handler shows as
        /// Nessun esito.
        /// </summary>
        private void CaricaDettaglio()
        {
            this.listViewSortitePerAmboSpia.Items.Clear();
            this.listViewClassificazioneSortite.Items.Clear();
            if (listViewEsiti.SelectedItems.Count == 1)
            {
                Dictionary<TipoSortita, List<Sortita>> tipiSortita = new Dictionary<TipoSortita, List<Sortita>>();
                // This Tag is the inner dictionary set by MostraEsiti; its keys are only the spies
                // with at least one hit for this result.
                Dictionary<Sortita, List<Sortita>> dictSortite = listViewEsiti.SelectedItems[0].Tag as Dictionary<Sortita, List<Sortita>>;
                //svuota i tag
                foreach (ListViewItem item in this.listViewSortiteAmboSpia.Items)
                    item.Tag = null;
                //carica i tipoSortita e i tag
                foreach (Sortita sortita in dictSortite.Keys)
                {
                    // The collection's string indexer returns the item whose Name matches the
                    // date text and wheel index of this spy.
                    //cerco l'item
                    ListViewItem itemKey = listViewSortiteAmboSpia.Items[sortita.Data.ToShortDateString() + sortita.IdxRuota];

                    //salva i tag per le sortite della spia
                    List<Sortita> sortiteKey = null;
                    dictSortite.TryGetValue(sortita, out sortiteKey);
                    // The spy row's Tag now points to the same hit list stored in _esiti, so the
                    // spy list handler reads it directly.
                    itemKey.Tag = sortiteKey;


                    //classifica gli esiti vincenti
                    // Every hit is added, so Ripetizioni counts hits of each type, not spies.
                    foreach (Sortita s in sortiteKey)
                    {
                        // A list for each TipoSortita is created on first use, so types with no
                        // hits get no row.
                        List<Sortita> sortitePerTipo = null;
                        tipiSortita.TryGetValue(s.TipoSortita, out sortitePerTipo);
                        if (sortitePerTipo == null)
                        {
                            sortitePerTipo = new List<Sortita>();
                            tipiSortita.Add(s.TipoSortita, sortitePerTipo);
                        }
                        sortitePerTipo.Add(s);
                    }
                }
                //carica i risultati del numero selezionato per data
                // Any selected date is cleared first, so selecting the first row always raises
                // SelectedIndexChanged, which fills its detail.
                if (this.listViewSortiteAmboSpia.Items.Count > 0)
                {
                    this.listViewSortiteAmboSpia.SelectedItems.Clear();
                    this.listViewSortiteAmboSpia.Items[0].Selected = true;
                }

                //classificazione sortite
                foreach (List<Sortita> sorts in tipiSortita.Values)
                {
                    // Every list here has at least one hit, so sorts[0] always exists; the row
                    // shows the type name and how many hits of that type there are.
                    ListViewItem item = new ListViewItem(sorts[0].TipoSortita.ToString());
                    item.SubItems.Add(sorts.Count.ToString());
                    item.Tag = sorts;
                    this.listViewClassificazioneSortite.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Lists the hits held in the selected spy row's Tag, each with its date, type, wheel short
        /// name, numbers Key and Colpi as two digits (3 shows as 03).
        /// </summary>
        private void listViewSortiteAmboSpia_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.listViewSortitePerAmboSpia.Items.Clear();
            if (listViewSortiteAmboSpia.SelectedItems.Count == 1)
            {
                // The Tag is set by CaricaDettaglio; before any result is selected, or for a spy
                // without hits, it is null.
                List<Sortita> sorts = listViewSortiteAmboSpia.SelectedItems[0].Tag as List<Sortita>;
                if (sorts != null)
                {
                    foreach (Sortita sort in sorts)
                    {
                        ListViewItem item = new ListViewItem();
                        item.Text = sort.Data.ToShortDateString();
                        item.SubItems.Add(sort.TipoSortita.ToString());
                        item.SubItems.Add(LottoLibraryDL.Consts.DictRuote[sort.IdxRuota].DescrizioneCorta);
                        // Numbers are shown as the Key text of the hit's Numeri.
                        item.SubItems.Add(sort.Numeri.Key);
                        item.SubItems.Add(sort.Colpi.ToString("00"));
                        item.Tag = sort;
                        this.listViewSortitePerAmboSpia.Items.Add(item);
                    }
                }
                else
                {
                    // A null Tag means this spy had no hit for the selected result, so a single
                    // row with only its text is shown.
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

        /// <summary>
        /// Asks for a file through the shared save dialog in statiche and writes the current
        /// results there. The form stays disabled, with the wait cursor, until the write ends. On
        /// failure the form and cursor are restored and a generic message is shown; the finally
        /// restores them again on every path.
        /// </summary>
        private void EsportaRisultati()
        {
            if (statiche.SalvaFileHtml.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Disabling the form blocks clicks while the file is written.
                    this.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    EsportaRisultati(statiche.SalvaFileHtml.FileName);
                    MessageBox.Show("Giocata esportata in " + statiche.SalvaFileHtml.FileName, "Informazione", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch
                {
                    this.Enabled = true;
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("Errore in esportazione della giocata", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                finally
                {
                    this.Enabled = true;
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Builds one HTML page as a string from the criteria controls and the four result lists as
        /// they are on screen, then writes it to fileName in one WriteLine. The detail tables hold
        /// only the result and spy currently selected. The criteria are read from the controls now,
        /// which may differ from those of the last run.
        /// </summary>
        private void EsportaRisultati(string fileName)
        {
            // The writer is opened, creating or overwriting the file, before the page is built; it
            // is closed in the finally around the write at the end.
            StreamWriter sw = new StreamWriter(fileName);

            string html = "";

            html = "<html><head><body>";
            html += "<table>";

            //intestazione
            html += "<tr>";
            html += "<td colspan='2' valign='middle'>";
            html += "<h1>Ambo spia</h1>";
            html += "</td>";
            html += "</tr>";

            //parametri
            html += "<tr>";
            html += "<td colspan='2' valign='middle'>";
            html += "<h2>Parametri</h2>";
            html += "</td>";
            html += "</tr>";
            html += "<tr>";
            html += "<td valign='middle'>";
            html += "<h3>Tipo di ricerca:</h3>";
            html += "</td>";
            html += "<td valign='middle'>";
            html += this.comboBoxTipoRicerca.Text;
            html += "</td>";
            html += "</tr>";
            html += "<tr>";
            html += "<td valign='middle'>";
            html += "<h3>Numeri:</h3>";
            html += "</td>";
            html += "<td valign='middle'>";
            html += this.ucSelectNumbers1.Numeri.Key;
            html += "</td>";
            html += "</tr>";
            html += "<tr>";
            html += "<td valign='middle'>";
            html += "<h3>Periodo:</h3>";
            html += "</td>";
            html += "<td valign='middle'>";
            // Both dates come from the archive by the selectors' indices, so the period shows draw
            // dates rather than indices.
            html += "Dal " + statiche.archivio.GetEstrazioneDiIndice(this.uC_SelezionaEstrazioneDal.IdxEstrazione).Data.ToShortDateString() + " al " + statiche.archivio.GetEstrazioneDiIndice(this.uC_SelezionaEstrazioneAl.IdxEstrazione).Data.ToShortDateString();
            html += "</td>";
            html += "</tr>";
            html += "<tr>";
            html += "<td valign='middle'>";
            html += "<h3>Colpi:</h3>";
            html += "</td>";
            html += "<td valign='middle'>";
            html += this.numericUpDownColpiDaAnalizzare.Value.ToString();
            html += "</td>";
            html += "</tr>";
            // Each checked spy wheel's full name is followed by " - ", the last one included.
            string ruoteAmbiSpia = "";
            foreach (int idxRuota in this.checkedListBoxRuote.CheckedIndices)
                ruoteAmbiSpia += LottoLibraryDL.Consts.DictRuote[idxRuota].Descrizione + " - ";
            html += "<tr>";
            html += "<td valign='middle'>";
            html += "<h3>Ruote ricerca spia:</h3>";
            html += "</td>";
            html += "<td valign='middle'>";
            html += ruoteAmbiSpia;
            html += "</td>";
            html += "</tr>";
            html += "<tr>";
            html += "<td valign='middle'>";
            html += "<h3>Mese ricerca spia:</h3>";
            html += "</td>";
            html += "<td valign='middle'>";
            html += this.comboBoxMesi.Text;
            html += "</td>";
            html += "</tr>";

            //risultati
            html += "<tr>";
            html += "<td colspan='2' valign='middle'>";
            html += "<h2>Risultati</h2>";
            html += "</td>";
            html += "</tr>";
            //prima tabella
            html += "<tr>";
            html += "<td valign='middle'>";
            html += "<table border='1'>";
            html += "<th>Numeri</th>";
            html += "<th>Perc. visiti</th>";
            html += "<th>Positivi</th>";
            html += "<th>Negativi</th>";
            // The results table copies the four columns of listViewEsiti in its current sort
            // order.
            foreach (ListViewItem item in this.listViewEsiti.Items)
            {
                html += "<tr><td valign='top' align='right'>" + item.Text + "</td><td valign='top' align='right'>" + item.SubItems[1].Text + "</td><td valign='top' align='right'>" + item.SubItems[2].Text + "</td><td valign='top' align='right'>" + item.SubItems[3].Text + "</td>";
            }
            html += "</table>";
            html += "</td>";
            html += "</tr>";
            //seconda tabella
            html += "<tr>";
            html += "<td valign='middle'>";
            html += "<table border='1'>";
            html += "<th>Sortita</th>";
            html += "<th>Ripetizioni</th>";
            foreach (ListViewItem item in this.listViewClassificazioneSortite.Items)
            {
                html += "<tr><td valign='top' align='right'>" + item.Text + "</td><td valign='top' align='right'>" + item.SubItems[1].Text + "</td>";
            }
            html += "</table>";
            html += "</td>";
            html += "</tr>";
            //terza tabella
            html += "<tr>";
            html += "<td valign='middle'>";
            html += "<table border='1'>";
            html += "<th>Data</th>";
            // Only the date column of the spy list is written; the wheel column is left out.
            foreach (ListViewItem item in this.listViewSortiteAmboSpia.Items)
            {
                html += "<tr><td valign='top' align='right'>" + item.Text + "</td>";
            }
            html += "</table>";
            html += "</td>";
            html += "</tr>";
            //quarta tabella
            html += "<tr>";
            html += "<td valign='middle'>";
            html += "<table border='1'>";
            html += "<th>Data</th>";
            html += "<th>Tipo</th>";
            html += "<th>Ruota</th>";
            html += "<th>Numeri</th>";
            html += "<th>Colpi</th>";
            foreach (ListViewItem item in this.listViewSortitePerAmboSpia.Items)
            {
                // The "Nessun esito" row has only its text, so only the first cell is written for it.
                if (item.SubItems.Count < 5)
                {
                    html += "<tr><td valign='top' align='right'>" + item.Text + "</td>";
                    continue;
                }
                html += "<tr><td valign='top' align='right'>" + item.Text + "</td><td valign='top' align='right'>" + item.SubItems[1].Text + "</td><td valign='top' align='right'>" + item.SubItems[2].Text + "</td><td valign='top' align='right'>" + item.SubItems[3].Text + "</td><td valign='top' align='right'>" + item.SubItems[4].Text + "</td>";
            }
            html += "</table>";
            html += "</td>";
            html += "</tr>";

            html += "</table>";
            html += "</td>";
            html += "</tr>";
            html += "</body></head></html>";

            try
            {
                // Close runs whether or not WriteLine throws, so the file is released before any
                // exception reaches the caller.
                sw.WriteLine(html);
            }
            finally
            {
                sw.Close();
            }
        }

        /// <summary>
        /// Sets every wheel of the spy list to the check box's state, so unchecking it clears them
        /// all, the default first wheel included. The loop runs i from 1 to Count and uses i - 1 as
        /// the item index.
        /// </summary>
        private void checkBoxRuote_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 1; i <= this.checkedListBoxRuote.Items.Count; i++)
                this.checkedListBoxRuote.SetItemChecked(i - 1, this.checkBoxRuote.Checked);
        }

        /// <summary>
        /// Does the same for the analysis wheel list, following checkBoxRuoteAnalisi.
        /// </summary>
        private void checkBoxRuoteAnalisi_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 1; i <= this.checkedListBoxRuoteAnalisi.Items.Count; i++)
                this.checkedListBoxRuoteAnalisi.SetItemChecked(i - 1, this.checkBoxRuoteAnalisi.Checked);
        }

        private void toolStripButtonElabora_Click(object sender, EventArgs e)
        {
            // Runs the whole search through Elabora.
            Elabora();
        }

        private void FormAmboSpia_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Escape closes it even when a child control has
            // focus.
            if (e.KeyCode == Keys.Escape)
                CloseForm();
        }

        /// <summary>
        /// Shared by the Escape key and the Indietro button.
        /// </summary>
        private void CloseForm()
        {
            this.Close();
        }

        private void toolStripButtonIndietro_Click(object sender, EventArgs e)
        {
            CloseForm();
        }
    }
}
