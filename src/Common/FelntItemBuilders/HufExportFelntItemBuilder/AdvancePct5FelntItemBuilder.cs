/*
 * Fills a felntItem for a 5% advance line on the customer journal. The first constructor takes
 * Pct5AdvanceLA and Gyujto_5 from the accounting constants; the second takes a caller's ledger
 * account and leaves the collector empty. BuildFokszam and BuildGyujto read those stored fields,
 * so which constructor ran decides both values.
 */
using Converter.Invoice;

namespace Converter.Common.FelntItemBuilders.HufExportFelntItemBuilder
{
    public class AdvancePct5FelntItemBuilder : FelntItemBuilder
    {
        public AdvancePct5FelntItemBuilder(InvoiceExportParameters exportParameter) : base(exportParameter)
        {
            ledgerAccount = exportParameter.AccountingConstants.Pct5AdvanceLA;
            collector = exportParameter.AccountingConstants.Gyujto_5;
        }

        public AdvancePct5FelntItemBuilder(InvoiceExportParameters exportParameter, string ledgerAccount) : base(exportParameter)
        {
            this.ledgerAccount = ledgerAccount;
            // An empty collector makes BuildGyujto write an empty Gyujto for this overload.
            collector = string.Empty;
        }

        public override void BuildAfagykod()
        {
            // Only IsCashAccounting blanks the VAT fields here; ExemptTaxPayer is not checked,
            // unlike the 0% advance builder. With IsCashAccounting false, the 5% advance VAT
            // collector is used.
            felntItem.Afagykod = exportParameter.IsCashAccounting ? string.Empty : exportParameter.VatCollectorAdvance5Pct;
        }

        public override void BuildAfagykod(string vatCollector)
        {
            felntItem.Afagykod = exportParameter.IsCashAccounting ? string.Empty : vatCollector;
        }

        public override void BuildAfakod()
        {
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
