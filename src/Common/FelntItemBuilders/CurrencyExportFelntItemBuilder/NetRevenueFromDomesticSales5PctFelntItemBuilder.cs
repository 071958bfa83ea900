/*
 * Fills one Felnt record for net revenue from a 5% domestic sale, posted on the foreign customer
 * journal with TK "K". The three VAT fields depend only on IsCashAccounting. Example: with the
 * flag false, the record gets the parameter's 5% collector, PCT_5_VAT_RATE and "FA"; with it true,
 * all three are empty.
 */
using Converter.Invoice;
using System;

namespace Converter.Common.FelntItemBuilders.CurrencyExportFelntItemBuilder
{
    public class NetRevenueFromDomesticSales5PctFelntItemBuilder : FelntItemBuilder
    {
        public NetRevenueFromDomesticSales5PctFelntItemBuilder(InvoiceExportParameters exportParameter) : base(exportParameter)
        { }

        public override void BuildAfagykod()
        {
            felntItem.Afagykod = this.exportParameter.IsCashAccounting ? string.Empty : this.exportParameter.VatCollectorNetRevenueFromDomesticSales5Pct;
        }

        public override void BuildAfagykod(string vatCollector)
        {
            // An override collector from the caller is honoured only when IsCashAccounting is
            // false.
            felntItem.Afagykod = this.exportParameter.IsCashAccounting ? string.Empty : vatCollector;
        }

        public override void BuildAfakod()
        {
            felntItem.Afakod = this.exportParameter.IsCashAccounting ? string.Empty : GlobalStrings.PCT_5_VAT_RATE;
        }

        public override void BuildAlapafa()
        {
            felntItem.Alapafa = this.exportParameter.IsCashAccounting ? string.Empty : "FA";
        }

        public override void BuildFokszam()
        {
            felntItem.Fokszam = this.exportParameter.AccountingConstants.NetRevenueFromDomesticSales5PctLA;
        }

        public override void BuildGyujto()
        {
            // The collector constant is shared with the 5% advance builder.
            felntItem.Gyujto = this.exportParameter.AccountingConstants.NetRevenueFromDomesticSales5PctCollector;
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
