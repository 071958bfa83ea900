/*
 * Turns one imported invoice row into accounting line items and appends them to the item list held
 * by the shared export parameters. GenerateAccountingEntry is the single entry point: it writes
 * the customer line, then revenue and VAT lines split either by VAT rate or by method of payment,
 * then rounding lines and, for cash payments, a pair of cash-journal lines. Each line is produced
 * by picking a builder for its kind and amount and passing it through one reused FelntItemCreator,
 * which first receives the builder, then constructs the item, and then exposes it for adding.
 * Advance and final invoices take separate paths, and final invoices also post reversal lines for
 * the advance already billed.
 */
using Converter.Common;
using Converter.Common.DbfStructure;
using Converter.Common.FelntItemBuilders;
using System;
using HufExportFelntItemBuilder = Converter.Common.FelntItemBuilders.HufExportFelntItemBuilder;

namespace Converter.Invoice
{
    /// <summary>
    /// Holds one import row and one parameters object for its lifetime, so a new generator is
    /// created per row; nothing is returned and all output goes into lists on exportParameter.
    /// </summary>
    public class FelntItemGenerator
    {
        /// <summary>
        /// Supplies the flags and ledger account constants that choose the branches, and owns the
        /// output lists FelntLista and FelfokList. Those lists are appended to, so every generator
        /// given the same parameters object writes into the same lists.
        /// </summary>
        private readonly InvoiceExportParameters exportParameter;
        /// <summary>
        /// One creator is reused for every line. Each call sets its builder before constructing the
        /// item, so the item read afterwards always comes from the builder just set.
        /// </summary>
        private readonly FelntItemCreator felntItemCreator;

        /// <summary>
        /// The invoice being posted: its type, per-rate net and VAT amounts, advance amounts, gross
        /// total, rounding amount, customer code and method-of-payment key.
        /// </summary>
        private readonly InvoiceImportDataTableRow importRow;

        /// <summary>
        /// Both arguments are required; a null for either throws ArgumentNullException before any
        /// state is set up.
        /// </summary>
        public FelntItemGenerator(InvoiceImportDataTableRow importRow, InvoiceExportParameters exportParameter)
        {
            this.exportParameter = exportParameter ?? throw new ArgumentNullException("exportParameter");
            this.importRow = importRow ?? throw new ArgumentNullException("importRow");

            felntItemCreator = new FelntItemCreator();
        }

        /// <summary>
        /// Writes every line for the row in a fixed order: customer, revenue and VAT, rounding,
        /// then the cash-journal pair. A row whose invoice type matches none of the three known
        /// types still gets its customer and rounding lines but no revenue or VAT lines.
        /// </summary>
        public void GenerateAccountingEntry()
        {
            // The default key "2" stands whenever the cash-journal export is off or the payment
            // map is empty, so such rows are never treated as cash. The key is only looked up in
            // the map when both conditions hold.
            var methodOfPayment = "2";
            if (exportParameter.IsExportToCashJournal && exportParameter.MethodOfPayments.Count > 0)
            {
                methodOfPayment = exportParameter.MethodOfPayments[importRow.MethodOfPayment];
            }

            // Only the mapped key "4" counts as a cash payment; it is also the key that selects
            // CashRevenueLA in BrokenDownByMethodOfPayments.
            var isCashAccountingEntry = methodOfPayment == "4";

            CreateCustomerAccountingEntryOnCustomerJournal(isCashAccountingEntry);

            // The flag picks one of two splits of the revenue side; both write the same kinds of
            // lines per VAT rate, but only the method-of-payment split passes explicit revenue,
            // VAT and advance ledger accounts to the builders.
            if (exportParameter.IsRevenueBrokenDownByVAT)
            {
                BrokenDownByVAT();
            }
            else
            {
                BrokenDownByMethodOfPayments();
            }

            // For cash rows, the rounding taken from the gross total gets its own line, matching
            // the amount added to the customer line in
            // CreateCustomerAccountingEntryOnCustomerJournal.
            if (isCashAccountingEntry)
            {
                var rounding = Util.Rounding(importRow.GrossTotal);
                CreateRoundingAccountingEntry(rounding);
            }

            // The row's own rounding amount is posted for every row, cash or not; a zero amount
            // writes nothing, because CreateRoundingAccountingEntry returns early.
            CreateRoundingAccountingEntry(importRow.RoundingAmount);


            // A zero gross total writes no cash-journal pair even for cash rows, because both
            // lines would carry no cash amount.
            if (isCashAccountingEntry && importRow.GrossTotal != 0)
            {
                CreateCashOnHandAccountingEntryOnCashOnHandJournal();
                CreateCustomerAccountingEntryOnCashOnHandJournal();
            }
        }

