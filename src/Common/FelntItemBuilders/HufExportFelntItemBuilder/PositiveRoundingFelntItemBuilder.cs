/*
 * Fills a felntItem for a positive rounding line on the customer journal, with the ledger account
 * from PositiveRoundingLA and TK "K". VAT fields and Gyujto are written as empty strings. The
 * constructor sets no collector, so BuildGyujto writes string.Empty itself rather than reading
 * that field.
 */
using Converter.Invoice;

namespace Converter.Common.FelntItemBuilders.HufExportFelntItemBuilder
{
    public class PositiveRoundingFelntItemBuilder : FelntItemBuilder
    {
        public PositiveRoundingFelntItemBuilder(InvoiceExportParameters exportParameter) : base(exportParameter)
        {
            ledgerAccount = exportParameter.AccountingConstants.PositiveRoundingLA;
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
            // The amount is stored as given, so passing 0.30m puts 0.30m in Ossz; no sign or
            // rounding adjustment happens here.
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
