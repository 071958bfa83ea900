/*
 * Base for importers that load invoices from a file into a DataTable with a fixed set of columns.
 * The shown subclasses create importDataTable in their constructors, fill it in Import by calling
 * FillInvoiceDataTable once per invoice, and then replace it with a sorted copy.
 * GetMethodOfPayment reads whichever table the field holds when it is called. The expected call
 * order is ReadImportFile, then Import, then GetMethodOfPayment; before Import, GetMethodOfPayment
 * finds only the empty table from construction.
 */
using Converter.Common;
using System;
using System.Collections.Generic;
using System.Data;

namespace Converter.Invoice.Importers
{
    /// <summary>
    /// Számlaimportálásért felelős absztrakt osztály
    /// </summary>
    public abstract class InvoiceImporter
    {
        /// <summary>
        /// Path of the import file; it is only opened when a subclass's ReadImportFile runs, not in
        /// this constructor.
        /// </summary>
        protected string fileName;
        /// <summary>
        /// Set by the subclass, not here. Import may swap it for a new sorted table, so references
        /// taken to an earlier table go stale.
        /// </summary>
        protected DataTable importDataTable;
        /// <summary>
        /// Together with endDate, these are the inclusive bounds on issue dates that the shown
        /// importers apply.
        /// </summary>
        protected DateTime startDate;
        protected DateTime endDate;

        /// <summary>
        /// Számla fájl beolvasása
        /// </summary>
        public abstract void ReadImportFile();

        /// <summary>
        /// Számlák importálása
        /// </summary>
        public abstract DataTable Import();

        // Ha freemode van, akkor adott számú számla exportálható belőle
        protected bool isFreeMode = true;

        public InvoiceImporter(string fileName, DateTime startDate, DateTime endDate, bool isFreeMode)
        {
            this.fileName = fileName;
            this.startDate = startDate;
            this.endDate = endDate;
            // This is the only constructor, so the field's initial true is always overwritten
            // here.
            this.isFreeMode = isFreeMode;
        }

        /// <summary>
        /// Egyedi fizetési módok kinyerése és alapértelmezés szerinti azonosító hozzárendelése
        /// </summary>
        public Dictionary<string, string> GetMethodOfPayment()
        {
            // Keys are payment method texts compared with the default case-sensitive comparer.
            // Every key gets the same fixed value "2".
            Dictionary<string, string> methodOfPayments = new Dictionary<string, string>();
            foreach (DataRow row in importDataTable.Rows)
            {
                // Field<string> returns null for a DBNull cell, and the blank check below skips
                // it.
                string methodOfPayment = row.Field<string>(GlobalStrings.METHOD_OF_PAYMENT_COLUMN_NAME);

                // The first occurrence is kept, and the ContainsKey check stops Add from throwing
                // on repeats. Rows Átutalás, Készpénz, Átutalás and an empty cell give two
                // entries.
                if (!string.IsNullOrWhiteSpace(methodOfPayment) && !methodOfPayments.ContainsKey(methodOfPayment))
                {
                    methodOfPayments.Add(methodOfPayment, "2");
                }
            }
            return methodOfPayments;
        }

