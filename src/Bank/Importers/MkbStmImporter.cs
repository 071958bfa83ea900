/*
 * Imports a fixed-width statement file that can hold several accounts. ReadImportFile loads every
 * non-empty Windows-1250 line after checking its 933-character length and its two-digit record
 * type. GetBankAccountNumbers lists the account field of each head record, and once
 * SelectedBankAccountNumber is set, Import processes the data records that follow that account's
 * head record. Fields are read by character position, and the sign of the amount decides which
 * date, name and account positions are used.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Converter.Common;

namespace Converter.Bank.Importers
{
    public class MkbStmImporter : BankImporter
    {
        /// <summary>
        /// This must be set before Import, which compares it with the raw 24-character slice of
        /// each head record; values from GetBankAccountNumbers match that slice exactly.
        /// </summary>
        public string SelectedBankAccountNumber { private get; set; }

        /// <summary>
        /// ReadImportFile fills this list and never clears it, so reading the file a second time
        /// appends its lines again.
        /// </summary>
        private readonly List<string> lines = new List<string>();

        public override bool ManagedMultipleBankAccountNumbers { get; } = true;

        // MKB STM file read constant variables
        private const string HEAD_RECORD_TYPE = "11";
        private const string DATA_RECORD_TYPE = "12";
        private const string FOOTER_RECORD_TYPE = "13";
        private const string FILE_END_RECORD_TYPE = "14";
        /// <summary>
        /// Every non-empty line must have exactly this length, which keeps all of Import's fixed
        /// Substring positions, up to the date slice at 918, inside the line.
        /// </summary>
        private const int LINE_LENGTH = 933;

        public MkbStmImporter(string fileName, DateTime startDate, DateTime endDate, AccountingSoftwareType softwareType) :
            base(fileName, startDate, endDate, softwareType)
        {
        }

        public override void ReadImportFile()
        {
            using (StreamReader reader = new StreamReader(fileName, Encoding.GetEncoding(1250)))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    // Blank lines, such as one left by a trailing newline, are skipped before the
                    // length check.
                    if (line.Length == 0)
                        continue;

                    if (line.Length != LINE_LENGTH)
                        throw new Exception("Nem megfelelő hosszúságú sor!");

                    var recordType = line.Substring(0, 2);
                    if (recordType != HEAD_RECORD_TYPE &&
                        recordType != DATA_RECORD_TYPE &&
                        recordType != FOOTER_RECORD_TYPE &&
                        recordType != FILE_END_RECORD_TYPE)
                        throw new Exception("Nem várt típus!");

                    lines.Add(line);
                }
                if (lines.Count == 0)
                    throw new Exception("A fájl üres!");
            }
        }

        public override DataTable Import()
        {
            if (string.IsNullOrWhiteSpace(SelectedBankAccountNumber))
                throw new Exception("Nincs kiválasztott bankszámlaszám!");

            // This finds the head record whose positions 10 to 33 equal the selected account; with
            // no match, FindIndex returns -1 and the loop below starts at the first line.
            var index = lines.FindIndex(x => x.Substring(0, 2) == HEAD_RECORD_TYPE &&
                                             x.Substring(10, 24) == SelectedBankAccountNumber);

            // The post-increment moves to the line after the head record before reading it; the
            // account's block ends at its footer record, and a head or file-end record reached
            // first is treated as a malformed file.
            while (index++ < lines.Count)
            {
                var line = lines[index];
                var recordType = line.Substring(0, 2);

                if (recordType == HEAD_RECORD_TYPE || recordType == FILE_END_RECORD_TYPE)
                    throw new Exception("Nem várt fej vagy fájl vége rekord a feldolgozás során!");

                if (recordType == FOOTER_RECORD_TYPE)
                    break;

                // The currency sits at positions 39 to 41, and non-forint data records are skipped
                // without ending the block.
                if (line.Substring(39, 3) != "HUF")
                    continue;

                var kod = line.Substring(2, 6);
                var ter = line.Substring(23, 1);
                var honi = line.Substring(24, 13).TrimStart('0');
                var filler = line.Substring(37, 2);

                // The amount is 13 integer digits plus a 2-digit fraction joined with a comma, so
                // "0000000001234" and "50" give 1234,50; it is parsed in the hu-HU culture, whose
                // decimal separator is a comma, whatever the machine's culture.
                var value = double.Parse(honi + "," + filler, CultureInfo.GetCultureInfo("hu-HU"));
                // A minus sign at position 23 marks a debit; debits take their date, partner name
                // and account from positions 918, 636 and 776, and credits take them from 867, 182
                // and 322.
                value = ter == "-" ? -value : value;

                var date = DateTime.ParseExact(value < 0 ? line.Substring(918, 8) : line.Substring(867, 8),
                    "yyyyMMdd", CultureInfo.GetCultureInfo("hu-HU"));

                if (date < startDate || date > endDate)
                    continue;

                var name = value < 0 ? Util.CleanString(line.Substring(636, 35)) : Util.CleanString(line.Substring(182, 35));
                var bankAccountNumber = value < 0
                    ?
                    Util.CleanBankAccountNumber(line.Substring(776, 34))
                    :
                    Util.CleanBankAccountNumber(line.Substring(322, 34));
                var narrative = Util.CleanString(line.Substring(356, 140));
                // The amount is rounded to whole units with halves going away from zero, so
                // -1234,50 becomes -1235.
                value = Math.Round(value, MidpointRounding.AwayFromZero);

                var text = CreateText(narrative, name);

                // A record whose six-character code is JTERH followed by a space gets a fixed
                // bank-charge text in place of the narrative and name.
                if (kod == "JTERH ") // bankköltség                         
                    text = "bankköltség";

                text = Util.SubText(text, softwareType);

                FillImportDataTable(date, name, bankAccountNumber, narrative, value, text);
            }

            return importDataTable;
        }

        /// <summary>
        /// Returns one entry per head record in file order, duplicates included, each as the
        /// unmodified 24-character slice that Import matches against.
        /// </summary>
        public List<string> GetBankAccountNumbers()
        {
            var bankAccountNumbers = new List<string>();
            foreach (var line in lines)
            {
                var recordType = line.Substring(0, 2);
                if (recordType == HEAD_RECORD_TYPE)
                {
                    var bankAccountNumber = line.Substring(10, 24);
                    bankAccountNumbers.Add(bankAccountNumber);
                }
            }
            return bankAccountNumbers;
        }
    }
}
