/*
 * A Windows Forms dialog collects journals, ledger accounts, VAT collector codes and export
 * options, then has an ExportFilesGenerator create a set of DBF export files on a background
 * worker. On Load it reads the accounting constants from the database into parameters and shows
 * them in the boxes. The export button copies the boxes back into parameters and runs the range
 * check, file deletion and backup, each of which can abort. It then disables the layout panel and
 * starts the worker. The worker creates the files in a fixed order, reports seven progress steps
 * and finally stores the constants. RunWorkerCompleted reports the counts or the error and enables
 * the form again.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Converter.Common;
namespace Converter.Invoice.View {
    public partial class InvoiceExportForm : Converter.Common.ExportForm {
        /// <summary>
        /// Takes the parameters object that every later handler reads and writes. Settings come
        /// from Program.globalSettings and are read only for the message text once the export
        /// completes.
        /// </summary>
        public InvoiceExportForm(InvoiceExportParameters exportParameter) {
            InitializeComponent();
            // The null check runs before any handler is attached. Because of it, Load,
            // FillTextBoxes and the export path dereference parameters without checking it again.
            parameters = exportParameter ?? throw new System.ArgumentNullException("exportParameter");
            settings = Program.globalSettings;
            // ReportProgress throws InvalidOperationException unless this is true, and DoWork
            // calls it seven times.
            backgroundWorker.WorkerReportsProgress = true;
            // The order follows the layout: the journal and general boxes, then the 27, 18, 5 and
            // 0 percent groups, then the revenue accounts per payment method. The four collector
            // boxes are not in this list; they go into collectorTextList.
            textBoxList.Add(tbxAnalyticsNumber);
            textBoxList.Add(tbxCustomerJournal);
            textBoxList.Add(tbxCashOnHandJournal);
            textBoxList.Add(tbxCustomerLA);
            textBoxList.Add(tbxCashOnHandLA);
            textBoxList.Add(tbxPositiveRoundingLA);
            textBoxList.Add(tbxNegativeRoundingLA);
            textBoxList.Add(tbxPct27RevenueLA);
            textBoxList.Add(tbxPct27VatLA);
            textBoxList.Add(tbxPct27AdvanceLA);
            textBoxList.Add(tbxPct27VC);
            textBoxList.Add(tbxPct27AdvanceVC);
            textBoxList.Add(tbxPct18RevenueLA);
            textBoxList.Add(tbxPct18VatLA);
            textBoxList.Add(tbxPct18AdvanceLA);
            textBoxList.Add(tbxPct18VC);
            textBoxList.Add(tbxPct18AdvanceVC);
            textBoxList.Add(tbxPct5RevenueLA);
            textBoxList.Add(tbxPct5VatLA);
            textBoxList.Add(tbxPct5AdvanceLA);
            textBoxList.Add(tbxPct5VC);
            textBoxList.Add(tbxPct5AdvanceVC);
            // The 0% rate has no VAT line, so it has no VAT ledger account box.
            textBoxList.Add(tbxPct0RevenueLA);
            textBoxList.Add(tbxPct0AdvanceLA);
            textBoxList.Add(tbxPct0VC);
            textBoxList.Add(tbxPct0AdvanceVC);
            textBoxList.Add(tbxVatLA);
            textBoxList.Add(tbxAdvanceLA);
            textBoxList.Add(tbxBillsForCollectionRevenueLA);
            textBoxList.Add(tbxTransferRevenueLA);
            textBoxList.Add(tbxChequeRevenueLA);
            textBoxList.Add(tbxCashRevenueLA);
            textBoxList.Add(tbxCashOfDeliverRevenueLA);
            textBoxList.Add(tbxCreditCardRevenueLA);
            textBoxList.Add(tbxCompensationRevenueLA);
            textBoxList.Add(tbxOtherRevenueLA);
            textBoxList.Add(tbxBankCardRevenueLA);
            textBoxList.Add(tbxDeferredCashPaymentRevenueLA);
            textBoxList.Add(tbxPayPalRevenueLA);
            textBoxList.Add(tbxSzepCardRevenueLA);
            textBoxList.Add(tbxVoucherRevenueLA);
            // The progress bar and status label stay hidden until an export starts.
            // RunWorkerCompleted hides them again.
            prgExport.Visible = false;
            tsslExport.Visible = false;
            collectorTextList = new List<TextBox> {
                tbxPct27Collector,
                tbxPct18Collector,
                tbxPct5Collector,
                tbxPct0Collector,
            };
            // Letters typed into these boxes appear in upper case.
            foreach (TextBox tbx in collectorTextList) {
                tbx.CharacterCasing = CharacterCasing.Upper;
            }
        } //konstruktor

        /// <summary>
        /// Handlers are attached before the database read, so they are in place even when the read
        /// fails. If the read or the fill throws, the error is logged and shown, and the form stays
        /// open. FillTextBoxes is then skipped, so the boxes keep their designer text.
        /// </summary>
        private void InvoiceExportForm_Load(object sender, EventArgs e) {
            try {
                log.Info(GetType().Name + " megnyitása");
                SetControlsEvents();
                DataTable accountingConstantsTable = Database.GetAccountingConstants();
                // The constants must be in parameters before FillTextBoxes, which reads them from
                // there.
                parameters.AccountingConstants.SetAccountingConstantsFromDatabase(accountingConstantsTable);
                FillTextBoxes();
            } catch (Exception ex) {
                log.Error(ex);
                Util.ShowErrorMsgBox("Az adatbázis nem érhető el! A hiba további részletei: " + ex.Message, "Hiba!");
            }
        } //InvoiceExportForm_Load

        /// <summary>
        /// Called from Load, which fires once per form, so each handler is attached only once.
        /// Ledger account boxes get both KeyPress and Validating handlers. VAT collector boxes get
        /// only Validating, and the journal boxes only their own Validating.
        /// </summary>
        protected override void SetControlsEvents() {
            // The base handlers are attached first, and the ones for this form are added after
            // them.
            base.SetControlsEvents();
            btnCancel.Click += BtnCancel_Click;
            FormClosing += ExportForm_FormClosing;
            // The analytics number is the only non-ledger box that also gets the KeyPress filter.
            // Its value is later parsed with decimal.Parse.
            tbxAnalyticsNumber.KeyPress += TextBox_KeyPress;
            tbxAnalyticsNumber.Validating += TbxAnalyticsNumber_Validating;
            tbxCustomerJournal.Validating += TbxJournal_Validating;
            tbxCashOnHandJournal.Validating += TbxJournal_Validating;
            foreach (TextBox tbx in new TextBox[] {
                tbxCustomerLA, tbxCashOnHandLA, tbxPositiveRoundingLA, tbxNegativeRoundingLA,
                tbxPct27RevenueLA, tbxPct27VatLA, tbxPct27AdvanceLA,
                tbxPct18RevenueLA, tbxPct18VatLA, tbxPct18AdvanceLA,
                tbxPct5RevenueLA, tbxPct5VatLA, tbxPct5AdvanceLA,
                tbxPct0RevenueLA, tbxPct0AdvanceLA,
                tbxVatLA, tbxAdvanceLA,
                tbxBillsForCollectionRevenueLA, tbxTransferRevenueLA, tbxChequeRevenueLA, tbxCashRevenueLA,
                tbxCashOfDeliverRevenueLA, tbxCreditCardRevenueLA, tbxCompensationRevenueLA, tbxOtherRevenueLA,
                tbxBankCardRevenueLA, tbxDeferredCashPaymentRevenueLA, tbxPayPalRevenueLA, tbxSzepCardRevenueLA,
                tbxVoucherRevenueLA }) {
                tbx.KeyPress += TextBox_KeyPress;
                tbx.Validating += TbxLedgerAccount_Validating;
            }
            foreach (TextBox tbx in new TextBox[] {
                tbxPct27VC, tbxPct27AdvanceVC, tbxPct18VC, tbxPct18AdvanceVC,
                tbxPct5VC, tbxPct5AdvanceVC, tbxPct0VC, tbxPct0AdvanceVC }) {
                tbx.Validating += TbxVatCollector_Validating;
            }
            // These four collector boxes only select their text on Enter or Click. No Validating
            // handler is attached to them here.
            foreach (TextBox tbx in collectorTextList) {
                tbx.Enter += SelectTextEvent;
                tbx.Click += SelectTextEvent;
            }
        } //SetControlsEvents

        /// <summary>
        /// This is the mirror of InitializesExportParameter: each box is paired with the same
        /// property in both methods. A new box therefore has to be added to both methods, to
        /// textBoxList and to SetControlsEvents.
        /// </summary>
        private void FillTextBoxes() {
            AccountingConstants ac = parameters.AccountingConstants;
            // The decimal is shown with the current culture's ToString and parsed back with
            // decimal.Parse in the same culture, so the round trip keeps the value.
            tbxAnalyticsNumber.Text = parameters.AnalyticsNumber.ToString();
            tbxCustomerJournal.Text = ac.CustomerJournal;
            tbxCashOnHandJournal.Text = ac.CashOnHandJournal;
            tbxCustomerLA.Text = ac.CustomerLA;
            tbxCashOnHandLA.Text = ac.CashOnHandLA;
            tbxPositiveRoundingLA.Text = ac.PositiveRoundingLA;
            tbxNegativeRoundingLA.Text = ac.NegativeRoundingLA;
            tbxPct27RevenueLA.Text = ac.Pct27RevenueLA;
            tbxPct27VatLA.Text = ac.Pct27VatLA;
            tbxPct27AdvanceLA.Text = ac.Pct27AdvanceLA;
            // The VC boxes read from parameters, not from the accounting constants. Unlike the
            // constants, their values are not part of what DoWork writes back to the database.
            tbxPct27VC.Text = parameters.VatCollector27Pct;
            tbxPct27AdvanceVC.Text = parameters.VatCollectorAdvance27Pct;
            tbxPct27Collector.Text = ac.Gyujto_27;
            tbxPct18RevenueLA.Text = ac.Pct18RevenueLA;
            tbxPct18VatLA.Text = ac.Pct18VatLA;
            tbxPct18AdvanceLA.Text = ac.Pct18AdvanceLA;
            tbxPct18VC.Text = parameters.VatCollector18Pct;
            tbxPct18AdvanceVC.Text = parameters.VatCollectorAdvance18Pct;
            tbxPct18Collector.Text = ac.Gyujto_18;
            tbxPct5RevenueLA.Text = ac.Pct5RevenueLA;
            tbxPct5VatLA.Text = ac.Pct5VatLA;
            tbxPct5AdvanceLA.Text = ac.Pct5AdvanceLA;
            tbxPct5VC.Text = parameters.VatCollector5Pct;
            tbxPct5AdvanceVC.Text = parameters.VatCollectorAdvance5Pct;
            tbxPct5Collector.Text = ac.Gyujto_5;
            tbxPct0RevenueLA.Text = ac.Pct0RevenueLA;
            tbxPct0AdvanceLA.Text = ac.Pct0AdvanceLA;
            tbxPct0VC.Text = parameters.VatCollector0Pct;
            tbxPct0AdvanceVC.Text = parameters.VatCollectorAdvance0Pct;
            tbxPct0Collector.Text = ac.Gyujto_0;
            tbxVatLA.Text = ac.VatLA;
            tbxAdvanceLA.Text = ac.AdvanceLA;
            tbxBillsForCollectionRevenueLA.Text = ac.BillsForCollectionRevenueLA;
            tbxTransferRevenueLA.Text = ac.TransferRevenueLA;
            tbxChequeRevenueLA.Text = ac.ChequeRevenueLA;
            tbxCashRevenueLA.Text = ac.CashRevenueLA;
            // The box name and the property name differ here. The same pairing is used when the
            // value is copied back.
            tbxCashOfDeliverRevenueLA.Text = ac.CashOnDeliveryRevenueLA;
            tbxCreditCardRevenueLA.Text = ac.CreditCardRevenueLA;
            tbxCompensationRevenueLA.Text = ac.CompensationRevenueLA;
            tbxOtherRevenueLA.Text = ac.OtherRevenueLA;
            tbxBankCardRevenueLA.Text = ac.BankCardRevenueLA;
            tbxDeferredCashPaymentRevenueLA.Text = ac.DeferredCashPaymentRevenueLA;
            tbxPayPalRevenueLA.Text = ac.PayPalRevenueLA;
            tbxSzepCardRevenueLA.Text = ac.SzepCardRevenueLA;
            tbxVoucherRevenueLA.Text = ac.VoucherRevenueLA;
        } //FillTextBoxes

        /// <summary>
        /// The dialog receives the MethodOfPayments object held by parameters, and its DialogResult
        /// is ignored. The using block disposes the modal form once it closes.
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
        /// later step aborts.
        /// </summary>
        private void BtnExport_Click(object sender, EventArgs e) {
            try {
                if (ValidateTextBoxes()) return;
                InitializesExportParameter();
                // Each of these three checks returns false to abort. The panel is disabled only
                // after all of them pass, so a failed check leaves the form usable for another
                // try.
                if (!IsUsableAnalyticsNumberRange(parameters)) return;
                if (!DeleteExportFiles(parameters.CompanyFolder)) return;
                if (!CreateBackup(parameters.CompanyNumber, parameters.CompanyFolder)) return;
                // Disabling the panel also disables the buttons, so neither a second click nor
                // Ctrl+Enter can start the worker while it is busy.
                tableLayoutPanel1.Enabled = false;
                // Matches the seven ReportProgress calls in DoWork, which send the values 1 to 7.
                prgExport.Maximum = 7;
                prgExport.Visible = true;
                tsslExport.Text = "";
                tsslExport.Visible = true;
                // This returns at once, and the export continues in DoWork. RunWorkerCompleted
                // enables the panel again after both success and failure.
                backgroundWorker.RunWorkerAsync();
            } catch (Exception ex) {
                // This catch only covers the synchronous steps above. Exceptions thrown in DoWork
                // do not reach it and arrive as e.Error instead.
                log.Error(ex);
                Util.ShowErrorMsgBox(ex.Message, "Hiba!");
            }
        } //BtnExport_Click

        /// <summary>
        /// Copies every box and option into parameters or its accounting constants.
        /// decimal.Parse uses the current culture and throws on empty or non-numeric text.
        /// </summary>
        private void InitializesExportParameter() {
            AccountingConstants accountingConstants = parameters.AccountingConstants;
            parameters.AnalyticsNumber = decimal.Parse(tbxAnalyticsNumber.Text);
            parameters.IsCashAccounting = cbxIsCashAccounting.Checked;
            parameters.IsExportToCashJournal = cbxIsExportToCashJournal.Checked;
            parameters.IsRevenueBrokenDownByVAT = cbxIsRevenueBrokenDownByVAT.Checked;
            parameters.IsUniqueCustomerLedgerAccount = cbxIsUniqueCustomerLedgerAccount.Checked;
            // The last branch is the fallback, so NOT is also chosen when neither of the first two
            // radio buttons is checked.
            if (rbtPtgszlahAll.Checked) {
                parameters.Ptgszlah = Ptgszlah.ALL;
            } else if (rbtPtgszlahOnlyCash.Checked) {
                parameters.Ptgszlah = Ptgszlah.ONLY_CASH;
            } else {
                parameters.Ptgszlah = Ptgszlah.NOT;
            }
            accountingConstants.CustomerJournal = tbxCustomerJournal.Text;
            accountingConstants.CashOnHandJournal = tbxCashOnHandJournal.Text;
            accountingConstants.CustomerLA = tbxCustomerLA.Text;
            accountingConstants.CashOnHandLA = tbxCashOnHandLA.Text;
            accountingConstants.PositiveRoundingLA = tbxPositiveRoundingLA.Text;
            accountingConstants.NegativeRoundingLA = tbxNegativeRoundingLA.Text;
            accountingConstants.Pct27RevenueLA = tbxPct27RevenueLA.Text;
            accountingConstants.Pct27VatLA = tbxPct27VatLA.Text;
            accountingConstants.Pct27AdvanceLA = tbxPct27AdvanceLA.Text;
            // The VC values are stored on parameters itself and not in the AccountingConstants
            // object, matching where FillTextBoxes reads them.
            parameters.VatCollector27Pct = tbxPct27VC.Text;
            parameters.VatCollectorAdvance27Pct = tbxPct27AdvanceVC.Text;
            accountingConstants.Gyujto_27 = tbxPct27Collector.Text;
            accountingConstants.Pct18RevenueLA = tbxPct18RevenueLA.Text;
            accountingConstants.Pct18VatLA = tbxPct18VatLA.Text;
            accountingConstants.Pct18AdvanceLA = tbxPct18AdvanceLA.Text;
            parameters.VatCollector18Pct = tbxPct18VC.Text;
            parameters.VatCollectorAdvance18Pct = tbxPct18AdvanceVC.Text;
            accountingConstants.Gyujto_18 = tbxPct18Collector.Text;
            accountingConstants.Pct5RevenueLA = tbxPct5RevenueLA.Text;
            accountingConstants.Pct5VatLA = tbxPct5VatLA.Text;
            accountingConstants.Pct5AdvanceLA = tbxPct5AdvanceLA.Text;
            parameters.VatCollector5Pct = tbxPct5VC.Text;
            parameters.VatCollectorAdvance5Pct = tbxPct5AdvanceVC.Text;
            accountingConstants.Gyujto_5 = tbxPct5Collector.Text;
            accountingConstants.Pct0RevenueLA = tbxPct0RevenueLA.Text;
            accountingConstants.Pct0AdvanceLA = tbxPct0AdvanceLA.Text;
            parameters.VatCollector0Pct = tbxPct0VC.Text;
            parameters.VatCollectorAdvance0Pct = tbxPct0AdvanceVC.Text;
            accountingConstants.Gyujto_0 = tbxPct0Collector.Text;
            accountingConstants.VatLA = tbxVatLA.Text;
            accountingConstants.AdvanceLA = tbxAdvanceLA.Text;
            accountingConstants.BillsForCollectionRevenueLA = tbxBillsForCollectionRevenueLA.Text;
            accountingConstants.TransferRevenueLA = tbxTransferRevenueLA.Text;
            accountingConstants.ChequeRevenueLA = tbxChequeRevenueLA.Text;
            accountingConstants.CashRevenueLA = tbxCashRevenueLA.Text;
            accountingConstants.CashOnDeliveryRevenueLA = tbxCashOfDeliverRevenueLA.Text;
            accountingConstants.CreditCardRevenueLA = tbxCreditCardRevenueLA.Text;
            accountingConstants.CompensationRevenueLA = tbxCompensationRevenueLA.Text;
            accountingConstants.OtherRevenueLA = tbxOtherRevenueLA.Text;
            accountingConstants.BankCardRevenueLA = tbxBankCardRevenueLA.Text;
            accountingConstants.DeferredCashPaymentRevenueLA = tbxDeferredCashPaymentRevenueLA.Text;
            accountingConstants.PayPalRevenueLA = tbxPayPalRevenueLA.Text;
            accountingConstants.SzepCardRevenueLA = tbxSzepCardRevenueLA.Text;
            accountingConstants.VoucherRevenueLA = tbxVoucherRevenueLA.Text;
            // Reset to 0 on every export run. The generator raises them before each entry, so the
            // first customer and cash journal entries get SORSZAM 1.
            parameters.CustomerJournalNumber = 0;
            parameters.CashOnHandJournalNumber = 0;
        }

        /// <summary>
        /// Runs on the worker thread. It touches no controls, only parameters and the generator.
        /// Any exception here reaches RunWorkerCompleted as e.Error. The generator itself picks the
        /// layouts for the program type and skips the files that type does not take.
        /// </summary>
        private void BackgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
            // The counter is raised before each report, so the seven reports carry 1 through 7,
            // and 7 matches prgExport.Maximum.
            int progress = 0;
            // A new generator is built for each run from the current parameters. The field keeps
            // the generator from the last run.
            exportFilesGenerator = new ExportFilesGenerator(parameters);
            backgroundWorker.ReportProgress(++progress, "Feladás tartalmának generálása...");
            // Content generation comes first, and the five Create calls follow in a fixed order.
            // Each status text and progress value is tied to its position in that order, so
            // reordering the steps means renumbering nothing but moving the text with its call.
            exportFilesGenerator.GenerateExportFilesContent();
            backgroundWorker.ReportProgress(++progress, "FELVEVO.DBF fájl létrehozása...");
            exportFilesGenerator.CreateFelvevoDbfFile();
            backgroundWorker.ReportProgress(++progress, "FELKISZ.DBF fájl létrehozása...");
            exportFilesGenerator.CreateFelkiszDbfFile();
            backgroundWorker.ReportProgress(++progress, "FELNF.DBF fájl létrehozása...");
            exportFilesGenerator.CreateFelnfDbfFile();
            backgroundWorker.ReportProgress(++progress, "FELNT.DBF fájl létrehozása...");
            exportFilesGenerator.CreateFelntDbfFile();
            backgroundWorker.ReportProgress(++progress, "FELFOK.DBF fájl létrehozása...");
            exportFilesGenerator.CreateFelfokDbfFile();
            // The final report goes out before the database update. A failure in
            // UpdateAccountingConstants therefore still ends in the error branch of
            // RunWorkerCompleted, even though the last status text was already shown.
            backgroundWorker.ReportProgress(++progress, "Feladás elkészült!");
            // The accounting constants are written back only after all files were created. A
            // failure in an earlier step leaves the stored constants unchanged.
            Database.UpdateAccountingConstants(parameters.AccountingConstants);
        } //BackgroundWorker_DoWork

        /// <summary>
        /// Raised on the UI thread. The value never exceeds the Maximum of 7, and UserState is
        /// always a string here.
        /// </summary>
        private void BackgroundWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e) {
            // ProgressPercentage carries the step number, not a percentage. It works because the
            // bar's Maximum is 7.
            prgExport.Value = e.ProgressPercentage;
            tsslExport.Text = e.UserState.ToString();
        } //BackgroundWorker_ProgressChanged

        /// <summary>
        /// The counts are read from the generated lists only on success. Only the lists of the
        /// program type in use are filled, so the FELVEVO and FELNF counts add up the lists of both
        /// layouts; FELKISZ has one list.
        /// </summary>
        private void BackgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
            // On error no counts are read, because the generated lists may be only partly filled.
            if (e.Error != null) {
                log.Error(e.Error.Message);
                Util.ShowErrorMsgBox("Hiba lépett fel a feladási fájlok létrehozása során! A hiba további részletei: " + e.Error.Message, "Hiba!");
            } else {
                // The generator filled GeneraltFeladas on the worker thread. Reading it is safe
                // only here, after the worker has finished.
                GeneraltFeladas feladas = parameters.GeneraltFeladas;
                // Example: with 3 entries in FelvevoList and 0 in WFelvevoLista, the message shows
                // 3 customers. The list of the unused layout adds nothing.
                int felvCount = feladas.FelvevoList.Count + feladas.WFelvevoLista.Count;
                int felkCount = feladas.FelkiszLista.Count;
                int felnfCount = feladas.FelnfLista.Count + feladas.WFelnfLista.Count;
                string message = "A feladási fájlok elkészültek.\n\n" +
                    "Lépjen be a könyvelő programba és vegye át az adatokat a következő menüpontban: ";
                // The menu path in the message depends on the configured accounting software type.
                // Every type other than WUJEGYKE gets the second text.
                if (settings.AccountingSoftwareType == AccountingSoftwareType.WUJEGYKE) {
                    message += "Egyéb funkciók - Átvétel külső programból\n\n";
                } else {
                    message += "8 Egyéb funkciók - C Átvétel külső prg.\n\n";
                }
                message +=
                    "Átadott tételek:\n" +
                    $" - vevők: {felvCount} db\n" +
                    $" - kimenő számlák: {felkCount} db\n" +
                    $" - könyvelési tételek: {felnfCount} db";
                Util.ShowInformationMsgBox(message, "A feladás elkészült!");
            }
            // This runs in both branches, so the form becomes usable again after a success as well
            // as after a failure.
            tableLayoutPanel1.Enabled = true;
            prgExport.Visible = false;
            tsslExport.Visible = false;
        } //BackgroundWorker_RunWorkerCompleted

        /// <summary>
        /// Ctrl+F opens the payment method dialog, Ctrl+Enter starts the export and Escape cancels.
        /// PerformClick does nothing on a disabled button, so these shortcuts have no effect while
        /// an export is running.
        /// </summary>
        private void InvoiceExportForm_KeyDown(object sender, KeyEventArgs e) {
            if (e.Control && e.KeyCode == Keys.F) btnSetMethodOfPayments.PerformClick();
            if (e.Control && e.KeyCode == Keys.Return) {
                btnExport.PerformClick();
                // The early return only skips the Escape check. Escape and Ctrl+Enter cannot
                // arrive in the same key event.
                return;
            }
            if (e.KeyCode == Keys.Escape) btnCancel.PerformClick();
        } //InvoiceExportForm_KeyDown
    } //InvoiceExportForm
} //namespace
