/*
 * Turns the rows of an import table into three lists of Ujegyke-format DBF records, alongside a
 * fourth list held by the base class, and writes those three lists to path.
 * GenerateExportFilesContent must run before the Create*DbfFile methods. It refills the lists and
 * gives every exported row a running number that all of that row's records share. The
 * Get*ListCount methods report how many records each list currently holds.
 */
using Converter.Common;
using Converter.Common.DbfStructure.Ujegyke;
using System.Collections.Generic;
using System.Data;

namespace Converter.Invoice.CurrencyExportFilesGenerators
{
    public class CurrencyUjegykeExportFilesGenerator : CurrencyExportFilesGenerator
    {
        /// <summary>
        /// Holds at most one record per Vsz value, because a new record first removes any earlier
        /// one with the same Vsz.
        /// </summary>
        private readonly List<Felvevo> felvevoList;
        private readonly List<Felkulk> felkulkList;
        private readonly List<Felnf> felnfList;

        public CurrencyUjegykeExportFilesGenerator(InvoiceExportParameters exportParameters) : base(exportParameters)
        {
            felvevoList = new List<Felvevo>();
            felkulkList = new List<Felkulk>();
            felnfList = new List<Felnf>();
        }

        public override void GenerateExportFilesContent()
        {
            // Clearing all four lists lets the method run again without keeping records from an
            // earlier run.
            felvevoList.Clear();
            felkulkList.Clear();
            felnfList.Clear();
            felntList.Clear();

            // The running number restarts from exportParameters.AnalyticsNumber on every run. For
            // example, with a start of 100 and rows A, B (IsNotExport) and C, row A gets 100 and
            // row C gets 101.
            analyticsNumber = exportParameters.AnalyticsNumber;
            foreach (DataRow dataRow in exportParameters.ImportDataTable.Rows)
            {
                var row = new CurrencyInvoiceImportDataTableRow(dataRow);

                // Rows marked to be left out of the posting are skipped and do not consume a number.
                if (row.IsNotExport)
                {
                    continue;
                }

                // All four builders run before the increment, so every record built for one row
                // reads the same number.
                GenerateFelvevoDbfContent(row);
                GenerateFelkulkDbfContent(row);
                GenerateFelnfDbfContent(row);
                GenerateFelntDbfContent(row);
                analyticsNumber++;
            }
        }

        public override void CreateFelvevoDbfFile()
        {
            Dbf.CreateUjegykeFelvevoDbf(path, felvevoList);
        }

        public override void CreateFelkulkDbfFile()
        {
            Dbf.CreateUjegykeFelkulkDbf(path, felkulkList);
        }

        public override void CreateFelnfDbfFile()
        {
            Dbf.CreateUjegykeFelnfDbf(path, felnfList);
        }

        public override int GetFelvevoListCount() => felvevoList.Count;

        public override int GetFelkulkListCount() => felkulkList.Count;

        public override int GetFelnfListCount() => felnfList.Count;

        private void GenerateFelvevoDbfContent(CurrencyInvoiceImportDataTableRow row)
        {
            // With the automatic internet customer code option on, rows carrying exactly that
            // customer code add no Felvevo record.
            if (exportParameters.IsFillAutomaticallyWithInternetCustomerCode &&
                settings.CodesForInternetCustomers == row.CustomerCode)
            {
                return;
            }

            var felvevo = new Felvevo(row);
            // A later row with the same Vsz replaces the earlier record and moves it to the end,
            // so Vsz values X, Y, X leave Y, then the second X.
            felvevoList.RemoveAll(x => x.Vsz == felvevo.Vsz);
            felvevoList.Add(felvevo);
        }

        private void GenerateFelkulkDbfContent(CurrencyInvoiceImportDataTableRow row)
        {
            // "2" is used when the payment method map is empty; otherwise the row's method is
            // looked up in the map.
            var paymentType = "2";
            if (exportParameters.MethodOfPayments.Count != 0)
            {
                paymentType = exportParameters.MethodOfPayments[row.MethodOfPayment];
            }
            var vatCollector27Pct = string.Empty;
            var vatCollector18Pct = string.Empty;
            var vatCollector5Pct = string.Empty;
            var vatCollector0Pct = string.Empty;
            // The collector fields stay empty unless the row is a domestic sale under cash
            // accounting. In that case each field is set only when the row's field for that rate
            // equals the rate constant, and Ezafagyf1 to Ezafagyf4 follow 27, 18, 5 and 0 percent.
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
        /// The journal counter lives on exportParameters and is never reset by
        /// GenerateExportFilesContent, so it keeps rising across runs. For example, a stored 41
        /// gives this row Sorszam 42.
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
