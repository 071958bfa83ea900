/*
 * Tests the static Database class against a real database file that is installed fresh before each
 * test and deleted after it. Current-year calls take no path and act on TestDatabase.File, while
 * the previous-year calls are given a path. The tests cover round trips of settings, accounting
 * constants and conditions, reads from a moved previous-year file, and the upgrades from version 1
 * to 2 to 3. They also show that a failing step leaves the version and columns as they were. The
 * accounting constants can only be written after both upgrades have run.
 */
using Converter.Bank;
using Converter.Common;
using Converter.Invoice;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Converter.Tests
{
    /// <summary>
    /// Before each test the settings file is made anew from the shipped script by install-db.sh,
    /// as the start command makes the real one (see TestDatabase).
    /// </summary>
    public class DatabaseTests : IDisposable
    {
        /// <summary>
        /// The tests install, copy and delete this folder and file, and Database reads the same
        /// file, since deleting it makes Database throw.
        /// </summary>
        private static readonly string folder = TestDatabase.Folder;
        private static readonly string file = TestDatabase.File;
        /// <summary>
        /// The previous-year copy sits inside folder, so the recursive delete in Dispose removes it
        /// too.
        /// </summary>
        private static readonly string previousYearFolder = Path.Combine(folder, "previous");
        private static readonly string previousYearFile = Path.Combine(previousYearFolder, "KonverterDb.sdf");

        public DatabaseTests()
        {
            // xUnit makes a new instance for each test, so every test starts from the shipped
            // version-1 file.
            TestDatabase.Install(folder);
        }

        public void Dispose()
        {
            // The recursive delete removes the database and any previous-year copy, so no state
            // carries over to the next test.
            Directory.Delete(folder, true);
        }

        [Fact]
        public void GetDatabaseVersionNumber_ShippedFile_IsVersion1()
        {
            Assert.Equal(1, Database.GetDatabaseVersionNumber());
        }

        [Fact]
        public void GetSettings_ShippedFile_GivesTheDefaultRow()
        {
            // The expected values below are the defaults in the shipped row.
            GlobalSettings settings = new GlobalSettings(Database.GetSettings());

            Assert.Equal(AccountingSoftwareType.UJEGYKE, settings.AccountingSoftwareType);
            Assert.Equal("C:\\", settings.Drive);
            Assert.False(settings.IsCheckUpdate);
            Assert.Equal(0m, settings.DefaultInterest);
        }

        [Fact]
        public void UpdateSettings_IsReadBackWithItsTypes()
        {
            // NewSettings changes every field from its default, so each assertion proves a real
            // round trip rather than an untouched default.
            Database.UpdateSettings(NewSettings("D:\\"));

            GlobalSettings read = new GlobalSettings(Database.GetSettings());

            Assert.Equal(AccountingSoftwareType.WUJEGYKE, read.AccountingSoftwareType);
            Assert.Equal("D:\\", read.Drive);
            Assert.True(read.IsCheckUpdate);
            Assert.Equal("INT01", read.CodesForInternetCustomers);
            Assert.True(read.XmlAddedWithCustomerCode);
            Assert.Equal(8.5m, read.DefaultInterest);
        }

        [Fact]
        public void UpdateAccountingConstants_WritesAll67Columns()
        {
            // Both upgrades must run first, because on version 1 the newer columns are missing and
            // the write throws, as UpdateAccountingConstants_OnVersion1_FailsOnTheMissingColumns
            // shows.
            Database.UpdateDatabaseToVersion2();
            Database.UpdateDatabaseToVersion3();
            // The rate-less domestic revenue account has no column; its builder is used nowhere.
            List<PropertyInfo> properties = typeof(AccountingConstants).GetProperties()
                .Where(property => property.Name != nameof(AccountingConstants.NetRevenueFromDomesticSalesLA)).ToList();
            AccountingConstants written = new AccountingConstants();
            // Each property gets its own value, from 1000 for the first to 1066 for the 67th, so a
            // value stored in the wrong column fails the comparison.
            for (int i = 0; i < properties.Count; i++)
            {
                properties[i].SetValue(written, (1000 + i).ToString());
            }

            Database.UpdateAccountingConstants(written);

            AccountingConstants read = new AccountingConstants();
            read.SetAccountingConstantsFromDatabase(Database.GetAccountingConstants());
            // 67 properties against 67 columns means each property has exactly one column.
            Assert.Equal(67, properties.Count);
            Assert.Equal(67, Database.GetAccountingConstants().Columns.Count);
            foreach (PropertyInfo property in properties)
            {
                Assert.Equal(property.GetValue(written), property.GetValue(read));
            }
        }

        [Fact]
        public void Conditions_AreDeletedInsertedAndRead()
        {
            Database.InsertConditions(new List<Condition> { NewCondition("001") });
            // The row inserted just before is deleted as well, so the delete clears every row and
            // not only new ones.
            Database.DeleteConditions();
            Assert.Empty(Database.GetConditions());

            Database.InsertConditions(new List<Condition> { NewCondition("001"), NewCondition("002") });

            List<Condition> read = Database.GetConditions();
            // The ids are sorted because the read order is not part of the contract tested here.
            Assert.Equal(new[] { "001", "002" }, read.Select(c => c.CompanyId).OrderBy(c => c));
            Condition first = read.Single(c => c.CompanyId == "001");
            Assert.Equal("Kozlemeny", first.ColumnName);
            Assert.Equal(Condition.ActionTypes.STARTS_WITH, first.Action);
            Assert.Equal(Condition.TransactionTypes.DEBIT, first.TransactionType);
            Assert.Equal("KAMAT", first.Value);
            Assert.Equal("8721", first.LedgerAccount);
        }

        [Fact]
        public void PreviousYearReads_ComeFromTheOtherFile()
        {
            // The current file gets a drive and a condition, is then moved to the previous-year
            // location, and a fresh file is installed in its place.
            Database.UpdateSettings(NewSettings("E:\\"));
            Database.InsertConditions(new List<Condition> { NewCondition("001") });
            Directory.CreateDirectory(previousYearFolder);
            File.Copy(file, previousYearFile);
            // Install leaves an existing file alone, so the file must be deleted for a fresh one
            // to be made.
            File.Delete(file);
            TestDatabase.Install(folder);

            // Every previous-year read takes its path explicitly and never touches the current
            // file.
            Assert.Equal(1, Database.GetPreviousYearDatabaseVersionNumber(previousYearFile));
            Assert.Equal("E:\\", new GlobalSettings(Database.GetPreviousYearSettings(previousYearFile)).Drive);
            AccountingConstants constants = new AccountingConstants();
            constants.SetAccountingConstantsFromPreviousYearsDatabase(Database.GetPreviousYearAccountingConstants(previousYearFile));
            Assert.Equal("311", constants.CustomerLA);
            Condition condition = Database.GetPreviousYearConditions(previousYearFile).Single();
            Assert.Equal("KAMAT", condition.Value);
            // The previous-year read leaves out the company id.
            Assert.Equal("", condition.CompanyId);

            // The fresh current file has no conditions and still has the default drive, so the
            // previous-year reads were not mixed with it.
            Assert.Empty(Database.GetConditions());
            Assert.Equal("C:\\", new GlobalSettings(Database.GetSettings()).Drive);
        }

        [Fact]
        public void UpdateDatabase_FromVersion1To3_AddsTheColumnsWithTheirDefaults()
        {
            Database.UpdateDatabaseToVersion2();

            Assert.Equal(2, Database.GetDatabaseVersionNumber());
            // Version 2 adds the new columns with a default already filled in, here 4531.
            Assert.Equal("4531", Database.GetAccountingConstants().Rows[0].Field<string>(GlobalStrings.ADVANCE_0_LEDGER_ACCOUNT_COLUMN_NAME));

            Database.UpdateDatabaseToVersion3();

            Assert.Equal(3, Database.GetDatabaseVersionNumber());
            AccountingConstants constants = new AccountingConstants();
            constants.SetAccountingConstantsFromDatabase(Database.GetAccountingConstants());
            Assert.Equal("4531", constants.Pct27AdvanceLA);
            Assert.Equal("4531", constants.AdvanceLA);
            Assert.Equal("V", constants.ForeignCustomerJournal);
            Assert.Equal("313", constants.ForeignReceivablesHufLA);
            Assert.Equal("46671", constants.PayableVatLA);
            Assert.Equal("4532", constants.AdvancesReceivedFromExportSalesLA);
            // This column is added with an empty default.
            Assert.Equal("", constants.NetRevenueFromDomesticSales0PctCollector);
            // The base columns keep their values.
            Assert.Equal("311", constants.CustomerLA);
            Assert.Equal("969", constants.PositiveRoundingLA);
        }

        [Fact]
        public void MissingFile_IsAnErrorAndIsNotCreated()
        {
            File.Delete(file);

            // A missing file is an error for both reads and writes.
            Assert.Throws<FileNotFoundException>(() => Database.GetDatabaseVersionNumber());
            Assert.Throws<FileNotFoundException>(() => Database.UpdateSettings(NewSettings("D:\\")));
            // The failed calls did not create a new empty file as a side effect.
            Assert.False(File.Exists(file));
        }

        [Fact]
        public void UpdateDatabaseToVersion2_FailingLastColumn_RollsBackTheWholeStep()
        {
            // The fourth column of the step is already there, so the first three are added and
            // then the fourth fails.
            TestDatabase.RunSqlite(file, "ALTER TABLE Allandok ADD " + GlobalStrings.ADVANCE_0_LEDGER_ACCOUNT_COLUMN_NAME + " NVARCHAR(8)");

            // ThrowsAny is used because only the failure matters, not the exact exception type
            // raised by the database library.
            Assert.ThrowsAny<Exception>(() => Database.UpdateDatabaseToVersion2());

            // The version stays 1 and a column added earlier in the step is gone, so the whole
            // step was undone and not only the failing statement.
            Assert.Equal(1, Database.GetDatabaseVersionNumber());
            Assert.False(Database.GetAccountingConstants().Columns.Contains(GlobalStrings.ADVANCE_27_LEDGER_ACCOUNT_COLUMN_NAME));
        }

        [Fact]
        public void UpdateDatabaseToVersion3_RunTwice_FailsAndKeepsVersion3()
        {
            Database.UpdateDatabaseToVersion2();
            Database.UpdateDatabaseToVersion3();

            // A second run fails because its columns already exist.
            Assert.ThrowsAny<Exception>(() => Database.UpdateDatabaseToVersion3());

            // The failure does not change the version, which stays at 3.
            Assert.Equal(3, Database.GetDatabaseVersionNumber());
        }

        [Fact]
        public void UpdateAccountingConstants_OnVersion1_FailsOnTheMissingColumns()
        {
            AccountingConstants constants = new AccountingConstants();
            // The table is read with the previous-year setter, and CustomerLA is then changed from
            // 311 to 3111.
            constants.SetAccountingConstantsFromPreviousYearsDatabase(Database.GetAccountingConstants());
            constants.CustomerLA = "3111";

            Assert.ThrowsAny<Exception>(() => Database.UpdateAccountingConstants(constants));

            // Reading again gives 311, so the failed update wrote nothing.
            constants.SetAccountingConstantsFromPreviousYearsDatabase(Database.GetAccountingConstants());
            Assert.Equal("311", constants.CustomerLA);
        }

        [Fact]
        public void InstallDb_ExistingFile_IsLeftAsItIs()
        {
            Database.UpdateSettings(NewSettings("D:\\"));

            // A second install on an existing file does not reset the values written to it.
            TestDatabase.Install(folder);

            Assert.Equal("D:\\", new GlobalSettings(Database.GetSettings()).Drive);
        }

        /// <summary>
        /// Every field differs from the shipped defaults, and only the drive varies, so tests can
        /// tell which file or write a value came from.
        /// </summary>
        private static GlobalSettings NewSettings(string drive)
        {
            return new GlobalSettings
            {
                AccountingSoftwareType = AccountingSoftwareType.WUJEGYKE,
                Drive = drive,
                IsCheckUpdate = true,
                CodesForInternetCustomers = "INT01",
                XmlAddedWithCustomerCode = true,
                DefaultInterest = 8.5m
            };
        }

        /// <summary>
        /// Only CompanyId varies, so rows built here can be told apart while every other field
        /// stays fixed for the assertions.
        /// </summary>
        private static Condition NewCondition(string companyId)
        {
            return new Condition
            {
                ColumnName = "Kozlemeny",
                Action = Condition.ActionTypes.STARTS_WITH,
                TransactionType = Condition.TransactionTypes.DEBIT,
                Value = "KAMAT",
                LedgerAccount = "8721",
                CompanyId = companyId
            };
        }
    }
}
