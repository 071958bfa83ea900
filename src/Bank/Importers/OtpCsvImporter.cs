/*
 * Imports a semicolon-separated statement that is read as UTF-8 without quote handling. Every
 * line, the first one included, is parsed as a data row and needs at least thirteen fields, and
 * forint rows dated within the range are added to the shared table.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Converter.Common;

namespace Converter.Bank.Importers
{
    public class OtpCsvImporter : BankImporter
    {
        private List<string[]> lines;

        public override bool ManagedMultipleBankAccountNumbers { get; }

        public OtpCsvImporter(string fileName, DateTime startDate, DateTime endDate, AccountingSoftwareType programType) :
            base(fileName, startDate, endDate, programType)
        {
        }

        public override void ReadImportFile()
        {
            lines = ReadCsvFile(";");
        }

        public override System.Data.DataTable Import()
        {
            foreach (var line in lines)
            {
                // Column 5 must hold exactly eight digits of year, month and day; any other form
                // throws and stops the import.
                var date = DateTime.ParseExact(line[5], "yyyyMMdd", CultureInfo.GetCultureInfo("hu-HU"));
                var currency = line[3];

                if (date >= startDate && date <= endDate && currency == "HUF")
                {
                    // Quotes are stripped here by hand because ReadCsvFile was called without
                    // quoted-field support.
                    var name = Util.CleanString(line[8].Replace("\"", string.Empty));
                    var bankAccountNumber = Util.CleanString(line[7]);
                    var narrative = Util.CleanString(line[9].Replace("\"", string.Empty));
                    // A leading "EB " prefix is dropped from the narrative.
                    narrative = narrative.StartsWith("EB ") ? narrative.Remove(0, 3) : narrative;
                    // The amount is parsed with the machine's current culture and keeps the sign
                    // found in the file.
                    var amount = Math.Round(double.Parse(line[2]), MidpointRounding.AwayFromZero);

                    string text = "";

                    // The text is built the same way as in CreateText, except that when both
                    // narrative and name are empty, the note in column 12 is used instead of an
                    // empty string.
                    string note =line[12]??"";
                    if (narrative != "" && name != "")
                    {
                        text = narrative + ";" + name;
                    }
                    else if (narrative == "" && name != "")
                    {
                        text = name;
                    }
                    else if (narrative != "" && name == "")
                    {
                        text = narrative + ";";
                    }
                    else
                    {
                        text = note;
                    }

                    text = Util.SubText(text, softwareType);

                    FillImportDataTable(date, name, bankAccountNumber, narrative, amount, text);
                }
            }

            return importDataTable;
        }
    }
}
