/*
 * Exercises three reusable UI pieces outside any form: the number grid UCSelectNumbers, the draw
 * selector UC_SelezionaEstrazione and the list view sorters. The grid is driven through Premi,
 * which raises a checkbox's protected click. Its OnModified event is recorded, so the test checks
 * both the accepted selection and every notification in order. The selector test loads a 30-draw
 * archive through Archivio.Avvia before calling Startup, so statiche.archivio is filled when the
 * selector reads it. The sorter test builds list views with Lista and reads them back column by
 * column with Colonna.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LottoLibraryDL;
using LottoLibraryUI.UserControls;
using Xunit;

namespace LottoRevolution.Tests
{
    public class ControlliTests
    {
        /// <summary>
        /// Finds the one checkbox whose text is the number and invokes Control.OnClick through
        /// reflection, since OnClick is protected; Single throws if the grid has no box, or more
        /// than one box, with that text.
        /// </summary>
        private static void Premi(UCSelectNumbers griglia, int numero)
        {
            CheckBox casella = griglia.Controls.OfType<CheckBox>().Single(c => c.Text == numero.ToString());
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(casella, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void LaGrigliaRifiutaNumeriOltreIlLimiteESegnalaOgniModifica()
        {
            UCSelectNumbers griglia = new UCSelectNumbers();
            // With a limit of 2, clicking 7 and 40 fills the grid, so the click on 12 that follows
            // is refused.
            griglia.Startup(2);
            List<string> segnalati = new List<string>();
            // Records the key at each notification, so the list holds the state after every
            // accepted change, in order.
            griglia.OnModified += () => segnalati.Add(griglia.Numeri.Key);

            Premi(griglia, 40);
            Premi(griglia, 7);
            Premi(griglia, 12);
            // The key lists numbers ascending with two digits, so 40 then 7 reads 07;40; and the
            // refused 12 is absent.
            Assert.Equal("07;40;", griglia.Numeri.Key);
            Premi(griglia, 40);
            Premi(griglia, 12);
            // Traced: 40 gives 40;, 7 gives 07;40;, the refused 12 gives nothing, clicking 40
            // again removes it and gives 07;, and 12 now fits and gives 07;12;.
            Assert.Equal(new[] { "40;", "07;40;", "07;", "07;12;" }, segnalati.ToArray());

            // The first figure holds ten numbers including 1, more than the limit of 2, and the
            // assignment is still taken whole.
            Figura figura = statiche.Figure.ListaFigure[0];
            griglia.Numeri = figura.Numeri;
            Premi(griglia, 1);
            // Clicking 1 deselects it in the grid, leaving 9 numbers, while the figure's own list
            // still has 10, so the click did not change the figure's Numeri.
            Assert.Equal(9, griglia.Numeri.Elementi.Count);
            Assert.Equal(10, figura.Numeri.Elementi.Count);
        }

        [Fact]
        public void IlSelettoreContaDa1ENonScendeSottoIlMinimo()
        {
            Archivio.Avvia(Archivio.Riempitivo(30));
            UC_SelezionaEstrazione selettore = new UC_SelezionaEstrazione();
            // Set beforehand to values that Startup must replace.
            selettore.IdxEstrazione = 0;
            selettore.Value = new DateTime(0);

            // Startup takes a draw number counted from 1: 30, the archive's size, maps to index
            // 29, and Value follows to that draw's date.
            selettore.Startup(statiche.archivio, statiche.archivio.NumeroEstrazioni, 1);
            Assert.Equal(29, selettore.IdxEstrazione);
            Assert.Equal(Archivio.Data(29), selettore.Value);

            // Draw number 1 maps to index 0; setting Value to a draw's date then moves the index
            // to that draw, here 12.
            selettore.Startup(statiche.archivio, 1, 1);
            Assert.Equal(0, selettore.IdxEstrazione);
            selettore.Value = Archivio.Data(12);
            Assert.Equal(12, selettore.IdxEstrazione);

            // Number 25 maps to index 24; with 20 as the minimum, asking for index 3 is raised to
            // 19, the minimum's 0-based index.
            selettore.Startup(statiche.archivio, 25, 20);
            Assert.Equal(24, selettore.IdxEstrazione);
            selettore.IdxEstrazione = 3;
            Assert.Equal(19, selettore.IdxEstrazione);

            // A number past the end of the archive is held to the last index, 29.
            selettore.Startup(statiche.archivio, 1000, 1000);
            Assert.Equal(29, selettore.IdxEstrazione);
        }

        /// <summary>
        /// Builds a list view with the given sorter and rows; each row's first string becomes the
        /// item text and the rest become subitems.
        /// </summary>
        private static ListView Lista(IComparer ordinatore, params string[][] righe)
        {
            ListView lista = new ListView();
            lista.CreateControl();
            lista.ListViewItemSorter = ordinatore;
            foreach (string[] riga in righe)
                lista.Items.Add(new ListViewItem(riga));
            return lista;
        }

        private static string[] Colonna(ListView lista, int colonna)
        {
            // Reads one column in display order; SubItems[0] is the item text itself, so column 0
            // works like the others.
            return lista.Items.Cast<ListViewItem>().Select(i => i.SubItems[colonna].Text).ToArray();
        }

        [Fact]
        public void GliOrdinatoriConfrontanoNumeriEDateComeTali()
        {
            // Italian culture makes the day/month/year strings below read as dates whatever the
            // machine's settings are.
            CultureInfo.CurrentCulture = new CultureInfo("it-IT");
            ListViewColumnSorterAmboSpia perPercentuale = new ListViewColumnSorterAmboSpia();
            ListView esiti = Lista(perPercentuale, new[] { "01;", "99", "01", "00" }, new[] { "02;", "100", "01", "00" }, new[] { "03;", "09", "01", "00" });
            // Before a column is chosen, the rows keep the order they were added in, which is also
            // their order by the first column.
            Assert.Equal(new[] { "99", "100", "09" }, Colonna(esiti, 1));
            perPercentuale.SortColumn = 1;
            perPercentuale.Order = SortOrder.Descending;
            esiti.Sort();
            // Sorting column 1 descending puts 100 before 99 and 09, so the values are compared as
            // numbers; compared as text, 99 would come before 100.
            Assert.Equal(new[] { "100", "99", "09" }, Colonna(esiti, 1));

            // One type per column: column 0 is compared as dates and column 1 as text.
            MSUtilities.ListViewSorter perData = new MSUtilities.ListViewSorter(new[] { typeof(DateTime), typeof(string) });
            ListView uscite = Lista(null, new[] { "28/02/2024", "Bari" }, new[] { "29/01/2024", "Roma" }, new[] { "Nessun esito", "" });
            uscite.ListViewItemSorter = perData;
            uscite.Sort();
            // 29 January comes before 28 February, the reverse of their text order, and the row
            // that is not a date sorts last.
            Assert.Equal(new[] { "29/01/2024", "28/02/2024", "Nessun esito" }, Colonna(uscite, 0));
        }
    }
}
