/*
 * Fills a felntItem for a cash on hand line on CashOnHandJournal, with Sorszam taken from
 * CashOnHandJournalNumber. All four VAT-related fields are written as empty strings and the
 * collector is empty. Only the ledger account, journal, Sorszam, amount and TK carry values.
 */
using Converter.Invoice;

namespace Converter.Common.FelntItemBuilders.HufExportFelntItemBuilder
{
    public class CashOnHandFelntItemBuilder : FelntItemBuilder
    {
        /// <summary>
        /// Chosen per instance by the caller and read only by BuildTK.
        /// </summary>
        private readonly TK tk;
        
        public CashOnHandFelntItemBuilder(InvoiceExportParameters exportParameter, TK tk) : base(exportParameter) 
        {
            ledgerAccount = exportParameter.AccountingConstants.CashOnHandLA;
            this.tk = tk;
            collector = string.Empty;
        }

        public override void BuildAfagykod()
        {
            felntItem.Afagykod = string.Empty;
        }

        /// <summary>
        /// The vatCollector argument is not used; the field is cleared either way.
        /// </summary>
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
            // TK.T yields "T"; any other value of tk yields "K".
            felntItem.TK = tk == TK.T ? "T" : "K";
        }
    }
}
