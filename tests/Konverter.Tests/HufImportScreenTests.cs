/*
 * Drives the forint invoice import screen from start to finish. Each test starts a ConverterForm,
 * clicks one import menu item and then the screen's buttons, and checks the grid, the button
 * states and the dialogs recorded along the way. Read and ReadLedger build the shared state: the
 * started form, the screen, and a company folder under drive. Click wraps every button press in a
 * Dialogs scope whose callback, Answer, replies to each dialog that the press opens. Replies a
 * test puts in answers, keyed by dialog type name, win over the defaults for the period, the file
 * dialogs and plain questions. Edition, culture and the temporary folder live outside the
 * instance, so the constructor sets them and Dispose restores them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Converter.Common;
using Converter.Invoice;
using Converter.Invoice.Controller;
using Converter.Invoice.View;
using Converter.Properties;
using Xunit;
using static Converter.Tests.InvoiceExportFormTests;

namespace Converter.Tests
{
    /// <summary>
    /// The forint invoice imports as the main window joins them: a menu item clicked on a started
    /// ConverterForm, then the import screen's buttons pressed, on files and a company data folder
    /// that the test writes. Every dialog is answered by Dialogs; what the user would see is read
    /// from the grid and the recorded messages.
    /// </summary>
    public class HufImportScreenTests : IDisposable
    {
        /// <summary>
        /// Names of private menu item fields of ConverterForm. Read looks them up by reflection, so
        /// each must match a field name exactly.
        /// </summary>
        private const string NavXml = "tsmiNavXmlImport";
        private const string SzamlazzHu = "tsmiSzamlazzHuCsvImport";
        private const string OnlineV1_0 = "tsmiNavOnlineSzamlaXmlImportV1_0";
        private const string OnlineV1_1 = "tsmiNavOnlineSzamlaXmlImportV1_1";

        /// <summary>
        /// A new temporary folder for each test instance. xUnit builds a new instance for every
        /// test, so files written by one test never reach another.
        /// </summary>
        private readonly string drive = Path.Combine(Path.GetTempPath(), "konverter-hufflow-" + Guid.NewGuid().ToString("N"));
        private readonly CultureInfo oldCulture = Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// Every dialog recorded during the test's Click calls, in order, taken from each Dialogs
        /// scope as it ends. Assertions search it by message text or by a form type name prefix.
        /// </summary>
        private readonly List<string> seen = new List<string>();
        /// <summary>Answers of the current step by dialog type name, before the usual ones.</summary>
        private readonly Dictionary<string, Func<Form, DialogResult>> answers = new Dictionary<string, Func<Form, DialogResult>>();
        /// <summary>
        /// The period dialog is answered with these dates, which cover all of 2019 by default, so a
        /// test that wants a narrower period changes them before its first Read.
        /// </summary>
        private DateTime periodStart = new DateTime(2019, 1, 1), periodEnd = new DateTime(2019, 12, 31);
        /// <summary>
        /// The path given to whichever file dialog opens next: the browse dialog of Read or the
        /// save dialog of the CSV export.
        /// </summary>
        private string chosenFile;
        private ConverterForm form;
        private InvoiceImportUserControl screen;

        /// <summary>
        /// Every test starts from an empty database and the paid edition; tests of the free edition
        /// switch the flags back themselves.
        /// </summary>
        public HufImportScreenTests()
        {
            TestDatabase.Fresh();
            Program.globalSettings = new GlobalSettings();
            Program.programOwner = new ProgramOwner();
            Program.programVersion = ProgramVersion.PLUS;
            Program.isFree = false;
            Settings.Default.isFirstLaunch = false;
            Settings.Default.isShowChanges = false;
            Directory.CreateDirectory(drive);
        }

        /// <summary>
        /// Close runs with ConverterForm.restart set, and the flag is cleared straight after.
        /// Edition flags return to the free values, the culture returns to the one captured when
        /// the instance was built, and the temporary folder is removed with all its contents.
        /// </summary>
        public void Dispose()
        {
            if (form != null && !form.IsDisposed)
            {
                ConverterForm.restart = true;
                form.Close();
                ConverterForm.restart = false;
            }
            Program.programVersion = ProgramVersion.FREE;
            Program.isFree = true;
            Thread.CurrentThread.CurrentCulture = oldCulture;
            Directory.Delete(drive, true);
        }

        [Theory]
        [InlineData(NavXml)]
        [InlineData(OnlineV1_0)]
        [InlineData(OnlineV1_1)]
        public void Read_FreeEdition_ShowsFiftyInvoicesOfThePeriodAndOffersThePlusEdition(string menu)
        {
            Program.programVersion = ProgramVersion.FREE;
            Program.isFree = true;
            // Fifty-two invoices. E-1 is dated 2018-12-31, outside the period, and E-2 to E-52
            // fall in January 2019, since 1 + i % 28 keeps the day between 1 and 28. With 51
            // invoices in the period, the free edition must stop at 50, and the first row shown is
            // E-2.
            var dates = new[] { "2018-12-31" }.Concat(Enumerable.Range(1, 51).Select(i => new DateTime(2019, 1, 1 + i % 28).ToString("yyyy-MM-dd"))).ToList();
            var numbers = Enumerable.Range(1, dates.Count).Select(i => "E-" + i).ToList();
            // The NAV XML menu gets invoices with one 27% VAT row; the online schema menus get the
            // shared Inv builder instead.
            string file = Write(menu == NavXml ? InvoiceImporterTests.Nav13(numbers.Select((n, i) => Sale(n, dates[i], "Alfa Kft.", "11111111-2-42", Transfer, 27, 1000, 270)))
                : InvoiceImporterTests.Online(numbers.Select((n, i) => InvoiceImporterTests.Inv(n, dates[i]))));

            Read(menu, file);

            Assert.Equal(50, screen.DgvImport.Rows.Count);
            Assert.Equal("E-2", screen.DgvImport.Rows[0].Cells[GlobalStrings.INVOICE_NUMBER_COLUMN_NAME].Value);
            // Exactly one offer of the paid edition is recorded, and the other buttons stay
            // enabled; only the export is off, since no company data has been taken.
            Assert.Single(seen, s => s.StartsWith(nameof(SwitchStandardVersionForm)));
            Assert.True(screen.BtnExportInvoices.Enabled && screen.TbxCompanyNumber.Enabled && screen.CmbFilter.Enabled
                && screen.BtnFillVatRows.Enabled && screen.BtnSkipCashInvoices.Enabled);
            Assert.False(screen.BtnExport.Enabled);
        }

        [Fact]
        public void Read_SzamlazzHuCsv_ShowsTheInvoicesOfThePeriodWithTheirAccents()
        {
            // The file comes from a Hungarian Windows: its amounts are read in that culture, and
            // it is written in that system code page, windows-1250.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("hu-HU");
            // A January-only period leaves out A-3, dated 2019-02-01.
            periodEnd = new DateTime(2019, 1, 31);
            // A-1 is written as two lines, the second at a 5% rate, and must appear as one row.
            // A-2 is written first, yet the grid lists A-1 before it. One name keeps a semicolon
            // and the other has accented letters, and both must come through the read unchanged.
            string file = Write(InvoiceImporterTests.Csv(new[]
            {
                InvoiceImporterTests.Line("A-2", "2019-01-06").Replace("Vevő; Kft.", "Őszi Műhely Kft."), InvoiceImporterTests.Line("A-1", "2019-01-05"),
                InvoiceImporterTests.Line("A-1", "2019-01-05", rate: "5"), InvoiceImporterTests.Line("A-3", "2019-02-01"),
            }), Encoding.GetEncoding(1250));

            Read(SzamlazzHu, file);

            Assert.Equal(new[] { "A-1", "A-2" }, Column(GlobalStrings.INVOICE_NUMBER_COLUMN_NAME));
            Assert.Equal(new[] { "Vevő; Kft.", "Őszi Műhely Kft." }, Column(GlobalStrings.COMPANY_NAME_COLUMN_NAME));
            Assert.Equal(new[] { "V-77", "V-77" }, Column(GlobalStrings.TEMP_COLUMN_NAME));
            // No upgrade offer appears, because the constructor left the paid edition on.
            Assert.DoesNotContain(seen, s => s.StartsWith(nameof(SwitchStandardVersionForm)));
        }

        [Theory]
        [InlineData(NavXml, "Az adóhatósági XML-fájl beolvasása sikertelen")]
        [InlineData(SzamlazzHu, "A CSV-fájl beolvasása sikertelen")]
        [InlineData(OnlineV1_0, "Az online számla XML-fájl beolvasása sikertelen")]
        [InlineData(OnlineV1_1, "Az online számla XML-fájl beolvasása sikertelen")]
        public void Read_NoInvoiceInThePeriodOrAMalformedFile_IsReported(string menu, string error)
        {
            // A period starting in February leaves every January invoice outside it, so the first
            // read finds nothing in each format.
            periodStart = new DateTime(2019, 2, 1);
            // The CSV is written in Encoding.Default; the XML formats use Write's UTF-8 default.
            string file = Write(menu == NavXml ? InvoiceImporterTests.Nav13(new[] { Sale("E-1", "2019-01-10", "Alfa Kft.", "", Transfer) })
                : menu == SzamlazzHu ? InvoiceImporterTests.Csv(new[] { InvoiceImporterTests.Line("A-1", "2019-01-05") })
                : InvoiceImporterTests.Online(new[] { InvoiceImporterTests.Inv("E-1", "2019-01-10") }), menu == SzamlazzHu ? Encoding.Default : null);

            Read(menu, file);

            Assert.Contains(seen, s => s.Contains("Nincs számla a megadott intervallumban!"));
            Assert.Null(screen.DgvImport.DataSource);

            // The same path is overwritten with content the reader cannot parse: a header and a
            // two-field line for CSV, or the first 100 characters of the XML. The screen reads it
            // again using the file chosen earlier.
            seen.Clear();
            File.WriteAllText(file, menu == SzamlazzHu ? "fej\r\nA-1;2019-01-05\r\n" : File.ReadAllText(file).Substring(0, 100));
            Click("btnReadImportFile");

            // The error text depends on the format. After the failure the grid stays unbound and
            // the filter stays disabled.
            Assert.Contains(seen, s => s.Contains(error));
            Assert.Null(screen.DgvImport.DataSource);
            Assert.False(screen.CmbFilter.Enabled);
        }

        [Fact]
        public void Filter_ShowsTheRowsOfEachOption()
        {
            // After ReadLedger only the first two rows have customer codes, and E-2018-9 is
            // already skipped. The test types row 0 as an advance and row 1 as a final invoice,
            // and makes E-2019-6 a skipped final invoice.
            ReadLedger();
            DataTable table = (DataTable)screen.DgvImport.DataSource;
            table.Rows[0][GlobalStrings.INVOICE_TYPE_COLUMN_NAME] = GlobalStrings.ADVANCE_INVOICE_TYPE;
            table.Rows[1][GlobalStrings.INVOICE_TYPE_COLUMN_NAME] = GlobalStrings.FINAL_INVOICE_TYPE;
            table.Rows[5][GlobalStrings.INVOICE_TYPE_COLUMN_NAME] = GlobalStrings.FINAL_INVOICE_TYPE;
            table.Rows[5][GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME] = true;

            var shown = new List<string>();
            // The six filter options are tried in order, and the invoice numbers left in the grid
            // are recorded after each.
            for (int i = 0; i < 6; i++)
            {
                screen.CmbFilter.SelectedIndex = i;
                shown.Add(string.Join(" ", Column(GlobalStrings.INVOICE_NUMBER_COLUMN_NAME)));
            }

            // Option 0 shows all seven rows. Option 1 shows the unskipped rows without a code, and
            // E-2019-6 drops out once skipped. Option 2 shows the invoice without VAT rows, option
            // 3 the skipped rows and option 4 the advance. Option 5 shows the final invoices, but
            // E-2019-6 is missing because it is skipped.
            Assert.Equal(new[]
            {
                "E-2019-1 E-2019-2 E-2019-3 E-2019-4 E-2019-5 E-2019-6 E-2018-9",
                "E-2019-3 E-2019-4 E-2019-5", "E-2019-4", "E-2019-6 E-2018-9", "E-2019-1", "E-2019-2"
            }, shown);
        }

        [Fact]
        public void Filter_ARowTickedToSkipInTheGridLeavesTheMissingCodeView()
        {
            ReadLedger();
            // Option 1 shows E-2019-3 to E-2019-6, the rows without a code; its second row,
            // E-2019-4, is the one ticked.
            screen.CmbFilter.SelectedIndex = 1;

            GridEdit.Tick(screen.DgvImport.Rows[1].Cells[GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME], true);

            // The ticked row leaves the view at once. Back on option 0, the skip marks are on
            // E-2019-4 and E-2018-9, and the main window is still shown.
            Assert.Equal(new[] { "E-2019-3", "E-2019-5", "E-2019-6" }, Column(GlobalStrings.INVOICE_NUMBER_COLUMN_NAME));
            screen.CmbFilter.SelectedIndex = 0;
            Assert.Equal("---x--x", Skipped());
            Assert.True(form.Visible);
        }

        [Fact]
        public void ExportInvoices_SavesTheGridAsCsv()
        {
            Read(NavXml, Write(Invoices()));
            string csv = Path.Combine(drive, "mentes.csv");

            // The save dialog that the export opens is answered with this path.
            chosenFile = csv;
            Click("btnExportInvoices");

            string[] lines = File.ReadAllLines(csv);
            // The file holds one header line of column names and the seven invoices; its fourth
            // line is the third invoice, E-2019-3.
            Assert.Equal(8, lines.Length);
            Assert.Contains(GlobalStrings.INVOICE_NUMBER_COLUMN_NAME, lines[0]);
            Assert.Contains("Gamma Kft.", lines[3]);
        }

        [Theory]
        [InlineData(AccountingSoftwareType.UJEGYKE, "UJEGYKE/001.19")]
        [InlineData(AccountingSoftwareType.WUJEGYKE, "WUJEGYKE/0012019")]
        [InlineData(AccountingSoftwareType.UJEGYSZ, "UJEGYSZ/001.19")]
        public void DataFromAccountingSoftware_TakesTheCountersMarksDuplicatesAndPairsTheCustomers(AccountingSoftwareType type, string folder)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("hu-HU");
            // Each variant's folder names company 001 and year 2019, as 001.19 or 0012019, under a
            // folder named after the program type.
            ReadLedger(type, folder);

            InvoiceExportParameters parameters = Parameters();
            // The first free analytics number, computed from the company's counters.
            Assert.Equal(1900050m, parameters.AnalyticsNumber);
            // VFPOLEDB gives the counter padded to the field's width.
            Assert.Equal("00002", parameters.CustomerCode.Trim());
            // The ledger's two customers, by code and name.
            Assert.Equal(new[] { "00001 Alfa Kft.", "00002 Béta Bt." }, parameters.Customers.Rows.Cast<DataRow>()
                .Select(r => r["vsz"].ToString().Trim() + " " + r["vsznev"].ToString().Trim()));
            // The first two rows are paired with ledger customers; the other five have no code
            // yet.
            Assert.Equal(new[] { "00001", "00002", "", "", "", "", "" }, Column(GlobalStrings.CUSTOMER_CODE_COLUMN_NAME));
            // E-2018-9 is already in the ledger, so it is skipped and one message reports it.
            Assert.Equal("------x", Skipped());
            Assert.Contains(seen, s => s.Contains("1 db számla szerepel már a könyvelésben"));
            Assert.Contains(seen, s => s.StartsWith(nameof(FillCustomerCodesForm)));
            // Once company data is taken, the company box and its button lock, and the customer
            // code and export buttons open.
            Assert.False(screen.TbxCompanyNumber.Enabled || screen.BtnDataFromAccountingSoftware.Enabled);
            Assert.True(screen.BtnSearchOrAddNewCustomer.Enabled && screen.BtnFillAutomaticallyCustomerCodes.Enabled && screen.BtnExport.Enabled);
        }

        [Fact]
        public void DataFromAccountingSoftware_WrongCompanyNumberOrMissingFolder_IsRefused()
        {
            Read(NavXml, Write(Invoices()));

            // "01" is refused as a company number. "002" has the right form, but no data folder
            // exists for it under drive.
            screen.TbxCompanyNumber.Text = "01";
            Click("btnDataFromAccountingSoftware");
            screen.TbxCompanyNumber.Text = "002";
            Click("btnDataFromAccountingSoftware");

            // The recorded entry holds the dialog's two texts joined by a bar.
            Assert.Contains(seen, s => s.Contains("Hibás cégazonosító!|A megadott cégazonosító nem megfelelő!"));
            Assert.Contains(seen, s => s.Contains("Nem található 002 sorszámú ügyfél 2019. évi állománya"));
            // After both refusals a company can still be entered, and the export stays off.
            Assert.True(screen.TbxCompanyNumber.Enabled && screen.BtnDataFromAccountingSoftware.Enabled);
            Assert.False(screen.BtnExport.Enabled);
        }

        [Fact]
        public void FillVatRows_WritesTheVatOfTheSelectedRow()
        {
            ReadLedger();
            // E-2019-4 is the invoice without VAT rows.
            Select("E-2019-4");
            // The dialog gets one 27% row and is saved with its own button; returning None leaves
            // the dialog's result to that button.
            answers[nameof(FillVatRowsForm)] = dialog =>
            {
                Find<TextBox>(dialog, "tbxNet27").Text = "1000";
                Find<TextBox>(dialog, "tbxVat27").Text = "270";
                Find<TextBox>(dialog, "tbxGross27").Text = "1270";
                Find<Button>(dialog, "btnSave").PerformClick();
                return DialogResult.None;
            };

            Click("btnFillVatRows");

            DataRow row = Row("E-2019-4");
            // 1000 net plus 270 VAT gives 1270 gross, and the row no longer counts as lacking VAT
            // rows.
            Assert.Equal(1270m, row[GlobalStrings.PCT_27_GROSS_PRICE_COLUMN_NAME]);
            Assert.Equal(false, row[GlobalStrings.IS_NOT_VAT_RECORD_COLUMN_NAME]);
        }

        [Fact]
        public void SkipCashInvoices_SkipsTheRowsPaidInCash()
        {
            ReadLedger();
            answers[nameof(SkipCashInvoicesForm)] = dialog =>
            {
                Find<Button>(dialog, "btnSkip").PerformClick();
                return DialogResult.None;
            };

            Click("btnSkipCashInvoices");

            // E-2019-2 and E-2019-5 are paid in cash and become skipped; E-2018-9 was already
            // skipped.
            Assert.Equal("-x--x-x", Skipped());
        }

        [Fact]
        public void SearchCustomer_GivesTheCodeByTaxNumberOrToTheTickedInvoicesOfTheName()
        {
            ReadLedger();
            // The search is for the second ledger customer's name, and the result is picked
            // through Later, because the pick opens another dialog that must also be answered.
            answers["SearchCustomerForm"] = dialog =>
            {
                Find<TextBox>(dialog, "searchTextBox").Text = "Béta";
                return Later(Find<Button>(dialog, "selectionButton"));
            };
            // Marks every row the dialog offers, then updates their codes.
            answers[nameof(UpdateCustomerCodeForm)] = dialog =>
            {
                Find<Button>(dialog, "btnMarkAllRows").PerformClick();
                Find<Button>(dialog, "vevokodokFrissiteseButton").PerformClick();
                return DialogResult.None;
            };

            Select("E-2019-3");
            Click("btnSearchOrAddNewCustomer");
            Select("E-2019-5");
            Click("btnSearchOrAddNewCustomer");

            // After both presses, E-2019-3 and E-2019-4 (same tax number) and E-2019-5 and
            // E-2019-6 (same buyer, no tax number) all hold 00002. The skipped E-2018-9 keeps an
            // empty code.
            Assert.Equal(new[] { "00001", "00002", "00002", "00002", "00002", "00002", "" }, Column(GlobalStrings.CUSTOMER_CODE_COLUMN_NAME));
        }

        [Fact]
        public void SearchCustomer_NewCustomer_GetsTheNextFreeCode()
        {
            ReadLedger();
            string proposed = null;
            // The dialog adds a new customer instead of picking one.
            answers["SearchCustomerForm"] = dialog => Later(Find<Button>(dialog, "addNewCustomerButton"));
            answers[nameof(NewCustomerCodeForm)] = dialog =>
            {
                proposed = Find<TextBox>(dialog, "tbxCustomerCode").Text;
                Find<Button>(dialog, "btnSave").PerformClick();
                return DialogResult.None;
            };
            Select("E-2019-3");

            Click("btnSearchOrAddNewCustomer");

            // The proposed code is the one after the highest ledger code, 00002. It goes to both
            // invoices sharing E-2019-3's tax number, and the new customer becomes the third row
            // of the customer table.
            Assert.Equal("00003", proposed);
            Assert.Equal(new[] { "00001", "00002", "00003", "00003", "", "", "" }, Column(GlobalStrings.CUSTOMER_CODE_COLUMN_NAME));
            Assert.Equal("Gamma Kft.", Parameters().Customers.Rows[2]["vsznev"]);
        }

        [Fact]
        public void FillAutomaticallyCustomerCodes_GivesNewCodesToTheRowsWithout()
        {
            ReadLedger();
            answers[nameof(FillAutomaticallyCustomerCodesForm)] = dialog =>
            {
                Find<RadioButton>(dialog, "rbtNewCustomerCodes").Checked = true;
                Find<Button>(dialog, "btnFill").PerformClick();
                return DialogResult.None;
            };

            Click("btnFillAutomaticallyCustomerCodes");

            // Each buyer without a code gets the next code in turn. E-2019-3 and E-2019-4 share a
            // tax number and get 00003, the buyer with no tax number gets 00004 on both invoices,
            // and the skipped row stays empty.
            Assert.Equal(new[] { "00001", "00002", "00003", "00003", "00004", "00004", "" }, Column(GlobalStrings.CUSTOMER_CODE_COLUMN_NAME));
        }

        [Fact]
        public void Export_OpensTheExportFormOnlyWhenEveryRowToPostHasACode()
        {
            ReadLedger();
            string analyticsNumber = null;
            // The analytics box is read and the form is cancelled, so nothing is exported.
            answers[nameof(InvoiceExportForm)] = dialog =>
            {
                analyticsNumber = Find<TextBox>(dialog, "tbxAnalyticsNumber").Text;
                Find<Button>(dialog, "btnCancel").PerformClick();
                return DialogResult.None;
            };

            // Four rows lack a code, E-2019-3 to E-2019-6, so the export form does not open.
            Click("btnExport");
            Assert.Contains(seen, s => s.Contains("Még 4 darab vevőnek hiányzik a vevőkódja!"));
            Assert.DoesNotContain(seen, s => s.StartsWith(nameof(InvoiceExportForm)));

            // The DataTable filter picks the rows with an empty code, including the skipped
            // E-2018-9.
            foreach (DataRow row in ((DataTable)screen.DgvImport.DataSource).Select(GlobalStrings.CUSTOMER_CODE_COLUMN_NAME + " = ''"))
            {
                row[GlobalStrings.CUSTOMER_CODE_COLUMN_NAME] = "00001";
            }
            Click("btnExport");

            // With every code filled, the form opens with the first free analytics number.
            Assert.Equal("1900050", analyticsNumber);
        }

        #region Helpers

        /// <summary>
        /// Seven January invoices: Alfa and Béta are in the ledger, Gamma (E-2019-4 without VAT rows)
        /// and Kiss Péter (no tax number) are not, and E-2018-9 is posted already. Béta and
        /// E-2019-5 are paid in cash.
        /// </summary>
        private static string Invoices() => InvoiceImporterTests.Nav13(new[]
        {
            Sale("E-2019-1", "2019-01-10", "Alfa Kft.", "11111111-2-42", Transfer, 27, 1000, 270),
            Sale("E-2019-2", "2019-01-11", "Béta Bt.", "22222222-2-42", Cash, 27, 2000, 540),
            Sale("E-2019-3", "2019-01-12", "Gamma Kft.", "33333333-2-42", Transfer, 27, 3000, 810),
            Sale("E-2019-4", "2019-01-13", "Gamma Kft.", "33333333-2-42", Transfer),
            Sale("E-2019-5", "2019-01-14", "Kiss Péter", "", Cash, 5, 100, 5),
            Sale("E-2019-6", "2019-01-15", "Kiss Péter", "", Transfer, 5, 200, 10),
            Sale("E-2018-9", "2019-01-16", "Alfa Kft.", "11111111-2-42", Transfer, 27, 100, 27),
        });

        /// <summary>
        /// Each VAT row is three numbers: rate, net and VAT. Passing no numbers gives an invoice
        /// without VAT rows.
        /// </summary>
        private static string Sale(string number, string date, string name, string taxNumber, string methodOfPayment, params int[] vatRows) =>
            InvoiceExportFormTests.Invoice(number, date, name, taxNumber, methodOfPayment, vatRows);

        private string Write(string content, Encoding encoding = null)
        {
            // A random file name without an extension inside the test folder; with no encoding
            // given, the text is written as UTF-8 without a byte order mark.
            string path = Path.Combine(drive, Guid.NewGuid().ToString("N"));
            File.WriteAllText(path, content, encoding ?? new UTF8Encoding(false));
            return path;
        }

        /// <summary>
        /// Starts the main window as Program.Main does, points the settings at the test's drive,
        /// clicks the menu item, browses to the file and reads it.
        /// </summary>
        private void Read(string menu, string file, AccountingSoftwareType type = AccountingSoftwareType.UJEGYKE)
        {
            form = new ConverterForm();
            form.Show();
            // Lets the newly shown window process its pending messages before the settings change
            // and the menu click.
            Application.DoEvents();
            Program.globalSettings.Drive = drive + "/";
            Program.globalSettings.AccountingSoftwareType = type;
            ((ToolStripMenuItem)typeof(ConverterForm).GetField(menu, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).PerformClick();
            // The menu click places the import screen in the first cell of the main layout.
            screen = (InvoiceImportUserControl)form.TableLayoutPanel.GetControlFromPosition(0, 0);

            // chosenFile answers the browse dialog. The read then opens the period dialog, which
            // Answer fills from periodStart and periodEnd.
            chosenFile = file;
            Click("btnBrowse");
            Click("btnReadImportFile");
        }

        /// <summary>
        /// The invoices of Invoices() read, and the data of company 001 (written by DbfFiles) taken.
        /// </summary>
        private void ReadLedger(AccountingSoftwareType type = AccountingSoftwareType.UJEGYKE, string folder = "UJEGYKE/001.19")
        {
            // The files take the WUJEGYKE layout only for that program type.
            DbfFiles.WriteCompany(Path.Combine(drive, folder), type == AccountingSoftwareType.WUJEGYKE);
            Read(NavXml, Write(Invoices()), type);
            // "001" matches the company folder written above.
            screen.TbxCompanyNumber.Text = "001";
            Click("btnDataFromAccountingSoftware");
        }

        /// <summary>
        /// Presses a button of the screen and answers what it opens: the step's own answers
        /// first, then the period from the test's dates, the file dialogs with chosenFile, and Yes
        /// (or OK) to every other form and message.
        /// </summary>
        private void Click(string button)
        {
            // The scope is open only for this press, so only dialogs opened during it are answered
            // and recorded; its records are added to seen before the scope ends.
            using (var dialogs = new Dialogs(Answer))
            {
                Find<Button>(screen, button).PerformClick();
                seen.AddRange(dialogs.Seen);
            }
        }

        private DialogResult Answer(Form dialog)
        {
            // Matching on the type name lets a test answer a dialog by a plain string, without
            // referring to its type.
            if (answers.TryGetValue(dialog.GetType().Name, out var answer))
            {
                return answer(dialog);
            }
            if (dialog is SetImportPeriodForm)
            {
                // Both pickers are set before OK is pressed, and returning None leaves the result
                // to the form's own button.
                Find<DateTimePicker>(dialog, "dtpStartDate").Value = periodStart;
                Find<DateTimePicker>(dialog, "dtpEndDate").Value = periodEnd;
                Find<Button>(dialog, "btnOk").PerformClick();
                return DialogResult.None;
            }
            // A file dialog appears as a form whose private owner field holds the FileDialog. Its
            // file name box gets chosenFile, and its open or save button is pressed.
            if (dialog.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(dialog) is FileDialog fileDialog)
            {
                FileDialogPart<ComboBox>(fileDialog, "fileNameComboBox").Text = chosenFile;
                FileDialogPart<Button>(fileDialog, "openSaveButton").PerformClick();
                return DialogResult.None;
            }
            // Every other form or message box is answered Yes.
            return DialogResult.Yes;
        }

        /// <summary>
        /// Clicks the button once the answering timer's tick is over: Mono's timer does not tick
        /// again while a tick runs, so a dialog that the click opens would not be answered.
        /// </summary>
        private static DialogResult Later(Button button)
        {
            button.BeginInvoke(new Action(button.PerformClick));
            return DialogResult.None;
        }

        /// <summary>
        /// Reads a private field of FileDialog by name.
        /// </summary>
        private static T FileDialogPart<T>(FileDialog fileDialog, string name) =>
            (T)typeof(FileDialog).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(fileDialog);

        /// <summary>
        /// Searches the whole control tree below root; Single throws when the name is missing or
        /// found twice.
        /// </summary>
        private static T Find<T>(Control root, string name) where T : Control => (T)root.Controls.Find(name, true).Single();

        /// <summary>
        /// The grid rows in display order, so the current filter changes what is returned; each
        /// cell value becomes text.
        /// </summary>
        private string[] Column(string name) =>
            screen.DgvImport.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[name].Value.ToString()).ToArray();

        /// <summary>The skip mark of each row, x for skipped.</summary>
        private string Skipped() =>
            string.Concat(Column(GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME).Select(v => v == true.ToString() ? "x" : "-"));

        /// <summary>
        /// Searches the DataTable behind the grid, so it finds a row whatever the filter shows; the
        /// number goes into the filter expression between single quotes.
        /// </summary>
        private DataRow Row(string number) =>
            ((DataTable)screen.DgvImport.DataSource).Select(GlobalStrings.INVOICE_NUMBER_COLUMN_NAME + " = '" + number + "'").Single();

        /// <summary>Makes the row of the invoice the selected one, as a click on it does.</summary>
        private void Select(string number)
        {
            // Making the row's company name cell current selects the row; exactly one displayed
            // row may carry the number.
            screen.DgvImport.CurrentCell = screen.DgvImport.Rows.Cast<DataGridViewRow>()
                .Single(r => (string)r.Cells[GlobalStrings.INVOICE_NUMBER_COLUMN_NAME].Value == number).Cells[GlobalStrings.COMPANY_NAME_COLUMN_NAME];
        }

        private InvoiceExportParameters Parameters()
        {
            // The export parameters sit in the private exportParameter field of the screen's
            // private controller, so two reflection steps are needed to reach them.
            object controller = typeof(InvoiceImportUserControl).GetField("controller", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
            return (InvoiceExportParameters)typeof(InvoiceImportController).GetField("exportParameter", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(controller);
        }

        #endregion
    }
}
