using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ARManager.Tests
{
    public class ListViewColumnSorterTests
    {
        // Cells in the current culture, in the formats the sorter parses; "$" stands for any
        // one-character currency symbol, which the sorter cuts off before parsing.
        static string Date(int year, int month, int day) { return new DateTime(year, month, day).ToShortDateString(); }
        static string Money(double amount) { return "$" + amount.ToString("N2"); }

        // Fills a ListView whose handle exists with a row per cell, the cell in the given column,
        // sorts it and returns that column's cells in the ListView's order.
        static string[] Sort(int column, SortOrder order, string[] cells)
        {
            using (ListView listView = new ListView())
            {
                IntPtr handle = listView.Handle;
                foreach (string cell in cells)
                {
                    string[] row = Enumerable.Repeat("", 12).ToArray();
                    row[column] = cell;
                    listView.Items.Add(new ListViewItem(row));
                }
                ListViewColumnSorter sorter = new ListViewColumnSorter();
                sorter.SortColumn = column;
                sorter.Order = order;
                listView.ListViewItemSorter = sorter;
                listView.Sort();
                return listView.Items.Cast<ListViewItem>().Select(item => item.SubItems[column].Text).ToArray();
            }
        }

        // Ascending turns the cells' reverse into their given order, Descending the given order
        // into its reverse.
        static void AssertSorts(int column, params string[] ascending)
        {
            string[] descending = ascending.Reverse().ToArray();
            Assert.Equal(ascending, Sort(column, SortOrder.Ascending, descending));
            Assert.Equal(descending, Sort(column, SortOrder.Descending, ascending));
        }

        [Theory]
        [InlineData(2)]
        [InlineData(4)]
        public void DateColumnsSortByDate(int column)
        {
            AssertSorts(column, Date(2025, 12, 20), Date(2026, 1, 5), Date(2026, 2, 10));
        }

        [Fact]
        public void AmountColumnSortsByTheNumberAfterItsSymbol()
        {
            AssertSorts(3, Money(75.5), Money(900), Money(1250));
        }

        [Theory]
        [InlineData(5)]
        [InlineData(9)]
        [InlineData(10)]
        public void DayColumnsSortAsWholeNumbers(int column)
        {
            AssertSorts(column, "7", "45", "120");
        }

        [Fact]
        public void AppliedColumnSortsByTheNumberInsideParentheses()
        {
            AssertSorts(6, "(" + Money(75.5) + ")", "(" + Money(900) + ")", "(" + Money(1250) + ")");
        }

        [Fact]
        public void PaidOnColumnSortsDatesAndPutsOpenRowsAfterThem()
        {
            AssertSorts(7, Date(2025, 12, 20), Date(2026, 1, 5), Date(2026, 2, 10), "open", "open");
        }

        [Fact]
        public void TextColumnSortsWithoutCaseAndKeepsItsOrderForNone()
        {
            AssertSorts(1, "alpha", "Beta", "Gamma");
            string[] unsorted = { "Gamma", "alpha", "Beta" };
            Assert.Equal(unsorted, Sort(1, SortOrder.None, unsorted));
        }
    }
}