        /// <summary>
        /// The customer line's amount is the gross total, plus Util.Rounding of it for cash rows.
        /// In unique-account mode the line goes to a per-customer account and a matching Felfok
        /// name record is registered as well.
        /// </summary>
        private void CreateCustomerAccountingEntryOnCustomerJournal(bool isCashAccountingEntry)
        {
            var amount = importRow.GrossTotal;
            if (isCashAccountingEntry)
            {
                amount += Util.Rounding(amount);
            }

            if (exportParameter.IsUniqueCustomerLedgerAccount)
            {
                // The per-customer account is CustomerLA followed by the customer code run through
                // Util.AddingZerosFromLeftToCustomerCode. The code is parsed with decimal.Parse,
                // so a customer code that is not numeric makes that call throw.
                var customerLedgerAccount = exportParameter.AccountingConstants.CustomerLA + Util.AddingZerosFromLeftToCustomerCode(decimal.Parse(importRow.CustomerCode));

                var customerName = string.Empty;
                // The fixed name is used only when the auto-fill flag is on and the code equals
                // the global internet-customer code; every other customer is named from the
                // company name with a fixed suffix.
                if (exportParameter.IsFillAutomaticallyWithInternetCustomerCode
                    && importRow.CustomerCode == Program.globalSettings.CodesForInternetCustomers)
                {
                    customerName = "Internetes vevő";
                }
                else
                {
                    customerName = importRow.CompanyName + " vevő";
                }

                var builder = new HufExportFelntItemBuilder.CustomerFelntItemBuilder(this.exportParameter, customerLedgerAccount);
                CreateFelntItemAndAddToList(builder, amount);
                
                Felfok felfokItem = new Felfok(customerLedgerAccount, customerName);
                // Any earlier Felfok with the same Fokszam is removed before adding, so the list
                // keeps one record per account and the name written last wins when one customer
                // appears on several invoices.
                this.exportParameter.GeneraltFeladas.FelfokList.RemoveAll(x => x.Fokszam == felfokItem.Fokszam);
                this.exportParameter.GeneraltFeladas.FelfokList.Add(felfokItem);
            }
            else
            {
                // Without unique accounts the builder is given no account, so the account for this
                // line comes from the builder itself.
                var builder = new HufExportFelntItemBuilder.CustomerFelntItemBuilder(this.exportParameter);
                CreateFelntItemAndAddToList(builder, amount);
            }
        }

        /// <summary>
        /// Picks the rate-split variant by invoice type; an unrecognised type writes nothing here.
        /// Builders in this path receive no ledger account argument.
        /// </summary>
        private void BrokenDownByVAT()
        {
            if (importRow.InvoiceType == GlobalStrings.NORMAL_INVOICE_TYPE)
            {
                NormalInvoiceBrokenDownByVat();
            }
            else if (importRow.InvoiceType == GlobalStrings.ADVANCE_INVOICE_TYPE)
            {
                AdvanceInvoiceBrokenDownByVat();
            }
            else if (importRow.InvoiceType == GlobalStrings.FINAL_INVOICE_TYPE)
            {
                FinalInvoiceBrokenDownByVat();
            }
        }

