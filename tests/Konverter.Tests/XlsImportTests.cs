using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Converter.Bank.Importers;
using Converter.Common;
using Xunit;

namespace Converter.Tests
{
    /// <summary>
    /// K&amp;H and Magnet statements (Data/*.xls, made by Data/make-xls.py) read through the OLE
    /// DB stand-in's Excel 8.0 provider.
    /// </summary>
    public class XlsImportTests : IDisposable
    {
        private readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;

        public XlsImportTests()
        {
            // The bank files are Hungarian; Magnet's text dates parse in this culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("hu-HU");
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = culture;
        }

        private static DataTable Import(Func<string, DateTime, DateTime, AccountingSoftwareType, BankImporter> create, string file)
        {
            var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", file);
            var importer = create(path, new DateTime(2019, 1, 1), new DateTime(2019, 1, 31), AccountingSoftwareType.UJEGYKE);
            importer.ReadImportFile();
            return importer.Import();
        }

        private static string[] Rows(DataTable table)
        {
            return table.Rows.Cast<DataRow>().Select(r => string.Join("|",
                r.Field<DateTime>(GlobalStrings.DATE_COLUMN_NAME).ToString("yyyy-MM-dd"),
                r[GlobalStrings.PARTNER_NAME_COLUMN_NAME], r[GlobalStrings.BANK_ACCOUNT_NUMBER_COLUMN_NAME],
                r[GlobalStrings.NARRATIVE_COLUMN_NAME], r.Field<decimal>(GlobalStrings.AMOUNT_COLUMN_NAME).ToString(CultureInfo.InvariantCulture),
                r[GlobalStrings.TEXT_COLUMN_NAME])).ToArray();
        }

        [Fact]
        public void KH_ImportsForintRowsInRange_UntilTheFirstRowWithoutDate()
        {
            var table = Import((f, s, e, t) => new KHXlsImporter(f, s, e, t), "kh.xls");

            // IMEX=1 reads the account column, which mixes text and a number, as text.
            Assert.Equal(new[]
            {
                "2019-01-10|Minta Kft|1177301612345678|Számla 17|-1501|Számla 17;Minta Kft",
                "2019-01-12|Ügyfél Bt|117730161234||2000|Ügyfél Bt"
            }, Rows(table));
        }

        [Fact]
        public void Magnet_ParsesTextDates_AndDropsCellsOfTheMinorityType()
        {
            var table = Import((f, s, e, t) => new MagnetXlsImporter(f, s, e, t), "magnet.xls");

            // Without IMEX the account column is text, so its one number cell comes back empty.
            Assert.Equal(new[]
            {
                "2019-01-10|Minta Kft|1177301612345678|Számla 17|-1501|Számla 17;Minta Kft",
                "2019-01-11|Magnet Bank||Számlavezetési díj|-300|Számlavezetési díj"
            }, Rows(table));
        }
    }
}
