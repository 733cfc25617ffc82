/*
 * A plain holder that bundles one invoice number, one Payment, one OpenInvoice and three
 * ArrayLists behind get/set properties. It has no logic or validation, and each setter stores the
 * reference it is given, so the caller and this object share the same list or object.
 */
using System;

namespace ARManager
{
    public class Customer
    {
        private String invoiceNo;
        private Payment payment;
        /// <summary>
        /// ArrayList holds untyped objects, so code reading any of the three lists must cast each
        /// element. Nothing in this class fixes what types they hold.
        /// </summary>
        private System.Collections.ArrayList paymentList;
        private OpenInvoice openInvoice;
        private System.Collections.ArrayList openInvoiceList;
        private System.Collections.ArrayList openNotAgedList;

        public System.Collections.ArrayList PaymentList
        {
            set { this.paymentList = value; }
            get { return this.paymentList; }
        }
        public Payment Payment
        {
            set { this.payment = value; }
            get { return this.payment; }
        }

        public OpenInvoice OpenInvoice
        {
            set { this.openInvoice = value; }
            get { return this.openInvoice; }
        }

        public String InvoiceNo
        {
            set { this.invoiceNo = value; }
            get { return this.invoiceNo; }
        }
        public System.Collections.ArrayList OpenInvoiceList
        {
            set { this.openInvoiceList = value; }
            get { return this.openInvoiceList; }
        }
        public System.Collections.ArrayList OpenNotAgedList
        {
            set { this.openNotAgedList = value; }
            get { return this.openNotAgedList; }
        }
    }
}
