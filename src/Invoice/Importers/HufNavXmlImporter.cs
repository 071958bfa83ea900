/*
 * Converts a deserialized XML invoice export into rows of a HufInvoiceImportDataTable. Import
 * keeps only invoices that fall within the date range and count as forint, builds an Invoice from
 * each and hands it to FillInvoiceDataTable. Header totals and every VAT amount are rounded to
 * whole units. VAT lines are then summed into one bucket per rate, keyed by the rate constants
 * from GlobalStrings.
 */
using Converter.Common;
using System;
using System.Data;
using System.IO;
using System.Xml.Serialization;

namespace Converter.Invoice.Importers
{
    /// <summary>
    /// Importer for the NAV XML invoice export. ReadImportFile must run before Import, since Import
    /// walks the deserialized invoiceData.
    /// </summary>
    public class HufNavXmlImporter : InvoiceImporter
    {
        /// <summary>
        /// Set by ReadImportFile and only read afterwards.
        /// </summary>
        protected szamlak_tipus invoiceData;

        public HufNavXmlImporter(string fileName, DateTime startDate, DateTime endDate, bool isFreeMode) :
            base(fileName, startDate, endDate, isFreeMode)
        {
            importDataTable = new HufInvoiceImportDataTable();
        }

        public override void ReadImportFile()
        {
            // FileMode.Open throws if the file does not exist; the file is only read, so a read-only
            // file is read too. The stream is disposed as soon as deserialization finishes.
            using (var stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                // The root type szamlak_tipus drives the whole mapping, and a document that does
                // not match it makes Deserialize throw.
                var serializer = new XmlSerializer(typeof(szamlak_tipus));
                invoiceData = (szamlak_tipus)serializer.Deserialize(stream);
            }
        }

        public override DataTable Import()
        {
            var successCounter = 0;

            foreach (var invoiceDataItem in invoiceData.szamla)
            {
                var issueDate = invoiceDataItem.fejlec.szladatum;

                // Both date bounds are inclusive. In free mode the loop stops once 50 invoices
                // have been added, and because only added invoices raise the counter, skipped ones
                // do not use up that limit.
                if (issueDate < startDate || issueDate > endDate) continue;
                if (isFreeMode && successCounter == 50) break;
                if (!IsHufInvoice(invoiceDataItem)) continue;

                var invoice = CreateInvoice(invoiceDataItem);
                FillInvoiceDataTable(invoice);
                successCounter++;
            }

            return importDataTable;
        }

        private bool IsHufInvoice(szamla_tipus invoiceDataItem)
        {
            // A missing optional block or a missing currency counts as forint. Otherwise the
            // currency is upper-cased and compared with four spellings, so "huf" and "Ft." pass
            // while "EUR" does not.
            if (invoiceDataItem.nem_kotelezo == null ||
                invoiceDataItem.nem_kotelezo.penznem == null ||
                invoiceDataItem.nem_kotelezo.penznem.ToUpper() == "FT" ||
                invoiceDataItem.nem_kotelezo.penznem.ToUpper() == "FT." ||
                invoiceDataItem.nem_kotelezo.penznem.ToUpper() == "HUF" ||
                invoiceDataItem.nem_kotelezo.penznem.ToUpper() == "FORINT")
                return true;

            return false;
        }

