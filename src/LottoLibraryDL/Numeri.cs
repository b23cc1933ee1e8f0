using System.Collections.Generic;
using System.Linq;

namespace LottoLibraryDL
{
    /// <summary>
    /// A set of lotto numbers. Equality is by reference, because instances are used as dictionary
    /// keys; Key gives the text that is the same for the same numbers in any order.
    /// </summary>
    public class Numeri
    {
        private List<int> _elementi;
        public List<int> Elementi
        {
            get { return _elementi; }
            set { _elementi = value; }
        }

        public Numeri()
        {
            _elementi = new List<int>();
        }

        public Numeri(List<int> elementi)
        {
            _elementi = new List<int>(elementi);
        }

        /// <summary>
        /// The numbers in ascending order, two digits each, each followed by ';'. Example: 40, 7
        /// gives "07;40;".
        /// </summary>
        public string Key
        {
            get
            {
                string ret = "";
                foreach (int n in _elementi.OrderBy(n => n))
                    ret += n.ToString("00") + ";";
                return ret;
            }
        }

        public bool Contains(int numero)
        {
            return _elementi.Contains(numero);
        }

        /// <summary>
        /// True when every number of the given set is present here.
        /// </summary>
        public bool Contains(Numeri numeri)
        {
            return numeri.Elementi.All(n => _elementi.Contains(n));
        }
    }
}