        /// <summary>
        /// Each rate block runs only when the row's rate field equals the matching constant, and
        /// the blocks are independent, so an invoice carrying 27% and 5% items gets four lines. The
        /// 0% rate has revenue but no VAT line.
        /// </summary>
        private void NormalInvoiceBrokenDownByVat()
        {
            if (importRow.Pct27VatRate == GlobalStrings.PCT_27_VAT_RATE)
            {
                var builder = new HufExportFelntItemBuilder.RevenuePct27FelntItemBuilder(exportParameter);
                CreateFelntItemAndAddToList(builder, importRow.Pct27NetPrice);

                var vatBuilder = new HufExportFelntItemBuilder.VatPct27FelntItemBuilder(exportParameter);
                CreateFelntItemAndAddToList(vatBuilder, importRow.Pct27VatValue);
            }

            if (importRow.Pct18VatRate == GlobalStrings.PCT_18_VAT_RATE)
            {
                var builder = new HufExportFelntItemBuilder.RevenuePct18FelntItemBuilder(exportParameter);
                CreateFelntItemAndAddToList(builder, importRow.Pct18NetPrice);

                var vatBuilder = new HufExportFelntItemBuilder.VatPct18FelntItemBuilder(exportParameter);
                CreateFelntItemAndAddToList(vatBuilder, importRow.Pct18VatValue);
            }

            if (importRow.Pct5VatRate == GlobalStrings.PCT_5_VAT_RATE)
            {
                var builder = new HufExportFelntItemBuilder.RevenuePct5FelntItemBuilder(exportParameter);
                CreateFelntItemAndAddToList(builder, importRow.Pct5NetPrice);

                var vatBuilder = new VatPct5FelntItemBuilder(exportParameter);
                CreateFelntItemAndAddToList(vatBuilder, importRow.Pct5VatValue);
            }

            if (importRow.Pct0VatRate == GlobalStrings.PCT_0_VAT_RATE)
            {
                var builder = new HufExportFelntItemBuilder.RevenuePct0FelntItemBuilder(exportParameter);
                CreateFelntItemAndAddToList(builder, importRow.Pct0NetPrice);
            }
        }

        /// <summary>
        /// Same structure as the normal case, but both the net and the VAT amounts go through the
        /// advance builders.
        /// </summary>
        private void AdvanceInvoiceBrokenDownByVat()
        {
            if (importRow.Pct27VatRate == GlobalStrings.PCT_27_VAT_RATE)
            {
                var builder = new HufExportFelntItemBuilder.AdvancePct27FelntItemBuilder(exportParameter);
                CreateFelntItemAndAddToList(builder, importRow.Pct27NetPrice);

                var vatBuilder = new HufExportFelntItemBuilder.AdvanceVatPct27FelntItemBuilder(exportParameter);
                CreateFelntItemAndAddToList(vatBuilder, importRow.Pct27VatValue);
            }

            if (importRow.Pct18VatRate == GlobalStrings.PCT_18_VAT_RATE)
            {
                var builder = new HufExportFelntItemBuilder.AdvancePct18FelntItemBuilder(exportParameter);
                CreateFelntItemAndAddToList(builder, importRow.Pct18NetPrice);

                var vatBuilder = new HufExportFelntItemBuilder.AdvanceVatPct18FelntItemBuilder(exportParameter);
                CreateFelntItemAndAddToList(vatBuilder, importRow.Pct18VatValue);
            }

            if (importRow.Pct5VatRate == GlobalStrings.PCT_5_VAT_RATE)
            {
                var builder = new HufExportFelntItemBuilder.AdvancePct5FelntItemBuilder(exportParameter);
                CreateFelntItemAndAddToList(builder, importRow.Pct5NetPrice);

                var vatBuilder = new HufExportFelntItemBuilder.AdvanceVatPct5FelntItemBuilder(exportParameter);
                CreateFelntItemAndAddToList(vatBuilder, importRow.Pct5VatValue);
            }

            if (importRow.Pct0VatRate == GlobalStrings.PCT_0_VAT_RATE)
            {
                var builder = new HufExportFelntItemBuilder.AdvancePct0FelntItemBuilder(exportParameter);
                CreateFelntItemAndAddToList(builder, importRow.Pct0NetPrice);
            }
        }

