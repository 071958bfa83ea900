/*
 * Reads a semicolon-separated invoice export into memory and turns it into rows of a
 * HufInvoiceImportDataTable. Import drops the header line, sorts and groups the rest by invoice
 * number, and then builds one Invoice per group that falls within the date range and is in
 * forints. Header values come from each group's first line. VAT figures are parsed without
 * rounding and summed over all of the group's lines, one bucket per rate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Microsoft.VisualBasic.FileIO;
using Converter.Common;

namespace Converter.Invoice.Importers
{
    /// <summary>
    /// Importer for the Számlázz.hu CSV export. Each CSV line is one item, and an invoice's lines share the
    /// number in column 0.
    /// </summary>
    public class HufSzamlazzHuCsvImporter : InvoiceImporter
    {
        private List<string[]> invoiceDataList;

        public HufSzamlazzHuCsvImporter(string fileName, DateTime startDate, DateTime endDate, bool isFreeMode) :
            base(fileName, startDate, endDate, isFreeMode)
        {
            importDataTable = new HufInvoiceImportDataTable();
        }

        public override void ReadImportFile()
        {
            // Reads with the platform's Encoding.Default rather than the UTF-8 fallback of
            // ReadCsvFile.
            invoiceDataList = this.ReadCsvFile(";", Encoding.Default);
        }

        public override DataTable Import()
        {
            // The first line is taken as the header and is removed from the stored list itself.
            invoiceDataList.RemoveAt(0);
            // Lines are sorted by the issue date in column 3, then by the number after the last
            // '-' in column 0, so "A-7" comes before "A-12" where a text sort would reverse them.
            // GroupBy keeps that order for the groups. int.Parse throws if that last part is not a
            // whole number.
            var invoiceGroupedStringArray = invoiceDataList
                .OrderBy(d => DateTime.Parse(d[3])).ThenBy(x => int.Parse(x[0].Split('-').Last())).ToList()
                .GroupBy(line => line[0]);

            var successCounter = 0;
            foreach (var invoiceDataGroup in invoiceGroupedStringArray)
            {
                var issueDate = DateTime.Parse(invoiceDataGroup.First()[3]);

                // Both date bounds are inclusive. Free mode stops after 50 added invoices, and
                // skipped groups do not count toward that limit.
                if (issueDate < startDate || issueDate > endDate) continue;
                if (isFreeMode && successCounter == 50) break;
                // The trimmed currency in column 9 must match "Ft" or "HUF" exactly, with the same
                // case, so "huf" is skipped.
                if (invoiceDataGroup.First()[9].Trim() != "Ft" && invoiceDataGroup.First()[9].Trim() != "HUF") continue;

                var invoice = CreateInvoice(invoiceDataGroup);
                FillInvoiceDataTable(invoice);
                successCounter++;
            }

            return importDataTable;
        }

        private Invoice CreateInvoice(IGrouping<string, string[]> invoiceDataGroup)
        {
            // A group counts as an advance invoice when column 1 of its first line is "ES". The
            // dates and totals use DateTime.Parse and decimal.Parse, which follow the current
            // culture.
            var invoice = new Invoice
            {
                InvoiceNumber = invoiceDataGroup.Key,
                IsAdvance = invoiceDataGroup.First()[1] == "ES",
                IssueDate = DateTime.Parse(invoiceDataGroup.First()[3]),
                DeliveryDate = DateTime.Parse(invoiceDataGroup.First()[4]),
                ExpiryDate = DateTime.Parse(invoiceDataGroup.First()[5]),
                MethodOfPayment = invoiceDataGroup.First()[6],
                Currency = invoiceDataGroup.First()[9],
                NetTotal = decimal.Parse(invoiceDataGroup.First()[20]),
                VatTotal = decimal.Parse(invoiceDataGroup.First()[21]),
                GrossTotal = decimal.Parse(invoiceDataGroup.First()[22])
            };

            invoice.Customer.OtherId = invoiceDataGroup.First()[13];
            invoice.Customer.Name = invoiceDataGroup.First()[12];
            invoice.Customer.ZipCode = invoiceDataGroup.First()[15];
            invoice.Customer.City = invoiceDataGroup.First()[16];
            invoice.Customer.StreetName = invoiceDataGroup.First()[17];
            invoice.Customer.TaxNumber = invoiceDataGroup.First()[18];

            foreach (var invoiceData in invoiceDataGroup)
            {
                // The rate text in column 34 picks the bucket. "27", "18" and "5" each get their
                // own bucket, and anything else, such as "0" or an empty field, goes to 0 percent.
                switch (invoiceData[34])
                {
                    case ("27"):
                        ModifyOrAddVatRow(GlobalStrings.PCT_27_VAT_RATE, invoiceData, invoice);
                        continue;
                    case ("18"):
                        ModifyOrAddVatRow(GlobalStrings.PCT_18_VAT_RATE, invoiceData, invoice);
                        continue;
                    case ("5"):
                        ModifyOrAddVatRow(GlobalStrings.PCT_5_VAT_RATE, invoiceData, invoice);
                        continue;
                    default:
                        ModifyOrAddVatRow(GlobalStrings.PCT_0_VAT_RATE, invoiceData, invoice);
                        break;
                }
            }

            return invoice;
        }

        /// <summary>
        /// Net, VAT and gross come from columns 35, 36 and 37 and are added to the bucket as
        /// parsed. For example, lines with net 100.40 and 50.30 at 27 percent give 150.70.
        /// </summary>
        protected void ModifyOrAddVatRow(string vatRate, string[] invoiceData, Invoice invoice)
        {
            if (invoice.VatRows.ContainsKey(vatRate))
            {
                invoice.VatRows[vatRate].NetPrice += decimal.Parse(invoiceData[35]);
                invoice.VatRows[vatRate].VatValue += decimal.Parse(invoiceData[36]);
                invoice.VatRows[vatRate].GrossPrice += decimal.Parse(invoiceData[37]);
            }
            else
            {
                var vatRow = new VatRow()
                {
                    VatRate = vatRate,
                    NetPrice = decimal.Parse(invoiceData[35]),
                    VatValue = decimal.Parse(invoiceData[36]),
                    GrossPrice = decimal.Parse(invoiceData[37])
                };
                invoice.VatRows.Add(vatRate, vatRow);
            }
        }

        /// <summary>
        /// A null encoding falls back to UTF-8. Quoted fields may contain the delimiter, and every
        /// parsed line, header included, is added as one array of fields.
        /// </summary>
        protected List<string[]> ReadCsvFile(string delimiter, Encoding encoding = null)
        {
            if (encoding == null)
            {
                encoding = Encoding.UTF8;
            }

            var listOfFields = new List<string[]>();

            using (var parser = new TextFieldParser(fileName, encoding))
            {
                while (!parser.EndOfData)
                {
                    parser.Delimiters = new[] { delimiter };
                    parser.HasFieldsEnclosedInQuotes = true;

                    string[] invoiceData = parser.ReadFields();
                    listOfFields.Add(invoiceData);
                }
            }

            return listOfFields;
        }
    }
}
