/*
 * Fills one Felnt record for net revenue from a domestic sale with no VAT rate attached, posted on
 * the foreign customer journal with TK "K". Afakod, Alapafa and Gyujto are always empty, and no
 * export flag is read. Afagykod is filled only when the caller passes a collector.
 */
using Converter.Invoice;
using System;

namespace Converter.Common.FelntItemBuilders.CurrencyExportFelntItemBuilder
{
    public class NetRevenueFromDomesticSalesFelntItemBuilder : FelntItemBuilder
    {
        public NetRevenueFromDomesticSalesFelntItemBuilder(InvoiceExportParameters exportParameter) : base(exportParameter)
        { }

        public override void BuildAfagykod()
        {
            felntItem.Afagykod = String.Empty;
        }

        public override void BuildAfagykod(string vatCollector)
        {
            // The caller's value is copied as it is, so this line can carry Afagykod without a
            // rate or base marker.
            felntItem.Afagykod = vatCollector;
        }

        public override void BuildAfakod()
        {
            felntItem.Afakod = String.Empty;
        }

        public override void BuildAlapafa()
        {
            felntItem.Alapafa = String.Empty;
        }

        public override void BuildFokszam()
        {
            felntItem.Fokszam = this.exportParameter.AccountingConstants.NetRevenueFromDomesticSalesLA;
        }

        public override void BuildGyujto()
        {
            // Unlike the rated domestic revenue builders, this one writes no collector.
            felntItem.Gyujto = String.Empty;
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
