/*
 * Drives the currency invoice screen from the main window's menu to the written posting files, the
 * way a user would. Each test writes an invoice XML file and an accounting data folder with DBF
 * tables, then reads the file, takes over customer codes and exchange rates, and exports. Every
 * step runs inside Run, whose Dialogs scope passes each dialog to Answer. Answer records the
 * dialog in seen, answers message boxes from the queues in answers by caption, and hands any other
 * form to the one-shot work action. That action runs later through BeginInvoke and may set the
 * next work for a nested dialog; its first exception is kept in failure and rethrown by Run. The
 * expected values are checked against the grid and against the DBF files read back with Dbf.
 */
using Converter.Common;
using Converter.Invoice.View;
using Converter.Properties;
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
using Xunit;

namespace Converter.Tests
{
    /// <summary>
    /// The currency NAV XML screen as the main window opens it (menu item, InvoiceImportUserControl
    /// and CurrencyNavXmlImporController), on an XML file and an accounting data folder that the
    /// test writes. Every dialog is answered by the Dialogs timer, the way a user would.
    /// </summary>
    public class CurrencyTests : IDisposable
    {
        /// <summary>
        /// Field layout of the customer table, each entry "NAME TYPE LENGTH".
        /// </summary>
        private static readonly string[] Vevo = { "VSZ C 5", "VSZNEV C 50", "IRSZAM C 6", "HELYSEG C 40", "UTCA C 25", "KOZTER C 15", "HAZSZAM C 8", "ADOSZAM C 11", "FAX C 12", "EUADOSZ C 17" };
        private static readonly DateTime Jan1 = new DateTime(2019, 1, 1), Jan10 = new DateTime(2019, 1, 10), Jan15 = new DateTime(2019, 1, 15);

        /// <summary>The ledger accounts typed into the export form.</summary>
        private static readonly string[] Boxes =
        {
            "tbxCustomerJournal=D", "tbxDomesticReceivablesInForeignCurrencyLA=3111", "tbxForeignReceivablesHufLA=3112",
            "tbxForeignReceivablesInForeignCurrencyLA=3113", "tbxPayableVatLA=4671", "tbxNetRevenueFromEUSalesLA=9111",
            "tbxAdvancesReceivedFromEUSalesLA=4531", "tbxNetRevenueFromEUServiceDeliveryLA=9112",
            "tbxAdvancesReceivedFromEUServiceDeliveryLA=4532", "tbxNetRevenueFromExportSalesLA=9113",
            "tbxAdvancesReceivedFromExportSalesLA=4533", "tbxNetRevenueFromExportServiceDeliveryLA=9114",
            "tbxAdvancesReceivedFromExportServiceDeliveryLA=4534", "tbxNetRevenueFromDomesticSales27PctLA=9127",
            "tbxAdvancesReceivedFromDomesticSales27PctLA=4527", "tbxNetRevenueFromDomesticSales18PctLA=9118",
            "tbxAdvancesReceivedFromDomesticSales18PctLA=4518", "tbxNetRevenueFromDomesticSales5PctLA=9105",
            "tbxAdvancesReceivedFromDomesticSales5PctLA=4505", "tbxNetRevenueFromDomesticSales0PctLA=9100",
            "tbxAdvancesReceivedFromDomesticSales0PctLA=4500"
        };