        /// <summary>
        /// The revenue and VAT lines carry the full amount, this invoice's net plus the advance
        /// net, and are then reduced by reversal lines for the advance. Example at 27% with an
        /// advance net of 1000: revenue gets net+1000, VAT gets VatValue+270, then the advance line
        /// gets -1000 with VatCollector27Pct and the VAT builder gets -270.
        /// </summary>
        private void FinalInvoiceBrokenDownByVat()
        {
            if (importRow.Pct27VatRate == GlobalStrings.PCT_27_VAT_RATE)
            {
                var revenuePct27 = new HufExportFelntItemBuilder.RevenuePct27FelntItemBuilder(exportParameter);
                CreateFelntItemAndAddToList(revenuePct27, importRow.Pct27NetPrice + importRow.Pct27AdvanceNetPrice);

                var vatPct27 = new HufExportFelntItemBuilder.VatPct27FelntItemBuilder(exportParameter);
                // The advance VAT is recomputed from the advance net times the rate and rounded
                // away from zero, so the amount added here matches the amount subtracted at 202.
                // For example, 1001 at 27% gives 270.27, which rounds to 270.
                CreateFelntItemAndAddToList(vatPct27, importRow.Pct27VatValue + Math.Round((decimal)((double)importRow.Pct27AdvanceNetPrice * 0.27), MidpointRounding.AwayFromZero));

                // The reversal lines appear only when an advance exists; with a zero advance the
                // lines above already equal this invoice's own amounts.
                if (importRow.Pct27AdvanceNetPrice != 0)
                {
                    var advancePct27 = new HufExportFelntItemBuilder.AdvancePct27FelntItemBuilder(exportParameter);
                    // This is one of the few calls that use the overload with a VAT collector, and
                    // here it gets the 27% collector from the parameters.
                    CreateFelntItemAndAddToList(advancePct27, -importRow.Pct27AdvanceNetPrice, exportParameter.VatCollector27Pct);

                    CreateFelntItemAndAddToList(vatPct27, -Math.Round((decimal)((double)importRow.Pct27AdvanceNetPrice * 0.27), MidpointRounding.AwayFromZero));
                }
            }

            if (importRow.Pct18VatRate == GlobalStrings.PCT_18_VAT_RATE)
            {
                var revenuePct18 = new HufExportFelntItemBuilder.RevenuePct18FelntItemBuilder(exportParameter);
                CreateFelntItemAndAddToList(revenuePct18, importRow.Pct18NetPrice + importRow.Pct18AdvanceNetPrice);

                var vatPct18 = new HufExportFelntItemBuilder.VatPct18FelntItemBuilder(exportParameter);
                // The same recomputation at 18%; an advance net of 250 gives exactly 45.
                CreateFelntItemAndAddToList(vatPct18, importRow.Pct18VatValue + Math.Round((decimal)((double)importRow.Pct18AdvanceNetPrice * 0.18), MidpointRounding.AwayFromZero));

                if (importRow.Pct18AdvanceNetPrice != 0)
                {
                    var advancePct18 = new HufExportFelntItemBuilder.AdvancePct18FelntItemBuilder(exportParameter);
                    CreateFelntItemAndAddToList(advancePct18, -importRow.Pct18AdvanceNetPrice, exportParameter.VatCollector18Pct);

                    CreateFelntItemAndAddToList(vatPct18, -Math.Round((decimal)((double)importRow.Pct18AdvanceNetPrice * 0.18), MidpointRounding.AwayFromZero));
                }
            }

            if (importRow.Pct5VatRate == GlobalStrings.PCT_5_VAT_RATE)
            {
                var revenuePct5 = new HufExportFelntItemBuilder.RevenuePct5FelntItemBuilder(exportParameter);
                CreateFelntItemAndAddToList(revenuePct5, importRow.Pct5NetPrice + importRow.Pct5AdvanceNetPrice);

                var vatPct5 = new VatPct5FelntItemBuilder(exportParameter);
                // The same recomputation at 5%; an advance net of 50 gives 2.5, which AwayFromZero
                // rounds to 3.
                CreateFelntItemAndAddToList(vatPct5, importRow.Pct5VatValue + Math.Round((decimal)((double)importRow.Pct5AdvanceNetPrice * 0.05), MidpointRounding.AwayFromZero));

                if (importRow.Pct5AdvanceNetPrice != 0)
                {
                    var advancePct5 = new HufExportFelntItemBuilder.AdvancePct5FelntItemBuilder(exportParameter);
                    CreateFelntItemAndAddToList(advancePct5, -importRow.Pct5AdvanceNetPrice, exportParameter.VatCollector5Pct);

                    CreateFelntItemAndAddToList(vatPct5, -Math.Round((decimal)((double)importRow.Pct5AdvanceNetPrice * 0.05), MidpointRounding.AwayFromZero));
                }
            }

            // The 0% rate has no VAT to recompute, so only the revenue line and the advance
            // reversal with VatCollector0Pct are written.
            if (importRow.Pct0VatRate == GlobalStrings.PCT_0_VAT_RATE)
            {
                var revenuePct0 = new HufExportFelntItemBuilder.RevenuePct0FelntItemBuilder(exportParameter);
                CreateFelntItemAndAddToList(revenuePct0, importRow.Pct0NetPrice + importRow.Pct0AdvanceNetPrice);

                if (importRow.Pct0AdvanceNetPrice != 0)
                {
                    var advancePct0 = new HufExportFelntItemBuilder.AdvancePct0FelntItemBuilder(exportParameter);
                    CreateFelntItemAndAddToList(advancePct0, -importRow.Pct0AdvanceNetPrice, exportParameter.VatCollector0Pct);
                }
            }
        }

