/*
 * Turns the parsed invoice records into rows of a CurrencyInvoiceImportDataTable, converting each
 * in-range record into a CurrencyInvoice with customer, totals, payment data and per-rate VAT
 * buckets. GetCurrencies fills the shared currencies dictionary with one empty-valued entry per
 * distinct currency code found in the date range, and returns that same instance so the caller can
 * fill in the values. Import must come after it, because CreateInvoice looks up each non-blank
 * currency code in that dictionary and stores the mapped value, not the code, on the invoice.
 * Import then passes each CreateInvoice result to FillInvoiceDataTable, which appends one row per
 * invoice.
 */
namespace Converter.Invoice.Importers
{
    using System;
    using System.Collections.Generic;
    using System.Data;

    using Converter.Common;

    /// <summary>
    /// Imports invoices from a parsed NAV XML export, keeping only those issued within the
    /// inclusive start and end dates.
    /// </summary>
    public class CurrencyNavXmlImporter : HufNavXmlImporter
    {
        /// <summary>
        /// Shared by GetCurrencies, which rebuilds its keys, and CreateInvoice, which reads its
        /// values. Keys are currency codes, and HUF_CURRENCY stands for records with no usable
        /// code.
        /// </summary>
        private readonly Dictionary<string, string> currencies;

        public CurrencyNavXmlImporter(
            string fileName,
            DateTime startDate,
            DateTime endDate,
            bool isFreeMode)
            : base(fileName, startDate, endDate, isFreeMode)
        {
            // Replaces the base table so that the EU VAT number and currency-invoice-type columns
            // written by FillInvoiceDataTable exist; indexing a DataRow by an unknown column name
            // throws.
            this.importDataTable = new CurrencyInvoiceImportDataTable();
            this.currencies = new Dictionary<string, string>();
        }

        /// <summary>
        /// Builds the set of currency codes used in the date range, with each value starting as an
        /// empty string; those values are the mapping CreateInvoice reads later. Clearing first
        /// drops codes from an earlier call, along with any values the caller filled in.
        /// </summary>
        public Dictionary<string, string> GetCurrencies()
        {
            currencies.Clear();

            foreach (szamla_tipus invoiceDataItem in this.invoiceData.szamla)
            {
                DateTime invoiceDate = invoiceDataItem.fejlec.szladatum;
                if (invoiceDate >= this.startDate && invoiceDate <= this.endDate)
                {
                    // A record with no optional block or a blank currency counts as HUF.
                    // CreateInvoice uses the same test, so while the data and dates are unchanged,
                    // every code it looks up was added here.
                    string currency = GlobalStrings.HUF_CURRENCY;
                    if (invoiceDataItem.nem_kotelezo != null
                        && !string.IsNullOrWhiteSpace(invoiceDataItem.nem_kotelezo.penznem))
                    {
                        currency = invoiceDataItem.nem_kotelezo.penznem;
                    }

                    // Duplicates are skipped, so ten EUR invoices give a single EUR key.
                    if (!this.currencies.ContainsKey(currency))
                    {
                        this.currencies.Add(currency, "");
                    }
                }
            }

            return this.currencies;
        }

        public override DataTable Import()
        {
            // Counts only imported invoices; skipped out-of-range records don't advance it.
            int index = 0;

            foreach (szamla_tipus invoiceDataItem in this.invoiceData.szamla)
            {
                DateTime invoiceDate = invoiceDataItem.fejlec.szladatum;

                if (invoiceDate < this.startDate || invoiceDate > this.endDate)
                {
                    continue;
                }

                // The check runs before the increment, so in free mode 50 invoices (index 0
                // through 49) are imported before the loop stops.
                if (this.isFreeMode && index >= 50)
                {
                    break;
                }

                Invoice invoice = this.CreateInvoice(invoiceDataItem);

                this.FillInvoiceDataTable(invoice);
                index++;
            }

            return this.importDataTable;
        }