        private readonly string root = Path.Combine(Path.GetTempPath(), "currency-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// One entry per dialog, "TypeName|caption|text"; the tests pick entries by index, so the
        /// order in which dialogs appear matters.
        /// </summary>
        private readonly List<string> seen = new List<string>();
        private ConverterForm form;
        private InvoiceImportUserControl screen;
        private string company;

        /// <summary>Answers to the Yes/No questions, by caption, in turn; any other question gets Yes.</summary>
        private readonly Dictionary<string, Queue<DialogResult>> answers = new Dictionary<string, Queue<DialogResult>>();

        /// <summary>What the user does in a form the test is about to open.</summary>
        private Action<Form> work;

        /// <summary>
        /// Only the first failure is kept; later ones would only be consequences of it.
        /// </summary>
        private Exception failure;

        public CurrencyTests()
        {
            TestDatabase.Fresh();
            Directory.CreateDirectory(root);
            Program.globalSettings = new GlobalSettings();
            Program.programOwner = new ProgramOwner();
            Program.versionNumber = "19.2";
            Program.programVersion = ProgramVersion.PLUS;
            Program.isFree = false;
            Settings.Default.isFirstLaunch = false;
            Settings.Default.isShowChanges = false;
        }

        public void Dispose()
        {
            // restart is raised only around the Close and lowered again. Program's edition is
            // static and is put back to FREE, the state the other test classes expect.
            ConverterForm.restart = true;
            form?.Close();
            ConverterForm.restart = false;
            Program.programVersion = ProgramVersion.FREE;
            Program.isFree = true;
            Directory.Delete(root, true);
        }

        #region Tests

        [Fact]
        public void Menu_OnlyThePlusEditionOpensTheScreen_NotForUjegysz()
        {
            // In the FREE edition the menu item must only show the FREE message.
            Program.programVersion = ProgramVersion.FREE;
            Program.isFree = true;
            Start(AccountingSoftwareType.UJEGYKE);

            Run(() => Menu().PerformClick());
            Assert.StartsWith("A program FREE verziójában ez a funkció nem elérhető!", Text(Assert.Single(seen)));
            Program.programVersion = ProgramVersion.PLUS;
            Program.isFree = false;
            // UJEGYSZ is refused with its own message (seen[1]), and no screen is added to the
            // layout.
            Program.globalSettings.AccountingSoftwareType = AccountingSoftwareType.UJEGYSZ;
            Run(() => Menu().PerformClick());
            Assert.StartsWith("Egyszeres könyvelés programba (UJEGYSZ)", Text(seen[1]));
            Assert.Empty(form.TableLayoutPanel.Controls.OfType<InvoiceImportUserControl>());

            Program.globalSettings.AccountingSoftwareType = AccountingSoftwareType.WUJEGYKE;
            // WUJEGYKE opens the screen. seen still holds two entries afterwards, so opening posts
            // no dialog.
            Run(Open);
            Assert.True(Menu().Checked);
            Assert.Contains("***Számla jellege: X - belföldi, E - EU-értékesítés, S - EU-szolgáltatás, I - 3. országba értékesítés, J - 3. országba szolgáltatás", screen.LblInfo.Text);
            Assert.Equal(12, screen.CmbFilter.Items.Count);
            Assert.Equal("hiányzó árfolyam", screen.CmbFilter.Items[11]);
            Assert.True(screen.BtnInfo.Visible);
            Assert.False(screen.BtnSkipCashInvoices.Visible);
            Assert.Equal(2, seen.Count);
        }

        [Fact]
        public void Read_MapsTheCurrencies_ThenMarksAndCountsTheRowsWithoutType()
        {
            Start(AccountingSoftwareType.UJEGYKE);
            Open();
            // The currencies form lists "euro" without a code. The first OK is refused (seen[3]),
            // then Read sets EUR and confirms again.
            Read(new[] { "euro|", "EUR|EUR", "USD|USD", "HUF|HUF" }, Invoices());

            Assert.Contains("SetCurrenciesForm|Pénznemek beállítása|", seen[2]);
            Assert.Contains("Minden pénznemhez adjon meg egy háromjegyű devizakódot!", seen[3]);
            // D-0 is dated February and is left out; the other rows keep file order.
            Assert.Equal(new[] { "D-1", "D-2", "D-3", "D-4", "D-5", "D-6", "D-7", "D-8", "D-9" }, Column(GlobalStrings.INVOICE_NUMBER_COLUMN_NAME));
            // "euro" became EUR through the mapping, and D-5, which has no currency, became HUF.
            Assert.Equal(new[] { "EUR", "EUR", "USD", "USD", "HUF", "EUR", "EUR", "USD", "EUR" }, Column(GlobalStrings.CURRENCY_COLUMN_NAME));
            Assert.Equal(new[] { "X", "E", "I", "E", "", "X", "X", "I", "X" }, Column(GlobalStrings.CURRENCY_INVOICE_TYPE_COLUMN_NAME));
            // D-5 has no type, so it is marked to be left out of the posting; the message in
            // seen[4] counts it.
            Assert.Equal("True", Cell("D-5", GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME));
            Assert.StartsWith("1 darab számlánál a számla jellege oszlop üres és a feladásból kimaradó tételként van jelölve.", Text(seen[4]));
            Assert.StartsWith("1 darab számlánál nincs kitöltve az áfarovat!", Text(seen[5]));
            Assert.Equal(6, seen.Count);

            // The two type columns take only their own letters, upper-cased.
            Assert.False(KeyRefused("D-1", GlobalStrings.INVOICE_TYPE_COLUMN_NAME, 'v'));
            Assert.True(KeyRefused("D-1", GlobalStrings.INVOICE_TYPE_COLUMN_NAME, 'x'));
            Assert.False(KeyRefused("D-1", GlobalStrings.CURRENCY_INVOICE_TYPE_COLUMN_NAME, 'j'));
            Assert.True(KeyRefused("D-1", GlobalStrings.CURRENCY_INVOICE_TYPE_COLUMN_NAME, 'n'));
            // The last KeyRefused left the edit open, which is why the editing control can be
            // read; CancelEdit closes it.
            Assert.Equal(CharacterCasing.Upper, ((TextBox)screen.DgvImport.EditingControl).CharacterCasing);
            screen.DgvImport.CancelEdit();
        }

        [Fact]
        public void Transfer_Ujegyke_FillsTheRatesFromKarfoly_AndTheFiltersFindTheRows()
        {
            Transfer(AccountingSoftwareType.UJEGYKE);

            // seen[0] is the question asked before taking over. seen[3] reports D-9 as already in
            // the accounting data, since kulkisz holds it, and seen[4] is the customer code form.
            Assert.Contains("Folytatja az átvételt?", seen[0]);
            Assert.StartsWith("1 db számla szerepel már a könyvelésben.", Text(seen[3]));
            Assert.Contains("FillCustomerCodesForm", seen[4]);
            // D-2 (E) takes the 15th of the month after fulfilment, HUF gets 1, a missing rate is 0.
            Assert.Equal(new[] { "320.50", "321.00", "280.25", "281.00", "1.00", "320.50", "320.50", "0.00", "0.00" }, Column(GlobalStrings.EXCHANGE_RATE_COLUMN_NAME, "0.00"));
            // Codes come from the customer table by tax number (00012) or EU VAT number (00014);
            // D-3 keeps its own 00077, and D-8 matches nothing.
            Assert.Equal(new[] { "00012", "00014", "00077", "00014", "00012", "00012", "00012", "", "" }, Column(GlobalStrings.CUSTOMER_CODE_COLUMN_NAME));
            // D-5's empty type became X once the data was taken over, and the column is then
            // locked.
            Assert.Equal("X", Cell("D-5", GlobalStrings.CURRENCY_INVOICE_TYPE_COLUMN_NAME));
            Assert.True(screen.DgvImport.Columns[GlobalStrings.CURRENCY_INVOICE_TYPE_COLUMN_NAME].ReadOnly);
            Assert.False(screen.TbxCompanyNumber.Enabled);

            // Each of the 12 filter views is selected in turn, and the invoice numbers it shows
            // are collected.
            string[] filtered = Enumerable.Range(0, 12).Select(index =>
            {
                screen.CmbFilter.SelectedIndex = index;
                return string.Join(",", Column(GlobalStrings.INVOICE_NUMBER_COLUMN_NAME));
            }).ToArray();
            Assert.Equal(new[] { "D-1,D-2,D-3,D-4,D-5,D-6,D-7,D-8,D-9", "D-8", "D-7", "D-9", "D-3,D-6", "D-4,D-7",
                "D-1,D-5,D-6,D-7", "D-2", "D-4", "D-8", "D-3", "D-8" }, filtered);

            // A rate that is not a number is refused with a message; a number is taken, and the row
            // leaves the "hiányzó árfolyam" view.
            screen.CmbFilter.SelectedIndex = 11;
            // A non-numeric rate must be refused with a message; CancelEdit discards the refused
            // text before a valid value is typed.
            Run(() => Type("D-8", GlobalStrings.EXCHANGE_RATE_COLUMN_NAME, "abc"));
            Assert.StartsWith("Az árfolyam értéke nem megfelelő!", Text(seen.Last()));
            screen.DgvImport.CancelEdit();
            Run(() => GridEdit.Type(Row("D-8").Cells[GlobalStrings.EXCHANGE_RATE_COLUMN_NAME], "300"));
            // The view shows only rows with a missing rate. D-8 was the only one, so typing 300
            // leaves it empty.
            Assert.Empty(screen.DgvImport.Rows);
            screen.CmbFilter.SelectedIndex = 0;
            Assert.Equal(new[] { "320.50", "321.00", "280.25", "281.00", "1.00", "320.50", "320.50", "300.00", "0.00" }, Column(GlobalStrings.EXCHANGE_RATE_COLUMN_NAME, "0.00"));
            Assert.True(form.Visible);
        }

        [Fact]
        public void Export_Ujegyke_WritesTheFourFiles_AndKeepsTheConstants()
        {
            Transfer(AccountingSoftwareType.UJEGYKE);
            // D-8 gets a rate before export; otherwise its row would be missing one.
            Type("D-8", GlobalStrings.EXCHANGE_RATE_COLUMN_NAME, "300");
            // D-7 has no VAT rows in the file, so they are typed here, with a 50 advance. 40.5m is
            // formatted in the current culture when it is joined to the box name.
            VatRows("D-7", "tbxNet27=150", "tbxVat27=" + 40.5m, "tbxGross27=" + 190.5m, "tbxAdvance27=50");
            VatRows("D-4", "tbxAdvance0=100");
            // An existing posting file makes the export ask whether to overwrite.
            File.WriteAllText(Path.Combine(company, "FELNT.DBF"), "");

            // A missing customer code stops the posting; the automatic fill gives a new code.
            Run(() => screen.BtnExport.PerformClick());
            Assert.Contains("Még 1 darab vevőnek hiányzik a vevőkódja!", seen.Last());
            // Picks new codes in the fill form. D-8 gets 00041, the VEVO counter in sorszam.
            work = f => Later(f, () => { Find<RadioButton>(f, "rbtNewCustomerCodes").Checked = true; Click(f, "btnFill"); });
            Run(() => screen.BtnFillAutomaticallyCustomerCodes.PerformClick());
            Assert.Equal("00041", Cell("D-8", GlobalStrings.CUSTOMER_CODE_COLUMN_NAME));

            // The first overwrite question is answered No and the second Yes; the save question is
            // answered No.
            answers["Létező feladási fájlok felülírása?"] = new Queue<DialogResult>(new[] { DialogResult.No, DialogResult.Yes });
            answers["Mentés?"] = new Queue<DialogResult>(new[] { DialogResult.No });
            int before = 0;
            work = f => Later(f, () =>
            {
                // Suggested as the KULKISZ counter in sorszam (1950010) plus one.
                Assert.Equal("1950011", Find<TextBox>(f, "tbxAnalyticsNumber").Text);
                Fill(f, Boxes);
                // Set before clicking the button so that it handles the payment methods form this
                // click opens. Mapping Készpénz to "4 - Készpénz" gives D-8 its FIZMOD of 4.
                work = p => Later(p, () =>
                {
                    var grid = Find<DataGridView>(p, "dgvPaymentMethods");
                    grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "Készpénz").Cells[1].Value = "4 - Készpénz";
                    Click(p, "btnOk");
                });
                Click(f, "btnSetMethodOfPayments");
                // The nested form runs through BeginInvoke, so messages are pumped until it has
                // closed.
                Pump(() => !Application.OpenForms.OfType<SetPaymentMethodsForm>().Any());

                // An empty required box: nothing happens.
                before = seen.Count;
                Fill(f, "tbxPayableVatLA=");
                Click(f, "btnExport");
                // With a required box empty, the export stops without any dialog, so seen does not
                // grow.
                Assert.Equal(before, seen.Count);
                Fill(f, "tbxPayableVatLA=4671");
                // 1950013 is already in kulkisz, so the range from 1950011 is refused.
                Click(f, "btnExport");
                // Eight invoices need 1950011–1950018, which includes the 1950013 already in
                // kulkisz.
                Assert.StartsWith("A feladás nem végezhető el, mert a 1950011 - 1950018 tartományban", Text(seen.Last()));
                Fill(f, "tbxAnalyticsNumber=1950020");
                // The old posting files are kept when the user says No.
                Click(f, "btnExport");
                // This click got No to the overwrite question, so the empty FELNT.DBF remains and
                // FELKULK.DBF was not written.
                Assert.True(File.Exists(Path.Combine(company, "FELNT.DBF")) && !File.Exists(Path.Combine(company, "FELKULK.DBF")));
                Click(f, "btnExport");
                Pump(() => seen.Last().Contains("A feladás elkészült!"));
                Click(f, "btnCancel");
            });
            Run(() => screen.BtnExport.PerformClick());

            // Eight invoices are posted: D-9 is already in the accounting data, and D-0 is outside
            // the period.
            Assert.Contains(" - vevők: 4 db\n - kimenő számlák: 8 db\n - könyvelési tételek: 8 db", seen.Last());
            Assert.Equal(new[] { "00012|Alfa Kft.", "00014|Gamma GmbH", "00041|Kiss Trading Ltd.", "00077|Omega Inc." },
                Dbf("FELVEVO", "VSZ", "VSZNEV").OrderBy(x => x));
            // VEGOFT is the gross amount times the rate, rounded: D-1 127 × 320.50 = 40703.5 →
            // 40704, D-6 63.5 × 320.50 = 20351.75 → 20352, D-7 190.5 × 320.50 = 61055.25 → 61055.
            Assert.Equal(new[]
            {
                "1950020|00012|D-1|20190110|2|EUR|320.50|1|X|27|100.00|27.00|0.00|0.00|40704|127.00",
                "1950021|00014|D-2|20181205|2|EUR|321.00|1|E||0.00|0.00|200.00|0.00|64200|200.00",
                "1950022|00077|D-3|20190111|2|USD|280.25|1|J||0.00|0.00|300.00|0.00|84075|300.00",
                "1950023|00014|D-4|20190112|2|USD|281.00|1|S||0.00|0.00|400.00|0.00|112400|400.00",
                "1950024|00012|D-5|20190114|2|HUF|1.00|1|X|27|10000.00|2700.00|0.00|0.00|12700|12700.00",
                "1950025|00012|D-6|20190110|2|EUR|320.50|1|X|27|50.00|13.50|0.00|0.00|20352|63.50",
                "1950026|00012|D-7|20190110|2|EUR|320.50|1|X|27|150.00|40.50|0.00|0.00|61055|190.50",
                "1950027|00041|D-8|20190120|4|USD|300.00|1|I||0.00|0.00|80.00|0.00|24000|80.00"
            }, Dbf("FELKULK", "SZAMLA", "VSZ", "AZON", "TELJDAT", "FIZMOD", "PENZNEM", "ARFOLYAM", "ARFEGYS", "EZBELF",
                "AFAKOD1", "DEVALAP1", "DEVAFA1", "DEVALAP4", "DEVAFA4", "VEGOFT", "VEGOSSZ"));
            Assert.Equal(Enumerable.Range(0, 8).Select(i => "D|" + (i + 1) + "|19|01|" + (1950020 + i)),
                Dbf("FELNF", "NAPLO", "SORSZAM", "BIZEV", "HONAP", "BIZSZAM"));

            List<string> lines = Dbf("FELNT", "NAPLO", "SORSZAM", "TK", "FOKSZAM", "OSSZ", "AFAGYKOD");
            Assert.All(lines, line => Assert.StartsWith("D|", line));
            // Within each posting entry, the debit (T) amounts must add up to the credit (K)
            // amounts.
            Assert.All(lines.GroupBy(line => line.Split('|')[1]), entry => Assert.Equal(
                entry.Where(l => l.Split('|')[2] == "T").Sum(l => decimal.Parse(l.Split('|')[4])),
                entry.Where(l => l.Split('|')[2] == "K").Sum(l => decimal.Parse(l.Split('|')[4]))));
            // Entry 1 splits 40704 into 100 × 320.50 = 32050 and 27 × 320.50 = 8653.5 → 8654.
            // Entry 7, D-7 final, credits 200 × 320.50 = 64100 and 54 × 320.50 = 17307, then
            // reverses D-6's advance, -16025 and -4327, which leaves 61055. Entry 4 reverses a 100
            // advance at 281 as -28100.
            Assert.Equal(new[]
            {
                "1|T|3111|40704", "1|K|9127|32050", "1|K|4671|8654", "2|T|3113|64200", "2|K|9111|64200",
                "3|T|3113|84075", "3|K|4534|84075", "4|T|3113|112400", "4|K|9112|140500", "4|K|4532|-28100",
                "5|T|3111|12700", "5|K|9127|10000", "5|K|4671|2700", "6|T|3111|20352", "6|K|4527|16025", "6|K|4671|4327",
                "7|T|3111|61055", "7|K|9127|64100", "7|K|4671|17307", "7|K|4527|-16025", "7|K|4671|-4327",
                "8|T|3113|24000", "8|K|9113|24000"
            }, lines.Select(line => string.Join("|", line.Split('|').Skip(1).Take(4))));
            // The AFAGYKOD field of D-6's VAT line and of D-7's reversed advance line.
            Assert.Equal(new[] { "45", "07" }, new[] { lines[15], lines[19] }.Select(line => line.Split('|')[5]));

            // The constants are saved and shown again at the next export.
            var shown = new List<string>();
            work = f => Later(f, () =>
            {
                // A new export form must show the values the previous export saved, in the same
                // order as Boxes.
                shown.AddRange(Boxes.Select(box => box.Split('=')[0] + "=" + Find<TextBox>(f, box.Split('=')[0]).Text));
                Click(f, "btnCancel");
            });
            Run(() => screen.BtnExport.PerformClick());
            Assert.Equal(Boxes, shown);
        }

