/*
 * Runs FormAmboSpiaAmboSecco end to end over a small archive in which the spy pair 1-2 comes out
 * twice on Bari. Elabora builds the archive, opens the form on it, puts the spy pair in the number
 * grid and clicks the processing button. Each test then reaches the form's list views by field
 * name and selects rows as a user would, and checks the detail lists filled from those selections
 * or the HTML export. Each detail list is filled from the row chosen in the list above it, so the
 * order of the Seleziona calls matters.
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
    public class FormAmboSpiaAmboSeccoTests
    {
        /// <summary>
        /// The spy 1-2 comes out on Bari at draws 3 and 10; the ambo 7-8 follows both on Bari, the
        /// first wheel, and 20-21 follows the second on Nazionale, the last.
        /// </summary>
        private static FormAmboSpiaAmboSecco Elabora()
        {
            var archivio = Archivio.Riempitivo(20);
            // Draws set by index and wheel code replace the filler draws; the spy comes out once
            // as 1-2 and once as 2-1.
            archivio[Tuple.Create(3, "BA")] = new[] { 1, 2, 61, 62, 63 };
            archivio[Tuple.Create(10, "BA")] = new[] { 2, 1, 64, 65, 66 };
            archivio[Tuple.Create(5, "BA")] = new[] { 7, 8, 61, 62, 63 };
            archivio[Tuple.Create(12, "BA")] = new[] { 8, 7, 64, 65, 66 };
            archivio[Tuple.Create(13, "RN")] = new[] { 20, 21, 67, 68, 69 };
            FormAmboSpiaAmboSecco form = Archivio.Apri<FormAmboSpiaAmboSecco>(archivio);
            // The grid is reached by field name and given the spy pair before the click triggers
            // processing.
            Archivio.Campo<UCSelectNumbers>(form, "ucSelectNumbers1").Numeri = new Numeri(new List<int> { 1, 2 });
            Archivio.Clic(form, "toolStripButtonElabora_Click");
            return form;
        }

        [Fact]
        public void ElaboraCercaGliAmbiSuTutteLeRuoteDallaPrima()
        {
            using (FormAmboSpiaAmboSecco form = Elabora())
            {
                ListView esiti = Archivio.Campo<ListView>(form, "listViewEsiti");
                List<string[]> righe = Archivio.Righe(esiti);
                // 7-8 follows both spy outcomes, so it shows 100 percent and 2 hits; 20-21 follows
                // only one of the two, so it shows 50 percent and 1 hit.
                Assert.Equal(new[] { "07;08;", "100", "02", "00" }, righe.Single(r => r[0] == "07;08;"));
                Assert.Equal(new[] { "20;21;", "50", "01", "01" }, righe.Single(r => r[0] == "20;21;"));
                // The pair with the full percentage is listed first.
                Assert.Equal("100", righe[0][1]);

                // Choosing the pair and then the second spy outcome, draw 10, fills the detail
                // with the hit that followed it.
                Archivio.Seleziona(esiti, "07;08;");
                Archivio.Seleziona(Archivio.Campo<ListView>(form, "listViewSortiteAmboSpia"), Archivio.Data(10).ToShortDateString());
                // The hit is at draw 12, two draws after the spy at draw 10, hence 02.
                Assert.Equal(new[] { Archivio.Data(12).ToShortDateString(), "Bari", "VINCITA", "02" },
                    Archivio.Righe(Archivio.Campo<ListView>(form, "listViewSortitePerAmboSpia")).Single());
            }
        }

        [Fact]
        public void UnAltroRisultatoMostraIlDettaglioDellaPrimaDataGiaScelta()
        {
            using (FormAmboSpiaAmboSecco form = Elabora())
            {
                ListView esiti = Archivio.Campo<ListView>(form, "listViewEsiti");
                // Showing one pair and then another leaves the spy list's selection on draw 3, the
                // first outcome, and the detail follows that selection.
                Archivio.Seleziona(esiti, "20;21;");
                Archivio.Seleziona(esiti, "07;08;");
                Assert.Equal(Archivio.Data(3).ToShortDateString(), Archivio.Campo<ListView>(form, "listViewSortiteAmboSpia").SelectedItems[0].Text);
                // 7-8 came out at draw 5, two draws after the spy at draw 3.
                Assert.Equal(new[] { Archivio.Data(5).ToShortDateString(), "Bari", "VINCITA", "02" },
                    Archivio.Righe(Archivio.Campo<ListView>(form, "listViewSortitePerAmboSpia")).Single());
            }
        }

        [Fact]
        public void LEsportazioneScriveParametriERisultati()
        {
            using (FormAmboSpiaAmboSecco form = Elabora())
            {
                Archivio.Seleziona(Archivio.Campo<ListView>(form, "listViewEsiti"), "20;21;");
                Archivio.Seleziona(Archivio.Campo<ListView>(form, "listViewSortiteAmboSpia"), Archivio.Data(3).ToShortDateString());

                // Esporta returns the form's export as an HTML string.
                string html = Archivio.Esporta(form);
                Assert.Contains("<h1>Ambo secco tutte</h1>", html);
                // The parameters section names Bari, the spy wheel, even though the pair chosen
                // came out on Nazionale.
                Assert.Contains("<h3>Ruota:</h3></td><td valign='middle'>Bari</td>", html);
                Assert.Contains("<td valign='top' align='right'>07;08;</td><td valign='top' align='right'>100</td>", html);
                // The chosen detail has no hit, so its table holds only the Nessun esito row.
                Assert.Contains("<tr><td valign='top' align='right'>Nessun esito</td></table>", html);
            }
        }
    }
}