        /// <summary>
        /// Maps one record to a CurrencyInvoice. GetCurrencies must have run first, because a
        /// non-blank currency code missing from the dictionary makes the lookup throw
        /// KeyNotFoundException.
        /// </summary>
        private Invoice CreateInvoice(szamla_tipus invoiceDataItem)
        {
            Customer customer = new Customer
            {
                Id = invoiceDataItem.vevo.vevokod,
                Name = invoiceDataItem.vevo.nev,
                ZipCode = invoiceDataItem.vevo.cim.iranyitoszam,
                City = invoiceDataItem.vevo.cim.telepules,
                StreetName = invoiceDataItem.vevo.cim.kozterulet_neve,
                StreetType = invoiceDataItem.vevo.cim.kozterulet_jellege,
                StreetNumber = invoiceDataItem.vevo.cim.hazszam,
                Building = invoiceDataItem.vevo.cim.epulet,
                StairCase = invoiceDataItem.vevo.cim.lepcsohaz,
                Floor = invoiceDataItem.vevo.cim.szint,
                Door = invoiceDataItem.vevo.cim.ajto,
                TaxNumber = invoiceDataItem.vevo.adoszam,
                EuVatNumber = invoiceDataItem.vevo.kozadoszam,
                OtherId = string.Empty
            };

            // The VAT total is derived from the summary totals rather than read: gross 1270 and
            // net 1000 give 270. When gross is zero it falls back to net, so net 1000 with gross 0
            // gives gross 1000 and VAT 0.
            decimal grossTotal = invoiceDataItem.osszesites.vegosszeg.bruttoarossz;
            decimal netTotal = invoiceDataItem.osszesites.vegosszeg.nettoarossz;
            if (grossTotal == decimal.Zero)
            {
                grossTotal = invoiceDataItem.osszesites.vegosszeg.nettoarossz;
            }

            decimal vatTotal = grossTotal - netTotal;

            CurrencyInvoice invoice = new CurrencyInvoice
            {
                InvoiceNumber = invoiceDataItem.fejlec.szlasorszam,
                IsAdvance = false,
                IssueDate = invoiceDataItem.fejlec.szladatum,
                DeliveryDate = invoiceDataItem.fejlec.teljdatum,
                NetTotal = netTotal,
                VatTotal = vatTotal,
                GrossTotal = grossTotal,
                Customer = customer
            };

            if (invoiceDataItem.nem_kotelezo == null)
            {
                invoice.ExpiryDate = invoiceDataItem.fejlec.szladatum;
                invoice.MethodOfPayment = string.Empty;
                invoice.Currency = GlobalStrings.HUF_CURRENCY;
            }
            else
            {
                invoice.ExpiryDate = invoiceDataItem.nem_kotelezo.fiz_hatarido;
                // A blank payment method falls back to a fixed default string, while a missing
                // optional block leaves it empty.
                invoice.MethodOfPayment = string.IsNullOrWhiteSpace(invoiceDataItem.nem_kotelezo.fiz_mod) ? "átutalás" : invoiceDataItem.nem_kotelezo.fiz_mod;
                // Non-blank codes are translated through the currencies dictionary, so the invoice
                // carries whatever value the caller assigned, which is still an empty string if
                // none was set.
                invoice.Currency = string.IsNullOrWhiteSpace(invoiceDataItem.nem_kotelezo.penznem) ? GlobalStrings.HUF_CURRENCY : this.currencies[invoiceDataItem.nem_kotelezo.penznem];
            }

            // Each VAT line goes to a bucket by its rate: 27, 18 and 5 each get their own, and any
            // other rate, zero included, lands in the 0% bucket. ModifyOrAddVatRow sums lines that
            // share a bucket.
            if (invoiceDataItem.osszesites.afarovat != null)
            {
                foreach (afarovat_tipus item in invoiceDataItem.osszesites.afarovat)
                {
                    switch (item.adokulcs)
                    {
                        case 27m:
                            this.ModifyOrAddVatRow(GlobalStrings.PCT_27_VAT_RATE, item, invoice);
                            break;
                        case 18m:
                            this.ModifyOrAddVatRow(GlobalStrings.PCT_18_VAT_RATE, item, invoice);
                            break;
                        case 5m:
                            this.ModifyOrAddVatRow(GlobalStrings.PCT_5_VAT_RATE, item, invoice);
                            break;
                        default:
                            this.ModifyOrAddVatRow(GlobalStrings.PCT_0_VAT_RATE, item, invoice);
                            break;
                    }
                }
            }
            else if (invoiceDataItem.osszesites.afarovat == null && vatTotal == decimal.Zero)
            {
                // With no VAT lines and zero VAT, a single 0% row is built from the invoice
                // totals; for example, net 500 and gross 500.
                var item = new afarovat_tipus
                {
                    nettoar = netTotal,
                    adoertek = vatTotal,
                    bruttoar = grossTotal
                };
                this.ModifyOrAddVatRow(GlobalStrings.PCT_0_VAT_RATE, item, invoice);
            }
            else
            {
                // No VAT lines but nonzero VAT: the invoice gets no VAT rows and is flagged
                // instead, so its rate columns keep their defaults.
                invoice.IsNotVatRecord = true;
            }

            return invoice;
        }

