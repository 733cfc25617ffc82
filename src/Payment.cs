/*
 * A mutable record of a payment applied against an invoice. It carries the same invoice fields as
 * OpenInvoice, plus an applied amount, a payment date, a payment number and a TimeSpan for days
 * paid. Every property only stores or returns its field, without validation.
 */
using System;

namespace ARManager
{
    public class Payment
    {
        private String customerName;
        private String invoiceNo;
        private DateTime invoiceDate;
        private double invoiceAmount;
        private DateTime dueDate;
        private double appliedAmount;
        private DateTime paymentDate;
        /// <summary>
        /// Days paid is held as a TimeSpan rather than a count, so a caller wanting days must read
        /// its Days or TotalDays. Nothing here derives it from PaymentDate and InvoiceDate.
        /// </summary>
        private TimeSpan daysPaid;
        private String paymentNumber;
        private TimeSpan aging;
        private TimeSpan terms;
        private double balanceRem;

        /// <summary>
        /// The empty constructor leaves strings null, doubles at 0 and dates at DateTime.MinValue,
        /// so each field must be set before it is used.
        /// </summary>
        public Payment()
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
        public double AppliedAmount
        {
            set { this.appliedAmount = value; }
            get { return this.appliedAmount; }
        }
        public DateTime PaymentDate
        {
            set { this.paymentDate = value; }
            get { return this.paymentDate; }
        }
        public TimeSpan DaysPaid
        {
            set { this.daysPaid = value; }
            get { return this.daysPaid; }
        }
        public String PaymentNumber
        {
            set { this.paymentNumber = value; }
            get { return this.paymentNumber; }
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
        /// Returns c.ToString() without touching any field of the payment; a null argument throws
        /// NullReferenceException.
        /// </summary>
        public string Format(object c)
        {
            return c.ToString();
        }
    }
}
