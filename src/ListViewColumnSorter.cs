using System;
using System.Collections;
using System.Windows.Forms;

namespace QuaroRo
{
    /// <summary>
    /// Sorts ListView rows by the text of column SortColumn in the direction Order. Cells that both
    /// hold numbers compare as numbers, so "9" comes before "10"; other cells compare as text.
    /// SortOrder.None leaves the rows as they are.
    /// </summary>
    public class ListViewColumnSorter : IComparer
    {
        public int SortColumn { get; set; }

        public SortOrder Order { get; set; }

        public ListViewColumnSorter()
        {
            SortColumn = 0;
            Order = SortOrder.None;
        }

        public int Compare(object x, object y)
        {
            if (Order == SortOrder.None)
                return 0;
            string textX = CellText((ListViewItem)x);
            string textY = CellText((ListViewItem)y);
            double numberX, numberY;
            int result;
            if (double.TryParse(textX, out numberX) && double.TryParse(textY, out numberY))
                result = numberX.CompareTo(numberY);
            else
                result = string.Compare(textX, textY, StringComparison.CurrentCultureIgnoreCase);
            return Order == SortOrder.Ascending ? result : -result;
        }

        private string CellText(ListViewItem item)
        {
            return SortColumn < item.SubItems.Count ? item.SubItems[SortColumn].Text : "";
        }
    }
}