        [Fact]
        public void TransferAndExport_Wujegyke_ReadsTheFoxProRates_AndPosts()
        {
            Start(AccountingSoftwareType.WUJEGYKE);
            Open();
            Read(new[] { "EUR|EUR", "HUF|HUF" }, Nav(Sz("W-1", "EUR", "", Tax, "", Jan10, Jan10, "27", 100m, 27m),
                Sz("W-2", "EUR", "", "", EuVat, new DateTime(2019, 1, 3), Jan10, null, 200m, 0m),
                Sz("W-3", "", "", "", EuVat, Jan15, Jan15, null, 500m, 0m)));
            // The rates are found on a machine whose culture writes the day first, too.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // Only the takeover runs under de-DE; finally restores the culture even when the step
            // fails.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Run(() => TakeOver());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }

            Assert.Equal(new[] { "X", "E", "E" }, Column(GlobalStrings.CURRENCY_INVOICE_TYPE_COLUMN_NAME));
            // W-2 (E) is issued before the 15th of the next month, so it takes the issue day's rate.
            Assert.Equal(new[] { "320.50", "320.50", "1.00" }, Column(GlobalStrings.EXCHANGE_RATE_COLUMN_NAME, "0.00"));
            answers["Mentés?"] = new Queue<DialogResult>(new[] { DialogResult.No });
            work = f => Later(f, () =>
            {
                Fill(f, Boxes);
                Click(f, "btnExport");
                Pump(() => seen.Last().Contains("A feladás elkészült!"));
                Click(f, "btnCancel");
            });
            Run(() => screen.BtnExport.PerformClick());

            // W-1 127 × 320.50 = 40703.5 → 40704, and W-2 200 × 320.50 = 64100.
            Assert.Equal(new[] { "1950011|W-1|EUR|320.50|40704", "1950012|W-2|EUR|320.50|64100", "1950013|W-3|HUF|1.00|500" },
                Dbf("FELKULK", "SZAMLA", "AZON", "PENZNEM", "ARFOLYAM", "VEGOFT"));
            // Called only to fill layout with the field list of FELNF.
            Dbf("FELNF", "NAPLO");
            Assert.Equal("NAPLO C1, SORSZAM C5, BIZEV C2, HONAP C2, BIZDAT C2, BIZSZAM C20, SZOVEG C40, TELJDAT D8, NFVSZ C6", layout);
            // The first two entries take five lines (three and two), so Skip(5) leaves W-3's pair.
            Assert.Equal(new[] { "3|T|3112|500", "3|K|9111|500" }, Dbf("FELNT", "SORSZAM", "TK", "FOKSZAM", "OSSZ").Skip(5));
        }

