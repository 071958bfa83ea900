/*
 * Lets the user choose a bank statement format, a file and a date period, then loads the statement
 * into the bank screen's grid. The import button checks the file and the period, builds the
 * importer that matches the combo's index, reads the file, and lets the user pick an account when
 * the file holds several. It then passes the resulting table to the user control the form was
 * created with. Any failure is logged and shown, and the form stays open so the user can try
 * again.
 */
using log4net;

using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using Converter.Bank.Importers;
using Converter.Common;

namespace Converter.Bank.View
{
    /// <summary>
    /// Picks the bank format, the statement file and the period, then loads the statement into
    /// the bank screen's grid.
    /// </summary>
    public partial class BankImportForm : Form
    {
        #region Constants

        /// <summary>
        /// Logger named after this form's type, shared by every instance.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The combo's items in this order; CreateImporter picks the importer by the same index.
        /// </summary>
        private static readonly string[] BANK_TYPES =
        {
            "OTP Bank (xls)",
            "OTP Bank (csv)",
            "K&H Bank (xls)",
            "Magnet Bank (xls)",
            "MKB Bank (stm)",
            "Budapest Bank (csv)",
            "Budapest Bank (csv, régi formátum)",
            "UniCredit Bank SpectraNet (csv)",
            "UniCredit Bank (camt xml)",
            "Polgári Bank (xml)",
            "OFSZ (csv)"
        };

        #endregion Constants

        #region Fields

        /// <summary>
        /// Receives the imported table and has its controls enabled after a successful import.
        /// </summary>
        private readonly BankImportUserControl userControl;

        #endregion Fields

        #region Constructor

        public BankImportForm(BankImportUserControl userControl)
        {
            InitializeComponent();
            // A form without a target control could not deliver its result, so it is rejected at
            // construction.
            this.userControl = userControl ?? throw new ArgumentNullException(nameof(userControl));
        }

        #endregion Constructor

        #region Event functions

        private void BankImportForm_Load(object sender, EventArgs e)
        {
            log.Info(GetType().Name + " megnyitása");

            cmbBankType.Items.AddRange(BANK_TYPES);
            // Preselecting the first bank keeps CreateImporter from reaching its default case
            // unless the selection is cleared.
            cmbBankType.SelectedIndex = 0;

            // The period defaults to the program's year, the year of the company data the items
            // are posted into.
            int year = int.Parse(Program.YEAR);
            // int.Parse throws if Program.YEAR is not numeric; otherwise the pickers span January
            // 1 to December 31 of that year.
            dtpStartDate.Value = new DateTime(year, 1, 1);
            dtpEndDate.Value = new DateTime(year, 12, 31);
        }

