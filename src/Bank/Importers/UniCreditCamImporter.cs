using Common = Converter.Common;
using Util = Converter.Common.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml;
using System.Xml.Serialization;
using Converter.Bank.Schemes;

namespace Converter.Bank.Importers
{
    /// <summary>
    /// Reads the entries (Ntry) of a camt account report XML; amounts are unsigned in the file
    /// and CdtDbtInd tells debits from credits.
    /// </summary>
    public class UniCreditCamImporter : BankImporter
    {
        public override bool ManagedMultipleBankAccountNumbers { get; } = false;
        private List<BkToCstmrAcctRptRptNtry> entries;

        public UniCreditCamImporter(string fileName, DateTime startDate, DateTime endDate, Common.AccountingSoftwareType softwareType) : base(fileName, startDate, endDate, softwareType)
        {
        }

        public override void ReadImportFile()
        {
            var document = new XmlDocument();
            document.Load(fileName);

            // Only the entries are deserialized, in the namespace of the root element, so both a
            // bare BkToCstmrAcctRpt root and one wrapped in an ISO Document element are read.
            var ns = document.DocumentElement.NamespaceURI;
            var serializer = new XmlSerializer(typeof(BkToCstmrAcctRptRptNtry), null, null,
                new XmlRootAttribute("Ntry") { Namespace = ns }, ns);

            entries = new List<BkToCstmrAcctRptRptNtry>();
            foreach (XmlNode node in document.GetElementsByTagName("Ntry", ns))
            {
                entries.Add((BkToCstmrAcctRptRptNtry)serializer.Deserialize(new XmlNodeReader(node)));
            }
        }

        public override DataTable Import()
        {
            foreach (var entry in entries)
            {
                var date = entry.BookgDt.Dt;

                if (date >= startDate && date <= endDate && entry.Amt.Ccy == "HUF")
                {
                    var isDebit = entry.CdtDbtInd == "DBIT";
                    var txDtls = entry.NtryDtls?.TxDtls;
                    var parties = txDtls?.RltdPties;

                    // The partner is the creditor of a debit and the debtor of a credit.
                    var name = Util.CleanString((isDebit ? parties?.Cdtr?.Nm : parties?.Dbtr?.Nm) ?? string.Empty);
                    var bankAccountNumber = Util.CleanBankAccountNumber(isDebit
                        ? parties?.CdtrAcct?.Id?.IBAN ?? parties?.CdtrAcct?.Id?.Othr?.Id
                        : parties?.DbtrAcct?.Id?.IBAN ?? parties?.DbtrAcct?.Id?.Othr?.Id);
                    var narrative = Util.CleanString(txDtls?.RmtInf?.Ustrd ?? string.Empty);
                    var amount = Math.Round((double)entry.Amt.Value, MidpointRounding.AwayFromZero);
                    amount = isDebit ? -amount : amount;
                    var text = Util.SubText(CreateText(narrative, name), softwareType);

                    FillImportDataTable(date, name, bankAccountNumber, narrative, amount, text);
                }
            }

            return importDataTable;
        }
    }
}
