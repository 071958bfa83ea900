/*
 * Builds the invoice import screen, exposes its grid, company-number box, filter and action
 * buttons as read-only properties so the controller can read and toggle them, and routes every
 * user event to the controller given through SetController. The constructor runs
 * InitializeComponent first, then Reset, which leaves only the browse button usable until a file
 * is chosen and read. SetController has to be called before the user can click anything, because
 * every handler except the filter one calls the controller directly.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Converter.Common;
using Converter.Invoice.Controller;
using log4net;

namespace Converter.Invoice.View
{
    /// <summary>
    /// Screen of the invoice imports. The logic sits in the controller; this control only holds the
    /// controls and hands each event on to the controller.
    /// </summary>
    public partial class InvoiceImportUserControl : UserControl
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private InvoiceImportController controller;

        #region Properties

        /// <summary>
        /// Set once in the constructor and never changed afterwards.
        /// </summary>
        public ConverterForm MainForm { get; }
        /// <summary>
        /// These getters hand out the designer-created controls themselves, so any change the
        /// controller makes through them shows up on this screen at once.
        /// </summary>
        public Label LblInfo => lblInfo;
        public DataGridView DgvImport => dgvImport;
        public TextBox TbxCompanyNumber => tbxCompanyNumber;
        public ComboBox CmbFilter => cmbFilter;
        public Button BtnReadImportFile => btnReadImportFile;
        public Button BtnExportInvoices => btnExportInvoices;
        public Button BtnDataFromAccountingSoftware => btnDataFromAccountingSoftware;
        public Button BtnFillVatRows => btnFillVatRows;
        public Button BtnSkipCashInvoices => btnSkipCashInvoices;
        public Button BtnSearchOrAddNewCustomer => btnSearchOrAddNewCustomer;
        public Button BtnFillAutomaticallyCustomerCodes => btnFillAutomaticallyCustomerCodes;
        public Button BtnExport => btnExport;
        public Button BtnInfo => btnInfo;

        #endregion

        public InvoiceImportUserControl(string headerText, ConverterForm mainForm)
        {
            log.Info($"{GetType().Name} megjelenítése");

            InitializeComponent();

            headerLabel.Text = headerText;
            MainForm = mainForm;
            // Applied right after InitializeComponent, because dgvImport only exists once that
            // call has run.
            dgvImport.DoubleBuffered(true);
            dgvImport.KeepEditedRowInView();
            // The read button waits for a file to be chosen.
            btnReadImportFile.Enabled = false;
            // Reset only touches controls and never calls the controller, so it is safe to run
            // here, before any controller has been attached.
            Reset();

            Dock = DockStyle.Fill;
        }

        public void SetController(InvoiceImportController controller)
        {
            // Replaces any earlier controller, so every later event goes to the new one.
            this.controller = controller;
        }

        /// <summary>
        /// Returns the screen to its state before a read: the grid is unbound and everything but the
        /// browse and read buttons is disabled.
        /// </summary>
        public void Reset()
        {
            // Unbinding the grid drops every row the last read loaded.
            dgvImport.DataSource = null;
            tbxCompanyNumber.Text = string.Empty;
            tbxCompanyNumber.Enabled = false;
            cmbFilter.Enabled = false;
            btnExportInvoices.Enabled = false;
            btnDataFromAccountingSoftware.Enabled = false;
            btnFillVatRows.Enabled = false;
            btnSkipCashInvoices.Enabled = false;
            btnSearchOrAddNewCustomer.Enabled = false;
            btnFillAutomaticallyCustomerCodes.Enabled = false;
            btnExport.Enabled = false;
        }

        #region Event functions

        private void BtnBrowse_Click(object sender, EventArgs e) => controller.BrowseImportFile();

        private void BtnReadImportFile_Click(object sender, EventArgs e) => controller.LoadImportFile();

        private void BtnExportInvoices_Click(object sender, EventArgs e) => controller.ExportToCsv();

        private void BtnDataFromAccountingSoftware_Click(object sender, EventArgs e) => controller.DataFromAccountingSoftware();

        /// <summary>
        /// This is the only handler that tolerates a missing controller, so a filter change raised
        /// before SetController does nothing.
        /// </summary>
        private void CmbFilter_SelectedIndexChanged(object sender, EventArgs e) => controller?.Filter();

        private void BtnSearchOrAddNewCustomer_Click(object sender, EventArgs e) => controller.SearchOrAddNewCustomer();

        private void BtnFillVatRows_Click(object sender, EventArgs e) => controller.FillVatRows();

        private void BtnSkipCashInvoices_Click(object sender, EventArgs e) => controller.SkipCashInvoices();

        private void BtnFillAutomaticallyCustomerCodes_Click(object sender, EventArgs e) => controller.FillAutomaticallyCustomerCodes();

        private void BtnExport_Click(object sender, EventArgs e) => controller.Export();

        /// <summary>
        /// The label text is read at click time, so the box shows whatever the controller last
        /// wrote to lblInfo. The designer hides this button, so it only appears if something shows
        /// it through BtnInfo.
        /// </summary>
        private void BtnInfo_Click(object sender, EventArgs e) => Util.ShowInformationMsgBox(lblInfo.Text, "Információ");

        private void DgvImport_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) => controller.EditingControlShowing(e);

        private void BtnClose_Click(object sender, EventArgs e) => controller.CloseUserControlAndResetMenuItems();

        private void TbxCompanyNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters stay allowed so Backspace and similar keys still work.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                // Marking the key handled drops it. Together with the designer's MaxLength of 3,
                // typing "1a2" leaves "12" in the box.
                e.Handled = true;
            }
        }

        #endregion
    }
}
