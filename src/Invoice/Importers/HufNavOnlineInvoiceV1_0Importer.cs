/*
 * Converts a NAV Online invoice XML file in the v1.0 schema into rows of a forint import table.
 * ReadImportFile deserializes the whole file into invoiceData, so it must run before Import, which
 * walks that field. Import keeps the invoices whose issue date falls in the chosen range. It
 * builds an Invoice from each through CreateInvoice, which relies on SetPaymentMethod and
 * ModifyOrAddVatRow, and passes it to the base class's FillInvoiceDataTable. The filled table is
 * then sorted by the numeric tail of the invoice number and replaces importDataTable, and the
 * caller gets the sorted table back.
 */
using Converter.Common;
using Converter.Invoice.NavOnlineXml_V1_0;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Converter.Invoice.Importers
{
    /// <summary>
    /// HUF importáló NAV Online xml v1.0-s formátumról történő importálásért felelős osztály
    /// </summary>
    public class HufNavOnlineInvoiceV1_0Importer : InvoiceImporter
    {
        /// <summary>
        /// Holds the whole deserialized file. It is null until ReadImportFile succeeds, and Import
        /// reads it without a check.
        /// </summary>
        private NavOnlineInvoices invoiceData;

        public HufNavOnlineInvoiceV1_0Importer(string fileName, DateTime startDate, DateTime endDate, bool isFreeMode) : base(fileName, startDate, endDate, isFreeMode)
        {
            // The base constructor leaves the table unset, so this subclass supplies the table
            // whose columns FillInvoiceDataTable writes and GetMethodOfPayment reads.
            importDataTable = new HufInvoiceImportDataTable();
        }


        public override void ReadImportFile()
        {
            // Opens the file read-only, and both streams are disposed whether deserialization ends
            // or throws. DTDs are prohibited and no resolver is given, so a document that contains
            // a DTD makes the reader throw.
            using (FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            using (XmlReader xmlReader = XmlReader.Create(fileStream, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(NavOnlineInvoices));
                // A failure here propagates to the caller, and the assignment is skipped, so
                // invoiceData keeps its earlier value.
                invoiceData = (NavOnlineInvoices)xmlSerializer.Deserialize(xmlReader);
            }
        }

        public override DataTable Import()
        {
            // Counts only invoices inside the date range, so out-of-range invoices never use up
            // the free-mode quota.
            int importLimit = 0;
            foreach (InvoiceExchangeType navOnlineInvoice in invoiceData.NavOnlineInvoice)
            {
                // Both bounds are inclusive, and the comparison uses the full DateTime, time of
                // day included.
                if (navOnlineInvoice.invoiceHead.invoiceData.invoiceIssueDate >= startDate &&
                    navOnlineInvoice.invoiceHead.invoiceData.invoiceIssueDate <= endDate)
                {
                    // Ingyenesen csak 50 db számlát lehet exportálni
                    if (isFreeMode == true && importLimit == 50)
                    {
                        // Stops at the 51st in-range invoice, so free mode keeps the first 50 in
                        // file order. With 60 in range, invoices 51 to 60 are dropped before
                        // sorting.
                        break;
                    }
                    Invoice invoice = CreateInvoice(navOnlineInvoice);
                    FillInvoiceDataTable(invoice);
                    importLimit += 1;
                }
            }
            // Növekvő sorrendbe rendezzük a számlákat; a number whose last dash-separated part is
            // not an integer sorts as 0, before the others, in file order.
            var orderedDataTable = importDataTable.AsEnumerable().OrderBy(row => Int32.TryParse(row.Field<string>(GlobalStrings.INVOICE_NUMBER_COLUMN_NAME).Split('-').Last(), out int number) ? number : 0);
            // CopyToDataTable throws on an empty sequence, so when no invoice matched, an empty
            // structural copy is returned instead. Either way importDataTable now refers to a new
            // table. For example, the numbers A-10, B-7 and C get the keys 10, 7 and 0, giving the
            // order C, B-7, A-10.
            importDataTable = orderedDataTable.Any() ? orderedDataTable.CopyToDataTable() : importDataTable.Clone();
            return importDataTable;
        }

        private Invoice CreateInvoice(InvoiceExchangeType navOnlineInvoice)
        {
            // Totals come from the first summary item, which must be a normal summary or the casts
            // throw. Each amount is rounded to whole forints with halves away from zero, so 1234.5
            // becomes 1235 and -2.5 becomes -3.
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
            invoice.Customer.OtherId = "";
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
                // Any item that isn't a simple address is treated as detailed. An item of another
                // type throws InvalidCastException here, and a null item throws on the next line.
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
            if (navOnlineInvoice.invoiceHead.customerInfo.customerTaxNumber != null)
            {
                // Joins the parts with no separators, and a null part adds nothing. Taxpayer
                // 12345678, VAT code 2 and county code 42 give 12345678242. Without a tax number
                // object, TaxNumber is left untouched.
                invoice.Customer.TaxNumber = navOnlineInvoice.invoiceHead.customerInfo.customerTaxNumber.taxpayerId + navOnlineInvoice.invoiceHead.customerInfo.customerTaxNumber.vatCode + navOnlineInvoice.invoiceHead.customerInfo.customerTaxNumber.countyCode;
            }

            SetPaymentMethod(navOnlineInvoice, invoice);

            // Only the first summary item's per-rate breakdown is read.
            SummaryByVatRateType[] summaryByVatRates = ((SummaryNormalType)navOnlineInvoice.invoiceSummary.Items[0]).summaryByVatRate;
            if (summaryByVatRates != null)
            {
                foreach (SummaryByVatRateType item in summaryByVatRates)
                {
                    // A rate given as a percentage is matched against the three known rates. Any
                    // other kind of rate entry is booked to the 0% row.
                    if (item.vatRate.ItemElementName == ItemChoiceType1.vatPercentage)
                    {
                        // Parses using the current culture, the same culture ToString writes the
                        // rate in, so the rate comes back whatever the decimal separator.
                        double vatRate = Double.Parse(item.vatRate.Item.ToString());
                        // Exact double matches work because parsing text such as 0.270 gives the
                        // same double as the literal 0.27. Any other percentage, for example 0.1,
                        // throws and aborts the whole Import, since nothing here catches it.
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
                                throw new Exception(String.Format("Nem várt áfa-kulcs: {0}", vatRate));
                        }
                    }
                    else
                    {
                        ModifyOrAddVatRow(GlobalStrings.PCT_0_VAT_RATE, item, invoice);
                    }
                }
            }
            else
            {
                // Without a per-rate breakdown, the invoice still gets one all-zero row under the
                // 27% key, so its 27% columns receive zeros and the rate text.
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
            // Summary items with the same rate key merge into one row. Each amount is rounded
            // before it is added, so nets of 100.4 and 200.4 sum to 300, not the 301 that rounding
            // their total of 300.8 would give.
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
            // The Hungarian label chosen here becomes a key in GetMethodOfPayment. Any enum value
            // not listed falls to Egyéb.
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
