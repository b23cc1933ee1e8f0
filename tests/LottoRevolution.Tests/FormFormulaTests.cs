/*
 * Checks FormFormula's processing and the helper statUtilities.CalcolaAmbiAbbinati. The first test
 * opens the form on an archive where the formula's condition holds at one draw only. It then
 * checks the analysis row, the hits that followed the computed number and the pairs that came out
 * with it. The second test loads its archive into the shared statiche state through Archivio.Avvia
 * and calls CalcolaAmbiAbbinati directly, to check where the count of paired numbers stops.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LottoLibraryDL;
using Xunit;

namespace LottoRevolution.Tests
{
    public class FormFormulaTests
    {
        [Fact]
        public void ElaboraTrovaLeSortiteEGliAbbinamentiDelCalcolato()
        {
            // The condition (first of Bari = first of Cagliari) holds only at draw 5, where
            // Bari's second number minus its first gives 20, vertibile 2. Bari has 20-33 twice
            // before it, 2-20 two draws after it and the ambetto 21-2 three draws after it.
            var archivio = Archivio.Riempitivo(20);
            archivio[Tuple.Create(2, "BA")] = new[] { 20, 33, 70, 71, 72 };
            archivio[Tuple.Create(3, "BA")] = new[] { 20, 33, 73, 74, 75 };
            archivio[Tuple.Create(5, "BA")] = new[] { 10, 30, 61, 62, 63 };
            archivio[Tuple.Create(5, "CA")] = new[] { 10, 64, 65, 66, 67 };
            archivio[Tuple.Create(7, "BA")] = new[] { 2, 20, 61, 62, 63 };
            archivio[Tuple.Create(8, "BA")] = new[] { 21, 2, 64, 65, 66 };
            using (FormFormula form = Archivio.Apri<FormFormula>(archivio))
            {
                // Only these two settings change from the form's defaults before processing.
                Archivio.Campo<ComboBox>(form, "comboBoxFormulaRuotaDue").SelectedIndex = 1;
                Archivio.Campo<NumericUpDown>(form, "numericUpDownGiocataPosDue").Value = 2;
                Archivio.Clic(form, "toolStripButtonElabora_Click");

                ListView elementi = Archivio.Campo<ListView>(form, "listViewEleAnalisi");
                // The single row holds draw 5's date, the two compared values 10 and 10, the
                // computed 20 and its vertibile 2, then the counts the form gives for it.
                Assert.Equal(new[] { Archivio.Data(5).ToShortDateString(), "10", "10", "20", "2", "1", "1", "3" }, Archivio.Righe(elementi).Single());

                // Selecting the row fills the list of hits that followed it.
                elementi.Items[0].Selected = true;
                List<string[]> sortite = Archivio.Righe(Archivio.Campo<ListView>(form, "listViewDettaglioSortite"));
                // Ambo 2-20 on Bari at draw 7, two draws after draw 5, which the last column
                // gives.
                Assert.Equal(new[] { Archivio.Data(7).ToShortDateString(), "Ambo", "02;20;", "Bari", "2" }, sortite[0]);
                // Ambetto 2-21 at draw 8, three draws on; 21 lies next to 20.
                Assert.Equal(new[] { Archivio.Data(8).ToShortDateString(), "Ambetto", "02;21;", "Bari", "3" }, sortite[1]);
                // The remaining rows are single-number hits of 20 or 2.
                Assert.Equal(new[] { "Ambata", "Ambata", "Ambata" }, sortite.Skip(2).Select(r => r[1]).ToArray());
                Assert.Equal(new[] { "20;", "02;", "02;" }, sortite.Skip(2).Select(r => r[2]).ToArray());

                List<string[]> abbinamenti = Archivio.Righe(Archivio.Campo<ListView>(form, "listViewAbbinamentiCalc"));
                // Five pairs came out with the computed 20, led by 20-33, which came out twice.
                Assert.Equal(5, abbinamenti.Count);
                Assert.Equal("20;33;", abbinamenti[0][0]);
                // No pair is listed with the vertibile 2.
                Assert.Empty(Archivio.Campo<ListView>(form, "listViewAbbinamentiVert").Items);
            }
        }

        [Fact]
        public void GliAmbiAbbinatiSiFermanoAllUltimaEstrazione()
        {
            var archivio = Archivio.Riempitivo(10);
            archivio[Tuple.Create(4, "BA")] = new[] { 20, 33, 70, 71, 72 };
            archivio[Tuple.Create(9, "BA")] = new[] { 33, 20, 73, 74, 75 };
            Archivio.Avvia(archivio);
            // Asked for 100 draws on a 10-draw archive, the count stops at the last draw; 20 came
            // out with 33, 70, 71 and 72 at draw 4 and with 33, 73, 74 and 75 at draw 9, giving 7
            // pairs, with 20-33 counted twice.
            Dictionary<string, statisticaCombinazione> ambi = statUtilities.CalcolaAmbiAbbinati(0, 100, new List<Ruota> { new Ruota(0) }, 20);
            Assert.Equal(2, ambi["20;33;"].Frequenza);
            Assert.Equal(7, ambi.Count);
        }
    }
}