        #endregion

        #region Test data

        private const string Tax = "12345678-2-42", EuVat = "ATU12345678";

        private static string Sz(string number, string currency, string customerCode, string taxNumber, string euVatNumber,
            DateTime fulfilment, DateTime issue, string rate, decimal net, decimal vat, string payment = "Átutalás")
        {
            // The customer name depends on which identifier is given: tax number first, then EU
            // VAT number, then customer code, else none.
            string name = taxNumber.Length != 0 ? "Alfa Kft." : euVatNumber.Length != 0 ? "Gamma GmbH" : customerCode.Length != 0 ? "Omega Inc." : "Kiss Trading Ltd.";
            // Amounts are written with the invariant culture so that the XML always uses a decimal
            // point; gross is net plus VAT.
            string n = net.ToString(CultureInfo.InvariantCulture), v = vat.ToString(CultureInfo.InvariantCulture), g = (net + vat).ToString(CultureInfo.InvariantCulture);
            // A null rate leaves out the VAT breakdown, as for D-7, while the totals remain.
            string afa = rate == null ? "" : $"<afarovat><nettoar>{n}</nettoar><adokulcs>{rate}</adokulcs><adoertek>{v}</adoertek><bruttoar>{g}</bruttoar></afarovat>";
            return $"<szamla><vevo><vevokod>{customerCode}</vevokod><adoszam>{taxNumber}</adoszam><kozadoszam>{euVatNumber}</kozadoszam><nev>{name}</nev>" +
                "<cim><iranyitoszam>1111</iranyitoszam><telepules>Budapest</telepules><kozterulet_neve>Fő</kozterulet_neve><kozterulet_jellege>utca</kozterulet_jellege><hazszam>1</hazszam></cim></vevo>" +
                $"<fejlec><szlasorszam>{number}</szlasorszam><szlatipus>1</szlatipus><szladatum>{issue:yyyy-MM-dd}</szladatum><teljdatum>{fulfilment:yyyy-MM-dd}</teljdatum></fejlec>" +
                $"<nem_kotelezo><fiz_hatarido>2019-02-15</fiz_hatarido><fiz_mod>{payment}</fiz_mod><penznem>{currency}</penznem></nem_kotelezo>" +
                $"<osszesites>{afa}<vegosszeg><nettoarossz>{n}</nettoarossz><afaertekossz>{v}</afaertekossz><bruttoarossz>{g}</bruttoarossz></vegosszeg></osszesites></szamla>";
        }

