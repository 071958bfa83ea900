/*
 * Fills a felntItem for a 0% advance line on the customer journal, using CustomerJournal and
 * CustomerJournalNumber rather than the foreign ones. The first constructor takes the ledger
 * account and collector from the accounting constants. The second takes a caller-supplied ledger
 * account and clears the collector. BuildFokszam and BuildGyujto copy those stored fields, so the
 * constructor choice decides both.
 */
using Converter.Invoice;

namespace Converter.Common.FelntItemBuilders.HufExportFelntItemBuilder
{
    public class AdvancePct0FelntItemBuilder : FelntItemBuilder
    {
        public AdvancePct0FelntItemBuilder(InvoiceExportParameters exportParameter) : base(exportParameter)
        {
            ledgerAccount = exportParameter.AccountingConstants.Pct0AdvanceLA;
            collector = exportParameter.AccountingConstants.Gyujto_0;
        }

        /// <summary>
        /// Used when the caller picks the ledger account. Collector is set to empty, so BuildGyujto
        /// writes an empty Gyujto.
        /// </summary>
        public AdvancePct0FelntItemBuilder(InvoiceExportParameters exportParameter, string ledgerAccount) : base(exportParameter)
        {
            this.ledgerAccount = ledgerAccount;
            collector = string.Empty;
        }

        public override void BuildAfagykod()
        {
            // Blanked when IsCashAccounting or ExemptTaxPayer is true, like Afakod and Alapafa
            // below. Otherwise the 0% advance VAT collector is used.
            felntItem.Afagykod = exportParameter.IsCashAccounting || exportParameter.ExemptTaxPayer ? string.Empty : exportParameter.VatCollectorAdvance0Pct;
        }

        public override void BuildAfagykod(string vatCollector)
        {
            felntItem.Afagykod = exportParameter.IsCashAccounting || exportParameter.ExemptTaxPayer ? string.Empty : vatCollector;
        }

        public override void BuildAfakod()
        {
            felntItem.Afakod = exportParameter.IsCashAccounting || exportParameter.ExemptTaxPayer ? string.Empty :  GlobalStrings.PCT_0_VAT_RATE;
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
