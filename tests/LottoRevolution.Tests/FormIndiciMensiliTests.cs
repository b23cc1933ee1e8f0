/*
 * Runs FormIndiciMensili over a long archive built so that, on Bari, the numbers out most often
 * before the examined draw are 1 to 12 in a known order. Elabora sets the start and end draw
 * selectors and picks the examined draw's monthly index in the combo box. It then calls
 * SettaParametri and Elabora by reflection, in that order. The tests check the prediction row and
 * its hits at the following draw, and that a run over several draws still gives the same first
 * prediction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LottoLibraryUI.UserControls;
using Xunit;

namespace LottoRevolution.Tests
{
    public class FormIndiciMensiliTests
    {
        /// <summary>
        /// Index of the draw whose prediction is checked.
        /// </summary>
        private const int Esaminata = 1030;

        /// <summary>
        /// In the 18 draws before the examined one, Bari holds only the numbers 1 to 12, number n
        /// 14-n times; before those it holds only 13 to 24. The draw after it has 1, 2 and 3.
        /// </summary>
        private static FormIndiciMensili Elabora(int daIndice)
        {
            var archivio = Archivio.Riempitivo(Esaminata + 30);
            for (int i = 0; i < Esaminata - 18; i++)
                archivio[Tuple.Create(i, "BA")] = Enumerable.Range(0, 5).Select(k => (5 * i + k) % 12 + 13).ToArray();
            // Number n must come out 14-n times: 1 thirteen times down to 12 twice, 90 outs in
            // all, matching 18 draws of five.
            Dictionary<int, int> restanti = Enumerable.Range(1, 12).ToDictionary(n => n, n => 14 - n);
            for (int i = Esaminata - 18; i < Esaminata; i++)
            {
                // Each draw takes up to five numbers with the most outs left, ties going to the
                // smaller number.
                int[] numeri = restanti.Where(e => e.Value > 0).OrderByDescending(e => e.Value).ThenBy(e => e.Key).Take(5).Select(e => e.Key).ToArray();
                foreach (int n in numeri)
                    restanti[n]--;
                archivio[Tuple.Create(i, "BA")] = numeri;
            }
            // The draw after the examined one holds 1, 2 and 3, the first predicted triple.
            archivio[Tuple.Create(Esaminata + 1, "BA")] = new[] { 3, 1, 2, 61, 62 };

            FormIndiciMensili form = Archivio.Apri<FormIndiciMensili>(archivio);
            Archivio.Campo<UC_SelezionaEstrazione>(form, "uC_SelezionaEstrazioneDal").IdxEstrazione = daIndice;
            Archivio.Campo<UC_SelezionaEstrazione>(form, "uC_SelezionaEstrazioneAl").IdxEstrazione = Esaminata;
            // IndiceNelMese counts from 1, while the combo's positions start at 0.
            Archivio.Campo<ComboBox>(form, "comboBoxIndiceMensile").SelectedIndex = statiche.archivio.GetEstrazioneDiIndice(Esaminata).IndiceNelMese - 1;
            // SettaParametri reads the controls and must run before Elabora.
            Archivio.Chiama(form, "SettaParametri");
            Archivio.Chiama(form, "Elabora");
            return form;
        }

        /// <summary>
        /// Four triples, most frequent first: 1 to 3, 4 to 6, 7 to 9 and 10 to 12.
        /// </summary>
        private static readonly string[] Previsione = { "01;02;03;", "04;05;06;", "07;08;09;", "10;11;12;" };

        [Fact]
        public void ElaboraPrevedeIPiuFrequentiEContaLeSortite()
        {
            using (FormIndiciMensili form = Elabora(Esaminata))
            {
                ListView dati = Archivio.Campo<ListView>(form, "listViewDati");
                // The row holds the examined draw's date, the four predicted triples, then the
                // three counts the form gives for them.
                Assert.Equal(new[] { Archivio.Data(Esaminata).ToShortDateString() }.Concat(Previsione).Concat(new[] { "3", "3", "1" }),
                    Archivio.Righe(dati).Single());

                List<string[]> dettaglio = Archivio.Righe(Archivio.Campo<ListView>(form, "listViewDettTerzina_1"));
                // With 1, 2 and 3 all out, the first triple scores three ambate, three ambi (every
                // pair of the three) and one terno.
                Assert.Equal(new[] { "Ambata", "Ambata", "Ambata", "Ambo", "Ambo", "Ambo", "Terno" }, dettaglio.Select(r => r[2]).OrderBy(t => t));
                // Every hit falls on the next draw, one draw on.
                Assert.All(dettaglio, r => Assert.Equal(new[] { Archivio.Data(Esaminata + 1).ToShortDateString(), "1" }, r.Take(2)));
                Assert.Contains(new[] { Archivio.Data(Esaminata + 1).ToShortDateString(), "1", "Terno", "01;02;03;" }, dettaglio);
            }
        }

        [Fact]
        public void OgniPrevisioneContaSoloLeSue18Estrazioni()
        {
            // Starting from 999 examines several draws, and the first row still predicts the same
            // four triples.
            using (FormIndiciMensili form = Elabora(999))
            {
                List<string[]> righe = Archivio.Righe(Archivio.Campo<ListView>(form, "listViewDati"));
                Assert.True(righe.Count > 1);
                Assert.Equal(Previsione, righe[0].Skip(1).Take(4));
            }
        }
    }
}
