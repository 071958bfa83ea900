using Converter.Invoice;
using System;

namespace Converter.Common.FelntItemBuilders.CurrencyExportFelntItemBuilder
{
    /// <summary>
    /// Net revenue line for EU sales: no VAT code or base, posted on the credit side.
    /// </summary>
    public class NetRevenueFromEUSalesFelntItemBuilder : FelntItemBuilder
    {
        public NetRevenueFromEUSalesFelntItemBuilder(InvoiceExportParameters exportParameter) : base(exportParameter)
        { }

        public override void BuildAfagykod()
        {
            felntItem.Afagykod = String.Empty;
        }

        public override void BuildAfagykod(string vatCollector)
        {
            // Unlike the parameterless version, this writes the caller's collector even though the
            // VAT code stays empty.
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
            felntItem.Fokszam = this.exportParameter.AccountingConstants.NetRevenueFromEUSalesLA;
        }

        public override void BuildGyujto()
        {
            // Uses the same collector as the EU sales advance line.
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