        /// <summary>
        /// Számla DataTable feltöltése számla adatokkal
        /// </summary>
        protected virtual void FillInvoiceDataTable(Invoice invoice)
        {
            // The new row has the table's columns but joins the table only at the final Rows.Add,
            // so an exception midway leaves the table unchanged. Every column name used below must
            // exist in the table, or the indexer throws.
            DataRow importRow = importDataTable.NewRow();
            importRow[GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME] = false;
            importRow[GlobalStrings.INVOICE_TYPE_COLUMN_NAME] = GlobalStrings.NORMAL_INVOICE_TYPE;
            importRow[GlobalStrings.CUSTOMER_CODE_COLUMN_NAME] = invoice.Customer.Id;
            importRow[GlobalStrings.COMPANY_NAME_COLUMN_NAME] = invoice.Customer.Name;
            importRow[GlobalStrings.ZIP_CODE_COLUMN_NAME] = invoice.Customer.ZipCode;
            importRow[GlobalStrings.CITY_COLUMN_NAME] = invoice.Customer.City;
            importRow[GlobalStrings.STREET_NAME_COLUMN_NAME] = invoice.Customer.StreetName;
            importRow[GlobalStrings.STREET_TYPE_COLUMN_NAME] = invoice.Customer.StreetType;
            importRow[GlobalStrings.STREET_NUMBER_COLUMN_NAME] = invoice.Customer.StreetNumber;
            importRow[GlobalStrings.BUILDING_COLUMN_NAME] = invoice.Customer.Building;
            importRow[GlobalStrings.STAIRCASE_COLUMN_NAME] = invoice.Customer.StairCase;
            importRow[GlobalStrings.FLOOR_COLUMN_NAME] = invoice.Customer.Floor;
            importRow[GlobalStrings.DOOR_COLUMN_NAME] = invoice.Customer.Door;
            // A null tax number is written as an empty string. Otherwise dashes are removed first,
            // so 12345678-2-42 reaches Util.FormattingTaxNumber as 12345678242.
            importRow[GlobalStrings.TAX_NUMBER_COLUMN_NAME] = invoice.Customer.TaxNumber != null ? Util.FormattingTaxNumber(invoice.Customer.TaxNumber.Replace("-", "")) : string.Empty;
            // A null OtherId is written as an empty string.
            importRow[GlobalStrings.TEMP_COLUMN_NAME] = invoice.Customer.OtherId ?? "";
            importRow[GlobalStrings.INVOICE_NUMBER_COLUMN_NAME] = invoice.InvoiceNumber;
            importRow[GlobalStrings.FULFILLMENT_DATE_COLUMN_NAME] = invoice.DeliveryDate;
            importRow[GlobalStrings.ISSUE_DATE_COLUMN_NAME] = invoice.IssueDate;
            importRow[GlobalStrings.EXPIRY_DATE_COLUMN_NAME] = invoice.ExpiryDate;
            importRow[GlobalStrings.METHOD_OF_PAYMENT_COLUMN_NAME] = invoice.MethodOfPayment;

            // Only the VAT rates present on the invoice are filled. Columns for missing rates keep
            // the table's defaults of zero and empty.
            if (invoice.VatRows.ContainsKey(GlobalStrings.PCT_27_VAT_RATE))
            {
                importRow[GlobalStrings.PCT_27_NET_PRICE_COLUMN_NAME] = invoice.VatRows[GlobalStrings.PCT_27_VAT_RATE].NetPrice;
                importRow[GlobalStrings.PCT_27_VAT_RATE_COLUMN_NAME] = invoice.VatRows[GlobalStrings.PCT_27_VAT_RATE].VatRate;
                importRow[GlobalStrings.PCT_27_VAT_VALUE_COLUMN_NAME] = invoice.VatRows[GlobalStrings.PCT_27_VAT_RATE].VatValue;
                importRow[GlobalStrings.PCT_27_GROSS_PRICE_COLUMN_NAME] = invoice.VatRows[GlobalStrings.PCT_27_VAT_RATE].GrossPrice;
            }

            if (invoice.VatRows.ContainsKey(GlobalStrings.PCT_18_VAT_RATE))
            {
                importRow[GlobalStrings.PCT_18_NET_PRICE_COLUMN_NAME] = invoice.VatRows[GlobalStrings.PCT_18_VAT_RATE].NetPrice;
                importRow[GlobalStrings.PCT_18_VAT_RATE_COLUMN_NAME] = invoice.VatRows[GlobalStrings.PCT_18_VAT_RATE].VatRate;
                importRow[GlobalStrings.PCT_18_VAT_VALUE_COLUMN_NAME] = invoice.VatRows[GlobalStrings.PCT_18_VAT_RATE].VatValue;
                importRow[GlobalStrings.PCT_18_GROSS_PRICE_COLUMN_NAME] = invoice.VatRows[GlobalStrings.PCT_18_VAT_RATE].GrossPrice;
            }

            if (invoice.VatRows.ContainsKey(GlobalStrings.PCT_5_VAT_RATE))
            {
                importRow[GlobalStrings.PCT_5_NET_PRICE_COLUMN_NAME] = invoice.VatRows[GlobalStrings.PCT_5_VAT_RATE].NetPrice;
                importRow[GlobalStrings.PCT_5_VAT_RATE_COLUMN_NAME] = invoice.VatRows[GlobalStrings.PCT_5_VAT_RATE].VatRate;
                importRow[GlobalStrings.PCT_5_VAT_VALUE_COLUMN_NAME] = invoice.VatRows[GlobalStrings.PCT_5_VAT_RATE].VatValue;
                importRow[GlobalStrings.PCT_5_GROSS_PRICE_COLUMN_NAME] = invoice.VatRows[GlobalStrings.PCT_5_VAT_RATE].GrossPrice;
            }

            if (invoice.VatRows.ContainsKey(GlobalStrings.PCT_0_VAT_RATE))
            {
                importRow[GlobalStrings.PCT_0_NET_PRICE_COLUMN_NAME] = invoice.VatRows[GlobalStrings.PCT_0_VAT_RATE].NetPrice;
                importRow[GlobalStrings.PCT_0_VAT_RATE_COLUMN_NAME] = invoice.VatRows[GlobalStrings.PCT_0_VAT_RATE].VatRate;
                importRow[GlobalStrings.PCT_0_VAT_VALUE_COLUMN_NAME] = invoice.VatRows[GlobalStrings.PCT_0_VAT_RATE].VatValue;
                importRow[GlobalStrings.PCT_0_GROSS_PRICE_COLUMN_NAME] = invoice.VatRows[GlobalStrings.PCT_0_VAT_RATE].GrossPrice;
            }

            // Totals are copied as the invoice holds them and are not recomputed from the per-rate
            // columns.
            importRow[GlobalStrings.NET_TOTAL_COLUMN_NAME] = invoice.NetTotal;
            importRow[GlobalStrings.VAT_TOTAL_COLUMN_NAME] = invoice.VatTotal;
            importRow[GlobalStrings.GROSS_TOTAL_COLUMN_NAME] = invoice.GrossTotal;
            importRow[GlobalStrings.CURRENCY_COLUMN_NAME] = invoice.Currency;
            importRow[GlobalStrings.IS_NOT_VAT_RECORD_COLUMN_NAME] = invoice.IsNotVatRecord;
            // Rows are appended in call order, and only the importer's later sort changes that
            // order.
            importDataTable.Rows.Add(importRow);
        }
    }
}
