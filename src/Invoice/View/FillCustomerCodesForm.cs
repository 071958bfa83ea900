using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Converter.Common;
using log4net;

namespace Converter.Invoice.View
{
    /// <summary>
    /// Pairs the imported invoices with the customers of the accounting program and writes the
    /// customer code (vsz) into the import rows, then lists what was paired.
    /// </summary>
    public partial class FillCustomerCodesForm : Form
    {
        #region Fields

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private readonly DataTable importDataTable;
        private readonly DataTable customers;
        private readonly bool isPairingWithFaxField;
        private readonly bool isCurrency;

        #endregion

        #region Constructors

        /// <summary>
        /// With isPairingWithFaxField the rows are paired by the billing program's customer id (the
        /// TEMP column), which earlier exports wrote into the ledger's fax field; otherwise by the
        /// tax number. In currency mode rows left unpaired are also tried by the EU VAT number.
        /// </summary>
        public FillCustomerCodesForm(DataTable importDataTable, DataTable customers, bool isPairingWithFaxField, bool isCurrency)
        {
            InitializeComponent();
            this.importDataTable = importDataTable ?? throw new ArgumentNullException(nameof(importDataTable));
            this.customers = customers ?? throw new ArgumentNullException(nameof(customers));
            this.isPairingWithFaxField = isPairingWithFaxField;
            this.isCurrency = isCurrency;
        }

        #endregion

        #region Event functions

        private void FillCustomerCodesForm_Load(object sender, EventArgs e)
        {
            log.Info(GetType().Name + " megnyitása");

            int pairedCount = FillCustomerCodes();

            if (pairedCount == 0)
            {
                lblResult.Text = "A program egy számlához sem talált vevőt a könyvelési állományban. " +
                    "A vevőkódokat a \"Vevő keresése / felvétele\" gombbal adhatja meg.";
            }
            else
            {
                lblResult.Text = string.Format("A program {0} darab számlához rendelt vevőkódot a könyvelési " +
                    "állomány alapján:", pairedCount);
            }

            ActiveControl = btnOk;
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            log.Info(GetType().Name + " bezárása");
            Close();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Only rows that are not skipped and have no customer code yet are paired, so a code that
        /// came with the file is kept. When several customers share a key, the first one in the
        /// customer table wins. Returns the number of rows that got a code.
        /// </summary>
        private int FillCustomerCodes()
        {
            Dictionary<string, DataRow> customersByTaxNumber = GetCustomersByKey(GlobalStrings.ADOSZAM_COLUMN_NAME);
            Dictionary<string, DataRow> customersByFax = GetCustomersByKey(GlobalStrings.FAX_COLUMN_NAME);
            Dictionary<string, DataRow> customersByEuVatNumber = GetCustomersByKey(GlobalStrings.EUADOSZ_COLUMN_NAME);

            int pairedCount = 0;
            foreach (DataRow row in importDataTable.Rows)
            {
                if ((bool)row[GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME]
                    || !string.IsNullOrWhiteSpace(row[GlobalStrings.CUSTOMER_CODE_COLUMN_NAME].ToString()))
                {
                    continue;
                }

                string identifier = isPairingWithFaxField
                    ? row[GlobalStrings.TEMP_COLUMN_NAME].ToString()
                    : row[GlobalStrings.TAX_NUMBER_COLUMN_NAME].ToString();
                DataRow customer = FindCustomer(isPairingWithFaxField ? customersByFax : customersByTaxNumber, identifier);

                // Foreign customers have no Hungarian tax number, only an EU VAT number.
                if (customer == null && isCurrency)
                {
                    identifier = row[GlobalStrings.EU_VAT_NUMBER_COLUMN_NAME].ToString();
                    customer = FindCustomer(customersByEuVatNumber, identifier);
                }

                if (customer == null) continue;

                string customerCode = customer[GlobalStrings.VSZ_COLUMN_NAME].ToString().Trim();
                row[GlobalStrings.CUSTOMER_CODE_COLUMN_NAME] = customerCode;
                pairedCount++;

                dgvPairedInvoices.Rows.Add(row[GlobalStrings.INVOICE_NUMBER_COLUMN_NAME].ToString(),
                    row[GlobalStrings.COMPANY_NAME_COLUMN_NAME].ToString(), identifier.Trim(), customerCode,
                    customer[GlobalStrings.VSZNEV_COLUMN_NAME].ToString().Trim());
            }
            return pairedCount;
        }

        private Dictionary<string, DataRow> GetCustomersByKey(string columnName)
        {
            var customersByKey = new Dictionary<string, DataRow>();
            foreach (DataRow customer in customers.Rows)
            {
                string key = GetKey(customer[columnName].ToString());
                if (key.Length != 0 && !customersByKey.ContainsKey(key))
                {
                    customersByKey.Add(key, customer);
                }
            }
            return customersByKey;
        }

        private static DataRow FindCustomer(Dictionary<string, DataRow> customersByKey, string identifier)
        {
            string key = GetKey(identifier);
            return key.Length != 0 && customersByKey.ContainsKey(key) ? customersByKey[key] : null;
        }

        /// <summary>
        /// The files and the ledger write the same number in different forms, so hyphens and
        /// blanks are dropped and letters upper-cased: "12345678-2-42" and "12345678242" give the
        /// same key, and so do "hu 12345678" and "HU12345678".
        /// </summary>
        private static string GetKey(string identifier)
        {
            return identifier.Replace("-", "").Replace(" ", "").Trim().ToUpperInvariant();
        }

        #endregion
    }
}
