/*
 * Fills one Felnt record for an advance received on an export sale, posted on the foreign customer
 * journal with TK "K". The 0% rate, "FA" and the parameter's export advance collector are written
 * unconditionally, because no export flag is consulted. FelntItemCreator calls
 * CreateNewFelntItemProduct before these methods, since each of them writes into that record.
 */
using Converter.Invoice;
using System;

namespace Converter.Common.FelntItemBuilders.CurrencyExportFelntItemBuilder
{
    public class AdvancesReceivedFromExportSalesFelntItemBuilder : FelntItemBuilder
    {
        public AdvancesReceivedFromExportSalesFelntItemBuilder(InvoiceExportParameters exportParameter) : base(exportParameter) { }

        public override void BuildAfagykod()
        {
            felntItem.Afagykod = this.exportParameter.VatCollectorAdvancesReceivedFromExportSales;
        }

        public override void BuildAfagykod(string vatCollector)
        {
            // The caller's collector is written even for cash accounting, matching the
            // parameterless form, which also ignores the flags.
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
            felntItem.Fokszam = this.exportParameter.AccountingConstants.AdvancesReceivedFromExportSalesLA;
        }

        public override void BuildGyujto()
        {
            // The collector is the export sales net revenue constant, shared with
            // NetRevenueFromExportSalesFelntItemBuilder.
            felntItem.Gyujto = this.exportParameter.AccountingConstants.NetRevenueFromExportSalesCollector;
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