        /// <summary>
        /// Maps the row's payment key, through exportParameter.MethodOfPayments, to a revenue
        /// ledger account, then dispatches by invoice type. A mapped value not listed among the
        /// cases leaves the account as an empty string, and that empty string is passed on to the
        /// builders.
        /// </summary>
        private void BrokenDownByMethodOfPayments()
        {
            var revenueLedgerAccount = string.Empty;
            // Unlike GenerateAccountingEntry, this lookup happens whether or not the cash-journal
            // export is enabled, so the map must hold the row's key here.
            switch (exportParameter.MethodOfPayments[importRow.MethodOfPayment])
            {
                case "1":
                    revenueLedgerAccount = exportParameter.AccountingConstants.BillsForCollectionRevenueLA;
                    break;
                case "2":
                    revenueLedgerAccount = exportParameter.AccountingConstants.TransferRevenueLA;
                    break;
                case "3":
                    revenueLedgerAccount = exportParameter.AccountingConstants.ChequeRevenueLA;
                    break;
                case "4":
                    revenueLedgerAccount = exportParameter.AccountingConstants.CashRevenueLA;
                    break;
                case "5":
                    revenueLedgerAccount = exportParameter.AccountingConstants.CashOnDeliveryRevenueLA;
                    break;
                case "6":
                    revenueLedgerAccount = exportParameter.AccountingConstants.CreditCardRevenueLA;
                    break;
                case "7":
                    revenueLedgerAccount = exportParameter.AccountingConstants.CompensationRevenueLA;
                    break;
                case "8":
                    revenueLedgerAccount = exportParameter.AccountingConstants.OtherRevenueLA;
                    break;
                case "B":
                    revenueLedgerAccount = exportParameter.AccountingConstants.BankCardRevenueLA;
                    break;
                case "H":
                    revenueLedgerAccount = exportParameter.AccountingConstants.DeferredCashPaymentRevenueLA;
                    break;
                case "P":
                    revenueLedgerAccount = exportParameter.AccountingConstants.PayPalRevenueLA;
                    break;
                case "S":
                    revenueLedgerAccount = exportParameter.AccountingConstants.SzepCardRevenueLA;
                    break;
                case "U":
                    revenueLedgerAccount = exportParameter.AccountingConstants.VoucherRevenueLA;
                    break;
            }

            if (importRow.InvoiceType == GlobalStrings.NORMAL_INVOICE_TYPE)
            {
                NormalInvoiceBrokenDownByMethodOfPayments(revenueLedgerAccount);
            }
            else if (importRow.InvoiceType == GlobalStrings.ADVANCE_INVOICE_TYPE)
            {
                // Advance invoices ignore the payment-specific revenue account and post to
                // AdvanceLA instead, so it is not passed.
                AdvanceInvoiceBrokenDownByMethodOfPayments();
            }
            else if (importRow.InvoiceType == GlobalStrings.FINAL_INVOICE_TYPE)
            {
                FinalInvoiceBrokenDownByMethodOfPayments(revenueLedgerAccount);
            }
        }

        /// <summary>
        /// Same per-rate lines as NormalInvoiceBrokenDownByVat, but revenue lines go to the
        /// payment-specific account and VAT lines to VatLA.
        /// </summary>
        private void NormalInvoiceBrokenDownByMethodOfPayments(string revenueLedgerAccount)
        {
            if (importRow.Pct27VatRate == GlobalStrings.PCT_27_VAT_RATE)
            {
                var builder = new HufExportFelntItemBuilder.RevenuePct27FelntItemBuilder(exportParameter, revenueLedgerAccount);
                CreateFelntItemAndAddToList(builder, importRow.Pct27NetPrice);

                var vatBuilder = new HufExportFelntItemBuilder.VatPct27FelntItemBuilder(exportParameter, exportParameter.AccountingConstants.VatLA);
                CreateFelntItemAndAddToList(vatBuilder, importRow.Pct27VatValue);
            }

            if (importRow.Pct18VatRate == GlobalStrings.PCT_18_VAT_RATE)
            {
                var builder = new HufExportFelntItemBuilder.RevenuePct18FelntItemBuilder(exportParameter, revenueLedgerAccount);
                CreateFelntItemAndAddToList(builder, importRow.Pct18NetPrice);

                var vatBuilder = new HufExportFelntItemBuilder.VatPct18FelntItemBuilder(exportParameter, exportParameter.AccountingConstants.VatLA);
                CreateFelntItemAndAddToList(vatBuilder, importRow.Pct18VatValue);
            }

            if (importRow.Pct5VatRate == GlobalStrings.PCT_5_VAT_RATE)
            {
                var builder = new HufExportFelntItemBuilder.RevenuePct5FelntItemBuilder(exportParameter, revenueLedgerAccount);
                CreateFelntItemAndAddToList(builder, importRow.Pct5NetPrice);

                var vatBuilder = new VatPct5FelntItemBuilder(exportParameter, exportParameter.AccountingConstants.VatLA);
                CreateFelntItemAndAddToList(vatBuilder, importRow.Pct5VatValue);
            }

            if (importRow.Pct0VatRate == GlobalStrings.PCT_0_VAT_RATE)
            {
                var builder = new HufExportFelntItemBuilder.RevenuePct0FelntItemBuilder(exportParameter, revenueLedgerAccount);
                CreateFelntItemAndAddToList(builder, importRow.Pct0NetPrice);
            }
        }

