using Converter.Invoice;

namespace Converter.Common.FelntItemBuilders.CurrencyExportFelntItemBuilder
{
    /// <summary>
    /// Posts export service delivery net revenue at 0%. Its default VAT collector is the export
    /// sales one, while its ledger account and collector are service specific.
    /// </summary>
    public class NetRevenuFromExportServiceDeliveryFelntItemBuilder : FelntItemBuilder
    {
        public NetRevenuFromExportServiceDeliveryFelntItemBuilder(InvoiceExportParameters exportParameter) : base(exportParameter) { }

        /// <summary>
        /// Reads VatCollectorNetRevenueFromExportSales, so changing that setting affects both
        /// export sales and export service lines.
        /// </summary>
        public override void BuildAfagykod()
        {
            felntItem.Afagykod = exportParameter.VatCollectorNetRevenueFromExportSales;
        }

        public override void BuildAfagykod(string vatCollector)
        {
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

        /// <summary>
        /// Keeps the service delivery ledger account, even though the VAT collector is shared with
        /// export sales.
        /// </summary>
        public override void BuildFokszam()
        {
            felntItem.Fokszam = exportParameter.AccountingConstants.NetRevenueFromExportServiceDeliveryLA;
        }

        public override void BuildGyujto()
        {
            felntItem.Gyujto = exportParameter.AccountingConstants.NetRevenueFromExportServiceDeliveryCollector;
        }

        public override void BuildNaplo()
        {
            felntItem.Naplo = exportParameter.AccountingConstants.ForeignCustomerJournal;
        }

        public override void BuildOssz(decimal amount)
        {
            felntItem.Ossz = amount;
        }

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
