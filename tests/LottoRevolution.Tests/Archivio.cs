using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LottoLibraryDL;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LottoRevolution.Tests
{
    /// <summary>
    /// Writes draw archives for the tests and starts the program on them, as Program.Main does
    /// before it opens the main window.
    /// </summary>
    static class Archivio
    {
        public static readonly DateTime Inizio = new DateTime(2024, 1, 2);

        public static string Riga(DateTime data, string ruota, params int[] numeri)
        {
            return data.ToString("yyyy/MM/dd") + "\t" + ruota + "\t" + string.Join("\t", numeri);
        }

        /// <summary>
        /// Draw i falls i*3 days after Inizio; on every wheel it holds five numbers from 61 to 90,
        /// so the numbers 1 to 60 come out only where a test puts them.
        /// </summary>
        public static DateTime Data(int i)
        {
            return Inizio.AddDays(i * 3);
        }

        public static Dictionary<Tuple<int, string>, int[]> Riempitivo(int estrazioni)
        {
            var archivio = new Dictionary<Tuple<int, string>, int[]>();
            for (int i = 0; i < estrazioni; i++)
                for (int r = 0; r < Consts.MAX_RUOTE; r++)
                    archivio[Tuple.Create(i, Consts.RuoteCorte[r])] = Enumerable.Range(0, 5).Select(k => 61 + (i * 7 + r * 11 + k * 5) % 30).ToArray();
            return archivio;
        }

        /// <summary>
        /// Writes the archive where Program.Startup looks for it, under a data folder of the
        /// test's own, and runs the start-up.
        /// </summary>
        public static string Avvia(Dictionary<Tuple<int, string>, int[]> archivio)
        {
            return Avvia(archivio.Select(e => Riga(Data(e.Key.Item1), e.Key.Item2, e.Value)));
        }

        public static string Avvia(IEnumerable<string> righe)
        {
            string cartella = Path.Combine(Path.GetTempPath(), "lottorevolution-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(cartella, "LottoRevolution4"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", cartella);
            File.WriteAllLines(Path.Combine(cartella, "LottoRevolution4", "archivio_lotto.txt"), righe);
            // Startup adds the wheels to this list on every call.
            Consts.DictRuote.Clear();
            typeof(FormMain).Assembly.GetType("LottoRevolution.Program").GetMethod("Startup", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            return cartella;
        }

        /// <summary>
        /// Starts the program on the archive, in the program's own culture, and shows the form as
        /// FormMain does.
        /// </summary>
        public static T Apri<T>(Dictionary<Tuple<int, string>, int[]> archivio) where T : Form, new()
        {
            System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("it-IT");
            Avvia(archivio);
            T form = new T();
            form.Show();
            return form;
        }

        public static void Seleziona(ListView lista, string testo)
        {
            lista.SelectedItems.Clear();
            foreach (ListViewItem riga in lista.Items)
                riga.Selected = riga.Text == testo;
        }

        public static string Esporta(Form form)
        {
            string file = Path.GetTempFileName();
            Chiama(form, "EsportaRisultati", file);
            return File.ReadAllText(file);
        }

        public static T Campo<T>(object oggetto, string nome)
        {
            return (T)oggetto.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(oggetto);
        }

        public static object Chiama(object oggetto, string nome, params object[] argomenti)
        {
            var metodo = oggetto.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Instance)
                .Single(m => m.Name == nome && m.GetParameters().Length == argomenti.Length);
            return metodo.Invoke(oggetto, argomenti);
        }

        public static void Clic(object oggetto, string gestore)
        {
            Chiama(oggetto, gestore, oggetto, EventArgs.Empty);
        }

        public static List<string[]> Righe(ListView lista)
        {
            return lista.Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToList();
        }
    }
}
