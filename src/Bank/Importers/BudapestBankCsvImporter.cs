/*
 * Reads a semicolon-separated bank export, drops its four leading rows and turns each HUF row
 * dated within the inclusive start–end range into one import row through FillImportDataTable.
 * ReadImportFile must run before Import, because Import works on the list that ReadImportFile
 * stores.
 */
using Util = Converter.Common.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;

namespace Converter.Bank.Importers
{
    public class BudapestBankCsvImporter : BankImporter
    {
        public override bool ManagedMultipleBankAccountNumbers { get; } = false;
        private List<string[]> lines = new List<string[]>();

        public BudapestBankCsvImporter(string fileName, DateTime startDate, DateTime endDate, Common.AccountingSoftwareType softwareType) : base(fileName, startDate, endDate, softwareType)
        {
        }

        public override void ReadImportFile()
        {
            lines = ReadCsvFile(";", null, true);
        }

        public override DataTable Import()
        {
            // The four rows are removed from the stored list itself, so each Import call needs a
            // fresh ReadImportFile, and a file with fewer than four rows throws here.
            lines.RemoveRange(0, 4);

            foreach (var line in lines)
            {
                var date = DateTime.Parse(line[23], CultureInfo.GetCultureInfo("hu-HU"));
                var currency = line[3];

                if (date >= startDate && date <= endDate && currency == "HUF")
                {
                    var type = line[1].Trim();
                    // 'Vásárlás' rows take the partner from column 19; every other type takes it
                    // from column 5.
                    var partner = type == "Vásárlás" ? Util.CleanString(line[19]) : Util.CleanString(line[5]);
                    var bankAccountNumber = Util.CleanBankAccountNumber(line[6]).Trim();
                    var narrative = type == "Forgalmi jutalék" ? "bankköltség" : Util.CleanString(line[10]);
                    // AwayFromZero rounds 12.5 to 13 and -12.5 to -13.
                    var amount = Math.Round(double.Parse(line[2]), MidpointRounding.AwayFromZero);
                    var text = Util.SubText(CreateText(narrative, partner), softwareType);
                    FillImportDataTable(date, partner, bankAccountNumber, narrative, amount, text, "");
                }
            }

            return importDataTable;
        }
    }
}
