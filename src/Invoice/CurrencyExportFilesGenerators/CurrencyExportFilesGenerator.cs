/*
 * Turns currency invoice rows into Felnt ledger items and writes them to a DBF file in the company
 * folder. A derived class passes each row to GenerateFelntDbfContent. That method branches on the
 * invoice kind (normal, advance, final), then on domestic versus other sales, and picks a builder
 * for each item. Every item is built through one shared FelntItemCreator and appended to
 * felntList. Nothing in this class clears felntList, so CreateFelntDbfFile belongs after all rows
 * are processed. Derived classes supply the other export files and their item counts through the
 * abstract members.
 */
using System.Collections.Generic;
using System;
using Converter.Common;
using Converter.Common.FelntItemBuilders;
using Converter.Common.DbfStructure;
using CurrencyExportFelntItemBuilder = Converter.Common.FelntItemBuilders.CurrencyExportFelntItemBuilder;

namespace Converter.Invoice.CurrencyExportFilesGenerators
{
    /// <summary>
    /// Holds the state shared by the three booking paths. Every field except analyticsNumber is
    /// readonly and set once in the constructor; afterwards only the contents of felntList change.
    /// </summary>
    public abstract class CurrencyExportFilesGenerator
    {
        #region Variables
        /// <summary>
        /// Passed to the constructor of every builder created below, and the source of path. It is
        /// never null after construction.
        /// </summary>
        protected readonly InvoiceExportParameters exportParameters;
        /// <summary>
        /// Copied from Program.globalSettings when the generator is built, so reassigning that
        /// static reference later does not change this field.
        /// </summary>
        protected readonly GlobalSettings settings;
        /// <summary>
        /// Items are appended in the order the booking methods create them. Nothing here removes or
        /// resets entries, so rows processed by the same instance accumulate in one list.
        /// </summary>
        protected readonly List<Felnt> felntList;
        /// <summary>
        /// The company folder taken from exportParameters, handed to Dbf when the list is written.
        /// </summary>
        protected readonly string path;
        protected decimal analyticsNumber;
        /// <summary>
        /// One creator is reused for every item, with its builder swapped before each construction.
        /// The set, construct and read steps in the CreateAndAddFelntItemToList overloads must stay
        /// in that order.
        /// </summary>
        private readonly FelntItemCreator felntItemCreator;
        #endregion

