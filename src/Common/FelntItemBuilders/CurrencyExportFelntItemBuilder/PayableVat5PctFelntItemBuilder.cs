/*
 * Fills a felntItem for the 5% payable VAT line on the foreign customer journal. Fokszam is
 * PayableVatLA, and Gyujto and the default VAT collector come from the 5% domestic sales net
 * revenue settings. Only IsCashAccounting empties the VAT fields; ExemptTaxPayer has no effect
 * here.
 */
using Converter.Invoice;

namespace Converter.Common.FelntItemBuilders.CurrencyExportFelntItemBuilder
{
    public class PayableVat5PctFelntItemBuilder : FelntItemBuilder
    {
        public PayableVat5PctFelntItemBuilder(InvoiceExportParameters exportParameters) : base(exportParameters) { }

        public override void BuildAfagykod()
        {
            felntItem.Afagykod = exportParameter.IsCashAccounting ? string.Empty : exportParameter.VatCollectorNetRevenueFromDomesticSales5Pct;
        }

        public override void BuildAfagykod(string vatCollector)
        {
            felntItem.Afagykod = exportParameter.IsCashAccounting ? string.Empty : vatCollector;
        }

        public override void BuildAfakod()
        {
            // When IsCashAccounting is true, Afagykod, Afakod and Alapafa are all empty. Fokszam,
            // Gyujto, journal and Sorszam are still set.
            felntItem.Afakod = exportParameter.IsCashAccounting ? string.Empty : GlobalStrings.PCT_5_VAT_RATE;
        }

        public override void BuildAlapafa()
        {
            // "FF" marks payable VAT lines; the net revenue and advance builders write "FA".
            felntItem.Alapafa = exportParameter.IsCashAccounting ? string.Empty : "FF";
        }

        public override void BuildFokszam()
        {
            felntItem.Fokszam = exportParameter.AccountingConstants.PayableVatLA;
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