        private Invoice CreateInvoice(szamla_tipus invoiceDataItem)
        {
            var invoice = new Invoice
            {
                InvoiceNumber = invoiceDataItem.fejlec.szlasorszam,
                IsAdvance = false,
                IssueDate = invoiceDataItem.fejlec.szladatum,
                DeliveryDate = invoiceDataItem.fejlec.teljdatum,
                Currency = "HUF",
                NetTotal = Math.Round(invoiceDataItem.osszesites.vegosszeg.nettoarossz, MidpointRounding.AwayFromZero),
                VatTotal = Math.Round(invoiceDataItem.osszesites.vegosszeg.afaertekossz, MidpointRounding.AwayFromZero),
                GrossTotal = Math.Round(invoiceDataItem.osszesites.vegosszeg.bruttoarossz, MidpointRounding.AwayFromZero)
            };

            invoice.Customer.Id = invoiceDataItem.vevo.vevokod;
            invoice.Customer.Name = invoiceDataItem.vevo.nev;
            invoice.Customer.ZipCode = invoiceDataItem.vevo.cim.iranyitoszam;
            invoice.Customer.City = invoiceDataItem.vevo.cim.telepules;
            invoice.Customer.StreetName = invoiceDataItem.vevo.cim.kozterulet_neve;
            invoice.Customer.StreetType = invoiceDataItem.vevo.cim.kozterulet_jellege;
            invoice.Customer.StreetNumber = invoiceDataItem.vevo.cim.hazszam;
            invoice.Customer.Building = invoiceDataItem.vevo.cim.epulet;
            invoice.Customer.StairCase = invoiceDataItem.vevo.cim.lepcsohaz;
            invoice.Customer.Floor = invoiceDataItem.vevo.cim.szint;
            invoice.Customer.Door = invoiceDataItem.vevo.cim.ajto;
            invoice.Customer.TaxNumber = invoiceDataItem.vevo.adoszam;
            invoice.Customer.OtherId = "";

            // Without the optional block, the due date falls back to the issue date and the
            // payment method stays empty. With it, a blank or whitespace payment method becomes
            // "átutalás".
            if (invoiceDataItem.nem_kotelezo == null)
            {
                invoice.ExpiryDate = invoiceDataItem.fejlec.szladatum;
                invoice.MethodOfPayment = string.Empty;
            }
            else
            {
                invoice.ExpiryDate = invoiceDataItem.nem_kotelezo.fiz_hatarido;
                invoice.MethodOfPayment = string.IsNullOrWhiteSpace(invoiceDataItem.nem_kotelezo.fiz_mod) ? "átutalás" : invoiceDataItem.nem_kotelezo.fiz_mod;
            }

            if (invoiceDataItem.osszesites.afarovat != null)
            {
                foreach (afarovat_tipus item in invoiceDataItem.osszesites.afarovat)
                {
                    // Rates 27, 18 and 5 get their own buckets, and any other rate, such as 0 or
                    // 7, lands in the 0 percent bucket. Inside the foreach, both continue and
                    // break simply end the handling of the current item.
                    switch (item.adokulcs)
                    {
                        case (27m):
                            ModifyOrAddVatRow(GlobalStrings.PCT_27_VAT_RATE, item, invoice);
                            continue;
                        case (18m):
                            ModifyOrAddVatRow(GlobalStrings.PCT_18_VAT_RATE, item, invoice);
                            continue;
                        case (5m):
                            ModifyOrAddVatRow(GlobalStrings.PCT_5_VAT_RATE, item, invoice);
                            continue;
                        default:
                            ModifyOrAddVatRow(GlobalStrings.PCT_0_VAT_RATE, item, invoice);
                            break;
                    }
                }
            }
            else
            {
                // An invoice with no VAT breakdown is flagged here, and this method adds no VAT
                // rows to it.
                invoice.IsNotVatRecord = true;
            }

            return invoice;
        }

        /// <summary>
        /// Each item is rounded before it joins its bucket. For example, two items with net 10.5
        /// and 20.5 give 11 + 21 = 32, where rounding the sum would give 31. Because the method is
        /// virtual, a subclass can change how items are merged.
        /// </summary>
        protected virtual void ModifyOrAddVatRow(string vatRate, afarovat_tipus item, Invoice invoice)
        {
            if (invoice.VatRows.ContainsKey(vatRate))
            {
                invoice.VatRows[vatRate].NetPrice += Math.Round(item.nettoar, MidpointRounding.AwayFromZero);
                invoice.VatRows[vatRate].VatValue += Math.Round(item.adoertek, MidpointRounding.AwayFromZero);
                invoice.VatRows[vatRate].GrossPrice += Math.Round(item.bruttoar, MidpointRounding.AwayFromZero);
            }
            else
            {
                var vatRow = new VatRow()
                {
                    VatRate = vatRate,
                    NetPrice = Math.Round(item.nettoar, MidpointRounding.AwayFromZero),
                    VatValue = Math.Round(item.adoertek, MidpointRounding.AwayFromZero),
                    GrossPrice = Math.Round(item.bruttoar, MidpointRounding.AwayFromZero)
                };
                invoice.VatRows.Add(vatRate, vatRow);
            }
        }
    }
}
