/*
 * Reads a semicolon-separated export in the system default encoding and skips its header line.
 * Each HUF row inside the start–end range becomes an import row, with the amount's sign flipped
 * when column 7 holds 'T'.
 */
using Constants = Converter.Common.GlobalStrings;
using Util = Converter.Common.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;

namespace Converter.Bank.Importers
{
    public class OfszCsvImporter : BankImporter
    {
        public override bool ManagedMultipleBankAccountNumbers { get; } = false;
        /// <summary>
        /// This stays null until ReadImportFile runs, so calling Import first throws.
        /// </summary>
        private List<string[]> lines;

        public OfszCsvImporter(string fileName, DateTime startDate, DateTime endDate, Common.AccountingSoftwareType softwareType) : base(fileName, startDate, endDate, softwareType)
        {
        }

        public override void ReadImportFile()
        {
            lines = ReadCsvFile(";", Encoding.Default, false);
        }

        public override DataTable Import()
        {
            // The single header line is dropped from the stored list itself, so an empty file
            // throws here.
            lines.RemoveAt(0);

            foreach (var line in lines)
            {
                var date = DateTime.Parse(line[0], CultureInfo.GetCultureInfo("hu-HU"));
                var currency = line[3];

                if (date >= startDate && date <= endDate && currency == Constants.HUF_CURRENCY)
                {
                    var partner = Util.CleanString(line[4]);
                    var bankAccountNumber = Util.CleanBankAccountNumber(line[5]);
                    var narrative = Util.CleanString(line[9]);

                    var amount = Math.Round(double.Parse(line[6]), MidpointRounding.AwayFromZero);

                    // 'T' rows are stored as negative, so 1500.4 rounds to 1500 and becomes -1500.
                    if (line[7] == "T")
                    {
                        amount = -amount;
                    }

                    var text = Util.SubText(CreateText(narrative, partner), softwareType);
                    FillImportDataTable(date, partner, bankAccountNumber, narrative, amount, text, "");
                }
            }

            return importDataTable;
        }
    }
}
