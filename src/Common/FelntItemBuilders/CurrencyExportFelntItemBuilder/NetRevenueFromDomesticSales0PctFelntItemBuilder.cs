/*
 * Fills a felntItem for domestic 0% net revenue on the foreign customer journal. Afagykod (in both
 * overloads), Afakod and Alapafa become empty strings when either IsCashAccounting or
 * ExemptTaxPayer is true. The ledger account, collector, journal, Sorszam and TK are set
 * regardless of those flags.
 */
using Converter.Invoice;

namespace Converter.Common.FelntItemBuilders.CurrencyExportFelntItemBuilder
{
    public class NetRevenueFromDomesticSales0PctFelntItemBuilder : FelntItemBuilder
    {
        public NetRevenueFromDomesticSales0PctFelntItemBuilder(InvoiceExportParameters exportParameter) : base(exportParameter) { }

        public override void BuildAfagykod()
        {
            // Example: with IsCashAccounting false and ExemptTaxPayer true, the result is
            // string.Empty. The configured 0% VAT collector is used only when both flags are
            // false.
            felntItem.Afagykod = exportParameter.IsCashAccounting || exportParameter.ExemptTaxPayer ? string.Empty : exportParameter.VatCollectorNetRevenueFromDomesticSales0Pct;
        }

        public override void BuildAfagykod(string vatCollector)
        {
            // The caller's vatCollector goes through the same two-flag test, so a passed value is
            // dropped when either flag is set.
            felntItem.Afagykod = exportParameter.IsCashAccounting || exportParameter.ExemptTaxPayer ? string.Empty : vatCollector;
        }

        public override void BuildAfakod()
        {
            felntItem.Afakod = exportParameter.IsCashAccounting || exportParameter.ExemptTaxPayer ? string.Empty : GlobalStrings.PCT_0_VAT_RATE;
        }

        public override void BuildAlapafa()
        {
            felntItem.Alapafa = exportParameter.IsCashAccounting || exportParameter.ExemptTaxPayer ? string.Empty : "FA";
        }

        public override void BuildFokszam()
        {
            felntItem.Fokszam = exportParameter.AccountingConstants.NetRevenueFromDomesticSales0PctLA;
        }

        public override void BuildGyujto()
        {
            felntItem.Gyujto = exportParameter.AccountingConstants.NetRevenueFromDomesticSales0PctCollector;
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
