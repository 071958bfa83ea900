/*
 * Fills one Felnt record for an advance received on an EU sale, posted on the foreign customer
 * journal with TK "K". No VAT rate or base marker is written and no export flag is read. The
 * output therefore depends only on the accounting constants, the foreign customer journal number
 * and the amount.
 */
using Converter.Invoice;
using System;

namespace Converter.Common.FelntItemBuilders.CurrencyExportFelntItemBuilder
{
    public class AdvancesReceivedFromEUSalesFelntItemBuilder : FelntItemBuilder
    {
        public AdvancesReceivedFromEUSalesFelntItemBuilder(InvoiceExportParameters exportParameters) : base(exportParameters)
        { }
        public override void BuildAfagykod()
        {
            felntItem.Afagykod = String.Empty;
        }

        public override void BuildAfagykod(string vatCollector)
        {
            // Unlike the parameterless form, a caller's collector is copied as it is. Afagykod can
            // then be non-empty while Afakod and Alapafa stay empty.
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
            felntItem.Fokszam = this.exportParameter.AccountingConstants.AdvancesReceivedFromEUSalesLA;
        }

        public override void BuildGyujto()
        {
            // The collector is the EU sales net revenue constant, the same one
            // NetRevenueFromEUSalesFelntItemBuilder writes.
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
