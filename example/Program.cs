/*
 * Builds sample receivable records for two customers, lists them in a details ListView and opens
 * it in a window. NewPayment and NewOpenInvoice derive due date, aging, days paid and balance from
 * a few inputs, with aging measured against the fixed Today field. Main turns each payment and
 * each open invoice into a row of twelve strings. It then hands sorting to a ListViewColumnSorter
 * whose SortColumn and Order the column-click handler rewrites before each Sort call.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace ARManager.Example
{
    /// <summary>
    /// Shows two customers' payments and open invoices in a ListView that a click on a column
    /// header sorts with ListViewColumnSorter; a second click on the same header reverses it.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Customer acme = new Customer();
            acme.PaymentList = new ArrayList();
            acme.PaymentList.Add(NewPayment("Acme Corp", "INV-1001", new DateTime(2026, 9, 1), 1250.00, 400.00, new DateTime(2026, 10, 16), "P-501"));
            acme.PaymentList.Add(NewPayment("Acme Corp", "INV-1002", new DateTime(2026, 10, 12), 75.50, 75.50, new DateTime(2026, 10, 20), "P-502"));
            acme.OpenInvoiceList = new ArrayList();
            acme.OpenInvoiceList.Add(NewOpenInvoice("Acme Corp", "INV-1003", new DateTime(2026, 8, 3), 980.00));
            acme.OpenNotAgedList = new ArrayList();
            acme.OpenNotAgedList.Add(NewOpenInvoice("Acme Corp", "INV-1010", new DateTime(2026, 12, 1), 12000.00));

            Customer bolt = new Customer();
            bolt.PaymentList = new ArrayList();
            bolt.PaymentList.Add(NewPayment("bolt & Sons", "INV-0990", new DateTime(2026, 1, 5), 300.00, 120.00, new DateTime(2026, 3, 10), "P-480"));
            bolt.OpenInvoiceList = new ArrayList();
            bolt.OpenInvoiceList.Add(NewOpenInvoice("bolt & Sons", "INV-0995", new DateTime(2025, 12, 20), 9.99));

            ListView listView = new ListView();
            listView.Dock = DockStyle.Fill;
            listView.View = View.Details;
            listView.FullRowSelect = true;
            // Every row added below must supply twelve strings in this header order, or its cells
            // will sit under the wrong headers.
            foreach (string header in new string[] { "Customer", "Invoice No", "Invoice Date", "Amount", "Due Date", "Aging", "Applied", "Paid On", "Payment No", "Days Paid", "Terms", "Balance" })
                listView.Columns.Add(header, 90);
            foreach (Customer customer in new Customer[] { acme, bolt })
            {
                // The foreach casts each ArrayList element to Payment, so any other object in
                // PaymentList would throw InvalidCastException here.
                foreach (Payment p in customer.PaymentList)
                    listView.Items.Add(new ListViewItem(new string[] {
                        p.Format(p.CustomerName), p.Format(p.InvoiceNo), p.InvoiceDate.ToShortDateString(),
                        p.InvoiceAmount.ToString("C"), p.DueDate.ToShortDateString(), p.Format(p.Aging.Days),
                        "(" + p.AppliedAmount.ToString("C") + ")", p.PaymentDate.ToShortDateString(),
                        p.Format(p.PaymentNumber), p.Format(p.DaysPaid.Days), p.Format(p.Terms.Days), p.BalanceRem.ToString("C") }));
                // Copying into a new ArrayList keeps the AddRange below from adding not-aged
                // invoices to the customer's own OpenInvoiceList.
                ArrayList openInvoices = new ArrayList(customer.OpenInvoiceList);
                // bolt never sets OpenNotAgedList, so this check lets its rows come from
                // OpenInvoiceList alone.
                if (customer.OpenNotAgedList != null)
                    openInvoices.AddRange(customer.OpenNotAgedList);
                // Open invoices have no payment, so their row shows a zero applied amount, "open"
                // as the paid-on text, no payment number and zero days paid.
                foreach (OpenInvoice o in openInvoices)
                    listView.Items.Add(new ListViewItem(new string[] {
                        o.Format(o.CustomerName), o.Format(o.InvoiceNo), o.InvoiceDate.ToShortDateString(),
                        o.InvoiceAmount.ToString("C"), o.DueDate.ToShortDateString(), o.Format(o.Aging.Days),
                        "(" + (0.0).ToString("C") + ")", "open", "", "0", o.Format(o.Terms.Days), o.BalanceRem.ToString("C") }));
            }

            ListViewColumnSorter sorter = new ListViewColumnSorter();
            listView.ListViewItemSorter = sorter;
            // The handler and the ListView share the sorter, so changing SortColumn or Order here
            // decides how the following Sort call compares rows.
            listView.ColumnClick += delegate (object sender, ColumnClickEventArgs e)
            {
                // Clicking the current sort column again flips its order, while a new column
                // always starts ascending.
                if (e.Column == sorter.SortColumn)
                    sorter.Order = sorter.Order == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
                else
                {
                    sorter.SortColumn = e.Column;
                    sorter.Order = SortOrder.Ascending;
                }
                listView.Sort();
            };

            Form form = new Form();
            form.Text = "Accounts receivable";
            form.Width = 1120;
            form.Height = 300;
            form.Controls.Add(listView);
            // Application.Run blocks until the form closes, and the STAThread attribute on Main
            // supplies the single-threaded apartment that Windows Forms needs.
            Application.Run(form);
        }

        /// <summary>
        /// For INV-1001 the balance is 1250.00 - 400.00 = 850.00, and the payment came 45 days
        /// after the invoice date. Because terms are 30 days, the due date is 30 days after the
        /// invoice date.
        /// </summary>
        static Payment NewPayment(string customerName, string invoiceNo, DateTime invoiceDate, double amount, double applied, DateTime paymentDate, string paymentNumber)
        {
            Payment p = new Payment();
            p.CustomerName = customerName;
            p.InvoiceNo = invoiceNo;
            p.InvoiceDate = invoiceDate;
            p.InvoiceAmount = amount;
            p.Terms = TimeSpan.FromDays(30);
            p.DueDate = invoiceDate + p.Terms;
            p.Aging = Today - invoiceDate;
            p.AppliedAmount = applied;
            p.PaymentDate = paymentDate;
            p.DaysPaid = paymentDate - invoiceDate;
            p.PaymentNumber = paymentNumber;
            p.BalanceRem = amount - applied;
            return p;
        }

        /// <summary>
        /// BalanceRem is the full amount because no payment has been applied, so INV-1003 keeps its
        /// 980.00 balance.
        /// </summary>
        static OpenInvoice NewOpenInvoice(string customerName, string invoiceNo, DateTime invoiceDate, double amount)
        {
            OpenInvoice o = new OpenInvoice();
            o.CustomerName = customerName;
            o.InvoiceNo = invoiceNo;
            o.InvoiceDate = invoiceDate;
            o.InvoiceAmount = amount;
            o.Terms = TimeSpan.FromDays(30);
            o.DueDate = invoiceDate + o.Terms;
            o.Aging = Today - invoiceDate;
            o.BalanceRem = amount;
            return o;
        }

        /// <summary>
        /// A fixed date keeps every Aging value the same from run to run. For example, INV-1001
        /// comes out 105 days old.
        /// </summary>
        static readonly DateTime Today = new DateTime(2026, 12, 15);
    }
}
