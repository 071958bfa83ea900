/*
 * Fills a felntItem for the customer side of an invoice on the customer journal, with TK fixed to
 * "T" while the revenue, payable VAT, advance and rounding builders write "K". The ledger account
 * defaults to CustomerLA or comes from the second constructor. The collector is empty in both
 * cases, and the VAT fields are written empty.
 */
using Converter.Invoice;

namespace Converter.Common.FelntItemBuilders.HufExportFelntItemBuilder
{
    public class CustomerFelntItemBuilder : FelntItemBuilder
    {
        public CustomerFelntItemBuilder(InvoiceExportParameters exportParameter) : base(exportParameter)
        {
            ledgerAccount = exportParameter.AccountingConstants.CustomerLA;
            collector = string.Empty;
        }

        public CustomerFelntItemBuilder(InvoiceExportParameters exportParameter, string ledgerAccount) : base(exportParameter)
        {
            this.ledgerAccount = ledgerAccount;
            collector = string.Empty;
        }

        public override void BuildAfagykod()
        {
            felntItem.Afagykod = string.Empty;
        }

        public override void BuildAfagykod(string vatCollector)
        {
            // The argument is ignored; the customer line carries no VAT collector.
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
            // Writes string.Empty directly rather than reading the collector field. Both
            // constructors set collector empty, so the result is the same.
            felntItem.Gyujto = string.Empty;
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
            felntItem.TK = "T";
        }
    }
}