        /// <summary>
        /// The count element always equals the number of invoices passed.
        /// </summary>
        private static string Nav(params string[] invoices) =>
            "<?xml version=\"1.0\" encoding=\"UTF-8\"?><szamlak xmlns=\"http://schemas.nav.gov.hu/2013/szamla\"><export_szla_db>" + invoices.Length + "</export_szla_db>" + string.Concat(invoices) + "</szamlak>";

        /// <summary>
        /// Types read from the file: X (EUR with VAT), E (EU VAT number, no VAT), I (neither), none
        /// (HUF with VAT). D-7 has no VAT breakdown, D-8 no rate on its day, D-9 is in kulkisz and
        /// D-0 is out of the period.
        /// </summary>
        private static string Invoices() => Nav(
            Sz("D-0", "JPY", "", Tax, "", Jan1.AddMonths(1), Jan1.AddMonths(1), "27", 1m, 0.27m),
            Sz("D-1", "euro", "", Tax, "", Jan10, Jan10, "27", 100m, 27m),
            Sz("D-2", "EUR", "", "", EuVat, new DateTime(2018, 12, 5), new DateTime(2019, 1, 25), null, 200m, 0m),
            Sz("D-3", "USD", "00077", "", "", Jan10.AddDays(1), Jan10.AddDays(1), null, 300m, 0m),
            Sz("D-4", "USD", "", "", EuVat, Jan10.AddDays(2), Jan10.AddDays(2), null, 400m, 0m),
            Sz("D-5", "", "", Tax, "", Jan10.AddDays(4), Jan10.AddDays(4), "27", 10000m, 2700m),
            Sz("D-6", "euro", "", Tax, "", Jan10, Jan10, "27", 50m, 13.5m),
            Sz("D-7", "euro", "", Tax, "", Jan10, Jan10, null, 150m, 40.5m),
            Sz("D-8", "USD", "", "", "", Jan10.AddDays(10), Jan10.AddDays(10), null, 80m, 0m, "Készpénz"),
            Sz("D-9", "EUR", "", Tax, "", Jan10, Jan10, "27", 10m, 2.7m));