        private void BtnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                // The first filter lists only the statement extensions, and the second lets the
                // user pick any file.
                openFileDialog.Filter = "Bankkivonat fájlok (*.xls, *.csv, *.stm, *.xml, *.txt)|*.xls;*.csv;*.stm;*.xml;*.txt|Minden fájl (*.*)|*.*";

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    tbxFileName.Text = openFileDialog.FileName;
                }
            }
        }

        /// <summary>
        /// The form stays open when the file or the period is wrong, or when the importer fails,
        /// so the user can correct the choice and try again.
        /// </summary>
        private void BtnImport_Click(object sender, EventArgs e)
        {
            // An empty or mistyped path also fails File.Exists, so both get the same warning.
            if (!File.Exists(tbxFileName.Text))
            {
                Util.ShowWarningMsgBox("Kérem, válassza ki a beolvasandó fájlt!", "Nincs kiválasztott fájl!");
                return;
            }

            // The importers compare dates without time, so the time of the pickers is dropped.
            DateTime startDate = dtpStartDate.Value.Date;
            DateTime endDate = dtpEndDate.Value.Date;

            // Equal start and end dates pass, giving a one-day period.
            if (startDate > endDate)
            {
                Util.ShowWarningMsgBox("Az időszak kezdete nem lehet későbbi, mint a vége!", "Hibás időszak!");
                return;
            }

            try
            {
                BankImporter importer = CreateImporter(tbxFileName.Text, startDate, endDate);

                // The file is read before the multi-account check, and the chosen account is set
                // before Import runs.
                importer.ReadImportFile();

                // Only the MKB file can hold several accounts; the user picks the one to load.
                if (importer.ManagedMultipleBankAccountNumbers)
                {
                    // The cast throws if another importer reports several accounts; the catch
                    // below would then show the error.
                    MkbStmImporter mkbImporter = (MkbStmImporter)importer;

                    using (BankAccountNumberSelectionForm bankAccountNumberSelectionForm = new BankAccountNumberSelectionForm(mkbImporter.GetBankAccountNumbers()))
                    {
                        bankAccountNumberSelectionForm.ShowDialog();
                        mkbImporter.SelectedBankAccountNumber = bankAccountNumberSelectionForm.SelectedBankAccountNumber;
                    }
                }

                DataTable importDataTable = importer.Import();

                userControl.FillBankImportDataGridView(importDataTable);
                // Controls are enabled only after the grid holds the new rows.
                userControl.SetControlsState(true);

                log.Info($"{importDataTable.Rows.Count} banki tétel beolvasva: {tbxFileName.Text}");

                // The form closes only on success; each error path above returns or falls into the
                // catch first.
                CloseForm();
            }
            catch (Exception ex)
            {
                // The full exception goes to the log, while the user sees only its message.
                log.Error(ex);
                Util.ShowErrorMsgBox("Hiba lépett fel a fájl beolvasása során! Ellenőrizze, hogy a megfelelő bankot választotta-e ki! A hiba további részletei: " + ex.Message, "Hiba!");
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            CloseForm();
        }

        private void BankImportForm_KeyDown(object sender, KeyEventArgs e)
        {
            // PerformClick runs the button's own handler, so the shortcuts go through the same
            // checks as a mouse click.
            if (e.Control && e.KeyCode == Keys.Return)
            {
                btnImport.PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                btnCancel.PerformClick();
            }
        }

        #endregion Event functions

        #region Main functions

        /// <summary>
        /// Maps the combo index to an importer, so each case must sit at its bank's position in
        /// BANK_TYPES. For example, index 4 is "MKB Bank (stm)" and gives an MkbStmImporter. Index
        /// -1 reaches the default case and throws; BtnImport_Click catches that and shows the
        /// message.
        /// </summary>
        private BankImporter CreateImporter(string fileName, DateTime startDate, DateTime endDate)
        {
            // Every importer gets the accounting software type from the global settings, along
            // with the file and period.
            AccountingSoftwareType softwareType = Program.globalSettings.AccountingSoftwareType;

            switch (cmbBankType.SelectedIndex)
            {
                case 0: return new OtpXlsImporter(fileName, startDate, endDate, softwareType);
                case 1: return new OtpCsvImporter(fileName, startDate, endDate, softwareType);
                case 2: return new KHXlsImporter(fileName, startDate, endDate, softwareType);
                case 3: return new MagnetXlsImporter(fileName, startDate, endDate, softwareType);
                case 4: return new MkbStmImporter(fileName, startDate, endDate, softwareType);
                case 5: return new BudapestBankCsvImporter(fileName, startDate, endDate, softwareType);
                case 6: return new BudapestBankCsvImporterOld(fileName, startDate, endDate, softwareType);
                case 7: return new UniCreditSpectraNetCsvImporter(fileName, startDate, endDate, softwareType);
                case 8: return new UniCreditCamImporter(fileName, startDate, endDate, softwareType);
                case 9: return new PolgariBankXmlImporter(fileName, startDate, endDate, softwareType);
                case 10: return new OfszCsvImporter(fileName, startDate, endDate, softwareType);
                default: throw new ApplicationException("Nincs kiválasztott bank!");
            }
        }

        /// <summary>
        /// Both the successful import and cancel close through here, so each closing is logged.
        /// </summary>
        private void CloseForm()
        {
            log.Info(GetType().Name + " bezárása");
            Close();
        }

        #endregion Main functions
    }
}
