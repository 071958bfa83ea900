/*
 * Reads and writes the converter's SQL Server Compact database: the schema version in Verzio,
 * settings in Beallitasok, accounting constants in Allandok and conditions in Feltetelek. It also
 * reads the same tables from another .sdf file the caller names, and upgrades the schema in place
 * to versions 2 and 3. Every method is static, builds its own connection string, and opens and
 * disposes one connection per call through using blocks, so no connection or transaction lives
 * past a call. The only shared state is the database path, computed once from the work folder.
 * Readers fill a DataTable with SELECT * and either return it as is or map its rows into Condition
 * objects. Writers bind values with AddWithValue under parameter names that mirror the column
 * names, many of them taken from GlobalStrings constants.
 */
using Converter.Bank;
using Converter.Common;
using Converter.Invoice;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;

namespace Converter.Common
{
    /// <summary>
    /// Static-only access layer. The caller interprets the raw tables from GetSettings and
    /// GetAccountingConstants, while the condition methods convert rows to Condition objects here.
    /// </summary>
    public class Database
    {
        /// <summary>
        /// Full path of the current database, joined from the work folder, a backslash and the file
        /// name. If the work folder were C:\Work, the result would be C:\Work\KonverterDb.sdf. As a
        /// static readonly initializer it runs once, before the class is first used, so a later
        /// change of the work folder does not move the database for this process.
        /// </summary>
        private static readonly string fileName = string.Format("{0}{1}{2}", Util.GetWorkFolderPath(), "\\", "KonverterDb.sdf");


        /// <summary>
        /// Returns the schema version stored in the current database. Comparing it with the numbers
        /// written by UpdateDatabaseToVersion2 and UpdateDatabaseToVersion3 shows which upgrades
        /// still have to run.
        /// </summary>
        public static int GetDatabaseVersionNumber()
        {
            // The SQL Server Compact connection string only needs the data source path; each
            // method rebuilds the same form.
            string connectionString = string.Format("Data Source = {0}", fileName);
            string selectStatement = "SELECT * FROM Verzio";

            DataTable dt = new DataTable();

            // The connection is opened and disposed inside this call, so the table is filled and
            // the file handle is released before the method returns.
            using (SqlCeConnection connection = new SqlCeConnection(connectionString))
            {
                connection.Open();

                using (SqlCeCommand command = new SqlCeCommand(selectStatement, connection))
                {
                    using (SqlCeDataAdapter adapter = new SqlCeDataAdapter(command))
                    {
                        // Fill copies all rows and columns of Verzio into dt. The adapter, command
                        // and connection can then be disposed before the value is read.
                        adapter.Fill(dt);
                    }
                }
            }

            // Only the first row is read, from the column named Verzio. If the table has no rows,
            // Rows[0] throws. If the value is DBNull, Field<int> throws rather than returning 0.
            return dt.Rows[0].Field<int>("Verzio");
        }


        /// <summary>
        /// Returns every row of Beallitasok as an untyped DataTable. An empty table comes back with
        /// no rows, and nothing is validated here.
        /// </summary>
        public static DataTable GetSettings()
        {
            string connectionString = string.Format("Data Source = {0}", fileName);
            string selectStatement = "SELECT * FROM Beallitasok";

            DataTable dt = new DataTable();

            using (SqlCeConnection connection = new SqlCeConnection(connectionString))
            {
                connection.Open();

                using (SqlCeCommand command = new SqlCeCommand(selectStatement, connection))
                {
                    using (SqlCeDataAdapter adapter = new SqlCeDataAdapter(command))
                    {
                        adapter.Fill(dt);
                    }

                }
            }

            // The caller owns the returned DataTable; no connection is attached to it.
            return dt;
        }


        /// <summary>
        /// Writes the six values of settings into Beallitasok. Columns not named in the statement
        /// keep their current values.
        /// </summary>
        public static void UpdateSettings(GlobalSettings settings)
        {
            string connectionString = string.Format("Data Source = {0}", fileName);
            // No WHERE clause, so every row in Beallitasok receives the same six values. An empty
            // table is left empty, since UPDATE inserts nothing.
            string updateStatement = "UPDATE Beallitasok SET KonyveloProgramTipusa = @KonyveloProgramTipusa, " +
                                     "Meghajto = @Meghajto," +
                                     "FrissitesEllenorzes = @FrissitesEllenorzes, " +
                                     "InternetesVevokKodja = @InternetesVevokKodja, " +
                                     "VevokoddalBovitettXml = @VevokoddalBovitettXml, " +
                                     "KesedelmiKamat = @KesedelmiKamat";

            using (SqlCeConnection connection = new SqlCeConnection(connectionString))
            {
                connection.Open();

                using (SqlCeCommand command = new SqlCeCommand(updateStatement, connection))
                {
                    // Each parameter name matches one placeholder in updateStatement. Renaming a
                    // placeholder without renaming its AddWithValue call, or the reverse, leaves a
                    // parameter unbound and the command fails.
                    command.Parameters.AddWithValue("@KonyveloProgramTipusa", settings.AccountingSoftwareType);
                    command.Parameters.AddWithValue("@Meghajto", settings.Drive);
                    command.Parameters.AddWithValue("@FrissitesEllenorzes", settings.IsCheckUpdate);
                    command.Parameters.AddWithValue("@InternetesVevokKodja", settings.CodesForInternetCustomers);
                    command.Parameters.AddWithValue("@VevokoddalBovitettXml", settings.XmlAddedWithCustomerCode);
                    command.Parameters.AddWithValue("@KesedelmiKamat", settings.DefaultInterest);

                    // Runs the update outside any explicit transaction, so it takes effect as soon
                    // as it completes.
                    command.ExecuteNonQuery();
                }

            }
        }


        /// <summary>
        /// Returns every row of Allandok as an untyped DataTable, including the columns added by
        /// the version 2 and 3 upgrades if those have run.
        /// </summary>
        public static DataTable GetAccountingConstants()
        {
            string connectionString = string.Format("Data Source = {0}", fileName);
            string selectStatement = "SELECT * FROM Allandok";

            DataTable dt = new DataTable();

            using (SqlCeConnection connection = new SqlCeConnection(connectionString))
            {
                connection.Open();

                using (SqlCeCommand command = new SqlCeCommand(selectStatement, connection))
                {
                    using (SqlCeDataAdapter adapter = new SqlCeDataAdapter(command))
                    {
                        adapter.Fill(dt);
                    }

                }
            }

            // The caller maps the returned columns to AccountingConstants.
            return dt;
        }


