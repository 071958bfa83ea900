/*
 * Fills one journal item for zero-rate revenue. The constructor fixes the ledger account and the
 * collector, and each Build method then sets one field of felntItem, either from that choice, from
 * exportParameter or from a fixed code. The four VAT-related methods share one test,
 * IsCashAccounting or ExemptTaxPayer, so those fields are either all empty or all filled. No
 * method reads another's result, so in this class the methods can run in any order.
 */
using Converter.Invoice;

namespace Converter.Common.FelntItemBuilders.HufExportFelntItemBuilder
{
    /// <summary>
    /// Posts 0% net revenue on the credit side of the customer journal. Cash accounting or exempt
    /// status clears all VAT fields.
    /// </summary>
    public class RevenuePct0FelntItemBuilder : FelntItemBuilder
    {
        public RevenuePct0FelntItemBuilder(InvoiceExportParameters exportParameter) : base(exportParameter)
        {
            // BuildFokszam and BuildGyujto later copy these two values unchanged into the item.
            ledgerAccount = exportParameter.AccountingConstants.Pct0RevenueLA;
            collector = exportParameter.AccountingConstants.Gyujto_0;
        }

        /// <summary>
        /// The revenue account chosen by payment method comes with an empty collector instead of
        /// Gyujto_0.
        /// </summary>
        public RevenuePct0FelntItemBuilder(InvoiceExportParameters exportParameter, string ledgerAccount) : base(exportParameter)
        {
            this.ledgerAccount = ledgerAccount;
            collector = string.Empty;
        }

        public override void BuildAfagykod()
        {
            // Example: with IsCashAccounting false and ExemptTaxPayer false the code is
            // VatCollector0Pct. If either flag is true, the field becomes an empty string, not
            // null.
            felntItem.Afagykod = exportParameter.IsCashAccounting || exportParameter.ExemptTaxPayer ? string.Empty : exportParameter.VatCollector0Pct;
        }

        public override void BuildAfagykod(string vatCollector)
        {
            // The flag test is the same as in the overload without a parameter. The caller's
            // vatCollector replaces VatCollector0Pct only when both flags are false.
            felntItem.Afagykod = exportParameter.IsCashAccounting || exportParameter.ExemptTaxPayer ? string.Empty : vatCollector;
        }

        public override void BuildAfakod()
        {
            // PCT_0_VAT_RATE is "0", so the rate field still holds a value for a zero-rate line
            // unless a flag clears it.
            felntItem.Afakod = exportParameter.IsCashAccounting || exportParameter.ExemptTaxPayer ? string.Empty : GlobalStrings.PCT_0_VAT_RATE;
        }

        public override void BuildAlapafa()
        {
            felntItem.Alapafa = exportParameter.IsCashAccounting || exportParameter.ExemptTaxPayer ? string.Empty : "FA";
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
            // The amount is stored as passed, with no rounding or sign change.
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
