/*
 * Converts a NAV Online invoice XML file in the v1.1 schema into rows of a forint import table,
 * through the same sequence as the v1.0 importer. ReadImportFile must run first, because it fills
 * invoiceData. Import then filters by issue date, applies the free-mode cap, builds each Invoice
 * through CreateInvoice, adds its row through the base FillInvoiceDataTable, and finally sorts the
 * table. This version differs in three ways: it logs read failures before rethrowing them, it
 * prints each imported invoice number to standard output, and it books unrecognised VAT
 * percentages to the 0% row instead of throwing.
 */
using Converter.Common;
using Converter.Invoice.NavOnlineXml_V1_1;
using log4net;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;

namespace Converter.Invoice.Importers
{
    /// <summary>
    /// HUF importáló NAV Online xml v1.1-s formátumról történő importálásért felelős osztály
    /// </summary>
    public class HufNavOnlineInvoiceV1_1Importer : InvoiceImporter
    {
        private NavOnlineInvoices invoiceData;
        /// <summary>
        /// A single logger, named after this class, is shared by every instance.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public HufNavOnlineInvoiceV1_1Importer(string fileName, DateTime startDate, DateTime endDate, bool isFreeMode) : base(fileName, startDate, endDate, isFreeMode)
        {
            importDataTable = new HufInvoiceImportDataTable();
        }


