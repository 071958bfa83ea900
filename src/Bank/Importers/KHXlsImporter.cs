/*
 * Imports a bank export workbook. ReadImportFile loads the first table listed by the OLE DB schema
 * into a private DataTable through the Jet provider, and Import scans its rows in order. It keeps
 * forint rows whose booking date falls within the inclusive start and end dates and adds each of
 * them to the shared import table.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Converter.Common;

namespace Converter.Bank.Importers
{
    public class KHXlsImporter : BankImporter
    {
        private DataTable dataTable;

        /// <summary>
        /// This is never assigned, so this importer reports false and handles a single account.
        /// </summary>
        public override bool ManagedMultipleBankAccountNumbers { get; }

        public KHXlsImporter(string fileName, DateTime startDate, DateTime endDate, AccountingSoftwareType programType) :
            base(fileName, startDate, endDate, programType)
        {
        }

        public override void ReadImportFile()
        {
            dataTable = ReadXlsFile();
        }

        public override DataTable Import()
        {
            foreach (DataRow rowItem in dataTable.Rows)
            {
                DateTime date;
                // If the booking-date cell is empty or is not a date, Field<DateTime> throws
                // InvalidCastException, and that ends the whole scan instead of skipping the row,
                // so every row below it is ignored.
                try
                {
                    date = rowItem.Field<DateTime>("Könyvelés dátuma");
                }
                catch (InvalidCastException)
                {
                    break;
                }

                var currency = rowItem.Field<string>("Összeg devizaneme");

                if (date >= startDate && date <= endDate && currency == "HUF")
                {
                    // Empty text cells read as null through Field<string> and become empty strings
                    // before cleaning.
                    var name = Util.CleanString(rowItem.Field<string>("Partner elnevezése") ?? string.Empty);
                    var bankAccountNumber = Util.CleanBankAccountNumber(rowItem.Field<string>("Partner számla") ?? string.Empty);
                    var narrative = Util.CleanString(rowItem.Field<string>("Közlemény") ?? string.Empty);
                    // The amount is rounded to whole units with halves going away from zero, so
                    // 1234.5 becomes 1235 and -1234.5 becomes -1235.
                    var amount = Math.Round(rowItem.Field<double>("Összeg"), MidpointRounding.AwayFromZero);
                    var text = CreateText(narrative, name);

                    text = Util.SubText(text, softwareType);

                    FillImportDataTable(date, name, bankAccountNumber, narrative, amount, text);
                }
            }

            return importDataTable;
        }

        private DataTable ReadXlsFile()
        {
            // HDR=YES makes the first sheet row the column names, which Import's named column
            // lookups depend on; IMEX=1 makes the driver read mixed-type columns as text.
            string connectionString = $"Provider=Microsoft.Jet.OLEDB.4.0; data source={fileName}; Extended Properties=\"Excel 8.0;HDR=YES;IMEX=1\"";
            DataTable dataTable = new DataTable();

            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                connection.Open();
                var tableSchema = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });

                using (OleDbCommand command = connection.CreateCommand())
                {
                    // Only the first table returned by the schema query is read, and any further
                    // sheets are ignored.
                    command.CommandText = "SELECT * FROM [" + tableSchema.Rows[0]["TABLE_NAME"].ToString() + "]";
                    using (OleDbDataAdapter adapter = new OleDbDataAdapter(command))
                    {
                        adapter.Fill(dataTable);
                    }
                }
            }

            return dataTable;
        }
    }
}