        /// <summary>
        /// The accounting program's data: company 012 of 2019 and the common rate table, karfoly
        /// (dBASE III) for UJEGYKE or arfolyam (Visual FoxPro) for WUJEGYKE.
        /// </summary>
        private void WriteDataFolder(AccountingSoftwareType type)
        {
            // UJEGYKE uses a company folder "012.19" and dBASE karfoly; WUJEGYKE uses "0122019"
            // and arfolyam. Both use the same rate rows.
            bool dos = type == AccountingSoftwareType.UJEGYKE;
            string program = Path.Combine(root, dos ? "UJEGYKE" : "WUJEGYKE");
            company = Path.Combine(program, dos ? "012.19" : "0122019");
            Directory.CreateDirectory(company);
            DbfFiles.Write(Path.Combine(company, "vevo.dbf"), false, 852, Vevo,
                new object[] { "00012", "Alfa Kft.", "1111", "Budapest", "Fő", "utca", "1", "12345678242", "", "" },
                new object[] { "00014", "Gamma GmbH", "1010", "Wien", "Ring", "", "2", "", "", EuVat });
            // Counters read by the export: KULKISZ gives the first suggested number and VEVO the
            // first new customer code.
            DbfFiles.Write(Path.Combine(company, "sorszam.dbf"), false, 852, new[] { "MEZO C 10", "SORSZAM C 7" },
                new object[] { "KISZ", "1900050" }, new object[] { "KULKISZ", "1950010" }, new object[] { "VEVO", "00041" });
            // Only the UJEGYKE data holds posted invoices: D-9 and the 1950013 that blocks the
            // first range.
            DbfFiles.Write(Path.Combine(company, "kulkisz.dbf"), false, 852, new[] { "SZAMLA C 7", "AZON C 20" },
                dos ? new[] { new object[] { "1950005", "D-9" }, new object[] { "1950013", "X-13" } } : new object[0][]);

            var rates = new[]
            {
                new object[] { "EUR", new DateTime(2018, 12, 5), 319m }, new object[] { "EUR", Jan10, 320.5m },
                new object[] { "EUR", Jan15, 321m }, new object[] { "EUR", new DateTime(2019, 1, 25), 322m },
                new object[] { "USD", Jan10, 279m }, new object[] { "USD", Jan10.AddDays(1), 280.25m },
                new object[] { "USD", Jan10.AddDays(2), 281m }
            };
            if (dos)
            {
                // Each rate row is reordered to karfoly's field order, with bank code MNB.
                DbfFiles.Write(Path.Combine(program, "karfoly.dbf"), false, 852, new[] { "KBANKKOD C 5", "PENZNEM C 3", "ARFDATUM D 8", "VETELI1 N 10.4" },
                    rates.Select(r => new[] { "MNB", r[0], r[1], r[2] }).ToArray());
            }
            else
            {
                // arfolyam is written with the other flag value and code page 1250, with an
                // explicit unit of 1 per rate.
                DbfFiles.Write(Path.Combine(program, "arfolyam.dbf"), true, 1250, new[] { "PENZNEM C 3", "ARFDATUM D 8", "BANKKOD C 5", "ARFEGYS N 4", "ARFOLYAM N 10.4" },
                    rates.Select(r => new[] { r[0], r[1], "MNB", 1m, r[2] }).ToArray());
            }
        }

