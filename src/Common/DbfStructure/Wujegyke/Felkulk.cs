using Converter.Invoice;

namespace Converter.Common.DbfStructure.Wujegyke
{
    /// <summary>
    /// The Wujegyke FELKULK has the same layout as the Ujegyke one, so the record is the same.
    /// </summary>
    public class Felkulk : Ujegyke.Felkulk
    {
        public Felkulk(CurrencyInvoiceImportDataTableRow row) : base(row)
        {
        }
    }
}
