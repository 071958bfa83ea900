using Converter.Invoice;

namespace Converter.Common.DbfStructure.Wujegyke
{
    /// <summary>
    /// Customer record for the Wujegyke FELVEVO layout: a longer name and street, a shorter door
    /// field, no EU VAT number, and KESKAMJB2 in place of KESKAMJB.
    /// </summary>
    public class Felvevo : Ujegyke.Felvevo
    {
        public Felvevo(InvoiceImportDataTableRow row) : base(row)
        {
        }

        public override string Vsznev
        {
            get
            {
                if (this.vsznev.Length <= FieldsLength.VSZNEV_FIELD_LENGTH_IN_WUJEGYKE)
                {
                    return this.vsznev;
                }
                return this.vsznev.Substring(0, FieldsLength.VSZNEV_FIELD_LENGTH_IN_WUJEGYKE);
            }
            set
            {
                this.vsznev = value;
            }
        }

        public override string Utca
        {
            get
            {
                if (this.utca.Length <= 40)
                {
                    return this.utca;
                }
                return this.utca.Substring(0, 40);
            }
            set
            {
                this.utca = value;
            }
        }

        public override string Ajto
        {
            get
            {
                if (this.ajto.Length <= 4)
                {
                    return this.ajto;
                }
                return this.ajto.Substring(0, 4);
            }
            set
            {
                this.ajto = value;
            }
        }

        /// <summary>
        /// Constant value with no setter, the same code as Keskamjb.
        /// </summary>
        public string Keskamjb2
        {
            get
            {
                return "P";
            }
        }
    }
}
