/*
 * Reads a semicolon-separated export whose date sits in column 21 in the exact 'yyyy.MM.dd.' form.
 * It keeps only HUF rows within the inclusive start–end range and stores their values uncleaned
 * and unrounded, with the text built as narrative and partner joined by ';'.
 */
using Util = Converter.Common.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;

namespace Converter.Bank.Importers
{
    public class BudapestBankCsvImporterOld : BankImporter
    {
        public override bool ManagedMultipleBankAccountNumbers { get; } = false;
        private List<string[]> lines = new List<string[]>();

        public BudapestBankCsvImporterOld(string fileName, DateTime startDate, DateTime endDate, Common.AccountingSoftwareType programType) : base(fileName, startDate, endDate, programType)
        {
        }

        public override void ReadImportFile()
        {
            lines = ReadCsvFile(";", null, true);
        }

        public override DataTable Import()
        {
            // The four leading rows are removed from the stored list, so Import needs a fresh
            // ReadImportFile before each call.
            lines.RemoveRange(0, 4);

            foreach (var line in lines)
            {
                // ParseExact requires the trailing dot, so a cell without it throws
                // FormatException and stops the whole import.
                var date = DateTime.ParseExact(line[21], "yyyy.MM.dd.", CultureInfo.GetCultureInfo("hu-HU"));
                var currency = line[3];

                if (date >= startDate && date <= endDate && currency == "HUF")
                {
                    var type = line[1].Trim();
                    var partner = type == "Vásárlás" ? line[17].Trim() : line[5].Trim();
                    var bankAccountNumber = line[6];
                    // 'Forgalmi jutalék' rows get the fixed narrative 'bankköltség' in place of
                    // column 8.
                    var narrative = type == "Forgalmi jutalék" ? "bankköltség" : line[8];
                    var amount = double.Parse(line[2]);
                    var text = narrative + ";" + partner;
                    FillImportDataTable(date, partner, bankAccountNumber, narrative, amount, text, "");
                }
            }

            return importDataTable;
        }
    }
}
