/*
 * Runs the HUF generator (ExportFilesGenerator) and the currency generator on in-memory import
 * tables and compares their posting lines with expected text. Each test fills rows with AddRow or
 * AddCurrencyRow and adds one VAT rate at a time with SetRate. It then builds parameters whose
 * accounting constants echo their own names and runs a generator. The HUF run leaves its lines on
 * parameters.GeneraltFeladas, and the currency run keeps them in a protected list that the nested
 * subclass exposes. Describe flattens each line to one string, and AssertBalancedEntries checks
 * that every journal entry has equal T and K totals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Converter.Common;
using Converter.Common.DbfStructure;
using Converter.Invoice;
using Converter.Invoice.CurrencyExportFilesGenerators;
using Converter.Invoice.Importers;
using Xunit;

namespace Converter.Tests
{
    /// <summary>
    /// Posting lines (FELNT) of the HUF and the currency invoice export, built from import tables
    /// like the importers fill them. No DBF file is written. Every ledger account and journal of
    /// the accounting constants is set to its own property name, so a line reads as
    /// "side account amount VAT-collector VAT-code base collector", with "-" for an empty field.
    /// </summary>
    public class PostingLinesTests
    {
        /// <summary>
        /// Payment texts written into the rows' payment column. HufParameters maps both to payment
        /// codes, and the cash test uses Cash together with IsExportToCashJournal to get the extra
        /// cash entry.
        /// </summary>
        private const string Transfer = "átutalás";
        private const string Cash = "készpénz";

        /// <summary>
        /// xUnit constructs the class once per test, so every test starts from these static
        /// settings rather than from whatever an earlier test left in Program.globalSettings.
        /// </summary>
        public PostingLinesTests()
        {
            Program.globalSettings = new GlobalSettings
            {
                AccountingSoftwareType = AccountingSoftwareType.UJEGYKE,
                CodesForInternetCustomers = "99999",
            };
        }

        #region HUF export (ExportFilesGenerator, FelntItemGenerator)

        [Fact]
        public void HufExport_NormalInvoice_PostsCustomerRevenueAndVatOnTheCustomerJournal()
        {
            var table = new HufInvoiceImportDataTable();
            // Gross 13200 is the sum of both rates set below: 10000 + 2700 at 27% and 500 + 0 at
            // 0%.
            var row = AddRow(table, "42", GlobalStrings.NORMAL_INVOICE_TYPE, Transfer, 13200m);
            SetRate(row, GlobalStrings.PCT_27_VAT_RATE, 10000m, 2700m);
            SetRate(row, GlobalStrings.PCT_0_VAT_RATE, 500m, 0m);
            var parameters = HufParameters(table);
            // With the breakdown by VAT rate, each rate gets its own revenue and VAT account pair
            // and its Gyujto_<rate> collector; the expected lines hold no VAT line for the 0%
            // rate, whose VAT is 0.
            parameters.IsRevenueBrokenDownByVAT = true;

            var lines = RunHufExport(parameters);

            Assert.Equal(new[]
            {
                "T CustomerLA 13200 - - - -",
                "K Pct27RevenueLA 10000 07 27 FA Gyujto_27",
                "K Pct27VatLA 2700 07 27 FF Gyujto_27",
                "K Pct0RevenueLA 500 08 0 FA Gyujto_0",
            }, Describe(lines));
            // Debit 13200 equals the credits 10000 + 2700 + 500.
            AssertBalancedEntries(lines);
            Assert.All(lines, l => Assert.Equal("CustomerJournal 1", l.Naplo + " " + l.Sorszam));

            // The entry header and the invoice record carry the same analytics number.
            var felnf = parameters.GeneraltFeladas.FelnfLista.Single();
            Assert.Equal("CustomerJournal 1", felnf.Naplo + " " + felnf.Sorszam);
            // The document number is the AnalyticsNumber 1900001 from HufParameters, printed
            // without decimals.
            Assert.Equal("1900001", felnf.Bizszam);
            Assert.Equal("1900001", parameters.GeneraltFeladas.FelkiszLista.Single().Szamla);
        }

        [Fact]
        public void HufExport_AdvanceInvoice_PostsNetToAdvanceAccountWithAdvanceVatCollector()
        {
            var table = new HufInvoiceImportDataTable();
            var row = AddRow(table, "42", GlobalStrings.ADVANCE_INVOICE_TYPE, Transfer, 1270m);
            SetRate(row, GlobalStrings.PCT_27_VAT_RATE, 1000m, 270m);
            var parameters = HufParameters(table);
            // An advance credits the net to the per-rate advance account instead of revenue, and
            // both credit lines carry 45 where a normal invoice carries 07.
            parameters.IsRevenueBrokenDownByVAT = true;

            var lines = RunHufExport(parameters);

            Assert.Equal(new[]
            {
                "T CustomerLA 1270 - - - -",
                "K Pct27AdvanceLA 1000 45 27 FA Gyujto_27",
                "K Pct27VatLA 270 45 27 FF Gyujto_27",
            }, Describe(lines));
            AssertBalancedEntries(lines);
        }

        [Fact]
        public void HufExport_FinalInvoice_BooksFullRevenueAndReversesTheAdvance()
        {
            var table = new HufInvoiceImportDataTable();
            var row = AddRow(table, "42", GlobalStrings.FINAL_INVOICE_TYPE, Transfer, 2540m);
            // The fifth argument is the advance net already invoiced, 1000, which goes into the
            // 27% advance column.
            SetRate(row, GlobalStrings.PCT_27_VAT_RATE, 2000m, 540m, 1000m);
            var parameters = HufParameters(table);
            parameters.IsRevenueBrokenDownByVAT = true;

            var lines = RunHufExport(parameters);

            // Revenue and VAT on the whole delivery; the advance net is cleared under the 27%
            // collector, and the advance VAT (1000 * 27%) is booked and taken back.
            Assert.Equal(new[]
            {
                "T CustomerLA 2540 - - - -",
                "K Pct27RevenueLA 3000 07 27 FA Gyujto_27",
                "K Pct27VatLA 810 07 27 FF Gyujto_27",
                "K Pct27AdvanceLA -1000 07 27 FA Gyujto_27",
                "K Pct27VatLA -270 07 27 FF Gyujto_27",
            }, Describe(lines));
            // Credits: 3000 + 810 - 1000 - 270 = 2540, the final invoice's gross; 3000 is net 2000
            // plus advance 1000, and 810 is 27% of 3000.
            AssertBalancedEntries(lines);
        }

        [Fact]
        public void HufExport_RevenueByMethodOfPayment_UsesThePaymentRevenueAccountAndVatAccount()
        {
            var table = new HufInvoiceImportDataTable();
            var row = AddRow(table, "42", GlobalStrings.NORMAL_INVOICE_TYPE, Transfer, 12700m);
            SetRate(row, GlobalStrings.PCT_27_VAT_RATE, 10000m, 2700m);
            var parameters = HufParameters(table);
            // Without the breakdown, revenue goes to the account for the payment method
            // (TransferRevenueLA for átutalás) and VAT to the single VatLA, with no collector on
            // either line.
            parameters.IsRevenueBrokenDownByVAT = false;

            var lines = RunHufExport(parameters);

            Assert.Equal(new[]
            {
                "T CustomerLA 12700 - - - -",
                "K TransferRevenueLA 10000 07 27 FA -",
                "K VatLA 2700 07 27 FF -",
            }, Describe(lines));
            AssertBalancedEntries(lines);
        }

        [Fact]
        public void HufExport_CashPayment_RoundsTheCustomerAmountAndPostsTheCashJournalEntry()
        {
            var table = new HufInvoiceImportDataTable();
            // The invoice itself is 1 forint off (971 + 260 = 1231), and cash is paid to 5
            // forints: 1232 becomes 1230.
            var row = AddRow(table, "42", GlobalStrings.NORMAL_INVOICE_TYPE, Cash, 1232m);
            SetRate(row, GlobalStrings.PCT_27_VAT_RATE, 971m, 260m);
            var parameters = HufParameters(table);
            parameters.IsRevenueBrokenDownByVAT = true;
            // Adds a second entry on the cash-on-hand journal that debits cash and clears the
            // customer for the rounded 1230.
            parameters.IsExportToCashJournal = true;

            var lines = RunHufExport(parameters);

            // Credits: 971 + 260 = 1231; +1 positive rounding gives the invoiced 1232, and -2
            // negative rounding brings it down to the cash amount 1230.
            Assert.Equal(new[]
            {
                "T CustomerLA 1230 - - - -",
                "K Pct27RevenueLA 971 07 27 FA Gyujto_27",
                "K Pct27VatLA 260 07 27 FF Gyujto_27",
                "K NegativeRoundingLA -2 - - - -",
                "K PositiveRoundingLA 1 - - - -",
                "T CashOnHandLA 1230 - - - -",
                "K CustomerLA 1230 - - - -",
            }, Describe(lines));
            AssertBalancedEntries(lines);
            // lines[5] is the cash-on-hand debit, the first line of the second entry, numbered 1
            // within its own journal.
            Assert.Equal("CashOnHandJournal 1", lines[5].Naplo + " " + lines[5].Sorszam);
            // One entry header per journal, in the order customer then cash.
            Assert.Equal(new[] { "CustomerJournal", "CashOnHandJournal" },
                parameters.GeneraltFeladas.FelnfLista.Select(f => f.Naplo));
        }

        [Fact]
        public void HufExport_UniqueCustomerLedgerAccount_PostsOnTheCustomersOwnAccount()
        {
            var table = new HufInvoiceImportDataTable();
            SetRate(AddRow(table, "42", GlobalStrings.NORMAL_INVOICE_TYPE, Transfer, 1270m), GlobalStrings.PCT_27_VAT_RATE, 1000m, 270m);
            // Two invoices for the same customer code 42 (1270 and 635 gross), so one account must
            // serve both.
            SetRate(AddRow(table, "42", GlobalStrings.NORMAL_INVOICE_TYPE, Transfer, 635m), GlobalStrings.PCT_27_VAT_RATE, 500m, 135m);
            var parameters = HufParameters(table);
            parameters.IsRevenueBrokenDownByVAT = true;
            parameters.IsUniqueCustomerLedgerAccount = true;

            var lines = RunHufExport(parameters);

            // The customer code follows CustomerLA padded to five digits, here 00042.
            Assert.Equal(new[] { "T CustomerLA00042 1270 - - - -", "T CustomerLA00042 635 - - - -" },
                Describe(lines.Where(l => l.TK == "T")));
            AssertBalancedEntries(lines);
            // One account record and one customer record, both on the same account.
            var felfok = parameters.GeneraltFeladas.FelfokList.Single();
            Assert.Equal("CustomerLA00042", felfok.Fokszam);
            // The account name is the row's company name with vevő appended.
            Assert.Equal("Kiss és Társa Kft. vevő", felfok.Foknev);
            Assert.Equal("CustomerLA00042", parameters.GeneraltFeladas.FelvevoList.Single().Fokszam);
        }

        #endregion

        #region Currency export (CurrencyExportFilesGenerator)

        [Fact]
        public void CurrencyExport_DomesticNormalInvoice_PostsForintAmountsWithTheRemainderOnTheFirstRate()
        {
            var table = new CurrencyInvoiceImportDataTable();
            // 33.73 EUR at 350.06 is 11808 HUF, one more than the rounded net and VAT amounts
            // (3504 + 945 + 7008 + 350).
            var row = AddCurrencyRow(table, GlobalStrings.DOMESTIC_SALES_INVOICE_TYPE, GlobalStrings.NORMAL_INVOICE_TYPE, "EUR", 350.06m, 33.73m);
            SetRate(row, GlobalStrings.PCT_27_VAT_RATE, 10.01m, 2.70m);
            SetRate(row, GlobalStrings.PCT_5_VAT_RATE, 20.02m, 1.00m);
            var generator = new CurrencyGenerator(CurrencyParameters(table));

            generator.GenerateExportFilesContent();

            // Each forint amount is the currency amount times 350.06, rounded: 10.01 → 3504, 2.70
            // → 945, 20.02 → 7008, 1.00 → 350, gross 33.73 → 11808; the 1 missing from the sum
            // lands on the first rate's net, giving 3505.
            Assert.Equal(new[]
            {
                "T DomesticReceivablesInForeignCurrencyLA 11808 - - - -",
                "K NetRevenueFromDomesticSales27PctLA 3505 07 27 FA NetRevenueFromDomesticSales27PctCollector",
                "K PayableVatLA 945 07 27 FF NetRevenueFromDomesticSales27PctCollector",
                "K NetRevenueFromDomesticSales5PctLA 7008 05 5 FA NetRevenueFromDomesticSales5PctCollector",
                "K PayableVatLA 350 05 5 FF NetRevenueFromDomesticSales5PctCollector",
            }, Describe(generator.Lines));
            AssertBalancedEntries(generator.Lines);
            // The currency export books on the foreign customer journal; the single invoice is its
            // entry 1.
            Assert.All(generator.Lines, l => Assert.Equal("ForeignCustomerJournal 1", l.Naplo + " " + l.Sorszam));
            // One invoice gives one customer record, one Felkulk record and one entry header.
            Assert.Equal(1, generator.GetFelvevoListCount());
            Assert.Equal(1, generator.GetFelkulkListCount());
            Assert.Equal(1, generator.GetFelnfListCount());
        }

        [Fact]
        public void CurrencyExport_DomesticAdvanceInvoice_PostsNetToAdvancesReceived()
        {
            var table = new CurrencyInvoiceImportDataTable();
            var row = AddCurrencyRow(table, GlobalStrings.DOMESTIC_SALES_INVOICE_TYPE, GlobalStrings.ADVANCE_INVOICE_TYPE, "EUR", 400m, 127m);
            SetRate(row, GlobalStrings.PCT_27_VAT_RATE, 100m, 27m);
            var generator = new CurrencyGenerator(CurrencyParameters(table));

            generator.GenerateExportFilesContent();

            // At 400 per euro: gross 127 → 50800, net 100 → 40000 on the 27% advances-received
            // account, VAT 27 → 10800, all with the same 45 code as the HUF advance.
            Assert.Equal(new[]
            {
                "T DomesticReceivablesInForeignCurrencyLA 50800 - - - -",
                "K AdvancesReceivedFromDomesticSales27PctLA 40000 45 27 FA NetRevenueFromDomesticSales27PctCollector",
                "K PayableVatLA 10800 45 27 FF NetRevenueFromDomesticSales27PctCollector",
            }, Describe(generator.Lines));
            AssertBalancedEntries(generator.Lines);
        }

        [Fact]
        public void CurrencyExport_DomesticFinalInvoice_ReversesTheAdvancePerRate()
        {
            var table = new CurrencyInvoiceImportDataTable();
            var row = AddCurrencyRow(table, GlobalStrings.DOMESTIC_SALES_INVOICE_TYPE, GlobalStrings.FINAL_INVOICE_TYPE, "EUR", 400m, 337m);
            SetRate(row, GlobalStrings.PCT_27_VAT_RATE, 100m, 27m, 50m);
            SetRate(row, GlobalStrings.PCT_5_VAT_RATE, 200m, 10m, 40m);
            var generator = new CurrencyGenerator(CurrencyParameters(table));

            generator.GenerateExportFilesContent();

            // Per rate, revenue is (net + advance) × 400 and VAT is that rate of it: 27% gives 150
            // → 60000 and 16200, and the advance 50 → -20000 with -5400; 5% gives 240 → 96000 and
            // 4800, with 40 → -16000 and -800. Credits total 50800 + 84000 = 134800, the gross 337
            // × 400.
            Assert.Equal(new[]
            {
                "T DomesticReceivablesInForeignCurrencyLA 134800 - - - -",
                "K NetRevenueFromDomesticSales27PctLA 60000 07 27 FA NetRevenueFromDomesticSales27PctCollector",
                "K PayableVatLA 16200 07 27 FF NetRevenueFromDomesticSales27PctCollector",
                "K AdvancesReceivedFromDomesticSales27PctLA -20000 07 27 FA NetRevenueFromDomesticSales27PctCollector",
                "K PayableVatLA -5400 07 27 FF NetRevenueFromDomesticSales27PctCollector",
                "K NetRevenueFromDomesticSales5PctLA 96000 05 5 FA NetRevenueFromDomesticSales5PctCollector",
                "K PayableVatLA 4800 05 5 FF NetRevenueFromDomesticSales5PctCollector",
                "K AdvancesReceivedFromDomesticSales5PctLA -16000 05 5 FA NetRevenueFromDomesticSales5PctCollector",
                "K PayableVatLA -800 05 5 FF NetRevenueFromDomesticSales5PctCollector",
            }, Describe(generator.Lines));
            // Every line, the 5% ones too, belongs to the entry of the invoice.
            Assert.All(generator.Lines, l => Assert.Equal("ForeignCustomerJournal 1", l.Naplo + " " + l.Sorszam));
            AssertBalancedEntries(generator.Lines);
        }

        [Fact]
        public void CurrencyExport_ForeignTypes_PostOnTheirOwnRevenueAccountsAndReceivablesByCurrency()
        {
            var table = new CurrencyInvoiceImportDataTable();
            SetRate(AddCurrencyRow(table, GlobalStrings.SALES_TO_MEMBER_STATE_INVOICE_TYPE, GlobalStrings.NORMAL_INVOICE_TYPE, "EUR", 400m, 100m), GlobalStrings.PCT_0_VAT_RATE, 100m, 0m);
            SetRate(AddCurrencyRow(table, GlobalStrings.SERVICE_DELIVERY_TO_MEMBER_STATE_INVOICE_TYPE, GlobalStrings.NORMAL_INVOICE_TYPE, "HUF", 1m, 50000m), GlobalStrings.PCT_0_VAT_RATE, 50000m, 0m);
            // The JPY rate is for 100 yen.
            SetRate(AddCurrencyRow(table, GlobalStrings.SALES_TO_3RD_COUNTRY_INVOICE_TYPE, GlobalStrings.NORMAL_INVOICE_TYPE, "JPY", 250m, 10000m), GlobalStrings.PCT_0_VAT_RATE, 10000m, 0m);
            SetRate(AddCurrencyRow(table, GlobalStrings.SERVICE_DELIVERY_TO_3RD_COUNTRY_INVOICE_TYPE, GlobalStrings.NORMAL_INVOICE_TYPE, "USD", 300m, 10m), GlobalStrings.PCT_0_VAT_RATE, 10m, 0m);
            var generator = new CurrencyGenerator(CurrencyParameters(table));

            generator.GenerateExportFilesContent();

            // EUR 100 × 400 = 40000; the HUF invoice at rate 1 goes to ForeignReceivablesHufLA
            // instead of the foreign-currency receivables; JPY 10000 / 100 × 250 = 25000; USD 10 ×
            // 300 = 3000. Each type has its own revenue account, collector and VAT code.
            Assert.Equal(new[]
            {
                "T ForeignReceivablesInForeignCurrencyLA 40000 - - - -",
                "K NetRevenueFromEUSalesLA 40000 02 0 FA NetRevenueFromEUSalesCollector",
                "T ForeignReceivablesHufLA 50000 - - - -",
                "K NetRevenueFromEUServiceDeliveryLA 50000 92 0 FA NetRevenueFromEUServiceDeliveryCollector",
                "T ForeignReceivablesInForeignCurrencyLA 25000 - - - -",
                "K NetRevenueFromExportSalesLA 25000 01 0 FA NetRevenueFromExportSalesCollector",
                "T ForeignReceivablesInForeignCurrencyLA 3000 - - - -",
                "K NetRevenueFromExportServiceDeliveryLA 3000 91 0 FA NetRevenueFromExportServiceDeliveryCollector",
            }, Describe(generator.Lines));
            // Each invoice is its own entry, numbered 1 to 4 in row order, with two lines each.
            Assert.Equal(new[] { "1", "1", "2", "2", "3", "3", "4", "4" }, generator.Lines.Select(l => l.Sorszam));
            AssertBalancedEntries(generator.Lines);
        }

        [Fact]
        public void CurrencyExport_ForeignFinalInvoice_ReversesTheAdvanceOnItsAdvanceAccount()
        {
            var table = new CurrencyInvoiceImportDataTable();
            var row = AddCurrencyRow(table, GlobalStrings.SALES_TO_MEMBER_STATE_INVOICE_TYPE, GlobalStrings.FINAL_INVOICE_TYPE, "EUR", 400m, 100m);
            SetRate(row, GlobalStrings.PCT_0_VAT_RATE, 100m, 0m, 40m);
            var generator = new CurrencyGenerator(CurrencyParameters(table));

            generator.GenerateExportFilesContent();

            // Revenue is (100 + 40) × 400 = 56000, and the advance is reversed with -16000,
            // leaving 40000; unlike the domestic case, the advance line has no VAT code, rate or
            // type, only the collector.
            Assert.Equal(new[]
            {
                "T ForeignReceivablesInForeignCurrencyLA 40000 - - - -",
                "K NetRevenueFromEUSalesLA 56000 02 0 FA NetRevenueFromEUSalesCollector",
                "K AdvancesReceivedFromEUSalesLA -16000 - - - NetRevenueFromEUSalesCollector",
            }, Describe(generator.Lines));
            AssertBalancedEntries(generator.Lines);
        }

        [Fact]
        public void CurrencyExport_UnknownCurrencyInvoiceType_StopsTheExport()
        {
            var table = new CurrencyInvoiceImportDataTable();
            // Q is none of the currency invoice types the other tests use.
            SetRate(AddCurrencyRow(table, "Q", GlobalStrings.NORMAL_INVOICE_TYPE, "EUR", 400m, 100m), GlobalStrings.PCT_0_VAT_RATE, 100m, 0m);
            var generator = new CurrencyGenerator(CurrencyParameters(table));

            // Assert.Throws matches the exact type, so the generator must throw System.Exception
            // itself, not a derived type.
            var exception = Assert.Throws<Exception>(() => generator.GenerateExportFilesContent());

            Assert.Equal("Nem kezelt számla típus: Q", exception.Message);
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Exposes the posting lines, which the generator keeps for its DBF writer only.
        /// </summary>
        private class CurrencyGenerator : CurrencyUjegykeExportFilesGenerator
        {
            public CurrencyGenerator(InvoiceExportParameters exportParameters) : base(exportParameters)
            {
            }

            /// <summary>
            /// Returns the generator's own list, not a copy; tests read it only after
            /// GenerateExportFilesContent.
            /// </summary>
            public List<Felnt> Lines => felntList;
        }

        private static List<Felnt> RunHufExport(InvoiceExportParameters parameters)
        {
            // The generator object is not kept; the lines, entry headers and records are read back
            // from parameters.GeneraltFeladas.
            new ExportFilesGenerator(parameters).GenerateExportFilesContent();
            return parameters.GeneraltFeladas.FelntLista;
        }

        private static InvoiceExportParameters HufParameters(DataTable table)
        {
            // AnalyticsNumber 1900001 becomes the document number of the first invoice, as the
            // first HUF test asserts.
            var parameters = new InvoiceExportParameters
            {
                ImportDataTable = table,
                CompanyFolder = "nincs",
                AnalyticsNumber = 1900001m,
                MethodOfPayments = new Dictionary<string, string> { { Transfer, "2" }, { Cash, "4" } },
            };
            // Only string-typed properties are set, each to its own name; others keep their
            // defaults, and a new string constant needs no change here.
            foreach (var property in typeof(AccountingConstants).GetProperties().Where(p => p.PropertyType == typeof(string)))
            {
                property.SetValue(parameters.AccountingConstants, property.Name);
            }
            return parameters;
        }

        private static InvoiceExportParameters CurrencyParameters(DataTable table)
        {
            // The same setup as the HUF export, with its own analytics number 1950001.
            var parameters = HufParameters(table);
            parameters.AnalyticsNumber = 1950001m;
            return parameters;
        }

        private static DataRow AddRow(DataTable table, string customerCode, string invoiceType, string methodOfPayment, decimal grossTotal)
        {
            var row = table.NewRow();
            row[GlobalStrings.INVOICE_TYPE_COLUMN_NAME] = invoiceType;
            row[GlobalStrings.CUSTOMER_CODE_COLUMN_NAME] = customerCode;
            row[GlobalStrings.COMPANY_NAME_COLUMN_NAME] = "Kiss és Társa Kft.";
            row[GlobalStrings.ZIP_CODE_COLUMN_NAME] = "1111";
            row[GlobalStrings.CITY_COLUMN_NAME] = "Budapest";
            row[GlobalStrings.STREET_NAME_COLUMN_NAME] = "Fő";
            row[GlobalStrings.STREET_TYPE_COLUMN_NAME] = "utca";
            row[GlobalStrings.STREET_NUMBER_COLUMN_NAME] = "1";
            row[GlobalStrings.BUILDING_COLUMN_NAME] = "";
            row[GlobalStrings.STAIRCASE_COLUMN_NAME] = "";
            row[GlobalStrings.FLOOR_COLUMN_NAME] = "";
            row[GlobalStrings.DOOR_COLUMN_NAME] = "";
            row[GlobalStrings.TAX_NUMBER_COLUMN_NAME] = "12345676-2-41";
            // Uses the row count before the add, so the first row ends in /1 and the second in /2,
            // keeping invoice numbers distinct.
            row[GlobalStrings.INVOICE_NUMBER_COLUMN_NAME] = "SZ-2019/" + (table.Rows.Count + 1);
            row[GlobalStrings.FULFILLMENT_DATE_COLUMN_NAME] = new DateTime(2019, 3, 4);
            row[GlobalStrings.ISSUE_DATE_COLUMN_NAME] = new DateTime(2019, 3, 5);
            row[GlobalStrings.EXPIRY_DATE_COLUMN_NAME] = new DateTime(2019, 3, 13);
            row[GlobalStrings.METHOD_OF_PAYMENT_COLUMN_NAME] = methodOfPayment;
            // Totals start at 0m so SetRate can add each rate to them. The gross comes from the
            // caller and need not match their sum, as the cash test's one-forint difference shows.
            row[GlobalStrings.NET_TOTAL_COLUMN_NAME] = 0m;
            row[GlobalStrings.VAT_TOTAL_COLUMN_NAME] = 0m;
            row[GlobalStrings.GROSS_TOTAL_COLUMN_NAME] = grossTotal;
            // Every row starts in HUF; AddCurrencyRow overwrites the currency afterwards.
            row[GlobalStrings.CURRENCY_COLUMN_NAME] = GlobalStrings.HUF_CURRENCY;
            table.Rows.Add(row);
            return row;
        }

        private static DataRow AddCurrencyRow(DataTable table, string currencyInvoiceType, string invoiceType, string currency, decimal exchangeRate, decimal grossTotal)
        {
            // Currency rows always use customer 42 and bank transfer.
            var row = AddRow(table, "42", invoiceType, Transfer, grossTotal);
            row[GlobalStrings.CURRENCY_COLUMN_NAME] = currency;
            row[GlobalStrings.CURRENCY_INVOICE_TYPE_COLUMN_NAME] = currencyInvoiceType;
            row[GlobalStrings.EXCHANGE_RATE_COLUMN_NAME] = exchangeRate;
            return row;
        }

        /// <summary>
        /// Fills one VAT row of the invoice, as the importers do for each rate present.
        /// </summary>
        private static void SetRate(DataRow row, string vatRate, decimal net, decimal vat, decimal advanceNet = 0m)
        {
            // Picks the rate's five columns; any rate other than 27% or 5% falls to the 0%
            // columns.
            string[] columns;
            switch (vatRate)
            {
                case GlobalStrings.PCT_27_VAT_RATE:
                    columns = new[] { GlobalStrings.PCT_27_VAT_RATE_COLUMN_NAME, GlobalStrings.PCT_27_NET_PRICE_COLUMN_NAME, GlobalStrings.PCT_27_VAT_VALUE_COLUMN_NAME, GlobalStrings.PCT_27_GROSS_PRICE_COLUMN_NAME, GlobalStrings.PCT_27_NET_ADVANCE };
                    break;
                case GlobalStrings.PCT_5_VAT_RATE:
                    columns = new[] { GlobalStrings.PCT_5_VAT_RATE_COLUMN_NAME, GlobalStrings.PCT_5_NET_PRICE_COLUMN_NAME, GlobalStrings.PCT_5_VAT_VALUE_COLUMN_NAME, GlobalStrings.PCT_5_GROSS_PRICE_COLUMN_NAME, GlobalStrings.PCT_5_NET_ADVANCE };
                    break;
                default:
                    columns = new[] { GlobalStrings.PCT_0_VAT_RATE_COLUMN_NAME, GlobalStrings.PCT_0_NET_PRICE_COLUMN_NAME, GlobalStrings.PCT_0_VAT_VALUE_COLUMN_NAME, GlobalStrings.PCT_0_GROSS_PRICE_COLUMN_NAME, GlobalStrings.PCT_0_NET_ADVANCE };
                    break;
            }
            row[columns[0]] = vatRate;
            row[columns[1]] = net;
            row[columns[2]] = vat;
            row[columns[3]] = net + vat;
            // Stays 0 unless the test posts a final invoice against an earlier advance.
            row[columns[4]] = advanceNet;
            // Accumulates into the row totals, so two rates give NET_TOTAL 10000 + 500 = 10500 in
            // the first HUF test. This relies on AddRow setting them to 0m, since Field<decimal>
            // throws on DBNull.
            row[GlobalStrings.NET_TOTAL_COLUMN_NAME] = row.Field<decimal>(GlobalStrings.NET_TOTAL_COLUMN_NAME) + net;
            row[GlobalStrings.VAT_TOTAL_COLUMN_NAME] = row.Field<decimal>(GlobalStrings.VAT_TOTAL_COLUMN_NAME) + vat;
        }

        private static string[] Describe(IEnumerable<Felnt> lines)
        {
            // Amounts use "0.##" under the invariant culture, so 13200m prints as 13200 and -1000m
            // as -1000, without trailing zeros or group separators; empty text fields print as -.
            return lines.Select(l => string.Join(" ",
                new[] { l.TK, l.Fokszam, l.Ossz.ToString("0.##", CultureInfo.InvariantCulture), l.Afagykod, l.Afakod, l.Alapafa, l.Gyujto }
                .Select(field => field == string.Empty ? "-" : field))).ToArray();
        }

        /// <summary>
        /// Each journal entry (NAPLO + SORSZAM) has as much on its debit side as on its credit side.
        /// </summary>
        private static void AssertBalancedEntries(IEnumerable<Felnt> lines)
        {
            // Grouping by journal plus serial checks the cash test's two entries separately, 1230
            // against 1230 in each.
            foreach (var entry in lines.GroupBy(l => l.Naplo + " " + l.Sorszam))
            {
                // Debit total (T) against credit total (K); negative reversal and rounding lines
                // count with their sign.
                Assert.Equal(entry.Where(l => l.TK == "T").Sum(l => l.Ossz), entry.Where(l => l.TK == "K").Sum(l => l.Ossz));
            }
        }

        #endregion
    }
}
