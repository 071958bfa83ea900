/*
 * Extends an imported invoice row with currency fields read from the same DataRow and derives the
 * *Huf amounts from them. Each *Huf property multiplies an amount inherited from the base row by
 * ExchangeRate, divides by CurrencyUnit and rounds to a whole number. The values are recomputed on
 * every read.
 */
using Converter.Common;
using System;
using System.Data;

namespace Converter.Invoice
{
    public class CurrencyInvoiceImportDataTableRow : InvoiceImportDataTableRow
    {
        public CurrencyInvoiceImportDataTableRow(DataRow row) : base(row)
        {
            CurrencyInvoiceType = row.Field<string>(GlobalStrings.CURRENCY_INVOICE_TYPE_COLUMN_NAME);
            // Field<decimal> throws InvalidCastException when the cell is DBNull, so the exchange
            // rate column must be filled; the two string fields read a DBNull cell as null.
            ExchangeRate = row.Field<decimal>(GlobalStrings.EXCHANGE_RATE_COLUMN_NAME);
            EUVatNumber = row.Field<string>(GlobalStrings.EU_VAT_NUMBER_COLUMN_NAME);
        }
        public string CurrencyInvoiceType { get; }
        public decimal ExchangeRate { get; }
        /// <summary>
        /// Example: GrossTotal 1000, ExchangeRate 2.5 and Currency JPY give 1000 × 2.5 / 100 = 25.
        /// A result of 12.5 would round to 13, because midpoints go away from zero.
        /// </summary>
        public decimal GrossTotalHuf => Math.Round((GrossTotal * ExchangeRate) / CurrencyUnit, MidpointRounding.AwayFromZero);
        public decimal NetTotalHuf => Math.Round((NetTotal * ExchangeRate) / CurrencyUnit, MidpointRounding.AwayFromZero);
        public decimal NetPrice27PctHuf => Math.Round((Pct27NetPrice * ExchangeRate) / CurrencyUnit, MidpointRounding.AwayFromZero);
        public decimal NetPrice18PctHuf => Math.Round((Pct18NetPrice * ExchangeRate) / CurrencyUnit, MidpointRounding.AwayFromZero);
        public decimal NetPrice5PctHuf => Math.Round((Pct5NetPrice * ExchangeRate) / CurrencyUnit, MidpointRounding.AwayFromZero);
        public decimal NetPrice0PctHuf => Math.Round((Pct0NetPrice * ExchangeRate) / CurrencyUnit, MidpointRounding.AwayFromZero);
        public decimal VatValue27PctHuf => Math.Round((Pct27VatValue * ExchangeRate) / CurrencyUnit, MidpointRounding.AwayFromZero);
        public decimal VatValue18PctHuf => Math.Round((Pct18VatValue * ExchangeRate) / CurrencyUnit, MidpointRounding.AwayFromZero);
        public decimal VatValue5PctHuf => Math.Round((Pct5VatValue * ExchangeRate) / CurrencyUnit, MidpointRounding.AwayFromZero);
        public decimal AdvanceNetPrice27PctHuf => Math.Round((Pct27AdvanceNetPrice * ExchangeRate) / CurrencyUnit, MidpointRounding.AwayFromZero);
        public decimal AdvanceNetPrice18PctHuf => Math.Round((Pct18AdvanceNetPrice * ExchangeRate) / CurrencyUnit, MidpointRounding.AwayFromZero);
        public decimal AdvanceNetPrice5PctHuf => Math.Round((Pct5AdvanceNetPrice * ExchangeRate) / CurrencyUnit, MidpointRounding.AwayFromZero);
        public decimal AdvanceNetPrice0PctHuf => Math.Round((Pct0AdvanceNetPrice * ExchangeRate) / CurrencyUnit, MidpointRounding.AwayFromZero);
        public string EUVatNumber { get; set; }
        /// <summary>
        /// Only IDR, JPY and KRW amounts are divided by 100; every other currency, null included,
        /// uses 1.
        /// </summary>
        public int CurrencyUnit
        {
            get
            {
                if (Currency == "IDR" || Currency == "JPY" || Currency == "KRW")
                {
                    return 100;
                }
                else
                {
                    return 1;
                }
            }
        }
    }
}
