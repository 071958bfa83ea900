/*
 * Holds journal codes and ledger account numbers, as strings, that the invoice conversion code
 * reads, and fills them from the first row of a DataTable using one of two loaders. Each value is
 * read by a column name constant from Converter.Common.GlobalStrings.
 * SetAccountingConstantsFromDatabase reads the wider set, including advance, foreign-currency and
 * collector accounts. SetAccountingConstantsFromPreviousYearsDatabase reads only the journal,
 * revenue, VAT, Gyujto, payment-kind revenue and rounding subset. There is no constructor, so
 * every property is null until a loader or caller sets it. Both loaders can run on the same
 * instance, and each call overwrites only the properties it assigns.
 */
using System.Data;

namespace Converter.Invoice
{
    /// <summary>
    /// A plain holder with public setters, so callers may also overwrite any value after loading.
    /// Nothing here checks that an account string is non-empty or well formed.
    /// </summary>
    public class AccountingConstants
    {
        /// <summary>
        /// Reads only dt.Rows[0] and ignores any further rows. A null table throws
        /// NullReferenceException, and an empty one throws at the Rows[0] index, before any
        /// property changes. Field&lt;string&gt; throws if a named column is absent or holds a
        /// non-string type. Because the assignments run top to bottom, a throw partway through
        /// leaves the earlier properties updated and the later ones unchanged.
        /// </summary>
        public void SetAccountingConstantsFromDatabase(DataTable dt)
        {
            // Only this row is used, so a table carrying several configuration rows silently uses
            // the first.
            var d = dt.Rows[0];

            // Field<string> returns null for a DBNull cell, and the ?? "" turns that into an empty
            // string. For example, a DBNull customer journal cell leaves CustomerJournal as ""
            // rather than null. The same fallback applies to every coalesced property below.
            CustomerJournal = d.Field<string>(Converter.Common.GlobalStrings.CUSTOMER_JOURNAL_COLUMN_NAME) ?? "";
            CustomerLA = d.Field<string>(Converter.Common.GlobalStrings.CUSTOMER_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            CashOnHandJournal = d.Field<string>(Converter.Common.GlobalStrings.CASH_ON_HAND_JOURNAL_COLUMN_NAME) ?? "";
            CashOnHandLA = d.Field<string>(Converter.Common.GlobalStrings.CASH_ON_HAND_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            Pct27RevenueLA = d.Field<string>(Converter.Common.GlobalStrings.REVENUE_27_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            Pct18RevenueLA = d.Field<string>(Converter.Common.GlobalStrings.REVENUE_18_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            Pct5RevenueLA = d.Field<string>(Converter.Common.GlobalStrings.REVENUE_5_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            Pct0RevenueLA = d.Field<string>(Converter.Common.GlobalStrings.REVENUE_0_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            Pct27VatLA = d.Field<string>(Converter.Common.GlobalStrings.VAT_27_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            Pct18VatLA = d.Field<string>(Converter.Common.GlobalStrings.VAT_18_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            Pct5VatLA = d.Field<string>(Converter.Common.GlobalStrings.VAT_5_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            // Gyujto_27, _18, _5 and _0 follow the same four rate suffixes as the Pct revenue
            // accounts above.
            Gyujto_27 = d.Field<string>(Converter.Common.GlobalStrings.GYUJTO_27_COLUMN_NAME) ?? "";
            Gyujto_18 = d.Field<string>(Converter.Common.GlobalStrings.GYUJTO_18_COLUMN_NAME) ?? "";
            Gyujto_5 = d.Field<string>(Converter.Common.GlobalStrings.GYUJTO_5_COLUMN_NAME) ?? "";
            Gyujto_0 = d.Field<string>(Converter.Common.GlobalStrings.GYUJTO_0_COLUMN_NAME) ?? "";
            VatLA = d.Field<string>(Converter.Common.GlobalStrings.VAT_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            // From here to BarterRevenueLA, each revenue account is keyed by a payment kind rather
            // than by a rate.
            BillsForCollectionRevenueLA = d.Field<string>(Converter.Common.GlobalStrings.BILLS_FOR_COLLECTION_REVENUE_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            TransferRevenueLA = d.Field<string>(Converter.Common.GlobalStrings.TRANSFER_REVENUE_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            ChequeRevenueLA = d.Field<string>(Converter.Common.GlobalStrings.CHEQUE_REVENUE_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            CashRevenueLA = d.Field<string>(Converter.Common.GlobalStrings.CASH_REVENUE_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            CashOnDeliveryRevenueLA = d.Field<string>(Converter.Common.GlobalStrings.CASH_ON_DELIVERY_REVENUE_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            CreditCardRevenueLA = d.Field<string>(Converter.Common.GlobalStrings.CREDIT_CARD_REVENUE_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            CompensationRevenueLA = d.Field<string>(Converter.Common.GlobalStrings.COMPENSATION_REVENUE_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            OtherRevenueLA = d.Field<string>(Converter.Common.GlobalStrings.OTHER_REVENUE_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            BankCardRevenueLA = d.Field<string>(Converter.Common.GlobalStrings.BANK_CARD_REVENUE_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            DeferredCashPaymentRevenueLA = d.Field<string>(Converter.Common.GlobalStrings.DEFERRED_CASH_PAY_REVENUE_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            PayPalRevenueLA = d.Field<string>(Converter.Common.GlobalStrings.PAYPAL_REVENUE_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            SzepCardRevenueLA = d.Field<string>(Converter.Common.GlobalStrings.SZEP_CARD_REVENUE_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            VoucherRevenueLA = d.Field<string>(Converter.Common.GlobalStrings.VOUCHER_REVENUE_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            // BarionRevenueLA and BarterRevenueLA are read only by this loader, not by the
            // previous-years loader.
            BarionRevenueLA = d.Field<string>(Converter.Common.GlobalStrings.BARION_REVENUE_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            BarterRevenueLA = d.Field<string>(Converter.Common.GlobalStrings.BARTER_REVENUE_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";

            // The rounding accounts are read by both loaders, so they are refreshed whichever one
            // runs.
            PositiveRoundingLA = d.Field<string>(Converter.Common.GlobalStrings.POSITIVE_ROUNDING_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            NegativeRoundingLA = d.Field<string>(Converter.Common.GlobalStrings.NEGATIVE_ROUNDING_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            // These five advance accounts have no ?? fallback. A DBNull cell therefore leaves the
            // property null rather than "", so code reading them has to handle both null and
            // empty.
            Pct27AdvanceLA = d.Field<string>(Converter.Common.GlobalStrings.ADVANCE_27_LEDGER_ACCOUNT_COLUMN_NAME);
            Pct18AdvanceLA = d.Field<string>(Converter.Common.GlobalStrings.ADVANCE_18_LEDGER_ACCOUNT_COLUMN_NAME);
            Pct5AdvanceLA = d.Field<string>(Converter.Common.GlobalStrings.ADVANCE_5_LEDGER_ACCOUNT_COLUMN_NAME);
            Pct0AdvanceLA = d.Field<string>(Converter.Common.GlobalStrings.ADVANCE_0_LEDGER_ACCOUNT_COLUMN_NAME);
            AdvanceLA = d.Field<string>(Converter.Common.GlobalStrings.ADVANCE_LEDGER_ACCOUNT_COLUMN_NAME);

            // The fallback is written as string.Empty from here on, which is the same value as the
            // "" used above.
            ForeignCustomerJournal = d.Field<string>(Converter.Common.GlobalStrings.FOREIGN_CUSTOMER_JOURNAL_COLUMN_NAME) ?? string.Empty;
            // There are three receivable accounts for foreign-currency and foreign customers, each
            // mapped from its own column.
            DomesticReceivablesInForeignCurrencyLA = d.Field<string>(Converter.Common.GlobalStrings.DOMESTIC_RECEIVABLES_IN_FOREIGN_CURRENCY_LA_COLUMN_NAME) ?? string.Empty;
            ForeignReceivablesHufLA = d.Field<string>(Converter.Common.GlobalStrings.FOREIGN_RECEIVABLES_HUF_LA_COLUMN_NAME) ?? string.Empty;
            ForeignReceivablesInForeignCurrencyLA = d.Field<string>(Converter.Common.GlobalStrings.FOREIGN_RECEIVABLES_IN_FOREIGN_CURRENCY_LA_COLUMN_NAME) ?? string.Empty;
            // Net revenue for domestic sales is split by the same 27, 18, 5 and 0 suffixes, while
            // EU and export revenue are split into sales and service delivery instead.
            NetRevenueFromDomesticSales27PctLA = d.Field<string>(Converter.Common.GlobalStrings.NET_REVENUE_FROM_DOMESTIC_SALES_27PCT_LA_COLUMN_NAME) ?? string.Empty;
            NetRevenueFromDomesticSales18PctLA = d.Field<string>(Converter.Common.GlobalStrings.NET_REVENUE_FROM_DOMESTIC_SALES_18PCT_LA_COLUMN_NAME) ?? string.Empty;
            NetRevenueFromDomesticSales5PctLA = d.Field<string>(Converter.Common.GlobalStrings.NET_REVENUE_FROM_DOMESTIC_SALES_5PCT_LA_COLUMN_NAME) ?? string.Empty;
            NetRevenueFromDomesticSales0PctLA = d.Field<string>(Converter.Common.GlobalStrings.NET_REVENUE_FROM_DOMESTIC_SALES_0PCT_LA_COLUMN_NAME) ?? string.Empty;
            NetRevenueFromEUSalesLA = d.Field<string>(Converter.Common.GlobalStrings.NET_REVENUE_FROM_EU_SALES_LA_COLUMN_NAME) ?? string.Empty;
            NetRevenueFromEUServiceDeliveryLA = d.Field<string>(Converter.Common.GlobalStrings.NET_REVENUE_FROM_EU_SERVICE_DELIVERY_LA_COLUMN_NAME) ?? string.Empty;
            NetRevenueFromExportSalesLA = d.Field<string>(Converter.Common.GlobalStrings.NET_REVENUE_FROM_EXPORT_SALES_LA_COLUMN_NAME) ?? string.Empty;
            NetRevenueFromExportServiceDeliveryLA = d.Field<string>(Converter.Common.GlobalStrings.NET_REVENUE_FROM_EXPORT_SERVICE_DELIVERY_LA_COLUMN_NAME) ?? string.Empty;
            PayableVatLA = d.Field<string>(Converter.Common.GlobalStrings.PAYABLE_VAT_LA_COLUMN_NAME) ?? string.Empty;
            // The advances-received accounts mirror the net revenue split just above, with one per
            // domestic rate plus EU and export sales and service delivery.
            AdvancesReceivedFromDomesticSales27PctLA = d.Field<string>(Converter.Common.GlobalStrings.ADVANCES_RECEIVED_FROM_DOMESTIC_SALES_27PCT_LA_COLUMN_NAME) ?? string.Empty;
            AdvancesReceivedFromDomesticSales18PctLA = d.Field<string>(Converter.Common.GlobalStrings.ADVANCES_RECEIVED_FROM_DOMESTIC_SALES_18PCT_LA_COLUMN_NAME) ?? string.Empty;
            AdvancesReceivedFromDomesticSales5PctLA = d.Field<string>(Converter.Common.GlobalStrings.ADVANCES_RECEIVED_FROM_DOMESTIC_SALES_5PCT_LA_COLUMN_NAME) ?? string.Empty;
            AdvancesReceivedFromDomesticSales0PctLA = d.Field<string>(Converter.Common.GlobalStrings.ADVANCES_RECEIVED_FROM_DOMESTIC_SALES_0PCT_LA_COLUMN_NAME) ?? string.Empty;
            AdvancesReceivedFromEUSalesLA = d.Field<string>(Converter.Common.GlobalStrings.ADVANCES_RECEIVED_FROM_EU_SALES_LA_COLUMN_NAME) ?? string.Empty;
            AdvancesReceivedFromEUServiceDeliveryLA = d.Field<string>(Converter.Common.GlobalStrings.ADVANCES_RECEIVED_FROM_EU_SERVICE_DELIVERY_LA_COLUMN_NAME) ?? string.Empty;
            AdvancesReceivedFromExportSalesLA = d.Field<string>(Converter.Common.GlobalStrings.ADVANCES_RECEIVED_FROM_EXPORT_SALES_LA_COLUMN_NAME) ?? string.Empty;
            AdvancesReceivedFromExportServiceDeliveryLA = d.Field<string>(Converter.Common.GlobalStrings.ADVANCES_RECEIVED_FROM_EXPORT_SERVICE_DELIVERY_LA_COLUMN_NAME) ?? string.Empty;
            // The collector values mirror the net revenue accounts: four for EU and export, then
            // four for the domestic rates.
            NetRevenueFromEUSalesCollector = d.Field<string>(Converter.Common.GlobalStrings.NET_REVENUE_FROM_EU_SALES_COLLECTOR_COLUMN_NAME) ?? string.Empty;
            NetRevenueFromEUServiceDeliveryCollector = d.Field<string>(Converter.Common.GlobalStrings.NET_REVENUE_FROM_EU_SERVICE_DELIVERY_COLLECTOR_COLUMN_NAME) ?? string.Empty;
            NetRevenueFromExportSalesCollector = d.Field<string>(Converter.Common.GlobalStrings.NET_REVENUE_FROM_EXPORT_SALES_COLLECTOR_COLUMN_NAME) ?? string.Empty;
            NetRevenueFromExportServiceDeliveryCollector = d.Field<string>(Converter.Common.GlobalStrings.NET_REVENUE_FROM_EXPORT_SERVICE_DELIVERY_COLLECTOR_COLUMN_NAME) ?? string.Empty;
            NetRevenueFromDomesticSales27PctCollector = d.Field<string>(Converter.Common.GlobalStrings.NET_REVENUE_FROM_DOMESTIC_SALES_27_PCT_COLLECTOR_COLUMN_NAME) ?? string.Empty;
            NetRevenueFromDomesticSales18PctCollector = d.Field<string>(Converter.Common.GlobalStrings.NET_REVENUE_FROM_DOMESTIC_SALES_18_PCT_COLLECTOR_COLUMN_NAME) ?? string.Empty;
            NetRevenueFromDomesticSales5PctCollector = d.Field<string>(Converter.Common.GlobalStrings.NET_REVENUE_FROM_DOMESTIC_SALES_5_PCT_COLLECTOR_COLUMN_NAME) ?? string.Empty;
            NetRevenueFromDomesticSales0PctCollector = d.Field<string>(Converter.Common.GlobalStrings.NET_REVENUE_FROM_DOMESTIC_SALES_0_PCT_COLLECTOR_COLUMN_NAME) ?? string.Empty;
        }

        /// <summary>
        /// Follows the same row-0, exception and null-to-empty rules as
        /// SetAccountingConstantsFromDatabase, but assigns a narrower set of properties. It does
        /// not touch BarionRevenueLA, BarterRevenueLA, any advance account, or anything from
        /// ForeignCustomerJournal onward. Those keep whatever they held before: null on a fresh
        /// instance, or the values from an earlier SetAccountingConstantsFromDatabase call on this
        /// object. For the same reason, the table needs only the columns read here.
        /// </summary>
        public void SetAccountingConstantsFromPreviousYearsDatabase(DataTable dt)
        {
            // As in the other loader, only the first row is read, and an empty table throws before
            // any property changes.
            var d = dt.Rows[0];

            CustomerJournal = d.Field<string>(Converter.Common.GlobalStrings.CUSTOMER_JOURNAL_COLUMN_NAME) ?? "";
            CustomerLA = d.Field<string>(Converter.Common.GlobalStrings.CUSTOMER_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            CashOnHandJournal = d.Field<string>(Converter.Common.GlobalStrings.CASH_ON_HAND_JOURNAL_COLUMN_NAME) ?? "";
            CashOnHandLA = d.Field<string>(Converter.Common.GlobalStrings.CASH_ON_HAND_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            Pct27RevenueLA = d.Field<string>(Converter.Common.GlobalStrings.REVENUE_27_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            Pct18RevenueLA = d.Field<string>(Converter.Common.GlobalStrings.REVENUE_18_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            Pct5RevenueLA = d.Field<string>(Converter.Common.GlobalStrings.REVENUE_5_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            Pct0RevenueLA = d.Field<string>(Converter.Common.GlobalStrings.REVENUE_0_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            Pct27VatLA = d.Field<string>(Converter.Common.GlobalStrings.VAT_27_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            Pct18VatLA = d.Field<string>(Converter.Common.GlobalStrings.VAT_18_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            Pct5VatLA = d.Field<string>(Converter.Common.GlobalStrings.VAT_5_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            Gyujto_27 = d.Field<string>(Converter.Common.GlobalStrings.GYUJTO_27_COLUMN_NAME) ?? "";
            Gyujto_18 = d.Field<string>(Converter.Common.GlobalStrings.GYUJTO_18_COLUMN_NAME) ?? "";
            Gyujto_5 = d.Field<string>(Converter.Common.GlobalStrings.GYUJTO_5_COLUMN_NAME) ?? "";
            Gyujto_0 = d.Field<string>(Converter.Common.GlobalStrings.GYUJTO_0_COLUMN_NAME) ?? "";
            VatLA = d.Field<string>(Converter.Common.GlobalStrings.VAT_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            BillsForCollectionRevenueLA = d.Field<string>(Converter.Common.GlobalStrings.BILLS_FOR_COLLECTION_REVENUE_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            TransferRevenueLA = d.Field<string>(Converter.Common.GlobalStrings.TRANSFER_REVENUE_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            ChequeRevenueLA = d.Field<string>(Converter.Common.GlobalStrings.CHEQUE_REVENUE_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            CashRevenueLA = d.Field<string>(Converter.Common.GlobalStrings.CASH_REVENUE_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            CashOnDeliveryRevenueLA = d.Field<string>(Converter.Common.GlobalStrings.CASH_ON_DELIVERY_REVENUE_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            CreditCardRevenueLA = d.Field<string>(Converter.Common.GlobalStrings.CREDIT_CARD_REVENUE_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            CompensationRevenueLA = d.Field<string>(Converter.Common.GlobalStrings.COMPENSATION_REVENUE_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            OtherRevenueLA = d.Field<string>(Converter.Common.GlobalStrings.OTHER_REVENUE_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            BankCardRevenueLA = d.Field<string>(Converter.Common.GlobalStrings.BANK_CARD_REVENUE_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            DeferredCashPaymentRevenueLA = d.Field<string>(Converter.Common.GlobalStrings.DEFERRED_CASH_PAY_REVENUE_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            PayPalRevenueLA = d.Field<string>(Converter.Common.GlobalStrings.PAYPAL_REVENUE_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            SzepCardRevenueLA = d.Field<string>(Converter.Common.GlobalStrings.SZEP_CARD_REVENUE_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            // The previous-years loader stops at VoucherRevenueLA among the payment-kind revenue
            // accounts.
            VoucherRevenueLA = d.Field<string>(Converter.Common.GlobalStrings.VOUCHER_REVENUE_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";

            // Both loaders set the rounding pair, so its values always come from whichever table
            // was loaded last.
            PositiveRoundingLA = d.Field<string>(Converter.Common.GlobalStrings.POSITIVE_ROUNDING_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
            NegativeRoundingLA = d.Field<string>(Converter.Common.GlobalStrings.NEGATIVE_ROUNDING_LEDGER_ACCOUNT_COLUMN_NAME) ?? "";
        }

        /// <summary>
        /// Both loaders set these, and each stores "" when the cell is DBNull.
        /// </summary>
        public string CustomerJournal { get; set; }
        public string CustomerLA { get; set; }

        /// <summary>
        /// These are set by both loaders and are never null after either one has run.
        /// </summary>
        public string PositiveRoundingLA { get; set; }
        public string NegativeRoundingLA { get; set; }

        public string CashOnHandJournal { get; set; }
        public string CashOnHandLA { get; set; }

        /// <summary>
        /// Each of the four rate-suffixed revenue accounts is set by both loaders.
        /// </summary>
        public string Pct27RevenueLA { get; set; }
        public string Pct18RevenueLA { get; set; }
        public string Pct5RevenueLA { get; set; }
        public string Pct0RevenueLA { get; set; }

        /// <summary>
        /// There is no 0 variant among the rate-specific VAT accounts, unlike revenue, advance and
        /// Gyujto. VatLA is a separate single account.
        /// </summary>
        public string Pct27VatLA { get; set; }
        public string Pct18VatLA { get; set; }
        public string Pct5VatLA { get; set; }

        /// <summary>
        /// Only SetAccountingConstantsFromDatabase sets these, without a fallback. They stay null
        /// on an instance loaded only from the previous-years table, and also when the cell is
        /// DBNull.
        /// </summary>
        public string Pct27AdvanceLA { get; set; }
        public string Pct18AdvanceLA { get; set; }
        public string Pct5AdvanceLA { get; set; }
        public string Pct0AdvanceLA { get; set; }

        /// <summary>
        /// These are set by both loaders with the "" fallback, except the last two.
        /// </summary>
        public string BillsForCollectionRevenueLA { get; set; }
        public string TransferRevenueLA { get; set; }
        public string ChequeRevenueLA { get; set; }
        public string CashRevenueLA { get; set; }
        public string CashOnDeliveryRevenueLA { get; set; }
        public string CreditCardRevenueLA { get; set; }
        public string CompensationRevenueLA { get; set; }
        public string OtherRevenueLA { get; set; }
        public string BankCardRevenueLA { get; set; }
        public string DeferredCashPaymentRevenueLA { get; set; }
        public string PayPalRevenueLA { get; set; }
        public string SzepCardRevenueLA { get; set; }
        public string VoucherRevenueLA { get; set; }
        /// <summary>
        /// Barion and Barter are set only by SetAccountingConstantsFromDatabase, so they are null
        /// if only the previous-years loader has run.
        /// </summary>
        public string BarionRevenueLA { get; set; }
        public string BarterRevenueLA { get; set; }


        /// <summary>
        /// VatLA is set by both loaders with the "" fallback. AdvanceLA is set only by
        /// SetAccountingConstantsFromDatabase and keeps null for a DBNull cell.
        /// </summary>
        public string VatLA { get; set; }
        public string AdvanceLA { get; set; }
        

        /// <summary>
        /// Set by both loaders, one per rate suffix, each defaulting to "" on DBNull.
        /// </summary>
        public string Gyujto_27 { get; set; }
        public string Gyujto_18 { get; set; }
        public string Gyujto_5 { get; set; }
        public string Gyujto_0 { get; set; }

        /// <summary>
        /// Everything from here down that is assigned at all is assigned only by
        /// SetAccountingConstantsFromDatabase. These properties are null on an instance that has
        /// only been through the previous-years loader.
        /// </summary>
        public string ForeignCustomerJournal { get; set; }
        public string PayableVatLA { get; set; }
        public string DomesticReceivablesInForeignCurrencyLA { get; set; }
        public string ForeignReceivablesHufLA { get; set; }
        public string ForeignReceivablesInForeignCurrencyLA { get; set; }
        /// <summary>
        /// Both loaders skip NetRevenueFromDomesticSalesLA among these, so it holds only what a
        /// caller assigns directly.
        /// </summary>
        public string NetRevenueFromDomesticSales27PctLA { get; set; }
        public string NetRevenueFromDomesticSales18PctLA { get; set; }
        public string NetRevenueFromDomesticSales5PctLA { get; set; }
        public string NetRevenueFromDomesticSales0PctLA { get; set; }
        public string NetRevenueFromDomesticSalesLA { get; set; }
        public string NetRevenueFromEUSalesLA { get; set; }
        public string NetRevenueFromEUServiceDeliveryLA { get; set; }
        public string NetRevenueFromExportSalesLA { get; set; }
        public string NetRevenueFromExportServiceDeliveryLA { get; set; }
        /// <summary>
        /// These are read with the string.Empty fallback, so after
        /// SetAccountingConstantsFromDatabase they are empty rather than null when their cells are
        /// DBNull.
        /// </summary>
        public string AdvancesReceivedFromDomesticSales27PctLA { get; set; }
        public string AdvancesReceivedFromDomesticSales18PctLA { get; set; }
        public string AdvancesReceivedFromDomesticSales5PctLA { get; set; }
        public string AdvancesReceivedFromDomesticSales0PctLA { get; set; }
        public string AdvancesReceivedFromEUSalesLA { get; set; }
        public string AdvancesReceivedFromEUServiceDeliveryLA { get; set; }
        public string AdvancesReceivedFromExportSalesLA { get; set; }
        public string AdvancesReceivedFromExportServiceDeliveryLA { get; set; }
        /// <summary>
        /// Like the other accounts in this block, the collector values are loaded only by
        /// SetAccountingConstantsFromDatabase.
        /// </summary>
        public string NetRevenueFromEUSalesCollector { get; set; }
        public string NetRevenueFromEUServiceDeliveryCollector { get; set; }
        public string NetRevenueFromExportSalesCollector { get; set; }
        public string NetRevenueFromExportServiceDeliveryCollector { get; set; }
        public string NetRevenueFromDomesticSales27PctCollector { get; set; }
        public string NetRevenueFromDomesticSales18PctCollector { get; set; }
        public string NetRevenueFromDomesticSales5PctCollector { get; set; }
        public string NetRevenueFromDomesticSales0PctCollector { get; set; }
    }
}
