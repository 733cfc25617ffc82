using System;
using System.Collections;
using System.Windows.Forms;

namespace ARManager
{
    /// <summary>
    /// This class is an implementation of the 'IComparer' interface.
    /// </summary>
    public class ListViewColumnSorter : IComparer
    {
        /// <summary>
        /// Specifies the column to be sorted
        /// </summary>
        private int ColumnToSort;
        /// <summary>
        /// Specifies the order in which to sort (i.e. 'Ascending').
        /// </summary>
        private SortOrder OrderOfSort;
        /// <summary>
        /// Case insensitive comparer object
        /// </summary>
        private CaseInsensitiveComparer ObjectCompare;

        /// <summary>
        /// Class constructor.  Initializes various elements
        /// </summary>
        public ListViewColumnSorter()
        {
            // Initialize the column to '0'
            ColumnToSort = 0;

            // Initialize the sort order to 'none'
            OrderOfSort = SortOrder.None;

            // Initialize the CaseInsensitiveComparer object
            ObjectCompare = new CaseInsensitiveComparer();
        }

        /// <summary>
        /// This method is inherited from the IComparer interface.  It compares the two objects passed using a case insensitive comparison.
        /// </summary>
        /// <param name="x">First object to be compared</param>
        /// <param name="y">Second object to be compared</param>
        /// <returns>The result of the comparison. "0" if equal, negative if 'x' is less than 'y' and positive if 'x' is greater than 'y'</returns>
        public int Compare(object x, object y)
        {
            // Every branch reads SubItems[ColumnToSort], so each row must have at least
            // ColumnToSort + 1 subitems or the index throws.
            int compareResult = 0;
            ListViewItem listviewX, listviewY;

            // Cast the objects to be compared to ListViewItem objects
            listviewX = (ListViewItem)x;
            listviewY = (ListViewItem)y;

            // Columns 2 through 10 other than 8 reverse their result for a Descending OrderOfSort
            // and return it ascending otherwise, None included.
            if (ColumnToSort > 0 && ColumnToSort == 2)
            {
                string strDateX = listviewX.SubItems[ColumnToSort].Text;
                string strDateY = listviewY.SubItems[ColumnToSort].Text;
                // Convert.ToDateTime uses the current culture, so the cell text must be in a
                // format that culture accepts. An unparseable cell throws out of the sort.
                DateTime dateTimeX = Convert.ToDateTime(strDateX);
                DateTime dateTimeY = Convert.ToDateTime(strDateY);

                // Equal values leave compareResult at 0, so ties keep the result of the initial
                // value.
                if (dateTimeX < dateTimeY)
                    compareResult = -1;
                if (dateTimeX > dateTimeY)
                    compareResult = 1;

                return OrderOfSort == SortOrder.Descending ? -compareResult : compareResult;
            }

            else if (ColumnToSort > 0 && ColumnToSort == 3)
            {
                string strAmtX = listviewX.SubItems[ColumnToSort].Text;
                string strAmtY = listviewY.SubItems[ColumnToSort].Text;
                strAmtX = strAmtX.Substring(1);
                strAmtY = strAmtY.Substring(1);
                double doubleX = Convert.ToDouble(strAmtX);
                double doubleY = Convert.ToDouble(strAmtY);
                if (doubleX < doubleY)
                    compareResult = -1;
                if (doubleX > doubleY)
                    compareResult = 1;

                return OrderOfSort == SortOrder.Descending ? -compareResult : compareResult;
            }

            else if (ColumnToSort > 0 && ColumnToSort == 4)
            {
                string strDateX = listviewX.SubItems[ColumnToSort].Text;
                string strDateY = listviewY.SubItems[ColumnToSort].Text;
                DateTime dateTimeX = Convert.ToDateTime(strDateX);
                DateTime dateTimeY = Convert.ToDateTime(strDateY);
                if (dateTimeX < dateTimeY)
                    compareResult = -1;
                if (dateTimeX > dateTimeY)
                    compareResult = 1;

                return OrderOfSort == SortOrder.Descending ? -compareResult : compareResult;
            }

            else if (ColumnToSort > 0 && ColumnToSort == 5)
            {
                string strDateX = listviewX.SubItems[ColumnToSort].Text;
                string strDateY = listviewY.SubItems[ColumnToSort].Text;
                // The day counts must be whole numbers in Int32 range. A blank or decimal cell
                // throws a FormatException.
                int intX = Convert.ToInt32(strDateX);
                int intY = Convert.ToInt32(strDateY);
                if (intX < intY)
                    compareResult = -1;
                if (intX > intY)
                    compareResult = 1;

                return OrderOfSort == SortOrder.Descending ? -compareResult : compareResult;
            }

            else if (ColumnToSort > 0 && ColumnToSort == 6)
            {
                string strX = listviewX.SubItems[ColumnToSort].Text;
                string strY = listviewY.SubItems[ColumnToSort].Text;
                int intLeftX = strX.Length;
                // Cuts the last character and then the first two, so a cell of eight characters
                // like "($12.50)" minus its ends leaves "12.50". Text shorter than three characters
                // throws an exception.
                strX = strX.Remove((intLeftX - 1));
                strX = strX.Substring(2);
                int intLeftY = strY.Length;
                strY = strY.Remove((intLeftY - 1));
                strY = strY.Substring(2);
                double doubleX = Convert.ToDouble(strX);
                double doubleY = Convert.ToDouble(strY);
                if (doubleX < doubleY)
                    compareResult = -1;
                if (doubleX > doubleY)
                    compareResult = 1;

                return OrderOfSort == SortOrder.Descending ? -compareResult : compareResult;
            }

            else if (ColumnToSort > 0 && ColumnToSort == 7)
            {
                string strDateX = listviewX.SubItems[ColumnToSort].Text;
                string strDateY = listviewY.SubItems[ColumnToSort].Text;
                // If either cell holds exactly "open", the two cells are compared as text without
                // regard to case, so "open" is never parsed as a date. The match is case
                // sensitive, so "Open" falls through to Convert.ToDateTime and throws.
                if (strDateX.Equals("open") || strDateY.Equals("open"))
                {
                    compareResult = ObjectCompare.Compare(listviewX.SubItems[ColumnToSort].Text, listviewY.SubItems[ColumnToSort].Text);
                }
                else
                {
                    DateTime dateTimeX = Convert.ToDateTime(strDateX);
                    DateTime dateTimeY = Convert.ToDateTime(strDateY);
                    if (dateTimeX < dateTimeY)
                        compareResult = -1;
                    if (dateTimeX > dateTimeY)
                        compareResult = 1;
                }

                return OrderOfSort == SortOrder.Descending ? -compareResult : compareResult;
            }

            else if (ColumnToSort > 0 && ColumnToSort == 9)
            {
                string strDateX = listviewX.SubItems[ColumnToSort].Text;
                string strDateY = listviewY.SubItems[ColumnToSort].Text;
                int intX = Convert.ToInt32(strDateX);
                int intY = Convert.ToInt32(strDateY);
                if (intX < intY)
                    compareResult = -1;
                if (intX > intY)
                    compareResult = 1;

                return OrderOfSort == SortOrder.Descending ? -compareResult : compareResult;
            }

            else if (ColumnToSort > 0 && ColumnToSort == 10)
            {
                string strDateX = listviewX.SubItems[ColumnToSort].Text;
                string strDateY = listviewY.SubItems[ColumnToSort].Text;
                int intX = Convert.ToInt32(strDateX);
                int intY = Convert.ToInt32(strDateY);
                if (intX < intY)
                    compareResult = -1;
                if (intX > intY)
                    compareResult = 1;

                return OrderOfSort == SortOrder.Descending ? -compareResult : compareResult;
            }

            else
            {
                // Compare the two items
                compareResult = ObjectCompare.Compare(listviewX.SubItems[ColumnToSort].Text, listviewY.SubItems[ColumnToSort].Text);


                // Calculate correct return value based on object comparison
                if (OrderOfSort == SortOrder.Ascending)
                {
                    // Ascending sort is selected, return normal result of compare operation
                    return compareResult;
                }
                else if (OrderOfSort == SortOrder.Descending)
                {
                    // Descending sort is selected, return negative result of compare operation
                    return (-compareResult);
                }
                else
                {
                    // Return '0' to indicate they are equal
                    return 0;
                }

            }
        }

        /// <summary>
        /// Gets or sets the column index that Compare reads. Setting it does not re-sort the list
        /// by itself.
        /// </summary>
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

        /// <summary>
        /// Gets or sets the order of sorting to use.
        /// </summary>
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

        /// <summary>
        /// Compares the sender's runtime type with ComboBox and does nothing either way. A null
        /// sender throws.
        /// </summary>
        public void checkSender(object sender)
        {
            if (sender.GetType() == typeof(ComboBox))
            {
            }

        }
    }
}
