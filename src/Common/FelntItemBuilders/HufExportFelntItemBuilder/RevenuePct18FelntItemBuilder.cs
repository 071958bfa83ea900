/*
 * Builds the 18% revenue item of a customer-journal posting one field at a time. The constructor
 * that is called decides the ledger account and collector that BuildFokszam and BuildGyujto copy.
 * The other Build methods take their values from exportParameter or from fixed codes. Only
 * IsCashAccounting controls the VAT fields, so an exempt taxpayer without cash accounting still
 * gets VatCollector18Pct, rate "18" and "FA".
 */
using Converter.Invoice;

namespace Converter.Common.FelntItemBuilders.HufExportFelntItemBuilder
{
    /// <summary>
    /// Posts 18% net revenue on the credit side of the customer journal. Cash accounting clears the
    /// VAT fields, while exempt status is not considered.
    /// </summary>
    public class RevenuePct18FelntItemBuilder : FelntItemBuilder
    {
        public RevenuePct18FelntItemBuilder(InvoiceExportParameters exportParameter) : base(exportParameter)
        {
            // These defaults apply when no payment-method account is passed in. Both come from
            // AccountingConstants.
            ledgerAccount = exportParameter.AccountingConstants.Pct18RevenueLA;
            collector = exportParameter.AccountingConstants.Gyujto_18;
        }

        /// <summary>
        /// The revenue account chosen by payment method comes with an empty collector instead of
        /// Gyujto_18.
        /// </summary>
        public RevenuePct18FelntItemBuilder(InvoiceExportParameters exportParameter, string ledgerAccount) : base(exportParameter)
        {
            this.ledgerAccount = ledgerAccount;
            collector = string.Empty;
        }

        public override void BuildAfagykod()
        {
            // Example: IsCashAccounting false and ExemptTaxPayer true give Afagykod =
            // VatCollector18Pct. IsCashAccounting true gives an empty string, whatever the exempt
            // flag is.
            felntItem.Afagykod = exportParameter.IsCashAccounting ? string.Empty : exportParameter.VatCollector18Pct;
        }

        public override void BuildAfagykod(string vatCollector)
        {
            // The supplied vatCollector is used as it is, so a null argument leaves Afagykod null
            // when cash accounting is off.
            felntItem.Afagykod = exportParameter.IsCashAccounting ? string.Empty : vatCollector;
        }

        public override void BuildAfakod()
        {
            felntItem.Afakod = exportParameter.IsCashAccounting ? string.Empty : GlobalStrings.PCT_18_VAT_RATE;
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
            // Sorszam holds CustomerJournalNumber in its ToString form.
            felntItem.Sorszam = exportParameter.CustomerJournalNumber.ToString();
        }

        public override void BuildTK()
        {
            felntItem.TK = "K";
        }
    }
}
