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
    /// Gives the customer of the selected import row a new customer code, adds the customer to the
    /// ledger customers and selects it in the customer search form, as if the user had picked it
    /// there.
    /// </summary>
    public partial class NewCustomerCodeForm : Form
    {
        #region Fields

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private readonly SearchCustomerForm searchCustomerForm;
        private readonly InvoiceExportParameters exportParameter;
        private readonly Customer customer;

        #endregion

        #region Constructors

        public NewCustomerCodeForm(SearchCustomerForm searchCustomerForm, InvoiceExportParameters exportParameter, Customer customer)
        {
            InitializeComponent();
            this.searchCustomerForm = searchCustomerForm ?? throw new ArgumentNullException(nameof(searchCustomerForm));
            this.exportParameter = exportParameter ?? throw new ArgumentNullException(nameof(exportParameter));
            this.customer = customer ?? throw new ArgumentNullException(nameof(customer));
        }

        #endregion

        #region Event functions

        private void NewCustomerCodeForm_Load(object sender, EventArgs e)
        {
            log.Info(GetType().Name + " megnyitása");

            lblName.Text = "Cégnév: " + customer.Name;
            lblAddress.Text = "Cím: " + customer.ZipCode + " " + customer.City + " " + customer.StreetName + " " +
                customer.StreetType + " " + customer.StreetNumber;
            lblTaxNumber.Text = "Adószám: " + customer.TaxNumber;
            tbxCustomerCode.Text = GetNextFreeCustomerCode(exportParameter);

            ActiveControl = tbxCustomerCode;
            tbxCustomerCode.SelectAll();
        }

        /// <summary>
        /// The code must be a positive whole number that no ledger customer and no import row uses
        /// yet; it is stored padded to five digits, like the ledger's codes.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            decimal code;
            if (!decimal.TryParse(tbxCustomerCode.Text.Trim(), System.Globalization.NumberStyles.None, null, out code)
                || code == decimal.Zero)
            {
                Util.ShowErrorMsgBox("A vevőkód csak számjegyekből állhat, és nem lehet nulla!", "Hibás vevőkód!");
                ActiveControl = tbxCustomerCode;
                tbxCustomerCode.SelectAll();
                return;
            }

            string customerCode = Util.AddingZerosFromLeftToCustomerCode(code);
            if (GetUsedCustomerCodes(exportParameter).Contains(code))
            {
                Util.ShowErrorMsgBox(string.Format("A(z) {0} vevőkód már foglalt! Kérem, adjon meg másik vevőkódot!",
                    customerCode), "Foglalt vevőkód!");
                ActiveControl = tbxCustomerCode;
                tbxCustomerCode.SelectAll();
                return;
            }

            AddCustomer(customerCode);
            exportParameter.CustomerCode = customerCode;

            CloseForm();
            SelectCustomerInSearchCustomerForm(customerCode);
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            CloseForm();
        }

        private void NewCustomerCodeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Blocks every close that does not go through CloseForm, which removes this handler
            // first.
            e.Cancel = true;
        }

        #endregion

        #region Methods

        /// <summary>
        /// The VEVO counter of the ledger is the starting point. Codes of the ledger customers and
        /// codes already written into the import table are taken, so the first code from the
        /// counter on that is in neither is returned, padded to five digits: with the counter at
        /// "00041" and customer 41 in the ledger, "00042".
        /// </summary>
        internal static string GetNextFreeCustomerCode(InvoiceExportParameters exportParameter)
        {
            HashSet<decimal> usedCodes = GetUsedCustomerCodes(exportParameter);
            decimal code;
            decimal.TryParse(exportParameter.CustomerCode, out code);
            while (code == decimal.Zero || usedCodes.Contains(code))
            {
                code++;
            }
            return Util.AddingZerosFromLeftToCustomerCode(code);
        }

        private static HashSet<decimal> GetUsedCustomerCodes(InvoiceExportParameters exportParameter)
        {
            var usedCodes = new HashSet<decimal>();
            AddCustomerCodes(usedCodes, exportParameter.Customers, GlobalStrings.VSZ_COLUMN_NAME);
            AddCustomerCodes(usedCodes, exportParameter.ImportDataTable, GlobalStrings.CUSTOMER_CODE_COLUMN_NAME);
            return usedCodes;
        }

        private static void AddCustomerCodes(HashSet<decimal> usedCodes, DataTable dataTable, string columnName)
        {
            foreach (DataRow row in dataTable.Rows)
            {
                decimal code;
                if (decimal.TryParse(row[columnName].ToString(), out code))
                {
                    usedCodes.Add(code);
                }
            }
        }

        /// <summary>
        /// Text columns the customer has no data for get an empty string, so the search form's
        /// LIKE filters still list the new row.
        /// </summary>
        private void AddCustomer(string customerCode)
        {
            DataTable customers = exportParameter.Customers;
            DataRow row = customers.NewRow();
            foreach (DataColumn column in customers.Columns)
            {
                if (column.DataType == typeof(string))
                {
                    row[column] = string.Empty;
                }
            }
            row[GlobalStrings.VSZ_COLUMN_NAME] = customerCode;
            row[GlobalStrings.VSZNEV_COLUMN_NAME] = customer.Name;
            row[GlobalStrings.IRSZAM_COLUMN_NAME] = customer.ZipCode;
            row[GlobalStrings.HELYSEG_COLUMN_NAME] = customer.City;
            row[GlobalStrings.UTCA_COLUMN_NAME] = customer.StreetName;
            row[GlobalStrings.KOZTER_COLUMN_NAME] = customer.StreetType;
            row[GlobalStrings.HAZSZAM_COLUMN_NAME] = customer.StreetNumber;
            row[GlobalStrings.ADOSZAM_COLUMN_NAME] = customer.TaxNumber;
            customers.Rows.Add(row);
        }

        /// <summary>
        /// The customer grid is bound to the customer table, so the new row is already in it. It is
        /// made the current row, and the search form's own selection writes the code into the
        /// import rows and closes the search form.
        /// </summary>
        private void SelectCustomerInSearchCustomerForm(string customerCode)
        {
            DataGridView dgvCustomers = searchCustomerForm.DgvCustomers;
            foreach (DataGridViewRow row in dgvCustomers.Rows)
            {
                if (row.Cells[GlobalStrings.VSZ_COLUMN_NAME].Value.ToString().Trim() == customerCode)
                {
                    dgvCustomers.CurrentCell = row.Cells[GlobalStrings.VSZ_COLUMN_NAME];
                    row.Selected = true;
                    break;
                }
            }
            searchCustomerForm.BtnSelection.PerformClick();
        }

        private void CloseForm()
        {
            log.Info(GetType().Name + " bezárása");
            FormClosing -= NewCustomerCodeForm_FormClosing;
            Close();
        }

        #endregion
    }
}
