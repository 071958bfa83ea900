using System;
using Converter.Invoice;

namespace Converter.Common.DbfStructure
{
    /// <summary>
    /// Invoice header record of FELKISZ, shared by every accounting program. The four VAT groups
    /// are fixed: 1 is 27%, 2 is 18%, 3 is 5% and 4 is 0%. The name and invoice number getters cut
    /// the value to its field length, and the setters keep the full value.
    /// </summary>
    public class Felkisz
    {
        private string vsznev;
        private string azon;

        /// <summary>
        /// Szamla, Fizmod, Kamatszaz, the VAT collectors, Bolt and Ptgsztip are set by the caller.
        /// </summary>
        public Felkisz(InvoiceImportDataTableRow row)
        {
            this.Vsz = row.CustomerCode;
            this.Vsznev = row.CompanyName;
            this.Azon = row.InvoiceNumber;
            this.Teljdat = row.FulfillmentDate;
            this.Kibdat = row.IssueDate;
            this.Esedat = row.ExpiryDate;
            this.Afakod1 = row.Pct27VatRate;
            this.Afakod2 = row.Pct18VatRate;
            this.Afakod3 = row.Pct5VatRate;
            this.Afakod4 = row.Pct0VatRate;
            this.Alap1 = row.Pct27NetPrice;
            this.Alap2 = row.Pct18NetPrice;
            this.Alap3 = row.Pct5NetPrice;
            this.Alap4 = row.Pct0NetPrice;
            this.Afa1 = row.Pct27VatValue;
            this.Afa2 = row.Pct18VatValue;
            this.Afa3 = row.Pct5VatValue;
            this.Afa4 = row.Pct0VatValue;
            this.Vegossz = row.GrossTotal;
            this.Kerekit = row.RoundingAmount;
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

        public string Afakod1 { get; set; }

        public string Afakod2 { get; set; }

        public string Afakod3 { get; set; }

        public string Afakod4 { get; set; }

        public decimal Alap1 { get; set; }

        public decimal Alap2 { get; set; }

        public decimal Alap3 { get; set; }

        public decimal Alap4 { get; set; }

        public decimal Afa1 { get; set; }

        public decimal Afa2 { get; set; }

        public decimal Afa3 { get; set; }

        public decimal Afa4 { get; set; }

        public decimal Vegossz { get; set; }

        public string Afagykod1 { get; set; }

        public string Afagykod2 { get; set; }

        public string Afagykod3 { get; set; }

        public string Afagykod4 { get; set; }

        public decimal Kamatszaz { get; set; }

        /// <summary>
        /// The gross total less the net and VAT of every rate, the same amount that the posting
        /// lines book to the rounding accounts.
        /// </summary>
        public decimal Kerekit { get; set; }

        public string Bolt { get; set; }

        public string Ptgsztip { get; set; }
    }
}
