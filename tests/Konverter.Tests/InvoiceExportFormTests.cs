/*
 * Checks the forint invoice export by preparing its input the way the import screen does, then
 * driving InvoiceExportForm. Prepare writes a company folder, imports four invoices from a NAV XML
 * file, reads the counters, customers and ledger invoices, and fills the export parameters. Export
 * shows the form with those parameters, lets a test change its boxes, clicks export, and waits for
 * the background worker. It returns the dialogs seen, each answered by a callback built by
 * Answers. Read and Fields turn the written DBF files into records of trimmed text, and Balanced
 * checks that the journal files agree before their lines are used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Converter.Common;
using Converter.Invoice;
using Converter.Invoice.Importers;
using Converter.Invoice.View;
using Xunit;

namespace Converter.Tests
{
    /// <summary>
    /// The forint invoice export: a NAV XML file imported, the company's data folder (written
    /// by the test) read as the import screen reads it, every row given its customer code, and
    /// InvoiceExportForm shown and its export button clicked. The written FEL*.DBF files are read
    /// back.
    /// </summary>
    public class InvoiceExportFormTests : IDisposable
    {
        /// <summary>
        /// Payment method texts written into the invoices; the import screen tests use them too
        /// through a static import.
        /// </summary>
        internal const string Transfer = "Átutalás";
        internal const string Cash = "Készpénz";

        /// <summary>
        /// A new folder for each test instance, deleted by Dispose.
        /// </summary>
        private readonly string drive = Path.Combine(Path.GetTempPath(), "konverter-hufexport-" + Guid.NewGuid().ToString("N"));
        private string folder;
        private InvoiceExportParameters parameters;

        public InvoiceExportFormTests()
        {
            TestDatabase.Fresh();
            // The fresh database is upgraded in order, version 2 before version 3, before any test
            // exports.
            Database.UpdateDatabaseToVersion2();
            Database.UpdateDatabaseToVersion3();
        }

        public void Dispose()
        {
            Directory.Delete(drive, true);
        }

        [Theory]
        [InlineData(AccountingSoftwareType.UJEGYKE)]
        [InlineData(AccountingSoftwareType.WUJEGYKE)]
        [InlineData(AccountingSoftwareType.UJEGYSZ)]
        public void Export_WritesTheInvoicesIntoTheCompanyFolder(AccountingSoftwareType type)
        {
            Prepare(type);

            var seen = Export(Answers(), form =>
            {
                // Customer ledger account 3111 is checked later, both in the T journal lines and
                // in the stored accounting constants.
                Find<TextBox>(form, "tbxCustomerLA").Text = "3111";
                // Ctrl+F opens the payment methods, where cash gets its code.
                form.GetType().GetMethod("InvoiceExportForm_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { form, new KeyEventArgs(Keys.Control | Keys.F) });
            });

            // Cash gets code 4 through the payment methods dialog, which Answers fills.
            Assert.Equal("4", parameters.MethodOfPayments[Cash]);
            // Tax numbers are stored without dashes.
            Assert.Equal(new[] { "00001 Alfa Kft. 11111111242", "00002 Béta Bt. 22222222242" },
                Read("FELVEVO.DBF").Select(r => r["VSZ"] + " " + r["VSZNEV"] + " " + r["ADOSZAM"]).OrderBy(r => r));
            // E-2019-1 has 1000 + 270 at 27% and 500 + 90 at 18%, for a total of 1860. Rates keep
            // fixed slots: 27 first, 18 second, 5 third and 0 fourth. That is why E-2019-2 shows
            // two empty codes before 5 and 0, and 1003 + 200 + 50 = 1253. Analytics numbers rise
            // by one from 1900050. A transfer is due a month after issue, cash on the day.
            Assert.Equal(new[]
            {
                "1900050 00001 E-2019-1 20190110 20190110 20190210 2 27 18   1000 500 0 0 270 90 0 0 1860",
                "1900051 00002 E-2019-2 20190111 20190111 20190111 4   5 0 0 0 1003 200 0 0 50 0 1253",
                "1900052 00001 E-2019-3 20190112 20190112 20190212 2 27    2000 0 0 0 540 0 0 0 2540",
                "1900053 00001 E-2019-4 20190120 20190120 20190220 2 27    3000 0 0 0 810 0 0 0 3810",
            }, Read("FELKISZ.DBF").Select(r => Fields(r, "SZAMLA VSZ AZON TELJDAT KIBDAT ESEDAT FIZMOD AFAKOD1 AFAKOD2 AFAKOD3 AFAKOD4 ALAP1 ALAP2 ALAP3 ALAP4 AFA1 AFA2 AFA3 AFA4 VEGOSSZ")));
            // No FELFOK file is written while the unique customer account box stays unchecked.
            Assert.False(File.Exists(Path.Combine(folder, "FELFOK.DBF")));

            if (type == AccountingSoftwareType.UJEGYSZ)
            {
                // The single-entry program takes no journal entries.
                Assert.False(File.Exists(Path.Combine(folder, "FELNF.DBF")));
                Assert.False(File.Exists(Path.Combine(folder, "FELNT.DBF")));
            }
            else
            {
                // Each invoice gets a V journal entry numbered from 1, whose document number is
                // its analytics number.
                Assert.Equal(new[] { "V 1 1900050", "V 2 1900051", "V 3 1900052", "V 4 1900053" },
                    Read("FELNF.DBF").Select(r => Fields(r, "NAPLO SORSZAM BIZSZAM")));
                var felnt = Balanced();
                // Each entry's T line posts the invoice's gross total on 3111.
                Assert.Equal(new[] { "V 1 3111 1860", "V 2 3111 1253", "V 3 3111 2540", "V 4 3111 3810" },
                    felnt.Where(l => l["TK"] == "T").Select(l => Fields(l, "NAPLO SORSZAM FOKSZAM OSSZ")));
            }

            // The closing message counts 2 customers and 4 invoices, and 4 journal entries for the
            // double-entry programs.
            Assert.Contains(seen, s => s.Contains("A feladás elkészült!") && s.Contains("vevők: 2 db") && s.Contains("kimenő számlák: 4 db")
                && s.Contains("könyvelési tételek: " + (type == AccountingSoftwareType.UJEGYSZ ? 0 : 4) + " db"));
            Assert.Equal("3111", Database.GetAccountingConstants().Rows[0][GlobalStrings.CUSTOMER_LEDGER_ACCOUNT_COLUMN_NAME]);
        }

        [Fact]
        public void Export_CashAccounting_FillsTheCollectorsOfTheInvoiceAndEmptiesThoseOfTheLines()
        {
            Prepare(AccountingSoftwareType.UJEGYKE);

            Export(Answers(), form => Find<CheckBox>(form, "cbxIsCashAccounting").Checked = true);

            // A code appears in exactly the slots where the invoice has a VAT rate: slots 1 and 2
            // for E-2019-1, 3 and 4 for E-2019-2, and slot 1 for the other two. Every journal line
            // leaves AFAGYKOD, AFAKOD and ALAPAFA empty.
            Assert.Equal(new[] { "07 06  ", "  05 08", "07   ", "07   " },
                Read("FELKISZ.DBF").Select(r => Fields(r, "AFAGYKOD1 AFAGYKOD2 AFAGYKOD3 AFAGYKOD4")));
            Assert.All(Balanced(), l => Assert.Equal("", l["AFAGYKOD"] + l["AFAKOD"] + l["ALAPAFA"]));
        }

        [Fact]
        public void Export_ToTheCashJournal_PostsTheCashInvoiceWithItsRoundingOnTheCashJournal()
        {
            Prepare(AccountingSoftwareType.UJEGYKE);
            // Cash already maps to code 4 in the parameters.
            parameters.MethodOfPayments[Cash] = "4";

            Export(Answers(), form =>
            {
                Find<CheckBox>(form, "cbxIsExportToCashJournal").Checked = true;
                // Only invoices paid in cash are posted to the cash journal.
                Find<RadioButton>(form, "rbtPtgszlahOnlyCash").Checked = true;
            });

            // The cash invoice's P entry comes right after its own V entry, before the next
            // invoice.
            Assert.Equal(new[] { "V 1", "V 2", "P 1", "V 3", "V 4" }, Read("FELNF.DBF").Select(r => Fields(r, "NAPLO SORSZAM")));
            var felnt = Balanced();
            // The 1253 gross is paid as 1255 in cash. The difference of 2 is a K line on 969, and
            // no line uses 869.
            Assert.Equal(new[] { "K 969 2" }, felnt.Where(l => l["FOKSZAM"] == "969" || l["FOKSZAM"] == "869").Select(l => Fields(l, "TK FOKSZAM OSSZ")));
            Assert.Equal(new[] { "T 381 1255", "K 311 1255" }, felnt.Where(l => l["NAPLO"] == "P").Select(l => Fields(l, "TK FOKSZAM OSSZ")));
            // Only the cash invoice is marked as a cash register invoice.
            Assert.Equal(new[] { " ", "1 N", " ", " " }, Read("FELKISZ.DBF").Select(r => Fields(r, "BOLT PTGSZTIP")));
        }

        [Fact]
        public void Export_RevenueBrokenDownByVat_PostsOnTheAccountsOfTheRates()
        {
            Prepare(AccountingSoftwareType.UJEGYKE);

            Export(Answers(), form =>
            {
                Find<CheckBox>(form, "cbxIsRevenueBrokenDownByVAT").Checked = true;
                Find<TextBox>(form, "tbxPct27RevenueLA").Text = "9127";
                Find<TextBox>(form, "tbxPct18RevenueLA").Text = "9118";
                Find<TextBox>(form, "tbxPct27AdvanceLA").Text = "45327";
            });

            // For E-2019-1, each net amount goes to its rate's revenue account (1000 on 9127, 500
            // on 9118), and each VAT amount to 467 (270 and 90). Net lines are marked FA and VAT
            // lines FF.
            Assert.Equal(new[] { "K 9127 1000 07 27 FA", "K 467 270 07 27 FF", "K 9118 500 06 18 FA", "K 467 90 06 18 FF" },
                Balanced().Where(l => l["SORSZAM"] == "1" && l["TK"] == "K").Select(l => Fields(l, "TK FOKSZAM OSSZ AFAGYKOD AFAKOD ALAPAFA")));
            // The advance account holds two lines, 2000 and -2000, with different codes, and they
            // cancel out.
            Assert.Equal(new[] { "K 45327 2000 45 27 FA", "K 45327 -2000 07 27 FA" },
                Balanced().Where(l => l["FOKSZAM"] == "45327").Select(l => Fields(l, "TK FOKSZAM OSSZ AFAGYKOD AFAKOD ALAPAFA")));
        }

        [Fact]
        public void Export_UniqueCustomerLedgerAccounts_PostOnThemAndWriteFelfokButNoInternetCustomer()
        {
            Prepare(AccountingSoftwareType.UJEGYKE);
            // As FillAutomaticallyCustomerCodesForm gives the last invoice the internet customers' code.
            parameters.ImportDataTable.Rows[3][GlobalStrings.CUSTOMER_CODE_COLUMN_NAME] = "99999";
            // Together with the code 99999 set above, this gives the fourth invoice to the
            // internet customer, the code Prepare put in the settings.
            parameters.IsFillAutomaticallyWithInternetCustomerCode = true;

            Export(Answers(), form => Find<CheckBox>(form, "cbxIsUniqueCustomerLedgerAccount").Checked = true);

            // Each account is 311 followed by the customer code. The internet customer's code gets
            // an account in FELFOK but no FELVEVO record.
            Assert.Equal(new[] { "31100001 Alfa Kft. vevő", "31100002 Béta Bt. vevő", "31199999 Internetes vevő" },
                Read("FELFOK.DBF").Select(r => Fields(r, "FOKSZAM FOKNEV")).OrderBy(r => r));
            Assert.Equal(new[] { "00001 31100001", "00002 31100002" },
                Read("FELVEVO.DBF").Select(r => Fields(r, "VSZ FOKSZAM")).OrderBy(r => r));
            // T lines follow the invoices: 00001 for the first and third, 00002 for the second and
            // 99999 for the fourth.
            Assert.Equal(new[] { "31100001", "31100002", "31100001", "31199999" },
                Balanced().Where(l => l["TK"] == "T").Select(l => l["FOKSZAM"]));
            // FELKISZ keeps 99999 as the fourth invoice's customer.
            Assert.Equal("99999", Read("FELKISZ.DBF")[3]["VSZ"]);
        }

        [Fact]
        public void Export_AnalyticsRangeAlreadyInTheLedger_IsRefused()
        {
            // 1900052 is put in the ledger as an existing invoice, inside the range 1900050 to
            // 1900053 that the four invoices would take.
            Prepare(AccountingSoftwareType.UJEGYKE, "1900052");

            var seen = Export(Answers());

            Assert.Contains(seen, s => s.Contains("1900050 - 1900053 tartományban") && s.Contains("Módosítsa a kezdő sorszámot!"));
            // The refusal comes before any FEL file is written.
            Assert.Empty(ExportFiles());
        }

        [Fact]
        public void Export_ExistingExportFiles_AreReplacedOnlyAfterYes()
        {
            Prepare(AccountingSoftwareType.UJEGYKE);
            // A placeholder that a No answer must leave untouched, with nothing else written
            // beside it.
            File.WriteAllText(Path.Combine(folder, "FELNT.DBF"), "régi");

            var seen = Export(Answers());

            Assert.Contains(seen, s => s.Contains("Létező feladási fájlok felülírása?"));
            Assert.Equal(new[] { "FELNT.DBF" }, ExportFiles());
            Assert.Equal("régi", File.ReadAllText(Path.Combine(folder, "FELNT.DBF")));

            // Answering Yes replaces it with the four export files (FELFOK is not among them), and
            // Balanced parses and checks the new FELNT.
            Export(Answers(overwrite: true));

            Assert.Equal(new[] { "FELKISZ.DBF", "FELNF.DBF", "FELNT.DBF", "FELVEVO.DBF" }, ExportFiles());
            Balanced();
        }

        [Fact]
        public void Export_EmptyRequiredBox_IsRefused()
        {
            Prepare(AccountingSoftwareType.UJEGYKE);
            string error = null;

            var seen = Export(Answers(), form =>
            {
                // A required account box left empty.
                Find<TextBox>(form, "tbxCashRevenueLA").Text = "";
                // The error is read when the form closes, before the using block disposes it.
                form.FormClosed += (sender, e) => error = ((ErrorProvider)typeof(ExportForm).GetField("errorProvider", BindingFlags.Instance | BindingFlags.NonPublic)
                    .GetValue(form)).GetError(Find<TextBox>(form, "tbxCashRevenueLA"));
            });

            // No message box appears; the error is shown beside the box and nothing is written.
            Assert.Empty(seen);
            Assert.Equal("Adjon meg egy főkönyvi számot!", error);
            Assert.Empty(ExportFiles());
        }

        [Fact]
        public void Export_Backup_ZipsTheCompanyFolderBeforeTheExport()
        {
            Prepare(AccountingSoftwareType.UJEGYKE);
            string backups = Path.Combine(drive, "mentes");
            Directory.CreateDirectory(backups);

            Export(Answers(backupTo: backups));

            string zip = Assert.Single(Directory.GetFiles(backups));
            // The archive name starts with the company number.
            Assert.StartsWith("001_", Path.GetFileName(zip));
            using (var archive = ZipFile.OpenRead(zip))
            {
                // The three files the company folder holds, stored under lowercase names.
                Assert.Equal(new[] { "kisz.dbf", "sorszam.dbf", "vevo.dbf" }, archive.Entries.Select(e => e.FullName).OrderBy(n => n));
            }
            // The export still writes its four files after the backup.
            Assert.Equal(4, ExportFiles().Count);
        }

        /// <summary>
        /// The data folder of company 001 for 2019, the import of four invoices and what the import
        /// screen does before the export: the counters, customers and ledger invoices read, the
        /// codes paired by tax number, the advance and the final invoice typed, and the advance's
        /// net amount given to the final invoice.
        /// </summary>
        private void Prepare(AccountingSoftwareType type, string ledgerInvoice = "1900049")
        {
            // Selects both the WUJEGYKE file layout and the 0012019 folder name.
            bool foxPro = type == AccountingSoftwareType.WUJEGYKE;
            Program.globalSettings = new GlobalSettings { AccountingSoftwareType = type, Drive = drive + "/", CodesForInternetCustomers = "99999" };
            folder = Path.Combine(drive, type.ToString(), foxPro ? "0012019" : "001.19");
            // ledgerInvoice is an invoice already in the ledger; the default lies outside the
            // range the export will use.
            DbfFiles.WriteCompany(folder, foxPro, ledgerInvoice);

            string xml = Path.Combine(drive, "szamlak.xml");
            File.WriteAllText(xml, "<?xml version=\"1.0\" encoding=\"UTF-8\"?><szamlak xmlns=\"http://schemas.nav.gov.hu/2013/szamla\">" +
                Invoice("E-2019-1", "2019-01-10", "Alfa Kft.", "11111111-2-42", Transfer, 27, 1000, 270, 18, 500, 90) +
                Invoice("E-2019-2", "2019-01-11", "Béta Bt.", "22222222-2-42", Cash, 5, 1003, 50, 0, 200, 0) +
                Invoice("E-2019-3", "2019-01-12", "Alfa Kft.", "11111111-2-42", Transfer, 27, 2000, 540) +
                Invoice("E-2019-4", "2019-01-20", "Alfa Kft.", "11111111-2-42", Transfer, 27, 3000, 810) +
                "</szamlak>", new UTF8Encoding(false));
            // The period covers all of 2019, so all four invoices are read.
            var importer = new HufNavXmlImporter(xml, new DateTime(2019, 1, 1), new DateTime(2019, 12, 31), false);
            importer.ReadImportFile();
            parameters = new InvoiceExportParameters { ImportDataTable = importer.Import(), MethodOfPayments = importer.GetMethodOfPayment(), CompanyNumber = "001", CompanyFolder = folder };

            DataTable numbers = foxPro ? Dbf.GetNumbersFromWujegyke(folder) : Dbf.GetNumbersFromUjegyke(folder);
            // The KISZ row of the counters table holds a number as text, and the next number
            // becomes the first analytics number (1900050 in these tests).
            parameters.AnalyticsNumber = decimal.Parse(numbers.Select("mezo = 'KISZ'")[0].Field<string>("Sorszam")) + 1;
            DataTable customers = foxPro ? Dbf.GetCustomersFromWujegyke(folder) : Dbf.GetCustomersFromUjegyke(folder);
            parameters.Customers = customers;
            parameters.InvoiceFromAccountingSoftware = foxPro ? Dbf.GetInvoicesFromWujegyke(folder) : Dbf.GetInvoicesFromUjegyke(folder);
            foreach (DataRow row in parameters.ImportDataTable.Rows)
            {
                // The imported tax number loses its dashes and must match exactly one ledger
                // customer, or Single throws. The four invoices use only the two ledger customers.
                row[GlobalStrings.CUSTOMER_CODE_COLUMN_NAME] = customers.AsEnumerable()
                    .Single(c => c.Field<string>("adoszam") == row.Field<string>(GlobalStrings.TAX_NUMBER_COLUMN_NAME).Replace("-", ""))["vsz"];
            }
            // The third row becomes the advance and the fourth the final invoice, which records
            // the advance's 2000 net.
            parameters.ImportDataTable.Rows[2][GlobalStrings.INVOICE_TYPE_COLUMN_NAME] = GlobalStrings.ADVANCE_INVOICE_TYPE;
            parameters.ImportDataTable.Rows[3][GlobalStrings.INVOICE_TYPE_COLUMN_NAME] = GlobalStrings.FINAL_INVOICE_TYPE;
            parameters.ImportDataTable.Rows[3][GlobalStrings.PCT_27_NET_ADVANCE] = 2000m;
        }

        /// <summary>
        /// One invoice of the NAV XML; each VAT row is given as rate, net and VAT. A transfer is due
        /// a month after its issue date, cash on the day.
        /// </summary>
        internal static string Invoice(string number, string date, string name, string taxNumber, string methodOfPayment, params int[] vatRows)
        {
            // Integer division drops any leftover numbers. For example, 27, 1000, 270, 18, 500, 90
            // gives two rows, with totals of 1500 net, 360 VAT and 1860 gross.
            var rows = Enumerable.Range(0, vatRows.Length / 3).Select(i => new { Rate = vatRows[3 * i], Net = vatRows[3 * i + 1], Vat = vatRows[3 * i + 2] }).ToList();
            // For example, a transfer invoice dated 2019-01-10 is due on 2019-02-10.
            string due = methodOfPayment == Cash ? date : DateTime.Parse(date).AddMonths(1).ToString("yyyy-MM-dd");
            return $"<szamla><fejlec><szlasorszam>{number}</szlasorszam><szlatipus>1</szlatipus><szladatum>{date}</szladatum><teljdatum>{date}</teljdatum></fejlec>" +
                $"<vevo><adoszam>{taxNumber}</adoszam><nev>{name}</nev><cim><iranyitoszam>1111</iranyitoszam><telepules>Budapest</telepules><kozterulet_neve>Fő</kozterulet_neve><kozterulet_jellege>utca</kozterulet_jellege><hazszam>1</hazszam></cim></vevo>" +
                $"<nem_kotelezo><fiz_hatarido>{due}</fiz_hatarido><fiz_mod>{methodOfPayment}</fiz_mod><penznem>HUF</penznem></nem_kotelezo><osszesites>" +
                string.Concat(rows.Select(r => $"<afarovat><nettoar>{r.Net}</nettoar><adokulcs>{r.Rate}</adokulcs><adoertek>{r.Vat}</adoertek><bruttoar>{r.Net + r.Vat}</bruttoar></afarovat>")) +
                $"<vegosszeg><nettoarossz>{rows.Sum(r => r.Net)}</nettoarossz><afaertekossz>{rows.Sum(r => r.Vat)}</afaertekossz><bruttoarossz>{rows.Sum(r => r.Net + r.Vat)}</bruttoarossz></vegosszeg></osszesites></szamla>";
        }

        /// <summary>
        /// Answers the export's questions: overwriting the existing files, the backup and its
        /// folder. Every other message is acknowledged; the payment methods dialog gets code 4 for
        /// cash.
        /// </summary>
        private static Func<Form, DialogResult> Answers(bool overwrite = false, string backupTo = null) => form =>
        {
            if (form is SetPaymentMethodsForm)
            {
                foreach (DataGridViewRow row in Find<DataGridView>(form, "dgvPaymentMethods").Rows)
                {
                    // Only the cash row gets a code; the other methods keep what the dialog shows.
                    if ((string)row.Cells[0].Value == Cash) row.Cells[1].Value = "4 - Készpénz";
                }
                Find<Button>(form, "btnOk").PerformClick();
                return DialogResult.None;
            }
            // A folder browser, found through its private owner field, gets the backup folder. The
            // method then falls through and answers OK.
            var folderBrowser = form.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form) as FolderBrowserDialog;
            if (folderBrowser != null) folderBrowser.SelectedPath = backupTo;
            // The two questions are recognised by their titles.
            if (form.Text == "Létező feladási fájlok felülírása?") return overwrite ? DialogResult.Yes : DialogResult.No;
            if (form.Text == "Mentés?") return backupTo != null ? DialogResult.Yes : DialogResult.No;
            // Everything else is acknowledged with OK.
            return DialogResult.OK;
        };

        /// <summary>
        /// Shows the form as the import screen's Export does, lets the test set its boxes, clicks
        /// the export button, waits for the background export and closes the form with its Cancel
        /// button.
        /// </summary>
        private List<string> Export(Func<Form, DialogResult> answer, Action<InvoiceExportForm> set = null)
        {
            using (var dialogs = new Dialogs(answer))
            using (var form = new InvoiceExportForm(parameters))
            {
                form.Show();
                // The test's box changes are applied to the shown form before the export click.
                set?.Invoke(form);
                Find<Button>(form, "btnExport").PerformClick();
                var worker = (BackgroundWorker)typeof(InvoiceExportForm).GetField("backgroundWorker", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                var panel = Find<TableLayoutPanel>(form, "tableLayoutPanel1");
                // Waits up to 30 seconds while the worker runs or the main panel is disabled;
                // DoEvents lets the form handle the worker's completion and any dialogs on this
                // thread.
                for (var until = DateTime.Now.AddSeconds(30); (worker.IsBusy || !panel.Enabled) && DateTime.Now < until;)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                // Cancel closes the form; leaving the using block then disposes it and the Dialogs
                // scope.
                Find<Button>(form, "btnCancel").PerformClick();
                return dialogs.Seen;
            }
        }

        private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        /// <summary>
        /// Only files starting with FEL, sorted by name.
        /// </summary>
        private List<string> ExportFiles() =>
            Directory.GetFiles(folder, "FEL*").Select(Path.GetFileName).OrderBy(n => n).ToList();

        private List<Dictionary<string, string>> Read(string file)
        {
            // Each record comes back as values separated by bars, and each entry of the layout
            // starts with its field name. Values are paired with names in order and trimmed, so
            // padded fields compare as plain text.
            var records = DbfFiles.Read(Path.Combine(folder, file), out string layout);
            var names = layout.Split(new[] { ", " }, StringSplitOptions.None).Select(f => f.Split(' ')[0]).ToArray();
            return records.Select(r => names.Zip(r.Split('|'), (n, v) => new { n, v }).ToDictionary(x => x.n, x => x.v.Trim())).ToList();
        }

        /// <summary>
        /// Values are joined in the order of the names given. Empty values leave runs of spaces, as
        /// in the expected "4   5 0".
        /// </summary>
        private static string Fields(Dictionary<string, string> record, string names) =>
            string.Join(" ", names.Split(' ').Select(n => record[n]));

        /// <summary>
        /// FELNT read back: every entry of FELNF has lines, every line an entry, and each entry has
        /// as much on its T side as on its K side.
        /// </summary>
        private List<Dictionary<string, string>> Balanced()
        {
            var lines = Read("FELNT.DBF");
            // FELNF and FELNT must hold the same set of NAPLO and SORSZAM keys.
            Assert.Equal(Read("FELNF.DBF").Select(r => Fields(r, "NAPLO SORSZAM")).OrderBy(k => k), lines.Select(l => Fields(l, "NAPLO SORSZAM")).Distinct().OrderBy(k => k));
            foreach (var entry in lines.GroupBy(l => Fields(l, "NAPLO SORSZAM")))
            {
                // For example, the cash journal entry has T 381 1255 against K 311 1255.
                Assert.Equal(entry.Where(l => l["TK"] == "T").Sum(l => decimal.Parse(l["OSSZ"])), entry.Where(l => l["TK"] == "K").Sum(l => decimal.Parse(l["OSSZ"])));
            }
            return lines;
        }
    }
}
