/*
 * Runs the dialog that collects ledger account numbers, VAT collector codes, the starting invoice
 * number and tax flags for foreign-currency invoice exports, then writes the export files on a
 * background thread. On load, accounting constants are read from the database into the shared
 * parameters object and copied into the text boxes. On export, the boxes are validated and their
 * values are written back into that same parameters object. The BackgroundWorker then builds the
 * generator chosen by the global settings, reports six numbered steps to the status strip, and
 * saves the constants to the database only after every file is created. The completion handler
 * shows an error or a summary of counts, and re-enables the form in both cases.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Converter.Common;
namespace Converter.Invoice.View {
    public partial class CurrencyInvoiceExportForm : Converter.Common.ExportForm {
        /// <summary>
        /// Takes the export parameters that this form both reads and rewrites. The caller sees
        /// every change made by the form through this same object.
        /// </summary>
        public CurrencyInvoiceExportForm(InvoiceExportParameters exportParameters) {
            // InitializeComponent must run first, because every later line here uses the controls
            // it creates.
            InitializeComponent();
            // A null argument fails at construction, so later handlers can use parameters without
            // a null check.
            parameters = exportParameters ?? throw new System.ArgumentNullException("exportParameters");
            settings = Program.globalSettings;
            // Must be true, because DoWork calls ReportProgress six times and BackgroundWorker
            // throws InvalidOperationException when progress reporting is off.
            backgroundWorker.WorkerReportsProgress = true;
            // textBoxList is the base form's list of boxes for ValidateTextBoxes; the collector
            // boxes are left out of it and kept in collectorTextList instead.
            textBoxList.Add(tbxAnalyticsNumber);
            textBoxList.Add(tbxCustomerJournal);
            textBoxList.Add(tbxDomesticReceivablesInForeignCurrencyLA);
            textBoxList.Add(tbxForeignReceivablesHufLA);
            textBoxList.Add(tbxForeignReceivablesInForeignCurrencyLA);
            textBoxList.Add(tbxPayableVatLA);
            textBoxList.Add(tbxNetRevenueFromEUSalesLA);
            textBoxList.Add(tbxNetRevenueFromEUSalesVC);
            textBoxList.Add(tbxAdvancesReceivedFromEUSalesLA);
            textBoxList.Add(tbxNetRevenueFromEUServiceDeliveryLA);
            textBoxList.Add(tbxNetRevenueFromEUServiceDeliveryVC);
            textBoxList.Add(tbxAdvancesReceivedFromEUServiceDeliveryLA);
            textBoxList.Add(tbxAdvancesReceivedFromEUServiceDeliveryVC);
            textBoxList.Add(tbxNetRevenueFromExportSalesLA);
            textBoxList.Add(tbxNetRevenueFromExportSalesVC);
            textBoxList.Add(tbxAdvancesReceivedFromExportSalesLA);
            textBoxList.Add(tbxAdvancesReceivedFromExportSalesVC);
            textBoxList.Add(tbxNetRevenueFromExportServiceDeliveryLA);
            textBoxList.Add(tbxNetRevenueFromExportServiceDeliveryVC);
            textBoxList.Add(tbxAdvancesReceivedFromExportServiceDeliveryLA);
            textBoxList.Add(tbxAdvancesReceivedFromExportServiceDeliveryVC);
            textBoxList.Add(tbxNetRevenueFromDomesticSales27PctLA);
            textBoxList.Add(tbxNetRevenueFromDomesticSales27PctVC);
            textBoxList.Add(tbxAdvancesReceivedFromDomesticSales27PctLA);
            textBoxList.Add(tbxAdvancesReceivedFromDomesticSales27PctVC);
            textBoxList.Add(tbxNetRevenueFromDomesticSales18PctLA);
            textBoxList.Add(tbxNetRevenueFromDomesticSales18PctVC);
            textBoxList.Add(tbxAdvancesReceivedFromDomesticSales18PctLA);
            textBoxList.Add(tbxAdvancesReceivedFromDomesticSales18PctVC);
            textBoxList.Add(tbxNetRevenueFromDomesticSales5PctLA);
            textBoxList.Add(tbxNetRevenueFromDomesticSales5PctVC);
            textBoxList.Add(tbxAdvancesReceivedFromDomesticSales5PctLA);
            textBoxList.Add(tbxAdvancesReceivedFromDomesticSales5PctVC);
            textBoxList.Add(tbxNetRevenueFromDomesticSales0PctLA);
            textBoxList.Add(tbxNetRevenueFromDomesticSales0PctVC);
            textBoxList.Add(tbxAdvancesReceivedFromDomesticSales0PctLA);
            textBoxList.Add(tbxAdvancesReceivedFromDomesticSales0PctVC);
            // The progress bar and status label stay hidden until an export starts and are hidden
            // again when it completes.
            prgExport.Visible = false;
            tsslExport.Visible = false;
            // The eight collector boxes, one for each revenue row in both group boxes, are kept
            // separately so they can share casing and selection handling.
            collectorTextList = new List<TextBox> {
                tbxNetRevenueFromEUSalesCollector,
                tbxNetRevenueFromEUServiceDeliveryCollector,
                tbxNetRevenueFromExportSalesCollector,
                tbxNetRevenueFromExportServiceDeliveryCollector,
                tbxNetRevenueFromDomesticSales27PctCollector,
                tbxNetRevenueFromDomesticSales18PctCollector,
                tbxNetRevenueFromDomesticSales5PctCollector,
                tbxNetRevenueFromDomesticSales0PctCollector,
            };
            // Upper casing is applied at input time, so lowercase typing is stored in upper case
            // when copied into the accounting constants.
            foreach (TextBox tbx in collectorTextList) {
                tbx.CharacterCasing = CharacterCasing.Upper;
            }
        } //konstruktor

        /// <summary>
        /// Wires the events, loads the accounting constants, then shows them in the boxes. The
        /// constants must be loaded before FillTextBoxes reads them. Any failure here is logged and
        /// shown as a database error, and the form stays open with whatever values were filled
        /// before the failure.
        /// </summary>
        private void CurrencyInvoiceExportForm_Load(object sender, EventArgs e) {
            try {
                log.Info(GetType().Name + " megnyitása");
                SetControlsEvents();
                DataTable accountingConstantsTable = Database.GetAccountingConstants();
                parameters.AccountingConstants.SetAccountingConstantsFromDatabase(accountingConstantsTable);
                FillTextBoxes();
            } catch (Exception ex) {
                log.Error(ex);
                Util.ShowErrorMsgBox("Az adatbázis nem érhető el! A hiba további részletei: " + ex.Message, "Hiba!");
            }
        } //CurrencyInvoiceExportForm_Load

        /// <summary>
        /// Attaches the handlers the designer does not set. It is called from the Load handler, so
        /// each handler is attached once per form instance.
        /// </summary>
        protected override void SetControlsEvents() {
            // The base handlers are attached first, then the form-specific ones.
            base.SetControlsEvents();
            btnCancel.Click += BtnCancel_Click;
            FormClosing += ExportForm_FormClosing;
            // TextBox_KeyPress is attached only to the starting number and the ledger account
            // boxes; the journal, VAT collector and collector boxes accept any character up to
            // their MaxLength.
            tbxAnalyticsNumber.KeyPress += TextBox_KeyPress;
            tbxAnalyticsNumber.Validating += TbxAnalyticsNumber_Validating;
            // The journal box gets its own validator. Its designer MaxLength of 1 keeps it to a
            // single character.
            tbxCustomerJournal.Validating += TbxJournal_Validating;
            tbxDomesticReceivablesInForeignCurrencyLA.KeyPress += TextBox_KeyPress;
            tbxDomesticReceivablesInForeignCurrencyLA.Validating += TbxLedgerAccount_Validating;
            tbxForeignReceivablesHufLA.KeyPress += TextBox_KeyPress;
            tbxForeignReceivablesHufLA.Validating += TbxLedgerAccount_Validating;
            tbxForeignReceivablesInForeignCurrencyLA.KeyPress += TextBox_KeyPress;
            tbxForeignReceivablesInForeignCurrencyLA.Validating += TbxLedgerAccount_Validating;
            tbxPayableVatLA.KeyPress += TextBox_KeyPress;
            tbxPayableVatLA.Validating += TbxLedgerAccount_Validating;
            tbxNetRevenueFromEUSalesLA.KeyPress += TextBox_KeyPress;
            tbxNetRevenueFromEUSalesLA.Validating += TbxLedgerAccount_Validating;
            // The VAT collector boxes get only a validator and no key filter. Their designer
            // MaxLength of 2 limits each code to two characters.
            tbxNetRevenueFromEUSalesVC.Validating += TbxVatCollector_Validating;
            tbxAdvancesReceivedFromEUSalesLA.KeyPress += TextBox_KeyPress;
            tbxAdvancesReceivedFromEUSalesLA.Validating += TbxLedgerAccount_Validating;
            tbxNetRevenueFromEUServiceDeliveryLA.KeyPress += TextBox_KeyPress;
            tbxNetRevenueFromEUServiceDeliveryLA.Validating += TbxLedgerAccount_Validating;
            tbxNetRevenueFromEUServiceDeliveryVC.Validating += TbxVatCollector_Validating;
            tbxAdvancesReceivedFromEUServiceDeliveryLA.KeyPress += TextBox_KeyPress;
            tbxAdvancesReceivedFromEUServiceDeliveryLA.Validating += TbxLedgerAccount_Validating;
            tbxAdvancesReceivedFromEUServiceDeliveryVC.Validating += TbxVatCollector_Validating;
            tbxNetRevenueFromExportSalesLA.KeyPress += TextBox_KeyPress;
            tbxNetRevenueFromExportSalesLA.Validating += TbxLedgerAccount_Validating;
            tbxNetRevenueFromExportSalesVC.Validating += TbxVatCollector_Validating;
            tbxAdvancesReceivedFromExportSalesLA.KeyPress += TextBox_KeyPress;
            tbxAdvancesReceivedFromExportSalesLA.Validating += TbxLedgerAccount_Validating;
            tbxAdvancesReceivedFromExportSalesVC.Validating += TbxVatCollector_Validating;
            tbxNetRevenueFromExportServiceDeliveryLA.KeyPress += TextBox_KeyPress;
            tbxNetRevenueFromExportServiceDeliveryLA.Validating += TbxLedgerAccount_Validating;
            tbxNetRevenueFromExportServiceDeliveryVC.Validating += TbxVatCollector_Validating;
            tbxAdvancesReceivedFromExportServiceDeliveryLA.KeyPress += TextBox_KeyPress;
            tbxAdvancesReceivedFromExportServiceDeliveryLA.Validating += TbxLedgerAccount_Validating;
            tbxAdvancesReceivedFromExportServiceDeliveryVC.Validating += TbxVatCollector_Validating;
            tbxNetRevenueFromDomesticSales27PctLA.KeyPress += TextBox_KeyPress;
            tbxNetRevenueFromDomesticSales27PctLA.Validating += TbxLedgerAccount_Validating;
            tbxNetRevenueFromDomesticSales27PctVC.Validating += TbxVatCollector_Validating;
            tbxAdvancesReceivedFromDomesticSales27PctLA.KeyPress += TextBox_KeyPress;
            tbxAdvancesReceivedFromDomesticSales27PctLA.Validating += TbxLedgerAccount_Validating;
            tbxAdvancesReceivedFromDomesticSales27PctVC.Validating += TbxVatCollector_Validating;
            tbxNetRevenueFromDomesticSales18PctLA.KeyPress += TextBox_KeyPress;
            tbxNetRevenueFromDomesticSales18PctLA.Validating += TbxLedgerAccount_Validating;
            tbxNetRevenueFromDomesticSales18PctVC.Validating += TbxVatCollector_Validating;
            tbxAdvancesReceivedFromDomesticSales18PctLA.KeyPress += TextBox_KeyPress;
            tbxAdvancesReceivedFromDomesticSales18PctLA.Validating += TbxLedgerAccount_Validating;
            tbxAdvancesReceivedFromDomesticSales18PctVC.Validating += TbxVatCollector_Validating;
            tbxNetRevenueFromDomesticSales5PctLA.KeyPress += TextBox_KeyPress;
            tbxNetRevenueFromDomesticSales5PctLA.Validating += TbxLedgerAccount_Validating;
            tbxNetRevenueFromDomesticSales5PctVC.Validating += TbxVatCollector_Validating;
            tbxAdvancesReceivedFromDomesticSales5PctLA.KeyPress += TextBox_KeyPress;
            tbxAdvancesReceivedFromDomesticSales5PctLA.Validating += TbxLedgerAccount_Validating;
            tbxAdvancesReceivedFromDomesticSales5PctVC.Validating += TbxVatCollector_Validating;
            tbxNetRevenueFromDomesticSales0PctLA.KeyPress += TextBox_KeyPress;
            tbxNetRevenueFromDomesticSales0PctLA.Validating += TbxLedgerAccount_Validating;
            tbxNetRevenueFromDomesticSales0PctVC.Validating += TbxVatCollector_Validating;
            tbxAdvancesReceivedFromDomesticSales0PctLA.KeyPress += TextBox_KeyPress;
            tbxAdvancesReceivedFromDomesticSales0PctLA.Validating += TbxLedgerAccount_Validating;
            tbxAdvancesReceivedFromDomesticSales0PctVC.Validating += TbxVatCollector_Validating;
            // Entering or clicking a collector box runs SelectTextEvent, the same handler for all
            // eight boxes.
            foreach (TextBox tbx in collectorTextList) {
                tbx.Enter += SelectTextEvent;
                tbx.Click += SelectTextEvent;
            }
        } //SetControlsEvents

        /// <summary>
        /// Copies the stored values into the boxes. Ledger accounts and collectors come from
        /// AccountingConstants, while VAT collector codes come straight from the parameters object.
        /// InitializesExportParameter later mirrors this mapping in the other direction, so a box
        /// added here needs a matching line there. The two check boxes are not set here, so they
        /// start in their designer state, unchecked.
        /// </summary>
        private void FillTextBoxes() {
            AccountingConstants ac = parameters.AccountingConstants;
            // The decimal is shown with ToString, so it uses the current culture's format, and
            // InitializesExportParameter parses it back with decimal.Parse under the same culture.
            tbxAnalyticsNumber.Text = parameters.AnalyticsNumber.ToString();
            tbxCustomerJournal.Text = ac.ForeignCustomerJournal;
            tbxDomesticReceivablesInForeignCurrencyLA.Text = ac.DomesticReceivablesInForeignCurrencyLA;
            tbxForeignReceivablesHufLA.Text = ac.ForeignReceivablesHufLA;
            tbxForeignReceivablesInForeignCurrencyLA.Text = ac.ForeignReceivablesInForeignCurrencyLA;
            tbxPayableVatLA.Text = ac.PayableVatLA;
            tbxNetRevenueFromEUSalesLA.Text = ac.NetRevenueFromEUSalesLA;
            tbxNetRevenueFromEUSalesVC.Text = parameters.VatCollectorNetRevenueFromEUSales;
            tbxAdvancesReceivedFromEUSalesLA.Text = ac.AdvancesReceivedFromEUSalesLA;
            tbxNetRevenueFromEUSalesCollector.Text = ac.NetRevenueFromEUSalesCollector;
            tbxNetRevenueFromEUServiceDeliveryLA.Text = ac.NetRevenueFromEUServiceDeliveryLA;
            tbxNetRevenueFromEUServiceDeliveryVC.Text = parameters.VatCollectorNetRevenueFromEUServiceDelivery;
            tbxAdvancesReceivedFromEUServiceDeliveryLA.Text = ac.AdvancesReceivedFromEUServiceDeliveryLA;
            tbxAdvancesReceivedFromEUServiceDeliveryVC.Text = parameters.VatCollectorAdvancesReceivedFromEUServiceDelivery;
            tbxNetRevenueFromEUServiceDeliveryCollector.Text = ac.NetRevenueFromEUServiceDeliveryCollector;
            tbxNetRevenueFromExportSalesLA.Text = ac.NetRevenueFromExportSalesLA;
            tbxNetRevenueFromExportSalesVC.Text = parameters.VatCollectorNetRevenueFromExportSales;
            tbxAdvancesReceivedFromExportSalesLA.Text = ac.AdvancesReceivedFromExportSalesLA;
            tbxAdvancesReceivedFromExportSalesVC.Text = parameters.VatCollectorAdvancesReceivedFromExportSales;
            tbxNetRevenueFromExportSalesCollector.Text = ac.NetRevenueFromExportSalesCollector;
            tbxNetRevenueFromExportServiceDeliveryLA.Text = ac.NetRevenueFromExportServiceDeliveryLA;
            tbxNetRevenueFromExportServiceDeliveryVC.Text = parameters.VatCollectorNetRevenueFromExportServiceDelivery;
            tbxAdvancesReceivedFromExportServiceDeliveryLA.Text = ac.AdvancesReceivedFromExportServiceDeliveryLA;
            tbxAdvancesReceivedFromExportServiceDeliveryVC.Text = parameters.VatCollectorAdvancesReceivedFromExportServiceDelivery;
            tbxNetRevenueFromExportServiceDeliveryCollector.Text = ac.NetRevenueFromExportServiceDeliveryCollector;
            tbxNetRevenueFromDomesticSales27PctLA.Text = ac.NetRevenueFromDomesticSales27PctLA;
            tbxNetRevenueFromDomesticSales27PctVC.Text = parameters.VatCollectorNetRevenueFromDomesticSales27Pct;
            tbxAdvancesReceivedFromDomesticSales27PctLA.Text = ac.AdvancesReceivedFromDomesticSales27PctLA;
            tbxAdvancesReceivedFromDomesticSales27PctVC.Text = parameters.VatCollectorAdvancesReceivedFromDomesticSales27Pct;
            tbxNetRevenueFromDomesticSales27PctCollector.Text = ac.NetRevenueFromDomesticSales27PctCollector;
            tbxNetRevenueFromDomesticSales18PctLA.Text = ac.NetRevenueFromDomesticSales18PctLA;
            tbxNetRevenueFromDomesticSales18PctVC.Text = parameters.VatCollectorNetRevenueFromDomesticSales18Pct;
            tbxAdvancesReceivedFromDomesticSales18PctLA.Text = ac.AdvancesReceivedFromDomesticSales18PctLA;
            tbxAdvancesReceivedFromDomesticSales18PctVC.Text = parameters.VatCollectorAdvancesReceivedFromDomesticSales18Pct;
            tbxNetRevenueFromDomesticSales18PctCollector.Text = ac.NetRevenueFromDomesticSales18PctCollector;
            tbxNetRevenueFromDomesticSales5PctLA.Text = ac.NetRevenueFromDomesticSales5PctLA;
            tbxNetRevenueFromDomesticSales5PctVC.Text = parameters.VatCollectorNetRevenueFromDomesticSales5Pct;
            tbxAdvancesReceivedFromDomesticSales5PctLA.Text = ac.AdvancesReceivedFromDomesticSales5PctLA;
            tbxAdvancesReceivedFromDomesticSales5PctVC.Text = parameters.VatCollectorAdvancesReceivedFromDomesticSales5Pct;
            tbxNetRevenueFromDomesticSales5PctCollector.Text = ac.NetRevenueFromDomesticSales5PctCollector;
            tbxNetRevenueFromDomesticSales0PctLA.Text = ac.NetRevenueFromDomesticSales0PctLA;
            tbxNetRevenueFromDomesticSales0PctVC.Text = parameters.VatCollectorNetRevenueFromDomesticSales0Pct;
            tbxAdvancesReceivedFromDomesticSales0PctLA.Text = ac.AdvancesReceivedFromDomesticSales0PctLA;
            tbxAdvancesReceivedFromDomesticSales0PctVC.Text = parameters.VatCollectorAdvancesReceivedFromDomesticSales0Pct;
            tbxNetRevenueFromDomesticSales0PctCollector.Text = ac.NetRevenueFromDomesticSales0PctCollector;
        } //FillTextBoxes

        /// <summary>
        /// Opens the payment method dialog modally on the parameters' MethodOfPayments and disposes
        /// it on close. The dialog result is not checked, so whatever the dialog does to the passed
        /// object stays in the parameters either way.
        /// </summary>
        private void BtnSetMethodOfPayments_Click(object sender, EventArgs e) {
            using (SetPaymentMethodsForm setPaymentMethodsForm = new SetPaymentMethodsForm(parameters.MethodOfPayments)) {
                setPaymentMethodsForm.ShowDialog();
            }
        } //BtnSetMethodOfPayments_Click

        /// <summary>
        /// Each step returns early and leaves the form usable, so a later step never runs after an
        /// earlier one fails. A true result from ValidateTextBoxes stops the export. Parameters are
        /// filled before the range check because that check reads them. They stay updated even if a
        /// later step aborts. A decimal.Parse failure on the analytics number is caught below and
        /// shown as a message box.
        /// </summary>
        private void BtnExport_Click(object sender, EventArgs e) {
            try {
                if (ValidateTextBoxes()) return;
                InitializesExportParameter();
                if (!IsUsableAnalyticsNumberRange(parameters)) return;
                if (!DeleteExportFiles(parameters.CompanyFolder)) return;
                if (!CreateBackup(parameters.CompanyNumber, parameters.CompanyFolder)) return;
                // The whole input panel is disabled while the worker runs, so no box can change
                // the shared parameters mid-export. RunWorkerCompleted turns it back on.
                tableLayoutPanel1.Enabled = false;
                // Six matches the six ReportProgress calls in DoWork, which report steps 1 through
                // 6. The bar is therefore full when "Feladás elkészült!" is shown.
                prgExport.Maximum = 6;
                prgExport.Visible = true;
                tsslExport.Text = "";
                tsslExport.Visible = true;
                // RunWorkerAsync returns at once; any exception thrown in DoWork arrives in
                // RunWorkerCompleted as e.Error, not in the catch below.
                backgroundWorker.RunWorkerAsync();
            } catch (Exception ex) {
                log.Error(ex);
                Util.ShowErrorMsgBox(ex.Message, "Hiba!");
            }
        } //BtnExport_Click

        /// <summary>
        /// Writes every box back into the parameters and their AccountingConstants, the reverse of
        /// FillTextBoxes. It is called only after ValidateTextBoxes has accepted the input.
        /// </summary>
        private void InitializesExportParameter() {
            AccountingConstants accountingConstants = parameters.AccountingConstants;
            // decimal.Parse throws FormatException on empty or non-numeric text. The exception
            // propagates to BtnExport_Click, where it is logged and shown, before any files are
            // touched.
            parameters.AnalyticsNumber = decimal.Parse(tbxAnalyticsNumber.Text);
            parameters.IsCashAccounting = cbxIsCashAccounting.Checked;
            accountingConstants.ForeignCustomerJournal = tbxCustomerJournal.Text;
            accountingConstants.DomesticReceivablesInForeignCurrencyLA = tbxDomesticReceivablesInForeignCurrencyLA.Text;
            accountingConstants.ForeignReceivablesHufLA = tbxForeignReceivablesHufLA.Text;
            accountingConstants.ForeignReceivablesInForeignCurrencyLA = tbxForeignReceivablesInForeignCurrencyLA.Text;
            accountingConstants.PayableVatLA = tbxPayableVatLA.Text;
            accountingConstants.NetRevenueFromEUSalesLA = tbxNetRevenueFromEUSalesLA.Text;
            parameters.VatCollectorNetRevenueFromEUSales = tbxNetRevenueFromEUSalesVC.Text;
            accountingConstants.AdvancesReceivedFromEUSalesLA = tbxAdvancesReceivedFromEUSalesLA.Text;
            accountingConstants.NetRevenueFromEUSalesCollector = tbxNetRevenueFromEUSalesCollector.Text;
            accountingConstants.NetRevenueFromEUServiceDeliveryLA = tbxNetRevenueFromEUServiceDeliveryLA.Text;
            parameters.VatCollectorNetRevenueFromEUServiceDelivery = tbxNetRevenueFromEUServiceDeliveryVC.Text;
            accountingConstants.AdvancesReceivedFromEUServiceDeliveryLA = tbxAdvancesReceivedFromEUServiceDeliveryLA.Text;
            parameters.VatCollectorAdvancesReceivedFromEUServiceDelivery = tbxAdvancesReceivedFromEUServiceDeliveryVC.Text;
            accountingConstants.NetRevenueFromEUServiceDeliveryCollector = tbxNetRevenueFromEUServiceDeliveryCollector.Text;
            accountingConstants.NetRevenueFromExportSalesLA = tbxNetRevenueFromExportSalesLA.Text;
            parameters.VatCollectorNetRevenueFromExportSales = tbxNetRevenueFromExportSalesVC.Text;
            accountingConstants.AdvancesReceivedFromExportSalesLA = tbxAdvancesReceivedFromExportSalesLA.Text;
            parameters.VatCollectorAdvancesReceivedFromExportSales = tbxAdvancesReceivedFromExportSalesVC.Text;
            accountingConstants.NetRevenueFromExportSalesCollector = tbxNetRevenueFromExportSalesCollector.Text;
            accountingConstants.NetRevenueFromExportServiceDeliveryLA = tbxNetRevenueFromExportServiceDeliveryLA.Text;
            parameters.VatCollectorNetRevenueFromExportServiceDelivery = tbxNetRevenueFromExportServiceDeliveryVC.Text;
            accountingConstants.AdvancesReceivedFromExportServiceDeliveryLA = tbxAdvancesReceivedFromExportServiceDeliveryLA.Text;
            parameters.VatCollectorAdvancesReceivedFromExportServiceDelivery = tbxAdvancesReceivedFromExportServiceDeliveryVC.Text;
            accountingConstants.NetRevenueFromExportServiceDeliveryCollector = tbxNetRevenueFromExportServiceDeliveryCollector.Text;
            accountingConstants.NetRevenueFromDomesticSales27PctLA = tbxNetRevenueFromDomesticSales27PctLA.Text;
            parameters.VatCollectorNetRevenueFromDomesticSales27Pct = tbxNetRevenueFromDomesticSales27PctVC.Text;
            accountingConstants.AdvancesReceivedFromDomesticSales27PctLA = tbxAdvancesReceivedFromDomesticSales27PctLA.Text;
            parameters.VatCollectorAdvancesReceivedFromDomesticSales27Pct = tbxAdvancesReceivedFromDomesticSales27PctVC.Text;
            accountingConstants.NetRevenueFromDomesticSales27PctCollector = tbxNetRevenueFromDomesticSales27PctCollector.Text;
            accountingConstants.NetRevenueFromDomesticSales18PctLA = tbxNetRevenueFromDomesticSales18PctLA.Text;
            parameters.VatCollectorNetRevenueFromDomesticSales18Pct = tbxNetRevenueFromDomesticSales18PctVC.Text;
            accountingConstants.AdvancesReceivedFromDomesticSales18PctLA = tbxAdvancesReceivedFromDomesticSales18PctLA.Text;
            parameters.VatCollectorAdvancesReceivedFromDomesticSales18Pct = tbxAdvancesReceivedFromDomesticSales18PctVC.Text;
            accountingConstants.NetRevenueFromDomesticSales18PctCollector = tbxNetRevenueFromDomesticSales18PctCollector.Text;
            accountingConstants.NetRevenueFromDomesticSales5PctLA = tbxNetRevenueFromDomesticSales5PctLA.Text;
            parameters.VatCollectorNetRevenueFromDomesticSales5Pct = tbxNetRevenueFromDomesticSales5PctVC.Text;
            accountingConstants.AdvancesReceivedFromDomesticSales5PctLA = tbxAdvancesReceivedFromDomesticSales5PctLA.Text;
            parameters.VatCollectorAdvancesReceivedFromDomesticSales5Pct = tbxAdvancesReceivedFromDomesticSales5PctVC.Text;
            accountingConstants.NetRevenueFromDomesticSales5PctCollector = tbxNetRevenueFromDomesticSales5PctCollector.Text;
            accountingConstants.NetRevenueFromDomesticSales0PctLA = tbxNetRevenueFromDomesticSales0PctLA.Text;
            parameters.VatCollectorNetRevenueFromDomesticSales0Pct = tbxNetRevenueFromDomesticSales0PctVC.Text;
            accountingConstants.AdvancesReceivedFromDomesticSales0PctLA = tbxAdvancesReceivedFromDomesticSales0PctLA.Text;
            parameters.VatCollectorAdvancesReceivedFromDomesticSales0Pct = tbxAdvancesReceivedFromDomesticSales0PctVC.Text;
            accountingConstants.NetRevenueFromDomesticSales0PctCollector = tbxNetRevenueFromDomesticSales0PctCollector.Text;
            // Reset to zero on every export, so each run starts from the same journal number and
            // does not carry a value over from an earlier run.
            parameters.ForeignCustomerJournalNumber = 0;
            // Read from the check box, whose CheckedChanged handlers keep it from being checked
            // together with cash accounting.
            parameters.ExemptTaxPayer = cbxExemptTaxPayer.Checked;
        }

        /// <summary>
        /// Runs on a worker thread and must not touch controls; progress and text reach the UI only
        /// through ReportProgress. The generator is stored in a field because RunWorkerCompleted
        /// reads its counts afterwards.
        /// </summary>
        private void BackgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
            int progress = 0;
            // Only the two known accounting software types have a generator. Any other value
            // throws here, before any file is created, and surfaces as e.Error in
            // RunWorkerCompleted.
            if (settings.AccountingSoftwareType == AccountingSoftwareType.UJEGYKE) {
                exportFilesGenerator = new Converter.Invoice.CurrencyExportFilesGenerators.CurrencyUjegykeExportFilesGenerator(parameters);
            } else if (settings.AccountingSoftwareType == AccountingSoftwareType.WUJEGYKE) {
                exportFilesGenerator = new Converter.Invoice.CurrencyExportFilesGenerators.CurrencyWujegykeExportFilesGenerator(parameters);
            } else {
                throw new Exception(string.Format("Nem kezelt programtípus: {0}!", settings.AccountingSoftwareType));
            }
            // Each step is announced before it runs, so on failure the status label names the step
            // that was in progress. For example, an error in CreateFelnfDbfFile leaves the bar at
            // 4 showing "FELNF.DBF fájl létrehozása...".
            backgroundWorker.ReportProgress(++progress, "Feladás tartalmának generálása...");
            // The content is generated once. The four Create calls after it each write one DBF
            // file.
            exportFilesGenerator.GenerateExportFilesContent();
            backgroundWorker.ReportProgress(++progress, "FELVEVO.DBF fájl létrehozása...");
            exportFilesGenerator.CreateFelvevoDbfFile();
            backgroundWorker.ReportProgress(++progress, "FELKULK.DBF fájl létrehozása...");
            exportFilesGenerator.CreateFelkulkDbfFile();
            backgroundWorker.ReportProgress(++progress, "FELNF.DBF fájl létrehozása...");
            exportFilesGenerator.CreateFelnfDbfFile();
            backgroundWorker.ReportProgress(++progress, "FELNT.DBF fájl létrehozása...");
            exportFilesGenerator.CreateFelntDbfFile();
            backgroundWorker.ReportProgress(++progress, "Feladás elkészült!");
            // The constants are saved only after all four files are written, so a failure in any
            // earlier step leaves the database values unchanged. The sixth progress report is sent
            // before this save, so the status can read as finished while the save is still running
            // or has failed.
            Database.UpdateAccountingConstants(parameters.AccountingConstants);
        } //BackgroundWorker_DoWork

        /// <summary>
        /// Runs on the UI thread. ProgressPercentage carries the step number 1 to 6 rather than a
        /// percentage, which matches the bar's Maximum of 6.
        /// </summary>
        private void BackgroundWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e) {
            prgExport.Value = e.ProgressPercentage;
            // UserState is always one of the status strings passed by DoWork, so ToString returns
            // that text.
            tsslExport.Text = e.UserState.ToString();
        } //BackgroundWorker_ProgressChanged

        /// <summary>
        /// Runs on the UI thread after DoWork ends, whether it succeeded or threw.
        /// </summary>
        private void BackgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
            if (e.Error != null) {
                // Only the message is logged here, not the full exception.
                log.Error(e.Error.Message);
                Util.ShowErrorMsgBox("Hiba lépett fel a feladási fájlok létrehozása során! A hiba további részletei: " + e.Error.Message, "Hiba!");
            } else {
                // Reading from the generator is done only in the success branch, because on error
                // the field may not have been assigned for this run.
                int felvCount = exportFilesGenerator.GetFelvevoListCount();
                int felkCount = exportFilesGenerator.GetFelkulkListCount();
                int felnfCount = exportFilesGenerator.GetFelnfListCount();
                string message = "A feladási fájlok elkészültek.\n\n" +
                    "Lépjen be a könyvelő programba és vegye át az adatokat a következő menüpontban: ";
                // The menu path shown depends on the software type. Any type other than UJEGYKE
                // reaching this branch is WUJEGYKE, since DoWork throws for all other types.
                if (settings.AccountingSoftwareType == AccountingSoftwareType.UJEGYKE) {
                    message += "8 Egyéb funkciók - C Átvétel külső prg.\n\n";
                } else {
                    message += "Egyéb funkciók - Átvétel külső programból\n\n";
                }
                // Three of the generator's counts are reported: customers, outgoing invoices and
                // posting items.
                message +=
                    "Átadott tételek:\n" +
                    $" - vevők: {felvCount} db\n" +
                    $" - kimenő számlák: {felkCount} db\n" +
                    $" - könyvelési tételek: {felnfCount} db";
                Util.ShowInformationMsgBox(message, "A feladás elkészült!");
            }
            // These lines run on both the success and the error path, so the form is always usable
            // again after an export attempt.
            tableLayoutPanel1.Enabled = true;
            prgExport.Visible = false;
            tsslExport.Visible = false;
        } //BackgroundWorker_RunWorkerCompleted

        /// <summary>
        /// KeyPreview is set on the form, so these shortcuts fire even while a text box has focus.
        /// </summary>
        private void CurrencyInvoiceExportForm_KeyDown(object sender, KeyEventArgs e) {
            // Ctrl+F opens the payment method dialog through the button, so the shortcut and the
            // click share one handler.
            if (e.Control && e.KeyCode == Keys.F) btnSetMethodOfPayments.PerformClick();
            // Ctrl+Enter starts the export, then returns, so no further key check runs for that
            // keystroke.
            if (e.Control && e.KeyCode == Keys.Return) {
                btnExport.PerformClick();
                return;
            }
            // Escape cancels whether or not Ctrl is held, because only the key code is tested.
            if (e.KeyCode == Keys.Escape) btnCancel.PerformClick();
        } //CurrencyInvoiceExportForm_KeyDown

        /// <summary>
        /// Cash accounting and exempt tax payer exclude each other. Checking this box disables the
        /// other one, and unchecking it enables the other again.
        /// </summary>
        private void CbxIsCashAccounting_CheckedChanged(object sender, EventArgs e) {
            cbxExemptTaxPayer.Enabled = !cbxIsCashAccounting.Checked;
        }

        /// <summary>
        /// The mirror rule applies here. With exempt tax payer checked, the cash accounting box is
        /// disabled, so both flags can never be checked through the form.
        /// </summary>
        private void CbxExemptTaxPayer_CheckedChanged(object sender, EventArgs e) {
            cbxIsCashAccounting.Enabled = !cbxExemptTaxPayer.Checked;
        }
    } //CurrencyInvoiceExportForm
} //namespace
