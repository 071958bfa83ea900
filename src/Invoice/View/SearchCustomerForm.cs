/*
 * Shows a modal dialog for choosing a customer from the exportParameter.Customers table and
 * attaching it to the import row selected in the user control's DgvImport grid, or for creating a
 * new customer from that row. Load binds the customer table to the grid and styles its columns.
 * Each keystroke in the search box rebuilds a LIKE row filter across seven columns, with the input
 * escaped first. Selection either opens UpdateCustomerCodeForm, when the import row has no tax
 * number, or writes the customer code into matching import rows. FormClosing cancels every close
 * until CloseForm unhooks it.
 */
using Converter.Common;
using log4net;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace Converter.Invoice.View
{
    /// <summary>
    /// Vevők keresése, új vevő felvitele
    /// </summary>
    public class SearchCustomerForm : Form
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Holds the Customers table shown in the grid and the ImportDataTable that selection
        /// writes customer codes into.
        /// </summary>
        private readonly InvoiceExportParameters exportParameter;
        /// <summary>
        /// Source of the import row being matched, read through DgvImport.SelectedRows.
        /// </summary>
        private readonly InvoiceImportUserControl userControl;

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private TextBox tbxSearch;
        private DataGridView dgvCustomers;
        private FlowLayoutPanel flowLayoutPanel1;
        private Label label1;
        private FlowLayoutPanel flowLayoutPanel2;
        private Button btnSelection;
        private Button cancelButton;
        private Button btnAddNewCustomer;

        public SearchCustomerForm(InvoiceImportUserControl userControl, InvoiceExportParameters exportParameter)
        {
            InitializeComponent();

            // Both fields are used by Load and the button handlers, so a null fails here rather
            // than later.
            this.userControl = userControl ?? throw new ArgumentNullException(nameof(userControl));
            this.exportParameter = exportParameter ?? throw new ArgumentNullException(nameof(exportParameter));
        }

        private void SearchCustomerForm_Load(object sender, EventArgs e)
        {
            log.Info(GetType().Name + "  megnyitása");

            // The cast assumes Customers is a DataTable; any other type makes the cast null and
            // the next line throw. The empty pattern gives "vsznev LIKE '%%'", resetting the view
            // before any search text exists.
            dgvCustomers.DataSource = exportParameter.Customers;
            (dgvCustomers.DataSource as DataTable).DefaultView.RowFilter = string.Format("vsznev LIKE '%{0}%'", "");

            // Runs after binding because the grid generates its columns from the table when
            // DataSource is set; the name lookups depend on those columns.
            SetDataGridViewStyle();
            dgvCustomers.DoubleBuffered(true);

            // Puts the cursor in the search box so typing starts filtering at once.
            ActiveControl = tbxSearch;
        }

        private void SetDataGridViewStyle()
        {
            dgvCustomers.Columns[GlobalStrings.VSZ_COLUMN_NAME].HeaderText = "Vevő kódja";
            dgvCustomers.Columns[GlobalStrings.VSZNEV_COLUMN_NAME].HeaderText = "Cég neve";
            dgvCustomers.Columns[GlobalStrings.IRSZAM_COLUMN_NAME].HeaderText = "Irányítószám";
            dgvCustomers.Columns[GlobalStrings.HELYSEG_COLUMN_NAME].HeaderText = "Település";
            dgvCustomers.Columns[GlobalStrings.UTCA_COLUMN_NAME].HeaderText = "Közterület neve";
            dgvCustomers.Columns[GlobalStrings.KOZTER_COLUMN_NAME].HeaderText = "Közterület jellege";
            dgvCustomers.Columns[GlobalStrings.HAZSZAM_COLUMN_NAME].HeaderText = "Házszám";

            dgvCustomers.Columns[GlobalStrings.ADOSZAM_COLUMN_NAME].Visible = false;
            dgvCustomers.Columns[GlobalStrings.FAX_COLUMN_NAME].Visible = false;
            dgvCustomers.Columns[GlobalStrings.EUADOSZ_COLUMN_NAME].Visible = false;

            // Applies to every column, hidden ones included: widths follow visible cells, header
            // clicks never re-sort the view, and no cell can be edited.
            foreach (DataGridViewColumn c in dgvCustomers.Columns)
            {
                c.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
                c.ReadOnly = true;
            }

            // The company name column overrides DisplayedCells with Fill, taking the leftover
            // width but never dropping below 150 pixels.
            dgvCustomers.Columns[GlobalStrings.VSZNEV_COLUMN_NAME].MinimumWidth = 150;
            dgvCustomers.Columns[GlobalStrings.VSZNEV_COLUMN_NAME].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            dgvCustomers.Columns[GlobalStrings.VSZ_COLUMN_NAME].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCustomers.Columns[GlobalStrings.IRSZAM_COLUMN_NAME].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        private void BtnSelection_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the filter matches nothing; the click then does nothing and
            // the dialog stays open.
            if (dgvCustomers.CurrentRow != null)
            {
                // Requires at least one selected import row; only the first is used.
                DataGridViewSelectedRowCollection importSelectedRows = userControl.DgvImport.SelectedRows;
                DataGridViewRow dgvRow = importSelectedRows[0];
                DataGridViewRow customerRow = dgvCustomers.SelectedRows[0];

                // Without a tax number there is nothing to match other import rows by, so the
                // chosen customer row goes to UpdateCustomerCodeForm instead.
                if (dgvRow.Cells[GlobalStrings.TAX_NUMBER_COLUMN_NAME].Value.ToString() == string.Empty)
                {
                    using (UpdateCustomerCodeForm updateCustomerCodeForm = new UpdateCustomerCodeForm(userControl, customerRow, exportParameter))
                    {
                        updateCustomerCodeForm.ShowDialog();
                    }
                }
                else
                {
                    string customerCode = dgvCustomers.SelectedRows[0].Cells[GlobalStrings.VSZ_COLUMN_NAME].Value.ToString();
                    string taxNumber = dgvRow.Cells[GlobalStrings.TAX_NUMBER_COLUMN_NAME].Value.ToString();

                    // Every exported row sharing the tax number gets the code. Example: three rows
                    // with the same tax number, one flagged not-export, gives two updated rows.
                    foreach (DataRow row in exportParameter.ImportDataTable.Rows)
                    {
                        if(row[GlobalStrings.TAX_NUMBER_COLUMN_NAME].ToString() == taxNumber
                            && (bool)row[GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME] == false)
                        {
                            row[GlobalStrings.CUSTOMER_CODE_COLUMN_NAME] = customerCode;
                        }
                    }
                }

                // The dialog closes after either branch, whatever the sub-dialog did.
                CloseForm();
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            CloseForm();
        }

        private void CloseForm()
        {
            log.Info(GetType().Name + " bezárása");
            // The handler must come off before Close, or SearchCustomerForm_FormClosing would
            // cancel this close too.
            FormClosing -= SearchCustomerForm_FormClosing;
            Close();
        }

        private void TbxSearch_TextChanged(object sender, EventArgs e)
        {
            DataView dv = (dgvCustomers.DataSource as DataTable).DefaultView;
            var previousLocale = dv.Table.Locale;
            dv.Table.Locale = new System.Globalization.CultureInfo("en-US");
            string search = EscapeLikeValue(tbxSearch.Text);
            // Matches a row when any of the seven columns contains the text. Example: "12" keeps
            // customers whose code, name, zip code or address contains "12"; an empty box gives
            // '%%' on each column.
            dv.RowFilter = GlobalStrings.VSZ_COLUMN_NAME + " LIKE '%" + search + "%' OR "
                + GlobalStrings.VSZNEV_COLUMN_NAME + " LIKE '%" + search + "%' OR "
                + GlobalStrings.IRSZAM_COLUMN_NAME + " LIKE '%" + search + "%' OR "
                + GlobalStrings.HELYSEG_COLUMN_NAME + " LIKE '%" + search + "%' OR "
                + GlobalStrings.UTCA_COLUMN_NAME + " LIKE '%" + search + "%' OR "
                + GlobalStrings.KOZTER_COLUMN_NAME + " LIKE '%" + search + "%' OR "
                + GlobalStrings.HAZSZAM_COLUMN_NAME + " LIKE '%" + search + "%'";
            dv.Table.Locale = previousLocale;
        }

        /// <summary>
        /// Escapes text for a DataView LIKE literal. Brackets and both wildcards are wrapped in
        /// brackets so they match literally, and a quote is doubled to stay inside the quoted
        /// string. Example: "50% O'Neil" becomes "50[%] O''Neil".
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char ch in value)
            {
                switch (ch)
                {
                    case '[':
                    case ']':
                    case '%':
                    case '*':
                        sb.Append('[').Append(ch).Append(']');
                        break;
                    case '\'':
                        sb.Append("''");
                        break;
                    default:
                        sb.Append(ch);
                        break;
                }
            }
            return sb.ToString();
        }

        private void BtnAddNewCustomer_Click(object sender, EventArgs e)
        {
            // Clearing the text fires TextChanged, which resets the filter before the new-customer
            // dialog opens.
            tbxSearch.Text = "";
            DataGridViewSelectedRowCollection importSelectedRows = userControl.DgvImport.SelectedRows;
            DataGridViewRow dgvRow = importSelectedRows[0];
            // Copies the name, address and tax number from the first selected import row; a null
            // cell Value would make ToString throw.
            Customer customer = new Customer
            {
                Name = dgvRow.Cells[GlobalStrings.COMPANY_NAME_COLUMN_NAME].Value.ToString(),
                ZipCode = dgvRow.Cells[GlobalStrings.ZIP_CODE_COLUMN_NAME].Value.ToString(),
                City = dgvRow.Cells[GlobalStrings.CITY_COLUMN_NAME].Value.ToString(),
                StreetName = dgvRow.Cells[GlobalStrings.STREET_NAME_COLUMN_NAME].Value.ToString(),
                StreetType = dgvRow.Cells[GlobalStrings.STREET_TYPE_COLUMN_NAME].Value.ToString(),
                StreetNumber = dgvRow.Cells[GlobalStrings.STREET_NUMBER_COLUMN_NAME].Value.ToString(),
                Building = dgvRow.Cells[GlobalStrings.BUILDING_COLUMN_NAME].Value.ToString(),
                StairCase = dgvRow.Cells[GlobalStrings.STAIRCASE_COLUMN_NAME].Value.ToString(),
                Floor = dgvRow.Cells[GlobalStrings.FLOOR_COLUMN_NAME].Value.ToString(),
                Door = dgvRow.Cells[GlobalStrings.DOOR_COLUMN_NAME].Value.ToString(),
                TaxNumber = dgvRow.Cells[GlobalStrings.TAX_NUMBER_COLUMN_NAME].Value.ToString(),
            };

            // Receives this form, whose DgvCustomers and BtnSelection properties expose the grid
            // and the select button.
            using (NewCustomerCodeForm newCustomerCodeForm = new NewCustomerCodeForm(this, exportParameter, customer))
            {
                newCustomerCodeForm.ShowDialog();
            }
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form whichever control has focus. The Ctrl
        /// checks come first and each handled case returns.
        /// </summary>
        private void SearchCustomerForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.F)
            {
                btnAddNewCustomer.PerformClick();
                return;
            }

            if (e.Control && e.KeyCode == Keys.K)
            {
                ActiveControl = tbxSearch;
                return;
            }

            // Enter triggers selection from any control, the grid included.
            if (e.KeyCode == Keys.Return)
            {
                btnSelection.PerformClick();
                return;
            }

            // Down moves from the search box into the result grid.
            if (tbxSearch.Focused && e.KeyCode == Keys.Down)
            {
                ActiveControl = dgvCustomers;
            }
        }

        private void TbxSearch_Enter(object sender, EventArgs e)
        {
            tbxSearch.BackColor = Color.Ivory;
        }

        private void TbxSearch_Leave(object sender, EventArgs e)
        {
            tbxSearch.BackColor = Color.White;
        }

        private void SearchCustomerForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Blocks closes that do not go through CloseForm, such as Alt+F4; the control box is
            // also hidden.
            e.Cancel = true;
        }

        public DataGridView DgvCustomers => dgvCustomers;
        public Button BtnSelection => btnSelection;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a one-column table with three rows: the search bar, the customer grid and the
        /// button bar. The buttons flow right to left, so Cancel sits at the far right. Esc maps to
        /// Cancel through CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingCellStyle = new DataGridViewCellStyle();
            tableLayoutPanel1 = new TableLayoutPanel();
            dgvCustomers = new DataGridView();
            flowLayoutPanel1 = new FlowLayoutPanel();
            label1 = new Label();
            tbxSearch = new TextBox();
            flowLayoutPanel2 = new FlowLayoutPanel();
            cancelButton = new Button();
            btnSelection = new Button();
            btnAddNewCustomer = new Button();
            tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)dgvCustomers).BeginInit();
            flowLayoutPanel1.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(dgvCustomers, 0, 1);
            tableLayoutPanel1.Controls.Add(flowLayoutPanel1, 0, 0);
            tableLayoutPanel1.Controls.Add(flowLayoutPanel2, 0, 2);
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Margin = new Padding(4);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new Size(884, 584);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // dgvCustomers
            // 
            dgvCustomers.AllowUserToAddRows = false;
            dgvCustomers.AllowUserToDeleteRows = false;
            dgvCustomers.AllowUserToResizeRows = false;
            alternatingCellStyle.BackColor = Color.Cornsilk;
            dgvCustomers.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            dgvCustomers.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvCustomers.Dock = DockStyle.Fill;
            dgvCustomers.Location = new Point(4, 42);
            dgvCustomers.Margin = new Padding(4);
            dgvCustomers.MultiSelect = false;
            dgvCustomers.Name = "customersDataGridView";
            dgvCustomers.RowHeadersVisible = false;
            dgvCustomers.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvCustomers.Size = new Size(876, 500);
            dgvCustomers.TabIndex = 1;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.AutoSize = true;
            flowLayoutPanel1.Controls.Add(label1);
            flowLayoutPanel1.Controls.Add(tbxSearch);
            flowLayoutPanel1.Location = new Point(4, 4);
            flowLayoutPanel1.Margin = new Padding(4);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(678, 30);
            flowLayoutPanel1.TabIndex = 2;
            flowLayoutPanel1.WrapContents = false;
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Left;
            label1.AutoSize = true;
            label1.Location = new Point(4, 7);
            label1.Margin = new Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new Size(112, 16);
            label1.TabIndex = 0;
            label1.Text = "Keresés (Ctrl + K):";
            // 
            // tbxSearch
            // 
            tbxSearch.Anchor = AnchorStyles.Left;
            tbxSearch.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            tbxSearch.Location = new Point(124, 4);
            tbxSearch.Margin = new Padding(4);
            tbxSearch.Name = "searchTextBox";
            tbxSearch.Size = new Size(550, 22);
            tbxSearch.TabIndex = 0;
            tbxSearch.TextChanged += TbxSearch_TextChanged;
            tbxSearch.Enter += TbxSearch_Enter;
            tbxSearch.Leave += TbxSearch_Leave;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            flowLayoutPanel2.AutoSize = true;
            flowLayoutPanel2.Controls.Add(cancelButton);
            flowLayoutPanel2.Controls.Add(btnSelection);
            flowLayoutPanel2.Controls.Add(btnAddNewCustomer);
            flowLayoutPanel2.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel2.Location = new Point(485, 549);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new Size(396, 32);
            flowLayoutPanel2.TabIndex = 3;
            flowLayoutPanel2.WrapContents = false;
            // 
            // cancelButton
            // 
            cancelButton.Anchor = AnchorStyles.Left;
            cancelButton.AutoSize = true;
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Location = new Point(299, 3);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new Size(94, 26);
            cancelButton.TabIndex = 1;
            cancelButton.Text = "Mégse (Esc)";
            cancelButton.UseVisualStyleBackColor = true;
            cancelButton.Click += BtnCancel_Click;
            // 
            // btnSelection
            // 
            btnSelection.Anchor = AnchorStyles.Left;
            btnSelection.AutoSize = true;
            btnSelection.Location = new Point(192, 3);
            btnSelection.Name = "selectionButton";
            btnSelection.Size = new Size(101, 26);
            btnSelection.TabIndex = 0;
            btnSelection.Text = "Kiválaszt (Ent)";
            btnSelection.UseVisualStyleBackColor = true;
            btnSelection.Click += BtnSelection_Click;
            // 
            // btnAddNewCustomer
            // 
            btnAddNewCustomer.AutoSize = true;
            btnAddNewCustomer.Location = new Point(3, 3);
            btnAddNewCustomer.Name = "addNewCustomerButton";
            btnAddNewCustomer.Size = new Size(183, 26);
            btnAddNewCustomer.TabIndex = 2;
            btnAddNewCustomer.Text = "Felvitel új vevőként (Ctrl + F)";
            btnAddNewCustomer.UseVisualStyleBackColor = true;
            btnAddNewCustomer.Click += BtnAddNewCustomer_Click;
            // 
            // SearchCustomerForm
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            CancelButton = cancelButton;
            ClientSize = new Size(884, 592);
            ControlBox = false;
            Controls.Add(tableLayoutPanel1);
            Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            Margin = new Padding(4);
            Name = "SearchCustomerForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Vevők keresése, új felvitele";
            FormClosing += SearchCustomerForm_FormClosing;
            Load += SearchCustomerForm_Load;
            KeyDown += SearchCustomerForm_KeyDown;
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)dgvCustomers).EndInit();
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