        #endregion

        #region The user's steps

        /// <summary>Saves the settings as the settings form does and starts the main window.</summary>
        private void Start(AccountingSoftwareType type)
        {
            // The data folder must exist before the settings point Drive at root with a trailing
            // slash.
            WriteDataFolder(type);
            Database.UpdateSettings(new GlobalSettings { AccountingSoftwareType = type, Drive = root + "/", CodesForInternetCustomers = "" });
            form = new ConverterForm();
            form.Show();
            Application.DoEvents();
        }

        private ToolStripMenuItem Menu() =>
            (ToolStripMenuItem)typeof(ConverterForm).GetField("tsmiCurrencyNavXmlImport", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        private void Open()
        {
            Menu().PerformClick();
            // Single throws if clicking the menu opened no screen.
            screen = form.TableLayoutPanel.Controls.OfType<InvoiceImportUserControl>().Single();
        }

        /// <summary>Browses to the file and reads it for January 2019; "euro" is mapped to EUR.</summary>
        private void Read(string[] currencies, string xml)
        {
            string file = Path.Combine(root, "deviza.xml");
            File.WriteAllText(file, xml, new UTF8Encoding(false));
            work = f => Later(f, () =>
            {
                // Works the file dialog through its controls: the editable combo box takes the
                // path, and the button captioned "Open" confirms.
                f.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                f.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
            });
            Run(() => Find<Button>(screen, "btnBrowse").PerformClick());
            work = f => Later(f, () =>
            {
                Find<DateTimePicker>(f, "dtpStartDate").Value = Jan1;
                Find<DateTimePicker>(f, "dtpEndDate").Value = new DateTime(2019, 1, 31);
                // Set inside the period form's action, so it handles the currency form that the
                // period form's OK opens.
                work = c => Later(c, () =>
                {
                    var grid = Find<DataGridView>(c, "dgvCurrencies");
                    Assert.Equal(currencies, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "|" + r.Cells[1].Value));
                    Click(c, "btnOk");
                    // A form still visible after OK means the codes were refused; the first row,
                    // "euro", gets EUR and OK is clicked again.
                    if (c.Visible)
                    {
                        grid.Rows[0].Cells[1].Value = "EUR";
                        Click(c, "btnOk");
                    }
                });
                Click(f, "btnOk");
            });
            Run(() => screen.BtnReadImportFile.PerformClick());
        }

        /// <summary>
        /// Reads the invoices, sets the types a user sets (D-3 J and advance, D-4 S and final, D-6
        /// advance, D-7 final), lets D-5 be posted, then takes over the data of company 012.
        /// </summary>
        private void Transfer(AccountingSoftwareType type)
        {
            Start(type);
            Open();
            Read(new[] { "euro|", "EUR|EUR", "USD|USD", "HUF|HUF" }, Invoices());
            Type("D-3", GlobalStrings.CURRENCY_INVOICE_TYPE_COLUMN_NAME, "J");
            Type("D-4", GlobalStrings.CURRENCY_INVOICE_TYPE_COLUMN_NAME, "S");
            Type("D-3", GlobalStrings.INVOICE_TYPE_COLUMN_NAME, "E");
            Type("D-6", GlobalStrings.INVOICE_TYPE_COLUMN_NAME, "E");
            Type("D-4", GlobalStrings.INVOICE_TYPE_COLUMN_NAME, "V");
            Type("D-7", GlobalStrings.INVOICE_TYPE_COLUMN_NAME, "V");
            // D-5 is allowed into the posting, and seen is cleared so that the indexes in the
            // Transfer tests count from the takeover.
            Row("D-5").Cells[GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME].Value = false;
            seen.Clear();
            Run(() => TakeOver());
        }

        private void TakeOver()
        {
            screen.TbxCompanyNumber.Text = "012";
            screen.BtnDataFromAccountingSoftware.PerformClick();
        }

        /// <summary>Opens the VAT rows of the invoice and types the amounts.</summary>
        private void VatRows(string number, params string[] boxes)
        {
            // Selecting a cell of the row makes the VAT rows button work on that invoice.
            screen.DgvImport.CurrentCell = Row(number).Cells[GlobalStrings.COMPANY_NAME_COLUMN_NAME];
            work = f => Later(f, () => { Fill(f, boxes); Click(f, "btnSave"); });
            Run(() => screen.BtnFillVatRows.PerformClick());
        }

