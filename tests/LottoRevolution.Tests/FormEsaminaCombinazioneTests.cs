/*
 * Runs FormEsaminaCombinazione over small archives with the combination 7-8. Elabora sets the
 * pair, a month filter chosen by combo index and any extra wheels, then clicks the processing
 * button. The tests read the report for each sub-combination, the detail for each reference draw,
 * the per-wheel counts, the summary statistics and the HTML export. The last test needs no form
 * and checks how RisultatoMetodologiaSpia writes the numbers that came out against the rest of the
 * draw.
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
    public class FormEsaminaCombinazioneTests
    {
        private static FormEsaminaCombinazione Elabora(Dictionary<Tuple<int, string>, int[]> archivio, int mese, params int[] ruote)
        {
            FormEsaminaCombinazione form = Archivio.Apri<FormEsaminaCombinazione>(archivio);
            Archivio.Campo<UCSelectNumbers>(form, "ucSelectNumbers1").Numeri = new Numeri(new List<int> { 7, 8 });
            // Index 0 applies no month filter, since all 20 draws are counted; index 1 keeps only
            // the January draws.
            Archivio.Campo<ComboBox>(form, "comboBoxMesi").SelectedIndex = mese;
            foreach (int ruota in ruote)
                Archivio.Campo<CheckedListBox>(form, "checkedListBoxRuote").SetItemChecked(ruota, true);
            Archivio.Clic(form, "toolStripButtonElabora_Click");
            return form;
        }

        /// <summary>
        /// 7-8 comes out on Bari at draw 5, 7 alone on Cagliari at draw 12; every draw is a
        /// reference draw with a window of 5.
        /// </summary>
        private static FormEsaminaCombinazione ElaboraSuBariECagliari()
        {
            var archivio = Archivio.Riempitivo(20);
            archivio[Tuple.Create(5, "BA")] = new[] { 7, 8, 61, 62, 63 };
            archivio[Tuple.Create(12, "CA")] = new[] { 64, 7, 65, 66, 67 };
            return Elabora(archivio, 0, 1);
        }

        [Fact]
        public void ElaboraContaFinestreEUsciteDiOgniSottocombinazione()
        {
            using (FormEsaminaCombinazione form = ElaboraSuBariECagliari())
            {
                List<string[]> combinazioni = Archivio.Righe(Archivio.Campo<ListView>(form, "listViewReport"));
                // 7-8 gives three sub-combinations: 7, 8 and the pair itself.
                Assert.Equal(3, combinazioni.Count);
                // 7 is found in 10 windows: reference draws 0 to 4 reach the Bari hit at draw 5,
                // and draws 7 to 11 reach the Cagliari hit at draw 12.
                Assert.Equal(new[] { "07.", "10", "10" }, combinazioni[0]);
                // 8 and the full pair came out only on Bari at draw 5, so each is found in the 5
                // windows of draws 0 to 4.
                Assert.Equal(new[] { "08.", "5", "5" }, combinazioni.Single(r => r[0] == "08."));
                Assert.Equal(new[] { "07.08.", "5", "5" }, combinazioni.Single(r => r[0] == "07.08."));

                List<string[]> dettaglio = Archivio.Righe(Archivio.Campo<ListView>(form, "listViewReportDetail"));
                Assert.Equal(10, dettaglio.Count);
                // Reference draw 0 on Bari has its hit 5 draws later, at draw 5; the matched
                // number comes before the brackets and the rest of that draw inside them.
                Assert.Equal(new[] { Archivio.Data(0).ToShortDateString(), "Bari", "5", Archivio.Data(5).ToShortDateString(), "07; (08;61;62;63)" }, dettaglio[0]);
                Assert.Equal(new[] { "Bari", "5" }, Archivio.Righe(Archivio.Campo<ListView>(form, "listViewStatRuote"))[0]);
                Assert.Equal(new[] { "Cagliari", "5" }, Archivio.Righe(Archivio.Campo<ListView>(form, "listViewStatRuote"))[1]);
                // Every wheel gets a row, including those with no hit.
                Assert.Equal(Consts.MAX_RUOTE, Archivio.Campo<ListView>(form, "listViewStatRuote").Items.Count);

                List<string[]> statistica = Archivio.Righe(Archivio.Campo<ListView>(form, "listViewStatistica"));
                // The percentages are taken over the 20 cases: 15 is 75,00% and 5 is 25,00%.
                Assert.Equal(new[] { "Casi analizzati: ", "20" }, statistica[0]);
                Assert.Equal(new[] { "Vincite con 1 num. : ", "15   (75,00%)" }, statistica[1]);
                Assert.Equal(new[] { "Vincite con 2 num. : ", "5   (25,00%)" }, statistica[2]);
            }
        }

        [Fact]
        public void ConUnMeseContanoSoloLeEstrazioniDiQuelMese()
        {
            // Draws 0 to 9 fall in January, 10 to 19 in February; 7 comes out on Bari at draws 9
            // and 11, inside the windows of the January draws 4 to 9.
            var archivio = Archivio.Riempitivo(20);
            archivio[Tuple.Create(9, "BA")] = new[] { 7, 61, 62, 63, 64 };
            archivio[Tuple.Create(11, "BA")] = new[] { 7, 65, 66, 67, 68 };
            using (FormEsaminaCombinazione form = Elabora(archivio, 1))
            {
                // January draws 4 to 8 reach the hit at draw 9 and draws 6 to 9 reach the one at
                // draw 11: 6 distinct reference draws and 5 + 4 = 9 hits.
                Assert.Equal(new[] { "07.", "6", "9" }, Archivio.Righe(Archivio.Campo<ListView>(form, "listViewReport")).Single());
                // Only the 10 January draws count as cases.
                Assert.Equal("10", Archivio.Righe(Archivio.Campo<ListView>(form, "listViewStatistica"))[0][1]);
            }
        }

        [Fact]
        public void LEsportazioneScriveCombinazioniEDettaglio()
        {
            using (FormEsaminaCombinazione form = ElaboraSuBariECagliari())
            {
                string html = Archivio.Esporta(form);
                Assert.Contains("<h1>Esamina combinazione</h1>", html);
                Assert.Contains("<h3>Ruote:</h3></td><td valign='middle'>BA - CA - </td>", html);
                Assert.Contains("<tr><td valign='top' align='right'>07.</td><td valign='top' align='right'>10</td><td valign='top' align='right'>10</td>", html);
                Assert.Contains("<td valign='top' align='right'>07; (08;61;62;63)</td>", html);
                Assert.Contains("<tr><td valign='top' align='right'>Cagliari</td><td valign='top' align='right'>5</td>", html);
            }
        }

        [Fact]
        public void UnaCinquinaTuttaUscitaLasciaLeParentesiVuote()
        {
            RisultatoMetodologiaSpia risultato = new RisultatoMetodologiaSpia();
            risultato.NumeriEstrazione.Elementi.AddRange(new[] { 5, 12, 40 });
            risultato.NumeriUsciti.Elementi.Add(12);
            // The numbers that came out are listed first and the rest of the draw goes in
            // brackets; once all three are out, the brackets are left empty.
            Assert.Equal("12; (05;40)", risultato.UscitiSuEstrazione);
            risultato.NumeriUsciti.Elementi.AddRange(new[] { 5, 40 });
            Assert.Equal("05;12;40; ()", risultato.UscitiSuEstrazione);
        }
    }
}
