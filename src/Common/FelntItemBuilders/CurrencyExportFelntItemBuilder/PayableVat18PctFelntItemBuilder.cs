/*
 * Fills a felntItem for the 18% payable VAT line on the foreign customer journal. The ledger
 * account is PayableVatLA, while Gyujto and the VAT collector come from the 18% domestic sales net
 * revenue settings. Only IsCashAccounting blanks the VAT fields; ExemptTaxPayer is not checked
 * here, unlike the 0% builders.
 */
using Converter.Invoice;

namespace Converter.Common.FelntItemBuilders.CurrencyExportFelntItemBuilder
{
    public class PayableVat18PctFelntItemBuilder : FelntItemBuilder
    {
        public PayableVat18PctFelntItemBuilder(InvoiceExportParameters exportParameter) : base(exportParameter) { }

        public override void BuildAfagykod()
        {
            felntItem.Afagykod = exportParameter.IsCashAccounting ? string.Empty : exportParameter.VatCollectorNetRevenueFromDomesticSales18Pct;
        }

        public override void BuildAfagykod(string vatCollector)
        {
            felntItem.Afagykod = exportParameter.IsCashAccounting ? string.Empty : vatCollector;
        }

        public override void BuildAfakod()
        {
            // When IsCashAccounting is true, Afagykod, Afakod and Alapafa all come out empty,
            // while Fokszam and Gyujto still hold their configured values.
            felntItem.Afakod = exportParameter.IsCashAccounting ? string.Empty : GlobalStrings.PCT_18_VAT_RATE;
        }

        public override void BuildAlapafa()
        {
            // Alapafa is "FF" here, whereas the net revenue and advance builders use "FA".
            felntItem.Alapafa = exportParameter.IsCashAccounting ? string.Empty : "FF";
        }

        public override void BuildFokszam()
        {
            felntItem.Fokszam = exportParameter.AccountingConstants.PayableVatLA;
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
