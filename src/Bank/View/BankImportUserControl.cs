/*
 * Hosts a grid of imported bank items where the user marks rows to skip, types contra-account
 * numbers and item text, filters for missing contra accounts and saves the grid's table to CSV. A
 * table arrives through the public FillBankImportDataGridView, which binds it, reapplies the
 * current filter and then formats the columns. The designer setup leaves most buttons, the company
 * box and the filter combo disabled until SetControlsState(true) is called. Before BankExportForm
 * opens, three checks run in order and stop at the first failure: contra accounts, company ID,
 * then export path. The last two fill ExportSettings, which the export form can read through this
 * control.
 */
using log4net;

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using Converter.Bank;
using Converter.Common;

namespace Converter.Bank.View
{
    public class BankImportUserControl : UserControl
    {
        #region Constatnts

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #endregion Constatnts

        #region Fields

        /// <summary>
        /// Used only by the close button, to uncheck the menu item, remove the hosted panel and
        /// re-enable the settings and registration menus.
        /// </summary>
        private readonly ConverterForm mainForm;

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private Button btnShowConditionsTableSettingsForm;
        private Button btnShowBankImportForm;
        private DataGridView dgvBankImport;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button btnShowExportForm;
        private Label label1;
        private FlowLayoutPanel flowLayoutPanel2;
        private TextBox tbxCompanyId;
        private ComboBox cmbFilteringContraAccount;
        private TableLayoutPanel tableLayoutPanel4;
        private Label headerLabel;
        private Button closeBankImportUserControlButton;
        private Button btnShowFillAutomaticallyContraAccountsForm;
        private FlowLayoutPanel flowLayoutPanel3;
        private Button btnExportToCsv;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Created once in the constructor; CompanyId and ExportPath are written only by the
        /// validation methods when their check passes.
        /// </summary>
        public BankExportSettings ExportSettings { get; }

        /// <summary>
        /// Holds the last table given to FillBankImportDataGridView; it is the same table the grid
        /// is bound to.
        /// </summary>
        public DataTable ImportDataTable { get; private set; }

        #endregion Properties

        #region Constructor

        public BankImportUserControl(string headerLabelText, ConverterForm mainForm)
        {
            log.Info($"{GetType().Name} megjelenítése");

            InitializeComponent();

            headerLabel.Text = headerLabelText;
            this.mainForm = mainForm;
            ExportSettings = new BankExportSettings();

            // This raises SelectedIndexChanged while the grid has no data source yet, so the
            // handler returns early and only the combo's text is set.
            cmbFilteringContraAccount.SelectedIndex = 0;

            dgvBankImport.DoubleBuffered(true);
            dgvBankImport.KeepEditedRowInView();

            Dock = DockStyle.Fill;
        }
        #endregion Constructor

        #region Event functions

        #region Closing
        #region UserControl close button clicked

        /// <summary>
        /// Only a Yes answer closes the screen; any other answer leaves it open with its data
        /// untouched.
        /// </summary>
        private void BtnCloseUserBankImport_Click(object sender, EventArgs e)
        {
            if (Util.ShowQuestionMsgBox("Biztosan bezárja a Banki tételek feladása képernyőt? Minden munkája elveszik!", "Képernyő bezárása?") == DialogResult.Yes)
            {
                mainForm.TsmiBankImport.Checked = false;
                // Removes whatever control sits at index 1 of the main form's layout panel, so
                // that panel's child order must keep this control in that slot.
                mainForm.TableLayoutPanel.Controls.RemoveAt(1);

                mainForm.TsmiSettings.Enabled = true;
                mainForm.TsmiRegistration.Enabled = true;
            }
        }

        #endregion UserControl close button clicked

        #endregion Closing

        #region Buttons
        #region btnShowBankImportForm button clicked

        private void BtnShowBankImportForm_Click(object sender, EventArgs e)
        {
            using (BankImportForm bankImportForm = new BankImportForm(this))
            {
                bankImportForm.ShowDialog();
            }
        }

