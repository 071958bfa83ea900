using Converter.Invoice;

namespace Converter.Common.FelntItemBuilders.CurrencyExportFelntItemBuilder
{
    /// <summary>
    /// Posts domestic 18% net revenue on the credit side of the foreign customer journal. Under
    /// cash accounting the VAT fields are left empty so the line carries no VAT data.
    /// </summary>
    public class NetRevenueFromDomesticSales18PctFelntItemBuilder : FelntItemBuilder
    {
        public NetRevenueFromDomesticSales18PctFelntItemBuilder(InvoiceExportParameters exportParameter) : base(exportParameter) { }

        public override void BuildAfagykod()
        {
            felntItem.Afagykod = exportParameter.IsCashAccounting ? string.Empty : exportParameter.VatCollectorNetRevenueFromDomesticSales18Pct;
        }

        /// <summary>
        /// The caller's VAT collector replaces the configured one, but cash accounting still blanks
        /// it, so passing a value has no effect in that mode.
        /// </summary>
        public override void BuildAfagykod(string vatCollector)
        {
            felntItem.Afagykod = exportParameter.IsCashAccounting ? string.Empty : vatCollector;
        }

        public override void BuildAfakod()
        {
            felntItem.Afakod = exportParameter.IsCashAccounting ? string.Empty : GlobalStrings.PCT_18_VAT_RATE;
        }

        /// <summary>
        /// "FA" marks this line as a VAT base; the payable VAT builders use "FF" for the tax line
        /// instead.
        /// </summary>
        public override void BuildAlapafa()
        {
            felntItem.Alapafa = exportParameter.IsCashAccounting ? string.Empty : "FA";
        }

        public override void BuildFokszam()
        {
            felntItem.Fokszam = exportParameter.AccountingConstants.NetRevenueFromDomesticSales18PctLA;
        }

        public override void BuildGyujto()
        {
            felntItem.Gyujto = exportParameter.AccountingConstants.NetRevenueFromDomesticSales18PctCollector;
        }

        public override void BuildNaplo()
        {
            felntItem.Naplo = exportParameter.AccountingConstants.ForeignCustomerJournal;
        }

        public override void BuildOssz(decimal amount)
        {
            felntItem.Ossz = amount;
        }

        /// <summary>
        /// The sequence number is the foreign customer journal counter, shared by every currency
        /// export builder, so all lines of one invoice land under the same entry.
        /// </summary>
        public override void BuildSorszam()
        {
            felntItem.Sorszam = exportParameter.ForeignCustomerJournalNumber.ToString();
        }

        public override void BuildTK()
        {
            felntItem.TK = "K";
        }
    }
}
