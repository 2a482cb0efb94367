/*
 * Orders ListView items by the column chosen through SortColumn, in the direction set through
 * Order, comparing column 2 as numbers and every other column as case-insensitive text.
 */
namespace MyVerticalColorPicker.Operations
{
    using System;
    using System.Collections;
    using System.Windows.Forms;

    public class AppListViewColumnSorter : IComparer
    {
        private int ColumnToSort;
        private SortOrder OrderOfSort;
        private CaseInsensitiveComparer ObjectCompare;

        public AppListViewColumnSorter()
        {
            // Column 1 is used until SortColumn is changed; with SortOrder.None every pair
            // compares equal, so nothing is reordered.
            ColumnToSort = 1;
            OrderOfSort = SortOrder.None;
            ObjectCompare = new CaseInsensitiveComparer();
        }

        public int Compare(object x, object y)
        {
            int compareResult;
            ListViewItem listviewX;
            ListViewItem listviewY;

            listviewX = (ListViewItem)x;
            listviewY = (ListViewItem)y;

            // Column 2 is parsed as whole numbers, so "9" sorts before "10"; text in it that is
            // not a number makes Convert.ToInt32 throw.
            if (ColumnToSort == 2)
            {
                int iCompareX = 0;
                int iCompareY = 0;
                iCompareX = System.Convert.ToInt32(listviewX.SubItems[ColumnToSort].Text);
                iCompareY = System.Convert.ToInt32(listviewY.SubItems[ColumnToSort].Text);
                compareResult = ObjectCompare.Compare(iCompareX, iCompareY);
            }
            else
            {
                // Text comparison ignores case, so "abc" and "ABC" compare equal.
                compareResult = ObjectCompare.Compare(listviewX.SubItems[ColumnToSort].Text, listviewY.SubItems[ColumnToSort].Text);
            }

            if (OrderOfSort == SortOrder.Ascending)
            {
                return compareResult;
            }
            else if (OrderOfSort == SortOrder.Descending)
            {
                // Negating the result reverses the order.
                return (-compareResult);
            }
            else
            {
                return 0;
            }
        }

        public int SortColumn
        {
            set
            {
                ColumnToSort = value;
            }
            get
            {
                return ColumnToSort;
            }
        }

        public SortOrder Order
        {
            set
            {
                OrderOfSort = value;
            }
            get
            {
                return OrderOfSort;
            }
        }
    }
}
