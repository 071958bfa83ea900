/*
 * Extends the HUF import table schema with three columns for foreign-currency invoices, each
 * defaulting to an empty string or zero. The base constructor runs both overrides, so every
 * instance gets the full schema.
 */
namespace Converter.Invoice.Importers
{
    using Converter.Common;


    public class CurrencyInvoiceImportDataTable : HufInvoiceImportDataTable
    {
        protected override void AddColumns()
        {
            // Base columns are added first, so these three come after the base currency column.
            base.AddColumns();
            this.Columns.Add(GlobalStrings.EU_VAT_NUMBER_COLUMN_NAME, typeof(string));
            this.Columns.Add(GlobalStrings.CURRENCY_INVOICE_TYPE_COLUMN_NAME, typeof(string));
            this.Columns.Add(GlobalStrings.EXCHANGE_RATE_COLUMN_NAME, typeof(decimal));
        }

        protected override void SetColumnsDefaultValue()
        {
            base.SetColumnsDefaultValue();
            this.Columns[GlobalStrings.EU_VAT_NUMBER_COLUMN_NAME].DefaultValue = string.Empty;
            this.Columns[GlobalStrings.CURRENCY_INVOICE_TYPE_COLUMN_NAME].DefaultValue = string.Empty;
            this.Columns[GlobalStrings.EXCHANGE_RATE_COLUMN_NAME].DefaultValue = 0;
        }
    }
}
