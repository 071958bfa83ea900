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
    /// Lists the payment methods of the imported file; the invoices paid by the methods the user
    /// marks as cash are marked not to be posted.
    /// </summary>
    public partial class SkipCashInvoicesForm : Form
    {
        #region Fields

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private readonly InvoiceExportParameters exportParameter;

        #endregion

        #region Constructors

        public SkipCashInvoicesForm(InvoiceExportParameters exportParameter)
        {
            InitializeComponent();
            this.exportParameter = exportParameter ?? throw new ArgumentNullException(nameof(exportParameter));
        }

        #endregion

        #region Event functions

        /// <summary>
        /// Methods whose text contains "készpénz" are ticked in advance; the user can change any
        /// tick before skipping.
        /// </summary>
        private void SkipCashInvoicesForm_Load(object sender, EventArgs e)
        {
            log.Info(GetType().Name + " megnyitása");

            foreach (string methodOfPayment in exportParameter.MethodOfPayments.Keys)
            {
                bool isCash = methodOfPayment.IndexOf("készpénz", StringComparison.CurrentCultureIgnoreCase) >= 0;
                clbMethodOfPayments.Items.Add(methodOfPayment, isCash);
            }

            ActiveControl = clbMethodOfPayments;
        }

        /// <summary>
        /// Only sets the skip flag: rows of other payment methods keep the flag they had, so
        /// duplicates and rows skipped by hand stay skipped.
        /// </summary>
        private void BtnSkip_Click(object sender, EventArgs e)
        {
            var cashMethodOfPayments = new HashSet<string>();
            foreach (object item in clbMethodOfPayments.CheckedItems)
            {
                cashMethodOfPayments.Add(item.ToString());
            }

            foreach (DataRow row in exportParameter.ImportDataTable.Rows)
            {
                if (cashMethodOfPayments.Contains(row[GlobalStrings.METHOD_OF_PAYMENT_COLUMN_NAME].ToString()))
                {
                    row[GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME] = true;
                }
            }

            CloseForm();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            CloseForm();
        }

        private void SkipCashInvoicesForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Blocks every close that does not go through CloseForm, which removes this handler
            // first.
            e.Cancel = true;
        }

        #endregion

        #region Methods

        private void CloseForm()
        {
            log.Info(GetType().Name + " bezárása");
            FormClosing -= SkipCashInvoicesForm_FormClosing;
            Close();
        }

        #endregion
    }
}