        /// <summary>
        /// Net amounts go to AdvanceLA and VAT amounts to VatLA for every rate, whatever the method
        /// of payment.
        /// </summary>
        private void AdvanceInvoiceBrokenDownByMethodOfPayments()
        {
            var vatLedgerAccount = exportParameter.AccountingConstants.VatLA;
            var advanceLedgerAccount = exportParameter.AccountingConstants.AdvanceLA;

            if (importRow.Pct27VatRate == GlobalStrings.PCT_27_VAT_RATE)
            {
                var builder = new HufExportFelntItemBuilder.AdvancePct27FelntItemBuilder(exportParameter, advanceLedgerAccount);
                CreateFelntItemAndAddToList(builder, importRow.Pct27NetPrice);

                var vatBuilder = new HufExportFelntItemBuilder.AdvanceVatPct27FelntItemBuilder(exportParameter, vatLedgerAccount);
                CreateFelntItemAndAddToList(vatBuilder, importRow.Pct27VatValue);
            }

            if (importRow.Pct18VatRate == GlobalStrings.PCT_18_VAT_RATE)
            {
                var builder = new HufExportFelntItemBuilder.AdvancePct18FelntItemBuilder(exportParameter, advanceLedgerAccount);
                CreateFelntItemAndAddToList(builder, importRow.Pct18NetPrice);

                var vatBuilder = new HufExportFelntItemBuilder.AdvanceVatPct18FelntItemBuilder(exportParameter, vatLedgerAccount);
                CreateFelntItemAndAddToList(vatBuilder, importRow.Pct18VatValue);
            }

            if (importRow.Pct5VatRate == GlobalStrings.PCT_5_VAT_RATE)
            {
                var builder = new HufExportFelntItemBuilder.AdvancePct5FelntItemBuilder(exportParameter, advanceLedgerAccount);
                CreateFelntItemAndAddToList(builder, importRow.Pct5NetPrice);

                var vatBuilder = new HufExportFelntItemBuilder.AdvanceVatPct5FelntItemBuilder(exportParameter, vatLedgerAccount);
                CreateFelntItemAndAddToList(vatBuilder, importRow.Pct5VatValue);
            }

            if (importRow.Pct0VatRate == GlobalStrings.PCT_0_VAT_RATE)
            {
                var builder = new HufExportFelntItemBuilder.AdvancePct0FelntItemBuilder(exportParameter, advanceLedgerAccount);
                CreateFelntItemAndAddToList(builder, importRow.Pct0NetPrice);
            }
        }

