/*
 * Fills a felntItem from the shared export parameters for a net revenue line. The VAT collector,
 * ledger account and collector come from exportParameter, the rate is the 0% constant, and Alapafa
 * and TK are fixed literals. Unlike the domestic 0% builder, no cash accounting or exempt flag
 * blanks any field here. Each Build method writes its own field, so the order in which they run
 * does not change the result.
 */
using Converter.Invoice;

namespace Converter.Common.FelntItemBuilders.CurrencyExportFelntItemBuilder
{
    /// <summary>
    /// Posts export service delivery net revenue at 0%, with its own VAT collector, ledger account
    /// and collector.
    /// </summary>
    public class NetRevenuFromExportServiceDeliveryFelntItemBuilder : FelntItemBuilder
    {
        public NetRevenuFromExportServiceDeliveryFelntItemBuilder(InvoiceExportParameters exportParameter) : base(exportParameter) { }

        public override void BuildAfagykod()
        {
            felntItem.Afagykod = exportParameter.VatCollectorNetRevenueFromExportServiceDelivery;
        }

        /// <summary>
        /// Overload that takes the VAT collector from the caller instead of the parameters. If both
        /// overloads run, the later call decides Afagykod.
        /// </summary>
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
            // The journal number is written as text. For example, a ForeignCustomerJournalNumber
            // of 42 becomes "42".
            felntItem.Sorszam = exportParameter.ForeignCustomerJournalNumber.ToString();
        }

        public override void BuildTK()
        {
            felntItem.TK = "K";
        }
    }
}
