/*
 * A mutable record of one unpaid invoice: customer name, invoice number, dates, amount, remaining
 * balance and two TimeSpans. Each is exposed through a plain get/set property with no checks, so
 * values are kept exactly as a caller sets them.
 */
using System;

namespace ARManager
{
    public class OpenInvoice
    {
        private String customerName;
        private String invoiceNo;
        /// <summary>
        /// The empty constructor assigns nothing, so the DateTime fields stay at DateTime.MinValue
        /// and the TimeSpan fields stay at TimeSpan.Zero until they are set.
        /// </summary>
        private DateTime invoiceDate;
        private double invoiceAmount;
        private DateTime dueDate;
        private TimeSpan aging;
        private TimeSpan terms;
        private double balanceRem;

        public OpenInvoice()
        {
        }
        public String CustomerName
        {
            set { this.customerName = value; }
            get { return this.customerName; }
        }
        public String InvoiceNo
        {
            set { this.invoiceNo = value; }
            get { return this.invoiceNo; }
        }
        public DateTime InvoiceDate
        {
            set { this.invoiceDate = value; }
            get { return this.invoiceDate; }
        }
        public double InvoiceAmount
        {
            set { this.invoiceAmount = value; }
            get { return this.invoiceAmount; }
        }
        public DateTime DueDate
        {
            set { this.dueDate = value; }
            get { return this.dueDate; }
        }
        public TimeSpan Aging
        {
            set { this.aging = value; }
            get { return this.aging; }
        }
        public TimeSpan Terms
        {
            set { this.terms = value; }
            get { return this.terms; }
        }
        public double BalanceRem
        {
            set { this.balanceRem = value; }
            get { return this.balanceRem; }
        }
        /// <summary>
        /// Returns the argument's ToString text and uses no field of this object; a null argument
        /// throws NullReferenceException.
        /// </summary>
        public string Format(object c)
        {
            return c.ToString();
        }
    }
}
