/*
 * Runs the Dbf readers and writers against real files in a temporary folder that belongs to one
 * test instance. The reader tests first write their input tables with DbfFiles.Write, either in
 * dBase form with code page 852 or in FoxPro form with code page 1250. The writer tests read each
 * output file back with DbfFiles.Read and compare two things: the field layout, and every record
 * with its fields joined by "|". xUnit creates a new instance for each test, so the constructor
 * makes the folder and Dispose removes it along with everything in it. Where both program variants
 * write the same layout, the two files are also compared byte for byte.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Converter.Common;
using Converter.Common.DbfStructure;
using Converter.Invoice;
using Converter.Invoice.Importers;
using Xunit;
using UFelkulk = Converter.Common.DbfStructure.Ujegyke.Felkulk;
using UFelnf = Converter.Common.DbfStructure.Ujegyke.Felnf;
using UFelvevo = Converter.Common.DbfStructure.Ujegyke.Felvevo;
using WFelkulk = Converter.Common.DbfStructure.Wujegyke.Felkulk;
using WFelnf = Converter.Common.DbfStructure.Wujegyke.Felnf;
using WFelvevo = Converter.Common.DbfStructure.Wujegyke.Felvevo;

namespace Converter.Tests
{
    /// <summary>
    /// Dbf readers on tables written by the test, and Dbf writers read back field by field, all
    /// through the OLE DB stand-in.
    /// </summary>
    public class DbfTests : IDisposable
    {
        /// <summary>
        /// Longer than the 25- and 40-character text fields, so the Felnf tests can show each
        /// writer cutting it to its own width. The WFelvevo test uses it to show that the 120-wide
        /// name field keeps it whole.
        /// </summary>
        private const string LONG_NAME = "Hosszú Nevű Építőipari és Kereskedelmi Korlátolt Felelősségű Társaság";

        /// <summary>
        /// Each entry is "NAME type width[.decimals]", the form DbfFiles.Write takes; C is a
        /// character field. MEGJ, the eleventh field, is left out of the Ujegyke customer reader's
        /// result, and the Wujegyke test drops it with Take(10).
        /// </summary>
        private static readonly string[] vevoFields = { "VSZ C 5", "VSZNEV C 50", "IRSZAM C 6", "HELYSEG C 40", "UTCA C 25", "KOZTER C 15", "HAZSZAM C 8", "ADOSZAM C 11", "FAX C 12", "EUADOSZ C 17", "MEGJ C 10" };

        /// <summary>
        /// The GUID in the name gives each test instance its own folder, so tests running in
        /// parallel do not see each other's files.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "konverter-dbf-" + Guid.NewGuid().ToString("N"));

        public DbfTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            // Deletes recursively, so the folder goes even when a test left tables or the "w"
            // subfolder in it.
            Directory.Delete(dir, true);
        }

        private string PathOf(string name) => Path.Combine(dir, name);

        /// <summary>
        /// Values come back through ToString, so DBNull reads as an empty string and a padded field
        /// keeps its padding.
        /// </summary>
        private static string[] Column(DataTable table, string name) => table.Rows.Cast<DataRow>().Select(r => r[name].ToString()).ToArray();

        /// <summary>
        /// false selects the plain dBase form and 852 the code page the Ujegyke readers expect. The
        /// FoxPro helper below passes true and 1250 for the Wujegyke side.
        /// </summary>
        private void WriteDbase(string name, string[] fields, params object[][] rows) => DbfFiles.Write(PathOf(name), false, 852, fields, rows);

        private void WriteFoxPro(string name, string[] fields, params object[][] rows) => DbfFiles.Write(PathOf(name), true, 1250, fields, rows);

        [Fact]
        public void UjegykeCustomers_AreReadSortedByName_WithoutDeletedRecordsOrPadding()
        {
            // The second row has an extra leading "*", the dBase deleted-record mark, so it holds
            // twelve values; the reader must skip that record. The names go in unsorted and
            // shorter than their C50 width.
            WriteDbase("VEVO.DBF", vevoFields,
                new object[] { "00003", "Zöld Kft", "1011", "Budapest", "Fő", "utca", "1", "12345678241", "", "", "x" },
                new object[] { "*", "00009", "Törölt Bt", "", "", "", "", "", "", "", "", "" },
                new object[] { "00001", "Árvíztűrő Bt", "6720", "Szeged", "Kárász", "utca", "5", "", "", "HU12345678", "" },
                new object[] { "00002", "Bőr Zrt", "", "", "", "", "", "", "", "", "" });

            var table = Dbf.GetCustomersFromUjegyke(dir);

            // The customer table keeps ten lowercase columns in file order and leaves MEGJ out.
            Assert.Equal("vsz vsznev irszam helyseg utca kozter hazszam adoszam fax euadosz", string.Join(" ", table.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
            // The names must come back sorted, with the accented initial ahead of B. They must
            // also match without trailing spaces, so the reader trims the C50 field, and the
            // deleted record must be gone.
            Assert.Equal(new[] { "Árvíztűrő Bt", "Bőr Zrt", "Zöld Kft" }, Column(table, "vsznev"));
            Assert.Equal("HU12345678", table.Rows[0]["euadosz"]);
            // Rows must come back as loaded rather than Added, so later code sees no pending
            // changes.
            Assert.Equal(DataRowState.Unchanged, table.Rows[0].RowState);
        }

        [Fact]
        public void UjegykeNumbers_ReturnEveryColumn_WithTextCounters()
        {
            // The third counter fills only five of its seven characters.
            WriteDbase("sorszam.dbf", new[] { "MEZO C 10", "SORSZAM C 7" },
                new object[] { "KISZ", "1900050" }, new object[] { "KULKISZ", "1950010" }, new object[] { "VEVO", "00123" });

            var table = Dbf.GetNumbersFromUjegyke(dir);

            // Only the two file fields come back; no extra column is added.
            Assert.Equal(2, table.Columns.Count);
            // The file field is SORSZAM, so this also relies on DataRow's name lookup matching
            // "Sorszam" without regard to case.
            Assert.Equal("1950010", table.Select("mezo = 'KULKISZ'")[0].Field<string>("Sorszam"));
        }

        [Fact]
        public void UjegykeInvoices_GiveAzonExactlyAsTheImportedInvoiceNumber()
        {
            WriteDbase("kisz.dbf", new[] { "SZAMLA C 7", "AZON C 20" }, new object[] { "1900049", "SZ-2019/1" });
            WriteDbase("kulkisz.dbf", new[] { "SZAMLA C 7", "AZON C 20" }, new object[] { "1950009", "DEV-2019/1" });

            var invoices = Dbf.GetInvoicesFromUjegyke(dir);
            var currencyInvoices = Dbf.GetCurrencyInvoicesFromUjegyke(dir);

            // Azon is returned under the shared column name with no padding from its C20 width, so
            // it equals the imported invoice number; szamla keeps its seven raw characters.
            Assert.Equal("SZ-2019/1", invoices.Rows[0].Field<string>(GlobalStrings.AZON_COLUMN_NAME));
            Assert.Equal("1900049", invoices.Rows[0]["szamla"]);
            Assert.Equal("DEV-2019/1", currencyInvoices.Rows[0].Field<string>(GlobalStrings.AZON_COLUMN_NAME));
        }

        [Fact]
        public void UjegykeExchangeRates_GiveRateAsDoubleAndDateAsDateTime()
        {
            // ARFDATUM is a date field and VETELI1 a numeric field with four decimals; the second
            // row leaves the date empty.
            WriteDbase("KARFOLY.DBF", new[] { "KBANKKOD C 5", "PENZNEM C 3", "ARFDATUM D 8", "VETELI1 N 10.4" },
                new object[] { "MNB", "EUR", new DateTime(2019, 1, 15), 321.45m },
                new object[] { "MNB", "USD", null, 280.1m });

            var table = Dbf.GetExchangeRatesFromUjegyke(dir);

            // Field<double> throws on a boxed decimal, so this fixes the Ujegyke rate's type as
            // double; the value must equal the double literal 321.45.
            Assert.Equal(321.45, table.Rows[0].Field<double>("veteli1"));
            Assert.Equal(new DateTime(2019, 1, 15), table.Rows[0].Field<DateTime>("arfdatum"));
            // An empty date reads back as DBNull rather than a default DateTime.
            Assert.Equal(DBNull.Value, table.Rows[1]["arfdatum"]);
            // Like with no wildcard characters has to match exactly one currency code.
            Assert.Single(table.Select("penznem Like 'EUR'"));
        }

        [Fact]
        public void WujegykeCustomers_ReadMemoNamesFromTheFptInItsMarkedCodePage()
        {
            // Ten fields, as the Wujegyke reader's table expects. The name becomes a memo field,
            // so its text is stored in the FPT file beside the DBF.
            var fields = vevoFields.Take(10).ToArray();
            fields[1] = "VSZNEV M";
            // The first name ends in a space followed by CR LF, which the reader must remove. Both
            // names start with non-ASCII letters that need code page 1250 to survive the round
            // trip.
            WriteFoxPro("vevo.dbf", fields,
                new object[] { "00002", "Őrség Kft \r\n", "9941", "Őriszentpéter", "", "", "", "", "", "" },
                new object[] { "00001", "Ábel Bt", "1011", "Budapest", "", "", "", "", "", "" });

            var table = Dbf.GetCustomersFromWujegyke(dir);

            // Sorted by name and trimmed: the memo text returns without its line break or trailing
            // space.
            Assert.Equal(new[] { "Ábel Bt", "Őrség Kft" }, Column(table, "vsznev"));
            // On this side, character fields other than the memo keep their padding to the full
            // C40 width.
            Assert.Equal("Őriszentpéter".PadRight(40), table.Rows[1]["helyseg"]);
        }

        [Fact]
        public void WujegykeNumbers_FindTheCounterRowDespiteFieldPadding()
        {
            WriteFoxPro("SORSZAM.DBF", new[] { "MEZO C 10", "SORSZAM C 7" }, new object[] { "KULKISZ", "1950010" });

            var table = Dbf.GetNumbersFromWujegyke(dir);

            // The MEZO value is padded to C10 in the file, and the filter still has to find it.
            Assert.Equal("1950010", table.Select("mezo = 'KULKISZ'")[0].Field<string>("Sorszam"));
        }

        [Fact]
        public void WujegykeInvoices_GiveTrimmedAzon()
        {
            WriteFoxPro("kisz.dbf", new[] { "SZAMLA C 7", "AZON C 20" }, new object[] { "1900049", "SZ-2019/1" });
            WriteFoxPro("kulkisz.dbf", new[] { "SZAMLA C 7", "AZON C 20" }, new object[] { "1950009", "DEV-2019/1" });

            // Unlike the Ujegyke test, this reads the raw column value, so azon must already be
            // trimmed to compare equal.
            Assert.Equal("SZ-2019/1", Dbf.GetInvoicesFromWujegyke(dir).Rows[0][GlobalStrings.AZON_COLUMN_NAME]);
            Assert.Equal("DEV-2019/1", Dbf.GetCurrencyInvoicesFromWujegyke(dir).Rows[0][GlobalStrings.AZON_COLUMN_NAME]);
        }

        [Fact]
        public void WujegykeExchangeRates_GiveRateAsDecimal()
        {
            // Both numeric fields must come back as decimal here, unlike VETELI1 on the Ujegyke
            // side.
            WriteFoxPro("arfolyam.dbf", new[] { "PENZNEM C 3", "ARFDATUM D 8", "BANKKOD C 5", "ARFEGYS N 4", "ARFOLYAM N 10.4" },
                new object[] { "JPY", new DateTime(2019, 1, 15), "MNB", 100m, 254.12m });

            var row = Dbf.GetExchangeRatesFromWujegyke(dir).Rows[0];

            // Field<decimal> throws on a boxed double, so these assertions fix the type as
            // decimal.
            Assert.Equal(254.12m, row.Field<decimal>("arfolyam"));
            Assert.Equal(100m, row.Field<decimal>("arfegys"));
            Assert.Equal(new DateTime(2019, 1, 15), row.Field<DateTime>("arfdatum"));
        }

        [Fact]
        public void MissingTable_IsNotReportedAsAMissingProvider()
        {
            // The callers show the "download the VFP OLE DB driver" dialog for
            // InvalidOperationException, so a missing table must fail otherwise.
            var exception = Record.Exception(() => Dbf.GetNumbersFromWujegyke(dir));

            // The folder holds no tables at all, so the read has to fail.
            Assert.NotNull(exception);
            Assert.IsNotType<InvalidOperationException>(exception);
        }

        [Fact]
        public void Writer_RefusesAnExistingFileOfAnyCase_AndLeavesItAlone()
        {
            // The name is lower case, while the writer produces FELNT.DBF; on a case-insensitive
            // file system both names refer to one file.
            File.WriteAllText(PathOf("felnt.dbf"), "old");

            // An empty list is enough to reach the refusal, and the old content must stay as it
            // was.
            Assert.ThrowsAny<Exception>(() => Dbf.CreateUjegykeFelntDbf(dir, new List<Felnt>()));
            Assert.Equal("old", File.ReadAllText(PathOf("felnt.dbf")));
        }

        /// <summary>
        /// One imported currency invoice with every column the record classes read.
        /// </summary>
        private static DataRow InvoiceRow(string companyName)
        {
            // The currency table supplies every column that both record families read. That lets
            // the same row be wrapped as a CurrencyInvoiceImportDataTableRow or as an
            // InvoiceImportDataTableRow.
            var table = new CurrencyInvoiceImportDataTable();
            var row = table.NewRow();
            row[GlobalStrings.CUSTOMER_CODE_COLUMN_NAME] = "00042";
            row[GlobalStrings.COMPANY_NAME_COLUMN_NAME] = companyName;
            row[GlobalStrings.ZIP_CODE_COLUMN_NAME] = "1011";
            row[GlobalStrings.CITY_COLUMN_NAME] = "Budapest";
            row[GlobalStrings.STREET_NAME_COLUMN_NAME] = "Fő";
            row[GlobalStrings.STREET_TYPE_COLUMN_NAME] = "utca";
            row[GlobalStrings.STREET_NUMBER_COLUMN_NAME] = "12";
            row[GlobalStrings.BUILDING_COLUMN_NAME] = "A";
            row[GlobalStrings.STAIRCASE_COLUMN_NAME] = "2";
            row[GlobalStrings.FLOOR_COLUMN_NAME] = "3";
            row[GlobalStrings.DOOR_COLUMN_NAME] = "4";
            // Written with hyphens. The eleven-character ADOSZAM field is expected to hold
            // 12345678241, so the writers drop the hyphens.
            row[GlobalStrings.TAX_NUMBER_COLUMN_NAME] = "12345678-2-41";
            row[GlobalStrings.EU_VAT_NUMBER_COLUMN_NAME] = "HU12345678";
            row[GlobalStrings.INVOICE_NUMBER_COLUMN_NAME] = "SZ-2019/17";
            // Carries a time of day, which must not appear in TELJDAT because it is a D8 field.
            row[GlobalStrings.FULFILLMENT_DATE_COLUMN_NAME] = new DateTime(2019, 1, 15, 10, 30, 0);
            row[GlobalStrings.ISSUE_DATE_COLUMN_NAME] = new DateTime(2019, 1, 16);
            row[GlobalStrings.EXPIRY_DATE_COLUMN_NAME] = new DateTime(2019, 1, 31);
            // Only the 27 percent group is filled, so the other three rate codes come out empty
            // and their amounts zero.
            row[GlobalStrings.PCT_27_VAT_RATE_COLUMN_NAME] = "27";
            row[GlobalStrings.PCT_27_NET_PRICE_COLUMN_NAME] = 1000.50m;
            row[GlobalStrings.PCT_27_VAT_VALUE_COLUMN_NAME] = 270.14m;
            row[GlobalStrings.NET_TOTAL_COLUMN_NAME] = 1000.50m;
            row[GlobalStrings.VAT_TOTAL_COLUMN_NAME] = 270.14m;
            row[GlobalStrings.GROSS_TOTAL_COLUMN_NAME] = 1270.64m;
            row[GlobalStrings.CURRENCY_COLUMN_NAME] = "EUR";
            // Shows up in the written FELKULK record as EZBELF.
            row[GlobalStrings.CURRENCY_INVOICE_TYPE_COLUMN_NAME] = "X";
            row[GlobalStrings.EXCHANGE_RATE_COLUMN_NAME] = 321.45m;
            table.Rows.Add(row);
            return row;
        }

        private List<string> Read(string name, string expectedLayout)
        {
            // DbfFiles.Read returns each record with its fields joined by "|". It gives the layout
            // as "NAME Cn" or "NAME Nwidth.decimals" entries joined by ", ".
            var records = DbfFiles.Read(PathOf(name), out string layout);
            Assert.Equal(expectedLayout, layout);
            return records;
        }

        /// <summary>
        /// Reads the whole file, header included, for the byte-for-byte comparisons between the two
        /// writers.
        /// </summary>
        private static byte[] Body(string path) => File.ReadAllBytes(path);

        [Fact]
        public void UjegykeFelvevo_IsWrittenFieldByFieldInCp852()
        {
            // Fokszam is not taken from the invoice row, so the test sets it.
            var felvevo = new UFelvevo(new CurrencyInvoiceImportDataTableRow(InvoiceRow("Tűzoltó és Társa Kft"))) { Fokszam = "31100042" };

            Dbf.CreateUjegykeFelvevoDbf(dir, new List<UFelvevo> { felvevo });

            // In the expected record, character fields appear without padding while numeric fields
            // keep their right-aligned width. JFIZMOD 2 and KESKAMJB P come from the record class
            // without being set here, and FAX stays empty.
            var records = Read("FELVEVO.DBF", "VSZ C5, VSZNEV C50, IRSZAM C6, HELYSEG C40, UTCA C25, KOZTER C15, HAZSZAM C8, EPULET C2, LEPCSO C2, EMELET C5, AJTO C6, ADOSZAM C11, JFIZMOD C1, KESKAMJB C1, FAX C12, FOKSZAM C8, EUADOSZ C17");
            Assert.Equal(new[] { "00042|Tűzoltó és Társa Kft|1011|Budapest|Fő|utca|12|A|2|3|4|12345678241|2|P||31100042|HU12345678" }, records);
        }

        [Fact]
        public void WujegykeFelvevo_KeepsTheLongName()
        {
            var felvevo = new WFelvevo(new InvoiceImportDataTableRow(InvoiceRow(LONG_NAME))) { Fokszam = "31100042" };

            Dbf.CreateWujegykeFelvevoDbf(dir, new List<WFelvevo> { felvevo });

            // The Wujegyke layout widens VSZNEV to 120 and UTCA to 40, narrows AJTO to 4, renames
            // KESKAMJB to KESKAMJB2 and drops EUADOSZ.
            var records = Read("FELVEVO.DBF", "VSZ C5, VSZNEV C120, IRSZAM C6, HELYSEG C40, UTCA C40, KOZTER C15, HAZSZAM C8, EPULET C2, LEPCSO C2, EMELET C5, AJTO C4, ADOSZAM C11, JFIZMOD C1, KESKAMJB2 C1, FAX C12, FOKSZAM C8");
            Assert.Equal(new[] { "00042|" + LONG_NAME + "|1011|Budapest|Fő|utca|12|A|2|3|4|12345678241|2|P||31100042" }, records);
        }

        private static Felkisz NewFelkisz()
        {
            // These amounts are whole figures set on the record, not the invoice row's 1000.50 and
            // 270.14. Kerekit -1 puts a negative value into a two-character field.
            return new Felkisz(new InvoiceImportDataTableRow(InvoiceRow("Tűzoltó és Társa Kft")))
            {
                Szamla = "1900051", Fizmod = "1", Kamatszaz = 12m, Kerekit = -1m, Bolt = "N", Ptgsztip = "",
                Alap1 = 1000m, Afa1 = 270m, Vegossz = 1270m,
                Afagykod1 = "A1", Afagykod2 = "A2", Afagykod3 = "A3", Afagykod4 = "A4"
            };
        }

        /// <summary>
        /// Ends with a separator so each variant can append its own trailing fields.
        /// </summary>
        private const string FELKISZ_HEAD = "SZAMLA C7, VSZ C5, VSZNEV C30, AZON C20, TELJDAT D8, KIBDAT D8, ESEDAT D8, FIZMOD C1, AFAKOD1 C2, AFAKOD2 C2, AFAKOD3 C2, AFAKOD4 C2, ALAP1 N11.0, ALAP2 N11.0, ALAP3 N11.0, ALAP4 N11.0, AFA1 N11.0, AFA2 N11.0, AFA3 N11.0, AFA4 N11.0, VEGOSSZ N11.0, AFAGYKOD1 C2, AFAGYKOD2 C2, AFAGYKOD3 C2, AFAGYKOD4 C2, ";
        /// <summary>
        /// Only the first rate code is filled, from the 27 percent column. Each N11.0 amount is
        /// right-aligned in eleven characters; 1000, for example, is seven spaces followed by 1000.
        /// </summary>
        private const string FELKISZ_VALUES = "1900051|00042|Tűzoltó és Társa Kft|SZ-2019/17|20190115|20190116|20190131|1|27||||       1000|          0|          0|          0|        270|          0|          0|          0|       1270|A1|A2|A3|A4|";

        [Fact]
        public void UjegykeFelkisz_IsWrittenFieldByField()
        {
            Dbf.CreateUjegykeFelkiszDbf(dir, new List<Felkisz> { NewFelkisz() });

            var records = Read("FELKISZ.DBF", FELKISZ_HEAD + "KAMATSZAZ N11.0, KEREKIT N2.0, BOLT C1, PTGSZTIP C1");
            // KAMATSZAZ 12 follows, right-aligned in eleven places, then -1, N and the empty
            // PTGSZTIP.
            Assert.Equal(new[] { FELKISZ_VALUES + "         12|-1|N|" }, records);
        }

        [Fact]
        public void WujegykeFelkisz_HasNoKamatszaz()
        {
            Dbf.CreateWujegykeFelkiszDbf(dir, new List<Felkisz> { NewFelkisz() });

            var records = Read("FELKISZ.DBF", FELKISZ_HEAD + "KEREKIT N2.0, BOLT C1, PTGSZTIP C1");
            // The same values, with KAMATSZAZ simply absent.
            Assert.Equal(new[] { FELKISZ_VALUES + "-1|N|" }, records);
        }

        [Fact]
        public void Felkulk_IsWrittenFieldByField_TheSameByBothWriters()
        {
            // One currency row feeds both record classes, so any difference in output can only
            // come from the writers.
            var row = new CurrencyInvoiceImportDataTableRow(InvoiceRow("Tűzoltó és Társa Kft"));
            var wujegykeDir = Path.Combine(dir, "w");
            Directory.CreateDirectory(wujegykeDir);

            // Each writer gets its own folder because both name the file FELKULK.DBF.
            Dbf.CreateUjegykeFelkulkDbf(dir, new List<UFelkulk> { new UFelkulk(row) { Szamla = "1950011", Fizmod = "2" } });
            Dbf.CreateWujegykeFelkulkDbf(wujegykeDir, new List<WFelkulk> { new WFelkulk(row) { Szamla = "1950011", Fizmod = "2" } });

            // ARFOLYAM N8.2 holds 321.45, and ARFEGYS comes out as 1 without being set. The DEV
            // fields carry the currency amounts with two decimals. VEGOFT 408447 is the gross
            // 1270.64 times the rate 321.45 (408447.228) without its fraction, and VEGOSSZ is the
            // currency gross.
            var records = Read("FELKULK.DBF", "SZAMLA C7, VSZ C5, VSZNEV C30, AZON C20, TELJDAT D8, KIBDAT D8, ESEDAT D8, FIZMOD C1, BANKKOD C5, PENZNEM C3, ARFOLYAM N8.2, ARFEGYS N4.0, EZBELF C1, AFAKOD1 C2, AFAKOD2 C2, AFAKOD3 C2, AFAKOD4 C2, DEVALAP1 N12.2, DEVALAP2 N12.2, DEVALAP3 N12.2, DEVALAP4 N12.2, DEVAFA1 N12.2, DEVAFA2 N12.2, DEVAFA3 N12.2, DEVAFA4 N12.2, VEGOFT N11.0, VEGOSSZ N12.2");
            Assert.Equal(new[] { "1950011|00042|Tűzoltó és Társa Kft|SZ-2019/17|20190115|20190116|20190131|2||EUR|  321.45|   1|X|27||||     1000.50|        0.00|        0.00|        0.00|      270.14|        0.00|        0.00|        0.00|     408447|     1270.64" }, records);
            // Both writers must produce identical bytes.
            Assert.Equal(Body(PathOf("FELKULK.DBF")), Body(Path.Combine(wujegykeDir, "FELKULK.DBF")));
        }

        /// <summary>
        /// The constraint lets one helper build both kinds, since WFelnf derives from UFelnf.
        /// Naplo, Sorszam and KonyvelesiSzamlaSorszam are not taken from the invoice row, so the
        /// helper sets them.
        /// </summary>
        private static T NewFelnf<T>(Func<InvoiceImportDataTableRow, T> create) where T : UFelnf
        {
            var felnf = create(new InvoiceImportDataTableRow(InvoiceRow(LONG_NAME)));
            felnf.Naplo = "5";
            felnf.Sorszam = "1";
            felnf.KonyvelesiSzamlaSorszam = "1950011";
            return felnf;
        }

        [Fact]
        public void UjegykeFelnf_IsWrittenFieldByField()
        {
            Dbf.CreateUjegykeFelnfDbf(dir, new List<UFelnf> { NewFelnf(r => new UFelnf(r)) });

            var records = Read("FELNF.DBF", "NAPLO C1, SORSZAM C5, BIZEV C2, HONAP C2, BIZDAT C2, BIZSZAM C20, SZOVEG C25, TELJDAT D8, NFVSZ C6");
            // BIZEV, HONAP and BIZDAT are the two-digit year, month and day of the issue date.
            // SZOVEG is the company name cut to 25 characters, and NFVSZ is the customer code in a
            // six-character field.
            Assert.Equal(new[] { "5|1|19|01|16|1950011|" + LONG_NAME.Substring(0, 25) + "|20190115|00042" }, records);
        }

        [Fact]
        public void WujegykeFelnf_HasTheLongerText()
        {
            Dbf.CreateWujegykeFelnfDbf(dir, new List<WFelnf> { NewFelnf(r => new WFelnf(r)) });

            var records = Read("FELNF.DBF", "NAPLO C1, SORSZAM C5, BIZEV C2, HONAP C2, BIZDAT C2, BIZSZAM C20, SZOVEG C40, TELJDAT D8, NFVSZ C6");
            // Only SZOVEG differs: it holds 40 characters of the name.
            Assert.Equal(new[] { "5|1|19|01|16|1950011|" + LONG_NAME.Substring(0, 40) + "|20190115|00042" }, records);
        }

        private static List<Felnt> NewFelnts()
        {
            // Both rows share Naplo and Sorszam. The T row has a positive amount, and the K row
            // has a negative amount plus the filled VAT and Gyujto fields.
            return new List<Felnt>
            {
                new Felnt { Naplo = "5", Sorszam = "1", TK = "T", Fokszam = "31100042", Ossz = 408447m, Alapafa = "", Afagykod = "", Afakod = "", Gyujto = "" },
                new Felnt { Naplo = "5", Sorszam = "1", TK = "K", Fokszam = "91100000", Ossz = -321605m, Alapafa = "FA", Afagykod = "01", Afakod = "27", Gyujto = "4671" }
            };
        }

        [Fact]
        public void Felnt_IsWrittenInOrderFieldByField_TheSameByBothWriters()
        {
            var wujegykeDir = Path.Combine(dir, "w");
            Directory.CreateDirectory(wujegykeDir);

            Dbf.CreateUjegykeFelntDbf(dir, NewFelnts());
            Dbf.CreateWujegykeFelntDbf(wujegykeDir, NewFelnts());

            var records = Read("FELNT.DBF", "NAPLO C1, SORSZAM C5, TK C1, FOKSZAM C8, OSSZ N11.0, ALAPAFA C2, AFAGYKOD C2, AFAKOD C2, GYUJTO C8");
            // Records keep list order. The negative amount is right-aligned in eleven places like
            // the positive one, and the first row's empty fields still leave their separators.
            Assert.Equal(new[] { "5|1|T|31100042|     408447||||", "5|1|K|91100000|    -321605|FA|01|27|4671" }, records);
            Assert.Equal(Body(PathOf("FELNT.DBF")), Body(Path.Combine(wujegykeDir, "FELNT.DBF")));
        }

        [Fact]
        public void Felfok_IsWrittenFieldByField()
        {
            // KONYVEL is not passed in, yet it comes out as I.
            Dbf.CreateFelfokDbf(dir, new List<Felfok> { new Felfok("31100042", "Tűzoltó és Társa Kft vevő") });

            var records = Read("FELFOK.DBF", "FOKSZAM C8, FOKNEV C50, KONYVEL C1");
            Assert.Equal(new[] { "31100042|Tűzoltó és Társa Kft vevő|I" }, records);
        }

        [Fact]
        public void BankFelnf_HasNoDateOrCustomer_AndTheTextWidthOfEachProgram()
        {
            var wujegykeDir = Path.Combine(dir, "w");
            Directory.CreateDirectory(wujegykeDir);

            Dbf.CreateUjegykeFelnfDbfBankExport(dir, new List<UFelnf> { NewFelnf(r => new UFelnf(r)) });
            // The Wujegyke bank writer takes a List<UFelnf>, so the WFelnf goes in through its
            // base type.
            Dbf.CreateWujegykeFelnfDbfBankExport(wujegykeDir, new List<UFelnf> { NewFelnf(r => new WFelnf(r)) });

            var head = "NAPLO C1, SORSZAM C5, BIZEV C2, HONAP C2, BIZDAT C2, BIZSZAM C20, SZOVEG C";
            // The bank FELNF ends at SZOVEG, with no TELJDAT or NFVSZ. The name is cut to 25
            // characters here and to 40 in the Wujegyke file below.
            Assert.Equal(new[] { "5|1|19|01|16|1950011|" + LONG_NAME.Substring(0, 25) }, Read("FELNF.DBF", head + "25"));
            Assert.Equal(new[] { "5|1|19|01|16|1950011|" + LONG_NAME.Substring(0, 40) }, Read(Path.Combine("w", "FELNF.DBF"), head + "40"));
        }

        [Fact]
        public void BankFelnt_HasOnlyTheAmountFields_TheSameByBothWriters()
        {
            var wujegykeDir = Path.Combine(dir, "w");
            Directory.CreateDirectory(wujegykeDir);

            Dbf.CreateUjegykeFelntDbfBankExport(dir, NewFelnts());
            Dbf.CreateWujegykeFelntDbfBankExport(wujegykeDir, NewFelnts());

            // The bank FELNT ends at OSSZ, without the VAT and Gyujto fields.
            var records = Read("FELNT.DBF", "NAPLO C1, SORSZAM C5, TK C1, FOKSZAM C8, OSSZ N11.0");
            Assert.Equal(new[] { "5|1|T|31100042|     408447", "5|1|K|91100000|    -321605" }, records);
            Assert.Equal(Body(PathOf("FELNT.DBF")), Body(Path.Combine(wujegykeDir, "FELNT.DBF")));
        }
    }
}
