/*
 * Pairs a list of numbers with a count of how often it occurred. statUtilities fills the list once
 * when a combination first appears and then increments Frequenza once per occurrence.
 */
using System.Collections.Generic;

namespace LottoRevolution
{
    public class statisticaCombinazione
    {
        private List<int> _combinazione;
        public List<int> Combinazione
        {
            get { return _combinazione; }
            set { _combinazione = value; }
        }

        private int _frequenza;
        public int Frequenza
        {
            get { return _frequenza; }
            set { _frequenza = value; }
        }

        public statisticaCombinazione()
        {
            _combinazione = new List<int>();
            _frequenza = 0;
        }

        /// <summary>
        /// Returns the same text as ToString(). Each number is written with two digits and followed
        /// by ';', including the last one. For example, [3,45] gives "03;45;", and an empty list
        /// gives "".
        /// </summary>
        public string Numeri()
        {
            string ret = "";
            foreach (int n in _combinazione)
                ret += n.ToString("00") + ";";
            return ret;
        }

        public override string ToString()
        {
            string ret = "";
            foreach (int n in _combinazione)
                ret += n.ToString("00") + ";";
            return ret;
        }
    }
}