        #region CreateFelntDbfFile
        /// <summary>
        /// Writes whatever felntList holds at call time. Calling it before any row has been
        /// processed writes the list as it is, possibly empty.
        /// </summary>
        public void CreateFelntDbfFile()
        {
            Dbf.CreateUjegykeFelntDbf(path, felntList);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Dispatches on an exact match of InvoiceType against the GlobalStrings constants. An
        /// unmatched value throws a plain Exception with the value appended, before any item for
        /// that row has been added.
        /// </summary>
        protected void GenerateFelntDbfContent(CurrencyInvoiceImportDataTableRow item)
        {
            if (item.InvoiceType == GlobalStrings.NORMAL_INVOICE_TYPE)
            {
                CreateBookEntryForNormalInvoice(item);
            }
            else if (item.InvoiceType == GlobalStrings.ADVANCE_INVOICE_TYPE)
            {
                CreateBookEntryForAdvanceInvoice(item);
            }
            else if (item.InvoiceType == GlobalStrings.FINAL_INVOICE_TYPE)
            {
                CreateBookEntryForFinalInvoice(item);
            }
            else
            {
                throw new Exception("Nem kezelt számla típus: " + item.InvoiceType);
            }
        }

        /// <summary>
        /// Books a normal invoice. Domestic sales get a gross receivable, then a net revenue item
        /// and a VAT item for each VAT rate whose marker matches. Every other sales type gets a
        /// receivable and a single revenue item, both at the gross amount.
        /// </summary>
        private void CreateBookEntryForNormalInvoice(CurrencyInvoiceImportDataTableRow item)
        {
            if (item.CurrencyInvoiceType == GlobalStrings.DOMESTIC_SALES_INVOICE_TYPE)
            {
                // The receivable is appended first, at the full gross amount in HUF, before any
                // rate is examined.
                var receivablesBuilder = new CurrencyExportFelntItemBuilder.DomesticReceivablesInForeignCurrencyFelntItemBuilder(exportParameters);

                CreateAndAddFelntItemToList(item.GrossTotalHuf, receivablesBuilder);

                // Computes the part of the gross total not explained by the rate columns; the 0%
                // rate has no VAT column to subtract. Example: gross 12,701, 27% net 10,000, 27%
                // VAT 2,700, all others zero, gives 1.
                var undistributedVatValue = item.GrossTotalHuf
                    - item.NetPrice27PctHuf - item.VatValue27PctHuf
                    - item.NetPrice18PctHuf - item.VatValue18PctHuf
                    - item.NetPrice5PctHuf - item.VatValue5PctHuf
                    - item.NetPrice0PctHuf;

                // Ensures the remainder is booked only once. It goes to the first rate block whose
                // marker matches, checked in the order 27, 18, 5, 0.
                var isUndistributedVatValueAdded = false;

                // A block runs only when the row's rate field equals the constant. A row whose
                // marker does not match gets no items for that rate, even if its amounts are
                // nonzero.
                if (item.Pct27VatRate == GlobalStrings.PCT_27_VAT_RATE)
                {
                    var netPrice = item.NetPrice27PctHuf;

                    // In the example above the 27% net revenue becomes 10,001, and the later
                    // blocks see the flag already set and post their own nets unchanged.
                    if (undistributedVatValue != decimal.Zero && !isUndistributedVatValueAdded)
                    {
                        netPrice += undistributedVatValue;
                        isUndistributedVatValueAdded = true;
                    }

                    var netRevenueBuilder = new CurrencyExportFelntItemBuilder.NetRevenueFromDomesticSales27PctFelntItemBuilder(exportParameters);
                    CreateAndAddFelntItemToList(netPrice, netRevenueBuilder);

                    var payableVatBuilder = new CurrencyExportFelntItemBuilder.PayableVat27PctFelntItemBuilder(exportParameters);
                    // The VAT item always carries the row's VAT amount unadjusted; the remainder
                    // only ever lands in net revenue.
                    CreateAndAddFelntItemToList(item.VatValue27PctHuf, payableVatBuilder);
                }

                if (item.Pct18VatRate == GlobalStrings.PCT_18_VAT_RATE)
                {
                    var netPrice = item.NetPrice18PctHuf;

                    if (undistributedVatValue != decimal.Zero && !isUndistributedVatValueAdded)
                    {
                        netPrice += undistributedVatValue;
                        isUndistributedVatValueAdded = true;
                    }

                    var netRevenueBuilder = new CurrencyExportFelntItemBuilder.NetRevenueFromDomesticSales18PctFelntItemBuilder(exportParameters);
                    CreateAndAddFelntItemToList(netPrice, netRevenueBuilder);

                    var payableVatBuilder = new CurrencyExportFelntItemBuilder.PayableVat18PctFelntItemBuilder(exportParameters);
                    CreateAndAddFelntItemToList(item.VatValue18PctHuf, payableVatBuilder);
                }

                if (item.Pct5VatRate == GlobalStrings.PCT_5_VAT_RATE)
                {
                    var netPrice = item.NetPrice5PctHuf;

                    if (undistributedVatValue != decimal.Zero && !isUndistributedVatValueAdded)
                    {
                        netPrice += undistributedVatValue;
                        isUndistributedVatValueAdded = true;
                    }

                    var netRevenueBuilder = new CurrencyExportFelntItemBuilder.NetRevenueFromDomesticSales5PctFelntItemBuilder(exportParameters);
                    CreateAndAddFelntItemToList(netPrice, netRevenueBuilder);

                    var payableVatBuilder = new CurrencyExportFelntItemBuilder.PayableVat5PctFelntItemBuilder(exportParameters);
                    CreateAndAddFelntItemToList(item.VatValue5PctHuf, payableVatBuilder);
                }

                // The 0% block posts net revenue only, with no VAT item.
                if (item.Pct0VatRate == GlobalStrings.PCT_0_VAT_RATE)
                {
                    var netPrice = item.NetPrice0PctHuf;

                    // The remainder reaches this block only when none of the 27, 18 or 5 markers
                    // matched. If the 0% marker does not match either, only the receivable is
                    // posted for this row.
                    if (undistributedVatValue != decimal.Zero && !isUndistributedVatValueAdded)
                    {
                        netPrice += undistributedVatValue;
                    }

                    var netRevenueBuilder = new CurrencyExportFelntItemBuilder.NetRevenueFromDomesticSales0PctFelntItemBuilder(exportParameters);
                    CreateAndAddFelntItemToList(netPrice, netRevenueBuilder);
                }
            }
            else
            {
                FelntItemBuilder receivablesBuilder;
                // Only the receivable builder depends on whether the invoice currency equals the
                // HUF constant. Either way the amount posted is GrossTotalHuf.
                if (item.Currency == GlobalStrings.HUF_CURRENCY)
                {
                    receivablesBuilder = new CurrencyExportFelntItemBuilder.ForeignReceivablesHufFelntItemBuilder(exportParameters);
                }
                else
                {
                    receivablesBuilder = new CurrencyExportFelntItemBuilder.ForeignReceivablesInForeignCurrencyFelntItemBuilder(exportParameters);
                }
                CreateAndAddFelntItemToList(item.GrossTotalHuf, receivablesBuilder);

                FelntItemBuilder revenueBuilder;

                // The revenue builder is chosen by sales type. An unrecognised type throws after
                // the receivable has already been appended to felntList.
                if (item.CurrencyInvoiceType == GlobalStrings.SALES_TO_MEMBER_STATE_INVOICE_TYPE)
                {
                    revenueBuilder = new CurrencyExportFelntItemBuilder.NetRevenueFromEUSalesFelntItemBuilder(exportParameters);
                }
                else if (item.CurrencyInvoiceType == GlobalStrings.SERVICE_DELIVERY_TO_MEMBER_STATE_INVOICE_TYPE)
                {
                    revenueBuilder = new CurrencyExportFelntItemBuilder.NetRevenueFromEUServiceDeliveryFelntItemBuilder(exportParameters);
                }
                else if (item.CurrencyInvoiceType == GlobalStrings.SALES_TO_3RD_COUNTRY_INVOICE_TYPE)
                {
                    revenueBuilder = new CurrencyExportFelntItemBuilder.NetRevenueFromExportSalesFelntItemBuilder(exportParameters);
                }
                else if (item.CurrencyInvoiceType == GlobalStrings.SERVICE_DELIVERY_TO_3RD_COUNTRY_INVOICE_TYPE)
                {
                    revenueBuilder = new CurrencyExportFelntItemBuilder.NetRevenuFromExportServiceDeliveryFelntItemBuilder(exportParameters);
                }
                else
                {
                    throw new Exception("Nem kezelt számla típus: " + item.CurrencyInvoiceType);
                }
                // Revenue for these types is posted at gross, with no split by VAT rate.
                CreateAndAddFelntItemToList(item.GrossTotalHuf, revenueBuilder);
            }
        }

        /// <summary>
        /// Books an advance invoice. It has the same shape as the normal path, but
        /// advances-received builders replace the net revenue builders, and domestic VAT items are
        /// built with an extra code through the three-argument overload.
        /// </summary>
        private void CreateBookEntryForAdvanceInvoice(CurrencyInvoiceImportDataTableRow item)
        {
            if (item.CurrencyInvoiceType == GlobalStrings.DOMESTIC_SALES_INVOICE_TYPE)
            {
                var receivablesBuilder = new CurrencyExportFelntItemBuilder.DomesticReceivablesInForeignCurrencyFelntItemBuilder(exportParameters);

                CreateAndAddFelntItemToList(item.GrossTotalHuf, receivablesBuilder);

                // Same remainder calculation and example as in the normal invoice path; it is
                // folded into the first matching rate block.
                var undistributedVatValue = item.GrossTotalHuf
                    - item.NetPrice27PctHuf - item.VatValue27PctHuf
                    - item.NetPrice18PctHuf - item.VatValue18PctHuf
                    - item.NetPrice5PctHuf - item.VatValue5PctHuf
                    - item.NetPrice0PctHuf;

                var isUndistributedVatValueAdded = false;

                if (item.Pct27VatRate == GlobalStrings.PCT_27_VAT_RATE)
                {
                    var netPrice = item.NetPrice27PctHuf;

                    if (undistributedVatValue != decimal.Zero && !isUndistributedVatValueAdded)
                    {
                        netPrice += undistributedVatValue;
                        isUndistributedVatValueAdded = true;
                    }

                    var advancesReceivedBuilder = new CurrencyExportFelntItemBuilder.AdvancesReceivedFromDomesticSales27PctFentItemBuilder(exportParameters);
                    CreateAndAddFelntItemToList(netPrice, advancesReceivedBuilder);

                    var payableVatBuilder = new CurrencyExportFelntItemBuilder.PayableVat27PctFelntItemBuilder(exportParameters);
                    // Unlike the normal path, the VAT item here receives the code constant for its
                    // rate, which is forwarded to ConstructFelntItem.
                    CreateAndAddFelntItemToList(item.VatValue27PctHuf, payableVatBuilder, GlobalStrings.PCT_27_ELOLEG_AFAGYUJTO_KOD);
                }

                if (item.Pct18VatRate == GlobalStrings.PCT_18_VAT_RATE)
                {
                    var netPrice = item.NetPrice18PctHuf;

                    if (undistributedVatValue != decimal.Zero && !isUndistributedVatValueAdded)
                    {
                        netPrice += undistributedVatValue;
                        isUndistributedVatValueAdded = true;
                    }

                    var advancesReceivedBuilder = new CurrencyExportFelntItemBuilder.AdvancesReceivedFromDomesticSales18PctFentItemBuilder(exportParameters);
                    CreateAndAddFelntItemToList(netPrice, advancesReceivedBuilder);

                    var payableVatBuilder = new CurrencyExportFelntItemBuilder.PayableVat18PctFelntItemBuilder(exportParameters);
                    CreateAndAddFelntItemToList(item.VatValue18PctHuf, payableVatBuilder, GlobalStrings.PCT_18_ELOLEG_AFAGYUJTO_KOD);
                }

                if (item.Pct5VatRate == GlobalStrings.PCT_5_VAT_RATE)
                {
                    var netPrice = item.NetPrice5PctHuf;

                    if (undistributedVatValue != decimal.Zero && !isUndistributedVatValueAdded)
                    {
                        netPrice += undistributedVatValue;
                        isUndistributedVatValueAdded = true;
                    }

                    var advancesReceivedBuilder = new CurrencyExportFelntItemBuilder.AdvancesReceivedFromDomesticSales5PctFentItemBuilder(exportParameters);
                    CreateAndAddFelntItemToList(netPrice, advancesReceivedBuilder);

                    var payableVatBuilder = new CurrencyExportFelntItemBuilder.PayableVat5PctFelntItemBuilder(exportParameters);
                    CreateAndAddFelntItemToList(item.VatValue5PctHuf, payableVatBuilder, GlobalStrings.PCT_5_ELOLEG_AFAGYUJTO_KOD);
                }

                // As in the normal path, the 0% block posts no VAT item, and the remainder lands
                // here only if no earlier marker matched.
                if (item.Pct0VatRate == GlobalStrings.PCT_0_VAT_RATE)
                {
                    var netPrice = item.NetPrice0PctHuf;

                    if (undistributedVatValue != decimal.Zero && !isUndistributedVatValueAdded)
                    {
                        netPrice += undistributedVatValue;
                    }

                    var advancesReceivedBuilder = new CurrencyExportFelntItemBuilder.AdvancesReceivedFromDomesticSales0PctFentItemBuilder(exportParameters);
                    CreateAndAddFelntItemToList(netPrice, advancesReceivedBuilder);
                }
            }
            else
            {
                // The receivable is chosen by currency exactly as in the normal path and posted at
                // gross.
                FelntItemBuilder receivablesBuilder;
                if (item.Currency == GlobalStrings.HUF_CURRENCY)
                {
                    receivablesBuilder = new CurrencyExportFelntItemBuilder.ForeignReceivablesHufFelntItemBuilder(exportParameters);
                }
                else
                {
                    receivablesBuilder = new CurrencyExportFelntItemBuilder.ForeignReceivablesInForeignCurrencyFelntItemBuilder(exportParameters);
                }
                CreateAndAddFelntItemToList(item.GrossTotalHuf, receivablesBuilder);

                // An unrecognised sales type throws after the receivable item is already in
                // felntList.
                FelntItemBuilder advancesReceivedBuilder;
                if (item.CurrencyInvoiceType == GlobalStrings.SALES_TO_MEMBER_STATE_INVOICE_TYPE)
                {
                    advancesReceivedBuilder = new CurrencyExportFelntItemBuilder.AdvancesReceivedFromEUSalesFelntItemBuilder(exportParameters);
                }
                else if (item.CurrencyInvoiceType == GlobalStrings.SERVICE_DELIVERY_TO_MEMBER_STATE_INVOICE_TYPE)
                {
                    advancesReceivedBuilder = new CurrencyExportFelntItemBuilder.AdvancesReceivedFromEUServiceDeliveryFelntItemBuilder(exportParameters);
                }
                else if (item.CurrencyInvoiceType == GlobalStrings.SALES_TO_3RD_COUNTRY_INVOICE_TYPE)
                {
                    advancesReceivedBuilder = new CurrencyExportFelntItemBuilder.AdvancesReceivedFromExportSalesFelntItemBuilder(exportParameters);
                }
                else if (item.CurrencyInvoiceType == GlobalStrings.SERVICE_DELIVERY_TO_3RD_COUNTRY_INVOICE_TYPE)
                {
                    advancesReceivedBuilder = new CurrencyExportFelntItemBuilder.AdvancesReceivedFromExportServiceDeliveryFelntItemBuilder(exportParameters);
                }
                else
                {
                    throw new Exception("Nem kezelt számla típus: " + item.CurrencyInvoiceType);
                }
                // The whole gross amount goes to the advances-received item; there is no VAT split
                // for these types.
                CreateAndAddFelntItemToList(item.GrossTotalHuf, advancesReceivedBuilder);
            }
        }

        /// <summary>
        /// Books a final invoice. Revenue and VAT are posted including the earlier advance, and the
        /// advance is then reversed with negative amounts, so the advance net is added to revenue
        /// and subtracted from advances received.
        /// </summary>
        private void CreateBookEntryForFinalInvoice(CurrencyInvoiceImportDataTableRow item)
        {
            if (item.CurrencyInvoiceType == GlobalStrings.DOMESTIC_SALES_INVOICE_TYPE)
            {
                var receivablesBuilder = new CurrencyExportFelntItemBuilder.DomesticReceivablesInForeignCurrencyFelntItemBuilder(exportParameters);

                CreateAndAddFelntItemToList(item.GrossTotalHuf, receivablesBuilder);

                // Same remainder rule as the other paths: it is folded once into the first
                // matching rate block.
                var undistributedVatValue = item.GrossTotalHuf
                    - item.NetPrice27PctHuf - item.VatValue27PctHuf
                    - item.NetPrice18PctHuf - item.VatValue18PctHuf
                    - item.NetPrice5PctHuf - item.VatValue5PctHuf
                    - item.NetPrice0PctHuf;

                var isUndistributedVatValueAdded = false;

                if (item.Pct27VatRate == GlobalStrings.PCT_27_VAT_RATE)
                {
                    var netRevenueBuilder = new CurrencyExportFelntItemBuilder.NetRevenueFromDomesticSales27PctFelntItemBuilder(exportParameters);

                    // Revenue includes the advance already invoiced. Example: final net 5,000 plus
                    // advance net 10,000 gives a revenue item of 15,000.
                    var netPrice = item.NetPrice27PctHuf + item.AdvanceNetPrice27PctHuf;
                    
                    if (undistributedVatValue != decimal.Zero && !isUndistributedVatValueAdded)
                    {
                        netPrice += undistributedVatValue;
                        isUndistributedVatValueAdded = true;
                    }

                    CreateAndAddFelntItemToList(netPrice, netRevenueBuilder);

                    var payableVatBuilder = new CurrencyExportFelntItemBuilder.PayableVat27PctFelntItemBuilder(exportParameters);

                    // The advance VAT is recomputed as net times rate, rounded to whole units with
                    // halves going away from zero. Example: 10,000 × 0.27 = 2,700. At 5%, 1,010
                    // gives 50.5, which rounds to 51; banker's rounding would give 50.
                    var vatValue = Math.Round(item.AdvanceNetPrice27PctHuf * 0.27m, MidpointRounding.AwayFromZero);

                    // Current VAT plus the recomputed advance VAT, for example 1,350 + 2,700 =
                    // 4,050. This item is posted even when the advance is zero, in which case
                    // vatValue is 0.
                    CreateAndAddFelntItemToList(item.VatValue27PctHuf + vatValue, payableVatBuilder);

                    // The reversal runs only for a nonzero advance. In the example it posts
                    // −10,000 to advances received and −2,700 to payable VAT, leaving net figures
                    // of 5,000 revenue and 1,350 VAT.
                    if (item.AdvanceNetPrice27PctHuf != decimal.Zero)
                    {
                        var advancesReceivedBuilder = new CurrencyExportFelntItemBuilder.AdvancesReceivedFromDomesticSales27PctFentItemBuilder(exportParameters);
                        // The reversal carries this rate's code constant. The negative VAT item on
                        // the next line is built without one, using the same payableVatBuilder
                        // instance.
                        CreateAndAddFelntItemToList(-item.AdvanceNetPrice27PctHuf, advancesReceivedBuilder, GlobalStrings.PCT_27_AFAGYUJTO_KOD);

                        CreateAndAddFelntItemToList(-vatValue, payableVatBuilder);
                    }
                }

                if (item.Pct18VatRate == GlobalStrings.PCT_18_VAT_RATE)
                {

                    var netRevenueBuilder = new CurrencyExportFelntItemBuilder.NetRevenueFromDomesticSales18PctFelntItemBuilder(exportParameters);

                    var netPrice = item.NetPrice18PctHuf + item.AdvanceNetPrice18PctHuf;

                    if (undistributedVatValue != decimal.Zero && !isUndistributedVatValueAdded)
                    {
                        netPrice += undistributedVatValue;
                        isUndistributedVatValueAdded = true;
                    }
                    CreateAndAddFelntItemToList(netPrice, netRevenueBuilder);

                    var payableVatBuilder = new CurrencyExportFelntItemBuilder.PayableVat18PctFelntItemBuilder(exportParameters);

                    // The 18% block mirrors the 27% block with factor 0.18. For example, an
                    // advance net of 1,000 yields a recomputed VAT of 180.
                    var vatValue = Math.Round(item.AdvanceNetPrice18PctHuf * 0.18m, MidpointRounding.AwayFromZero);

                    CreateAndAddFelntItemToList(item.VatValue18PctHuf + vatValue, payableVatBuilder);

                    if (item.AdvanceNetPrice18PctHuf != decimal.Zero)
                    {
                        var advancesReceivedBuilder = new CurrencyExportFelntItemBuilder.AdvancesReceivedFromDomesticSales18PctFentItemBuilder(exportParameters);
                        CreateAndAddFelntItemToList(-item.AdvanceNetPrice18PctHuf, advancesReceivedBuilder, GlobalStrings.PCT_18_AFAGYUJTO_KOD);

                        CreateAndAddFelntItemToList(-vatValue, payableVatBuilder);
                    }
                }

                if (item.Pct5VatRate == GlobalStrings.PCT_5_VAT_RATE)
                {

                    var netRevenueBuilder = new CurrencyExportFelntItemBuilder.NetRevenueFromDomesticSales5PctFelntItemBuilder(exportParameters);

                    var netPrice = item.NetPrice5PctHuf + item.AdvanceNetPrice5PctHuf;

                    if (undistributedVatValue != decimal.Zero && !isUndistributedVatValueAdded)
                    {
                        netPrice += undistributedVatValue;
                        isUndistributedVatValueAdded = true;
                    }
                    CreateAndAddFelntItemToList(netPrice, netRevenueBuilder);

                    var payableVatBuilder = new CurrencyExportFelntItemBuilder.PayableVat5PctFelntItemBuilder(exportParameters);

                    // The 5% block mirrors the 27% block with factor 0.05 and the same rounding to
                    // whole units.
                    var vatValue = Math.Round(item.AdvanceNetPrice5PctHuf * 0.05m, MidpointRounding.AwayFromZero);

                    CreateAndAddFelntItemToList(item.VatValue5PctHuf + vatValue, payableVatBuilder);

                    if (item.AdvanceNetPrice5PctHuf != decimal.Zero)
                    {
                        var advancesReceivedBuilder = new CurrencyExportFelntItemBuilder.AdvancesReceivedFromDomesticSales5PctFentItemBuilder(exportParameters);
                        CreateAndAddFelntItemToList(-item.AdvanceNetPrice5PctHuf, advancesReceivedBuilder, GlobalStrings.PCT_5_AFAGYUJTO_KOD);

                        CreateAndAddFelntItemToList(-vatValue, payableVatBuilder);
                    }
                }

                if (item.Pct0VatRate == GlobalStrings.PCT_0_VAT_RATE)
                {
                    var netRevenueBuilder = new CurrencyExportFelntItemBuilder.NetRevenueFromDomesticSales0PctFelntItemBuilder(exportParameters);

                    // The 0% block has no VAT to recompute. Revenue is the current plus advance
                    // net, and the remainder is added only if no earlier marker matched.
                    var netPrice = item.NetPrice0PctHuf + item.AdvanceNetPrice0PctHuf;
                    
                    if (undistributedVatValue != decimal.Zero && !isUndistributedVatValueAdded)
                    {
                        netPrice += undistributedVatValue;
                    }
                    CreateAndAddFelntItemToList(netPrice, netRevenueBuilder);

                    // The advance is reversed only when nonzero, with the 0% code constant and no
                    // VAT item.
                    if (item.AdvanceNetPrice0PctHuf != decimal.Zero)
                    {
                        var advancesReceivedBuilder = new CurrencyExportFelntItemBuilder.AdvancesReceivedFromDomesticSales0PctFentItemBuilder(exportParameters);
                        CreateAndAddFelntItemToList(-item.AdvanceNetPrice0PctHuf, advancesReceivedBuilder, GlobalStrings.PCT_0_AFAGYUJTO_KOD);
                    }
                }
            }
            else
            {
                FelntItemBuilder receivablesBuilder;
                if (item.Currency == GlobalStrings.HUF_CURRENCY)
                {
                    receivablesBuilder = new CurrencyExportFelntItemBuilder.ForeignReceivablesHufFelntItemBuilder(exportParameters);
                }
                else
                {
                    receivablesBuilder = new CurrencyExportFelntItemBuilder.ForeignReceivablesInForeignCurrencyFelntItemBuilder(exportParameters);
                }
                // As in the other paths, the receivable uses the currency-based builder and
                // GrossTotalHuf.
                CreateAndAddFelntItemToList(item.GrossTotalHuf, receivablesBuilder);

                // For non-domestic final invoices, revenue is NetPrice0PctHuf plus the advance net
                // rather than the gross used by the normal and advance paths. Any advance reversal
                // is posted without a code argument.
                FelntItemBuilder revenueBuilder, advancesReceivedBuilder;
                if (item.CurrencyInvoiceType == GlobalStrings.SALES_TO_MEMBER_STATE_INVOICE_TYPE)
                {
                    revenueBuilder = new CurrencyExportFelntItemBuilder.NetRevenueFromEUSalesFelntItemBuilder(exportParameters);
                    CreateAndAddFelntItemToList(item.NetPrice0PctHuf + item.AdvanceNetPrice0PctHuf, revenueBuilder);

                    if (item.AdvanceNetPrice0PctHuf != decimal.Zero)
                    {
                        advancesReceivedBuilder = new CurrencyExportFelntItemBuilder.AdvancesReceivedFromEUSalesFelntItemBuilder(exportParameters);
                        CreateAndAddFelntItemToList(-item.AdvanceNetPrice0PctHuf, advancesReceivedBuilder);
                    }
                }
                else if (item.CurrencyInvoiceType == GlobalStrings.SERVICE_DELIVERY_TO_MEMBER_STATE_INVOICE_TYPE)
                {
                    revenueBuilder = new CurrencyExportFelntItemBuilder.NetRevenueFromEUServiceDeliveryFelntItemBuilder(exportParameters);

                    CreateAndAddFelntItemToList(item.NetPrice0PctHuf + item.AdvanceNetPrice0PctHuf, revenueBuilder);

                    if (item.AdvanceNetPrice0PctHuf != decimal.Zero)
                    {
                        advancesReceivedBuilder = new CurrencyExportFelntItemBuilder.AdvancesReceivedFromEUServiceDeliveryFelntItemBuilder(exportParameters);
                        CreateAndAddFelntItemToList(-item.AdvanceNetPrice0PctHuf, advancesReceivedBuilder);
                    }
                }
                else if (item.CurrencyInvoiceType == GlobalStrings.SALES_TO_3RD_COUNTRY_INVOICE_TYPE)
                {
                    revenueBuilder = new CurrencyExportFelntItemBuilder.NetRevenueFromExportSalesFelntItemBuilder(exportParameters);

                    CreateAndAddFelntItemToList(item.NetPrice0PctHuf + item.AdvanceNetPrice0PctHuf, revenueBuilder);

                    if (item.AdvanceNetPrice0PctHuf != decimal.Zero)
                    {
                        advancesReceivedBuilder = new CurrencyExportFelntItemBuilder.AdvancesReceivedFromExportSalesFelntItemBuilder(exportParameters);
                        CreateAndAddFelntItemToList(-item.AdvanceNetPrice0PctHuf, advancesReceivedBuilder);
                    }
                }
                else if (item.CurrencyInvoiceType == GlobalStrings.SERVICE_DELIVERY_TO_3RD_COUNTRY_INVOICE_TYPE)
                {
                    revenueBuilder = new CurrencyExportFelntItemBuilder.NetRevenuFromExportServiceDeliveryFelntItemBuilder(exportParameters);

                    CreateAndAddFelntItemToList(item.NetPrice0PctHuf + item.AdvanceNetPrice0PctHuf, revenueBuilder);
                    if (item.AdvanceNetPrice0PctHuf != decimal.Zero)
                    {
                        advancesReceivedBuilder = new CurrencyExportFelntItemBuilder.AdvancesReceivedFromExportServiceDeliveryFelntItemBuilder(exportParameters);
                        CreateAndAddFelntItemToList(-item.AdvanceNetPrice0PctHuf, advancesReceivedBuilder);
                    }
                }
                else
                {
                    // An unrecognised sales type throws after the receivable item has already been
                    // appended.
                    throw new Exception("Nem kezelt számla típus: " + item.CurrencyInvoiceType);
                }
            }
        }

        /// <summary>
        /// Builds one item without a code. The builder must be set before ConstructFelntItem, and
        /// FelntItem is read right after construction so the item just built is the one appended.
        /// </summary>
        private void CreateAndAddFelntItemToList(decimal amount, FelntItemBuilder builder)
        {
            felntItemCreator.SetFelntItemBuilder(builder);
            felntItemCreator.ConstructFelntItem(amount);
            felntList.Add(felntItemCreator.FelntItem);
        }

        /// <summary>
        /// Same sequence as the two-argument overload, but the code string is passed to
        /// ConstructFelntItem.
        /// </summary>
        private void CreateAndAddFelntItemToList(decimal amount, FelntItemBuilder builder, string vatCollector)
        {
            felntItemCreator.SetFelntItemBuilder(builder);
            felntItemCreator.ConstructFelntItem(amount, vatCollector);
            felntList.Add(felntItemCreator.FelntItem);
        }
        #endregion

        #region Abstracts
        /// <summary>
        /// Implemented by derived classes to fill the lists; they may route rows through the
        /// protected GenerateFelntDbfContent.
        /// </summary>
        public abstract void GenerateExportFilesContent();
        public abstract void CreateFelvevoDbfFile();
        public abstract void CreateFelkulkDbfFile();
        public abstract void CreateFelnfDbfFile();
        /// <summary>
        /// Each count reports the size of the corresponding list kept by the derived class.
        /// </summary>
        public abstract int GetFelvevoListCount();
        public abstract int GetFelkulkListCount();
        public abstract int GetFelnfListCount();
        #endregion

        #region CurrencyExportFilesGenerator constructor
        /// <summary>
        /// A null argument throws ArgumentNullException naming "exportParameters" before any other
        /// field is assigned, so reading CompanyFolder below cannot fail on a null reference.
        /// </summary>
        public CurrencyExportFilesGenerator(InvoiceExportParameters exportParameters)
        {
            this.exportParameters = exportParameters ?? throw new ArgumentNullException("exportParameters");
            settings = Program.globalSettings;
            felntList = new List<Felnt>();
            this.path = exportParameters.CompanyFolder;
            felntItemCreator = new FelntItemCreator();
        }
        #endregion
    }
}
