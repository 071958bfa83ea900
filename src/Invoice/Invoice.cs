/*
 * Holds one invoice's header, customer, totals and per-rate VAT rows.
 */
using System;
using System.Collections.Generic;

namespace Converter.Invoice
{
    public class Invoice
    {
        private string invoiceNumber = "";
        private string methodOfPayment = "";

        /// <summary>
        /// Creating Customer and an empty VatRows here means a new invoice never has them null,
        /// though their setters accept null later.
        /// </summary>
        public Invoice()
        {
            Customer = new Customer();
            VatRows = new Dictionary<string, VatRow>();
        }

        public Customer Customer { get; set; }
        public string InvoiceNumber { get { return invoiceNumber ?? ""; } set { invoiceNumber = value; } }
        /// <summary>
        /// Dates that are never set hold DateTime.MinValue.
        /// </summary>
        public DateTime DeliveryDate { get; set; }
        public DateTime IssueDate { get; set; }
        public DateTime ExpiryDate { get; set; }
        public string MethodOfPayment { get { return methodOfPayment ?? ""; } set { methodOfPayment = value; } }
        public Dictionary<string, VatRow> VatRows { get; set; }
        public decimal NetTotal { get; set; }
        public decimal VatTotal { get; set; }
        public decimal GrossTotal { get; set; }
        public bool IsAdvance { get; set; }
        /// <summary>
        /// Unlike InvoiceNumber and MethodOfPayment, Currency has no null fallback and starts as
        /// null.
        /// </summary>
        public string Currency { get; set; }
        public bool IsNotVatRecord { get; set; }
    }


}
