/*
 * Drives the bank import screen end to end under the hu-HU culture. Each test clicks a button of a
 * BankImportUserControl hosted in a shown form, and a Dialogs handler answers every dialog that
 * click opens and records it in Seen. Most tests first read the same OTP CSV through ImportOtpCsv,
 * so their expectations rest on its four imported rows. Rules go in through Database or the
 * conditions grid, and results are read back from ImportDataTable, the database file and the
 * exported DBF files. The constructor sets the culture, a temporary Drive folder and a fresh
 * database before any test runs, and Dispose undoes them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlServerCe;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Converter.Bank;
using Converter.Bank.View;
using Converter.Common;
using Converter.Properties;
using Xunit;

namespace Converter.Tests
{
    /// <summary>
    /// The bank screen's tasks under hu-HU, each started with the screen's own button: the dialog it
    /// opens is worked by a Dialogs handler, which fills the boxes and clicks the dialog's button.
    /// </summary>
    public class BankFormsTests : IDisposable
    {
        /// <summary>
        /// Captured in the field initializer, which runs before the constructor switches to hu-HU,
        /// so Dispose can restore the runner's own culture.
        /// </summary>
        private readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// A folder unique to each test instance holds the input files and, as the Drive, the
        /// export company folders. Dispose deletes it together with its contents.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "BankFormsTests_" + Guid.NewGuid().ToString("N"));
        // Large enough for the grid to show its rows, as the main window does.
        private readonly Form host = new Form { Size = new System.Drawing.Size(1200, 800) };
        private readonly BankImportUserControl screen = new BankImportUserControl("Bank", null);

        public BankFormsTests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("hu-HU");
            Directory.CreateDirectory(folder);
            TestDatabase.Fresh();
            // Drive ends with a slash, and the export tests build their company folders under it.
            // UJEGYKE is the default here, and the Export theory overrides it for each case.
            Program.globalSettings = new GlobalSettings { AccountingSoftwareType = AccountingSoftwareType.UJEGYKE, Drive = folder + "/" };
            host.Controls.Add(screen);
            // Showing the host gives the screen and its grid window handles, which clicking and
            // editing through the controls rely on.
            host.Show();
        }

        public void Dispose()
        {
            host.Dispose();
            Thread.CurrentThread.CurrentCulture = culture;
            Directory.Delete(folder, true);
        }

        [Fact]
        public void Import_OtpCsv_FillsTheGridInThePeriodAndEnablesTheScreen()
        {
            var seen = ImportOtpCsv();

            // Only the import form appears and no message box, so the lines left out of the result
            // are dropped without any prompt.
            Assert.Equal(new[] { "BankImportForm|Bankkivonat beolvasása|Bankkivonat beolvasása" }, seen);
            // Of the six CSV lines, the EUR line and the 20181231 line are missing. -2500,4, with
            // its hu-HU decimal comma, shows as -2500. The text is the narrative and the partner
            // joined by ';' and cut to 25 characters, so the first row loses " kiegyenlitese;ALFA
            // KFT".
            Assert.Equal(new[]
            {
                "20190115|ALFA KFT|11600006-00000000-12345678|15000|Szamla 2019/12 es 2019/13",
                "20190120|OTP BANK||-2500|Havi dij;OTP BANK",
                "20190125|Beta Bt|10400000-11111111|-1200|KAMAT 2019;Beta Bt",
                "20190130|Epsilon||700|KAMAT jovairas;Epsilon",
            }, Rows(r => string.Join("|", r.Field<DateTime>(GlobalStrings.DATE_COLUMN_NAME).ToString("yyyyMMdd"),
                r[GlobalStrings.PARTNER_NAME_COLUMN_NAME], r[GlobalStrings.BANK_ACCOUNT_NUMBER_COLUMN_NAME],
                r[GlobalStrings.AMOUNT_COLUMN_NAME], r[GlobalStrings.TEXT_COLUMN_NAME])));
            // After the import, the grid is bound to ImportDataTable itself, and the export button
            // and the company box become enabled.
            Assert.Same(screen.ImportDataTable, Find<DataGridView>(screen, "dgvBankImport").DataSource);
            Assert.True(Find<Button>(screen, "btnShowExportForm").Enabled);
            Assert.True(Find<TextBox>(screen, "tbxCompanyId").Enabled);
        }

        [Fact]
        public void Import_MkbWithTwoAccounts_AsksWhichOneAndReadsThatOne()
        {
            // Two 24-digit accounts. The selection form shows them in groups of eight, e.g.
            // 117730161111101800000000 as 11773016-11111018-00000000.
            const string accountA = "117730161111101800000000", accountB = "103000021000000012345678";
            // Two groups of records, one per account, each holding one transaction: Masik szamla
            // under accountA and Sajat Kft under accountB.
            var file = Write("mkb.stm", Encoding.ASCII,
                Mkb("11", (10, accountA)),
                Mkb("12", (24, "0000000009999"), (37, "00"), (39, "HUF"), (867, "20190110"), (182, "Masik szamla")),
                Mkb("13"),
                Mkb("11", (10, accountB)),
                Mkb("12", (24, "0000000001500"), (37, "50"), (39, "HUF"), (867, "20190102"), (182, "Sajat Kft"), (356, "Szamla 1")),
                Mkb("13"),
                Mkb("14"));
            string[] offered = null;

            var seen = Import(4, file, form =>
            {
                var accounts = Find<ComboBox>(form, "cmbBankAccountNumbers");
                offered = accounts.Items.Cast<object>().Select(i => accounts.GetItemText(i)).ToArray();
                // Index 1 is accountB, so only the Sajat Kft transaction is expected in the grid,
                // its amount 1501 read from that record's 0000000001500 and 50 fields.
                accounts.SelectedIndex = 1;
                return Later(form, "btnOk");
            });

            // seen[0] is the import form itself, so the account choice must be the second dialog.
            Assert.Equal("BankAccountNumberSelectionForm", seen[1].Split('|')[0]);
            Assert.Equal(new[] { "11773016-11111018-00000000", "10300002-10000000-12345678" }, offered);
            Assert.Equal(new[] { "Sajat Kft|1501|Szamla 1;Sajat Kft" }, Rows(r => string.Join("|",
                r[GlobalStrings.PARTNER_NAME_COLUMN_NAME], r[GlobalStrings.AMOUNT_COLUMN_NAME], r[GlobalStrings.TEXT_COLUMN_NAME])));
        }

        [Fact]
        public void ConditionsTable_SavesTheEditedRulesWithoutNulls()
        {
            ImportOtpCsv();
            // Stored with an empty CompanyId. The grid must load this rule and save it back with
            // the edited ledger account.
            Database.InsertConditions(new List<Condition> { Rule(GlobalStrings.NARRATIVE_COLUMN_NAME, "k", "KAMAT", "t", "8721", "") });
            string[] loaded = null;

            var seen = Click("btnShowConditionsTableSettingsForm", form =>
            {
                var grid = Find<DataGridView>(form, "dgvConditions");
                var rules = (BindingList<Condition>)grid.DataSource;
                // Under Mono an empty rule at the end stands for the grid's new row.
                loaded = rules.Where(c => c.Value != null).Select(c => c.Value).ToArray();
                // Edits the loaded rule through its grid cell, while the next two rules are added
                // straight to the bound list.
                grid.Rows[0].Cells["colLedgerAccount"].Value = "87211";
                // The null CompanyId here and the blank Condition after it are the inputs that
                // must reach the table neither as NULLs nor as an empty rule.
                rules.Add(new Condition { ColumnName = GlobalStrings.PARTNER_NAME_COLUMN_NAME, Action = "=", Value = "OTP BANK", TransactionType = "t", LedgerAccount = "5391", CompanyId = null });
                rules.Add(new Condition());
                return Later(form, "btnSave");
            });

            // Saving opens no dialog besides the conditions form.
            Assert.Single(seen);
            Assert.Equal(new[] { "KAMAT" }, loaded);
            // A null and an empty CompanyId both print as an empty last field here, so only the
            // direct query below proves that no column was stored as NULL. The blank Condition is
            // not saved at all.
            Assert.Equal(new[] { "Kozlemeny|k|KAMAT|t|87211|", "PartnerNeve|=|OTP BANK|t|5391|" }, Database.GetConditions()
                .Select(c => string.Join("|", c.ColumnName, c.Action, c.Value, c.TransactionType, c.LedgerAccount, c.CompanyId)));
            var nulls = new DataTable();
            using (var connection = new SqlCeConnection("Data Source = " + TestDatabase.Folder + "\\KonverterDb.sdf"))
            using (var adapter = new SqlCeDataAdapter(new SqlCeCommand("SELECT * FROM Feltetelek WHERE Oszlop IS NULL OR Muvelet IS NULL OR " +
                "TranzakcioTipus IS NULL OR Feltetel IS NULL OR FokonyviSzam IS NULL OR CegAzonosito IS NULL", connection)))
            {
                connection.Open();
                adapter.Fill(nulls);
            }
            Assert.Equal(0, nulls.Rows.Count);
        }

        [Fact]
        public void ConditionsTable_RulesEnteredInTheNewRowAreSavedAsCodesShownAsNamesAndFillTheContraAccounts()
        {
            ImportOtpCsv();
            // Already in the table, for company 002, so it is the first grid row and the typing
            // loop starts at index 1. The fill with company 001 must ignore it.
            Database.InsertConditions(new List<Condition> { Rule(GlobalStrings.BANK_ACCOUNT_NUMBER_COLUMN_NAME, "k", "10400000", "t", "8799", "002") });
            var rules = new[]
            {
                new[] { "Bankszámlaszám", "kezdődik", "10400000", "terhelés", "8799" },
                new[] { "Partner neve", "egyenlő", "OTP BANK", "terhelés", "5391" },
                new[] { "Közlemény", "tartalmazza", "2019/12", "jóváírás", "311" },
                new[] { "Közlemény", "kezdődik", "KAMAT", "terhelés", "8721" },
            };
            // Each rule's cells end with Tab, Enter, or a click on the next cell.
            var ends = new[] { Keys.Tab, Keys.Enter, Keys.None };
            string[] shown = null;
            bool open = false;

            var saved = Click("btnShowConditionsTableSettingsForm", form =>
            {
                if (!(form is ConditionsTableSettingsForm)) return DialogResult.OK;
                var grid = Find<DataGridView>(form, "dgvConditions");
                for (int i = 1; i < rules.Length; i++)
                {
                    // The new row is the grid's last row.
                    int row = grid.Rows.Count - 1;
                    // Types the five cells with the display names a user picks. ends[i - 1] ends
                    // the second rule with Tab, the third with Enter and the fourth with a plain
                    // move to the next cell.
                    for (int c = 0; c < 5; c++) GridEdit.Type(grid.Rows[row].Cells[c], rules[i][c], ends[i - 1]);
                }
                // Leaves the new row before saving; in a DataGridView, moving the current cell to
                // another row commits the row being edited.
                grid.CurrentCell = grid.Rows[0].Cells[0];
                // Recorded after all the keys, so the test can show that Enter in the grid did not
                // close the dialog.
                open = form.Visible;
                return Later(form, "btnSave");
            });
            // Reopening the form shows the stored rules again. Their first five cells must format
            // back to the same display names that were typed, and Cancel leaves the table as
            // saved.
            Click("btnShowConditionsTableSettingsForm", form =>
            {
                var grid = Find<DataGridView>(form, "dgvConditions");
                shown = grid.Rows.Cast<DataGridViewRow>().Take(rules.Length)
                    .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Take(5).Select(c => c.FormattedValue))).ToArray();
                return DialogResult.Cancel;
            });
            var seen = Click("btnShowFillAutomaticallyContraAccountsForm", form =>
            {
                if (!(form is FillAutamitcallyContraAccountsForm)) return DialogResult.OK;
                Find<TextBox>(form, "tbxCompanyId").Text = "001";
                return Later(form, "btnFill");
            });

            Assert.Single(saved);
            Assert.True(open);
            // Display names are stored as codes: kezdődik as k, egyenlő as =, tartalmazza as t,
            // terhelés as t and jóváírás as j.
            Assert.Equal(new[] { "Bankszamlaszam|k|10400000|t|8799", "PartnerNeve|=|OTP BANK|t|5391", "Kozlemeny|t|2019/12|j|311", "Kozlemeny|k|KAMAT|t|8721" }, Database.GetConditions()
                .Select(c => string.Join("|", c.ColumnName, c.Action, c.Value, c.TransactionType, c.LedgerAccount)));
            Assert.Equal(rules.Select(r => string.Join("|", r)), shown);
            // seen[0] is the fill form. The message counts the three rows that got a contra
            // account.
            Assert.Equal("MessageBoxForm|Kész!|Az automatikus feltöltés kész. Kitöltött ellenszámlák: 3 db", seen[1]);
            // With company 001: row 1 (+15000, narrative containing 2019/12) gets 311, and row 2
            // (partner OTP BANK) gets 5391. Row 3's narrative starts with KAMAT, so it gets 8721,
            // because the bank-account rule for 002 does not apply. Row 4 stays empty because it
            // is positive while the KAMAT rule is a t rule.
            Assert.Equal(new[] { "311", "5391", "8721", "" }, Rows(r => r[GlobalStrings.CONTRA_ACCOUNT_COLUMN_NAME]));
        }

        [Fact]
        public void FillAutomatically_WritesTheFirstMatchingRuleByColumnOperationSignAndCompany()
        {
            ImportOtpCsv();
            // Row 1 (+15000) skips the text rule, which is a t rule, and takes 311. Row 2 (-2500)
            // skips the DIJ rule, a j rule, and matches otp bank regardless of case before the 002
            // rule, giving 5391. Row 3 (-1200) fits both the KAMAT rule without a company and the
            // bank-account rule for 001, and the expected 8721 means the rule for the entered
            // company wins. Row 4 (+700) fits no j rule.
            Database.InsertConditions(new List<Condition>
            {
                Rule(GlobalStrings.TEXT_COLUMN_NAME, "v", "2019/13", "t", "999", ""),
                Rule(GlobalStrings.NARRATIVE_COLUMN_NAME, "t", "2019/12", "j", "311", ""),
                Rule(GlobalStrings.NARRATIVE_COLUMN_NAME, "t", "DIJ", "j", "9999", ""),
                Rule(GlobalStrings.PARTNER_NAME_COLUMN_NAME, "=", "otp bank", "t", "5391", ""),
                Rule(GlobalStrings.PARTNER_NAME_COLUMN_NAME, "=", "OTP BANK", "t", "869", "002"),
                Rule(GlobalStrings.NARRATIVE_COLUMN_NAME, "k", "KAMAT", "t", "8799", ""),
                Rule(GlobalStrings.BANK_ACCOUNT_NUMBER_COLUMN_NAME, "k", "10400000", "t", "8721", "001"),
            });

            var seen = Click("btnShowFillAutomaticallyContraAccountsForm", form =>
            {
                if (!(form is FillAutamitcallyContraAccountsForm)) return DialogResult.OK;
                Find<TextBox>(form, "tbxCompanyId").Text = "001";
                return Later(form, "btnFill");
            });

            Assert.Equal("MessageBoxForm|Kész!|Az automatikus feltöltés kész. Kitöltött ellenszámlák: 3 db", seen[1]);
            Assert.Equal(new[] { "311", "5391", "8721", "" }, Rows(r => r[GlobalStrings.CONTRA_ACCOUNT_COLUMN_NAME]));
        }

        /// <summary>
        /// The company folder is the id plus the year's last two digits for UJEGYKE and the full
        /// year for WUJEGYKE. The text field holds 25 or 40 characters of narrative;partner, so
        /// only WUJEGYKE keeps " kiegyenlitese;".
        /// </summary>
        [Theory]
        [InlineData(AccountingSoftwareType.UJEGYKE, "UJEGYKE\\001.19", "Szamla 2019/12 es 2019/13")]
        [InlineData(AccountingSoftwareType.WUJEGYKE, "WUJEGYKE\\0012019", "Szamla 2019/12 es 2019/13 kiegyenlitese;")]
        public void Export_WritesFelnfAndFelntForTheRowsToPost(AccountingSoftwareType type, string companyFolder, string firstText)
        {
            Program.globalSettings.AccountingSoftwareType = type;
            // The settings hold the last journal and bank ledger account. The export form must
            // show them as defaults, and the export must store the typed values back.
            Settings.Default.BankNaplo = "2";
            Settings.Default.BankFokonyviSzama = "3841";
            var path = Path.Combine(folder, companyFolder.Replace('\\', '/'));
            Directory.CreateDirectory(path);
            // A FELNF.DBF already present makes the export ask about overwriting. The answer is
            // Yes, and the assertions then read the new contents.
            File.WriteAllText(Path.Combine(path, "FELNF.DBF"), "earlier export");
            ImportOtpCsv();
            var contraAccounts = new[] { "311", "5391", "8721", "" };
            for (int i = 0; i < 4; i++) screen.ImportDataTable.Rows[i][GlobalStrings.CONTRA_ACCOUNT_COLUMN_NAME] = contraAccounts[i];
            // The fourth row is marked not to export, so three records are expected even though
            // its contra account is empty.
            screen.ImportDataTable.Rows[3][GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME] = true;
            Find<TextBox>(screen, "tbxCompanyId").Text = "001";
            string defaults = null;

            var seen = Click("btnShowExportForm", form =>
            {
                // Every message box except Mentés? gets Yes, and Mentés? gets No. The expected
                // sequence puts it between the overwrite question and the final message.
                if (!(form is BankExportForm)) return form.Text == "Mentés?" ? DialogResult.No : DialogResult.Yes;
                defaults = Find<TextBox>(form, "tbxJournal").Text + "|" + Find<TextBox>(form, "tbxLedgerAccount").Text;
                Find<TextBox>(form, "tbxJournal").Text = "5";
                Find<TextBox>(form, "tbxLedgerAccount").Text = "3842";
                return Later(form, "btnExport");
            });

            Assert.Equal("2|3841", defaults);

            Assert.Equal(new[] { "BankExportForm", "Létező feladási fájlok felülírása?", "Mentés?", "A feladás elkészült!" },
                seen.Select(s => s.StartsWith("MessageBoxForm") ? s.Split('|')[1] : s.Split('|')[0]));
            // FELNF holds journal 5, a running number from 1, the date as yy|MM|dd, an empty field
            // and then the text; 2019-01-15 gives 19|01|15.
            Assert.Equal(new[] { "5|1|19|01|15||" + firstText, "5|2|19|01|20||Havi dij;OTP BANK", "5|3|19|01|25||KAMAT 2019;Beta Bt" },
                DbfFiles.Read(Path.Combine(path, "FELNF.DBF"), out _));
            // FELNT holds two lines per row, one on the typed bank account 3842 and one on the
            // contra account. The positive 15000 puts T on 3842 and K on 311, and the negative
            // rows swap the two. Amounts are unsigned and right-aligned in 11 characters.
            Assert.Equal(new[]
            {
                "5|1|T|3842|      15000", "5|1|K|311|      15000",
                "5|2|K|3842|       2500", "5|2|T|5391|       2500",
                "5|3|K|3842|       1200", "5|3|T|8721|       1200",
            }, DbfFiles.Read(Path.Combine(path, "FELNT.DBF"), out _));
            Assert.Equal("5", Settings.Default.BankNaplo);
            Assert.Equal("3842", Settings.Default.BankFokonyviSzama);
        }

        [Fact]
        public void Export_WrongCompanyIdOrMissingFolder_IsRefusedWithTheCodesMessage()
        {
            ImportOtpCsv();
            foreach (DataRow row in screen.ImportDataTable.Rows) row[GlobalStrings.CONTRA_ACCOUNT_COLUMN_NAME] = "311";
            // "1" and then "002" must each be refused with exactly one message, before the export
            // form opens. No folder for 002 exists under the test Drive.
            Find<TextBox>(screen, "tbxCompanyId").Text = "1";
            var seen = Click("btnShowExportForm", form => DialogResult.OK);
            Find<TextBox>(screen, "tbxCompanyId").Text = "002";
            seen.AddRange(Click("btnShowExportForm", form => DialogResult.OK));

            Assert.Collection(seen, s => Assert.Contains("cégazonosító nem megfelelő", s), s => Assert.Contains("Nem található 002 sorszámú", s));
        }

        [Fact]
        public void ContraAccountFilter_ShowsTheRowsWithoutLedgerAccount_AndARowGivenOneInTheGridLeavesIt()
        {
            ImportOtpCsv();
            screen.ImportDataTable.Rows[0][GlobalStrings.CONTRA_ACCOUNT_COLUMN_NAME] = "311";

            // Index 1 filters the view to rows without a contra account. Row 0 has 311, so 3 of
            // the 4 rows remain.
            Find<ComboBox>(screen, "cmbFilteringContraAccount").SelectedIndex = 1;
            int shown = screen.ImportDataTable.DefaultView.Count;
            // Grid row 1 of the filtered view is table row 2, the Beta Bt row. It gets 5212 and so
            // drops out of the view, leaving 2.
            GridEdit.Type(Find<DataGridView>(screen, "dgvBankImport").Rows[1].Cells[GlobalStrings.CONTRA_ACCOUNT_COLUMN_NAME], "5212");

            Assert.Equal(3, shown);
            Assert.Equal(new[] { "311", "", "5212", "" }, Rows(r => r[GlobalStrings.CONTRA_ACCOUNT_COLUMN_NAME]));
            Assert.Equal(2, screen.ImportDataTable.DefaultView.Count);
            // Typing in the grid must not close the host window.
            Assert.True(host.Visible);
        }

        [Fact]
        public void CtrlE_OpensTheCsvSaveDialogLikeItsButton()
        {
            ImportOtpCsv();

            using (var dialogs = new Dialogs(form => DialogResult.Cancel))
            {
                // ProcessCmdKey is protected, so reflection calls it with an empty Message. The
                // file dialog it opens is answered Cancel.
                typeof(BankImportUserControl).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(screen, new object[] { new Message(), Keys.Control | Keys.E });

                // Mono's file dialog is a form named DialogForm.
                Assert.Equal("DialogForm", dialogs.Seen.Single().Split('|')[0]);
            }
        }

        #region Helpers

        /// <summary>
        /// Reads an OTP CSV through the import dialog with its default period, the program's year.
        /// </summary>
        private List<string> ImportOtpCsv()
        {
            // Fields are separated by ';'. J or T comes second, then amount, currency, a yyyyMMdd
            // date, account, partner and narrative at fixed positions, with x filling the other
            // fields.
            var file = Write("otp.csv", new UTF8Encoding(false),
                "x;J;15000;HUF;x;20190115;x;11600006-00000000-12345678;ALFA KFT;Szamla 2019/12 es 2019/13 kiegyenlitese;x;x;x",
                "x;T;-2500,4;HUF;x;20190120;x;;OTP BANK;Havi dij;x;x;x",
                "x;T;-1200;HUF;x;20190125;x;10400000-11111111;Beta Bt;KAMAT 2019;x;x;x",
                "x;J;800;EUR;x;20190126;x;;Gamma;eur;x;x;x",
                "x;J;700;HUF;x;20190130;x;;Epsilon;KAMAT jovairas;x;x;x",
                "x;J;900;HUF;x;20181231;x;;Delta;elozo ev;x;x;x");
            // Bank type index 1 is the one that reads this CSV. Any other dialog is answered OK.
            return Import(1, file, form => DialogResult.OK);
        }

        private List<string> Import(int bankIndex, string file, Func<Form, DialogResult> other)
        {
            return Click("btnShowBankImportForm", form =>
            {
                // Only the import form is filled here. Every other dialog, such as the account
                // choice for an MKB file, goes to other.
                if (!(form is BankImportForm)) return other(form);
                Find<ComboBox>(form, "cmbBankType").SelectedIndex = bankIndex;
                Find<TextBox>(form, "tbxFileName").Text = file;
                return Later(form, "btnImport");
            });
        }

        /// <summary>
        /// Clicks a button of the screen; the dialogs it opens go to the handler.
        /// </summary>
        private List<string> Click(string button, Func<Form, DialogResult> answer)
        {
            // PerformClick returns only after the modal dialogs it opened have closed, so Seen is
            // complete when it is returned.
            using (var dialogs = new Dialogs(answer))
            {
                Find<Button>(screen, button).PerformClick();
                return dialogs.Seen;
            }
        }

        /// <summary>
        /// Clicks the dialog's button after the Dialogs handler returns: Mono's timer does not tick
        /// again inside its own handler, so a message box the click opens would never be answered.
        /// </summary>
        private static DialogResult Later(Form form, string button)
        {
            form.BeginInvoke((Action)(() => Find<Button>(form, button).PerformClick()));
            return DialogResult.None;
        }

        /// <summary>
        /// Reads ImportDataTable in table order, not the grid's filtered order. A DBNull cell reads
        /// as an empty string.
        /// </summary>
        private string[] Rows(Func<DataRow, object> cell) =>
            screen.ImportDataTable.Rows.Cast<DataRow>().Select(r => cell(r).ToString()).ToArray();

        private string Write(string name, Encoding encoding, params string[] lines)
        {
            var path = Path.Combine(folder, name);
            // Every line ends with CRLF, the last one too. The OTP file is written as UTF-8
            // without a BOM and the MKB file as ASCII.
            File.WriteAllText(path, string.Join("\r\n", lines) + "\r\n", encoding);
            return path;
        }

        private static string Mkb(string type, params (int Index, string Value)[] fields)
        {
            // Pads the type code to the fixed record width of 933 and overwrites each field at its
            // offset, keeping the length; (10, accountA) puts its 24 digits at positions 10 to 33.
            var line = new StringBuilder(type.PadRight(933));
            foreach (var field in fields)
                line.Remove(field.Index, field.Value.Length).Insert(field.Index, field.Value);
            return line.ToString();
        }

        private static Condition Rule(string column, string action, string value, string transactionType, string ledgerAccount, string companyId) =>
            new Condition { ColumnName = column, Action = action, Value = value, TransactionType = transactionType, LedgerAccount = ledgerAccount, CompanyId = companyId };

        private static T Find<T>(Control root, string name) where T : Control =>
            (T)root.Controls.Find(name, true).Single();

        #endregion
    }
}
