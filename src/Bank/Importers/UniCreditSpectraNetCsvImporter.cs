/*
 * Reads a Windows-1250, semicolon-separated export with quoted fields, drops its header line, and
 * adds forint rows dated within the range, using the signed amount from column 6 as given.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using Converter.Common;

namespace Converter.Bank.Importers
{
    public class UniCreditSpectraNetCsvImporter : BankImporter
    {
        private List<string[]> lines;

        public override bool ManagedMultipleBankAccountNumbers { get; }

        public UniCreditSpectraNetCsvImporter(string fileName, DateTime startDate, DateTime endDate,
            AccountingSoftwareType softwareType) :
            base(fileName, startDate, endDate, softwareType)
        {
        }

        public override void ReadImportFile()
        {
            lines = ReadCsvFile(";", Encoding.GetEncoding(1250), true);
        }

        public override DataTable Import()
        {
            // The header is removed from the stored list itself, so a second Import call would
            // drop the first data row as well.
            lines.RemoveAt(0);

            foreach (var line in lines)
            {
                var date = DateTime.ParseExact(line[2], "yyyyMMdd",
                    CultureInfo.GetCultureInfo("hu-HU"));
                var currency = line[1];

                if (date >= startDate && date <= endDate && currency == "HUF")
                {
                    var name = Util.CleanString(line[4]);
                    var bankAccountNumber = Util.CleanBankAccountNumber(line[5]);
                    var narrative = Util.CleanString(line[7]);
                    var amount = Math.Round(double.Parse(line[6]), MidpointRounding.AwayFromZero);
                    var text = Util.SubText(CreateText(narrative, name), softwareType);

                    FillImportDataTable(date, name, bankAccountNumber, narrative, amount, text);
                }
            }

            return importDataTable;
        }
    }
}
