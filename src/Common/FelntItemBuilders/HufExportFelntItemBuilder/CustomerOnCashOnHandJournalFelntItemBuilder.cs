/*
 * Fills a felntItem for a customer ledger line posted on the cash on hand journal, combining the
 * customer ledger account with CashOnHandJournal and CashOnHandJournalNumber. The TK value is
 * passed in, so the same builder can write either "T" or "K". VAT fields and collector stay empty.
 * Both constructors store tk; they differ only in whether the ledger account is CustomerLA or
 * supplied by the caller.
 */
using Converter.Invoice;

namespace Converter.Common.FelntItemBuilders.HufExportFelntItemBuilder
{
    public class CustomerOnCashOnHandJournalFelntItemBuilder : FelntItemBuilder
    {
        private readonly TK tk;

        public CustomerOnCashOnHandJournalFelntItemBuilder(InvoiceExportParameters exportParameter, TK tk) : base(exportParameter)
        {
            ledgerAccount = exportParameter.AccountingConstants.CustomerLA;
            collector = string.Empty;
            this.tk = tk;
        }

        /// <summary>
        /// Same as the first constructor, except Fokszam will carry the supplied ledgerAccount
        /// instead of CustomerLA.
        /// </summary>
        public CustomerOnCashOnHandJournalFelntItemBuilder(InvoiceExportParameters exportParameter, string ledgerAccount, TK tk) : base(exportParameter)
        {
            this.ledgerAccount = ledgerAccount;
            collector = string.Empty;
            this.tk = tk;
        }

        public override void BuildAfagykod()
        {
            felntItem.Afagykod = string.Empty;
        }

        public override void BuildAfagykod(string vatCollector)
        {
            felntItem.Afagykod = string.Empty;
        }

        public override void BuildAfakod()
        {
            felntItem.Afakod = string.Empty;
        }

        public override void BuildAlapafa()
        {
            felntItem.Alapafa = string.Empty;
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
            felntItem.Naplo = exportParameter.AccountingConstants.CashOnHandJournal;
        }

        public override void BuildOssz(decimal amount)
        {
            felntItem.Ossz = amount;
        }

        public override void BuildSorszam()
        {
            felntItem.Sorszam = exportParameter.CashOnHandJournalNumber.ToString();
        }

        public override void BuildTK()
        {
            // TK.T gives "T"; every other tk value gives "K".
            felntItem.TK = tk == TK.T ? "T" : "K";
        }
    }
}
