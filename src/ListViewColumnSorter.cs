using System;
using System.Windows.Forms;

namespace LottoRevolution
{
    /// <summary>
    /// Sorts the results list of the spy forms: the combination's key, then "% vincita",
    /// "Positivi" and "Negativi" as numbers. Rows keep the order they were added in until a sort
    /// is asked for.
    /// </summary>
    public class ListViewColumnSorterAmboSpia : MSUtilities.ListViewSorter
    {
        public ListViewColumnSorterAmboSpia()
            : base(new Type[] { typeof(string), typeof(int), typeof(int), typeof(int) })
        {
            Order = SortOrder.None;
        }
    }

    public class ListViewColumnSorterAmboSecco : ListViewColumnSorterAmboSpia
    {
    }

    /// <summary>
    /// Sorts listViewStatRuote (list 1): the wheel's name, then its count as a number. Rows keep
    /// the order they were added in until a sort is asked for.
    /// </summary>
    public class ListViewColumnSorterStatEsaminaCombinazione : MSUtilities.ListViewSorter
    {
        public ListViewColumnSorterStatEsaminaCombinazione()
            : base(new Type[] { typeof(string), typeof(int) })
        {
            Order = SortOrder.None;
        }

        public int TheListBeingSorted { get; set; }
    }
}
