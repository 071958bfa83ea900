/*
 * Defines the column schema of the invoice import table: customer and address text, invoice number
 * and dates, payment method, and net/rate/VAT/gross columns for the 27, 18, 5 and 0 percent
 * buckets. It also holds totals, flags, advance amounts and currency. The constructor adds the
 * columns and then sets defaults through two virtual methods, so a derived table can extend both.
 * Rows created with NewRow start from these defaults, so importers only write the columns they
 * have data for.
 */
namespace Converter.Invoice.Importers
{
    using Converter.Common;

    using System.Data;

    public class HufInvoiceImportDataTable : DataTable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HufInvoiceImportDataTable" /> class.
        /// </summary>
        public HufInvoiceImportDataTable()
        {
            // Columns must exist before defaults are set, because Columns[name] returns null for
            // an unknown name and the assignment would then throw. Both calls are virtual, so a
            // derived override runs before that class's own constructor body and must not rely on
            // state set there.
            this.AddColumns();
            this.SetColumnsDefaultValue();
        }

        /// <summary>
        /// Column order fixes the ordinal positions in the table, and derived tables append after
        /// the currency column. Adding a name twice throws DuplicateNameException, so overrides
        /// must use new names.
        /// </summary>
        protected virtual void AddColumns()
        {
            this.Columns.Add(GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME, typeof(bool));
            this.Columns.Add(GlobalStrings.INVOICE_TYPE_COLUMN_NAME, typeof(string));
            this.Columns.Add(GlobalStrings.CUSTOMER_CODE_COLUMN_NAME, typeof(string));
            this.Columns.Add(GlobalStrings.COMPANY_NAME_COLUMN_NAME, typeof(string));
            this.Columns.Add(GlobalStrings.ZIP_CODE_COLUMN_NAME, typeof(string));
            this.Columns.Add(GlobalStrings.CITY_COLUMN_NAME, typeof(string));
            this.Columns.Add(GlobalStrings.STREET_NAME_COLUMN_NAME, typeof(string));
            this.Columns.Add(GlobalStrings.STREET_TYPE_COLUMN_NAME, typeof(string));
            this.Columns.Add(GlobalStrings.STREET_NUMBER_COLUMN_NAME, typeof(string));
            this.Columns.Add(GlobalStrings.BUILDING_COLUMN_NAME, typeof(string));
            this.Columns.Add(GlobalStrings.STAIRCASE_COLUMN_NAME, typeof(string));
            this.Columns.Add(GlobalStrings.FLOOR_COLUMN_NAME, typeof(string));
            this.Columns.Add(GlobalStrings.DOOR_COLUMN_NAME, typeof(string));
            this.Columns.Add(GlobalStrings.TAX_NUMBER_COLUMN_NAME, typeof(string));
            this.Columns.Add(GlobalStrings.INVOICE_NUMBER_COLUMN_NAME, typeof(string));
            this.Columns.Add(GlobalStrings.FULFILLMENT_DATE_COLUMN_NAME, typeof(System.DateTime));
            this.Columns.Add(GlobalStrings.ISSUE_DATE_COLUMN_NAME, typeof(System.DateTime));
            this.Columns.Add(GlobalStrings.EXPIRY_DATE_COLUMN_NAME, typeof(System.DateTime));
            this.Columns.Add(GlobalStrings.METHOD_OF_PAYMENT_COLUMN_NAME, typeof(string));
            // Each rate bucket has four columns: net, a string rate label, VAT value and gross.
            this.Columns.Add(GlobalStrings.PCT_27_NET_PRICE_COLUMN_NAME, typeof(decimal));
            this.Columns.Add(GlobalStrings.PCT_27_VAT_RATE_COLUMN_NAME, typeof(string));
            this.Columns.Add(GlobalStrings.PCT_27_VAT_VALUE_COLUMN_NAME, typeof(decimal));
            this.Columns.Add(GlobalStrings.PCT_27_GROSS_PRICE_COLUMN_NAME, typeof(decimal));
            this.Columns.Add(GlobalStrings.PCT_18_NET_PRICE_COLUMN_NAME, typeof(decimal));
            this.Columns.Add(GlobalStrings.PCT_18_VAT_RATE_COLUMN_NAME, typeof(string));
            this.Columns.Add(GlobalStrings.PCT_18_VAT_VALUE_COLUMN_NAME, typeof(decimal));
            this.Columns.Add(GlobalStrings.PCT_18_GROSS_PRICE_COLUMN_NAME, typeof(decimal));
            this.Columns.Add(GlobalStrings.PCT_5_NET_PRICE_COLUMN_NAME, typeof(decimal));
            this.Columns.Add(GlobalStrings.PCT_5_VAT_RATE_COLUMN_NAME, typeof(string));
            this.Columns.Add(GlobalStrings.PCT_5_VAT_VALUE_COLUMN_NAME, typeof(decimal));
            this.Columns.Add(GlobalStrings.PCT_5_GROSS_PRICE_COLUMN_NAME, typeof(decimal));
            this.Columns.Add(GlobalStrings.PCT_0_NET_PRICE_COLUMN_NAME, typeof(decimal));
            this.Columns.Add(GlobalStrings.PCT_0_VAT_RATE_COLUMN_NAME, typeof(string));
            this.Columns.Add(GlobalStrings.PCT_0_VAT_VALUE_COLUMN_NAME, typeof(decimal));
            this.Columns.Add(GlobalStrings.PCT_0_GROSS_PRICE_COLUMN_NAME, typeof(decimal));
            this.Columns.Add(GlobalStrings.NET_TOTAL_COLUMN_NAME, typeof(decimal));
            this.Columns.Add(GlobalStrings.VAT_TOTAL_COLUMN_NAME, typeof(decimal));
            this.Columns.Add(GlobalStrings.GROSS_TOTAL_COLUMN_NAME, typeof(decimal));
            this.Columns.Add(GlobalStrings.IS_NOT_VAT_RECORD_COLUMN_NAME, typeof(bool));
            this.Columns.Add(GlobalStrings.TEMP_COLUMN_NAME, typeof(string));
            // Advance net amounts per rate. CurrencyNavXmlImporter's FillInvoiceDataTable doesn't
            // write them, so its rows keep the zero default.
            this.Columns.Add(GlobalStrings.PCT_27_NET_ADVANCE, typeof(decimal));
            this.Columns.Add(GlobalStrings.PCT_18_NET_ADVANCE, typeof(decimal));
            this.Columns.Add(GlobalStrings.PCT_5_NET_ADVANCE, typeof(decimal));
            this.Columns.Add(GlobalStrings.PCT_0_NET_ADVANCE, typeof(decimal));
            this.Columns.Add(GlobalStrings.CURRENCY_COLUMN_NAME, typeof(string));
        }