        /// <summary>
        /// Adds the line into the bucket keyed by vatRate, creating the bucket on first use. VAT is
        /// always computed as gross minus net, so adoertek on the line is not used. For example,
        /// 27% lines of net 100/gross 127 and net 200/gross 254 give net 300, VAT 81, gross 381.
        /// </summary>
        protected override void ModifyOrAddVatRow(string vatRate, afarovat_tipus item, Invoice invoice)
        {
            if (invoice.VatRows.ContainsKey(vatRate))
            {
                invoice.VatRows[vatRate].NetPrice += item.nettoar;
                invoice.VatRows[vatRate].VatValue += item.bruttoar - item.nettoar;
                invoice.VatRows[vatRate].GrossPrice += item.bruttoar;
            }
            else
            {
                VatRow vatRow = new VatRow
                {
                    VatRate = vatRate,
                    NetPrice = item.nettoar,
                    VatValue = item.bruttoar - item.nettoar,
                    GrossPrice = item.bruttoar
                };

                invoice.VatRows.Add(vatRate, vatRow);
            }
        }

        /// <summary>
        /// Builds one table row from the invoice and appends it. NewRow starts from the column
        /// defaults, so any column not written here keeps its default.
        /// </summary>
        protected override void FillInvoiceDataTable(Invoice invoice)
        {
            DataRow newRow = this.importDataTable.NewRow();
            newRow[GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME] = false;
            newRow[GlobalStrings.INVOICE_TYPE_COLUMN_NAME] = GlobalStrings.NORMAL_INVOICE_TYPE;
            newRow[GlobalStrings.CUSTOMER_CODE_COLUMN_NAME] = invoice.Customer.Id;
            newRow[GlobalStrings.COMPANY_NAME_COLUMN_NAME] = invoice.Customer.Name;
            newRow[GlobalStrings.ZIP_CODE_COLUMN_NAME] = invoice.Customer.ZipCode;
            newRow[GlobalStrings.CITY_COLUMN_NAME] = invoice.Customer.City;
            newRow[GlobalStrings.STREET_NAME_COLUMN_NAME] = invoice.Customer.StreetName;
            newRow[GlobalStrings.STREET_TYPE_COLUMN_NAME] = invoice.Customer.StreetType;
            newRow[GlobalStrings.STREET_NUMBER_COLUMN_NAME] = invoice.Customer.StreetNumber;
            newRow[GlobalStrings.BUILDING_COLUMN_NAME] = invoice.Customer.Building;
            newRow[GlobalStrings.STAIRCASE_COLUMN_NAME] = invoice.Customer.StairCase;
            newRow[GlobalStrings.FLOOR_COLUMN_NAME] = invoice.Customer.Floor;
            newRow[GlobalStrings.DOOR_COLUMN_NAME] = invoice.Customer.Door;
            newRow[GlobalStrings.TAX_NUMBER_COLUMN_NAME] = invoice.Customer.TaxNumber;
            newRow[GlobalStrings.EU_VAT_NUMBER_COLUMN_NAME] = invoice.Customer.EuVatNumber;
            // A null OtherId is stored as an empty string, matching the column default.
            newRow[GlobalStrings.TEMP_COLUMN_NAME] = invoice.Customer.OtherId ?? "";
            newRow[GlobalStrings.INVOICE_NUMBER_COLUMN_NAME] = invoice.InvoiceNumber;
            newRow[GlobalStrings.FULFILLMENT_DATE_COLUMN_NAME] = invoice.DeliveryDate;
            newRow[GlobalStrings.ISSUE_DATE_COLUMN_NAME] = invoice.IssueDate;
            newRow[GlobalStrings.EXPIRY_DATE_COLUMN_NAME] = invoice.ExpiryDate;
            newRow[GlobalStrings.METHOD_OF_PAYMENT_COLUMN_NAME] = invoice.MethodOfPayment;

            // Only buckets present on the invoice are written; missing ones keep zero amounts and
            // an empty rate label from the table defaults.
            if (invoice.VatRows.ContainsKey(GlobalStrings.PCT_27_VAT_RATE))
            {
                string vatRate = GlobalStrings.PCT_27_VAT_RATE;
                newRow[GlobalStrings.PCT_27_NET_PRICE_COLUMN_NAME] = invoice.VatRows[vatRate].NetPrice;
                newRow[GlobalStrings.PCT_27_VAT_RATE_COLUMN_NAME] = invoice.VatRows[vatRate].VatRate;
                newRow[GlobalStrings.PCT_27_VAT_VALUE_COLUMN_NAME] = invoice.VatRows[vatRate].VatValue;
                newRow[GlobalStrings.PCT_27_GROSS_PRICE_COLUMN_NAME] = invoice.VatRows[vatRate].GrossPrice;
            }

            if (invoice.VatRows.ContainsKey(GlobalStrings.PCT_18_VAT_RATE))
            {
                string vatRate = GlobalStrings.PCT_18_VAT_RATE;
                newRow[GlobalStrings.PCT_18_NET_PRICE_COLUMN_NAME] = invoice.VatRows[vatRate].NetPrice;
                newRow[GlobalStrings.PCT_18_VAT_RATE_COLUMN_NAME] = invoice.VatRows[vatRate].VatRate;
                newRow[GlobalStrings.PCT_18_VAT_VALUE_COLUMN_NAME] = invoice.VatRows[vatRate].VatValue;
                newRow[GlobalStrings.PCT_18_GROSS_PRICE_COLUMN_NAME] = invoice.VatRows[vatRate].GrossPrice;
            }

            if (invoice.VatRows.ContainsKey(GlobalStrings.PCT_5_VAT_RATE))
            {
                string vatRate = GlobalStrings.PCT_5_VAT_RATE;
                newRow[GlobalStrings.PCT_5_NET_PRICE_COLUMN_NAME] = invoice.VatRows[vatRate].NetPrice;
                newRow[GlobalStrings.PCT_5_VAT_RATE_COLUMN_NAME] = invoice.VatRows[vatRate].VatRate;
                newRow[GlobalStrings.PCT_5_VAT_VALUE_COLUMN_NAME] = invoice.VatRows[vatRate].VatValue;
                newRow[GlobalStrings.PCT_5_GROSS_PRICE_COLUMN_NAME] = invoice.VatRows[vatRate].GrossPrice;
            }

            if (invoice.VatRows.ContainsKey(GlobalStrings.PCT_0_VAT_RATE))
            {
                string vatRate = GlobalStrings.PCT_0_VAT_RATE;
                newRow[GlobalStrings.PCT_0_NET_PRICE_COLUMN_NAME] = invoice.VatRows[vatRate].NetPrice;
                newRow[GlobalStrings.PCT_0_VAT_RATE_COLUMN_NAME] = invoice.VatRows[vatRate].VatRate;
                newRow[GlobalStrings.PCT_0_VAT_VALUE_COLUMN_NAME] = invoice.VatRows[vatRate].VatValue;
                newRow[GlobalStrings.PCT_0_GROSS_PRICE_COLUMN_NAME] = invoice.VatRows[vatRate].GrossPrice;
            }

            newRow[GlobalStrings.NET_TOTAL_COLUMN_NAME] = invoice.NetTotal;
            newRow[GlobalStrings.VAT_TOTAL_COLUMN_NAME] = invoice.VatTotal;
            newRow[GlobalStrings.GROSS_TOTAL_COLUMN_NAME] = invoice.GrossTotal;
            newRow[GlobalStrings.IS_NOT_VAT_RECORD_COLUMN_NAME] = invoice.IsNotVatRecord;
            newRow[GlobalStrings.CURRENCY_COLUMN_NAME] = invoice.Currency;
            // These casts need a CurrencyInvoice, which CreateInvoice always builds; passing a
            // plain Invoice would throw InvalidCastException.
            newRow[GlobalStrings.CURRENCY_INVOICE_TYPE_COLUMN_NAME] = ((CurrencyInvoice)invoice).CurrencyInvoiceType;
            // A blank currency invoice type overrides the false written at the top and marks the
            // row as not to export.
            if (string.IsNullOrWhiteSpace(((CurrencyInvoice)invoice).CurrencyInvoiceType))
            {
                newRow[GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME] = true;
            }

            this.importDataTable.Rows.Add(newRow);
        }
    }
}
