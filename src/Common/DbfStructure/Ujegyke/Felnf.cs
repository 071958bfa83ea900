using System;
using Converter.Invoice;

namespace Converter.Common.DbfStructure.Ujegyke
{
    /// <summary>
    /// Journal entry header of FELNF. Its posting lines in FELNT carry the same Naplo and Sorszam.
    /// The document date is the issue date, split into two-digit year, month and day texts. The
    /// text getter cuts the value to its field length, and the setter keeps the full value.
    /// </summary>
    public class Felnf
    {
        protected string szoveg;

        /// <summary>
        /// Naplo, Sorszam and KonyvelesiSzamlaSorszam are set by the caller.
        /// </summary>
        public Felnf(InvoiceImportDataTableRow row)
        {
            this.Bizev = row.IssueDate.ToString("yy");
            this.Honap = row.IssueDate.ToString("MM");
            this.Bizdat = row.IssueDate.ToString("dd");
            this.Szoveg = row.CompanyName;
            this.Teljdat = row.FulfillmentDate;
            this.Nfvsz = row.CustomerCode;
        }

        /// <summary>
        /// For the bank posting, which has no invoice row. The caller sets every field the bank
        /// writers read.
        /// </summary>
        public Felnf()
        {
        }

        public string Naplo { get; set; }

        public string Sorszam { get; set; }

        /// <summary>
        /// Analytics number of the invoice (FELKISZ or FELKULK SZAMLA), written as the document
        /// number of the entry.
        /// </summary>
        public string KonyvelesiSzamlaSorszam { get; set; }

        public string Bizev { get; set; }

        public string Honap { get; set; }

        public string Bizdat { get; set; }

        public string Bizszam
        {
            get
            {
                return this.KonyvelesiSzamlaSorszam;
            }
        }

        /// <summary>
        /// Virtual, so a subclass can change the 25-character limit.
        /// </summary>
        public virtual string Szoveg
        {
            get
            {
                if (this.szoveg.Length <= GlobalStrings.UJEGYKE_TEXT_FIELD_LENGTH)
                {
                    return this.szoveg;
                }
                return this.szoveg.Substring(0, GlobalStrings.UJEGYKE_TEXT_FIELD_LENGTH);
            }
            set
            {
                this.szoveg = value;
            }
        }

        public DateTime Teljdat { get; set; }

        public string Nfvsz { get; set; }
    }
}
