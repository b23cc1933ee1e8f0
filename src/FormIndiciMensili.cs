/*
 * Runs a study of the draws that hold a given position within their month and shows the results in
 * two list views. Clicking Elabora makes SettaParametri copy the control values into the single
 * Analisi instance. Elabora then finds the draws in the chosen range whose month position matches,
 * builds a forecast of four triplets for each one with CalcolaPrevisione, and scores it with
 * Engine20 over the chosen number of draws, adding one summary row per draw. Each row keeps its
 * per-triplet outcomes in its Tag. Selecting a row makes LoadDettagli list those outcomes, newest
 * first.
 */
using LottoLibraryDL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LottoRevolution
{
    public partial class FormIndiciMensili : Form
    {
        #region Proprietà
            /// <summary>
            /// One column type for each of the four detail columns. This form only ever sorts
            /// column 0, by date.
            /// </summary>
            MSUtilities.ListViewSorter _sorter = new MSUtilities.ListViewSorter(new Type[] { typeof(DateTime), typeof(Int32), typeof(Int32), typeof(Int32)});
            /// <summary>
            /// Maps a number's text to every appearance it made in the current look-back.
            /// CalcolaPrevisione refills it for each forecast.
            /// </summary>
            Dictionary<String, List<Sortita>> _esiti = new Dictionary<String, List<Sortita>>();
            #endregion

        #region Classi Private
        /// <summary>
        /// Snapshot of the user's parameters, taken by SettaParametri before each run, so the run
        /// reads fixed values rather than the live controls.
        /// </summary>
        private class Analisi
        {
            internal Int32 idxStart;
            internal Int32 idxEnd;
            /// <summary>
            /// Month position from 1 to 14, or 15 for the last draw of the month.
            /// </summary>
            internal Int32 idxMensile;
            internal Int32 numColpi;
            internal List<Ruota> ruoteGioco = new List<Ruota>();
            internal List<EstrazioneData> estrazioniInPerimetro = new List<EstrazioneData>();
        }
        #endregion

        #region Membri di analisi
        /// <summary>
        /// A single instance that is reused on every run. SettaParametri overwrites its fields each
        /// time.
        /// </summary>
        private Analisi _analisi = new Analisi();
        #endregion

        #region Costruttori
        public FormIndiciMensili()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it fills controls that
            // InitializeComponent creates.
            PrepareForm();
        }
        #endregion

        #region Metodi Privati
        private void PrepareForm()
        {
            uC_SelezionaEstrazioneDal.Startup(statiche.archivio, 1000, 1000);
            uC_SelezionaEstrazioneAl.Startup(statiche.archivio, statiche.archivio.NumeroEstrazioni, 1000);

            foreach (Ruota ruota in Consts.DictRuote)
                checkedListBoxRuote.Items.Add(ruota);

            // The first wheel starts checked, so a run has at least one wheel unless the user
            // unchecks it.
            checkedListBoxRuote.SetItemChecked(0, true);

            for (Int32 i = 1; i <= 14; i++)
                comboBoxIndiceMensile.Items.Add(i);
            // "Ultima" sits at index 14, so SettaParametri turns it into month index 15.
            comboBoxIndiceMensile.Items.Add("Ultima");
            
            comboBoxIndiceMensile.SelectedIndex = 0;

            numericUpDownColpiGioco.Minimum = 1;
            // Up to 18 draws can be scored, the same as CalcolaPrevisione's fixed look-back of 18
            // draws.
            numericUpDownColpiGioco.Maximum = 18;
            numericUpDownColpiGioco.Value = 9;
        }

        private void toolStripButtonElabora_Click(object sender, EventArgs e)
        {
            // Called before the try, so any exception it throws is not handled here.
            SettaParametri();
            try
            {
                // Disables the form while the run is active, so no new run can start. Both the
                // catch and the finally enable it again.
                this.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                listViewDati.Items.Clear();
                // The detail list is cleared as well, because its rows belong to a summary row
                // that is about to be removed.
                listViewDettTerzina_1.Items.Clear();
                Elabora();
            }
            catch (Exception)
            {
                this.Enabled = true;
                Cursor.Current = Cursors.Default;
                MessageBox.Show("Errore durante l'elaborazione", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.Enabled = true;
                Cursor.Current = Cursors.Default;
                MessageBox.Show("Elaborazione terminata", "Informazione", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Closes the form, the same as pressing Esc.
        /// </summary>
        private void toolStripButtonIndietro_Click(object sender, EventArgs e)
        {
            this.CloseForm();
        }

        private void CloseForm()
        {
            this.Close();
        }

        /// <summary>
        /// The designer sets KeyPreview, so the form gets Esc even while a child control has focus.
        /// </summary>
        private void FormIndiciMensili_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.CloseForm();
        }

        private void SettaParametri()
        {
            _analisi.idxStart = uC_SelezionaEstrazioneDal.IdxEstrazione;
            _analisi.idxEnd = uC_SelezionaEstrazioneAl.IdxEstrazione;
            // Combo index plus one. For example, item "3" at index 2 gives 3, and "Ultima" at
            // index 14 gives 15.
            _analisi.idxMensile = comboBoxIndiceMensile.SelectedIndex + 1;
            _analisi.numColpi = Convert.ToInt32(numericUpDownColpiGioco.Value);

            _analisi.ruoteGioco = new List<Ruota>();
            for (Int32 i = 0; i < checkedListBoxRuote.Items.Count; i++)
            {
                if (checkedListBoxRuote.GetItemChecked(i))
                    _analisi.ruoteGioco.Add(checkedListBoxRuote.Items[i] as Ruota);
            }

            _analisi.estrazioniInPerimetro = new List<EstrazioneData>();
        }

        private void checkBoxRuote_CheckedChanged(object sender, EventArgs e)
        {
            // Loops 1 to Count and uses i - 1, so it covers every item from 0 to Count - 1,
            // checking or unchecking all of them to match the box.
            for (Int32 i = 1; i <= checkedListBoxRuote.Items.Count; i++)
                checkedListBoxRuote.SetItemChecked(i - 1, checkBoxRuote.Checked);
        }


        private void Elabora()
        {
            List<Int32> idxEstrazioniDaEsaminare = new List<Int32>();
            // Both ends of the range are included. A draw is kept if its month position equals the
            // index, or if the index is 15 and the draw is the last of its month.
            for(Int32 idxEstrazione = _analisi.idxStart; idxEstrazione <= _analisi.idxEnd; idxEstrazione++)
            {
                EstrazioneData estrazione = statiche.archivio.GetEstrazioneDiIndice(idxEstrazione);
                if (estrazione != null)
                    if (estrazione.IndiceNelMese == _analisi.idxMensile
                        || (_analisi.idxMensile == 15 && estrazione.UltimaDelMese))
                        idxEstrazioniDaEsaminare.Add(idxEstrazione);
            }

            // Zero means no limit. Otherwise items are removed from the front, which keeps the
            // highest indices. For example, 10 matches with a limit of 3 keep the last 3.
            if (numericUpDownUltimiCasi.Value > 0)
            {
                while (idxEstrazioniDaEsaminare.Count > numericUpDownUltimiCasi.Value)
                    idxEstrazioniDaEsaminare.RemoveAt(0);
            }
            Engine20 engine20 = new Engine20(statiche.archivio);
            foreach (Int32 idxEstrazione in idxEstrazioniDaEsaminare)
            {
                List<Numeri> prevision = this.CalcolaPrevisione(idxEstrazione);
                EstrazioneData estrazioneDaEsaminare = statiche.archivio.GetEstrazioneDiIndice(idxEstrazione);
                Int32 ambatiTotali = 0;
                Int32 ambiTotali = 0;
                Int32 terniTotali = 0;
                Dictionary<Numeri, Engine20.EsitoValutazionePrevisione> esitiPrevisione = new Dictionary<Numeri, Engine20.EsitoValutazionePrevisione>();
                foreach (Numeri cinquina in prevision)
                {
                    // Scores one triplet over numColpi draws on the selected wheels and counts its
                    // single, double and triple hits across all four triplets.
                    Engine20.EsitoValutazionePrevisione esitoValutazione = engine20.ValutaPrevisione(idxEstrazione, this._analisi.numColpi, cinquina, this._analisi.ruoteGioco, false, idxEstrazione + 1 + this._analisi.numColpi, null, null);
                    ambatiTotali += esitoValutazione.ambate.Count;
                    ambiTotali += esitoValutazione.ambi.Count;
                    terniTotali += esitoValutazione.terni.Count;
                    esitiPrevisione.Add(cinquina, esitoValutazione);
                }

                ListViewItem lvt = new ListViewItem();
                lvt.Text = estrazioneDaEsaminare.Data.ToShortDateString();
                foreach (Numeri cinquina in prevision)
                    lvt.SubItems.Add(cinquina.Key);
                lvt.SubItems.Add(ambatiTotali.ToString());
                lvt.SubItems.Add(ambiTotali.ToString());
                lvt.SubItems.Add(terniTotali.ToString());
                // The Tag holds the outcomes so that listViewDati_SelectedIndexChanged can show
                // them later without computing them again.
                lvt.Tag = esitiPrevisione;
                // Insert at 0 puts the latest draw at the top, because the list is scanned in
                // ascending index order.
                listViewDati.Items.Insert(0, lvt);
            }
            if (listViewDati.Items.Count > 0)
            {
                ListViewItem lviInCorso = listViewDati.Items[0];
                lviInCorso.Selected = true;
                // The row text came from ToShortDateString, so parsing it back relies on the same
                // current culture.
                DateTime dt = Convert.ToDateTime(lviInCorso.Text);
                EstrazioneData estrInCorso = statiche.archivio.GetEstrazioneDel(dt);
                // Marks the top row as still running when its scoring window runs past the
                // archive. For example, with 1000 draws, Idx 995 and 9 draws, 1004 is not below
                // 1000.
                if (!(estrInCorso.Idx + this._analisi.numColpi < statiche.archivio.NumeroEstrazioni))
                {
                    lviInCorso.BackColor = Color.Red;
                    lviInCorso.SubItems.Add("In corso");
                }

            }
        }


        /// <summary>
        /// Builds four triplets from the 12 numbers that came out most often on the selected wheels
        /// in the 18 draws before the given draw.
        /// </summary>
        private List<Numeri> CalcolaPrevisione(Int32 idxEstrazionePrevisione)
        {
            List<Sortita> listSortita = new List<Sortita>();
            // Each forecast counts only its own look-back.
            _esiti.Clear();
            // Counts every number drawn on each selected wheel, recording for each appearance how
            // many draws back it was.
            for (int i = 1;i <= 18; i++)
            {
                Int32 idxEstraz = idxEstrazionePrevisione - i;
                EstrazioneData estraz = statiche.archivio.GetEstrazioneDiIndice(idxEstraz);
                foreach (Ruota ruota in _analisi.ruoteGioco)
                {
                    EstrazioneRuota estrazRuota = estraz.GetEstrazione(ruota.Indice);
                    if (estrazRuota != null)
                        foreach (Int32 numInCinquina in estrazRuota.Numeri.Elementi)
                        {
                            Sortita sort = new Sortita();
                            sort.Colpi = i;
                            sort.Data = estrazRuota.DataEstrazione;
                            sort.IdxEstrazione = idxEstraz;
                            sort.IdxRuota = ruota.Indice;
                            sort.TipoSortita = TipoSortita.Ambata;
                            sort.Numeri.Elementi.Add(numInCinquina);

                            // TryGetValue sets listSortita to null when the number has no entry
                            // yet, and that null is what starts a new list.
                            _esiti.TryGetValue(numInCinquina.ToString(), out listSortita);
                            if (listSortita == null)
                            {
                                listSortita = new List<Sortita>();
                                _esiti.Add(numInCinquina.ToString(), listSortita);
                            }
                            listSortita.Add(sort);
                        }
                }
            }

            var dictionaryList = _esiti.ToList();
            // Sorts by number of appearances, highest first. List.Sort is not stable, so numbers
            // with equal counts come out in no guaranteed order.
            dictionaryList.Sort((pair1, pair2) => -pair1.Value.Count.CompareTo(pair2.Value.Count));
            List<Numeri> prevision = new List<Numeri>();
            Numeri cinquina = null;
            // Takes the first 12 entries in order, three per triplet. This needs at least 12
            // distinct numbers, otherwise indexing entry 0 throws.
            for (Int32 i = 1; i <= 4; i++)
            {
                cinquina = new Numeri();
                prevision.Add(cinquina);
                for (Int32 j = 1; j <= 3; j++)
                {
                    Int32 numeroNellaCinquina = Convert.ToInt16(dictionaryList[0].Key);
                    cinquina.Elementi.Add(numeroNellaCinquina);
                    dictionaryList.RemoveAt(0);
                }
            }
            return prevision;
        }
        #endregion

        private void listViewDati_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only acts when exactly one row is selected. Clearing the selection leaves the detail
            // list unchanged.
            if (listViewDati.SelectedItems.Count == 1)
            {
                Dictionary<Numeri, Engine20.EsitoValutazionePrevisione> sortiti = listViewDati.SelectedItems[0].Tag as Dictionary<Numeri, Engine20.EsitoValutazionePrevisione>;
                LoadDettagli(sortiti);
            }
        }

        /// <summary>
        /// Lists every single, double and triple hit of the selected forecast's four triplets, one
        /// row per hit.
        /// </summary>
        private void LoadDettagli(Dictionary<Numeri, Engine20.EsitoValutazionePrevisione> esitiPrevisione)
        {
            listViewDettTerzina_1.Items.Clear();
            listViewDettTerzina_1.BeginUpdate();
            _sorter.Order = SortOrder.Descending;                           // Ordine decrescente: le nuove inserzioni sono in testa.
            // The sorter is removed while rows are added, so the list is not re-sorted on every
            // Add.
            listViewDettTerzina_1.ListViewItemSorter = null;
            foreach (Numeri sortiti in esitiPrevisione.Keys)
            {
                Engine20.EsitoValutazionePrevisione estrazioni = null;
                // Every key comes from the dictionary's own Keys, so the lookup always finds a
                // value.
                esitiPrevisione.TryGetValue(sortiti, out estrazioni);
                foreach (Sortita sortita in estrazioni.ambate)
                {
                    ListViewItem lvi = new ListViewItem();
                    lvi.Text = sortita.Data.ToShortDateString();
                    lvi.SubItems.Add(sortita.Colpi.ToString());
                    lvi.SubItems.Add("Ambata");
                    lvi.SubItems.Add(sortita.Numeri.Key);
                    listViewDettTerzina_1.Items.Add(lvi);
                }
                foreach (Sortita sortita in estrazioni.ambi)
                {
                    ListViewItem lvi = new ListViewItem();
                    lvi.Text = sortita.Data.ToShortDateString();
                    lvi.SubItems.Add(sortita.Colpi.ToString());
                    lvi.SubItems.Add("Ambo");
                    lvi.SubItems.Add(sortita.Numeri.Key);
                    listViewDettTerzina_1.Items.Add(lvi);
                }
                foreach (Sortita sortita in estrazioni.terni)
                {
                    ListViewItem lvi = new ListViewItem();
                    lvi.Text = sortita.Data.ToShortDateString();
                    lvi.SubItems.Add(sortita.Colpi.ToString());
                    lvi.SubItems.Add("Terno");
                    lvi.SubItems.Add(sortita.Numeri.Key);
                    listViewDettTerzina_1.Items.Add(lvi);
                }
            }

            _sorter.SortColumn = 0;
            _sorter.Order = SortOrder.Descending;
            // Setting the sorter and then calling Sort orders the rows once, by date, newest
            // first.
            listViewDettTerzina_1.ListViewItemSorter = _sorter;
            listViewDettTerzina_1.Sort();
            listViewDettTerzina_1.EndUpdate();
        }

    }
}
