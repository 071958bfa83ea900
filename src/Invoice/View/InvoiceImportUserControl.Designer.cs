namespace Converter.Invoice.View
{
    partial class InvoiceImportUserControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.headerLabel = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnReadImportFile = new System.Windows.Forms.Button();
            this.lblCompanyNumber = new System.Windows.Forms.Label();
            this.tbxCompanyNumber = new System.Windows.Forms.TextBox();
            this.btnDataFromAccountingSoftware = new System.Windows.Forms.Button();
            this.lblFilter = new System.Windows.Forms.Label();
            this.cmbFilter = new System.Windows.Forms.ComboBox();
            this.btnFillVatRows = new System.Windows.Forms.Button();
            this.btnSkipCashInvoices = new System.Windows.Forms.Button();
            this.btnSearchOrAddNewCustomer = new System.Windows.Forms.Button();
            this.btnFillAutomaticallyCustomerCodes = new System.Windows.Forms.Button();
            this.btnExportInvoices = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnInfo = new System.Windows.Forms.Button();
            this.dgvImport = new System.Windows.Forms.DataGridView();
            this.lblInfo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvImport)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.dgvImport, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblInfo, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.headerLabel, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnClose, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // headerLabel
            // 
            this.headerLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.headerLabel.AutoSize = true;
            this.headerLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.headerLabel.ForeColor = System.Drawing.SystemColors.Control;
            this.headerLabel.Name = "headerLabel";
            this.headerLabel.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.AutoSize = true;
            this.btnClose.Name = "btnClose";
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "X";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.btnBrowse);
            this.flowLayoutPanel1.Controls.Add(this.btnReadImportFile);
            this.flowLayoutPanel1.Controls.Add(this.lblCompanyNumber);
            this.flowLayoutPanel1.Controls.Add(this.tbxCompanyNumber);
            this.flowLayoutPanel1.Controls.Add(this.btnDataFromAccountingSoftware);
            this.flowLayoutPanel1.Controls.Add(this.lblFilter);
            this.flowLayoutPanel1.Controls.Add(this.cmbFilter);
            this.flowLayoutPanel1.Controls.Add(this.btnFillVatRows);
            this.flowLayoutPanel1.Controls.Add(this.btnSkipCashInvoices);
            this.flowLayoutPanel1.Controls.Add(this.btnSearchOrAddNewCustomer);
            this.flowLayoutPanel1.Controls.Add(this.btnFillAutomaticallyCustomerCodes);
            this.flowLayoutPanel1.Controls.Add(this.btnExportInvoices);
            this.flowLayoutPanel1.Controls.Add(this.btnExport);
            this.flowLayoutPanel1.Controls.Add(this.btnInfo);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // btnBrowse
            // 
            this.btnBrowse.AutoSize = true;
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.TabIndex = 0;
            this.btnBrowse.Text = "Tallózás...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.BtnBrowse_Click);
            // 
            // btnReadImportFile
            // 
            this.btnReadImportFile.AutoSize = true;
            this.btnReadImportFile.Name = "btnReadImportFile";
            this.btnReadImportFile.TabIndex = 1;
            this.btnReadImportFile.Text = "Beolvasás";
            this.btnReadImportFile.UseVisualStyleBackColor = true;
            this.btnReadImportFile.Click += new System.EventHandler(this.BtnReadImportFile_Click);
            // 
            // lblCompanyNumber
            // 
            this.lblCompanyNumber.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCompanyNumber.AutoSize = true;
            this.lblCompanyNumber.Name = "lblCompanyNumber";
            this.lblCompanyNumber.TabIndex = 2;
            this.lblCompanyNumber.Text = "Cég azonosító:";
            // 
            // tbxCompanyNumber
            // 
            this.tbxCompanyNumber.MaxLength = 3;
            this.tbxCompanyNumber.Name = "tbxCompanyNumber";
            this.tbxCompanyNumber.Size = new System.Drawing.Size(40, 20);
            this.tbxCompanyNumber.TabIndex = 3;
            this.tbxCompanyNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TbxCompanyNumber_KeyPress);
            // 
            // btnDataFromAccountingSoftware
            // 
            this.btnDataFromAccountingSoftware.AutoSize = true;
            this.btnDataFromAccountingSoftware.Name = "btnDataFromAccountingSoftware";
            this.btnDataFromAccountingSoftware.TabIndex = 4;
            this.btnDataFromAccountingSoftware.Text = "Adatátvétel";
            this.btnDataFromAccountingSoftware.UseVisualStyleBackColor = true;
            this.btnDataFromAccountingSoftware.Click += new System.EventHandler(this.BtnDataFromAccountingSoftware_Click);
            // 
            // lblFilter
            // 
            this.lblFilter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFilter.AutoSize = true;
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.TabIndex = 5;
            this.lblFilter.Text = "Szűrés:";
            // 
            // cmbFilter
            // 
            this.cmbFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFilter.Name = "cmbFilter";
            this.cmbFilter.Size = new System.Drawing.Size(160, 21);
            this.cmbFilter.TabIndex = 6;
            this.cmbFilter.SelectedIndexChanged += new System.EventHandler(this.CmbFilter_SelectedIndexChanged);
            // 
            // btnFillVatRows
            // 
            this.btnFillVatRows.AutoSize = true;
            this.btnFillVatRows.Name = "btnFillVatRows";
            this.btnFillVatRows.TabIndex = 7;
            this.btnFillVatRows.Text = "Áfarovat kitöltése";
            this.btnFillVatRows.UseVisualStyleBackColor = true;
            this.btnFillVatRows.Click += new System.EventHandler(this.BtnFillVatRows_Click);
            // 
            // btnSkipCashInvoices
            // 
            this.btnSkipCashInvoices.AutoSize = true;
            this.btnSkipCashInvoices.Name = "btnSkipCashInvoices";
            this.btnSkipCashInvoices.TabIndex = 8;
            this.btnSkipCashInvoices.Text = "Készpénzes számlák kihagyása";
            this.btnSkipCashInvoices.UseVisualStyleBackColor = true;
            this.btnSkipCashInvoices.Click += new System.EventHandler(this.BtnSkipCashInvoices_Click);
            // 
            // btnSearchOrAddNewCustomer
            // 
            this.btnSearchOrAddNewCustomer.AutoSize = true;
            this.btnSearchOrAddNewCustomer.Name = "btnSearchOrAddNewCustomer";
            this.btnSearchOrAddNewCustomer.TabIndex = 9;
            this.btnSearchOrAddNewCustomer.Text = "Vevő keresése / felvétele";
            this.btnSearchOrAddNewCustomer.UseVisualStyleBackColor = true;
            this.btnSearchOrAddNewCustomer.Click += new System.EventHandler(this.BtnSearchOrAddNewCustomer_Click);
            // 
            // btnFillAutomaticallyCustomerCodes
            // 
            this.btnFillAutomaticallyCustomerCodes.AutoSize = true;
            this.btnFillAutomaticallyCustomerCodes.Name = "btnFillAutomaticallyCustomerCodes";
            this.btnFillAutomaticallyCustomerCodes.TabIndex = 10;
            this.btnFillAutomaticallyCustomerCodes.Text = "Vevőkódok automatikus kitöltése";
            this.btnFillAutomaticallyCustomerCodes.UseVisualStyleBackColor = true;
            this.btnFillAutomaticallyCustomerCodes.Click += new System.EventHandler(this.BtnFillAutomaticallyCustomerCodes_Click);
            // 
            // btnExportInvoices
            // 
            this.btnExportInvoices.AutoSize = true;
            this.btnExportInvoices.Name = "btnExportInvoices";
            this.btnExportInvoices.TabIndex = 11;
            this.btnExportInvoices.Text = "Mentés CSV-be";
            this.btnExportInvoices.UseVisualStyleBackColor = true;
            this.btnExportInvoices.Click += new System.EventHandler(this.BtnExportInvoices_Click);
            // 
            // btnExport
            // 
            this.btnExport.AutoSize = true;
            this.btnExport.Name = "btnExport";
            this.btnExport.TabIndex = 12;
            this.btnExport.Text = "Feladás";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.BtnExport_Click);
            // 
            // btnInfo
            // 
            this.btnInfo.AutoSize = true;
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.TabIndex = 13;
            this.btnInfo.Text = "Információ";
            this.btnInfo.UseVisualStyleBackColor = true;
            this.btnInfo.Click += new System.EventHandler(this.BtnInfo_Click);
            this.btnInfo.Visible = false;
            // 
            // dgvImport
            // 
            this.dgvImport.AllowUserToAddRows = false;
            this.dgvImport.AllowUserToDeleteRows = false;
            this.dgvImport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvImport.MultiSelect = false;
            this.dgvImport.Name = "dgvImport";
            this.dgvImport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvImport.TabIndex = 2;
            this.dgvImport.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DgvImport_EditingControlShowing);
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.TabIndex = 3;
            // 
            // InvoiceImportUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "InvoiceImportUserControl";
            this.Size = new System.Drawing.Size(1000, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dgvImport)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label headerLabel;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Button btnReadImportFile;
        private System.Windows.Forms.Label lblCompanyNumber;
        private System.Windows.Forms.TextBox tbxCompanyNumber;
        private System.Windows.Forms.Button btnDataFromAccountingSoftware;
        private System.Windows.Forms.Label lblFilter;
        private System.Windows.Forms.ComboBox cmbFilter;
        private System.Windows.Forms.Button btnFillVatRows;
        private System.Windows.Forms.Button btnSkipCashInvoices;
        private System.Windows.Forms.Button btnSearchOrAddNewCustomer;
        private System.Windows.Forms.Button btnFillAutomaticallyCustomerCodes;
        private System.Windows.Forms.Button btnExportInvoices;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnInfo;
        private System.Windows.Forms.DataGridView dgvImport;
        private System.Windows.Forms.Label lblInfo;
    }
}
