using Converter.Invoice;

namespace Converter.Common.DbfStructure.Wujegyke
{
    /// <summary>
    /// The Wujegyke FELNF differs from the Ujegyke one only in the 40-character text field.
    /// </summary>
    public class Felnf : Ujegyke.Felnf
    {
        public Felnf(InvoiceImportDataTableRow row) : base(row)
        {
        }

        public Felnf()
        {
        }

        public override string Szoveg
        {
            get
            {
                if (this.szoveg.Length <= GlobalStrings.WUJEGYKE_TEXT_FIELD_LENGTH)
                {
                    return this.szoveg;
                }
                return this.szoveg.Substring(0, GlobalStrings.WUJEGYKE_TEXT_FIELD_LENGTH);
            }
            set
            {
                this.szoveg = value;
            }
        }
    }
}
