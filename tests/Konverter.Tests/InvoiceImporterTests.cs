/*
 * Exercises the five invoice importers end to end by writing generated sample files into a
 * temporary folder for each test and checking the DataTable each importer returns. Small string
 * builders produce the XML, online-invoice and semicolon-separated samples. Their defaults are
 * changed per test through named arguments or string Replace calls. Every test drives an importer
 * through Create and Run, which call ReadImportFile, fill the currency map when needed, and then
 * call Import; Row then picks one output row by invoice number. The expectations cover date
 * filtering, ordering by invoice number, VAT bucketing and rounding, and the fifty-invoice limit
 * of free mode.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Converter.Common;
using Converter.Invoice.Importers;
using Xunit;

namespace Converter.Tests
{
    /// <summary>
    /// xUnit builds a new instance for every test, so the constructor and Dispose give each test
    /// its own folder and culture.
    /// </summary>
    public class InvoiceImporterTests : IDisposable
    {
        /// <summary>
        /// The expectations treat the range as inclusive at both ends: an invoice dated 2019-01-31
        /// is kept, while 2018-12-31 and 2019-02-01 are dropped.
        /// </summary>
        static readonly DateTime Start = new DateTime(2019, 1, 1), End = new DateTime(2019, 1, 31);
        /// <summary>
        /// A fresh GUID per instance keeps parallel or repeated runs from sharing sample files.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "invimp-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Captured at construction so Dispose can put back the culture the constructor replaces.
        /// </summary>
        readonly CultureInfo oldCulture = Thread.CurrentThread.CurrentCulture;

        public InvoiceImporterTests()
        {
            Directory.CreateDirectory(dir);
            // Hungarian culture uses a comma as the decimal separator, so the tests check that
            // comma amounts in the CSV samples and dot amounts in the XML samples are both read
            // correctly under it.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("hu-HU");
        }

        public void Dispose()
        {
            // The culture is restored before the delete, so a failing Delete still leaves the
            // thread's culture as it was.
            Thread.CurrentThread.CurrentCulture = oldCulture;
            // The recursive delete removes every sample file written by Write.
            Directory.Delete(dir, true);
        }

        // ---- sample files ----

        string Write(string content, Encoding enc = null)
        {
            // File names are random and have no extension, so nothing in the tests depends on an
            // extension.
            string path = Path.Combine(dir, Guid.NewGuid().ToString("N"));
            // Defaults to UTF-8 without a byte order mark; callers may pass another encoding, as
            // the CSV grouping test does.
            File.WriteAllText(path, content, enc ?? new UTF8Encoding(false));
            return path;
        }

        /// <summary>
        /// Default optional block holds due date 2019-02-10, a payment method and a HUF currency
        /// code; tests swap the method or the code with Replace, or pass "" to leave the block out.
        /// </summary>
        const string NavOpt = "<nem_kotelezo><fiz_hatarido>2019-02-10</fiz_hatarido><fiz_mod>Készpénz</fiz_mod><penznem>HUF</penznem></nem_kotelezo>";
        /// <summary>
        /// Full-form customer tax number; several tests compare the imported tax number against
        /// this exact text.
        /// </summary>
        const string Tax = "<adoszam>12345678-2-42</adoszam>";

        /// <summary>
        /// Wraps invoice elements in the namespaced root, so each test only builds the per-invoice
        /// parts.
        /// </summary>
        internal static string Nav13(IEnumerable<string> szamlak) =>
            "<?xml version=\"1.0\" encoding=\"UTF-8\"?><szamlak xmlns=\"http://schemas.nav.gov.hu/2013/szamla\"><export_szla_db>1</export_szla_db>" + string.Concat(szamlak) + "</szamlak>";

        /// <summary>
        /// The parameters run rate, net, VAT, gross, while the elements inside run net, rate, VAT,
        /// gross, so callers must keep the parameter order.
        /// </summary>
        static string Afa(string kulcs, string netto, string afa, string brutto) =>
            $"<afarovat><nettoar>{netto}</nettoar><adokulcs>{kulcs}</adokulcs><adoertek>{afa}</adoertek><bruttoar>{brutto}</bruttoar></afarovat>";

        /// <summary>
        /// Builds one invoice with customer code 00012 and door "2", using the same date for issue
        /// and delivery. A null afa gives one 27% row built from tot, vat and gross (1000, 270,
        /// 1270 by default), while "" gives no VAT rows at all.
        /// </summary>
        static string Sz(string no, string date, string opt = NavOpt, string afa = null, string tax = Tax, string tot = "1000", string vat = "270", string gross = "1270") =>
            $"<szamla><vevo><vevokod>00012</vevokod>{tax}<nev>Vevő Kft.</nev><cim><iranyitoszam>1111</iranyitoszam><telepules>Budapest</telepules><kozterulet_neve>Fő</kozterulet_neve><kozterulet_jellege>utca</kozterulet_jellege><hazszam>1</hazszam><ajto>2</ajto></cim></vevo>" +
            $"<fejlec><szlasorszam>{no}</szlasorszam><szlatipus>1</szlatipus><szladatum>{date}</szladatum><teljdatum>{date}</teljdatum></fejlec>{opt}" +
            $"<osszesites>{afa ?? Afa("27", tot, vat, gross)}<vegosszeg><nettoarossz>{tot}</nettoarossz><afaertekossz>{vat}</afaertekossz><bruttoarossz>{gross}</bruttoarossz></vegosszeg></osszesites></szamla>";

        internal static string Online(IEnumerable<string> invoices) =>
            "<NavOnlineInvoices xmlns=\"http://schemas.nav.gov.hu/OSA/1.0/data\">" + string.Concat(invoices) + "</NavOnlineInvoices>";

        /// <summary>
        /// The rate argument is raw XML: either a vatPercentage from Pct or another element such as
        /// a vatExemption.
        /// </summary>
        static string Rate(string rate, string net, string vat, string gross) =>
            $"<summaryByVatRate><vatRate>{rate}</vatRate><vatRateNetAmount>{net}</vatRateNetAmount><vatRateVatAmount>{vat}</vatRateVatAmount><vatRateGrossAmount>{gross}</vatRateGrossAmount></summaryByVatRate>";

        /// <summary>
        /// Builds one online invoice with the customer tax number split into three parts, which the
        /// tests expect joined as 12345678-2-42. Its detailed address has floor 3 and no door, and
        /// its payment date is 2019-02-28. The summary totals 1000.4 and 1270.5 differ from the
        /// rate rows, so the expected 1000 and 1271 show that totals are read from these fields and
        /// rounded.
        /// </summary>
        internal static string Inv(string no, string date, string pay = "TRANSFER", string rates = null, string address = null) =>
            "<NavOnlineInvoice><invoiceHead><supplierInfo><supplierName>Eladó</supplierName></supplierInfo><customerInfo><customerTaxNumber><taxpayerId>12345678</taxpayerId><vatCode>2</vatCode><countyCode>42</countyCode></customerTaxNumber>" +
            $"<customerName>Vevő Kft.</customerName><customerAddress>{address ?? "<detailedAddress><countryCode>HU</countryCode><postalCode>1111</postalCode><city>Budapest</city><streetName>Fő</streetName><publicPlaceCategory>utca</publicPlaceCategory><number>1</number><floor>3</floor></detailedAddress>"}</customerAddress></customerInfo>" +
            $"<invoiceData><invoiceNumber>{no}</invoiceNumber><invoiceIssueDate>{date}</invoiceIssueDate><invoiceDeliveryDate>{date}</invoiceDeliveryDate><paymentMethod>{pay}</paymentMethod><paymentDate>2019-02-28</paymentDate></invoiceData></invoiceHead>" +
            $"<invoiceLines><line><lineNumber>1</lineNumber></line></invoiceLines><invoiceSummary><summaryNormal>{rates ?? Rate("<vatPercentage>0.27</vatPercentage>", "1000", "270", "1270")}<invoiceNetAmount>1000.4</invoiceNetAmount><invoiceVatAmount>270</invoiceVatAmount></summaryNormal><invoiceGrossAmount>1270.5</invoiceGrossAmount></invoiceSummary></NavOnlineInvoice>";

        static string Pct(string p) => $"<vatPercentage>{p}</vatPercentage>";

        /// <summary>
        /// A header line is followed by CRLF-separated rows and a trailing CRLF.
        /// </summary>
        internal static string Csv(IEnumerable<string> lines) => "Sorszám;Típus;...\r\n" + string.Join("\r\n", lines) + "\r\n";

        /// <summary>
        /// Builds one item row of 38 quoted fields. Rows sharing a number form one invoice: the
        /// rate and amounts in fields 34 to 37 are summed per VAT bucket, while the invoice totals
        /// come from fields 20 to 22.
        /// </summary>
        internal static string Line(string no, string date, string rate = "27", string net = "100,5", string vat = "27,1", string gross = "127,6", string cur = "Ft")
        {
            // All 38 fields start empty, so unused positions still produce the separators that
            // keep the used fields in place.
            string[] f = Enumerable.Repeat("", 38).ToArray();
            f[0] = no; f[1] = "SZ"; f[3] = date; f[4] = date; f[5] = "2019-02-10"; f[6] = "Átutalás"; f[9] = cur;
            // The name holds a semicolon inside quotes and the grouping test expects it back
            // whole, so quoted fields must not be split on it; field 13 is expected in the TEMP
            // column.
            f[12] = "Vevő; Kft."; f[13] = "V-77"; f[15] = "1111"; f[16] = "Budapest"; f[17] = "Fő utca 1."; f[18] = "12345678-2-42";
            // The invoice totals repeat unchanged on every row of an invoice, so the expected net
            // total is 1100,5 rather than a sum of item rows.
            f[20] = "1100,5"; f[21] = "250,5"; f[22] = "1351"; f[34] = rate; f[35] = net; f[36] = vat; f[37] = gross;
            return string.Join(";", f.Select(x => "\"" + x + "\""));
        }

        /// <summary>
        /// Any kind not listed, such as "currency", falls through to the currency importer; free is
        /// passed as the last constructor argument.
        /// </summary>
        static InvoiceImporter Create(string kind, string file, bool free)
        {
            switch (kind)
            {
                case "xml": return new HufNavXmlImporter(file, Start, End, free);
                case "csv": return new HufSzamlazzHuCsvImporter(file, Start, End, free);
                case "v10": return new HufNavOnlineInvoiceV1_0Importer(file, Start, End, free);
                case "v11": return new HufNavOnlineInvoiceV1_1Importer(file, Start, End, free);
                default: return new CurrencyNavXmlImporter(file, Start, End, free);
            }
        }

        // Controller order: read, (currency: map each code to itself), import.
        static DataTable Run(InvoiceImporter importer)
        {
            // ReadImportFile parses the file and must run first; the malformed-input test expects
            // it to throw on its own.
            importer.ReadImportFile();
            if (importer is CurrencyNavXmlImporter currencyImporter)
            {
                // The currency importer needs its code map filled between reading and importing;
                // mapping each code to itself leaves the codes unchanged.
                Dictionary<string, string> map = currencyImporter.GetCurrencies();
                // Keys are copied to a list first, so the dictionary is not written while its key
                // collection is being enumerated.
                foreach (string key in map.Keys.ToList()) map[key] = key;
            }
            return importer.Import();
        }

        /// <summary>
        /// Single throws when the number is missing or appears twice, so every lookup also checks
        /// that item lines were merged into one row.
        /// </summary>
        static DataRow Row(DataTable t, string no) => t.AsEnumerable().Single(r => r.Field<string>(GlobalStrings.INVOICE_NUMBER_COLUMN_NAME) == no);

        // ---- imports ----

        [Fact]
        public void NavXml_ImportsInRangeForintInvoicesWithVatBuckets()
        {
            // E-2 falls after the range, E-3 is in euros, and E-4 uses the code "ft." on the last
            // day of the range; only E-1 and E-4 are expected back.
            string file = Write(Nav13(new[]
            {
                Sz("E-1", "2019-01-10", afa: Afa("27", "100.5", "27.13", "127.63") + Afa("27", "100.5", "27", "127.5") + Afa("5", "10", "0.5", "10.5") + Afa("7", "10", "0.7", "10.7") + Afa("0", "5", "0", "5"), tot: "226.4", vat: "55.4", gross: "281.8"),
                Sz("E-2", "2019-02-01"),
                Sz("E-3", "2019-01-11", opt: NavOpt.Replace(">HUF<", ">EUR<")),
                Sz("E-4", "2019-01-31", opt: NavOpt.Replace(">HUF<", ">ft.<")),
            }));

            DataTable t = Run(Create("xml", file, false));

            Assert.Equal(new[] { "E-1", "E-4" }, t.AsEnumerable().Select(x => x.Field<string>(GlobalStrings.INVOICE_NUMBER_COLUMN_NAME)));
            DataRow r1 = Row(t, "E-1");
            Assert.Equal(202m, r1[GlobalStrings.PCT_27_NET_PRICE_COLUMN_NAME]);  // 101 + 101: rounded per line
            // Each 100.5 rounds up to 101, so midpoints go away from zero rather than to even;
            // 27.13 rounds to 27, which with the second row's 27 gives 54.
            Assert.Equal(54m, r1[GlobalStrings.PCT_27_VAT_VALUE_COLUMN_NAME]);
            Assert.Equal(10m, r1[GlobalStrings.PCT_5_NET_PRICE_COLUMN_NAME]);
            Assert.Equal(15m, r1[GlobalStrings.PCT_0_NET_PRICE_COLUMN_NAME]);    // 7% and 0% pooled
            Assert.Equal("0", r1[GlobalStrings.PCT_0_VAT_RATE_COLUMN_NAME]);
            // No 18% row exists here; Convert.ToDecimal keeps the check independent of how the
            // empty bucket is stored.
            Assert.Equal(0m, Convert.ToDecimal(r1[GlobalStrings.PCT_18_NET_PRICE_COLUMN_NAME]));
            // Totals come from the totals block and are rounded: 226.4 gives 226 and 281.8 gives
            // 282.
            Assert.Equal(226m, r1[GlobalStrings.NET_TOTAL_COLUMN_NAME]);
            Assert.Equal(282m, r1[GlobalStrings.GROSS_TOTAL_COLUMN_NAME]);
            Assert.Equal("00012", r1[GlobalStrings.CUSTOMER_CODE_COLUMN_NAME]);
            Assert.Equal("12345678-2-42", r1[GlobalStrings.TAX_NUMBER_COLUMN_NAME]);
            Assert.Equal("2", r1[GlobalStrings.DOOR_COLUMN_NAME]);
            Assert.Equal("HUF", r1[GlobalStrings.CURRENCY_COLUMN_NAME]);
            Assert.Equal(new DateTime(2019, 2, 10), r1[GlobalStrings.EXPIRY_DATE_COLUMN_NAME]);
            Assert.Equal(false, r1[GlobalStrings.IS_NOT_VAT_RECORD_COLUMN_NAME]);
        }

        [Fact]
        public void NavXml_MissingOptionalBlockAndVatRows()
        {
            // An empty opt removes the optional block, an empty afa removes the VAT rows, and a
            // short tax number replaces the full-form one.
            string file = Write(Nav13(new[] { Sz("E-1", "2019-01-10", opt: "", afa: "", tax: "<adoszam>1234</adoszam>") }));

            DataRow r = Run(Create("xml", file, false)).Rows[0];

            // With no optional block the due date falls back to the issue date, 2019-01-10.
            Assert.Equal(new DateTime(2019, 1, 10), r[GlobalStrings.EXPIRY_DATE_COLUMN_NAME]);
            Assert.Equal("", r[GlobalStrings.METHOD_OF_PAYMENT_COLUMN_NAME]);
            Assert.Equal(true, r[GlobalStrings.IS_NOT_VAT_RECORD_COLUMN_NAME]);
            // A tax number that is not in full form is expected to come out empty.
            Assert.Equal("", r[GlobalStrings.TAX_NUMBER_COLUMN_NAME]);
        }

        [Fact]
        public void NavXml_PaymentMethodsAreDistinctWithTransferForBlank()
        {
            string file = Write(Nav13(new[]
            {
                Sz("E-1", "2019-01-10"), Sz("E-2", "2019-01-10"), Sz("E-3", "2019-01-10", opt: NavOpt.Replace("Készpénz", "készpénz")),
                Sz("E-4", "2019-01-10", opt: NavOpt.Replace("Készpénz", " ")), Sz("E-5", "2019-01-10", opt: ""),
            }));
            InvoiceImporter importer = Create("xml", file, false);
            Run(importer);

            Dictionary<string, string> methods = importer.GetMethodOfPayment();

            // Keys are distinct and case-sensitive, in first-seen order; both the blank method and
            // the missing one become "átutalás".
            Assert.Equal(new[] { "Készpénz", "készpénz", "átutalás" }, methods.Keys);
            Assert.All(methods.Values, v => Assert.Equal("2", v));
        }

        [Fact]
        public void Csv_GroupsItemLinesIntoSortedInvoices()
        {
            // A-10 has four item rows (27%, 27%, 5% and AAM); A-2 is in EUR, A-1 predates the
            // range, A-11 has " HUF " with spaces and A-12 has lower-case "huf".
            string file = Write(Csv(new[]
            {
                Line("A-10", "2019-01-05"), Line("A-10", "2019-01-05", net: "200", vat: "54", gross: "254"),
                Line("A-10", "2019-01-05", rate: "5", net: "10", vat: "0,5", gross: "10,5"),
                Line("A-10", "2019-01-05", rate: "AAM", net: "7", vat: "0", gross: "7"),
                Line("A-9", "2019-01-05"), Line("A-2", "2019-01-03", cur: "EUR"), Line("A-1", "2018-12-31"),
                Line("A-11", "2019-01-06", cur: " HUF "), Line("A-12", "2019-01-06", cur: "huf"),
            }), Encoding.Default);

            DataTable t = Run(Create("csv", file, false));

            // Rows are ordered by trailing number (9, 10, 11), not as text, where "A-10" would
            // sort before "A-9"; spaces around HUF are tolerated but lower case is not.
            Assert.Equal(new[] { "A-9", "A-10", "A-11" }, t.AsEnumerable().Select(x => x.Field<string>(GlobalStrings.INVOICE_NUMBER_COLUMN_NAME)));
            DataRow r = Row(t, "A-10");
            // CSV amounts are summed without rounding: 100,5 + 200 = 300,5 net and 27,1 + 54 =
            // 81,1 VAT.
            Assert.Equal(300.5m, r[GlobalStrings.PCT_27_NET_PRICE_COLUMN_NAME]);
            Assert.Equal(81.1m, r[GlobalStrings.PCT_27_VAT_VALUE_COLUMN_NAME]);
            Assert.Equal(10.5m, r[GlobalStrings.PCT_5_GROSS_PRICE_COLUMN_NAME]);
            Assert.Equal(7m, r[GlobalStrings.PCT_0_NET_PRICE_COLUMN_NAME]);
            Assert.Equal(1100.5m, r[GlobalStrings.NET_TOTAL_COLUMN_NAME]);
            Assert.Equal("Vevő; Kft.", r[GlobalStrings.COMPANY_NAME_COLUMN_NAME]);
            Assert.Equal("V-77", r[GlobalStrings.TEMP_COLUMN_NAME]);
            Assert.Equal("Fő utca 1.", r[GlobalStrings.STREET_NAME_COLUMN_NAME]);
            Assert.Equal("12345678-2-42", r[GlobalStrings.TAX_NUMBER_COLUMN_NAME]);
            Assert.Equal("Átutalás", r[GlobalStrings.METHOD_OF_PAYMENT_COLUMN_NAME]);
        }

        [Fact]
        public void Csv_InvoiceNumberWithoutTrailingNumberFails()
        {
            string file = Write(Csv(new[] { Line("A-1", "2019-01-05"), Line("A-X", "2019-01-05") }));

            // A single number with no trailing number makes the whole import fail with
            // FormatException, even though A-1 is valid.
            Assert.Throws<FormatException>(() => Run(Create("csv", file, false)));
        }

        [Theory]
        [InlineData("v10")]
        [InlineData("v11")]
        public void NavOnline_ImportsSortedInRangeInvoices(string kind)
        {
            // E-2019-10 carries two 27% rows, a 5%, an 18% and an exemption row; E-2019-1 is dated
            // after the range; SZ/2019/3 has a simple address.
            string file = Write(Online(new[]
            {
                Inv("E-2019-10", "2019-01-15", rates: Rate(Pct("0.27"), "100.5", "27.1", "127.6") + Rate(Pct("0.27"), "100.5", "27", "127.5")
                    + Rate(Pct("0.05"), "10", "0.5", "10.5") + Rate(Pct("0.18"), "1", "0.18", "1.18") + Rate("<vatExemption>AAM</vatExemption>", "7", "0", "7")),
                Inv("E-2019-9", "2019-01-16"), Inv("E-2019-1", "2019-02-01"),
                Inv("SZ/2019/3", "2019-01-17", address: "<simpleAddress><countryCode>HU</countryCode><postalCode>9021</postalCode><city>Győr</city><additionalAddressDetail>Ürömi út 12.</additionalAddressDetail></simpleAddress>"),
            }));

            DataTable t = Run(Create(kind, file, false));

            // A number that does not end in "-" and digits comes first; a simple address gives the street as one text.
            Assert.Equal(new[] { "SZ/2019/3", "E-2019-9", "E-2019-10" }, t.AsEnumerable().Select(x => x.Field<string>(GlobalStrings.INVOICE_NUMBER_COLUMN_NAME)));
            // The additional address detail fills the street column, while street type and floor
            // come out empty.
            Assert.Equal("9021|Győr|Ürömi út 12.||", string.Join("|", new[] { GlobalStrings.ZIP_CODE_COLUMN_NAME, GlobalStrings.CITY_COLUMN_NAME,
                GlobalStrings.STREET_NAME_COLUMN_NAME, GlobalStrings.STREET_TYPE_COLUMN_NAME, GlobalStrings.FLOOR_COLUMN_NAME }.Select(c => Row(t, "SZ/2019/3")[c])));
            DataRow r = Row(t, "E-2019-10");
            // Same per-row rounding as the XML importer: 101 + 101 = 202 net, and 27.1 rounds down
            // so VAT is 27 + 27 = 54.
            Assert.Equal(202m, r[GlobalStrings.PCT_27_NET_PRICE_COLUMN_NAME]);
            Assert.Equal(54m, r[GlobalStrings.PCT_27_VAT_VALUE_COLUMN_NAME]);
            // The 10.5 gross rounds up to 11.
            Assert.Equal(11m, r[GlobalStrings.PCT_5_GROSS_PRICE_COLUMN_NAME]);
            Assert.Equal(1m, r[GlobalStrings.PCT_18_NET_PRICE_COLUMN_NAME]);
            Assert.Equal(7m, r[GlobalStrings.PCT_0_NET_PRICE_COLUMN_NAME]);
            // Read from invoiceNetAmount 1000.4 and invoiceGrossAmount 1270.5, not summed from the
            // rate rows.
            Assert.Equal(1000m, r[GlobalStrings.NET_TOTAL_COLUMN_NAME]);
            Assert.Equal(1271m, r[GlobalStrings.GROSS_TOTAL_COLUMN_NAME]);
            Assert.Equal("12345678-2-42", r[GlobalStrings.TAX_NUMBER_COLUMN_NAME]);
            Assert.Equal("Fő", r[GlobalStrings.STREET_NAME_COLUMN_NAME]);
            Assert.Equal("3", r[GlobalStrings.FLOOR_COLUMN_NAME]);
            Assert.Equal("", r[GlobalStrings.DOOR_COLUMN_NAME]);
            // Forint online invoices are expected as "Ft", unlike the "HUF" of the XML importer.
            Assert.Equal("Ft", r[GlobalStrings.CURRENCY_COLUMN_NAME]);
            Assert.Equal(new DateTime(2019, 2, 28), r[GlobalStrings.EXPIRY_DATE_COLUMN_NAME]);
        }

        [Theory]
        [InlineData("v10")]
        [InlineData("v11")]
        public void NavOnline_PaymentMethodTextsAndMissingVatSummary(string kind)
        {
            string[] codes = { "TRANSFER", "CASH", "CARD", "VOUCHER", "OTHER" };
            // Invoice i gets codes[i]; only the fifth gets an empty rate list, while the others
            // get the default 27% row.
            string file = Write(Online(codes.Select((c, i) => Inv("E-" + (i + 1), "2019-01-10", c, i == 4 ? "" : null))));

            DataTable t = Run(Create(kind, file, false));

            Assert.Equal(new[] { "Átutalás", "Készpénz", "Bankkártya", "Utalvány", "Egyéb" }, t.AsEnumerable().Select(x => x.Field<string>(GlobalStrings.METHOD_OF_PAYMENT_COLUMN_NAME)));
            DataRow last = t.Rows[4];
            // With no rate rows the 27% rate column still reads "27" and its amounts are zero.
            Assert.Equal("27", last[GlobalStrings.PCT_27_VAT_RATE_COLUMN_NAME]);
            Assert.Equal(0m, last[GlobalStrings.PCT_27_GROSS_PRICE_COLUMN_NAME]);
        }

        [Fact]
        public void NavOnline_UnexpectedVatPercentage_V1_0Fails_V1_1PoolsToZero()
        {
            string file = Write(Online(new[] { Inv("E-1", "2019-01-10", rates: Rate(Pct("0.07"), "100", "7", "107")) }));

            // Assert.Throws matches the exact type, so version 1.0 must throw the base Exception
            // rather than a subtype.
            Exception ex = Assert.Throws<Exception>(() => Run(Create("v10", file, false)));
            Assert.StartsWith("Nem várt áfa-kulcs", ex.Message);
            // Version 1.1 puts the 7% net amount of 100 into the 0% bucket instead.
            Assert.Equal(100m, Run(Create("v11", file, false)).Rows[0][GlobalStrings.PCT_0_NET_PRICE_COLUMN_NAME]);
        }

        [Fact]
        public void CurrencyXml_MapsCurrenciesAndSaleTypes()
        {
            // An empty domestic tax number alongside a community tax number, which the test
            // expects to be classed as a sale to a member state.
            string none = "<adoszam></adoszam><kozadoszam>DE123456789</kozadoszam>";
            string file = Write(Nav13(new[]
            {
                Sz("D-1", "2019-01-10", NavOpt.Replace(">HUF<", ">euro<"), Afa("27", "100.55", "27.15", "127.7") + Afa("7", "10", "0.7", "10.7"), tot: "110.55", gross: "138.4"),
                Sz("D-2", "2019-01-11", NavOpt.Replace(">HUF<", ">euro<"), "", none, "50.5", "0", "0"),
                Sz("D-3", "2019-01-12", NavOpt.Replace(">HUF<", "> <"), "", tot: "1000", gross: "1270"),
                Sz("D-4", "2019-02-01", NavOpt.Replace(">HUF<", ">USD<")),
            }));
            var importer = new CurrencyNavXmlImporter(file, Start, End, false);
            importer.ReadImportFile();
            Dictionary<string, string> currencies = importer.GetCurrencies();
            // Codes come only from in-range invoices (D-4's USD is absent), in first-seen order,
            // and D-3's blank code is listed as HUF.
            Assert.Equal(new[] { "euro", "HUF" }, currencies.Keys);
            currencies["euro"] = "EUR";

            // Import is called directly rather than through Run, so the "euro" to "EUR" mapping is
            // not overwritten.
            DataTable t = importer.Import();

            DataRow d1 = Row(t, "D-1"), d2 = Row(t, "D-2"), d3 = Row(t, "D-3");
            Assert.Equal("EUR", d1[GlobalStrings.CURRENCY_COLUMN_NAME]);
            // Currency amounts keep their decimals instead of being rounded.
            Assert.Equal(100.55m, d1[GlobalStrings.PCT_27_NET_PRICE_COLUMN_NAME]);
            Assert.Equal(27.15m, d1[GlobalStrings.PCT_27_VAT_VALUE_COLUMN_NAME]);
            Assert.Equal(0.7m, d1[GlobalStrings.PCT_0_VAT_VALUE_COLUMN_NAME]);
            // 27.15 + 0.7 = 27.85, summed from the rows, even though the totals block still holds
            // the default 270.
            Assert.Equal(27.85m, d1[GlobalStrings.VAT_TOTAL_COLUMN_NAME]);
            Assert.Equal(GlobalStrings.DOMESTIC_SALES_INVOICE_TYPE, d1[GlobalStrings.CURRENCY_INVOICE_TYPE_COLUMN_NAME]);
            Assert.Equal("12345678-2-42", d1[GlobalStrings.TAX_NUMBER_COLUMN_NAME]);
            // no breakdown, zero VAT: one 0% row from the totals; gross 0 falls back to net
            Assert.Equal(50.5m, d2[GlobalStrings.PCT_0_GROSS_PRICE_COLUMN_NAME]);
            Assert.Equal(GlobalStrings.SALES_TO_MEMBER_STATE_INVOICE_TYPE, d2[GlobalStrings.CURRENCY_INVOICE_TYPE_COLUMN_NAME]);
            Assert.Equal(false, d2[GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME]);
            // blank code is HUF; HUF with VAT has no sale type, so it is not posted; no breakdown with VAT
            Assert.Equal("HUF", d3[GlobalStrings.CURRENCY_COLUMN_NAME]);
            Assert.Equal("", d3[GlobalStrings.CURRENCY_INVOICE_TYPE_COLUMN_NAME]);
            Assert.Equal(true, d3[GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME]);
            Assert.Equal(true, d3[GlobalStrings.IS_NOT_VAT_RECORD_COLUMN_NAME]);
            // D-4 falls outside the range, leaving three rows.
            Assert.Equal(3, t.Rows.Count);
        }

        // ---- rules shared by every importer ----

        [Theory]
        [InlineData("xml")]
        [InlineData("csv")]
        [InlineData("v10")]
        [InlineData("v11")]
        [InlineData("currency")]
        public void FreeModeKeepsFiftyInRangeInvoices(string kind)
        {
            // One out-of-range invoice first, then 51 in range.
            var dates = new[] { "2018-12-31" }.Concat(Enumerable.Range(0, 51).Select(i => new DateTime(2019, 1, 1 + i % 28).ToString("yyyy-MM-dd"))).ToList();
            // Numbers F-1 to F-52 follow the file order, so ordering by trailing number keeps the
            // file order.
            var numbers = Enumerable.Range(1, dates.Count).Select(i => "F-" + i).ToList();
            string file = Write(kind == "csv" ? Csv(numbers.Select((n, i) => Line(n, dates[i])))
                : kind.StartsWith("v") ? Online(numbers.Select((n, i) => Inv(n, dates[i])))
                : Nav13(numbers.Select((n, i) => Sz(n, dates[i]))));

            // Getting 50 rather than 49 shows that the limit counts only in-range invoices; the
            // out-of-range first invoice takes no slot.
            Assert.Equal(50, Run(Create(kind, file, true)).Rows.Count);
            Assert.Equal(51, Run(Create(kind, file, false)).Rows.Count);
        }

        [Theory]
        [InlineData("xml")]
        [InlineData("v10")]
        [InlineData("v11")]
        [InlineData("currency")]
        public void MalformedXmlFails(string kind)
        {
            // The online sample is cut to its first 300 characters, and the other sample opens
            // elements it never closes.
            string file = Write(kind.StartsWith("v") ? Online(new[] { Inv("E-1", "2019-01-10") }).Substring(0, 300) : "<szamlak xmlns=\"http://schemas.nav.gov.hu/2013/szamla\"><szamla><fejlec>");

            // Only ReadImportFile is called, so the failure is expected while reading, as an
            // InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => Create(kind, file, false).ReadImportFile());
        }
    }
}