        private void Type(string number, string column, string text)
        {
            DataGridView grid = screen.DgvImport;
            grid.CurrentCell = Row(number).Cells[column];
            // Editing through the editing control makes the cell's validation run on EndEdit, as
            // typing does.
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        /// <summary>True when the editing box of the cell swallows the key.</summary>
        private bool KeyRefused(string number, string column, char key)
        {
            // Closes any edit left open, so BeginEdit starts on the new cell.
            screen.DgvImport.CancelEdit();
            screen.DgvImport.CurrentCell = Row(number).Cells[column];
            screen.DgvImport.BeginEdit(true);
            var e = new KeyPressEventArgs(key);
            // OnKeyPress is protected and is called through reflection; the box's handler sets
            // Handled when it refuses the key.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen.DgvImport.EditingControl, new object[] { e });
            return e.Handled;
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Does the step while the dialogs it opens are answered: a form the test works through
        /// "work", a message box by its caption.
        /// </summary>
        private void Run(Action step)
        {
            using (new Dialogs(Answer))
            {
                step();
                // Pumps the messages while the scope is still open, so actions posted through
                // BeginInvoke run and their dialogs are answered too.
                Application.DoEvents();
            }
            if (failure != null)
            {
                // A deferred step fails on the message loop, where xUnit can't see it, so Run
                // rethrows it here.
                throw new Exception("A step in a dialog failed", failure);
            }
        }

        private DialogResult Answer(Form dialog)
        {
            seen.Add(dialog.GetType().Name + "|" + dialog.Text + "|" + Dialogs.TextOf(dialog));
            if (dialog.GetType().Name == "MessageBoxForm")
            {
                // Message boxes are told apart by caption. The queue is used up in order, then the
                // answer is always Yes.
                return answers.TryGetValue(dialog.Text, out Queue<DialogResult> queue) && queue.Count > 0 ? queue.Dequeue() : DialogResult.Yes;
            }
            Action<Form> step = work;
            work = null;
            if (step == null)
            {
                // A form without a prepared action is simply confirmed with OK.
                return DialogResult.OK;
            }
            step(dialog);
            // The action has only been queued through Later, so None is returned and the action
            // itself closes the form with its buttons.
            return DialogResult.None;
        }

        /// <summary>Works the form after the timer tick, so the dialogs it opens are answered too.</summary>
        private void Later(Form dialog, Action action) => dialog.BeginInvoke(new Action(() =>
        {
            try
            {
                action();
            }
            catch (Exception exception)
            {
                // Clicking the form's Cancel button, if there is one, ends its modal loop so the
                // test does not hang.
                failure = failure ?? exception;
                (dialog.Controls.Find("btnCancel", true).SingleOrDefault() as Button)?.PerformClick();
            }
        }));

        private static void Pump(Func<bool> done)
        {
            DateTime deadline = DateTime.Now.AddSeconds(60);
            // Sleeps 10 ms per round and gives up after 60 seconds; the final Assert fails the
            // test if the condition still isn't met.
            while (!done() && DateTime.Now < deadline)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(done());
        }

        /// <summary>
        /// Searches child controls at any depth; Single throws when the name matches no control or
        /// more than one.
        /// </summary>
        private static T Find<T>(Control root, string name) where T : Control => (T)root.Controls.Find(name, true).Single();

        private static void Click(Form dialog, string button) => Find<Button>(dialog, button).PerformClick();

        private static void Fill(Form dialog, params string[] boxes)
        {
            foreach (string box in boxes)
            {
                // Only the part after the first '=' is typed, so "tbxPayableVatLA=" empties the
                // box.
                Find<TextBox>(dialog, box.Split('=')[0]).Text = box.Split('=')[1];
            }
        }

        /// <summary>
        /// The message text, the third part of an entry in seen.
        /// </summary>
        private static string Text(string seenDialog) => seenDialog.Split('|')[2];

        /// <summary>
        /// Rows are matched by their bound data rather than cell text; Single throws if the grid
        /// shows the invoice zero times or more than once.
        /// </summary>
        private DataGridViewRow Row(string number) => screen.DgvImport.Rows.Cast<DataGridViewRow>()
            .Single(r => ((DataRowView)r.DataBoundItem)[GlobalStrings.INVOICE_NUMBER_COLUMN_NAME].Equals(number));

        private string Cell(string number, string column) => Convert.ToString(((DataRowView)Row(number).DataBoundItem)[column]);

        /// <summary>The column of the rows the grid shows.</summary>
        private string[] Column(string column, string format = null) => screen.DgvImport.Rows.Cast<DataGridViewRow>()
            .Select(r => ((DataRowView)r.DataBoundItem)[column])
            .Select(v => format == null ? Convert.ToString(v) : ((decimal)v).ToString(format, CultureInfo.InvariantCulture)).ToArray();

        /// <summary>
        /// The field list of the table Dbf read last, in the form "NAME TYPE, NAME TYPE".
        /// </summary>
        private string layout;

        /// <summary>The named fields of each record of a posting file in the company folder, trimmed.</summary>
        private List<string> Dbf(string table, params string[] fields)
        {
            List<string> records = DbfFiles.Read(Path.Combine(company, table + ".DBF"), out layout);
            // Field names are the first word of each ", "-separated part of layout.
            List<string> names = layout.Split(new[] { ", " }, StringSplitOptions.None).Select(f => f.Split(' ')[0]).ToList();
            // Each record is split on '|' and the requested fields are picked by name and trimmed;
            // a missing name gives index -1 and throws.
            return records.Select(record => string.Join("|", fields.Select(field => record.Split('|')[names.IndexOf(field)].Trim()))).ToList();
        }

        #endregion
    }
}
