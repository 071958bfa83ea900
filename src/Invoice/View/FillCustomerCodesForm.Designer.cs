namespace Converter.Invoice.View
{
    partial class FillCustomerCodesForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblResult = new System.Windows.Forms.Label();
            this.dgvPairedInvoices = new System.Windows.Forms.DataGridView();
            this.szamlasorszam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cegnev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.azonosito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vevokod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.konyvelesiNev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOk = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPairedInvoices)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblResult, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dgvPairedInvoices, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnOk, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.lblResult.MaximumSize = new System.Drawing.Size(760, 0);
            this.lblResult.Name = "lblResult";
            this.lblResult.TabIndex = 0;
            // 
            // dgvPairedInvoices
            // 
            this.dgvPairedInvoices.AllowUserToAddRows = false;
            this.dgvPairedInvoices.AllowUserToDeleteRows = false;
            this.dgvPairedInvoices.AllowUserToResizeRows = false;
            this.dgvPairedInvoices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPairedInvoices.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.szamlasorszam,
            this.cegnev,
            this.azonosito,
            this.vevokod,
            this.konyvelesiNev});
            this.dgvPairedInvoices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPairedInvoices.MultiSelect = false;
            this.dgvPairedInvoices.Name = "dgvPairedInvoices";
            this.dgvPairedInvoices.ReadOnly = true;
            this.dgvPairedInvoices.RowHeadersVisible = false;
            this.dgvPairedInvoices.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPairedInvoices.TabIndex = 1;
            // 
            // szamlasorszam
            // 
            this.szamlasorszam.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.szamlasorszam.HeaderText = "Számla sorszám";
            this.szamlasorszam.Name = "szamlasorszam";
            this.szamlasorszam.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cegnev
            // 
            this.cegnev.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cegnev.HeaderText = "Cég neve";
            this.cegnev.MinimumWidth = 150;
            this.cegnev.Name = "cegnev";
            this.cegnev.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // azonosito
            // 
            this.azonosito.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.azonosito.HeaderText = "Azonosító";
            this.azonosito.Name = "azonosito";
            this.azonosito.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // vevokod
            // 
            this.vevokod.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.vevokod.HeaderText = "Vevő kódja";
            this.vevokod.Name = "vevokod";
            this.vevokod.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // konyvelesiNev
            // 
            this.konyvelesiNev.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.konyvelesiNev.HeaderText = "Név a könyvelésben";
            this.konyvelesiNev.MinimumWidth = 150;
            this.konyvelesiNev.Name = "konyvelesiNev";
            this.konyvelesiNev.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnOk.AutoSize = true;
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 26);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.BtnOk_Click);
            // 
            // FillCustomerCodesForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Name = "FillCustomerCodesForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Vevőkódok kitöltése a könyvelési állományból";
            this.Load += new System.EventHandler(this.FillCustomerCodesForm_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPairedInvoices)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.DataGridView dgvPairedInvoices;
        private System.Windows.Forms.DataGridViewTextBoxColumn szamlasorszam;
        private System.Windows.Forms.DataGridViewTextBoxColumn cegnev;
        private System.Windows.Forms.DataGridViewTextBoxColumn azonosito;
        private System.Windows.Forms.DataGridViewTextBoxColumn vevokod;
        private System.Windows.Forms.DataGridViewTextBoxColumn konyvelesiNev;
        private System.Windows.Forms.Button btnOk;
    }
}
