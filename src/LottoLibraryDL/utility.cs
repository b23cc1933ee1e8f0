using System.Collections.Generic;

namespace LottoLibraryDL
{
    public static class utility
    {
        /// <summary>
        /// Every subset of the given size, its numbers in the order they stand in numeri; an empty
        /// list when the size exceeds the count. The last argument is not used.
        /// </summary>
        public static List<Numeri> GetCombinazioniInt(Numeri numeri, int classe, object opzioni)
        {
            List<Numeri> combinazioni = new List<Numeri>();
            AggiungiCombinazioni(numeri.Elementi, classe, 0, new List<int>(), combinazioni);
            return combinazioni;
        }

        private static void AggiungiCombinazioni(List<int> elementi, int classe, int da, List<int> parziale, List<Numeri> combinazioni)
        {
            if (parziale.Count == classe)
            {
                combinazioni.Add(new Numeri(parziale));
                return;
            }
            for (int i = da; i <= elementi.Count - (classe - parziale.Count); i++)
            {
                parziale.Add(elementi[i]);
                AggiungiCombinazioni(elementi, classe, i + 1, parziale, combinazioni);
                parziale.RemoveAt(parziale.Count - 1);
            }
        }

        public static List<Numeri> GetCombinazioniInt_2(Numeri numeri, object opzioni = null)
        {
            return GetCombinazioniInt(numeri, 2, opzioni);
        }

        public static List<Numeri> GetCombinazioniInt_3(Numeri numeri)
        {
            return GetCombinazioniInt(numeri, 3, null);
        }

        public static List<Numeri> GetCombinazioniInt_4(Numeri numeri)
        {
            return GetCombinazioniInt(numeri, 4, null);
        }

        /// <summary>
        /// The four pairs next to an ambo: one number kept, the other moved up or down by one, 90
        /// and 1 being adjacent. Example: 12-90 gives 11-90, 13-90, 12-89 and 12-1.
        /// </summary>
        public static List<Numeri> GetAmbetti(Numeri ambo)
        {
            int a = ambo.Elementi[0];
            int b = ambo.Elementi[1];
            List<Numeri> ambetti = new List<Numeri>();
            foreach (int passo in new int[] { -1, 1 })
            {
                ambetti.Add(new Numeri(new List<int> { Sposta(a, passo), b }));
                ambetti.Add(new Numeri(new List<int> { a, Sposta(b, passo) }));
            }
            return ambetti;
        }

        private static int Sposta(int numero, int passo)
        {
            return (numero - 1 + passo + 90) % 90 + 1;
        }
    }

    /// <summary>
    /// The nine lotto figures: figure k holds the numbers from 1 to 90 whose repeated digit sum is
    /// k. Example: figure 1 is 1, 10, 19 ... 82.
    /// </summary>
    public class Figure
    {
        private List<Figura> _listaFigure = new List<Figura>();

        public Figure()
        {
            for (int k = 1; k <= 9; k++)
                _listaFigure.Add(new Figura(k));
        }

        public List<Figura> ListaFigure
        {
            get { return _listaFigure; }
        }
    }

    public class Figura
    {
        private int _figura;
        private Numeri _numeri = new Numeri();

        public Figura(int figura)
        {
            _figura = figura;
            for (int n = figura; n <= 90; n += 9)
                _numeri.Elementi.Add(n);
        }

        public Numeri Numeri
        {
            get { return _numeri; }
        }

        public override string ToString()
        {
            return "Figura " + _figura;
        }
    }
}
