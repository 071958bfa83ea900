/*
 * Fills a felntItem for the 27% payable VAT line on the foreign customer journal. Fokszam is
 * PayableVatLA, while Gyujto and the default VAT collector come from the 27% domestic sales net
 * revenue settings. Only IsCashAccounting blanks the VAT fields; ExemptTaxPayer is not checked.
 */
using Converter.Invoice;

namespace Converter.Common.FelntItemBuilders.CurrencyExportFelntItemBuilder
{
    public class PayableVat27PctFelntItemBuilder : FelntItemBuilder
    {
        public PayableVat27PctFelntItemBuilder(InvoiceExportParameters exportParameter) : base(exportParameter) { }

        public override void BuildAfagykod()
        {
            felntItem.Afagykod = exportParameter.IsCashAccounting ? string.Empty : exportParameter.VatCollectorNetRevenueFromDomesticSales27Pct;
        }

        public override void BuildAfagykod(string vatCollector)
        {
            felntItem.Afagykod = exportParameter.IsCashAccounting ? string.Empty : vatCollector;
        }

        public override void BuildAfakod()
        {
            // With IsCashAccounting true, this field and both Afagykod overloads and Alapafa write
            // string.Empty. The ledger account and collector are still filled.
            felntItem.Afakod = exportParameter.IsCashAccounting ? string.Empty : GlobalStrings.PCT_27_VAT_RATE;
        }

        public override void BuildAlapafa()
        {
            // Payable VAT lines write "FF" here; the net revenue and advance builders write "FA".
            felntItem.Alapafa = exportParameter.IsCashAccounting ? string.Empty : "FF";
        }

        public override void BuildFokszam()
        {
            felntItem.Fokszam = exportParameter.AccountingConstants.PayableVatLA;
        }

        public override void BuildGyujto()
        {
            felntItem.Gyujto = exportParameter.AccountingConstants.NetRevenueFromDomesticSales27PctCollector;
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