        public override void ReadImportFile()
        {
            try
            {
                // Opens the file read-only, and both streams are disposed on success or failure.
                // DTDs are prohibited and no resolver is given, so a document containing a DTD
                // makes the reader throw.
                using (FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                using (XmlReader xmlReader = XmlReader.Create(fileStream, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                {
                    XmlSerializer xmlSerializer = new XmlSerializer(typeof(NavOnlineInvoices));
                    invoiceData = (NavOnlineInvoices)xmlSerializer.Deserialize(xmlReader);
                }
            }
            catch (Exception ex)
            {
                // Logs the failure and throws it again, so the caller still sees it. invoiceData
                // stays unassigned after a failed read.
                log.Error(ex);
                throw ex;
            }
        }

        public override DataTable Import()
        {
            int importLimit = 0;
            foreach (InvoiceExchangeType navOnlineInvoice in invoiceData.NavOnlineInvoice)
            {
                // Read once, so both bounds test the same value. The range is inclusive at both
                // ends.
                DateTime issueDate = navOnlineInvoice.invoiceHead.invoiceData.invoiceIssueDate;
                if (issueDate >= startDate && issueDate <= endDate)
                {
                    // Ingyenesen csak 50 db számlát lehet exportálni
                    if (isFreeMode == true && importLimit == 50)
                    {
                        // Breaks on the 51st in-range invoice, so free mode keeps the first 50 in
                        // file order. Out-of-range invoices never count toward the limit.
                        break;
                    }
                    var invoice = CreateInvoice(navOnlineInvoice);
                    // Writes each imported invoice number to standard output before its row is
                    // added.
                    Console.WriteLine(invoice.InvoiceNumber);
                    FillInvoiceDataTable(invoice);
                    importLimit += 1;
                }
            }
            // Növekvő sorrendbe rendezzük a számlákat; a number whose last dash-separated part is
            // not an integer sorts as 0, before the others, in file order.
            var orderedDataTable = importDataTable.AsEnumerable().OrderBy(row => Int32.TryParse(row.Field<string>(GlobalStrings.INVOICE_NUMBER_COLUMN_NAME).Split('-').Last(), out int number) ? number : 0);
            // CopyToDataTable throws on an empty sequence, hence the empty structural copy when
            // nothing matched. Numbers A-10, B-7 and C sort as C, B-7, A-10 by the keys 0, 7 and
            // 10.
            importDataTable = orderedDataTable.Any() ? orderedDataTable.CopyToDataTable() : importDataTable.Clone();
            return importDataTable;
        }

        private Invoice CreateInvoice(InvoiceExchangeType navOnlineInvoice)
        {
            // The first summary item must be a normal summary, or the casts throw.
            Invoice invoice = new Invoice()
            {
                InvoiceNumber = navOnlineInvoice.invoiceHead.invoiceData.invoiceNumber,
                IsAdvance = false,
                IssueDate = navOnlineInvoice.invoiceHead.invoiceData.invoiceIssueDate,
                DeliveryDate = navOnlineInvoice.invoiceHead.invoiceData.invoiceDeliveryDate,
                ExpiryDate = navOnlineInvoice.invoiceHead.invoiceData.paymentDate,
                Currency = "Ft",
                NetTotal = Math.Round(((SummaryNormalType)navOnlineInvoice.invoiceSummary.Items[0]).invoiceNetAmount, MidpointRounding.AwayFromZero),
                VatTotal = Math.Round(((SummaryNormalType)navOnlineInvoice.invoiceSummary.Items[0]).invoiceVatAmount, MidpointRounding.AwayFromZero),
                GrossTotal = Math.Round(navOnlineInvoice.invoiceSummary.invoiceGrossAmount, MidpointRounding.AwayFromZero),
            };

            // customerInfo and its customerAddress are read without checks, so both must be
            // present in every invoice.
            CustomerInfoType customerInfo = navOnlineInvoice.invoiceHead.customerInfo;
            invoice.Customer.Name = customerInfo.customerName ?? "";
            // A simple address gives its postal code, its city and the rest of the address, which
            // stands as the street name; a detailed address gives every part. Missing parts become
            // empty strings.
            if (customerInfo.customerAddress.Item is SimpleAddressType simpleAddress)
            {
                invoice.Customer.ZipCode = simpleAddress.postalCode ?? "";
                invoice.Customer.City = simpleAddress.city ?? "";
                invoice.Customer.StreetName = simpleAddress.additionalAddressDetail ?? "";
            }
            else
            {
                // Any address item that isn't simple is cast to detailed. Another type throws
                // InvalidCastException here, and a null item throws on the next line.
                DetailedAddressType detailedAddress = (DetailedAddressType)customerInfo.customerAddress.Item;
                invoice.Customer.ZipCode = detailedAddress.postalCode ?? "";
                invoice.Customer.City = detailedAddress.city ?? "";
                invoice.Customer.StreetName = detailedAddress.streetName ?? "";
                invoice.Customer.StreetType = detailedAddress.publicPlaceCategory ?? "";
                invoice.Customer.StreetNumber = detailedAddress.number ?? "";
                invoice.Customer.Building = detailedAddress.building ?? "";
                invoice.Customer.StairCase = detailedAddress.staircase ?? "";
                invoice.Customer.Floor = detailedAddress.floor ?? "";
                invoice.Customer.Door = detailedAddress.door ?? "";
            }
            // OtherId is always emptied, and FillInvoiceDataTable copies it into the temp column.
            invoice.Customer.OtherId = "";
            if (navOnlineInvoice.invoiceHead.customerInfo.customerTaxNumber != null)
            {
                // Joins the parts without separators, and null parts add nothing, so 12345678, 2
                // and 42 become 12345678242. With no tax number object, TaxNumber is not set.
                invoice.Customer.TaxNumber = navOnlineInvoice.invoiceHead.customerInfo.customerTaxNumber.taxpayerId + navOnlineInvoice.invoiceHead.customerInfo.customerTaxNumber.vatCode + navOnlineInvoice.invoiceHead.customerInfo.customerTaxNumber.countyCode;
            }


            SetPaymentMethod(navOnlineInvoice, invoice);

            // Only the first summary item's per-rate breakdown is used.
            SummaryByVatRateType[] summaryByVatRates = ((SummaryNormalType)navOnlineInvoice.invoiceSummary.Items[0]).summaryByVatRate;
            if (summaryByVatRates != null)
            {
                foreach (SummaryByVatRateType item in summaryByVatRates)
                {
                    if (item.vatRate.ItemElementName == ItemChoiceType1.vatPercentage)
                    {
                        double vatRate = Double.Parse(item.vatRate.Item.ToString());
                        // A percentage of 0.27, 0.18 or 0.05 goes to its own row, matched exactly
                        // against the parsed double. Any other percentage, for example 0.1, is
                        // added to the 0% row instead of failing, so several such rates merge into
                        // that one row.
                        switch (vatRate)
                        {
                            case 0.27:
                                ModifyOrAddVatRow(GlobalStrings.PCT_27_VAT_RATE, item, invoice);
                                break;
                            case 0.18:
                                ModifyOrAddVatRow(GlobalStrings.PCT_18_VAT_RATE, item, invoice);
                                break;
                            case 0.05:
                                ModifyOrAddVatRow(GlobalStrings.PCT_5_VAT_RATE, item, invoice);
                                break;
                            default:
                                ModifyOrAddVatRow(GlobalStrings.PCT_0_VAT_RATE, item, invoice);
                                break;
                        }
                    }
                    else
                    {
                        // Rate entries that aren't given as a percentage are also booked to the 0%
                        // row.
                        ModifyOrAddVatRow(GlobalStrings.PCT_0_VAT_RATE, item, invoice);
                    }
                }
            }
            else
            {
                // With no breakdown, a zero row under the 27% key still fills the row's 27%
                // columns with zeros and the rate text.
                VatRow vatRow = new VatRow()
                {
                    VatRate = GlobalStrings.PCT_27_VAT_RATE,
                    NetPrice = 0,
                    VatValue = 0,
                    GrossPrice = 0,
                };
                invoice.VatRows.Add(GlobalStrings.PCT_27_VAT_RATE, vatRow);
            }

            return invoice;
        }

        private void ModifyOrAddVatRow(string vatRate, SummaryByVatRateType item, Invoice invoice)
        {
            // Entries with the same rate key are summed. Each amount is rounded first, so 100.4
            // and 200.4 give 300, while rounding their total of 300.8 would give 301.
            if (invoice.VatRows.ContainsKey(vatRate))
            {
                invoice.VatRows[vatRate].NetPrice += Math.Round(item.vatRateNetAmount, MidpointRounding.AwayFromZero);
                invoice.VatRows[vatRate].VatValue += Math.Round(item.vatRateVatAmount, MidpointRounding.AwayFromZero);
                invoice.VatRows[vatRate].GrossPrice += Math.Round(item.vatRateGrossAmount, MidpointRounding.AwayFromZero);
            }
            else
            {
                VatRow vatRow = new VatRow()
                {
                    VatRate = vatRate,
                    NetPrice = Math.Round(item.vatRateNetAmount, MidpointRounding.AwayFromZero),
                    VatValue = Math.Round(item.vatRateVatAmount, MidpointRounding.AwayFromZero),
                    GrossPrice = Math.Round(item.vatRateGrossAmount, MidpointRounding.AwayFromZero),
                };
                invoice.VatRows.Add(vatRate, vatRow);
            }
        }
        private static void SetPaymentMethod(InvoiceExchangeType navOnlineInvoice, Invoice invoice)
        {
            // Maps the enum to the Hungarian label that GetMethodOfPayment later collects. Values
            // not listed become Egyéb.
            switch (navOnlineInvoice.invoiceHead.invoiceData.paymentMethod)
            {
                case PaymentMethodType.TRANSFER:
                    invoice.MethodOfPayment = "Átutalás";
                    break;
                case PaymentMethodType.CASH:
                    invoice.MethodOfPayment = "Készpénz";
                    break;
                case PaymentMethodType.CARD:
                    invoice.MethodOfPayment = "Bankkártya";
                    break;
                case PaymentMethodType.VOUCHER:
                    invoice.MethodOfPayment = "Utalvány";
                    break;
                default:
                    invoice.MethodOfPayment = "Egyéb";
                    break;
            }
        }
    }
}
