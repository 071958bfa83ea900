/*
 * Writes the 5% revenue line of a customer-journal posting into felntItem. The constructor picks
 * either the configured Pct5RevenueLA with Gyujto_5, or a caller-supplied account with an empty
 * collector. The Build methods copy these values and fill the rest from exportParameter or fixed
 * codes. The VAT fields depend only on IsCashAccounting, so they are either all filled or all
 * empty.
 */
using Converter.Invoice;

namespace Converter.Common.FelntItemBuilders.HufExportFelntItemBuilder
{
    /// <summary>
    /// Posts 5% net revenue on the credit side of the customer journal. Cash accounting clears the
    /// VAT fields, while exempt status is not considered.
    /// </summary>
    public class RevenuePct5FelntItemBuilder : FelntItemBuilder
    {
        public RevenuePct5FelntItemBuilder(InvoiceExportParameters exportParameter) : base(exportParameter)
        {
            // BuildFokszam and BuildGyujto copy these values unchanged into the item.
            ledgerAccount = exportParameter.AccountingConstants.Pct5RevenueLA;
            collector = exportParameter.AccountingConstants.Gyujto_5;
        }

        /// <summary>
        /// The revenue account chosen by payment method comes with an empty collector instead of
        /// Gyujto_5.
        /// </summary>
        public RevenuePct5FelntItemBuilder(InvoiceExportParameters exportParameter, string ledgerAccount) : base(exportParameter)
        {
            this.ledgerAccount = ledgerAccount;
            collector = string.Empty;
        }

        public override void BuildAfagykod()
        {
            // Example: IsCashAccounting false gives VatCollector5Pct. True gives an empty string,
            // even for an exempt taxpayer.
            felntItem.Afagykod = exportParameter.IsCashAccounting ? string.Empty : exportParameter.VatCollector5Pct;
        }

        public override void BuildAfagykod(string vatCollector)
        {
            felntItem.Afagykod = exportParameter.IsCashAccounting ? string.Empty : vatCollector;
        }

        public override void BuildAfakod()
        {
            // PCT_5_VAT_RATE is the single character "5", with no percent sign.
            felntItem.Afakod = exportParameter.IsCashAccounting ? string.Empty : GlobalStrings.PCT_5_VAT_RATE;
        }

        public override void BuildAlapafa()
        {
            felntItem.Alapafa = exportParameter.IsCashAccounting ? string.Empty : "FA";
        }

        public override void BuildFokszam()
        {
            felntItem.Fokszam = ledgerAccount;
        }

        public override void BuildGyujto()
        {
            // The collector is empty when the payment-method constructor was used.
            felntItem.Gyujto = collector;
        }

        public override void BuildNaplo()
        {
            felntItem.Naplo = exportParameter.AccountingConstants.CustomerJournal;
        }

        public override void BuildOssz(decimal amount)
        {
            felntItem.Ossz = amount;
        }

        public override void BuildSorszam()
        {
            felntItem.Sorszam = exportParameter.CustomerJournalNumber.ToString();
        }

        public override void BuildTK()
        {
            felntItem.TK = "K";
        }
    }
}
