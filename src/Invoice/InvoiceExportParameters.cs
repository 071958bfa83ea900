/*
 * Collects the settings an invoice export reads: source tables, company and journal identifiers,
 * feature switches, and the VAT collector codes assigned to each kind of revenue and advance. The
 * constructor fills in default codes. The rate and advance collectors take them from GlobalStrings
 * constants, and the net-revenue and advances-received collectors take them from literals. Every
 * code stays settable, so callers can override any of them.
 */
using Converter;
using Converter.Common;
using System;
using System.Collections.Generic;
using System.Data;

namespace Converter.Invoice
{
    public class InvoiceExportParameters
    {
        public InvoiceExportParameters()
        {
            // AccountingConstants and GeneraltFeladas are created once here and are get-only, so
            // these references can't be replaced after construction.
            AccountingConstants = new AccountingConstants();
            GeneraltFeladas = new GeneraltFeladas();
            VatCollector27Pct = GlobalStrings.PCT_27_AFAGYUJTO_KOD;
            VatCollector18Pct = GlobalStrings.PCT_18_AFAGYUJTO_KOD;
            VatCollector5Pct = GlobalStrings.PCT_5_AFAGYUJTO_KOD;
            VatCollector0Pct = GlobalStrings.PCT_0_AFAGYUJTO_KOD;
            VatCollectorAdvance27Pct = GlobalStrings.PCT_27_ELOLEG_AFAGYUJTO_KOD;
            VatCollectorAdvance18Pct = GlobalStrings.PCT_18_ELOLEG_AFAGYUJTO_KOD;
            VatCollectorAdvance5Pct = GlobalStrings.PCT_5_ELOLEG_AFAGYUJTO_KOD;
            VatCollectorAdvance0Pct = GlobalStrings.PCT_0_ELOLEG_AFAGYUJTO_KOD;
            // EU service delivery and export service delivery share the codes "92" and "91" in
            // both the net-revenue and the advances-received groups. Changing the code in one
            // group leaves the other group at its default.
            VatCollectorNetRevenueFromDomesticSales27Pct = "07";
            VatCollectorNetRevenueFromDomesticSales18Pct = "06";
            VatCollectorNetRevenueFromDomesticSales5Pct = "05";
            VatCollectorNetRevenueFromDomesticSales0Pct = "08";
            VatCollectorNetRevenueFromEUSales = "02";
            VatCollectorNetRevenueFromEUServiceDelivery = "92";
            VatCollectorNetRevenueFromExportSales = "01";
            VatCollectorNetRevenueFromExportServiceDelivery = "91";
            VatCollectorAdvancesReceivedFromDomesticSales27Pct = "45";
            VatCollectorAdvancesReceivedFromDomesticSales18Pct = "E8";
            VatCollectorAdvancesReceivedFromDomesticSales5Pct = "E5";
            VatCollectorAdvancesReceivedFromDomesticSales0Pct = "46";
            VatCollectorAdvancesReceivedFromEUServiceDelivery = "92";
            VatCollectorAdvancesReceivedFromExportSales = "E1";
            VatCollectorAdvancesReceivedFromExportServiceDelivery = "91";
        }
        /// <summary>
        /// ImportDataTable, MethodOfPayments, Customers, InvoiceFromAccountingSoftware,
        /// CompanyNumber, CompanyFolder and CustomerCode get no default and are null until a caller
        /// sets them.
        /// </summary>
        public DataTable ImportDataTable { get; set; }
        public AccountingConstants AccountingConstants { get; }
        public Dictionary<string, string> MethodOfPayments { get; set; }
        public DataTable Customers { get; set; }
        public string CompanyNumber { get; set; }
        public string CompanyFolder { get; set; }
        /// <summary>
        /// AnalyticsNumber and the journal numbers default to zero.
        /// </summary>
        public decimal AnalyticsNumber { get; set; }
        public string CustomerCode { get; set; }
        public bool IsFillAutomaticallyWithInternetCustomerCode { get; set; }
        public bool IsCashAccounting { get; set; }
        /// <summary>
        /// This is the only switch that starts on; every other bool flag in this class starts
        /// false.
        /// </summary>
        public bool IsImportCashInvoices { get; set; } = true;
        public bool IsExportToCashJournal { get; set; }
        public bool IsRevenueBrokenDownByVAT { get; set; }
        public Ptgszlah Ptgszlah { get; set; }
        public GeneraltFeladas GeneraltFeladas { get; }
        public bool IsUniqueCustomerLedgerAccount { get; set; }
        public DataTable InvoiceFromAccountingSoftware { get; set; }
        public int CustomerJournalNumber { get; set; }
        public int CashOnHandJournalNumber { get; set; }
        /// <summary>
        /// Rate-specific collector codes: four ordinary and four advance, one for each of the 27,
        /// 18, 5 and 0 percent rates, each defaulting to its GlobalStrings constant.
        /// </summary>
        public string VatCollector27Pct { get; set; }
        public string VatCollector18Pct { get; set; }
        public string VatCollector5Pct { get; set; }
        public string VatCollector0Pct { get; set; }
        public string VatCollectorAdvance27Pct { get; set; }
        public string VatCollectorAdvance18Pct { get; set; }
        public string VatCollectorAdvance5Pct { get; set; }
        public string VatCollectorAdvance0Pct { get; set; }
        public int ForeignCustomerJournalNumber { get; set; }
        /// <summary>
        /// The net-revenue codes split domestic sales by rate, but split EU and export sales only
        /// into sales and service delivery.
        /// </summary>
        public string VatCollectorNetRevenueFromDomesticSales27Pct { get; set; }
        public string VatCollectorNetRevenueFromDomesticSales18Pct { get; set; }
        public string VatCollectorNetRevenueFromDomesticSales5Pct { get; set; }
        public string VatCollectorNetRevenueFromDomesticSales0Pct { get; set; }
        public string VatCollectorNetRevenueFromEUSales { get; set; }
        public string VatCollectorNetRevenueFromEUServiceDelivery { get; set; }
        public string VatCollectorNetRevenueFromExportSales { get; set; }
        public string VatCollectorNetRevenueFromExportServiceDelivery { get; set; }
        /// <summary>
        /// The advances-received group has no EU sales entry, unlike the net-revenue group above.
        /// </summary>
        public string VatCollectorAdvancesReceivedFromDomesticSales27Pct { get; set; }
        public string VatCollectorAdvancesReceivedFromDomesticSales18Pct { get; set; }
        public string VatCollectorAdvancesReceivedFromDomesticSales5Pct { get; set; }
        public string VatCollectorAdvancesReceivedFromDomesticSales0Pct { get; set; }
        public string VatCollectorAdvancesReceivedFromEUServiceDelivery { get; set; }
        public string VatCollectorAdvancesReceivedFromExportSales { get; set; }
        public string VatCollectorAdvancesReceivedFromExportServiceDelivery { get; set; }
        public bool ExemptTaxPayer { get; set; }
    }
}
