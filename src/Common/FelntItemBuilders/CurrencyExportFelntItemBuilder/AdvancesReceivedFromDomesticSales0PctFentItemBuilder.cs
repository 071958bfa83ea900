/*
 * Fills one Felnt record for an advance received on a 0% domestic sale. FelntItemCreator first
 * creates a fresh record through CreateNewFelntItemProduct, then calls each Build method once, so
 * each method writes one field. The three VAT fields are blanked when either IsCashAccounting or
 * ExemptTaxPayer is set. This is a wider condition than in the 5%, 18% and 27% advance builders,
 * which test only IsCashAccounting.
 */
using Converter.Invoice;
using System;

namespace Converter.Common.FelntItemBuilders.CurrencyExportFelntItemBuilder
{
    public class AdvancesReceivedFromDomesticSales0PctFentItemBuilder : FelntItemBuilder
    {
        public AdvancesReceivedFromDomesticSales0PctFentItemBuilder(InvoiceExportParameters exportParameter) : base(exportParameter)
        { }


        public override void BuildAfagykod()
        {
            // Example: with IsCashAccounting false and ExemptTaxPayer true, Afagykod is empty
            // here, while the 5% advance builder given the same flags would write its collector.
            felntItem.Afagykod = this.exportParameter.IsCashAccounting || this.exportParameter.ExemptTaxPayer? String.Empty : this.exportParameter.VatCollectorAdvancesReceivedFromDomesticSales0Pct;
        }

        public override void BuildAfagykod(string vatCollector)
        {
            // The caller's collector is dropped under the same two flags, so this overload cannot
            // force a value for a cash-accounting or exempt taxpayer.
            felntItem.Afagykod = this.exportParameter.IsCashAccounting || this.exportParameter.ExemptTaxPayer ? String.Empty : vatCollector;
        }

        public override void BuildAfakod()
        {
            felntItem.Afakod = this.exportParameter.IsCashAccounting || this.exportParameter.ExemptTaxPayer ? String.Empty : GlobalStrings.PCT_0_VAT_RATE;
        }

        public override void BuildAlapafa()
        {
            felntItem.Alapafa = this.exportParameter.IsCashAccounting || this.exportParameter.ExemptTaxPayer ? String.Empty : "FA";
        }

        public override void BuildFokszam()
        {
            // The ledger account, collector, journal and amount are written whatever the flags
            // are, so a blanked record still keeps its posting data.
            felntItem.Fokszam = this.exportParameter.AccountingConstants.AdvancesReceivedFromDomesticSales0PctLA;
        }

        public override void BuildGyujto()
        {
            felntItem.Gyujto = this.exportParameter.AccountingConstants.NetRevenueFromDomesticSales0PctCollector;
        }

        public override void BuildNaplo()
        {
            felntItem.Naplo = this.exportParameter.AccountingConstants.ForeignCustomerJournal;
        }

        public override void BuildOssz(decimal amount)
        {
            felntItem.Ossz = amount;
        }

        public override void BuildSorszam()
        {
            felntItem.Sorszam = this.exportParameter.ForeignCustomerJournalNumber.ToString();
        }

        public override void BuildTK()
        {
            felntItem.TK = "K";
        }

    }
}