        /// <summary>
        /// Mirrors FinalInvoiceBrokenDownByVat with explicit accounts: revenue to the
        /// payment-specific account, VAT to VatLA and advance reversals to AdvanceLA; the amounts
        /// and the rounding of the advance VAT are the same.
        /// </summary>
        private void FinalInvoiceBrokenDownByMethodOfPayments(string revenueLedgerAccount)
        {
            var advanceLedgerAccount = exportParameter.AccountingConstants.AdvanceLA;
            var vatLedgerAccount = exportParameter.AccountingConstants.VatLA;

            if (importRow.Pct27VatRate == GlobalStrings.PCT_27_VAT_RATE)
            {
                var revenuePct27 = new HufExportFelntItemBuilder.RevenuePct27FelntItemBuilder(exportParameter, revenueLedgerAccount);
                CreateFelntItemAndAddToList(revenuePct27, importRow.Pct27NetPrice + importRow.Pct27AdvanceNetPrice);

                var vatPct27 = new HufExportFelntItemBuilder.VatPct27FelntItemBuilder(exportParameter, vatLedgerAccount);
                CreateFelntItemAndAddToList(vatPct27, importRow.Pct27VatValue + Math.Round((decimal)((double)importRow.Pct27AdvanceNetPrice * 0.27), MidpointRounding.AwayFromZero));

                if (importRow.Pct27AdvanceNetPrice != 0)
                {
                    var advancePct27 = new HufExportFelntItemBuilder.AdvancePct27FelntItemBuilder(exportParameter, advanceLedgerAccount);
                    CreateFelntItemAndAddToList(advancePct27, -importRow.Pct27AdvanceNetPrice, exportParameter.VatCollector27Pct);

                    CreateFelntItemAndAddToList(vatPct27, -Math.Round((decimal)((double)importRow.Pct27AdvanceNetPrice * 0.27), MidpointRounding.AwayFromZero));
                }
            }

            if (importRow.Pct18VatRate == GlobalStrings.PCT_18_VAT_RATE)
            {
                var revenuePct18 = new HufExportFelntItemBuilder.RevenuePct18FelntItemBuilder(exportParameter, revenueLedgerAccount);
                CreateFelntItemAndAddToList(revenuePct18, importRow.Pct18NetPrice + importRow.Pct18AdvanceNetPrice);

                var vatPct18 = new HufExportFelntItemBuilder.VatPct18FelntItemBuilder(exportParameter, vatLedgerAccount);
                CreateFelntItemAndAddToList(vatPct18, importRow.Pct18VatValue + Math.Round((decimal)((double)importRow.Pct18AdvanceNetPrice * 0.18), MidpointRounding.AwayFromZero));

                if (importRow.Pct18AdvanceNetPrice != 0)
                {
                    var advancePct18 = new HufExportFelntItemBuilder.AdvancePct18FelntItemBuilder(exportParameter, advanceLedgerAccount);
                    CreateFelntItemAndAddToList(advancePct18, -importRow.Pct18AdvanceNetPrice, exportParameter.VatCollector18Pct);

                    CreateFelntItemAndAddToList(vatPct18, -Math.Round((decimal)((double)importRow.Pct18AdvanceNetPrice * 0.18), MidpointRounding.AwayFromZero));
                }
            }

            if (importRow.Pct5VatRate == GlobalStrings.PCT_5_VAT_RATE)
            {
                var revenuePct5 = new HufExportFelntItemBuilder.RevenuePct5FelntItemBuilder(exportParameter, revenueLedgerAccount);
                CreateFelntItemAndAddToList(revenuePct5, importRow.Pct5NetPrice + importRow.Pct5AdvanceNetPrice);

                // The 5% VAT builder reads VatLA straight from the constants rather than from
                // vatLedgerAccount, which holds the same value.
                var vatPct5 = new VatPct5FelntItemBuilder(exportParameter, exportParameter.AccountingConstants.VatLA);
                CreateFelntItemAndAddToList(vatPct5, importRow.Pct5VatValue + Math.Round((decimal)((double)importRow.Pct5AdvanceNetPrice * 0.05), MidpointRounding.AwayFromZero));

                if (importRow.Pct5AdvanceNetPrice != 0)
                {
                    var advancePct5 = new HufExportFelntItemBuilder.AdvancePct5FelntItemBuilder(exportParameter, advanceLedgerAccount);
                    CreateFelntItemAndAddToList(advancePct5, -importRow.Pct5AdvanceNetPrice, exportParameter.VatCollector5Pct);

                    CreateFelntItemAndAddToList(vatPct5, -Math.Round((decimal)((double)importRow.Pct5AdvanceNetPrice * 0.05), MidpointRounding.AwayFromZero));
                }
            }

            if (importRow.Pct0VatRate == GlobalStrings.PCT_0_VAT_RATE)
            {
                var revenuePct0 = new HufExportFelntItemBuilder.RevenuePct0FelntItemBuilder(exportParameter, revenueLedgerAccount);
                CreateFelntItemAndAddToList(revenuePct0, importRow.Pct0NetPrice + importRow.Pct0AdvanceNetPrice);

                if (importRow.Pct0AdvanceNetPrice != 0)
                {
                    var advancePct0 = new HufExportFelntItemBuilder.AdvancePct0FelntItemBuilder(exportParameter, advanceLedgerAccount);
                    CreateFelntItemAndAddToList(advancePct0, -importRow.Pct0AdvanceNetPrice, exportParameter.VatCollector0Pct);
                }
            }
        }

