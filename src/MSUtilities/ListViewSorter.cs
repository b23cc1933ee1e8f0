using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;

namespace MSUtilities
{
    /// <summary>
    /// Orders ListView rows by the text of SortColumn, read as that column's type (Int32, DateTime
    /// as written in the current culture, or string). Text that is not of the column's type is
    /// compared as text. With Order None the rows compare equal.
    /// </summary>
    public class ListViewSorter : IComparer
    {
        private Type[] _tipiColonne;

        public ListViewSorter(Type[] tipiColonne)
        {
            _tipiColonne = tipiColonne;
            Order = SortOrder.Ascending;
        }

        public int SortColumn { get; set; }
        public SortOrder Order { get; set; }

        public int Compare(object x, object y)
        {
            if (Order == SortOrder.None)
                return 0;
            string a = ((ListViewItem)x).SubItems[SortColumn].Text;
            string b = ((ListViewItem)y).SubItems[SortColumn].Text;
            int risultato = Confronta(a, b, _tipiColonne[SortColumn]);
            return Order == SortOrder.Descending ? -risultato : risultato;
        }

        private static int Confronta(string a, string b, Type tipo)
        {
            int intA, intB;
            DateTime dataA, dataB;
            if (tipo == typeof(int) && int.TryParse(a, out intA) && int.TryParse(b, out intB))
                return intA.CompareTo(intB);
            if (tipo == typeof(DateTime) && DateTime.TryParse(a, CultureInfo.CurrentCulture, DateTimeStyles.None, out dataA)
                && DateTime.TryParse(b, CultureInfo.CurrentCulture, DateTimeStyles.None, out dataB))
                return dataA.CompareTo(dataB);
            return string.Compare(a, b, StringComparison.CurrentCulture);
        }
    }
}
