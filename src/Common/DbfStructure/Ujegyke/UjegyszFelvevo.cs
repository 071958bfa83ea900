using Converter.Invoice;

namespace Converter.Common.DbfStructure.Ujegyke
{
    /// <summary>
    /// Customer record for Ujegysz. It is written with the Ujegyke FELVEVO layout.
    /// </summary>
    public class UjegyszFelvevo : Felvevo
    {
        public UjegyszFelvevo(InvoiceImportDataTableRow row) : base(row)
        {
        }
    }
}
