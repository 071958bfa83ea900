/*
 * Fills one Felnt record for a 5% VAT line on the customer journal, not on the foreign customer
 * journal used by the currency export builders, and with base marker "FF" rather than "FA". Unlike
 * those builders, it fixes its ledger account and collector in the constructor and keeps them in
 * the base fields. One instance therefore writes the same Fokszam and Gyujto on every record.
 */
using Converter.Common;
using Converter.Common.DbfStructure;
using Converter.Invoice;
using System;

namespace Converter.Common.FelntItemBuilders
{
    public class VatPct5FelntItemBuilder : FelntItemBuilder
    {
        /// <summary>
        /// The ledger account and collector are taken from the 5% accounting constants at
        /// construction time, so later changes to exportParameter do not affect them.
        /// </summary>
        public VatPct5FelntItemBuilder(InvoiceExportParameters exportParameter): base (exportParameter)
        {
            this.ledgerAccount = exportParameter.AccountingConstants.Pct5VatLA;
            this.collector = exportParameter.AccountingConstants.Gyujto_5;
        }

        /// <summary>
        /// The caller supplies the ledger account, and Gyujto is always empty for records built by
        /// this instance.
        /// </summary>
        public VatPct5FelntItemBuilder(InvoiceExportParameters exportParameter, string ledgerAccount) : base(exportParameter)
        {
            this.ledgerAccount = ledgerAccount;
            this.collector = String.Empty;
        }

        public override void BuildAfagykod()
        {
            // With IsCashAccounting set, Afagykod, Afakod and Alapafa are all empty, while the
            // account, amount and journal are still written.
            felntItem.Afagykod = exportParameter.IsCashAccounting ? String.Empty : exportParameter.VatCollector5Pct;
        }

        public override void BuildAfagykod(string vatCollector)
        {
            felntItem.Afagykod = exportParameter.IsCashAccounting ? String.Empty : vatCollector;
        }

        public override void BuildAfakod()
        {
            felntItem.Afakod = exportParameter.IsCashAccounting ? String.Empty : GlobalStrings.PCT_5_VAT_RATE;
        }

        public override void BuildAlapafa()
        {
            felntItem.Alapafa = exportParameter.IsCashAccounting ? String.Empty : "FF";
        }

        public override void BuildFokszam()
        {
            felntItem.Fokszam = this.ledgerAccount;
        }

        public override void BuildGyujto()
        {
            felntItem.Gyujto = this.collector;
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
            // The journal number comes from CustomerJournalNumber, matching the CustomerJournal
            // that BuildNaplo writes.
            felntItem.Sorszam = exportParameter.CustomerJournalNumber.ToString();
        }

        public override void BuildTK()
        {
            felntItem.TK = "K";
        }

    }
}