        /// <summary>
        /// Overwrites the accounting constants in Allandok with the values of ac. The statement
        /// names columns that only UpdateDatabaseToVersion2 and UpdateDatabaseToVersion3 add, so on
        /// a database below version 3 the command fails.
        /// </summary>
        public static void UpdateAccountingConstants(AccountingConstants ac)
        {
            string connectionString = string.Format("Data Source = {0}", fileName);
            // Older columns are spelled out literally. Those added by the upgrades are built from
            // GlobalStrings constants, used both as column name and, prefixed with @, as parameter
            // name, so one constant keeps the column and its placeholder in step. Like
            // UpdateSettings there is no WHERE clause, so every row in Allandok is set to these
            // values.
            string updateStatement = "UPDATE Allandok SET VevoNaplo = @VevoNaplo," +
                                     "BelfoldiVevokFokonyviSzama = @BelfoldiVevokFokonyviSzama," +
                                     "PenztarNaplo = @PenztarNaplo,"+
                                     "PenztarFokonyviSzama = @PenztarFokonyviSzama," +
                                     "Arbevetel_27_FokonyviSzama = @Arbevetel_27_FokonyviSzama," +
                                     "Arbevetel_18_FokonyviSzama = @Arbevetel_18_FokonyviSzama," +
                                     "Arbevetel_5_FokonyviSzama = @Arbevetel_5_FokonyviSzama," +
                                     "Arbevetel_0_FokonyviSzama = @Arbevetel_0_FokonyviSzama," +
                                     "Afa_27_FokonyviSzama = @Afa_27_FokonyviSzama," +
                                     "Afa_18_FokonyviSzama = @Afa_18_FokonyviSzama," +
                                     "Afa_5_FokonyviSzama = @Afa_5_FokonyviSzama," +
                                     "Gyujto_27 = @Gyujto_27,"+
                                     "Gyujto_18 = @Gyujto_18," +
                                     "Gyujto_5 = @Gyujto_5," +
                                     "Gyujto_0 = @Gyujto_0, " +
                                     "AfaFokonyviSzama = @AfaFokonyviSzama," +
                                     "InkasszoArbevetelFokonyviSzama = @InkasszoArbevetelFokonyviSzama," +
                                     "AtutalasArbevetelFokonyviSzama = @AtutalasArbevetelFokonyviSzama," +
                                     "CsekkArbevetelFokonyviSzama = @CsekkArbevetelFokonyviSzama," +
                                     "KeszpenzArbevetelFokonyviSzama = @KeszpenzArbevetelFokonyviSzama," +
                                     "UtanvetArbevetelFokonyviSzama = @UtanvetArbevetelFokonyviSzama," +
                                     "HitelkartyaArbevetelFokonyviSzama = @HitelkartyaArbevetelFokonyviSzama," +
                                     "KompenzacioArbevetelFokonyviSzama = @KompenzacioArbevetelFokonyviSzama," +
                                     "EgyebArbevetelFokonyviSzama = @EgyebArbevetelFokonyviSzama," +
                                     "BankkartyaArbevetelFokonyviSzama = @BankkartyaArbevetelFokonyviSzama," +
                                     "HalasztottKpArbevetelFokonyviSzama = @HalasztottKpArbevetelFokonyviSzama," +
                                     "PayPalArbevetelFokonyviSzama = @PayPalArbevetelFokonyviSzama," +
                                     "SzepKartyaArbevetelFokonyviSzama = @SzepKartyaArbevetelFokonyviSzama," +
                                     "UtalvanyArbevetelFokonyviSzama = @UtalvanyArbevetelFokonyviSzama, " +
                                     "KerekitesNyeresegFokonyviSzama = @KerekitesNyeresegFokonyviSzama," +
                                     "KerekitesVesztesegFokonyviSzama = @KerekitesVesztesegFokonyviSzama," +
                                     "BarionArbevetelFokonyviSzama = @BarionArbevetelFokonyviSzama," +
                                     "BarterArbevetelFokonyiSzama = @BarterArbevetelFokonyiSzama, " +
                                     GlobalStrings.ADVANCE_27_LEDGER_ACCOUNT_COLUMN_NAME + " = @" + GlobalStrings.ADVANCE_27_LEDGER_ACCOUNT_COLUMN_NAME + ", " +
                                     GlobalStrings.ADVANCE_18_LEDGER_ACCOUNT_COLUMN_NAME + " = @" + GlobalStrings.ADVANCE_18_LEDGER_ACCOUNT_COLUMN_NAME + ", " +
                                     GlobalStrings.ADVANCE_5_LEDGER_ACCOUNT_COLUMN_NAME + " = @" + GlobalStrings.ADVANCE_5_LEDGER_ACCOUNT_COLUMN_NAME + ", " +
                                     GlobalStrings.ADVANCE_0_LEDGER_ACCOUNT_COLUMN_NAME + " = @" + GlobalStrings.ADVANCE_0_LEDGER_ACCOUNT_COLUMN_NAME + ", " +
                                     GlobalStrings.ADVANCE_LEDGER_ACCOUNT_COLUMN_NAME + " = @" + GlobalStrings.ADVANCE_LEDGER_ACCOUNT_COLUMN_NAME + ", " +
                                     GlobalStrings.FOREIGN_CUSTOMER_JOURNAL_COLUMN_NAME + " = @" + GlobalStrings.FOREIGN_CUSTOMER_JOURNAL_COLUMN_NAME + ", " +
                                     GlobalStrings.DOMESTIC_RECEIVABLES_IN_FOREIGN_CURRENCY_LA_COLUMN_NAME + " = @" + GlobalStrings.DOMESTIC_RECEIVABLES_IN_FOREIGN_CURRENCY_LA_COLUMN_NAME + ", " +
                                     GlobalStrings.FOREIGN_RECEIVABLES_HUF_LA_COLUMN_NAME + " = @" + GlobalStrings.FOREIGN_RECEIVABLES_HUF_LA_COLUMN_NAME + ", " +
                                     GlobalStrings.FOREIGN_RECEIVABLES_IN_FOREIGN_CURRENCY_LA_COLUMN_NAME + " = @" + GlobalStrings.FOREIGN_RECEIVABLES_IN_FOREIGN_CURRENCY_LA_COLUMN_NAME + ", " +
                                     GlobalStrings.NET_REVENUE_FROM_DOMESTIC_SALES_27PCT_LA_COLUMN_NAME + " = @" + GlobalStrings.NET_REVENUE_FROM_DOMESTIC_SALES_27PCT_LA_COLUMN_NAME + ", " +
                                     GlobalStrings.NET_REVENUE_FROM_DOMESTIC_SALES_18PCT_LA_COLUMN_NAME + " = @" + GlobalStrings.NET_REVENUE_FROM_DOMESTIC_SALES_18PCT_LA_COLUMN_NAME + ", " +
                                     GlobalStrings.NET_REVENUE_FROM_DOMESTIC_SALES_5PCT_LA_COLUMN_NAME + " = @" + GlobalStrings.NET_REVENUE_FROM_DOMESTIC_SALES_5PCT_LA_COLUMN_NAME + ", " +
                                     GlobalStrings.NET_REVENUE_FROM_DOMESTIC_SALES_0PCT_LA_COLUMN_NAME + " = @" + GlobalStrings.NET_REVENUE_FROM_DOMESTIC_SALES_0PCT_LA_COLUMN_NAME + ", " +
                                     GlobalStrings.PAYABLE_VAT_LA_COLUMN_NAME + " = @" + GlobalStrings.PAYABLE_VAT_LA_COLUMN_NAME + ", " +
                                     GlobalStrings.NET_REVENUE_FROM_EU_SALES_LA_COLUMN_NAME + " = @" + GlobalStrings.NET_REVENUE_FROM_EU_SALES_LA_COLUMN_NAME + ", " +
                                     GlobalStrings.NET_REVENUE_FROM_EU_SERVICE_DELIVERY_LA_COLUMN_NAME + " = @" + GlobalStrings.NET_REVENUE_FROM_EU_SERVICE_DELIVERY_LA_COLUMN_NAME + ", " +
                                     GlobalStrings.NET_REVENUE_FROM_EXPORT_SALES_LA_COLUMN_NAME + " = @" + GlobalStrings.NET_REVENUE_FROM_EXPORT_SALES_LA_COLUMN_NAME + ", " +
                                     GlobalStrings.NET_REVENUE_FROM_EXPORT_SERVICE_DELIVERY_LA_COLUMN_NAME + " = @" + GlobalStrings.NET_REVENUE_FROM_EXPORT_SERVICE_DELIVERY_LA_COLUMN_NAME + ", " +
                                     GlobalStrings.ADVANCES_RECEIVED_FROM_DOMESTIC_SALES_27PCT_LA_COLUMN_NAME + " = @" + GlobalStrings.ADVANCES_RECEIVED_FROM_DOMESTIC_SALES_27PCT_LA_COLUMN_NAME + ", " +
                                     GlobalStrings.ADVANCES_RECEIVED_FROM_DOMESTIC_SALES_18PCT_LA_COLUMN_NAME + " = @" + GlobalStrings.ADVANCES_RECEIVED_FROM_DOMESTIC_SALES_18PCT_LA_COLUMN_NAME + ", " +
                                     GlobalStrings.ADVANCES_RECEIVED_FROM_DOMESTIC_SALES_5PCT_LA_COLUMN_NAME + " = @" + GlobalStrings.ADVANCES_RECEIVED_FROM_DOMESTIC_SALES_5PCT_LA_COLUMN_NAME + ", " +
                                     GlobalStrings.ADVANCES_RECEIVED_FROM_DOMESTIC_SALES_0PCT_LA_COLUMN_NAME + " = @" + GlobalStrings.ADVANCES_RECEIVED_FROM_DOMESTIC_SALES_0PCT_LA_COLUMN_NAME + ", " +
                                     GlobalStrings.ADVANCES_RECEIVED_FROM_EU_SALES_LA_COLUMN_NAME + " = @" + GlobalStrings.ADVANCES_RECEIVED_FROM_EU_SALES_LA_COLUMN_NAME + ", " +
                                     GlobalStrings.ADVANCES_RECEIVED_FROM_EU_SERVICE_DELIVERY_LA_COLUMN_NAME + " = @" + GlobalStrings.ADVANCES_RECEIVED_FROM_EU_SERVICE_DELIVERY_LA_COLUMN_NAME + ", " +
                                     GlobalStrings.ADVANCES_RECEIVED_FROM_EXPORT_SALES_LA_COLUMN_NAME + " = @" + GlobalStrings.ADVANCES_RECEIVED_FROM_EXPORT_SALES_LA_COLUMN_NAME + ", " +
                                     GlobalStrings.ADVANCES_RECEIVED_FROM_EXPORT_SERVICE_DELIVERY_LA_COLUMN_NAME + " = @" + GlobalStrings.ADVANCES_RECEIVED_FROM_EXPORT_SERVICE_DELIVERY_LA_COLUMN_NAME + ", " +
                                     GlobalStrings.NET_REVENUE_FROM_EU_SALES_COLLECTOR_COLUMN_NAME + " = @" + GlobalStrings.NET_REVENUE_FROM_EU_SALES_COLLECTOR_COLUMN_NAME + ", " +
                                     GlobalStrings.NET_REVENUE_FROM_EU_SERVICE_DELIVERY_COLLECTOR_COLUMN_NAME + " = @" + GlobalStrings.NET_REVENUE_FROM_EU_SERVICE_DELIVERY_COLLECTOR_COLUMN_NAME + ", " +
                                     GlobalStrings.NET_REVENUE_FROM_EXPORT_SALES_COLLECTOR_COLUMN_NAME + " = @" + GlobalStrings.NET_REVENUE_FROM_EXPORT_SALES_COLLECTOR_COLUMN_NAME + ", " +
                                     GlobalStrings.NET_REVENUE_FROM_EXPORT_SERVICE_DELIVERY_COLLECTOR_COLUMN_NAME + " = @" + GlobalStrings.NET_REVENUE_FROM_EXPORT_SERVICE_DELIVERY_COLLECTOR_COLUMN_NAME + ", " +
                                     GlobalStrings.NET_REVENUE_FROM_DOMESTIC_SALES_27_PCT_COLLECTOR_COLUMN_NAME + " = @" + GlobalStrings.NET_REVENUE_FROM_DOMESTIC_SALES_27_PCT_COLLECTOR_COLUMN_NAME + ", " +
                                     GlobalStrings.NET_REVENUE_FROM_DOMESTIC_SALES_18_PCT_COLLECTOR_COLUMN_NAME + " = @" + GlobalStrings.NET_REVENUE_FROM_DOMESTIC_SALES_18_PCT_COLLECTOR_COLUMN_NAME + ", " +
                                     GlobalStrings.NET_REVENUE_FROM_DOMESTIC_SALES_5_PCT_COLLECTOR_COLUMN_NAME + " = @" + GlobalStrings.NET_REVENUE_FROM_DOMESTIC_SALES_5_PCT_COLLECTOR_COLUMN_NAME + ", " +
                                     GlobalStrings.NET_REVENUE_FROM_DOMESTIC_SALES_0_PCT_COLLECTOR_COLUMN_NAME + " = @" + GlobalStrings.NET_REVENUE_FROM_DOMESTIC_SALES_0_PCT_COLLECTOR_COLUMN_NAME;
      
            // One connection and one command carry all the parameters; the update runs as a single
            // statement.
            using (SqlCeConnection connection = new SqlCeConnection(connectionString))
            {
                connection.Open();

                using (SqlCeCommand command = new SqlCeCommand(updateStatement, connection))
                {
                    // The first block binds the literally named columns; from
                    // GlobalStrings.ADVANCE_27_LEDGER_ACCOUNT_COLUMN_NAME onward the names come
                    // from constants. Every placeholder in updateStatement needs exactly one
                    // binding here.
                    command.Parameters.AddWithValue("@VevoNaplo", ac.CustomerJournal);
                    command.Parameters.AddWithValue("@BelfoldiVevokFokonyviSzama", ac.CustomerLA);
                    command.Parameters.AddWithValue("@PenztarNaplo", ac.CashOnHandJournal);
                    command.Parameters.AddWithValue("@PenztarFokonyviSzama", ac.CashOnHandLA);
                    command.Parameters.AddWithValue("@Arbevetel_27_FokonyviSzama", ac.Pct27RevenueLA);
                    command.Parameters.AddWithValue("@Arbevetel_18_FokonyviSzama", ac.Pct18RevenueLA);
                    command.Parameters.AddWithValue("@Arbevetel_5_FokonyviSzama", ac.Pct5RevenueLA);
                    command.Parameters.AddWithValue("@Arbevetel_0_FokonyviSzama", ac.Pct0RevenueLA);
                    command.Parameters.AddWithValue("@Afa_27_FokonyviSzama", ac.Pct27VatLA);
                    command.Parameters.AddWithValue("@Afa_18_FokonyviSzama", ac.Pct18VatLA);
                    command.Parameters.AddWithValue("@Afa_5_FokonyviSzama", ac.Pct5VatLA);
                    command.Parameters.AddWithValue("@Gyujto_27", ac.Gyujto_27);
                    command.Parameters.AddWithValue("@Gyujto_18", ac.Gyujto_18);
                    command.Parameters.AddWithValue("@Gyujto_5", ac.Gyujto_5);
                    command.Parameters.AddWithValue("@Gyujto_0", ac.Gyujto_0);
                    command.Parameters.AddWithValue("@AfaFokonyviSzama", ac.VatLA);
                    command.Parameters.AddWithValue("@InkasszoArbevetelFokonyviSzama", ac.BillsForCollectionRevenueLA);
                    command.Parameters.AddWithValue("@AtutalasArbevetelFokonyviSzama", ac.TransferRevenueLA);
                    command.Parameters.AddWithValue("@CsekkArbevetelFokonyviSzama", ac.ChequeRevenueLA);
                    command.Parameters.AddWithValue("@KeszpenzArbevetelFokonyviSzama", ac.CashRevenueLA);
                    command.Parameters.AddWithValue("@HitelkartyaArbevetelFokonyviSzama", ac.CreditCardRevenueLA);
                    command.Parameters.AddWithValue("@UtanvetArbevetelFokonyviSzama", ac.CashOnDeliveryRevenueLA);
                    command.Parameters.AddWithValue("@KompenzacioArbevetelFokonyviSzama", ac.CompensationRevenueLA);
                    command.Parameters.AddWithValue("@EgyebArbevetelFokonyviSzama", ac.OtherRevenueLA);
                    command.Parameters.AddWithValue("@BankkartyaArbevetelFokonyviSzama", ac.BankCardRevenueLA);
                    command.Parameters.AddWithValue("@HalasztottKpArbevetelFokonyviSzama", ac.DeferredCashPaymentRevenueLA);
                    command.Parameters.AddWithValue("@PayPalArbevetelFokonyviSzama", ac.PayPalRevenueLA);
                    command.Parameters.AddWithValue("@SzepKartyaArbevetelFokonyviSzama", ac.SzepCardRevenueLA);
                    command.Parameters.AddWithValue("@UtalvanyArbevetelFokonyviSzama", ac.VoucherRevenueLA);
                    command.Parameters.AddWithValue("@KerekitesNyeresegFokonyviSzama", ac.PositiveRoundingLA);
                    command.Parameters.AddWithValue("@KerekitesVesztesegFokonyviSzama", ac.NegativeRoundingLA);
                    command.Parameters.AddWithValue("@BarionArbevetelFokonyviSzama", ac.BarionRevenueLA);
                    command.Parameters.AddWithValue("@BarterArbevetelFokonyiSzama", ac.BarterRevenueLA);
                    // These bindings build their names as "@" plus the same constant the statement
                    // uses, so they match the placeholders as long as both sides use the same
                    // constant.
                    command.Parameters.AddWithValue("@" + GlobalStrings.ADVANCE_27_LEDGER_ACCOUNT_COLUMN_NAME, ac.Pct27AdvanceLA);
                    command.Parameters.AddWithValue("@" + GlobalStrings.ADVANCE_18_LEDGER_ACCOUNT_COLUMN_NAME, ac.Pct18AdvanceLA);
                    command.Parameters.AddWithValue("@" + GlobalStrings.ADVANCE_5_LEDGER_ACCOUNT_COLUMN_NAME, ac.Pct5AdvanceLA);
                    command.Parameters.AddWithValue("@" + GlobalStrings.ADVANCE_0_LEDGER_ACCOUNT_COLUMN_NAME, ac.Pct0AdvanceLA);
                    command.Parameters.AddWithValue("@" + GlobalStrings.ADVANCE_LEDGER_ACCOUNT_COLUMN_NAME, ac.AdvanceLA);
                    command.Parameters.AddWithValue("@" + GlobalStrings.FOREIGN_CUSTOMER_JOURNAL_COLUMN_NAME, ac.ForeignCustomerJournal);
                    command.Parameters.AddWithValue("@" + GlobalStrings.DOMESTIC_RECEIVABLES_IN_FOREIGN_CURRENCY_LA_COLUMN_NAME, ac.DomesticReceivablesInForeignCurrencyLA);
                    command.Parameters.AddWithValue("@" + GlobalStrings.FOREIGN_RECEIVABLES_HUF_LA_COLUMN_NAME, ac.ForeignReceivablesHufLA);
                    command.Parameters.AddWithValue("@" + GlobalStrings.FOREIGN_RECEIVABLES_IN_FOREIGN_CURRENCY_LA_COLUMN_NAME, ac.ForeignReceivablesInForeignCurrencyLA);
                    command.Parameters.AddWithValue("@" + GlobalStrings.NET_REVENUE_FROM_DOMESTIC_SALES_27PCT_LA_COLUMN_NAME, ac.NetRevenueFromDomesticSales27PctLA);
                    command.Parameters.AddWithValue("@" + GlobalStrings.NET_REVENUE_FROM_DOMESTIC_SALES_18PCT_LA_COLUMN_NAME, ac.NetRevenueFromDomesticSales18PctLA);
                    command.Parameters.AddWithValue("@" + GlobalStrings.NET_REVENUE_FROM_DOMESTIC_SALES_5PCT_LA_COLUMN_NAME, ac.NetRevenueFromDomesticSales5PctLA);
                    command.Parameters.AddWithValue("@" + GlobalStrings.NET_REVENUE_FROM_DOMESTIC_SALES_0PCT_LA_COLUMN_NAME, ac.NetRevenueFromDomesticSales0PctLA);
                    command.Parameters.AddWithValue("@" + GlobalStrings.PAYABLE_VAT_LA_COLUMN_NAME, ac.PayableVatLA);
                    command.Parameters.AddWithValue("@" + GlobalStrings.NET_REVENUE_FROM_EU_SALES_LA_COLUMN_NAME, ac.NetRevenueFromEUSalesLA);
                    command.Parameters.AddWithValue("@" + GlobalStrings.NET_REVENUE_FROM_EU_SERVICE_DELIVERY_LA_COLUMN_NAME, ac.NetRevenueFromEUServiceDeliveryLA);
                    command.Parameters.AddWithValue("@" + GlobalStrings.NET_REVENUE_FROM_EXPORT_SALES_LA_COLUMN_NAME, ac.NetRevenueFromExportSalesLA);
                    command.Parameters.AddWithValue("@" + GlobalStrings.NET_REVENUE_FROM_EXPORT_SERVICE_DELIVERY_LA_COLUMN_NAME, ac.NetRevenueFromExportServiceDeliveryLA);
                    command.Parameters.AddWithValue("@" + GlobalStrings.ADVANCES_RECEIVED_FROM_DOMESTIC_SALES_27PCT_LA_COLUMN_NAME, ac.AdvancesReceivedFromDomesticSales27PctLA);
                    command.Parameters.AddWithValue("@" + GlobalStrings.ADVANCES_RECEIVED_FROM_DOMESTIC_SALES_18PCT_LA_COLUMN_NAME, ac.AdvancesReceivedFromDomesticSales18PctLA);
                    command.Parameters.AddWithValue("@" + GlobalStrings.ADVANCES_RECEIVED_FROM_DOMESTIC_SALES_5PCT_LA_COLUMN_NAME, ac.AdvancesReceivedFromDomesticSales5PctLA);
                    command.Parameters.AddWithValue("@" + GlobalStrings.ADVANCES_RECEIVED_FROM_DOMESTIC_SALES_0PCT_LA_COLUMN_NAME, ac.AdvancesReceivedFromDomesticSales0PctLA);
                    command.Parameters.AddWithValue("@" + GlobalStrings.ADVANCES_RECEIVED_FROM_EU_SALES_LA_COLUMN_NAME, ac.AdvancesReceivedFromEUSalesLA);
                    command.Parameters.AddWithValue("@" + GlobalStrings.ADVANCES_RECEIVED_FROM_EU_SERVICE_DELIVERY_LA_COLUMN_NAME, ac.AdvancesReceivedFromEUServiceDeliveryLA);
                    command.Parameters.AddWithValue("@" + GlobalStrings.ADVANCES_RECEIVED_FROM_EXPORT_SALES_LA_COLUMN_NAME, ac.AdvancesReceivedFromExportSalesLA);
                    command.Parameters.AddWithValue("@" + GlobalStrings.ADVANCES_RECEIVED_FROM_EXPORT_SERVICE_DELIVERY_LA_COLUMN_NAME, ac.AdvancesReceivedFromExportServiceDeliveryLA);
                    command.Parameters.AddWithValue("@" + GlobalStrings.NET_REVENUE_FROM_EU_SALES_COLLECTOR_COLUMN_NAME, ac.NetRevenueFromEUSalesCollector);
                    command.Parameters.AddWithValue("@" + GlobalStrings.NET_REVENUE_FROM_EU_SERVICE_DELIVERY_COLLECTOR_COLUMN_NAME, ac.NetRevenueFromEUServiceDeliveryCollector);
                    command.Parameters.AddWithValue("@" + GlobalStrings.NET_REVENUE_FROM_EXPORT_SALES_COLLECTOR_COLUMN_NAME, ac.NetRevenueFromExportSalesCollector);
                    command.Parameters.AddWithValue("@" + GlobalStrings.NET_REVENUE_FROM_EXPORT_SERVICE_DELIVERY_COLLECTOR_COLUMN_NAME, ac.NetRevenueFromExportServiceDeliveryCollector);
                    command.Parameters.AddWithValue("@" + GlobalStrings.NET_REVENUE_FROM_DOMESTIC_SALES_27_PCT_COLLECTOR_COLUMN_NAME, ac.NetRevenueFromDomesticSales27PctCollector);
                    command.Parameters.AddWithValue("@" + GlobalStrings.NET_REVENUE_FROM_DOMESTIC_SALES_18_PCT_COLLECTOR_COLUMN_NAME, ac.NetRevenueFromDomesticSales18PctCollector);
                    command.Parameters.AddWithValue("@" + GlobalStrings.NET_REVENUE_FROM_DOMESTIC_SALES_5_PCT_COLLECTOR_COLUMN_NAME, ac.NetRevenueFromDomesticSales5PctCollector);
                    command.Parameters.AddWithValue("@" + GlobalStrings.NET_REVENUE_FROM_DOMESTIC_SALES_0_PCT_COLLECTOR_COLUMN_NAME, ac.NetRevenueFromDomesticSales0PctCollector);
                    // A single statement, so all the listed columns are updated together or the
                    // call throws.
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Removes every row from Feltetelek. InsertConditions only appends, so replacing the
        /// stored conditions means calling this first; otherwise the new rows are added beside the
        /// old ones.
        /// </summary>
        public static void DeleteConditions()
        {
            string connectionString = string.Format("Data Source = {0}", fileName);
            string deleteStatement = "DELETE FROM Feltetelek";

            using (SqlCeConnection connection = new SqlCeConnection(connectionString))
            {
                connection.Open();

                using (SqlCeCommand command = new SqlCeCommand(deleteStatement, connection))
                {
                    command.ExecuteNonQuery();
                }
            }
        }


        /// <summary>
        /// Appends one Feltetelek row per Condition in list, in list order. An empty list opens the
        /// connection and inserts nothing. There is no transaction: each row is stored as its
        /// ExecuteNonQuery completes, so an exception partway through leaves the rows before it in
        /// the table.
        /// </summary>
        public static void InsertConditions(List<Condition> list)
        {
            string connectionString = string.Format("Data Source = {0}", fileName);
            // Column names and their @ placeholders both come from GlobalStrings constants, giving
            // six columns in the same order on both sides of VALUES.
            string insertStatement = "INSERT INTO Feltetelek (" + GlobalStrings.COLUMN_NAME + ", " +
                                     GlobalStrings.OPERATION_COLUMN_NAME + ", " +
                                     GlobalStrings.TRANSACTION_TYPE_COLUMN_NAME + ", " +
                                     GlobalStrings.CONDITION_COLUMN_NAME + ", " +
                                     GlobalStrings.LEDGER_ACCOUNT_COLUMN_NAME + ", " + 
                                     GlobalStrings.COMPANY_ID_COLUMN_NAME + ") VALUES " +
                                     "(@" + GlobalStrings.COLUMN_NAME + ", " + 
                                     "@" + GlobalStrings.OPERATION_COLUMN_NAME + ", " + 
                                     "@" + GlobalStrings.TRANSACTION_TYPE_COLUMN_NAME + ", " +
                                     "@" + GlobalStrings.CONDITION_COLUMN_NAME + ", " +
                                     "@" + GlobalStrings.LEDGER_ACCOUNT_COLUMN_NAME + ", " +
                                     "@" + GlobalStrings.COMPANY_ID_COLUMN_NAME + ")";

            using (SqlCeConnection connection = new SqlCeConnection(connectionString))
            {
                connection.Open();

                using (SqlCeCommand command = new SqlCeCommand(insertStatement, connection))
                {
                    // The same command object is reused for every row; only its parameter values
                    // change between executions.
                    foreach (var cond in list)
                    {
                        // Values are bound in the same order as the column list. CompanyId is
                        // written here, and GetConditions reads it back.
                        command.Parameters.AddWithValue("@" + GlobalStrings.COLUMN_NAME, cond.ColumnName);
                        command.Parameters.AddWithValue("@" + GlobalStrings.OPERATION_COLUMN_NAME, cond.Action);
                        command.Parameters.AddWithValue("@" + GlobalStrings.TRANSACTION_TYPE_COLUMN_NAME, cond.TransactionType);
                        command.Parameters.AddWithValue("@" + GlobalStrings.CONDITION_COLUMN_NAME, cond.Value);
                        command.Parameters.AddWithValue("@" + GlobalStrings.LEDGER_ACCOUNT_COLUMN_NAME, cond.LedgerAccount);
                        command.Parameters.AddWithValue("@" + GlobalStrings.COMPANY_ID_COLUMN_NAME, cond.CompanyId);
                        // Inserts the current condition immediately, before the next one is bound.
                        command.ExecuteNonQuery();
                        // Clearing is needed because the next iteration adds the six names again
                        // with AddWithValue; without it the collection would keep growing with
                        // duplicate names.
                        command.Parameters.Clear();
                    }
                }
            }
        }


        /// <summary>
        /// Reads every row of Feltetelek from the current database into a new list of Condition
        /// objects, in the order the table returns them. An empty table gives an empty list, never
        /// null.
        /// </summary>
        public static List<Condition> GetConditions()
        {
            string connectionString = string.Format("Data Source = {0}", fileName);
            string selectStatement = "SELECT * FROM Feltetelek";
            DataTable dt = new DataTable();
            List<Condition> list = new List<Condition>();

            using (SqlCeConnection connection = new SqlCeConnection(connectionString))
            {
                connection.Open();

                using (SqlCeCommand command = new SqlCeCommand(selectStatement, connection))
                {
                    using (SqlCeDataAdapter adapter = new SqlCeDataAdapter(command))
                    {
                        // All rows are loaded into dt first, so the loop below works on the
                        // in-memory table while the connection is still open, not on a live
                        // reader.
                        adapter.Fill(dt);

                        // One Condition per row; no row is filtered or merged, so duplicate rows
                        // give duplicate conditions.
                        foreach (DataRow row in dt.Rows)
                        {
                            Condition cond = new Condition();
                            // ToString turns a DBNull value into an empty string, so a NULL column
                            // arrives as "" rather than null. A missing column name throws.
                            cond.ColumnName = row[GlobalStrings.COLUMN_NAME].ToString();
                            cond.Action = row[GlobalStrings.OPERATION_COLUMN_NAME].ToString();
                            cond.TransactionType = row[GlobalStrings.TRANSACTION_TYPE_COLUMN_NAME].ToString();
                            cond.Value = row[GlobalStrings.CONDITION_COLUMN_NAME].ToString();
                            cond.LedgerAccount = row[GlobalStrings.LEDGER_ACCOUNT_COLUMN_NAME].ToString();
                            // CompanyId completes the same six fields that InsertConditions
                            // writes.
                            cond.CompanyId = row[GlobalStrings.COMPANY_ID_COLUMN_NAME].ToString();

                            list.Add(cond);
                        }
                    }

                }
            }

            // The list is built fresh on each call and belongs to the caller.
            return list;
        }


        /// <summary>
        /// Same as GetDatabaseVersionNumber but for the .sdf at the given path. The fileName
        /// parameter hides the static field, so the current database is not touched.
        /// </summary>
        public static int GetPreviousYearDatabaseVersionNumber(string fileName)
        {
            // Here fileName is the parameter, not the static path, so the connection goes to the
            // file the caller passed.
            string connectionString = string.Format("Data Source = {0}", fileName);
            string selectStatement = "SELECT * FROM Verzio";

            DataTable dt = new DataTable();

            using (SqlCeConnection connection = new SqlCeConnection(connectionString))
            {
                connection.Open();

                using (SqlCeCommand command = new SqlCeCommand(selectStatement, connection))
                {
                    using (SqlCeDataAdapter adapter = new SqlCeDataAdapter(command))
                    {
                        adapter.Fill(dt);
                    }
                }
            }

            // As in GetDatabaseVersionNumber, an empty Verzio table or a NULL value throws instead
            // of returning a number.
            return dt.Rows[0].Field<int>("Verzio");
        }

        /// <summary>
        /// Reads all of Beallitasok from the .sdf at the given path; the parameter hides the static
        /// fileName.
        /// </summary>
        public static DataTable GetPreviousYearSettings(string fileName)
        {
            string connectionString = string.Format("Data Source = {0}", fileName);
            string selectStatement = "SELECT * FROM Beallitasok";

            DataTable dt = new DataTable();

            using (SqlCeConnection connection = new SqlCeConnection(connectionString))
            {
                connection.Open();

                using (SqlCeCommand command = new SqlCeCommand(selectStatement, connection))
                {
                    using (SqlCeDataAdapter adapter = new SqlCeDataAdapter(command))
                    {
                        adapter.Fill(dt);
                    }
                }
            }

            return dt;
        }

        /// <summary>
        /// Reads all of Allandok from the .sdf at the given path. The columns present depend on
        /// which upgrades that file has had, which GetPreviousYearDatabaseVersionNumber reports.
        /// </summary>
        public static DataTable GetPreviousYearAccountingConstants(string fileName)
        {
            string connectionString = string.Format("Data Source = {0}", fileName);
            string selectStatement = "SELECT * FROM Allandok";

            DataTable dt = new DataTable();

            using (SqlCeConnection connection = new SqlCeConnection(connectionString))
            {
                connection.Open();

                using (SqlCeCommand command = new SqlCeCommand(selectStatement, connection))
                {
                    using (SqlCeDataAdapter adapter = new SqlCeDataAdapter(command))
                    {
                        adapter.Fill(dt);
                    }

                }
            }

            return dt;
        }

        /// <summary>
        /// Reads Feltetelek from the .sdf at the given path into Condition objects, like
        /// GetConditions but against the file passed in.
        /// </summary>
        public static List<Condition> GetPreviousYearConditions(string fileName)
        {
            string connectionString = string.Format("Data Source = {0}", fileName);
            string selectStatement = "SELECT * FROM Feltetelek";
            DataTable dt = new DataTable();
            List<Condition> list = new List<Condition>();

            using (SqlCeConnection connection = new SqlCeConnection(connectionString))
            {
                connection.Open();

                using (SqlCeCommand command = new SqlCeCommand(selectStatement, connection))
                {
                    using (SqlCeDataAdapter adapter = new SqlCeDataAdapter(command))
                    {
                        adapter.Fill(dt);

                        // Each row becomes one Condition with five fields set from the row; as in
                        // GetConditions, DBNull values become empty strings.
                        foreach (DataRow row in dt.Rows)
                        {
                            Condition cond = new Condition();
                            cond.ColumnName = row[GlobalStrings.COLUMN_NAME].ToString();
                            cond.Action = row[GlobalStrings.OPERATION_COLUMN_NAME].ToString();
                            cond.TransactionType = row[GlobalStrings.TRANSACTION_TYPE_COLUMN_NAME].ToString();
                            cond.Value = row[GlobalStrings.CONDITION_COLUMN_NAME].ToString();
                            cond.LedgerAccount = row[GlobalStrings.LEDGER_ACCOUNT_COLUMN_NAME].ToString();

                            list.Add(cond);
                        }
                    }

                }
            }

            return list;
        }

        /// <summary>
        /// Adds four NVARCHAR(8) columns to Allandok in the current database and sets the stored
        /// version to 2, inside one transaction. The current version is not checked here. If the
        /// columns already exist, the ALTER fails, the transaction is rolled back, and the
        /// exception reaches the caller with the version unchanged.
        /// </summary>
        public static void UpdateDatabaseToVersion2()
        {
            string connectionString = string.Format("Data Source = {0}", fileName);

            using (SqlCeConnection connection = new SqlCeConnection(connectionString))
            {
                connection.Open();

                // The transaction ties the schema change and the version update together, so the
                // database never reports version 2 without the new columns, or the reverse.
                using (SqlCeTransaction transaction = connection.BeginTransaction())
                {
                    using (SqlCeCommand command = connection.CreateCommand())
                    {
                        // The command must be enlisted in the transaction explicitly; it does not
                        // pick up the connection's open transaction on its own.
                        command.Transaction = transaction;

                        try
                        {
                            // Column names come from the same GlobalStrings constants that
                            // UpdateAccountingConstants uses. Each new column gets the default
                            // '4531' and holds at most 8 characters.
                            command.CommandText = "ALTER TABLE [Allandok] ADD [" + GlobalStrings.ADVANCE_27_LEDGER_ACCOUNT_COLUMN_NAME + "] NVARCHAR(8) DEFAULT '4531', " +
                                                    "[" + GlobalStrings.ADVANCE_18_LEDGER_ACCOUNT_COLUMN_NAME + "] NVARCHAR(8) DEFAULT '4531', " +
                                                    "[" + GlobalStrings.ADVANCE_5_LEDGER_ACCOUNT_COLUMN_NAME + "] NVARCHAR(8) DEFAULT '4531', " +
                                                    "[" + GlobalStrings.ADVANCE_0_LEDGER_ACCOUNT_COLUMN_NAME + "] NVARCHAR(8) DEFAULT '4531'";

                            command.ExecuteNonQuery();

                            // Runs only after the ALTER succeeded. Verzio has no WHERE clause here
                            // either, so every row in it is set to 2.
                            command.CommandText = "UPDATE Verzio SET Verzio = 2";
                            command.ExecuteNonQuery();

                            // Nothing becomes permanent until this commit. Both statements land
                            // together.
                            transaction.Commit();
                        }
                        catch (System.Exception ex)
                        {
                            // Undoes the ALTER and any version change before the exception is
                            // thrown again, so the caller sees the failure and the database stays
                            // at its earlier version.
                            transaction.Rollback();
                            throw ex;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Adds the remaining Allandok columns and sets the stored version to 3, in one
        /// transaction, like UpdateDatabaseToVersion2. It also does not check the current version,
        /// and a second run fails on the ALTER and rolls back.
        /// </summary>
        public static void UpdateDatabaseToVersion3()
        {
            string connectionString = string.Format("Data Source = {0}", fileName);
            // One ALTER adds every new column. The foreign customer journal column is NVARCHAR(1)
            // with default 'V'. The ledger account columns are NVARCHAR(8) with fixed defaults.
            // The collector columns are NVARCHAR(8) with an empty-string default. These widths
            // limit what UpdateAccountingConstants can later store in the columns.
            string alterAccountingConstantsTableCommand = "ALTER TABLE [Allandok] ADD [" + GlobalStrings.FOREIGN_CUSTOMER_JOURNAL_COLUMN_NAME + "] NVARCHAR(1) DEFAULT 'V', " +
                                                    "[" + GlobalStrings.DOMESTIC_RECEIVABLES_IN_FOREIGN_CURRENCY_LA_COLUMN_NAME + "] NVARCHAR(8) DEFAULT '312', " +
                                                    "[" + GlobalStrings.FOREIGN_RECEIVABLES_HUF_LA_COLUMN_NAME + "] NVARCHAR(8) DEFAULT '313', " +
                                                    "[" + GlobalStrings.FOREIGN_RECEIVABLES_IN_FOREIGN_CURRENCY_LA_COLUMN_NAME + "] NVARCHAR(8) DEFAULT '314', " +
                                                    "[" + GlobalStrings.NET_REVENUE_FROM_DOMESTIC_SALES_27PCT_LA_COLUMN_NAME + "] NVARCHAR(8) DEFAULT '911', " +
                                                    "[" + GlobalStrings.NET_REVENUE_FROM_DOMESTIC_SALES_18PCT_LA_COLUMN_NAME + "] NVARCHAR(8) DEFAULT '911', " +
                                                    "[" + GlobalStrings.NET_REVENUE_FROM_DOMESTIC_SALES_5PCT_LA_COLUMN_NAME + "] NVARCHAR(8) DEFAULT '911', " +
                                                    "[" + GlobalStrings.NET_REVENUE_FROM_DOMESTIC_SALES_0PCT_LA_COLUMN_NAME + "] NVARCHAR(8) DEFAULT '911', " +
                                                    "[" + GlobalStrings.PAYABLE_VAT_LA_COLUMN_NAME + "] NVARCHAR(8) DEFAULT '46671', " +
                                                    "[" + GlobalStrings.NET_REVENUE_FROM_EU_SALES_LA_COLUMN_NAME + "] NVARCHAR(8) DEFAULT '931', " +
                                                    "[" + GlobalStrings.NET_REVENUE_FROM_EU_SERVICE_DELIVERY_LA_COLUMN_NAME + "] NVARCHAR(8) DEFAULT '931', " +
                                                    "[" + GlobalStrings.NET_REVENUE_FROM_EXPORT_SALES_LA_COLUMN_NAME + "] NVARCHAR(8) DEFAULT '941', " +
                                                    "[" + GlobalStrings.NET_REVENUE_FROM_EXPORT_SERVICE_DELIVERY_LA_COLUMN_NAME + "] NVARCHAR(8) DEFAULT '941', " +
                                                    "[" + GlobalStrings.ADVANCES_RECEIVED_FROM_DOMESTIC_SALES_27PCT_LA_COLUMN_NAME + "] NVARCHAR(8) DEFAULT '4531', " +
                                                    "[" + GlobalStrings.ADVANCES_RECEIVED_FROM_DOMESTIC_SALES_18PCT_LA_COLUMN_NAME + "] NVARCHAR(8) DEFAULT '4531', " +
                                                    "[" + GlobalStrings.ADVANCES_RECEIVED_FROM_DOMESTIC_SALES_5PCT_LA_COLUMN_NAME + "] NVARCHAR(8) DEFAULT '4531', " +
                                                    "[" + GlobalStrings.ADVANCES_RECEIVED_FROM_DOMESTIC_SALES_0PCT_LA_COLUMN_NAME + "] NVARCHAR(8) DEFAULT '4532', " +
                                                    "[" + GlobalStrings.ADVANCES_RECEIVED_FROM_EU_SALES_LA_COLUMN_NAME + "] NVARCHAR(8) DEFAULT '4532', " +
                                                    "[" + GlobalStrings.ADVANCES_RECEIVED_FROM_EU_SERVICE_DELIVERY_LA_COLUMN_NAME + "] NVARCHAR(8) DEFAULT '4532', " +
                                                    "[" + GlobalStrings.ADVANCES_RECEIVED_FROM_EXPORT_SALES_LA_COLUMN_NAME + "] NVARCHAR(8) DEFAULT '4532', " +
                                                    "[" + GlobalStrings.ADVANCES_RECEIVED_FROM_EXPORT_SERVICE_DELIVERY_LA_COLUMN_NAME + "] NVARCHAR(8) DEFAULT '4532', " +
                                                    "[" + GlobalStrings.NET_REVENUE_FROM_EU_SALES_COLLECTOR_COLUMN_NAME + "] NVARCHAR(8) DEFAULT '', " +
                                                    "[" + GlobalStrings.NET_REVENUE_FROM_EU_SERVICE_DELIVERY_COLLECTOR_COLUMN_NAME + "] NVARCHAR(8) DEFAULT '', " +
                                                    "[" + GlobalStrings.NET_REVENUE_FROM_EXPORT_SALES_COLLECTOR_COLUMN_NAME + "] NVARCHAR(8) DEFAULT '', " +
                                                    "[" + GlobalStrings.NET_REVENUE_FROM_EXPORT_SERVICE_DELIVERY_COLLECTOR_COLUMN_NAME + "] NVARCHAR(8) DEFAULT '', " +
                                                    "[" + GlobalStrings.NET_REVENUE_FROM_DOMESTIC_SALES_27_PCT_COLLECTOR_COLUMN_NAME + "] NVARCHAR(8) DEFAULT '', " +
                                                    "[" + GlobalStrings.NET_REVENUE_FROM_DOMESTIC_SALES_18_PCT_COLLECTOR_COLUMN_NAME + "] NVARCHAR(8) DEFAULT '', " +
                                                    "[" + GlobalStrings.NET_REVENUE_FROM_DOMESTIC_SALES_5_PCT_COLLECTOR_COLUMN_NAME + "] NVARCHAR(8) DEFAULT '', " +
                                                    "[" + GlobalStrings.NET_REVENUE_FROM_DOMESTIC_SALES_0_PCT_COLLECTOR_COLUMN_NAME + "] NVARCHAR(8) DEFAULT ''";

            // Sets every row of Verzio to 3 and runs after the ALTER, inside the same transaction.
            string updateDatabaseVersionCommand = "UPDATE Verzio SET Verzio = 3";

            using (SqlCeConnection connection = new SqlCeConnection(connectionString))
            {
                connection.Open();

                // Groups the ALTER and the version update so that a failure in either leaves both
                // the schema and the version number as they were.
                using (SqlCeTransaction transaction = connection.BeginTransaction())
                {
                    using (SqlCeCommand command = connection.CreateCommand())
                    {
                        command.Transaction = transaction;

                        try
                        {
                            // The schema change runs first; if it throws, control goes straight to
                            // the rollback and the version update never runs.
                            command.CommandText = alterAccountingConstantsTableCommand;
                            command.ExecuteNonQuery();

                            // Reuses the same enlisted command for the second statement by
                            // replacing only its text.
                            command.CommandText = updateDatabaseVersionCommand;
                            command.ExecuteNonQuery();

                            // Both statements become permanent together here.
                            transaction.Commit();
                        }
                        catch (System.Exception ex)
                        {
                            // Rolls back before the exception is thrown again, so a failed upgrade
                            // leaves the database at its previous version and the caller still
                            // receives the error.
                            transaction.Rollback();
                            throw ex;
                        }
                    }
                }
            }

        }

    }
}
