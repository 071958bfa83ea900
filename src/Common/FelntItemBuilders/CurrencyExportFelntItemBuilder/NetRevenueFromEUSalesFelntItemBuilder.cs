/*
 * Writes one Felnt record for net revenue from an EU sale on the foreign customer journal with TK
 * "K". FelntItemCreator creates the record and then calls each Build method once. Afagykod comes
 * from the parameter's EU sales collector unless the caller passes one. ExemptTaxPayer is not read
 * either, so the VAT fields are the same for every export.
 */
using Converter.Invoice;
using System;

namespace Converter.Common.FelntItemBuilders.CurrencyExportFelntItemBuilder
{
    /// <summary>
    /// Net revenue line for EU sales: always 0% VAT with base "FA", with no cash accounting
    /// check.
    /// </summary>
    public class NetRevenueFromEUSalesFelntItemBuilder : FelntItemBuilder
    {
        public NetRevenueFromEUSalesFelntItemBuilder(InvoiceExportParameters exportParameter) : base(exportParameter)
        { }

        public override void BuildAfagykod()
        {
            felntItem.Afagykod = this.exportParameter.VatCollectorNetRevenueFromEUSales;
        }

        public override void BuildAfagykod(string vatCollector)
        {
            // The caller's collector is stored as given, including null or empty.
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
            felntItem.Fokszam = this.exportParameter.AccountingConstants.NetRevenueFromEUSalesLA;
        }

        public override void BuildGyujto()
        {
            // The collector constant is shared with AdvancesReceivedFromEUSalesFelntItemBuilder,
            // which writes no VAT rate.
            felntItem.Gyujto = this.exportParameter.AccountingConstants.NetRevenueFromEUSalesCollector;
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
