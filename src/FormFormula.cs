/*
 * Runs a lotto formula over a range of draws: where two chosen extracted numbers meet a
 * comparison, it derives a played number from two others and records it with its vertibile, then
 * checks later draws on the checked wheels for hits. toolStripButtonElabora_Click calls
 * VerificaParametri, which copies the settings into the _cond, _gioco and _analisi fields, and
 * only then Elabora, which fills _elementiAnalisi and has StatisticaAnalisi attach the hits. Each
 * result row keeps its ElementoAnalisi in Tag, so selecting a row lets MostraSortite list its hits
 * and CalcolaAbbinamenti its most frequent pairings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LottoLibraryDL;
using LottoLibraryUI.UserControls;
using System.Linq;

namespace LottoRevolution
{
    public partial class FormFormula : Form
    {
        /// <summary>
        /// Condition side: the two wheels, the 1-based positions read on them and the index of the
        /// chosen comparison operator, all captured by VerificaParametri before each run.
        /// </summary>
        Ruota _condRuotaUno;
        Ruota _condRuotaDue;
        int _condPosUno;
        int _condPosDue;
        int _condOperatore;

        /// <summary>
        /// Play side: the two wheels and 1-based positions whose numbers are combined, and the
        /// multiplier applied to the result; like the condition fields they are set only by
        /// VerificaParametri.
        /// </summary>
        Ruota _giocoRuotaUno;
        Ruota _giocoRuotaDue;
        int _giocoPosUno;
        int _giocoPosDue;
        int _giocoMoltiplicatore;
        Ruota _giocoRuotaGioco;

        /// <summary>
        /// Inclusive range of draw indexes scanned by Elabora, and how many following draws
        /// StatisticaAnalisi checks for each element.
        /// </summary>
        int _analisiStartIdx;
        int _analisiEndIdx;
        int _analisiColpi;

        /// <summary>
        /// Filled by Elabora with one element per draw that meets the condition, then given its
        /// hits by StatisticaAnalisi; the result rows point back to these objects through Tag.
        /// </summary>
        List<ElementoAnalisi> _elementiAnalisi = new List<ElementoAnalisi>();
        List<Numeri> _ambiUnici = new List<Numeri>();

        public FormFormula()
        {
            InitializeComponent();
            // PrepareForm reads statiche.archivio, so the archive must be loaded before this form
            // is created.
            PrepareForm();
        }

        /// <summary>
        /// Fills every selector and sets its range and default; the operator and operation combos
        /// must keep the item order that the switch statements in Elabora rely on.
        /// </summary>
        private void PrepareForm()
        {
            toolStripStatusLabel1.Text = "Pronto";
            // VerificaParametri casts the selected items back to Ruota, so each item added here
            // must be a Ruota.
            foreach (var item in Consts.DictRuote)
            {
                comboBoxFormulaRuotaUno.Items.Add(item);
                comboBoxFormulaRuotaDue.Items.Add(item);
                comboBoxGiocataRuotaUno.Items.Add(item);
                comboBoxGiocataRuotaDue.Items.Add(item);

            }
            comboBoxFormulaRuotaUno.SelectedIndex = 0;
            comboBoxFormulaRuotaDue.SelectedIndex = 0;
            comboBoxGiocataRuotaUno.SelectedIndex = 0;
            comboBoxGiocataRuotaDue.SelectedIndex = 0;

            // Positions are 1-based in the UI, from 1 to MAX_NUMERI_RUOTA; Elabora subtracts one
            // to index the extracted numbers.
            numericUpDownFormulaPosUno.Minimum = 1;
            numericUpDownFormulaPosUno.Maximum = Consts.MAX_NUMERI_RUOTA;
            numericUpDownFormulaPosUno.Value = 1;

            numericUpDownFormulaPosDue.Minimum = 1;
            numericUpDownFormulaPosDue.Maximum = Consts.MAX_NUMERI_RUOTA;
            numericUpDownFormulaPosDue.Value = 1;

            numericUpDownGiocataPosUno.Minimum = 1;
            numericUpDownGiocataPosUno.Maximum = Consts.MAX_NUMERI_RUOTA;
            numericUpDownGiocataPosUno.Value = 1;

            numericUpDownGiocataPosDue.Minimum = 1;
            numericUpDownGiocataPosDue.Maximum = Consts.MAX_NUMERI_RUOTA;
            numericUpDownGiocataPosDue.Value = 1;

            numericUpDownMoltiplicatore.Minimum = 1;
            numericUpDownMoltiplicatore.Maximum = 7;
            numericUpDownMoltiplicatore.Value = 1;

            numericUpDownColpiDiGioco.Minimum = 1;
            numericUpDownColpiDiGioco.Maximum = 10;
            numericUpDownColpiDiGioco.Value = 5;

            numericUpDownAbbinamenti.Minimum = 1;
            numericUpDownAbbinamenti.Maximum = 10;
            numericUpDownAbbinamenti.Value = 5;


            // The start selector begins at index 1 and the end at the last draw, then the start is
            // moved to the user's stored start index minus one.
            uC_SelezionaEstrazioneDal.Startup(statiche.archivio, 1, 1);
            uC_SelezionaEstrazioneAl.Startup(statiche.archivio, statiche.archivio.NumeroEstrazioni, 1);
            uC_SelezionaEstrazioneDal.IdxEstrazione = statiche.UserStartIdxEstr - 1;

            // The position of each operator here is the case number tested in Elabora: 0 is =, 1
            // is >=, 2 is >, 3 is <=, 4 is <.
            comboBoxFormulaOperatore.Items.Add("=");
            comboBoxFormulaOperatore.Items.Add(">=");
            comboBoxFormulaOperatore.Items.Add(">");
            comboBoxFormulaOperatore.Items.Add("<=");
            comboBoxFormulaOperatore.Items.Add("<");
            comboBoxFormulaOperatore.SelectedIndex = 0;

            // Index 0 subtracts and index 1 adds the two play numbers, matching the cases in
            // Elabora.
            comboBoxGiocataOperazione.Items.Add("Sottratto");
            comboBoxGiocataOperazione.Items.Add("Sommato");
            comboBoxGiocataOperazione.SelectedIndex = 0;

            foreach (String item in Consts.Ruote)
            {
                checkedListBoxRuoteGioco.Items.Add(item);
            }
            // The first wheel starts checked; with no wheel checked, StatisticaAnalisi and
            // CalcolaAbbinamenti would have no wheel to scan.
            checkedListBoxRuoteGioco.SetItemChecked(0, true);

        }

        private void toolStripButtonElabora_Click(object sender, EventArgs e)
        {
            
            // Elabora runs only after VerificaParametri has refreshed the fields it reads; any
            // exception it raises, including the wrapped ones it rethrows, ends in the generic
            // error message, and the finally block restores the cursor in every case.
            if (VerificaParametri())
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    Elabora();
                }
                catch (Exception)
                {
                    MessageBox.Show("Errore in elaborazione");
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Copies the range and formula settings into fields and returns true, or shows an error
        /// and returns false. The end must be strictly after the start: with start 10 and end 10
        /// the run is refused. The play operation and the checked wheels are not copied here;
        /// Elabora and StatisticaAnalisi read them from the controls directly.
        /// </summary>
        private bool VerificaParametri()
        {
            _analisiStartIdx = uC_SelezionaEstrazioneDal.IdxEstrazione;
            _analisiEndIdx = uC_SelezionaEstrazioneAl.IdxEstrazione;

            if (_analisiEndIdx > _analisiStartIdx)
            {

                _condPosUno = (int)numericUpDownFormulaPosUno.Value;
                _condPosDue = (int)numericUpDownFormulaPosDue.Value;
                _condOperatore = comboBoxFormulaOperatore.SelectedIndex;

                // The selected index is used to fetch the item, so each wheel combo needs a
                // selection, which PrepareForm gives by setting index 0.
                _condRuotaUno = (Ruota)comboBoxFormulaRuotaUno.Items[comboBoxFormulaRuotaUno.SelectedIndex];
                _condRuotaDue = (Ruota)comboBoxFormulaRuotaDue.Items[comboBoxFormulaRuotaDue.SelectedIndex];

                _giocoPosUno = (int)numericUpDownGiocataPosUno.Value;
                _giocoPosDue = (int)numericUpDownGiocataPosDue.Value;
                _giocoRuotaUno = (Ruota)comboBoxGiocataRuotaUno.Items[comboBoxGiocataRuotaUno.SelectedIndex];
                _giocoRuotaDue = (Ruota)comboBoxGiocataRuotaDue.Items[comboBoxGiocataRuotaDue.SelectedIndex];

                _giocoMoltiplicatore = (int)numericUpDownMoltiplicatore.Value;
                _analisiColpi = (int)numericUpDownColpiDiGioco.Value;

                return true;
            }
            else
            {
                MessageBox.Show("L'estrazione finale deve seguire quella iniziale", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// Scans each draw from _analisiStartIdx to _analisiEndIdx inclusive, builds one element
        /// per draw that meets the condition, then scores them all through StatisticaAnalisi and
        /// fills the results list. The four lists and the element list are cleared first, so a run
        /// never mixes with the previous one.
        /// </summary>
        private void Elabora()
        {
            toolStripStatusLabel1.Text = "Elaborazione in corso";
            // The bar uses draw indexes directly, so setting Value to idxEstr inside the loop
            // stays between Minimum and Maximum.
            toolStripProgressBar1.Minimum = _analisiStartIdx;
            toolStripProgressBar1.Maximum = _analisiEndIdx;
            Refresh();

            listViewEleAnalisi.Items.Clear();
            listViewAbbinamentiCalc.Items.Clear();
            listViewAbbinamentiVert.Items.Clear();
            listViewDettaglioSortite.Items.Clear();
            _elementiAnalisi.Clear();

            try
            {
                for (int idxEstr = _analisiStartIdx; idxEstr <= _analisiEndIdx; idxEstr++)
                {
                    try
                    {
                        EstrazioneData estrazione = statiche.archivio.GetEstrazioneDiIndice(idxEstr);
                        toolStripProgressBar1.Value = idxEstr;
                        toolStrip1.Refresh();

                        // If any of the four wheels has no extraction in this draw, the whole draw
                        // is skipped.
                        EstrazioneRuota erCondUno = estrazione.GetEstrazione(_condRuotaUno.Indice);
                        EstrazioneRuota erCondDue = estrazione.GetEstrazione(_condRuotaDue.Indice);
                        EstrazioneRuota erGiocUno = estrazione.GetEstrazione(_giocoRuotaUno.Indice);
                        EstrazioneRuota erGiocDue = estrazione.GetEstrazione(_giocoRuotaDue.Indice);

                        /*Controllo se verifica la condizine*/
                        if (erCondUno != null && erCondDue != null && erGiocUno != null && erGiocDue != null)
                        {
                            int condNumeroUno, condNumeroDue;
                            int giocNumeroUno, giocNumeroDue;

                            // Positions are stored 1-based, hence the minus one: position 1 reads
                            // Elementi[0].
                            condNumeroUno = erCondUno.Numeri.Elementi[_condPosUno - 1];
                            condNumeroDue = erCondDue.Numeri.Elementi[_condPosDue - 1];

                            giocNumeroUno = erGiocUno.Numeri.Elementi[_giocoPosUno - 1];
                            giocNumeroDue = erGiocDue.Numeri.Elementi[_giocoPosDue - 1];

                            bool wCond = false;

                            // Case numbers follow the item order added to comboBoxFormulaOperatore
                            // in PrepareForm. Example: with condition numbers 30 and 45 and
                            // operator index 4 (<), the condition holds because 30 < 45.
                            switch (_condOperatore)
                            {
                                case 0: //=
                                    wCond = condNumeroUno == condNumeroDue;
                                    break;
                                case 1:
                                    wCond = condNumeroUno >= condNumeroDue;
                                    break;
                                case 2:
                                    wCond = condNumeroUno > condNumeroDue;
                                    break;
                                case 3:
                                    wCond = condNumeroUno <= condNumeroDue;
                                    break;
                                case 4:
                                    wCond = condNumeroUno < condNumeroDue;
                                    break;
                            }

                            if (wCond)
                            {
                                int giocoCalcNum = 0;

                                // Read from the control at this point, not from a field. Example
                                // with play numbers 12 and 45 and multiplier 2: Sommato gives (12
                                // + 45) * 2 = 114, Sottratto gives |45 - 12| * 2 = 66, and either
                                // value then goes through Modulo90.
                                switch (comboBoxGiocataOperazione.SelectedIndex)
                                {
                                    case 1://Sommato
                                        giocoCalcNum = statUtilities.Modulo90((giocNumeroUno + giocNumeroDue) * _giocoMoltiplicatore);
                                        break;
                                    case 0://Sottratto
                                        giocoCalcNum = statUtilities.Modulo90(Math.Abs(giocNumeroDue - giocNumeroUno) * _giocoMoltiplicatore);
                                        break;
                                }

                                // Only draws where the calculated number differs from its
                                // vertibile produce an element; when the two are equal the draw is
                                // dropped even though the condition held.
                                int giocoVertibile = statUtilities.GetVertibile(giocoCalcNum);

                                //Memorizzo

                                if (giocoCalcNum != giocoVertibile)
                                {
                                    // The element records the draw it came from, the two condition
                                    // numbers, the calculated number and its vertibile;
                                    // tipoElemento ambo is what StatisticaAnalisi checks before
                                    // scanning it.
                                    ElementoAnalisi elem = new ElementoAnalisi();
                                    elem.sortita = new Sortita();
                                    elem.sortita.Data = estrazione.Data;
                                    elem.sortita.IdxEstrazione = idxEstr;
                                    elem.numero1 = condNumeroUno;
                                    elem.numero2 = condNumeroDue;
                                    elem.calcolato = giocoCalcNum;
                                    elem.vertibile = giocoVertibile;
                                    elem.tipoElemento = TipoElemento.ambo;
                                    _elementiAnalisi.Add(elem);
                                }

                            }
                        }
                    }
                    catch (Exception exFX)
                    {
                        // An error on one draw is rewrapped with the same message and ends the
                        // whole run; the outer catch wraps it again and the click handler shows
                        // the error.
                        throw new Exception(exFX.Message, exFX);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }

            // Hits must be attached before the rows are built, since the last three columns come
            // from the hit lists.
            StatisticaAnalisi();

            listViewEleAnalisi.Items.Clear();
            listViewEleAnalisi.BeginUpdate();
            foreach (ElementoAnalisi ele in _elementiAnalisi)
            {
                ListViewItem lvi = new ListViewItem();
                lvi.Tag = ele;
                lvi.Text = ele.sortita.Data.ToShortDateString();
                lvi.SubItems.Add(ele.numero1.ToString());
                lvi.SubItems.Add(ele.numero2.ToString());
                lvi.SubItems.Add(ele.calcolato.ToString());
                lvi.SubItems.Add(ele.vertibile.ToString());
                // An element with no hits of any kind shows dashes in all three count columns
                // instead of zeros.
                if (ele.sortiteVincentiAmbo.Count == 0 && ele.sortiteVincentiAmbetti.Count == 0 && ele.sortiteVincentiAmbate.Count == 0)
                {
                    lvi.SubItems.Add("-");
                    lvi.SubItems.Add("-");
                    lvi.SubItems.Add("-");
                }
                else
                {
                    lvi.SubItems.Add(ele.sortiteVincentiAmbo.Count.ToString());
                    lvi.SubItems.Add(ele.sortiteVincentiAmbetti.Count.ToString());
                    lvi.SubItems.Add(ele.sortiteVincentiAmbate.Count.ToString());
                }
                listViewEleAnalisi.Items.Add(lvi);
            }
            listViewEleAnalisi.EndUpdate();

            toolStripStatusLabel1.Text = "Pronto";
            // Resets the bar and status so they no longer show the finished run.
            toolStripProgressBar1.Minimum = 0;
            toolStripProgressBar1.Maximum = 0;
            toolStripProgressBar1.Value = 0;
            Refresh();

            
        }


        /// <summary>
        /// For each ambo element and each checked wheel, looks at up to _analisiColpi draws after
        /// the element's own draw and records every ambo, ambata and ambetto found, with the draws
        /// waited. Example: an element at draw 100 with 5 colpi checks draws 101 to 105; if the
        /// archive ends at 103, only 101 to 103. An exception while scoring one element is caught
        /// and the loop moves to the next element.
        /// </summary>
        private void StatisticaAnalisi()
        {
            toolStripStatusLabel1.Text = "Verifica in corso";
            toolStripProgressBar1.Minimum =0;
            // Maximum equals the element count and Value is raised once per element before its
            // work, so the last element brings the bar to Maximum.
            toolStripProgressBar1.Maximum = _elementiAnalisi.Count;
            toolStripProgressBar1.Value = 0;
            this.Refresh();

            try
            {
                foreach (ElementoAnalisi elem in _elementiAnalisi)
                {
                    toolStripProgressBar1.Value++;
                    toolStrip1.Refresh();

                    try
                    {
                        if (elem.tipoElemento == TipoElemento.ambo)
                        {
                            // The position of each checked item is passed directly as the wheel
                            // index to GetEstrazione and stored in IdxRuota, so the order of
                            // Consts.Ruote in the list must match the wheel indexes.
                            foreach (int idxRuota in checkedListBoxRuoteGioco.CheckedIndices)
                            {
                                for (int idxEst = elem.sortita.IdxEstrazione+1;
                                    idxEst <= Math.Min(elem.sortita.IdxEstrazione + _analisiColpi, statiche.archivio.NumeroEstrazioni);
                                    idxEst++)
                                {
                                    EstrazioneData estrazione = statiche.archivio.GetEstrazioneDiIndice(idxEst);
                                    if (estrazione != null)
                                    {
                                        // Draws or wheels with no data are skipped without ending
                                        // the scan.
                                        EstrazioneRuota erGioco = estrazione.GetEstrazione(idxRuota);
                                        if (erGioco != null)
                                        {
                                            bool wSortita = false;

                                            //se trovo ambo
                                            if (erGioco.Numeri.Contains(elem.INumeri))
                                            {

                                                // A hit here is recorded as an ambo, with the
                                                // element's INumeri copied into both Numeri and
                                                // NumeriBis.
                                                Sortita wSort = new Sortita();
                                                // Colpi counts from the element's draw: a hit at
                                                // draw 103 for an element at draw 100 is recorded as
                                                // 3 colpi.
                                                wSort.Colpi = idxEst - elem.sortita.IdxEstrazione;
                                                wSort.Data = estrazione.Data;
                                                wSort.DataRiferimento = elem.sortita.Data;
                                                wSort.IdxEstrazione = idxEst;
                                                wSort.IdxRuota = idxRuota;
                                                wSort.Numeri.Elementi.AddRange(elem.INumeri.Elementi);
                                                wSort.TipoSortita = TipoSortita.Ambo;
                                                wSort.NumeriBis = new Numeri(elem.INumeri.Elementi);
                                                elem.sortiteVincentiAmbo.Add(wSort);
                                                elem.ambi++;

                                                wSortita = true;
                                            }
                                            //se trovo l'ambata calcolata
                                            if (erGioco.Numeri.Contains(elem.calcolato))
                                            {
                                                // The calculated number found on the wheel counts as
                                                // an ambata; NumeriBis holds the calculated number,
                                                // which MostraSortite displays.
                                                Sortita wSort = new Sortita();

                                                wSort.Colpi = idxEst - elem.sortita.IdxEstrazione;
                                                wSort.Data = estrazione.Data;
                                                wSort.DataRiferimento = elem.sortita.Data;
                                                wSort.IdxEstrazione = idxEst;
                                                wSort.IdxRuota = idxRuota;
                                                wSort.Numeri.Elementi.Add(elem.numero1);
                                                wSort.TipoSortita = TipoSortita.Ambata;
                                                wSort.NumeriBis = new Numeri();
                                                wSort.NumeriBis.Elementi.Add(elem.calcolato);
                                                elem.sortiteVincentiAmbate.Add(wSort);
                                                elem.ambate++;
                                                wSortita = true;

                                            }
                                            //se trovo l'ambato vertibile
                                            if (erGioco.Numeri.Contains(elem.vertibile))
                                            {
                                                // The same check for the vertibile number; a draw
                                                // that contains both numbers adds two ambate.
                                                Sortita wSort = new Sortita();

                                                wSort.Colpi = idxEst - elem.sortita.IdxEstrazione;
                                                wSort.Data = estrazione.Data;
                                                wSort.DataRiferimento = elem.sortita.Data;
                                                wSort.IdxEstrazione = idxEst;
                                                wSort.IdxRuota = idxRuota;
                                                wSort.Numeri.Elementi.Add(elem.numero2);
                                                wSort.TipoSortita = TipoSortita.Ambata;
                                                wSort.NumeriBis = new Numeri();
                                                wSort.NumeriBis.Elementi.Add(elem.vertibile);
                                                elem.sortiteVincentiAmbate.Add(wSort);
                                                elem.ambate++;
                                                wSortita = true;
                                            }
                                            //se trovo ambetto
                                            List<Numeri> ambettiSortita = utility.GetAmbetti(elem.INumeri);
                                            // Each set from utility.GetAmbetti is copied into a
                                            // new Numeri before the lookup, and every match goes
                                            // to the ambetti list, where MostraSortite labels it
                                            // Ambetto.
                                            foreach (Numeri ambettoSortita in ambettiSortita)
                                            {
                                                Numeri ambettoSortitaOrd = new Numeri(ambettoSortita.Elementi);
                                                if (erGioco.Numeri.Contains(ambettoSortitaOrd))
                                                {
                                                    Sortita wSort = new Sortita();

                                                    wSort.Colpi = idxEst - elem.sortita.IdxEstrazione;
                                                    wSort.Data = estrazione.Data;
                                                    wSort.DataRiferimento = elem.sortita.Data;
                                                    wSort.IdxEstrazione = idxEst;
                                                    wSort.IdxRuota = idxRuota;
                                                    wSort.Numeri.Elementi.Add(elem.numero2);
                                                    wSort.TipoSortita = TipoSortita.Ambo;
                                                    wSort.NumeriBis = new Numeri(ambettoSortitaOrd.Elementi);
                                                    elem.sortiteVincentiAmbetti.Add(wSort);
                                                    elem.ambetti++;
                                                    wSortita = true;
                                                }
                                            }

                                            //In caso di sortita, memorizzo il riferimento alla data della sortita più recente (l'elemento è in ordine cronologico
                                            //crescente)
                                            if (wSortita)
                                            {
                                                // Each hit overwrites these three values, so they
                                                // keep the last hit met in scan order, wheel by
                                                // wheel.
                                                elem.DataSortita = estrazione.Data;
                                                elem.idxRuotaSortita = idxRuota;
                                                elem.colpiSortita = idxEst - elem.sortita.IdxEstrazione;
                                                if (checkBoxFermaAllaPrimaSortita.Checked == true)
                                                {
                                                    // This break leaves only the loop over draws for the
                                                    // current wheel; the remaining checked wheels are
                                                    // still scanned for the same element.
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception)
            {
            }
            

        }

        /// <summary>
        /// Both detail panes are rebuilt on every selection change; each clears itself first, so
        /// deselecting leaves them empty.
        /// </summary>
        private void listViewEleAnalisi_SelectedIndexChanged(object sender, EventArgs e)
        {
            MostraSortite();
            CalcolaAbbinamenti();
        }

        /// <summary>
        /// For the selected element, asks statUtilities.CalcolaAmbiAbbinati for pair statistics of
        /// the calculated number and of the vertibile over the checked wheels, passing 1 and the
        /// element's draw index, then shows the most frequent entries of each in its own list.
        /// </summary>
        private void CalcolaAbbinamenti()
        {

            listViewAbbinamentiCalc.Items.Clear();
            listViewAbbinamentiVert.Items.Clear();
            if (listViewEleAnalisi.SelectedItems.Count == 1)
            {
                List<Ruota> ruoteGioco = new List<Ruota>();
                foreach (int idxRuota in checkedListBoxRuoteGioco.CheckedIndices)
                {
                    // Wheels are rebuilt from the checked positions at selection time, so changing
                    // the checks after a run changes these pairings but not the stored hits.
                    Ruota ruota = new Ruota(idxRuota);
                    ruoteGioco.Add(ruota);
                }

                var eleSelezionato = listViewEleAnalisi.SelectedItems[0].Tag as ElementoAnalisi;

                Dictionary<string, statisticaCombinazione> dictCalcolatoAbb =
                    statUtilities.CalcolaAmbiAbbinati(1, eleSelezionato.sortita.IdxEstrazione, ruoteGioco, eleSelezionato.calcolato);

                ListViewItem lvi = null;

                List<KeyValuePair<string, statisticaCombinazione>> abbinamentiCalcolato = dictCalcolatoAbb.ToList();
                // The negated comparison sorts by Frequenza from highest to lowest.
                abbinamentiCalcolato.Sort((pair1, pair2) => -pair1.Value.Frequenza.CompareTo(pair2.Value.Frequenza));

                Dictionary<string, statisticaCombinazione> dictVertibileAbb =
                   statUtilities.CalcolaAmbiAbbinati(1, eleSelezionato.sortita.IdxEstrazione, ruoteGioco, eleSelezionato.vertibile);

                List<KeyValuePair<string, statisticaCombinazione>> abbinamentiVertibile = dictVertibileAbb.ToList();
                abbinamentiVertibile.Sort((pair1, pair2) => -pair1.Value.Frequenza.CompareTo(pair2.Value.Frequenza));


                // Shows at most numericUpDownAbbinamenti rows: with a limit of 5 and only 3
                // entries, 3 rows appear.
                for (int i = 1; i <= numericUpDownAbbinamenti.Value; i++)
                {
                    if (abbinamentiCalcolato.Count >= i)
                    {
                        lvi = new ListViewItem();
                        statisticaCombinazione statCC = abbinamentiCalcolato[i - 1].Value;
                        lvi.Text = statCC.Numeri();
                        listViewAbbinamentiCalc.Items.Add(lvi);
                    }
                }

                
                for (int i = 1; i <= numericUpDownAbbinamenti.Value; i++)
                {
                    if (abbinamentiVertibile.Count >= i)
                    {
                        lvi = new ListViewItem();
                        statisticaCombinazione statVV = abbinamentiVertibile[i - 1].Value;
                        lvi.Text =  statVV.Numeri();
                        listViewAbbinamentiVert.Items.Add(lvi);
                    }
                }
            }
        }

        /// <summary>
        /// Lists the selected element's hits grouped by kind, ambi first, then ambetti, then
        /// ambate, each with its date, the numbers in NumeriBis, the wheel name and the colpi
        /// waited.
        /// </summary>
        private void MostraSortite()
        {
            listViewDettaglioSortite.Items.Clear();
            if (listViewEleAnalisi.SelectedItems.Count == 1)
            {
                ElementoAnalisi e = (ElementoAnalisi)listViewEleAnalisi.SelectedItems[0].Tag;
                ListViewItem lvi = null;

                foreach (Sortita s in e.sortiteVincentiAmbo)
                {
                    lvi = new ListViewItem();
                    lvi.Text = s.Data.ToShortDateString();
                    lvi.SubItems.Add("Ambo");
                    lvi.SubItems.Add(s.NumeriBis.Key);
                    // The wheel name is looked up by the IdxRuota stored during StatisticaAnalisi.
                    lvi.SubItems.Add(Consts.DictRuote[s.IdxRuota].Descrizione);
                    lvi.SubItems.Add(s.Colpi.ToString());
                    listViewDettaglioSortite.Items.Add(lvi);

                }

                foreach (Sortita s in e.sortiteVincentiAmbetti)
                {
                    lvi = new ListViewItem();
                    lvi.Text = s.Data.ToShortDateString();
                    lvi.SubItems.Add("Ambetto");
                    lvi.SubItems.Add(s.NumeriBis.Key);
                    lvi.SubItems.Add(Consts.DictRuote[s.IdxRuota].Descrizione);
                    lvi.SubItems.Add(s.Colpi.ToString());
                    listViewDettaglioSortite.Items.Add(lvi);
                }

                foreach (Sortita s in e.sortiteVincentiAmbate)
                {
                    lvi = new ListViewItem();
                    lvi.Text = s.Data.ToShortDateString();
                    lvi.SubItems.Add("Ambata");
                    lvi.SubItems.Add(s.NumeriBis.Key);
                    lvi.SubItems.Add(Consts.DictRuote[s.IdxRuota].Descrizione);
                    lvi.SubItems.Add(s.Colpi.ToString());
                    listViewDettaglioSortite.Items.Add(lvi);
                }
            }
        }
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
        }

        private void toolStripButtonIndietro_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void FormFormula_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on in the designer, so Escape closes the form even when a child
            // control has focus.
            if (e.KeyCode == Keys.Escape) Close();
        }
    }
}
