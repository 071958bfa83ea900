/*
 * Fills one Felnt record for an advance received on an 18% domestic sale, posted on the foreign
 * customer journal with TK "K". FelntItemCreator calls CreateNewFelntItemProduct first and then
 * each Build method once. Only IsCashAccounting blanks the VAT fields here; unlike the 0% advance
 * builder, ExemptTaxPayer is not checked.
 */
using Converter.Invoice;
using System;

namespace Converter.Common.FelntItemBuilders.CurrencyExportFelntItemBuilder
{
    public class AdvancesReceivedFromDomesticSales18PctFentItemBuilder : FelntItemBuilder
    {
        public AdvancesReceivedFromDomesticSales18PctFentItemBuilder(InvoiceExportParameters exportParameter) : base(exportParameter)
        { }

        public override void BuildAfagykod()
        {
            // With IsCashAccounting false, the parameter's 18% advance collector is written as it
            // is, even if it is empty or null. The overload below replaces it with the caller's
            // value.
            felntItem.Afagykod = this.exportParameter.IsCashAccounting ? String.Empty : this.exportParameter.VatCollectorAdvancesReceivedFromDomesticSales18Pct;
        }

        public override void BuildAfagykod(string vatCollector)
        {
            felntItem.Afagykod = this.exportParameter.IsCashAccounting ? String.Empty : vatCollector;
        }

        public override void BuildAfakod()
        {
            felntItem.Afakod = this.exportParameter.IsCashAccounting ? String.Empty : GlobalStrings.PCT_18_VAT_RATE;
        }

        public override void BuildAlapafa()
        {
            felntItem.Alapafa = this.exportParameter.IsCashAccounting ? String.Empty : "FA";
        }

        public override void BuildFokszam()
        {
            felntItem.Fokszam = this.exportParameter.AccountingConstants.AdvancesReceivedFromDomesticSales18PctLA;
        }

        public override void BuildGyujto()
        {
            // The collector is taken from the 18% net revenue constant, the same one
            // NetRevenueFromDomesticSales18PctFelntItemBuilder writes, so advance and revenue
            // lines share it.
            felntItem.Gyujto = this.exportParameter.AccountingConstants.NetRevenueFromDomesticSales18PctCollector;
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
