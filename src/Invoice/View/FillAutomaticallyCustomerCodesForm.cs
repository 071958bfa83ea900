using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Converter.Common;
using Converter.Properties;
using log4net;

namespace Converter.Invoice.View
{
    /// <summary>
    /// Fills the customer codes still missing, either with the shared code of the internet
    /// customers from the settings or with new codes following the ledger's customer counter.
    /// </summary>
    public partial class FillAutomaticallyCustomerCodesForm : Form
    {
        #region Fields

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private readonly InvoiceExportParameters exportParameter;
        private string internetCustomerCode;

        #endregion

        #region Constructors

        public FillAutomaticallyCustomerCodesForm(InvoiceExportParameters exportParameter)
        {
            InitializeComponent();
            this.exportParameter = exportParameter ?? throw new ArgumentNullException(nameof(exportParameter));
        }

        #endregion

        #region Event functions

        /// <summary>
        /// The internet customer code can only be chosen when the settings hold one. The choice
        /// made last time is offered again.
        /// </summary>
        private void FillAutomaticallyCustomerCodesForm_Load(object sender, EventArgs e)
        {
            log.Info(GetType().Name + " megnyitása");

            internetCustomerCode = Program.globalSettings.CodesForInternetCustomers;
            bool hasInternetCustomerCode = !string.IsNullOrWhiteSpace(internetCustomerCode);

            lblInfo.Text = string.Format("{0} darab feladandó számlánál hiányzik a vevőkód. Hogyan töltse ki " +
                "a program ezeket a vevőkódokat?", GetRowsWithoutCustomerCode().Count());
            rbtInternetCustomerCode.Text = hasInternetCustomerCode
                ? "Az internetes vevők közös vevőkódjával (" + internetCustomerCode.Trim() + ")"
                : "Az internetes vevők közös vevőkódjával (nincs megadva a Beállításokban)";
            rbtInternetCustomerCode.Enabled = hasInternetCustomerCode;
            rbtNewCustomerCodes.Text = "Új vevőkódokkal, a könyvelőprogram vevő sorszáma után (első új kód: " +
                NewCustomerCodeForm.GetNextFreeCustomerCode(exportParameter) + ")";

            if (hasInternetCustomerCode && Settings.Default.InternetesVevokodHasznalata)
            {
                rbtInternetCustomerCode.Checked = true;
            }
            else
            {
                rbtNewCustomerCodes.Checked = true;
            }

            ActiveControl = btnFill;
        }

        private void BtnFill_Click(object sender, EventArgs e)
        {
            if (rbtInternetCustomerCode.Checked)
            {
                FillWithInternetCustomerCode();
            }
            else
            {
                FillWithNewCustomerCodes();
            }

            Settings.Default.InternetesVevokodHasznalata = rbtInternetCustomerCode.Checked;
            Settings.Default.Save();

            CloseForm();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            CloseForm();
        }

        private void FillAutomaticallyCustomerCodesForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Blocks every close that does not go through CloseForm, which removes this handler
            // first.
            e.Cancel = true;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Rows marked to skip are left alone; they are not posted, so they need no code.
        /// </summary>
        private IEnumerable<DataRow> GetRowsWithoutCustomerCode()
        {
            return exportParameter.ImportDataTable.Rows.Cast<DataRow>().Where(row =>
                !(bool)row[GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME]
                && string.IsNullOrWhiteSpace(row[GlobalStrings.CUSTOMER_CODE_COLUMN_NAME].ToString()));
        }

        /// <summary>
        /// The export reads the flag set here: the shared code gets no customer record of its own
        /// and is posted as "Internetes vevő". The export compares the code with the setting as it
        /// is, so the code is written unchanged.
        /// </summary>
        private void FillWithInternetCustomerCode()
        {
            foreach (DataRow row in GetRowsWithoutCustomerCode().ToList())
            {
                row[GlobalStrings.CUSTOMER_CODE_COLUMN_NAME] = internetCustomerCode;
            }
            exportParameter.IsFillAutomaticallyWithInternetCustomerCode = true;
        }

        /// <summary>
        /// One new code per customer, not per invoice: rows of the same customer share the code,
        /// and a customer that already has a code on another row keeps that code. The ledger's
        /// counter follows the codes handed out.
        /// </summary>
        private void FillWithNewCustomerCodes()
        {
            var codesByCustomer = new Dictionary<string, string>();
            foreach (DataRow row in exportParameter.ImportDataTable.Rows)
            {
                string customerCode = row[GlobalStrings.CUSTOMER_CODE_COLUMN_NAME].ToString().Trim();
                string customerKey = GetCustomerKey(row);
                if (customerCode.Length != 0 && !codesByCustomer.ContainsKey(customerKey))
                {
                    codesByCustomer.Add(customerKey, customerCode);
                }
            }

            foreach (DataRow row in GetRowsWithoutCustomerCode().ToList())
            {
                string customerKey = GetCustomerKey(row);
                string customerCode;
                if (!codesByCustomer.TryGetValue(customerKey, out customerCode))
                {
                    customerCode = NewCustomerCodeForm.GetNextFreeCustomerCode(exportParameter);
                    exportParameter.CustomerCode = customerCode;
                    codesByCustomer.Add(customerKey, customerCode);
                }
                row[GlobalStrings.CUSTOMER_CODE_COLUMN_NAME] = customerCode;
            }
        }

        /// <summary>
        /// A customer is known by its tax number; without one, by its name and address, as private
        /// buyers have no tax number.
        /// </summary>
        private static string GetCustomerKey(DataRow row)
        {
            string taxNumber = row[GlobalStrings.TAX_NUMBER_COLUMN_NAME].ToString().Replace("-", "").Trim();
            if (taxNumber.Length != 0)
            {
                return "A:" + taxNumber;
            }
            return ("N:" + row[GlobalStrings.COMPANY_NAME_COLUMN_NAME] + "|" + row[GlobalStrings.ZIP_CODE_COLUMN_NAME] +
                "|" + row[GlobalStrings.CITY_COLUMN_NAME] + "|" + row[GlobalStrings.STREET_NAME_COLUMN_NAME] + "|" +
                row[GlobalStrings.STREET_TYPE_COLUMN_NAME] + "|" + row[GlobalStrings.STREET_NUMBER_COLUMN_NAME])
                .Trim().ToUpper();
        }

        private void CloseForm()
        {
            log.Info(GetType().Name + " bezárása");
            FormClosing -= FillAutomaticallyCustomerCodesForm_FormClosing;
            Close();
        }

        #endregion
    }
}