        /// <summary>
        /// The line always gets a non-negative amount. A negative gross total switches the TK value
        /// from T to K and posts the absolute amount; for example, -1200 posts 1200 plus
        /// Util.Rounding(1200) with TK.K.
        /// </summary>
        private void CreateCashOnHandAccountingEntryOnCashOnHandJournal()
        {
            var debitOrCredit = TK.T;
            var amount = importRow.GrossTotal;
            if (amount < 0)
            {
                debitOrCredit = TK.K;
                amount = Math.Abs(amount);
            }

            // Rounding is taken on the absolute amount, after the sign has been moved into
            // debitOrCredit.
            var totalAmount = amount + Util.Rounding(amount);

            var builder = new HufExportFelntItemBuilder.CashOnHandFelntItemBuilder(exportParameter, debitOrCredit);
            CreateFelntItemAndAddToList(builder, totalAmount);
        }

        /// <summary>
        /// Counterpart to the cash-on-hand line, with the TK values swapped (K by default, T for a
        /// negative gross), so the pair for one row always carry opposite TK values and the same
        /// amount.
        /// </summary>
        private void CreateCustomerAccountingEntryOnCashOnHandJournal()
        {
            var debitOrCredit = TK.K;
            var amount = importRow.GrossTotal;
            if (amount < 0)
            {
                debitOrCredit = TK.T;
                amount = Math.Abs(amount);
            }
            var totalAmount = amount + Util.Rounding(amount);

            var customerLedgerAccount = exportParameter.AccountingConstants.CustomerLA;
            FelntItemBuilder builder = null;
            if (exportParameter.IsUniqueCustomerLedgerAccount)
            {
                // Builds the same per-customer account string as at 72; no Felfok is registered on
                // this path, and a non-numeric code throws in decimal.Parse here too.
                customerLedgerAccount += Util.AddingZerosFromLeftToCustomerCode(decimal.Parse(importRow.CustomerCode));
                builder = new HufExportFelntItemBuilder.CustomerOnCashOnHandJournalFelntItemBuilder(exportParameter, customerLedgerAccount, debitOrCredit);
            }
            else
            {
                builder = new HufExportFelntItemBuilder.CustomerOnCashOnHandJournalFelntItemBuilder(exportParameter, debitOrCredit);
            }

            CreateFelntItemAndAddToList(builder, totalAmount);
        }

        /// <summary>
        /// Chooses the builder by the sign of the amount and passes the signed amount unchanged; a
        /// zero amount returns without adding a line.
        /// </summary>
        private void CreateRoundingAccountingEntry(decimal amount)
        {
            FelntItemBuilder builder = null;

            if (amount > 0)
            {
                builder = new HufExportFelntItemBuilder.PositiveRoundingFelntItemBuilder(exportParameter);
            }
            else if (amount < 0)
            {
                builder = new HufExportFelntItemBuilder.NegativeRoundingFelntItemBuilder(exportParameter);
            }
            else
            {
                return;
            }

            CreateFelntItemAndAddToList(builder, amount);
        }

        /// <summary>
        /// Steps must run in this order on the shared creator: set the builder, construct with the
        /// amount, then read FelntItem and add it to FelntLista.
        /// </summary>
        private void CreateFelntItemAndAddToList(FelntItemBuilder builder, decimal amount)
        {
            this.felntItemCreator.SetFelntItemBuilder(builder);
            this.felntItemCreator.ConstructFelntItem(amount);
            this.exportParameter.GeneraltFeladas.FelntLista.Add(this.felntItemCreator.FelntItem);
        }

        /// <summary>
        /// Same steps as the overload above, but also passes the VAT collector to
        /// ConstructFelntItem; the only callers are the advance reversal lines of final invoices.
        /// </summary>
        private void CreateFelntItemAndAddToList(FelntItemBuilder builder, decimal amount, string vatCollector)
        {
            this.felntItemCreator.SetFelntItemBuilder(builder);
            this.felntItemCreator.ConstructFelntItem(amount, vatCollector);
            this.exportParameter.GeneraltFeladas.FelntLista.Add(this.felntItemCreator.FelntItem);
        }
    }
}
