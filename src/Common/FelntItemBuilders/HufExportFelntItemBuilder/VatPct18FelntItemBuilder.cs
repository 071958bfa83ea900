using Converter.Invoice;

namespace Converter.Common.FelntItemBuilders.HufExportFelntItemBuilder
{
    /// <summary>
    /// Posts the 18% VAT of a normal or final invoice on the credit side of the customer journal,
    /// either on the configured 18% VAT account and collector or on an account given by the caller.
    /// Cash accounting clears the VAT fields.
    /// </summary>
    public class VatPct18FelntItemBuilder : FelntItemBuilder
    {
        public VatPct18FelntItemBuilder(InvoiceExportParameters exportParameter) : base(exportParameter)
        {
            ledgerAccount = exportParameter.AccountingConstants.Pct18VatLA;
            collector = exportParameter.AccountingConstants.Gyujto_18;
        }

        /// <summary>
        /// With an explicit ledger account the collector is left empty rather than Gyujto_18.
        /// </summary>
        public VatPct18FelntItemBuilder(InvoiceExportParameters exportParameter, string ledgerAccount) : base(exportParameter)
        {
            this.ledgerAccount = ledgerAccount;
            collector = string.Empty;
        }

        public override void BuildAfagykod()
        {
            felntItem.Afagykod = exportParameter.IsCashAccounting ? string.Empty : exportParameter.VatCollector18Pct;
        }

        public override void BuildAfagykod(string vatCollector)
        {
            felntItem.Afagykod = exportParameter.IsCashAccounting ? string.Empty : vatCollector;
        }

        public override void BuildAfakod()
        {
            felntItem.Afakod = exportParameter.IsCashAccounting ? string.Empty : GlobalStrings.PCT_18_VAT_RATE;
        }

        /// <summary>
        /// "FF" marks the tax line; the matching net line carries "FA".
        /// </summary>
        public override void BuildAlapafa()
        {
            felntItem.Alapafa = exportParameter.IsCashAccounting ? string.Empty : "FF";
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
            felntItem.Sorszam = exportParameter.CustomerJournalNumber.ToString();
        }

        public override void BuildTK()
        {
            felntItem.TK = "K";
        }
    }
}
