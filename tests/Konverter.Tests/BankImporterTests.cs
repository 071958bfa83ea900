/*
 * Feeds small hand-written statement files to each bank importer and compares the rows it returns.
 * Each test writes its file into a private temporary folder with Write or WriteLines. It then runs
 * the importer for January 2019 through Import, which sets the thread culture, calls
 * ReadImportFile and then Import, and flattens every row into one pipe-separated string. The
 * expected arrays show how each importer works: rows in another currency or outside the period are
 * dropped, the rest are sorted by date, debits become negative, and partner names, account numbers
 * and narrative text are cleaned.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Converter.Bank.Importers;
using Converter.Common;
using Xunit;

namespace Converter.Tests
{
    public class BankImporterTests : IDisposable
    {
        /// <summary>
        /// The import period, inclusive at both ends; the rows dated 2019-02-01 and 2018-12-31 fall
        /// outside it and are expected to vanish.
        /// </summary>
        private static readonly DateTime Start = new DateTime(2019, 1, 1);
        private static readonly DateTime End = new DateTime(2019, 1, 31);
        private const AccountingSoftwareType Ujegyke = AccountingSoftwareType.UJEGYKE;
        /// <summary>
        /// xUnit makes a new instance of the class for every test, so each test gets its own folder
        /// and can't see another test's files.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "BankImporterTests_" + Guid.NewGuid().ToString("N"));

        public BankImporterTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            // Recursive delete, because the tests leave their generated files in the folder.
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Every call makes a new file with a random name; UTF-8 without a byte order mark is the
        /// default, and a caller can pass another encoding, as the code page 1250 test does.
        /// </summary>
        private string Write(string text, Encoding encoding = null)
        {
            var path = Path.Combine(folder, Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(path, text, encoding ?? new UTF8Encoding(false));
            return path;
        }

        private string WriteLines(params string[] lines)
        {
            // Lines are joined with CRLF and the last one is closed with CRLF too.
            return Write(string.Join("\r\n", lines) + "\r\n");
        }

        /// <summary>Runs the importer under hu-HU or the given culture; each row as "date|partner|account|narrative|amount|text".</summary>
        private static string[] Import(BankImporter importer, string cultureName = "hu-HU")
        {
            // The importers run under the given culture; hu-HU is the default so that amounts such
            // as "1500,5" use the comma the files are written with.
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo(cultureName);
            try
            {
                importer.ReadImportFile();
                // The date is written as yyyyMMdd and the amount in the invariant culture, so the
                // expected strings stay the same under any thread culture: -1500.5 is always
                // "-1500.5" and never "-1500,5".
                return importer.Import().Rows.Cast<DataRow>().Select(r => string.Join("|",
                    r.Field<DateTime>(GlobalStrings.DATE_COLUMN_NAME).ToString("yyyyMMdd"),
                    r[GlobalStrings.PARTNER_NAME_COLUMN_NAME],
                    r[GlobalStrings.BANK_ACCOUNT_NUMBER_COLUMN_NAME],
                    r[GlobalStrings.NARRATIVE_COLUMN_NAME],
                    r.Field<decimal>(GlobalStrings.AMOUNT_COLUMN_NAME).ToString(CultureInfo.InvariantCulture),
                    r[GlobalStrings.TEXT_COLUMN_NAME])).ToArray();
            }
            finally
            {
                // Restored in finally so that a failing import can't leave a changed culture
                // behind for the next test on this thread.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        /// <summary>One quoted CSV line of count fields, empty but the given ones.</summary>
        private static string Quoted(int count, params (int Index, string Value)[] fields)
        {
            // Quoted(3, (1, "a")) gives "";"a";"". An index of count or more throws.
            var row = Enumerable.Repeat("", count).ToArray();
            foreach (var field in fields)
                row[field.Index] = field.Value;
            return "\"" + string.Join("\";\"", row) + "\"";
        }

        [Fact]
        public void OtpCsv_KeepsFileSign_FallsBackToNote_FiltersAndSorts()
        {
            // The first row already carries a minus sign on a debit (T) and is expected to stay
            // negative: -1500,5 becomes -1501. The doubled space in the partner name collapses,
            // and the leading "EB " is dropped from the narrative. The second row has an empty
            // partner and narrative, so its text comes from the last column.
            var file = WriteLines(
                "1;T;-1500,5;HUF;x;20190120;x;11773016-11111018;\"Teszt  Kft\";\"EB Szamla 1\";x;x;",
                "1;J;2000;HUF;x;20190105;x;;\"\";\"\";x;x;Kamat jovairas",
                "1;J;100;EUR;x;20190110;x;;A;B;x;x;",
                "1;J;100;HUF;x;20190201;x;;A;B;x;x;");

            Assert.Equal(new[]
            {
                "20190105||||2000|Kamat jovairas",
                "20190120|Teszt Kft|11773016-11111018|Szamla 1|-1501|Szamla 1;Teszt Kft",
            }, Import(new OtpCsvImporter(file, Start, End, Ujegyke)));
        }

        [Fact]
        public void OtpXls_IsText_TurnsDebitsNegative()
        {
            // Same column order without the trailing note. Here the debit amount is positive in
            // the file and is expected to turn negative, and the account number loses its hyphen.
            var file = WriteLines(
                "1;T;1500,5;HUF;x;20190120;x;11773016-11111018;\"Teszt  Kft\";\"EB Szamla 1\"",
                "1;J;2000;HUF;x;20190105;x;;Bevetel Bt;",
                "1;J;100;EUR;x;20190110;x;;A;B",
                "1;J;100;HUF;x;20181231;x;;A;B");

            Assert.Equal(new[]
            {
                "20190105|Bevetel Bt|||2000|Bevetel Bt",
                "20190120|Teszt Kft|1177301611111018|Szamla 1|-1501|Szamla 1;Teszt Kft",
            }, Import(new OtpXlsImporter(file, Start, End, Ujegyke)));
        }

        [Fact]
        public void Ofsz_SkipsHeader_TurnsDebitsNegative()
        {
            // The first line is a column header and must not be read as a row; dates use the
            // dotted form "2019.01.20.".
            var file = WriteLines(
                "Datum;a;b;Deviza;Partner;Szamla;Osszeg;TK;c;Kozlemeny",
                "2019.01.20.;a;b;HUF;Teszt  Kft;11773016-11111018;1500,5;T;c;Szamla 1",
                "2019.01.05.;a;b;HUF;Bevetel Bt;;2000;J;c;",
                "2019.01.10.;a;b;EUR;A;;100;J;c;B",
                "2019.02.01.;a;b;HUF;A;;100;J;c;B");

            Assert.Equal(new[]
            {
                "20190105|Bevetel Bt|||2000|Bevetel Bt",
                "20190120|Teszt Kft|1177301611111018|Szamla 1|-1501|Szamla 1;Teszt Kft",
            }, Import(new OfszCsvImporter(file, Start, End, Ujegyke)));
        }

        [Fact]
        public void BudapestBank_CardPartnerAndFeeNarrative()
        {
            // Four header lines come before 24-field quoted rows. The card row takes its partner
            // from field 19 and its account "1177-3016" without the hyphen. The fee row has the
            // fee type in field 1 and is expected to get "bankköltség" as narrative instead of
            // "dij".
            var file = WriteLines("fej", "fej", "fej", "fej",
                Quoted(24, (1, "Vásárlás"), (2, "-1500,5"), (3, "HUF"), (5, "Bank"), (6, "1177-3016"), (10, "Kartya  10"), (19, "Bolt Kft"), (23, "2019.01.20.")),
                Quoted(24, (1, "Forgalmi jutalék"), (2, "-300"), (3, "HUF"), (5, "Budapest Bank"), (10, "dij"), (23, "2019.01.05.")),
                Quoted(24, (1, "Átutalás"), (2, "100"), (3, "EUR"), (23, "2019.01.10.")),
                Quoted(24, (1, "Átutalás"), (2, "100"), (3, "HUF"), (23, "2019.02.01.")));

            Assert.Equal(new[]
            {
                "20190105|Budapest Bank||bankköltség|-300|bankköltség;Budapest Bank",
                "20190120|Bolt Kft|11773016|Kartya 10|-1501|Kartya 10;Bolt Kft",
            }, Import(new BudapestBankCsvImporter(file, Start, End, Ujegyke)));
        }

        [Fact]
        public void BudapestBankOld_KeepsRawValues()
        {
            // The older 22-field layout puts the same data two or more columns earlier. It keeps
            // the account "1177-3016" with its hyphen and the amount -1500.5 unrounded.
            var file = WriteLines("fej", "fej", "fej", "fej",
                Quoted(22, (1, "Vásárlás"), (2, "-1500,5"), (3, "HUF"), (5, "Bank"), (6, "1177-3016"), (8, "Kartya 10"), (17, "Bolt Kft"), (21, "2019.01.20.")),
                Quoted(22, (1, "Forgalmi jutalék"), (2, "-300"), (3, "HUF"), (5, "Budapest Bank"), (8, "dij"), (21, "2019.01.05.")),
                Quoted(22, (1, "Átutalás"), (2, "100"), (3, "EUR"), (21, "2019.01.10.")),
                Quoted(22, (1, "Átutalás"), (2, "100"), (3, "HUF"), (21, "2018.12.31.")));

            Assert.Equal(new[]
            {
                "20190105|Budapest Bank||bankköltség|-300|bankköltség;Budapest Bank",
                "20190120|Bolt Kft|1177-3016|Kartya 10|-1500.5|Kartya 10;Bolt Kft",
            }, Import(new BudapestBankCsvImporterOld(file, Start, End, Ujegyke)));
        }

        [Fact]
        public void UniCreditSpectraNet_ReadsWindows1250()
        {
            // Written in code page 1250 and without a trailing CRLF; the accented letters in the
            // expected rows show that the file is decoded with that code page. The first quoted
            // line is a header.
            var file = Write(string.Join("\r\n",
                Quoted(8, (0, "fej")),
                Quoted(8, (1, "HUF"), (2, "20190120"), (4, "Árvíztűrő  Kft"), (5, "11773016-11111018"), (6, "-1500,5"), (7, "Számla 1")),
                Quoted(8, (1, "HUF"), (2, "20190105"), (4, "Bevétel Bt"), (6, "2000")),
                Quoted(8, (1, "EUR"), (2, "20190110"), (6, "100")),
                Quoted(8, (1, "HUF"), (2, "20190201"), (6, "100"))), Encoding.GetEncoding(1250));

            Assert.Equal(new[]
            {
                "20190105|Bevétel Bt|||2000|Bevétel Bt",
                "20190120|Árvíztűrő Kft|1177301611111018|Számla 1|-1501|Számla 1;Árvíztűrő Kft",
            }, Import(new UniCreditSpectraNetCsvImporter(file, Start, End, Ujegyke)));
        }

        /// <summary>
        /// One booked camt entry. Booking and value dates are both the given date, BkTxCd is empty,
        /// and the details are placed just before the closing tag, so an entry without details has
        /// no related parties or remittance text.
        /// </summary>
        private static string Ntry(string amount, string currency, string cdtDbtInd, string date, string details = "")
        {
            return "<Ntry><Amt Ccy=\"" + currency + "\">" + amount + "</Amt><CdtDbtInd>" + cdtDbtInd + "</CdtDbtInd>" +
                "<Sts>BOOK</Sts><BookgDt><Dt>" + date + "</Dt></BookgDt><ValDt><Dt>" + date + "</Dt></ValDt>" +
                "<BkTxCd/>" + details + "</Ntry>";
        }

        [Fact]
        public void UniCreditCam_SignsByIndicator_TakesPartnerBySide()
        {
            // For a DBIT entry, the partner and account come from the creditor side. For CRDT they
            // come from the debtor side, and the IBAN appears without its country letters. The 300
            // DBIT entry without details gives a row with only a date and -300.
            var file = Write("<?xml version=\"1.0\" encoding=\"utf-8\"?><BkToCstmrAcctRpt><Rpt>" +
                Ntry("1500.50", "HUF", "DBIT", "2019-01-20",
                    "<NtryDtls><TxDtls><RltdPties><Dbtr><Nm>Sajat Kft</Nm></Dbtr><Cdtr><Nm>Teszt  Kft</Nm></Cdtr>" +
                    "<CdtrAcct><Id><Othr><Id>11773016-11111018</Id></Othr></Id></CdtrAcct></RltdPties>" +
                    "<RmtInf><Ustrd>Szamla 2019/0001 januari dij</Ustrd></RmtInf></TxDtls></NtryDtls>") +
                Ntry("2000", "HUF", "CRDT", "2019-01-05",
                    "<NtryDtls><TxDtls><RltdPties><Dbtr><Nm>Bevetel Bt</Nm></Dbtr>" +
                    "<DbtrAcct><Id><IBAN>HU42117730161111101800000000</IBAN></Id></DbtrAcct></RltdPties></TxDtls></NtryDtls>") +
                Ntry("300", "HUF", "DBIT", "2019-01-10") +
                Ntry("100", "EUR", "CRDT", "2019-01-10") +
                Ntry("100", "HUF", "CRDT", "2019-02-01") +
                "</Rpt></BkToCstmrAcctRpt>");

            Assert.Equal(new[]
            {
                "20190105|Bevetel Bt|42117730161111101800000000||2000|Bevetel Bt",
                "20190110||||-300|",
                "20190120|Teszt Kft|1177301611111018|Szamla 2019/0001 januari dij|-1501|Szamla 2019/0001 januari ",
            }, Import(new UniCreditCamImporter(file, Start, End, Ujegyke)));
        }

        [Fact]
        public void PolgariBank_ReadsIsoDocumentWithNamespace()
        {
            // The same entry inside a Document with a default XML namespace; the expected row
            // shows that the elements are found despite the namespace.
            var file = Write("<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                "<Document xmlns=\"urn:iso:std:iso:20022:tech:xsd:camt.052.001.02\"><BkToCstmrAcctRpt><GrpHdr><MsgId>1</MsgId></GrpHdr><Rpt>" +
                Ntry("2000", "HUF", "CRDT", "2019-01-05",
                    "<NtryDtls><TxDtls><RltdPties><Dbtr><Nm>Bevetel Bt</Nm></Dbtr></RltdPties>" +
                    "<RmtInf><Ustrd>Szamla 1</Ustrd></RmtInf></TxDtls></NtryDtls>") +
                "</Rpt></BkToCstmrAcctRpt></Document>");

            Assert.Equal(new[] { "20190105|Bevetel Bt||Szamla 1|2000|Szamla 1;Bevetel Bt" },
                Import(new PolgariBankXmlImporter(file, Start, End, Ujegyke)));
        }

        /// <summary>One 933-character MKB record of the given type, spaces but the given fields.</summary>
        private static string Mkb(string type, params (int Index, string Value)[] fields)
        {
            // The record type is padded to 933 characters. Each field then replaces as many
            // characters as its value has, so the length stays 933 as long as index plus value
            // length is at most 933: (867, "20190110") fills 867–874.
            var line = new StringBuilder(type.PadRight(933));
            foreach (var field in fields)
                line.Remove(field.Index, field.Value.Length).Insert(field.Index, field.Value);
            return line.ToString();
        }

        private const string MkbAccountA = "117730161111101800000000";
        private const string MkbAccountB = "103000021000000012345678";

        [Fact]
        public void Mkb_ImportsSelectedAccount_DebitFieldsAndFeeText()
        {
            // Record 11 opens an account, 12 is a transaction and 13 closes it; two accounts are
            // in the file. In a 12 record, 23 is the sign, 24 holds 13 integer digits, 37 holds
            // two fraction digits and 39 the currency, so "-", "0000000001500" and "50" mean
            // -1500.50. The row for account A must not appear when B is selected.
            var file = WriteLines(
                Mkb("11", (10, MkbAccountA)),
                Mkb("12", (24, "0000000009999"), (37, "00"), (39, "HUF"), (867, "20190110"), (182, "Masik szamla")),
                Mkb("13"),
                Mkb("11", (10, MkbAccountB)),
                Mkb("12", (23, "-"), (24, "0000000001500"), (37, "50"), (39, "HUF"), (867, "20190102"), (182, "Sajat Kft"),
                    (322, "99999999"), (918, "20190120"), (636, "Teszt  Kft"), (776, "11773016-11111018"), (356, "Szamla 1")),
                Mkb("12JTERH ", (23, "-"), (24, "0000000000300"), (37, "00"), (39, "HUF"), (918, "20190105"), (636, "MKB Bank"), (356, "Szamlavezetesi dij")),
                Mkb("12", (24, "0000000000100"), (37, "00"), (39, "EUR"), (867, "20190110")),
                Mkb("12", (24, "0000000000100"), (37, "00"), (39, "HUF"), (867, "20190201")),
                Mkb("13"),
                Mkb("14"));
            var importer = new MkbStmImporter(file, Start, End, Ujegyke);
            Assert.True(importer.ManagedMultipleBankAccountNumbers);
            importer.ReadImportFile();
            // The account numbers are listed in file order once ReadImportFile has run; the
            // property is true before reading.
            Assert.Equal(new[] { MkbAccountA, MkbAccountB }, importer.GetBankAccountNumbers());
            importer.SelectedBankAccountNumber = MkbAccountB;

            var expected = new[]
            {
                "20190105|MKB Bank||Szamlavezetesi dij|-300|bankköltség",
                "20190120|Teszt Kft|1177301611111018|Szamla 1|-1501|Szamla 1;Teszt Kft",
            };
            Assert.Equal(expected, Import(importer));
            // The same amounts on a machine whose culture writes a decimal point.
            Assert.Equal(expected, Import(new MkbStmImporter(file, Start, End, Ujegyke) { SelectedBankAccountNumber = MkbAccountB }, "en-US"));
        }

        [Fact]
        public void Mkb_DebitUnderHalfForint_TakesDebitFields()
        {
            // -0.40 rounds to 0, yet the row still takes its date and partner from the debit
            // fields, so the sign character decides the side, not the rounded amount.
            var file = WriteLines(
                Mkb("11", (10, MkbAccountA)),
                Mkb("12", (23, "-"), (24, "0000000000000"), (37, "40"), (39, "HUF"), (918, "20190115"), (636, "Ado")),
                Mkb("13"),
                Mkb("14"));
            var importer = new MkbStmImporter(file, Start, End, Ujegyke) { SelectedBankAccountNumber = MkbAccountA };

            Assert.Equal(new[] { "20190115|Ado|||0|Ado" }, Import(importer));
        }

        [Fact]
        public void Mkb_RejectsLineOfWrongLength()
        {
            // The second line has 932 characters; reading must stop with this exact message, and
            // Assert.Throws needs the exact type Exception, not a subclass.
            var file = WriteLines(Mkb("11", (10, MkbAccountA)), Mkb("13").Substring(1));

            var ex = Assert.Throws<Exception>(() => new MkbStmImporter(file, Start, End, Ujegyke).ReadImportFile());
            Assert.Equal("Nem megfelelő hosszúságú sor!", ex.Message);
        }
    }
}
