/*
 * Reads a semicolon-separated statement in the system's default encoding, with the same column
 * positions as the CSV variant, and adds each forint row dated within the range to the shared
 * table.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Converter.Common;

namespace Converter.Bank.Importers
{
    public class OtpXlsImporter : BankImporter
    {
        private List<string[]> lines;

        public override bool ManagedMultipleBankAccountNumbers { get; }

        public OtpXlsImporter(string fileName, DateTime startDate, DateTime endDate,
            AccountingSoftwareType programType) :
            base(fileName, startDate, endDate, programType)
        {
        }

        public override void ReadImportFile()
        {
            lines = ReadCsvFile(";", Encoding.Default);
        }

        public override System.Data.DataTable Import()
        {
            foreach (var line in lines)
            {
                var date = DateTime.ParseExact(line[5], "yyyyMMdd", CultureInfo.GetCultureInfo("hu-HU"));
                var currency = line[3];

                if (date >= startDate && date <= endDate && currency == "HUF")
                {
                    var name = Util.CleanString(line[8].Replace("\"", string.Empty));
                    // Here the account goes through CleanBankAccountNumber, while the CSV variant
                    // only applies CleanString to it.
                    var bankAccountNumber = Util.CleanBankAccountNumber(line[7]);
                    var narrative = Util.CleanString(line[9].Replace("\"", string.Empty));
                    narrative = narrative.StartsWith("EB ") ? narrative.Remove(0, 3) : narrative;
                    var debitCreditIndicator = line[1];
                    var amount = Math.Round(double.Parse(line[2]), MidpointRounding.AwayFromZero);
                    // A T in column 1 marks a debit, so T with 1500.4 in column 2 rounds to 1500
                    // and is stored as -1500.
                    amount = debitCreditIndicator == "T" ? -amount : amount;
                    var text = Util.SubText(CreateText(narrative, name), softwareType);

                    FillImportDataTable(date, name, bankAccountNumber, narrative, amount, text);
                }
            }

            return importDataTable;
        }
    }
}
