/*
 * Builds Wujegyke-format DBF output from an import table. Each row not flagged IsNotExport adds
 * one record to each of three lists here and to a fourth list in the base class.
 * GenerateExportFilesContent fills the lists and must run before the Create*DbfFile methods write
 * them to path. Every record of one row shares a running number, and the Get*ListCount methods
 * give the current list sizes.
 */
using Converter.Common;
using Converter.Common.DbfStructure.Wujegyke;
using System.Collections.Generic;
using System.Data;

namespace Converter.Invoice.CurrencyExportFilesGenerators
{
    public class CurrencyWujegykeExportFilesGenerator : CurrencyExportFilesGenerator
    {
        /// <summary>
        /// Keyed in effect by Vsz: adding a record drops any earlier one with the same Vsz, so each
        /// value appears once.
        /// </summary>
        private readonly List<Felvevo> felvevoList;
        private readonly List<Felkulk> felkulkList;
        private readonly List<Felnf> felnfList;

        public CurrencyWujegykeExportFilesGenerator(InvoiceExportParameters exportParameters) : base(exportParameters)
        {
            felvevoList = new List<Felvevo>();
            felkulkList = new List<Felkulk>();
            felnfList = new List<Felnf>();
        }

        public override void GenerateExportFilesContent()
        {
            // Emptying the lists first keeps a repeated run from doubling the records.
            felvevoList.Clear();
            felkulkList.Clear();
            felnfList.Clear();
            felntList.Clear();

            // The number is reset from exportParameters.AnalyticsNumber on each run and rises only
            // for exported rows. For example, starting at 7 with rows A, skipped B and C gives A
            // the number 7 and C the number 8.
            analyticsNumber = exportParameters.AnalyticsNumber;
            foreach (DataRow dataRow in exportParameters.ImportDataTable.Rows)
            {
                var row = new CurrencyInvoiceImportDataTableRow(dataRow);

                // Rows marked to be left out of the posting are skipped without consuming a number.
                if (row.IsNotExport)
                {
                    continue;
                }

                // The increment comes after every builder, so all records for one row carry the
                // same number.
                GenerateFelvevoDbfContent(row);
                GenerateFelkulkDbfContent(row);
                GenerateFelnfDbfContent(row);
                GenerateFelntDbfContent(row);
                analyticsNumber++;
            }
        }

        public override void CreateFelvevoDbfFile()
        {
            Dbf.CreateWujegykeFelvevoDbf(path, felvevoList);
        }

        public override void CreateFelkulkDbfFile()
        {
            Dbf.CreateWujegykeFelkulkDbf(path, felkulkList);
        }

        public override void CreateFelnfDbfFile()
        {
            Dbf.CreateWujegykeFelnfDbf(path, felnfList);
        }

        public override int GetFelvevoListCount() => felvevoList.Count;

        public override int GetFelkulkListCount() => felkulkList.Count;

        public override int GetFelnfListCount() => felnfList.Count;

        private void GenerateFelvevoDbfContent(CurrencyInvoiceImportDataTableRow row)
        {
            // Rows whose customer code equals the configured internet customer code add no Felvevo
            // record while the automatic fill option is on.
            if (exportParameters.IsFillAutomaticallyWithInternetCustomerCode &&
                settings.CodesForInternetCustomers == row.CustomerCode)
            {
                return;
            }

            var felvevo = new Felvevo(row);
            // The last row with a given Vsz wins and sits at the end, so Vsz values X, Y, X leave
            // Y, then the second X.
            felvevoList.RemoveAll(x => x.Vsz == felvevo.Vsz);
            felvevoList.Add(felvevo);
        }

        private void GenerateFelkulkDbfContent(CurrencyInvoiceImportDataTableRow row)
        {
            // An empty payment method map leaves "2"; a non-empty map is indexed with the row's
            // method.
            var paymentType = "2";
            if (exportParameters.MethodOfPayments.Count != 0)
            {
                paymentType = exportParameters.MethodOfPayments[row.MethodOfPayment];
            }
            var vatCollector27Pct = string.Empty;
            var vatCollector18Pct = string.Empty;
            var vatCollector5Pct = string.Empty;
            var vatCollector0Pct = string.Empty;
            // Only a domestic sales invoice under cash accounting fills the collector fields. Each
            // one is filled only when the row's field for that rate equals its rate constant, and
            // Ezafagyf1 to Ezafagyf4 map to 27, 18, 5 and 0 percent.
            if (row.CurrencyInvoiceType == GlobalStrings.DOMESTIC_SALES_INVOICE_TYPE && exportParameters.IsCashAccounting)
            {
                vatCollector27Pct = row.Pct27VatRate == GlobalStrings.PCT_27_VAT_RATE ? exportParameters.VatCollectorNetRevenueFromDomesticSales27Pct : string.Empty;
                vatCollector18Pct = row.Pct18VatRate == GlobalStrings.PCT_18_VAT_RATE ? exportParameters.VatCollectorNetRevenueFromDomesticSales18Pct : string.Empty;
                vatCollector5Pct = row.Pct5VatRate == GlobalStrings.PCT_5_VAT_RATE ? exportParameters.VatCollectorNetRevenueFromDomesticSales5Pct : string.Empty;
                vatCollector0Pct = row.Pct0VatRate == GlobalStrings.PCT_0_VAT_RATE ? exportParameters.VatCollectorNetRevenueFromDomesticSales0Pct : string.Empty;
            }

            var felkulk = new Felkulk(row)
            {
                Szamla = analyticsNumber.ToString(),
                Fizmod = paymentType,
                Ezafagyf1 = vatCollector27Pct,
                Ezafagyf2 = vatCollector18Pct,
                Ezafagyf3 = vatCollector5Pct,
                Ezafagyf4 = vatCollector0Pct
            };

            felkulkList.Add(felkulk);
        }

        /// <summary>
        /// The journal counter on exportParameters is not reset per run, so its numbers keep rising
        /// across runs. For example, a stored 9 gives this row Sorszam 10.
        /// </summary>
        private void GenerateFelnfDbfContent(InvoiceImportDataTableRow row)
        {
            // The counter on exportParameters is raised once per row, and the row's FELNT lines
            // read the same number, so its FELNF and FELNT lines share it.
            exportParameters.ForeignCustomerJournalNumber += 1;
            var felnf = new Felnf(row)
            {
                Naplo = exportParameters.AccountingConstants.ForeignCustomerJournal,
                Sorszam = exportParameters.ForeignCustomerJournalNumber.ToString(),
                KonyvelesiSzamlaSorszam = analyticsNumber.ToString()
            };
            felnfList.Add(felnf);
        }
    }
}
