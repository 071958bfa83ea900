using System;
using Converter.Invoice;

namespace Converter.Common.DbfStructure.Ujegyke
{
    /// <summary>
    /// Currency invoice header record of FELKULK. The currency amounts are kept as on the invoice,
    /// and Vegoft holds the gross total in forints. The four VAT groups are fixed: 1 is 27%, 2 is
    /// 18%, 3 is 5% and 4 is 0%. The name and invoice number getters cut the value to its field
    /// length, and the setters keep the full value.
    /// </summary>
    public class Felkulk
    {
        protected string vsznev;
        protected string azon;

        /// <summary>
        /// Szamla, Fizmod and the Ezafagyf codes are set by the caller.
        /// </summary>
        public Felkulk(CurrencyInvoiceImportDataTableRow row)
        {
            this.Vsz = row.CustomerCode;
            this.Vsznev = row.CompanyName;
            this.Azon = row.InvoiceNumber;
            this.Teljdat = row.FulfillmentDate;
            this.Kibdat = row.IssueDate;
            this.Esedat = row.ExpiryDate;
            this.Penznem = row.Currency;
            this.Arfolyam = row.ExchangeRate;
            this.Arfegys = row.CurrencyUnit;
            this.Ezbelf = row.CurrencyInvoiceType;
            this.Afakod1 = row.Pct27VatRate;
            this.Afakod2 = row.Pct18VatRate;
            this.Afakod3 = row.Pct5VatRate;
            this.Afakod4 = row.Pct0VatRate;
            this.Devalap1 = row.Pct27NetPrice;
            this.Devalap2 = row.Pct18NetPrice;
            this.Devalap3 = row.Pct5NetPrice;
            this.Devalap4 = row.Pct0NetPrice;
            this.Devafa1 = row.Pct27VatValue;
            this.Devafa2 = row.Pct18VatValue;
            this.Devafa3 = row.Pct5VatValue;
            this.Devafa4 = row.Pct0VatValue;
            this.Vegoft = row.GrossTotalHuf;
            this.Vegossz = row.GrossTotal;
        }

        /// <summary>
        /// Analytics number of the invoice, the same as the document number of its FELNF entry.
        /// </summary>
        public string Szamla { get; set; }

        public string Vsz { get; set; }

        public string Vsznev
        {
            get
            {
                if (this.vsznev.Length <= 30)
                {
                    return this.vsznev;
                }
                return this.vsznev.Substring(0, 30);
            }
            set
            {
                this.vsznev = value;
            }
        }

        public string Azon
        {
            get
            {
                if (this.azon.Length <= 20)
                {
                    return this.azon;
                }
                return this.azon.Substring(0, 20);
            }
            set
            {
                this.azon = value;
            }
        }

        public DateTime Teljdat { get; set; }

        public DateTime Kibdat { get; set; }

        public DateTime Esedat { get; set; }

        public string Fizmod { get; set; }

        /// <summary>
        /// The exchange rate lookup keeps no bank code, so this is always empty.
        /// </summary>
        public string Bankkod
        {
            get
            {
                return string.Empty;
            }
        }

        public string Penznem { get; set; }

        /// <summary>
        /// The rate is for Arfegys units of the currency (100 for IDR, JPY and KRW, otherwise 1).
        /// </summary>
        public decimal Arfolyam { get; set; }

        public int Arfegys { get; set; }

        /// <summary>
        /// The currency invoice type: X, E, S, I or J.
        /// </summary>
        public string Ezbelf { get; set; }

        public string Afakod1 { get; set; }

        public string Afakod2 { get; set; }

        public string Afakod3 { get; set; }

        public string Afakod4 { get; set; }

        public decimal Devalap1 { get; set; }

        public decimal Devalap2 { get; set; }

        public decimal Devalap3 { get; set; }

        public decimal Devalap4 { get; set; }

        public decimal Devafa1 { get; set; }

        public decimal Devafa2 { get; set; }

        public decimal Devafa3 { get; set; }

        public decimal Devafa4 { get; set; }

        public decimal Vegoft { get; set; }

        public decimal Vegossz { get; set; }

        /// <summary>
        /// VAT collector codes of the four VAT groups, set for domestic sales under cash
        /// accounting. The FELKULK layout has no column for them, so they are not written.
        /// </summary>
        public string Ezafagyf1 { get; set; }

        public string Ezafagyf2 { get; set; }

        public string Ezafagyf3 { get; set; }

        public string Ezafagyf4 { get; set; }
    }
}