        /// <summary>
        /// Not every column gets a default. Invoice type, names, address parts, invoice number,
        /// dates, payment method, totals and currency have none, so NewRow leaves them DBNull until
        /// written. Overrides call this base version first so these defaults stay in place.
        /// </summary>
        protected virtual void SetColumnsDefaultValue()
        {
            this.Columns[GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME].DefaultValue = false;
            // The customer code defaults to an empty string rather than DBNull.
            this.Columns[GlobalStrings.CUSTOMER_CODE_COLUMN_NAME].DefaultValue = string.Empty;
            this.Columns[GlobalStrings.IS_NOT_VAT_RECORD_COLUMN_NAME].DefaultValue = false;
            // Amounts default to zero and rate labels to empty, so an invoice lacking a bucket
            // still shows that bucket as 0 with no label.
            this.Columns[GlobalStrings.PCT_27_NET_PRICE_COLUMN_NAME].DefaultValue = 0;
            this.Columns[GlobalStrings.PCT_27_VAT_VALUE_COLUMN_NAME].DefaultValue = 0;
            this.Columns[GlobalStrings.PCT_27_GROSS_PRICE_COLUMN_NAME].DefaultValue = 0;
            this.Columns[GlobalStrings.PCT_27_VAT_RATE_COLUMN_NAME].DefaultValue = string.Empty;
            this.Columns[GlobalStrings.PCT_18_NET_PRICE_COLUMN_NAME].DefaultValue = 0;
            this.Columns[GlobalStrings.PCT_18_VAT_VALUE_COLUMN_NAME].DefaultValue = 0;
            this.Columns[GlobalStrings.PCT_18_GROSS_PRICE_COLUMN_NAME].DefaultValue = 0;
            this.Columns[GlobalStrings.PCT_18_VAT_RATE_COLUMN_NAME].DefaultValue = string.Empty;
            this.Columns[GlobalStrings.PCT_5_NET_PRICE_COLUMN_NAME].DefaultValue = 0;
            this.Columns[GlobalStrings.PCT_5_VAT_VALUE_COLUMN_NAME].DefaultValue = 0;
            this.Columns[GlobalStrings.PCT_5_GROSS_PRICE_COLUMN_NAME].DefaultValue = 0;
            this.Columns[GlobalStrings.PCT_5_VAT_RATE_COLUMN_NAME].DefaultValue = string.Empty;
            this.Columns[GlobalStrings.PCT_0_NET_PRICE_COLUMN_NAME].DefaultValue = 0;
            this.Columns[GlobalStrings.PCT_0_VAT_VALUE_COLUMN_NAME].DefaultValue = 0;
            this.Columns[GlobalStrings.PCT_0_GROSS_PRICE_COLUMN_NAME].DefaultValue = 0;
            this.Columns[GlobalStrings.PCT_0_VAT_RATE_COLUMN_NAME].DefaultValue = string.Empty;

            // TEMP defaults to empty, matching the empty-string fallback the currency importer
            // writes for a null OtherId.
            this.Columns[GlobalStrings.TEMP_COLUMN_NAME].DefaultValue = string.Empty;
            this.Columns[GlobalStrings.PCT_27_NET_ADVANCE].DefaultValue = 0;
            this.Columns[GlobalStrings.PCT_18_NET_ADVANCE].DefaultValue = 0;
            this.Columns[GlobalStrings.PCT_5_NET_ADVANCE].DefaultValue = 0;
            this.Columns[GlobalStrings.PCT_0_NET_ADVANCE].DefaultValue = 0;
        }
    }
}
