/*
 * Shared base for bank statement importers: a subclass parses its file in ReadImportFile, then
 * Import walks the parsed records and passes each kept transaction to FillImportDataTable, which
 * appends it to importDataTable. The constructor builds the eight-column table before any subclass
 * code runs, so rows can be added at once. CreateText and ReadCsvFile are helpers that subclasses
 * call while parsing, and each subclass does its own filtering against startDate and endDate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Text;
using log4net;
using Microsoft.VisualBasic.FileIO;
using Converter.Common;

namespace Converter.Bank.Importers
{
    /// <summary>
    /// Base for all bank importers: ReadImportFile must run before Import, and Import adds its
    /// rows to importDataTable, which is re-sorted and replaced after each row.
    /// </summary>
    public abstract class BankImporter
    {
        protected static readonly ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        protected readonly AccountingSoftwareType softwareType;
        protected readonly string fileName;
        protected readonly DateTime startDate;
        protected readonly DateTime endDate;
        /// <summary>
        /// Every FillImportDataTable call replaces this with a new instance, so a reference taken
        /// before the last row was added points to an outdated table.
        /// </summary>
        protected DataTable importDataTable;

        public abstract bool ManagedMultipleBankAccountNumbers { get; }

        public abstract void ReadImportFile();

        public abstract DataTable Import();

        public BankImporter(string fileName, DateTime startDate, DateTime endDate, AccountingSoftwareType softwareType)
        {
            this.fileName = fileName ?? throw new ArgumentNullException(nameof(fileName));
            this.startDate = startDate;
            this.endDate = endDate;
            this.softwareType = softwareType;

            InitializeImportDataTable();
        }

        /// <summary>
        /// Values are positional and must follow the column order set in InitializeImportDataTable;
        /// the Amount column is decimal, so the DataTable converts the double amount when the row
        /// is added.
        /// </summary>
        protected void FillImportDataTable(DateTime date, string name, string bankAccountNumber, string narrative,
            double amount, string text, string contraAccount = "")
        {
            importDataTable.Rows.Add(false, date, name, bankAccountNumber, narrative, amount, text, contraAccount);

            // Sorting through the default view and copying with ToTable keeps the table ordered by
            // date ascending after every insert: rows added for the 5th and then the 3rd come back
            // as the 3rd, then the 5th.
            var dv = importDataTable.DefaultView;
            dv.Sort = GlobalStrings.DATE_COLUMN_NAME + " ASC";
            importDataTable = dv.ToTable();
        }

        protected List<string[]> ReadCsvFile(string delimiter, Encoding encoding = null,
            bool hasFieldsEnclosedInQuotes = false)
        {
            encoding = encoding ?? Encoding.UTF8;

            var tempLines = new List<string[]>();

            // Each record becomes one string array whose length follows that line's field count;
            // only the single delimiter passed in is used, and it is set again before every read.
            using (TextFieldParser csvParser = new TextFieldParser(fileName, encoding))
            {
                while (!csvParser.EndOfData)
                {
                    csvParser.Delimiters = new[] { delimiter };
                    csvParser.HasFieldsEnclosedInQuotes = hasFieldsEnclosedInQuotes;
                    var fields = csvParser.ReadFields();
                    tempLines.Add(fields);
                }
            }

            return tempLines;
        }

        /// <summary>
        /// Joins narrative and partner name for the text column: ("Rent", "Shop") gives
        /// "Rent;Shop", ("Rent", "") gives "Rent;" with a trailing separator, ("", "Shop") gives
        /// "Shop", and null or whitespace-only for both gives an empty string.
        /// </summary>
        protected string CreateText(string narrative, string name)
        {
            if (!string.IsNullOrWhiteSpace(narrative) && !string.IsNullOrWhiteSpace(name))
                return narrative + ";" + name;

            if (string.IsNullOrWhiteSpace(narrative) && !string.IsNullOrWhiteSpace(name))
                return name ?? "";

            if (!string.IsNullOrWhiteSpace(narrative) && string.IsNullOrWhiteSpace(name))
                return narrative + ";";

            return string.Empty;
        }

        private void InitializeImportDataTable()
        {
            importDataTable = new DataTable();
            importDataTable.Columns.Add(GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME, typeof(bool));
            importDataTable.Columns.Add(GlobalStrings.DATE_COLUMN_NAME, typeof(DateTime));
            importDataTable.Columns.Add(GlobalStrings.PARTNER_NAME_COLUMN_NAME, typeof(string));
            importDataTable.Columns.Add(GlobalStrings.BANK_ACCOUNT_NUMBER_COLUMN_NAME, typeof(string));
            importDataTable.Columns.Add(GlobalStrings.NARRATIVE_COLUMN_NAME, typeof(string));
            importDataTable.Columns.Add(GlobalStrings.AMOUNT_COLUMN_NAME, typeof(decimal));
            importDataTable.Columns.Add(GlobalStrings.TEXT_COLUMN_NAME, typeof(string));
            importDataTable.Columns.Add(GlobalStrings.CONTRA_ACCOUNT_COLUMN_NAME, typeof(string));

            // These defaults mean a new row created without these values holds false or an empty
            // string rather than DBNull.
            importDataTable.Columns[GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME].DefaultValue = false;
            importDataTable.Columns[GlobalStrings.TEXT_COLUMN_NAME].DefaultValue = string.Empty;
            importDataTable.Columns[GlobalStrings.CONTRA_ACCOUNT_COLUMN_NAME].DefaultValue = string.Empty;
        }
    }
}
