using Converter.Invoice;

namespace Converter.Common.FelntItemBuilders.CurrencyExportFelntItemBuilder
{
    /// <summary>
    /// Posts EU sales net revenue. The VAT fields are filled regardless of cash accounting or
    /// exempt status, always with the 0% rate.
    /// </summary>
    public class NetRevenueFromEUSalesFelntItemBuilder : FelntItemBuilder
    {
        public NetRevenueFromEUSalesFelntItemBuilder(InvoiceExportParameters exportParameter) : base(exportParameter) { }

        public override void BuildAfagykod()
        {
           felntItem.Afagykod = exportParameter.VatCollectorNetRevenueFromEUSales;
        }

        /// <summary>
        /// The caller's collector is used as given, with no cash accounting check, unlike the
        /// domestic builders.
        /// </summary>
        public override void BuildAfagykod(string vatCollector)
        {
            felntItem.Afagykod = vatCollector;
        }

        public override void BuildAfakod()
        {
            felntItem.Afakod = GlobalStrings.PCT_0_VAT_RATE;
        }

        /// <summary>
        /// Always marked "FA" as a VAT base, since no condition clears it for this revenue type.
        /// </summary>
        public override void BuildAlapafa()
        {
            felntItem.Alapafa = "FA";
        }

        public override void BuildFokszam()
        {
            felntItem.Fokszam = exportParameter.AccountingConstants.NetRevenueFromEUSalesLA;
        }

        public override void BuildGyujto()
        {
            felntItem.Gyujto = exportParameter.AccountingConstants.NetRevenueFromEUSalesCollector;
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
