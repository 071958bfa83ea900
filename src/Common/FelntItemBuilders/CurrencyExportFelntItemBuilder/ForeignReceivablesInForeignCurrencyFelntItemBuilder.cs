/*
 * Fills one Felnt record for a foreign receivable kept in foreign currency, posted on the foreign
 * customer journal with TK "T". Apart from the ledger account constant, it writes the same fields
 * as the HUF foreign receivable builder. The VAT fields and Gyujto are empty, and no export flag
 * is read.
 */
using Converter.Invoice;
using System;

namespace Converter.Common.FelntItemBuilders.CurrencyExportFelntItemBuilder
{
    public class ForeignReceivablesInForeignCurrencyFelntItemBuilder : FelntItemBuilder
    {
        public ForeignReceivablesInForeignCurrencyFelntItemBuilder(InvoiceExportParameters exportParameter) : base(exportParameter)
        { }

        public override void BuildAfagykod()
        {
            felntItem.Afagykod = String.Empty;
        }

        public override void BuildAfagykod(string vatCollector)
        {
            // A collector passed through ConstructFelntItem(amount, vatCollector) is stored as
            // given, even though Afakod and Alapafa stay empty.
            felntItem.Afagykod = vatCollector;
        }

        public override void BuildAfakod()
        {
            felntItem.Afakod = String.Empty;
        }

        public override void BuildAlapafa()
        {
            felntItem.Alapafa = String.Empty;
        }

        public override void BuildFokszam()
        {
            // This constant is the only field that separates this builder's output from
            // ForeignReceivablesHufFelntItemBuilder's.
            felntItem.Fokszam = this.exportParameter.AccountingConstants.ForeignReceivablesInForeignCurrencyLA;
        }

        public override void BuildGyujto()
        {
            felntItem.Gyujto = String.Empty;
        }

        public override void BuildNaplo()
        {
            felntItem.Naplo = this.exportParameter.AccountingConstants.ForeignCustomerJournal;
        }

        public override void BuildOssz(decimal amount)
        {
            felntItem.Ossz = amount;
        }

        public override void BuildSorszam()
        {
            felntItem.Sorszam = this.exportParameter.ForeignCustomerJournalNumber.ToString();
        }

        public override void BuildTK()
        {
            felntItem.TK = "T";
        }
    }
}
