using Converter.Invoice;

namespace Converter.Common.FelntItemBuilders.CurrencyExportFelntItemBuilder
{
    /// <summary>
    /// Posts domestic 5% net revenue on the foreign customer journal. Only cash accounting clears
    /// the VAT fields; exempt status is not checked here.
    /// </summary>
    public class NetRevenueFromDomesticSales5PctFelntItemBuilder : FelntItemBuilder
    {
        public NetRevenueFromDomesticSales5PctFelntItemBuilder(InvoiceExportParameters exportParameter) : base(exportParameter) { }

        public override void BuildAfagykod()
        {
            felntItem.Afagykod = exportParameter.IsCashAccounting ? string.Empty : exportParameter.VatCollectorNetReveneuFromDomesticSales5Pct;
        }

        /// <summary>
        /// An overriding collector is ignored under cash accounting, as in the other domestic rate
        /// builders.
        /// </summary>
        public override void BuildAfagykod(string vatCollector)
        {
            felntItem.Afagykod = exportParameter.IsCashAccounting ? string.Empty : vatCollector;
        }

        public override void BuildAfakod()
        {
            felntItem.Afakod = exportParameter.IsCashAccounting ? string.Empty : GlobalStrings.PCT_5_VAT_RATE;
        }

        public override void BuildAlapafa()
        {
            felntItem.Alapafa = exportParameter.IsCashAccounting ? string.Empty : "FA";
        }

        public override void BuildFokszam()
        {
            felntItem.Fokszam = exportParameter.AccountingConstants.NetRevenueFromDomesticSales5PctLA;
        }

        public override void BuildGyujto()
        {
            felntItem.Gyujto = exportParameter.AccountingConstants.NetRevenueFromDomesticSales5PctCollector;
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
        /// Shares the foreign customer journal number with the other currency export lines of the
        /// same invoice.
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
