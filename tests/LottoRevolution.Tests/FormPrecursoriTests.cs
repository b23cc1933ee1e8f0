/*
 * Runs FormPrecursori for the number 7. The form lists 7's outcomes, the numbers out in the draw
 * before each outcome, and a coverage list of those numbers. Elabora opens the form on an archive,
 * ticks any extra outcome wheels, sets 7 and an analysed span of 1, and clicks the processing
 * button. The tests check these lists, how coverage counts outcomes toward its percentage, the
 * date sort of the forerunner outcomes and the HTML export.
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
    public class FormPrecursoriTests
    {
        /// <summary>
        /// 7 comes out on Bari at draws 10 and 20; the draw before each has 33 on Bari, with four
        /// other numbers each.
        /// </summary>
        private static FormPrecursori Elabora()
        {
            var archivio = Archivio.Riempitivo(25);
            archivio[Tuple.Create(10, "BA")] = new[] { 7, 61, 62, 63, 64 };
            archivio[Tuple.Create(20, "BA")] = new[] { 7, 65, 66, 67, 68 };
            archivio[Tuple.Create(9, "BA")] = new[] { 33, 40, 41, 42, 43 };
            archivio[Tuple.Create(19, "BA")] = new[] { 33, 50, 51, 52, 53 };
            return Elabora(archivio);
        }

        /// <summary>
        /// Looks for the forerunners of 7 on the draw before each outcome, on Bari and on the
        /// outcome wheels given besides Bari.
        /// </summary>
        private static FormPrecursori Elabora(Dictionary<Tuple<int, string>, int[]> archivio, params int[] ruoteSortita)
        {
            FormPrecursori form = Archivio.Apri<FormPrecursori>(archivio);
            foreach (int ruota in ruoteSortita)
                Archivio.Campo<CheckedListBox>(form, "checkedListBoxRuoteSortita").SetItemChecked(ruota, true);
            Archivio.Campo<UCSelectNumbers>(form, "ucSelectNumbers1").Numeri = new Numeri(new List<int> { 7 });
            Archivio.Campo<NumericUpDown>(form, "numericUpDownColpiDaAnalizzare").Value = 1;
            Archivio.Clic(form, "toolStripButtonElabora_Click");
            return form;
        }

        [Fact]
        public void ElaboraTrovaUsciteEPrecursoriELiCopre()
        {
            using (FormPrecursori form = Elabora())
            {
                // A single row for 7, with its 2 outcomes.
                Assert.Equal(new[] { "07;", "2" }, Archivio.Righe(Archivio.Campo<ListView>(form, "listViewEstratti")).Single());
                Assert.Equal(new[] { new[] { Archivio.Data(10).ToShortDateString(), "Bari" }, new[] { Archivio.Data(20).ToShortDateString(), "Bari" } },
                    Archivio.Righe(Archivio.Campo<ListView>(form, "listViewUsciteEstratti")));

                List<string[]> precursori = Archivio.Righe(Archivio.Campo<ListView>(form, "listViewPrecursori"));
                // Nine forerunners: 33, before both outcomes, and the eight other numbers of draws
                // 9 and 19, one outcome each.
                Assert.Equal(9, precursori.Count);
                // Only 33 has a count of 2.
                Assert.Equal(new[] { "33;", "2" }, precursori.Single(r => r[1] == "2"));
                // 33 came out twice before 7.
                Assert.Equal(2, Archivio.Campo<ListView>(form, "listViewUscitePrecursori").Items.Count);
                // 33 alone covers both outcomes.
                Assert.Equal(new[] { "33;", "2" }, Archivio.Righe(Archivio.Campo<ListView>(form, "listViewCopertura")).Single());
            }
        }

        /// <summary>
        /// 7 comes out on Bari and Cagliari at draw 10, then on Bari at draws 20 and 30: 33 precedes
        /// two outcomes, 44 and 49 one each, so 80% of the four outcomes needs all three.
        /// </summary>
        [Fact]
        public void LaCoperturaContaUnaVoltaOgniUscitaEArrivaAllaPercentuale()
        {
            var archivio = Archivio.Riempitivo(35);
            archivio[Tuple.Create(10, "BA")] = new[] { 7, 61, 62, 63, 64 };
            // The Cagliari outcome counts only because Cagliari is ticked as an outcome wheel
            // below.
            archivio[Tuple.Create(10, "CA")] = new[] { 7, 61, 62, 63, 64 };
            archivio[Tuple.Create(20, "BA")] = new[] { 7, 65, 66, 67, 68 };
            archivio[Tuple.Create(30, "BA")] = new[] { 7, 65, 66, 67, 68 };
            archivio[Tuple.Create(9, "BA")] = new[] { 33, 34, 35, 36, 37 };
            archivio[Tuple.Create(19, "BA")] = new[] { 44, 45, 46, 47, 48 };
            archivio[Tuple.Create(29, "BA")] = new[] { 49, 50, 51, 52, 53 };
            using (FormPrecursori form = Elabora(archivio, 1))
            {
                // Four outcomes, one of them on Cagliari.
                Assert.Equal(new[] { "07;", "4" }, Archivio.Righe(Archivio.Campo<ListView>(form, "listViewEstratti")).Single());
                // After 33 and 44, 3 of the 4 outcomes are covered, 75 percent, short of 80, so 49
                // is needed too.
                Assert.Equal(new[] { new[] { "33;", "2" }, new[] { "44;", "1" }, new[] { "49;", "1" } },
                    Archivio.Righe(Archivio.Campo<ListView>(form, "listViewCopertura")));
            }
        }

        [Fact]
        public void LeUscitePrecursoriSiOrdinanoPerData()
        {
            using (FormPrecursori form = Elabora())
            {
                // Calls the column-click handler directly with column 0, the date column.
                Archivio.Chiama(form, "listViewUscitePrecursori_ColumnClick", form, new ColumnClickEventArgs(0));
                // The forerunner outcomes at draws 9 and 19 fall on these two dates and come out
                // in date order.
                Assert.Equal(new[] { "29/01/2024", "28/02/2024" },
                    Archivio.Righe(Archivio.Campo<ListView>(form, "listViewUscitePrecursori")).Select(r => r[0]));
            }
        }

        [Fact]
        public void LEsportazioneScriveUscitePrecursoriECopertura()
        {
            using (FormPrecursori form = Elabora())
            {
                string html = Archivio.Esporta(form);
                Assert.Contains("<h1>Precursori</h1>", html);
                Assert.Contains("<h3>Numeri:</h3></td><td valign='middle'>07;</td>", html);
                Assert.Contains("<td valign='middle'>Copertura</td><td valign='middle'>1</td>", html);
                // The coverage table ends with its single row: 33 with 2 outcomes.
                Assert.Contains("<tr><td valign='top' align='right'>33;</td><td valign='top' align='right'>2</td></table>", html);
            }
        }
    }
}
