using Converter.Invoice;

namespace Converter.Common.FelntItemBuilders.CurrencyExportFelntItemBuilder
{
    /// <summary>
    /// Posts EU service delivery net revenue. The VAT fields are always filled with the 0% rate,
    /// whatever the cash accounting or exempt flags say.
    /// </summary>
    public class NetRevenueFromEUServiceDeliveryFelntItemBuilder : FelntItemBuilder
    {
        public NetRevenueFromEUServiceDeliveryFelntItemBuilder(InvoiceExportParameters exportParameter) : base(exportParameter) { }

        public override void BuildAfagykod()
        {
           felntItem.Afagykod = exportParameter.VatCollectorNetRevenueFromEUServiceDelivery;
        }

        /// <summary>
        /// The override is applied unconditionally, so an empty string passed here ends up as an
        /// empty collector.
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

        /// <summary>
        /// Uses its own ledger account and collector, separate from EU goods sales, while the
        /// journal and sequence number are shared.
        /// </summary>
        public override void BuildFokszam()
        {
           felntItem.Fokszam = exportParameter.AccountingConstants.NetRevenueFromEUServiceDeliveryLA;
        }

        public override void BuildGyujto()
        {
           felntItem.Gyujto = exportParameter.AccountingConstants.NetRevenueFromEUServiceDeliveryCollector;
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
