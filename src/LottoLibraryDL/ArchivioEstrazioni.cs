using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace LottoLibraryDL
{
    /// <summary>
    /// The draw archive, oldest draw first, indexed from 0. The file is plain text with one line
    /// per wheel of a draw, tab-separated: date as yyyy/MM/dd, the wheel's short code (see
    /// Consts.RuoteCorte), then the five numbers in the order drawn. Lines with the same date make
    /// one draw. A missing file gives an empty archive.
    /// </summary>
    public class ArchivioEstrazioni
    {
        private List<EstrazioneData> _estrazioni = new List<EstrazioneData>();

        public ArchivioEstrazioni(string fileName, bool carica)
        {
            if (carica && File.Exists(fileName))
                Carica(File.ReadAllLines(fileName));
        }

        public List<EstrazioneData> Estrazioni
        {
            get { return _estrazioni; }
        }

        public int NumeroEstrazioni
        {
            get { return _estrazioni.Count; }
        }

        /// <summary>
        /// The draw at that index, or null outside 0 to NumeroEstrazioni-1.
        /// </summary>
        public EstrazioneData GetEstrazioneDiIndice(int idx)
        {
            if (idx < 0 || idx >= _estrazioni.Count)
                return null;
            return _estrazioni[idx];
        }

        /// <summary>
        /// The draw of that calendar date, or null.
        /// </summary>
        public EstrazioneData GetEstrazioneDel(DateTime data)
        {
            return _estrazioni.Find(e => e.Data == data.Date);
        }

        private void Carica(string[] righe)
        {
            SortedDictionary<DateTime, EstrazioneData> perData = new SortedDictionary<DateTime, EstrazioneData>();
            foreach (string riga in righe)
            {
                if (riga.Trim().Length == 0)
                    continue;
                string[] campi = riga.Split('\t');
                DateTime data = DateTime.ParseExact(campi[0].Trim(), "yyyy/MM/dd", CultureInfo.InvariantCulture);
                int idxRuota = Array.IndexOf(Consts.RuoteCorte, campi[1].Trim());
                EstrazioneRuota er = new EstrazioneRuota(data);
                for (int i = 2; i < campi.Length; i++)
                    er.Numeri.Elementi.Add(int.Parse(campi[i].Trim()));

                EstrazioneData estrazione;
                if (!perData.TryGetValue(data, out estrazione))
                {
                    estrazione = new EstrazioneData(data);
                    perData.Add(data, estrazione);
                }
                estrazione.Ruote[idxRuota] = er;
            }

            _estrazioni.AddRange(perData.Values);
            for (int i = 0; i < _estrazioni.Count; i++)
            {
                EstrazioneData e = _estrazioni[i];
                e.Idx = i;
                bool stessoMesePrima = i > 0 && StessoMese(_estrazioni[i - 1].Data, e.Data);
                e.IndiceNelMese = stessoMesePrima ? _estrazioni[i - 1].IndiceNelMese + 1 : 1;
                // The last draw of a month in the archive, also when the archive ends in that month.
                e.UltimaDelMese = i == _estrazioni.Count - 1 || !StessoMese(_estrazioni[i + 1].Data, e.Data);
            }
        }

        private static bool StessoMese(DateTime a, DateTime b)
        {
            return a.Year == b.Year && a.Month == b.Month;
        }
    }

    /// <summary>
    /// One draw: its date, its index in the archive and the numbers of each wheel.
    /// </summary>
    public class EstrazioneData
    {
        internal EstrazioneRuota[] Ruote = new EstrazioneRuota[Consts.MAX_RUOTE];

        public EstrazioneData(DateTime data)
        {
            Data = data;
        }

        public DateTime Data { get; private set; }
        public int Idx { get; internal set; }
        /// <summary>
        /// 1 for the first draw of its month, 2 for the second, and so on.
        /// </summary>
        public int IndiceNelMese { get; internal set; }
        public bool UltimaDelMese { get; internal set; }

        /// <summary>
        /// The numbers of that wheel (0-based), or null when the wheel has none that day or the
        /// index is out of range.
        /// </summary>
        public EstrazioneRuota GetEstrazione(int idxRuota)
        {
            if (idxRuota < 0 || idxRuota >= Ruote.Length)
                return null;
            return Ruote[idxRuota];
        }
    }

    /// <summary>
    /// The numbers of one wheel in one draw, in the order drawn.
    /// </summary>
    public class EstrazioneRuota
    {
        public EstrazioneRuota(DateTime dataEstrazione)
        {
            DataEstrazione = dataEstrazione;
            Numeri = new Numeri();
        }

        public DateTime DataEstrazione { get; private set; }
        public Numeri Numeri { get; private set; }

        /// <summary>
        /// True when every number of the given set came out on this wheel. The second argument is
        /// not used.
        /// </summary>
        public bool ContainsAll(Numeri numeri, object opzioni)
        {
            return Numeri.Contains(numeri);
        }
    }
}
