/*
 * Runs FormAmboSpia end to end over archives built around the spy pair 1-2. Elabora opens the form
 * on an archive, ticks any extra spy wheels, sets the pair and the search type, and clicks the
 * processing button. The theory covers every search type and checks the result row and its
 * classification of hits. The other tests check that each spy of the same draw keeps its own
 * detail, and that the HTML export still writes a detail when there is no hit. Selections are made
 * in order, since each detail list is filled from the row chosen above it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LottoLibraryDL;
using LottoLibraryUI.UserControls;
using Xunit;

namespace LottoRevolution.Tests
{
    public class FormAmboSpiaTests
    {
        /// <summary>
        /// The spy 1-2 comes out on Bari at draws 3 and 10; 7, 8, 9 and 10 follow both on Bari, 11
        /// follows only the first.
        /// </summary>
        private static FormAmboSpia Elabora(int tipoRicerca)
        {
            var archivio = Archivio.Riempitivo(20);
            archivio[Tuple.Create(3, "BA")] = new[] { 1, 2, 61, 62, 63 };
            archivio[Tuple.Create(10, "BA")] = new[] { 2, 1, 64, 65, 66 };
            // 7, 8, 9 and 10 follow each spy outcome two draws later, at draws 5 and 12; 11
            // follows only the first spy, at draw 6.
            archivio[Tuple.Create(5, "BA")] = new[] { 7, 8, 9, 10, 61 };
            archivio[Tuple.Create(12, "BA")] = new[] { 9, 8, 7, 10, 62 };
            archivio[Tuple.Create(6, "BA")] = new[] { 11, 61, 62, 63, 64 };
            return Elabora(archivio, tipoRicerca);
        }

        /// <summary>
        /// Looks for what follows the spy 1-2 on Bari and on the spy wheels given besides Bari.
        /// </summary>
        private static FormAmboSpia Elabora(Dictionary<Tuple<int, string>, int[]> archivio, int tipoRicerca, params int[] ruoteSpia)
        {
            FormAmboSpia form = Archivio.Apri<FormAmboSpia>(archivio);
            foreach (int ruota in ruoteSpia)
                Archivio.Campo<CheckedListBox>(form, "checkedListBoxRuote").SetItemChecked(ruota, true);
            Archivio.Campo<UCSelectNumbers>(form, "ucSelectNumbers1").Numeri = new Numeri(new List<int> { 1, 2 });
            // The search type is picked by its position in the combo box; the theory's cases use
            // positions 0 to 6.
            Archivio.Campo<ComboBox>(form, "comboBoxTipoRicerca").SelectedIndex = tipoRicerca;
            Archivio.Clic(form, "toolStripButtonElabora_Click");
            return form;
        }

        /// <summary>
        /// Each type is expected to yield the largest group of 7 to 10 it looks for, from one
        /// number up to four, and to classify its hits under the kinds listed.
        /// </summary>
        [Theory]
        [InlineData(0, "07", "Estratto")]
        [InlineData(1, "07;08;", "Ambo")]
        [InlineData(2, "07;08;", "Ambo Estratto")]
        [InlineData(3, "07;08;09;", "Terno")]
        [InlineData(4, "07;08;09;", "Terno Ambo")]
        [InlineData(5, "07;08;09;10;", "Quaterna")]
        [InlineData(6, "07;08;09;10;", "Quaterna Terno Ambo")]
        public void ElaboraTrovaLeSortiteDopoOgniAmboSpia(int tipoRicerca, string chiave, string tipi)
        {
            using (FormAmboSpia form = Elabora(tipoRicerca))
            {
                // Two spy outcomes are counted: draws 3 and 10.
                Assert.Equal("2", Archivio.Campo<Label>(form, "labelTotAmbiSpia").Text);
                Assert.Equal("01;02;", Archivio.Campo<Label>(form, "labelAmbiSpiaSelezionati").Text);
                ListView esiti = Archivio.Campo<ListView>(form, "listViewEsiti");
                // In every case the key follows both spies: 100 percent and 2 hits.
                Assert.Equal(new[] { chiave, "100", "02", "00" }, Archivio.Righe(esiti).Single(r => r[0] == chiave));

                Archivio.Seleziona(esiti, chiave);
                string[] classificazione = Archivio.Righe(Archivio.Campo<ListView>(form, "listViewClassificazioneSortite")).Select(r => r[0]).ToArray();
                // Both sides are sorted, because only the set of kinds is checked and not the
                // order the form lists them in.
                Assert.Equal(tipi.Split(' ').OrderBy(t => t), classificazione.OrderBy(t => t));
            }
        }

        /// <summary>
        /// The spy 1-2 comes out on Bari and on Milano at draw 3; 7 follows at draw 5 and 8 at
        /// draw 6, on Bari. Choosing 7 after 8 shows the first spy's hits, and the Milano spy shows
        /// its own.
        /// </summary>
        [Fact]
        public void OgniAmboSpiaDellaStessaDataMostraLeSueSortite()
        {
            var archivio = Archivio.Riempitivo(20);
            archivio[Tuple.Create(3, "BA")] = new[] { 1, 2, 61, 62, 63 };
            archivio[Tuple.Create(3, "MI")] = new[] { 2, 1, 64, 65, 66 };
            archivio[Tuple.Create(5, "BA")] = new[] { 7, 61, 62, 63, 64 };
            archivio[Tuple.Create(6, "BA")] = new[] { 8, 61, 62, 63, 64 };
            // Search type 0 with wheel index 4 ticked; the spy list later shows that wheel as MI.
            using (FormAmboSpia form = Elabora(archivio, 0, 4))
            {
                ListView esiti = Archivio.Campo<ListView>(form, "listViewEsiti");
                ListView spie = Archivio.Campo<ListView>(form, "listViewSortiteAmboSpia");
                ListView dettaglio = Archivio.Campo<ListView>(form, "listViewSortitePerAmboSpia");
                // 7 follows both spies of draw 3, so it shows 100 percent and 2 hits.
                Assert.Equal(new[] { "07", "100", "02", "00" }, Archivio.Righe(esiti).Single(r => r[0] == "07"));

                // Choosing 8 and then 7 moves the spy selection back to the first row, and the
                // detail shows 7 at draw 5 rather than 8 at draw 6.
                Archivio.Seleziona(esiti, "08");
                Archivio.Seleziona(esiti, "07");
                Assert.Same(spie.Items[0], spie.SelectedItems[0]);
                Assert.Equal(Archivio.Data(5).ToShortDateString(), Archivio.Righe(dettaglio).Single()[0]);

                // Moving the selection to the Milano spy makes the detail show that spy's own hit
                // for 7, again at draw 5.
                spie.SelectedItems.Clear();
                spie.Items[1].Selected = true;
                Assert.Equal("MI", spie.Items[1].SubItems[1].Text);
                Assert.Equal(Archivio.Data(5).ToShortDateString(), Archivio.Righe(dettaglio).Single()[0]);
            }
        }

        [Fact]
        public void LEsportazioneScriveRisultatiEDettaglioAncheSenzaEsito()
        {
            using (FormAmboSpia form = Elabora(0))
            {
                // 11 followed only the draw-3 spy, so the detail for the draw-10 spy has no hit.
                Archivio.Seleziona(Archivio.Campo<ListView>(form, "listViewEsiti"), "11");
                Archivio.Seleziona(Archivio.Campo<ListView>(form, "listViewSortiteAmboSpia"), Archivio.Data(10).ToShortDateString());

                string html = Archivio.Esporta(form);
                Assert.Contains("<h1>Ambo spia</h1>", html);
                // 11 shows 50 percent and 1 hit.
                Assert.Contains("<td valign='top' align='right'>11</td><td valign='top' align='right'>50</td><td valign='top' align='right'>01</td>", html);
                Assert.Contains("<tr><td valign='top' align='right'>Nessun esito</td>", html);
                // The export ends with these closing tags, written in this order.
                Assert.EndsWith("</body></head></html>", html.TrimEnd());
            }
        }
    }
}
