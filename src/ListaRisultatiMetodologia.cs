/*
 * Groups the RisultatoMetodologiaSpia entries found for one Numeri combination with three integer
 * counters that callers read and update. Both constructors start with an empty result list.
 */
using System.Collections.Generic;
using LottoLibraryDL;

namespace LottoRevolution
{
    public class ListaRisultatiMetodologia
    {
        private List<RisultatoMetodologiaSpia> _risultati;
        private Numeri _combinazione;
        private int _successiPerFinestra;
        private int _tentativi;
        private int _tempCounter;

        public List<RisultatoMetodologiaSpia> Risultati
        {
            get { return _risultati; }
            set { _risultati = value; }
        }

        public Numeri Combinazione
        {
            get { return _combinazione; }
            set { _combinazione = value; }
        }

        public int SuccessiPerFinestra
        {
            get { return _successiPerFinestra; }
            set { _successiPerFinestra = value; }
        }

        public int Tentativi
        {
            get { return _tentativi; }
            set { _tentativi = value; }
        }

        public int TempCounter
        {
            get { return _tempCounter; }
            set { _tempCounter = value; }
        }

        public ListaRisultatiMetodologia()
        {
            _risultati = new List<RisultatoMetodologiaSpia>();
            _combinazione = new Numeri();
        }

        /// <summary>
        /// Wraps combinazione.Elementi in a new Numeri instead of keeping the passed object, and
        /// throws NullReferenceException when combinazione is null. The counters are set to 0
        /// explicitly, which matches what the parameterless constructor leaves them at by default.
        /// </summary>
        public ListaRisultatiMetodologia(LottoLibraryDL.Numeri combinazione)
        {
            _risultati = new List<RisultatoMetodologiaSpia>();
            _combinazione = new Numeri(combinazione.Elementi);
            _successiPerFinestra = 0;
            _tentativi = 0;
            _tempCounter = 0;
        }
    }
}
