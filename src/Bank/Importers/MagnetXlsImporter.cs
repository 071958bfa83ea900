/*
 * Loads the first sheet of an .xls workbook into a DataTable through the Jet OLE DB provider. It
 * then maps each row whose date parses, falls within the start–end range and is in HUF to an
 * import row. Columns are found by header name, so ReadImportFile must run before Import.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Util = Converter.Common.Util;

namespace Converter.Bank.Importers
{
    public class MagnetXlsImporter : BankImporter
    {
        public override bool ManagedMultipleBankAccountNumbers { get; } = false;
        private DataTable dataTable;
        private const string DATE_COLUMN_NAME = "Dátum";
        private const string PARTNER_COLUMN_NAME = "Ellenpartner";
        private const string BANK_ACCOUNT_NUMBER_COLUMN_NAME = "Ellenszámla";
        private const string NARRATIVE_COLUMN_NAME = "Közlemény";
        private const string AMOUNT_COLUMN_NAME = "Összeg";
        private const string CURRENCY_COLUMN_NAME = "Devizanem";

        public MagnetXlsImporter(string fileName, DateTime startDate, DateTime endDate, Common.AccountingSoftwareType softwareType) : base(fileName, startDate, endDate, softwareType)
        {
        }

        public override void ReadImportFile()
        {
            dataTable = ReadXlsFile();
        }

        public override DataTable Import()
        {
            // All six headers must be present, and any missing one aborts with an
            // ApplicationException before any row is added.
            if (!dataTable.Columns.Contains(DATE_COLUMN_NAME) || !dataTable.Columns.Contains(PARTNER_COLUMN_NAME) || !dataTable.Columns.Contains(BANK_ACCOUNT_NUMBER_COLUMN_NAME) || !dataTable.Columns.Contains(NARRATIVE_COLUMN_NAME) || !dataTable.Columns.Contains(AMOUNT_COLUMN_NAME) || !dataTable.Columns.Contains(CURRENCY_COLUMN_NAME))
            {
                throw new ApplicationException("A fájl formátuma nem megfelelő!");
            }

            foreach (DataRow row in dataTable.Rows)
            {
                // Rows whose date cell is empty or can't be parsed in the current culture are
                // skipped without error.
                if (DateTime.TryParse(row.Field<string>(DATE_COLUMN_NAME), out DateTime date))
                {
                    var currency = row.Field<string>(CURRENCY_COLUMN_NAME);

                    if (date >= startDate && date <= endDate && currency == "HUF")
                    {
                        // A null partner or narrative becomes an empty string before cleaning, but
                        // the account number reaches CleanBankAccountNumber exactly as it was
                        // read, even when it is null.
                        var partner = Util.CleanString(row.Field<string>(PARTNER_COLUMN_NAME) ?? string.Empty);
                        var bankAccountNumber = Util.CleanBankAccountNumber(row.Field<string>(BANK_ACCOUNT_NUMBER_COLUMN_NAME));
                        var narrative = Util.CleanString(row.Field<string>(NARRATIVE_COLUMN_NAME) ?? string.Empty);
                        // Field<double> expects the amount cell to hold a number, and rounding
                        // goes away from zero, so 99.5 becomes 100.
                        var amount = Math.Round(row.Field<double>(AMOUNT_COLUMN_NAME), MidpointRounding.AwayFromZero);
                        string text = "";

                        // With no account and no narrative the text is the partner alone, and with
                        // no account but a narrative it is the narrative alone. Otherwise it is
                        // 'narrative;partner', so a set account with an empty narrative gives
                        // ';partner'.
                        if (string.IsNullOrWhiteSpace(bankAccountNumber) && string.IsNullOrWhiteSpace(narrative))
                        {
                            text = partner;
                        }
                        else if (string.IsNullOrWhiteSpace(bankAccountNumber) && !string.IsNullOrWhiteSpace(narrative))
                        {
                            text = narrative;
                        }
                        else
                        {
                            text = narrative + ";" + partner;
                        }

                        text = Util.SubText(text, softwareType);
                        FillImportDataTable(date, partner, bankAccountNumber, narrative, amount, text, "");
                    }
                }
            }

            return importDataTable;
        }

        private DataTable ReadXlsFile()
        {
            // Jet 4.0 with Excel 8.0 reads the binary .xls format, and the file name goes into the
            // connection string unchanged.
            var connectionString = string.Format("Provider=Microsoft.Jet.OLEDB.4.0; data source={0}; Extended Properties=Excel 8.0;", fileName);

            var ret = new DataTable();

            using (var conn = new OleDbConnection(connectionString))
            {
                conn.Open();

                var sheets = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });

                using (var cmd = conn.CreateCommand())
                {
                    // The first table returned by the schema query is used, and a workbook with
                    // none makes Rows[0] throw.
                    cmd.CommandText = "SELECT * FROM [" + sheets.Rows[0]["TABLE_NAME"].ToString() + "]";

                    using (var da = new OleDbDataAdapter(cmd))
                    {
                        da.Fill(ret);
                        return ret;
                    }
                }
            }
        }
    }
}
