/*
 * Fills one Felnt record for net revenue from an export service delivery, posted on the foreign
 * customer journal with TK "K". The 0% rate, "FA" and the parameter's collector are written on
 * every call; no export flag is read. Each Build method writes one field of the record created
 * just before by CreateNewFelntItemProduct.
 */
using Converter.Invoice;
using System;

namespace Converter.Common.FelntItemBuilders.CurrencyExportFelntItemBuilder
{
    public class NetRevenueFromExportServiceDeliveryFelntItemBuilder : FelntItemBuilder
    {
        public NetRevenueFromExportServiceDeliveryFelntItemBuilder(InvoiceExportParameters exportParameter) : base(exportParameter)
        { }

        public override void BuildAfagykod()
        {
            felntItem.Afagykod = this.exportParameter.VatCollectorNetRevenueFromExportServiceDelivery;
        }

        public override void BuildAfagykod(string vatCollector)
        {
            // The caller's value replaces the parameter collector, with null or empty stored as
            // given.
            felntItem.Afagykod = vatCollector;
        }

        public override void BuildAfakod()
        {
            felntItem.Afakod = GlobalStrings.PCT_0_VAT_RATE;
        }

        public override void BuildAlapafa()
        {
            felntItem.Alapafa = "FA";
        }

        public override void BuildFokszam()
        {
            felntItem.Fokszam = this.exportParameter.AccountingConstants.NetRevenueFromExportServiceDeliveryLA;
        }

        public override void BuildGyujto()
        {
            // The collector constant is shared with the export service delivery advance builder.
            felntItem.Gyujto = this.exportParameter.AccountingConstants.NetRevenueFromExportServiceDeliveryCollector;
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