        #endregion btnShowBankImportForm button clicked

        #region btnShowConditionsTableSettingsForm button clicked

        private void BtnShowConditionsTableSettingsForm_Click(object sender, EventArgs e)
        {
            using (ConditionsTableSettingsForm conditionsTableSettingsForm = new ConditionsTableSettingsForm())
            {
                conditionsTableSettingsForm.ShowDialog();
            }
        }

        #endregion btnShowConditionsTableSettingsForm button clicked

        #region btnExportToCSV button clicked

        /// <summary>
        /// Does nothing when no table is bound; any exception from the dialog or the write is
        /// logged and shown instead of propagating.
        /// </summary>
        private void BtnExportToCsv_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvBankImport.DataSource == null)
                {
                    return;
                }

                using (SaveFileDialog saveFileDialog = new SaveFileDialog())
                {
                    saveFileDialog.Filter = "CSV fájl | *.csv";

                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        Util.WriteDataTableToCsvFile(saveFileDialog.FileName, (DataTable)dgvBankImport.DataSource);
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                Util.ShowErrorMsgBox($"Hiba lépett fel a CSV-fájl létrehozása során! A hiba további részletei: {ex.Message}", "Hiba!");
            }
        }

        #endregion btnExportToCSV button clicked

        #region btnShowFillAutomaticallyContraAccountsForm button clicked
        private void BtnShowFillAutomaticallyContraAccountsForm_Click(object sender, EventArgs e)
        {
            using (FillAutamitcallyContraAccountsForm fillAutomaticallyContraAccountsForm = new FillAutamitcallyContraAccountsForm(this))
            {
                fillAutomaticallyContraAccountsForm.ShowDialog();
            }
        }
        #endregion btnShowFillAutomaticallyContraAccountsForm button clicked
        #region btnShowBankExportForm button clicked? function

        /// <summary>
        /// The &amp;&amp; chain short-circuits, so the path check only runs after the company ID
        /// has passed, since the path is built from that ID.
        /// </summary>
        private void BtnShowBankExportForm_Click(object sender, EventArgs e)
        {
            if (AreAllContraAccountsFilled() && IsCompanyIdValid() && IsExportPathValid())
            {
                using (BankExportForm bankExportForm = new BankExportForm(this))
                {
                    bankExportForm.ShowDialog();
                }
            }
        }

        #endregion btnShowBankExportForm button clicked? function
        #endregion Buttons

        #region tbCompanyId KeyPress
        /// <summary>
        /// Control characters such as Backspace pass through, so only digits and editing keys reach
        /// the box; with MaxLength 3 it holds at most three digits.
        /// </summary>
        private void TbxCompanyId_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        #endregion tbCompanyId KeyPress

        #region Filter selection change when 

        /// <summary>
        /// Index 1 is the second combo item and keeps only rows whose contra account is empty or
        /// null; index 0 clears the filter. The filter goes on the table's DefaultView, so it
        /// changes what the grid shows, not the rows in the table.
        /// </summary>
        private void CmbFilteringContraAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dgvBankImport.DataSource == null)
            {
                return;
            }

            if (cmbFilteringContraAccount.SelectedIndex == 1)
            {
                ((DataTable)dgvBankImport.DataSource).DefaultView.RowFilter = string.Format("{0} = '' OR {0} is NULL", GlobalStrings.CONTRA_ACCOUNT_COLUMN_NAME);
                return;
            }

            ((DataTable)dgvBankImport.DataSource).DefaultView.RowFilter = string.Empty;
        }
        #endregion Filter selection change when 

        #region Dgv cellChanged, paint contraAccount column Event handling

        /// <summary>
        /// The grid reuses one TextBox editing control across columns, so the handler is first
        /// removed; otherwise it would be attached again on each edit and stay active in other
        /// columns.
        /// </summary>
        private void DgvBankImport_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress -= ContraAccount_KeyPress;

            if (dgvBankImport.CurrentCell.ColumnIndex == dgvBankImport.Columns[GlobalStrings.CONTRA_ACCOUNT_COLUMN_NAME].Index) //Desired Column
            {
                if (e.Control is TextBox textbox)
                {
                    textbox.KeyPress += ContraAccount_KeyPress;
                }
            }
        }

        private void ContraAccount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Invalidating on both enter and leave repaints the grid so the red frame leaves the old
        /// current cell and appears on the new one.
        /// </summary>
        private void DgvBankImport_CellLeave(object sender, DataGridViewCellEventArgs e) => dgvBankImport.Invalidate();

        private void DgvBankImport_CellEnter(object sender, DataGridViewCellEventArgs e) => dgvBankImport.Invalidate();
        /// <summary>
        /// Only the current cell is custom-painted; all other cells fall through to default
        /// painting because Handled stays false.
        /// </summary>
        private void DgvBankImport_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (dgvBankImport.CurrentCell != null &&
                e.ColumnIndex == dgvBankImport.CurrentCell.ColumnIndex &&
                e.RowIndex == dgvBankImport.CurrentCell.RowIndex)

            {
                // The Border part is left out of the flags, so the red rectangle below replaces
                // the cell's normal border.
                e.Paint(e.CellBounds, DataGridViewPaintParts.SelectionBackground | DataGridViewPaintParts.Background | DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ErrorIcon | DataGridViewPaintParts.Focus);

                using (Pen pen = new Pen(Color.Red, 2))
                {
                    Rectangle rectangle = e.CellBounds;
                    // The pen is 2 pixels wide and centred on the outline, so shrinking the
                    // rectangle keeps the right and bottom edges inside the cell; a 100 by 20 cell
                    // at (0,0) gets a 98 by 18 frame.
                    rectangle.Width -= 2;
                    rectangle.Height -= 2;

                    e.Graphics.DrawRectangle(pen, rectangle);
                }

                // Marks the cell as fully painted so the grid does not draw its default look over
                // the frame.
                e.Handled = true;
            }
        }
        #endregion Dgv cellChanged, paint contraAccount column Event handling
        #endregion Event functions

        #region Overriden functions
        #region Processes keypress

        /// <summary>
        /// Each shortcut goes through PerformClick, which raises Click only when the button is
        /// enabled and visible, so disabled buttons ignore their keys. The key is always passed on
        /// to the base handler as well.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.B | Keys.Control))
            {
                btnShowBankImportForm.PerformClick();
            }
            else if (keyData == (Keys.O | Keys.Control))
            {
                btnShowConditionsTableSettingsForm.PerformClick();
            }
            else if (keyData == (Keys.E | Keys.Control))
            {
                btnExportToCsv.PerformClick();
            }
            else if (keyData == (Keys.F | Keys.Control))
            {
                btnShowExportForm.PerformClick();
            }
            else if (keyData == Keys.F2)
            {
                btnShowFillAutomaticallyContraAccountsForm.PerformClick();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion Processes keypress

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Overriden functions

        #region Main fuctions

        /// <summary>
        /// The import button and the close button are not touched, so they stay usable whatever
        /// state is passed.
        /// </summary>
        public void SetControlsState(bool state)
        {
            btnShowConditionsTableSettingsForm.Enabled = state;
            tbxCompanyId.Enabled = state;
            cmbFilteringContraAccount.Enabled = state;
            btnShowFillAutomaticallyContraAccountsForm.Enabled = state;
            btnShowExportForm.Enabled = state;
            btnExportToCsv.Enabled = state;
        }

        public void FillBankImportDataGridView(DataTable dt)
        {
            ImportDataTable = dt;
            dgvBankImport.DataSource = ImportDataTable;
            // The new table's view takes the filter that the combo still shows.
            CmbFilteringContraAccount_SelectedIndexChanged(cmbFilteringContraAccount, EventArgs.Empty);

            SetBankImportDataGridView();
        }

        /// <summary>
        /// Looks up columns by name, so the bound table must contain every named column. Date,
        /// partner, bank account, narrative and amount are made read-only here; the skip flag, text
        /// and contra-account columns are not.
        /// </summary>
        private void SetBankImportDataGridView()
        {
            dgvBankImport.Columns[GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME].HeaderText = "";
            dgvBankImport.Columns[GlobalStrings.DATE_COLUMN_NAME].HeaderText = GlobalStrings.DATE_COLUMN_HEADER_TEXT;
            dgvBankImport.Columns[GlobalStrings.PARTNER_NAME_COLUMN_NAME].HeaderText = GlobalStrings.PARTNER_NAME_COLUMN_HEADER_TEXT;
            dgvBankImport.Columns[GlobalStrings.BANK_ACCOUNT_NUMBER_COLUMN_NAME].HeaderText = GlobalStrings.BANK_ACCOUNT_NUMBER_COLUMN_HEADER_TEXT;
            dgvBankImport.Columns[GlobalStrings.NARRATIVE_COLUMN_NAME].HeaderText = GlobalStrings.NARRATIVE_COLUMN_HEADER_TEXT;
            dgvBankImport.Columns[GlobalStrings.AMOUNT_COLUMN_NAME].HeaderText = GlobalStrings.AMOUNT_COLUMN_HEADER_TEXT;
            dgvBankImport.Columns[GlobalStrings.TEXT_COLUMN_NAME].HeaderText = GlobalStrings.TEXT_COLUMN_HEADER_TEXT;
            dgvBankImport.Columns[GlobalStrings.CONTRA_ACCOUNT_COLUMN_NAME].HeaderText = GlobalStrings.CONTRA_ACCOUNT_HEADER_TEXT;

            dgvBankImport.Columns[GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvBankImport.Columns[GlobalStrings.DATE_COLUMN_NAME].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvBankImport.Columns[GlobalStrings.PARTNER_NAME_COLUMN_NAME].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvBankImport.Columns[GlobalStrings.BANK_ACCOUNT_NUMBER_COLUMN_NAME].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvBankImport.Columns[GlobalStrings.NARRATIVE_COLUMN_NAME].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvBankImport.Columns[GlobalStrings.AMOUNT_COLUMN_NAME].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvBankImport.Columns[GlobalStrings.TEXT_COLUMN_NAME].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvBankImport.Columns[GlobalStrings.CONTRA_ACCOUNT_COLUMN_NAME].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;


            dgvBankImport.Columns[GlobalStrings.NARRATIVE_COLUMN_NAME].MinimumWidth = 100;
            dgvBankImport.Columns[GlobalStrings.TEXT_COLUMN_NAME].MinimumWidth = 300;

            dgvBankImport.Columns[GlobalStrings.DATE_COLUMN_NAME].ReadOnly = true;
            dgvBankImport.Columns[GlobalStrings.PARTNER_NAME_COLUMN_NAME].ReadOnly = true;
            dgvBankImport.Columns[GlobalStrings.BANK_ACCOUNT_NUMBER_COLUMN_NAME].ReadOnly = true;
            dgvBankImport.Columns[GlobalStrings.NARRATIVE_COLUMN_NAME].ReadOnly = true;
            dgvBankImport.Columns[GlobalStrings.AMOUNT_COLUMN_NAME].ReadOnly = true;

            dgvBankImport.Columns[GlobalStrings.AMOUNT_COLUMN_NAME].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvBankImport.Columns[GlobalStrings.CONTRA_ACCOUNT_COLUMN_NAME].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            ((DataGridViewTextBoxColumn)dgvBankImport.Columns[GlobalStrings.CONTRA_ACCOUNT_COLUMN_NAME]).MaxInputLength = 8;

            // The text column's input limit depends on the configured accounting software: the
            // UJEGYKE length or else the WUJEGYKE length.
            if (Program.globalSettings.AccountingSoftwareType == AccountingSoftwareType.UJEGYKE)
            {
                ((DataGridViewTextBoxColumn)dgvBankImport.Columns[GlobalStrings.TEXT_COLUMN_NAME]).MaxInputLength = GlobalStrings.UJEGYKE_TEXT_FIELD_LENGTH;
            }
            else
            {
                ((DataGridViewTextBoxColumn)dgvBankImport.Columns[GlobalStrings.TEXT_COLUMN_NAME]).MaxInputLength = GlobalStrings.WUJEGYKE_TEXT_FIELD_LENGTH;
            }

            dgvBankImport.Columns[GlobalStrings.TEXT_COLUMN_NAME].DefaultCellStyle.BackColor = Color.Cornsilk;
            dgvBankImport.Columns[GlobalStrings.CONTRA_ACCOUNT_COLUMN_NAME].DefaultCellStyle.BackColor = Color.Cornsilk;
            dgvBankImport.Columns[GlobalStrings.CONTRA_ACCOUNT_COLUMN_NAME].DefaultCellStyle.Font = new Font(dgvBankImport.Font, FontStyle.Bold);

            // Every column is set to not sortable, so the grid's row order stays the table's
            // order.
            foreach (DataGridViewColumn column in dgvBankImport.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// Both Select calls run on the whole table, so the combo's row filter does not change the
        /// counts. Rows marked not to export are ignored when looking for empty contra accounts.
        /// For example, 10 rows with 2 skipped and 1 of the other 8 empty gives a count of 1 and a
        /// warning.
        /// </summary>
        private bool AreAllContraAccountsFilled()
        {
            int emptyContraAccountCount = ((DataTable)dgvBankImport.DataSource).Select(string.Format("({0} is null OR {0} = '') AND {1} = FALSE", GlobalStrings.CONTRA_ACCOUNT_COLUMN_NAME, GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME)).Length;

            // The all-skipped check comes first. An empty table gives 0 == 0, so it is also
            // rejected with the all-skipped warning.
            if (((DataTable)dgvBankImport.DataSource).Select(string.Format("{0} = TRUE", GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME)).Length == ((DataTable)dgvBankImport.DataSource).Rows.Count)
            {
                Util.ShowWarningMsgBox("A feladás nem lehetséges, mert minden sor kihagyásra jelölt!", "Nincs feladandó adat!");
                return false;
            }

            if (emptyContraAccountCount != 0)
            {
                Util.ShowWarningMsgBox($"Kérem, adja meg az összes ellenszámlát, a feladás csak utána végezhető el! " +
                    $"Még {emptyContraAccountCount} darab ellenszámla hiányzik!", "Nincs kitöltve az összes főkönyvi szám!");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Accepts only exactly three characters, so "7" fails and "007" passes. On failure, focus
        /// moves to the box and its text is selected for retyping.
        /// </summary>
        private bool IsCompanyIdValid()
        {
            if (tbxCompanyId.Text.Length != 3)
            {
                Util.ShowErrorMsgBox("A megadott cégazonosító nem megfelelő! Kérem, adja meg a cég sorszámát (001 és 999 közötti érték)!", "Hiba!");

                ActiveControl = tbxCompanyId;
                tbxCompanyId.SelectAll();

                return false;
            }

            // Stored only after the length check passes; the export form runs only after the path
            // check has passed as well.
            ExportSettings.CompanyId = tbxCompanyId.Text;

            return true;
        }

        /// <summary>
        /// Builds the client's data folder from the configured drive and the company ID. For
        /// UJEGYKE it appends a dot and characters 3–4 of Program.YEAR; otherwise it appends the
        /// whole YEAR directly. With ID "001" the result is Drive + "UJEGYKE\001." + those two
        /// characters, or Drive + "WUJEGYKE\001" + YEAR.
        /// </summary>
        private bool IsExportPathValid()
        {
            string path;

            if (Program.globalSettings.AccountingSoftwareType == AccountingSoftwareType.UJEGYKE)
            {
                path = $"{Program.globalSettings.Drive}UJEGYKE\\{tbxCompanyId.Text}.{Program.YEAR.Substring(2, 2)}";
            }
            else
            {
                path = $"{Program.globalSettings.Drive}WUJEGYKE\\{tbxCompanyId.Text}{Program.YEAR}";
            }

            // ExportPath is set only when the folder exists, so a failed check leaves any earlier
            // value in place.
            if (Directory.Exists(path))
            {
                ExportSettings.ExportPath = path;
                return true;
            }

            Util.ShowErrorMsgBox($"Nem található {tbxCompanyId.Text} sorszámú ügyfél {Program.YEAR}. évi állománya " +
                $"a könyvelő programban. Kérem, ellenőrizze a beállításokat és, hogy jó ügyfélkódot adott-e meg.", "Hiba!");

            ActiveControl = tbxCompanyId;
            tbxCompanyId.SelectAll();

            return false;
        }
        #endregion Main fuctions

        #region Component initialization

        /// <summary>
        /// Builds the layout: a header row with the title and close button, a toolbar row, the grid
        /// in the only percent-sized row so it takes the spare height, a hint label and a bottom
        /// row with buttons placed right to left. Everything but the import and close buttons
        /// starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.tbxCompanyId = new TextBox();
            this.cmbFilteringContraAccount = new ComboBox();
            this.flowLayoutPanel3 = new FlowLayoutPanel();
            this.btnShowBankImportForm = new Button();
            this.btnShowConditionsTableSettingsForm = new Button();
            this.btnExportToCsv = new Button();
            this.dgvBankImport = new DataGridView();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.btnShowExportForm = new Button();
            this.btnShowFillAutomaticallyContraAccountsForm = new Button();
            this.label1 = new Label();
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.headerLabel = new Label();
            this.closeBankImportUserControlButton = new Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            ((ISupportInitialize)this.dgvBankImport).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.dgvBankImport, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Size = new Size(1200, 768);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel2, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel3, 0, 0);
            this.tableLayoutPanel2.Location = new Point(3, 53);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.Size = new Size(1194, 42);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.tbxCompanyId);
            this.flowLayoutPanel2.Controls.Add(this.cmbFilteringContraAccount);
            this.flowLayoutPanel2.Location = new Point(1009, 3);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(182, 30);
            this.flowLayoutPanel2.TabIndex = 1;
            this.flowLayoutPanel2.WrapContents = false;
            // 
            // tbxCompanyId
            // 
            this.tbxCompanyId.Anchor = AnchorStyles.Right;
            this.tbxCompanyId.Enabled = false;
            this.tbxCompanyId.Location = new Point(3, 4);
            this.tbxCompanyId.MaxLength = 3;
            this.tbxCompanyId.Name = "tbxCompanyId";
            this.tbxCompanyId.Size = new Size(40, 22);
            this.tbxCompanyId.TabIndex = 2;
            this.tbxCompanyId.TextAlign = HorizontalAlignment.Center;
            this.tbxCompanyId.KeyPress += new KeyPressEventHandler(this.TbxCompanyId_KeyPress);
            // 
            // cmbFilteringContraAccount
            // 
            this.cmbFilteringContraAccount.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbFilteringContraAccount.Enabled = false;
            this.cmbFilteringContraAccount.FormattingEnabled = true;
            this.cmbFilteringContraAccount.Items.AddRange(new object[] {
            "nincs szűrés",
            "nincs főkönyvi szám"});
            this.cmbFilteringContraAccount.Location = new Point(49, 3);
            this.cmbFilteringContraAccount.Name = "cmbFilteringContraAccount";
            this.cmbFilteringContraAccount.Size = new Size(130, 24);
            this.cmbFilteringContraAccount.TabIndex = 3;
            this.cmbFilteringContraAccount.SelectedIndexChanged += new EventHandler(this.CmbFilteringContraAccount_SelectedIndexChanged);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.btnShowBankImportForm);
            this.flowLayoutPanel3.Controls.Add(this.btnShowConditionsTableSettingsForm);
            this.flowLayoutPanel3.Controls.Add(this.btnExportToCsv);
            this.flowLayoutPanel3.Location = new Point(3, 3);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new Size(554, 36);
            this.flowLayoutPanel3.TabIndex = 2;
            // 
            // btnShowBankImportForm
            // 
            this.btnShowBankImportForm.AutoSize = true;
            this.btnShowBankImportForm.Location = new Point(3, 3);
            this.btnShowBankImportForm.Name = "btnShowBankImportForm";
            this.btnShowBankImportForm.Size = new Size(175, 30);
            this.btnShowBankImportForm.TabIndex = 0;
            this.btnShowBankImportForm.Text = "Bank importálása (Ctrl + B)";
            this.btnShowBankImportForm.UseVisualStyleBackColor = true;
            this.btnShowBankImportForm.Click += new EventHandler(this.BtnShowBankImportForm_Click);
            // 
            // btnShowConditionsTableSettingsForm
            // 
            this.btnShowConditionsTableSettingsForm.AutoSize = true;
            this.btnShowConditionsTableSettingsForm.Enabled = false;
            this.btnShowConditionsTableSettingsForm.Location = new Point(184, 3);
            this.btnShowConditionsTableSettingsForm.Name = "btnShowConditionsTableSettingsForm";
            this.btnShowConditionsTableSettingsForm.Size = new Size(227, 30);
            this.btnShowConditionsTableSettingsForm.TabIndex = 1;
            this.btnShowConditionsTableSettingsForm.Text = "Feltétel táblázat beállítása (Ctrl + O)";
            this.btnShowConditionsTableSettingsForm.UseVisualStyleBackColor = true;
            this.btnShowConditionsTableSettingsForm.Click += new EventHandler(this.BtnShowConditionsTableSettingsForm_Click);
            // 
            // btnExportToCsv
            // 
            this.btnExportToCsv.AutoSize = true;
            this.btnExportToCsv.Enabled = false;
            this.btnExportToCsv.Location = new Point(417, 3);
            this.btnExportToCsv.Name = "btnExportToCsv";
            this.btnExportToCsv.Size = new Size(134, 30);
            this.btnExportToCsv.TabIndex = 2;
            this.btnExportToCsv.Text = "Exportálás (Ctrl + E)";
            this.btnExportToCsv.UseVisualStyleBackColor = true;
            this.btnExportToCsv.Click += new EventHandler(this.BtnExportToCsv_Click);
            // 
            // dgvBankImport
            // 
            this.dgvBankImport.AllowUserToAddRows = false;
            this.dgvBankImport.AllowUserToDeleteRows = false;
            this.dgvBankImport.AllowUserToResizeRows = false;
            this.dgvBankImport.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBankImport.Dock = DockStyle.Fill;
            this.dgvBankImport.Location = new Point(3, 101);
            this.dgvBankImport.MultiSelect = false;
            this.dgvBankImport.Name = "dgvBankImport";
            this.dgvBankImport.RowHeadersVisible = false;
            this.dgvBankImport.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvBankImport.Size = new Size(1194, 607);
            this.dgvBankImport.TabIndex = 1;
            this.dgvBankImport.CellEnter += new DataGridViewCellEventHandler(this.DgvBankImport_CellEnter);
            this.dgvBankImport.CellLeave += new DataGridViewCellEventHandler(this.DgvBankImport_CellLeave);
            this.dgvBankImport.CellPainting += new DataGridViewCellPaintingEventHandler(this.DgvBankImport_CellPainting);
            this.dgvBankImport.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.DgvBankImport_EditingControlShowing);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.btnShowExportForm);
            this.flowLayoutPanel1.Controls.Add(this.btnShowFillAutomaticallyContraAccountsForm);
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new Point(3, 729);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(1194, 36);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // btnShowExportForm
            // 
            this.btnShowExportForm.AutoSize = true;
            this.btnShowExportForm.Enabled = false;
            this.btnShowExportForm.Location = new Point(1072, 3);
            this.btnShowExportForm.Name = "btnShowExportForm";
            this.btnShowExportForm.Size = new Size(119, 30);
            this.btnShowExportForm.TabIndex = 0;
            this.btnShowExportForm.Text = "Feladás (Ctrl + F)";
            this.btnShowExportForm.UseVisualStyleBackColor = true;
            this.btnShowExportForm.Click += new EventHandler(this.BtnShowBankExportForm_Click);
            // 
            // btnShowFillAutomaticallyContraAccountsForm
            // 
            this.btnShowFillAutomaticallyContraAccountsForm.AutoSize = true;
            this.btnShowFillAutomaticallyContraAccountsForm.Enabled = false;
            this.btnShowFillAutomaticallyContraAccountsForm.Location = new Point(810, 3);
            this.btnShowFillAutomaticallyContraAccountsForm.Name = "btnShowFillAutomaticallyContraAccountsForm";
            this.btnShowFillAutomaticallyContraAccountsForm.Size = new Size(256, 30);
            this.btnShowFillAutomaticallyContraAccountsForm.TabIndex = 1;
            this.btnShowFillAutomaticallyContraAccountsForm.Text = "Ellenszámlák automatikus feltöltése (F2)";
            this.btnShowFillAutomaticallyContraAccountsForm.UseVisualStyleBackColor = true;
            this.btnShowFillAutomaticallyContraAccountsForm.Click += new EventHandler(this.BtnShowFillAutomaticallyContraAccountsForm_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(238)));
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(3, 711);
            this.label1.Name = "label1";
            this.label1.Size = new Size(489, 15);
            this.label1.TabIndex = 3;
            this.label1.Text = "* Csak azokat a banki tételeket jelölje be, amelyeket nem szeretne feladni a könyvelésbe!";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel4.Controls.Add(this.headerLabel, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.closeBankImportUserControlButton, 1, 0);
            this.tableLayoutPanel4.Location = new Point(3, 3);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new Size(1194, 44);
            this.tableLayoutPanel4.TabIndex = 4;
            // 
            // headerLabel
            // 
            this.headerLabel.Anchor = AnchorStyles.None;
            this.headerLabel.AutoSize = true;
            this.headerLabel.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.headerLabel.Location = new Point(545, 10);
            this.headerLabel.Margin = new Padding(3, 10, 3, 10);
            this.headerLabel.Name = "headerLabel";
            this.headerLabel.Size = new Size(66, 24);
            this.headerLabel.TabIndex = 5;
            this.headerLabel.Text = "label1";
            // 
            // closeBankImportUserControlButton
            // 
            this.closeBankImportUserControlButton.Anchor = AnchorStyles.None;
            this.closeBankImportUserControlButton.AutoSize = true;
            this.closeBankImportUserControlButton.FlatAppearance.BorderColor = Color.Silver;
            this.closeBankImportUserControlButton.FlatStyle = FlatStyle.Flat;
            this.closeBankImportUserControlButton.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.closeBankImportUserControlButton.Location = new Point(1160, 7);
            this.closeBankImportUserControlButton.Margin = new Padding(3, 3, 5, 3);
            this.closeBankImportUserControlButton.Name = "closeBankImportUserControlButton";
            this.closeBankImportUserControlButton.Size = new Size(29, 29);
            this.closeBankImportUserControlButton.TabIndex = 6;
            this.closeBankImportUserControlButton.Text = "X";
            this.closeBankImportUserControlButton.UseVisualStyleBackColor = true;
            this.closeBankImportUserControlButton.Click += new EventHandler(this.BtnCloseUserBankImport_Click);
            // 
            // BankImportUserControl
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Margin = new Padding(4);
            this.Name = "BankImportUserControl";
            this.Size = new Size(1200, 768);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            ((ISupportInitialize)this.dgvBankImport).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion Component initialization
    }
}
