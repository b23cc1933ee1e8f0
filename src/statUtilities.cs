/*
 * Counting and arithmetic helpers for lotto numbers in the range 1 to 90. The two counting methods
 * scan draws from statiche.archivio by index and walk the requested wheels. They tally
 * combinations into a dictionary keyed by Numeri.Key, creating a statisticaCombinazione the first
 * time a key appears. They therefore need Program.Startup to have loaded the archive first. The
 * remaining helpers compute a circular distance, wrap a value into 1..90 and swap the digits of a
 * number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LottoLibraryDL;

namespace LottoRevolution
{
    public static class statUtilities
    {
        /// <summary>
        /// Counts the combinations that utility.GetCombinazioniInt returns with argument 1 for each
        /// wheel draw in the index range. A wheel index listed twice in indiciRuota is counted
        /// twice. If startIdxEstr is past the clamped end, the result is an empty dictionary.
        /// </summary>
        public static Dictionary<string, statisticaCombinazione> CalcolaStatistica( int startIdxEstr, int endIdxEstr, List<int> indiciRuota )
        {
            Dictionary<string, statisticaCombinazione> comb = new Dictionary<string, statisticaCombinazione>();
            
            for (int i = startIdxEstr; i <= Math.Min(endIdxEstr,statiche.archivio.Estrazioni.Count-1); i++)
            {
                EstrazioneData estr = statiche.archivio.GetEstrazioneDiIndice(i);
                foreach (int ruotaIdx in indiciRuota) {
                    EstrazioneRuota er = estr.GetEstrazione(ruotaIdx);

                    // A missing wheel draw is skipped without being counted.
                    if (er != null)
                    {
                        List<Numeri> nums = utility.GetCombinazioniInt(er.Numeri, 1, null);
                        string key = "";
                        statisticaCombinazione stat = null;
                        foreach (Numeri num in nums)
                        {
                            key = num.Key;
                            // On a miss, TryGetValue sets stat to null, so the stat variable
                            // reused from the previous iteration cannot be counted by mistake.
                            comb.TryGetValue(key, out stat);
                            if (stat == null)
                            {
                                stat = new statisticaCombinazione();
                                comb.Add(key, stat);
                                stat.Combinazione.AddRange(num.Elementi);
                            }
                            stat.Frequenza++;
                        }
                    }
                }
            }
            return comb;
        }
        
        /// <summary>
        /// Counts, across the given wheels, the combinations returned with argument 2 that include
        /// numero. It only looks at wheel draws that pass ContainsAll for a Numeri holding only
        /// numero. Each dictionary entry therefore pairs numero with a number drawn alongside it.
        /// </summary>
        public static Dictionary<string, statisticaCombinazione> CalcolaAmbiAbbinati(int startIdxEstr, int endIdxEstr, List<Ruota> ruote, int numero)
        {
            Numeri num = new Numeri();
            num.Elementi.Add(numero);
            Dictionary<string, statisticaCombinazione> comb = new Dictionary<string, statisticaCombinazione>();
            // As in CalcolaStatistica, the end index is clamped to the last archive position.
            for (int i = startIdxEstr; i <= Math.Min(endIdxEstr,statiche.archivio.Estrazioni.Count-1); i++)
            {
                EstrazioneData estr = statiche.archivio.GetEstrazioneDiIndice(i);
                foreach(Ruota ruota in ruote){
                    EstrazioneRuota er = estr.GetEstrazione(ruota.Indice);

                    if (er != null)
                    {
                        if (er.ContainsAll(num, null))
                        {
                            List<Numeri> nums = utility.GetCombinazioniInt(er.Numeri, 2, null);
                            string key = "";
                            statisticaCombinazione stat = null;
                            foreach (Numeri nume in nums)
                            {
                                if (nume.Contains(numero))
                                {
                                    key = nume.Key;
                                    comb.TryGetValue(key, out stat);
                                    if (stat == null)
                                    {
                                        stat = new statisticaCombinazione();
                                        comb.Add(key, stat);
                                        stat.Combinazione.AddRange(nume.Elementi);
                                    }
                                    stat.Frequenza++;
                                }
                            }
                        }
                    }
                }
            }
            return comb;
        }

        /// <summary>
        /// Gives the forward distance from start to end on the circle 1..90. For example, 10 to 25
        /// gives 15, and 80 to 5 gives 5-80+90=15. Equal values give 90, not 0.
        /// </summary>
        public static int OttieniSomma(int start, int end)
        {
            int somma = 0;
            if (start < end)
                somma = end - start;
            else somma = (end - start) + 90;
            return somma;
        }

        /// <summary>
        /// Wraps any integer into 1..90 by repeatedly subtracting or adding 90. For example, 95
        /// becomes 5, 185 becomes 5, 0 becomes 90 and -5 becomes 85. Values already in 1..90,
        /// including 90 itself, are returned unchanged.
        /// </summary>
        public static int Modulo90(int numero)
        {
            int n = numero;
            if (numero > 90)
            {
                while (n > 90)
                    n -= 90;
            }
            else if (numero < 1)
            {
                while (n < 1)
                    n += 90;
            }
            return n;
        }

        /// <summary>
        /// Swaps the two digits of the number's two-digit form. For example, 12 gives 21, 5 ("05")
        /// gives 50, and 90 ("09") gives 9. Only the first two characters are used, so 100 gives 1.
        /// </summary>
        public static int GetVertibile(int numero)
        {
            string n = numero.ToString("00");
            string newN = n.Substring(1, 1) + n.Substring(0, 1);
            return Convert.ToInt16(newN);
        }
    }
}
