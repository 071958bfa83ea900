/*
 * Fills a felntItem for a negative rounding line on the customer journal, with the ledger account
 * from NegativeRoundingLA and TK "K". VAT fields and Gyujto are written as empty strings. The
 * constructor sets no collector, so BuildGyujto writes string.Empty itself instead of reading that
 * field.
 */
using Converter.Invoice;

namespace Converter.Common.FelntItemBuilders.HufExportFelntItemBuilder
{
    public class NegativeRoundingFelntItemBuilder : FelntItemBuilder
    {
        public NegativeRoundingFelntItemBuilder(InvoiceExportParameters exportParameter) : base(exportParameter)
        {
            ledgerAccount = exportParameter.AccountingConstants.NegativeRoundingLA;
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
            felntItem.Gyujto = string.Empty;
        }

        public override void BuildNaplo()
        {
            felntItem.Naplo = exportParameter.AccountingConstants.CustomerJournal;
        }

        public override void BuildOssz(decimal amount)
        {
            // The amount is stored unchanged, with no sign change or rounding here, so a caller
            // passing -0.40m gets -0.40m in Ossz.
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
