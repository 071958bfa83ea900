namespace Converter.Invoice.View
{
    partial class FillAutomaticallyCustomerCodesForm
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
            this.lblInfo = new System.Windows.Forms.Label();
            this.rbtInternetCustomerCode = new System.Windows.Forms.RadioButton();
            this.rbtNewCustomerCodes = new System.Windows.Forms.RadioButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnFill = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.lblInfo, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.rbtInternetCustomerCode, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.rbtNewCustomerCodes, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 3);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.lblInfo.MaximumSize = new System.Drawing.Size(520, 0);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.TabIndex = 0;
            // 
            // rbtInternetCustomerCode
            // 
            this.rbtInternetCustomerCode.AutoSize = true;
            this.rbtInternetCustomerCode.Margin = new System.Windows.Forms.Padding(12, 3, 4, 3);
            this.rbtInternetCustomerCode.Name = "rbtInternetCustomerCode";
            this.rbtInternetCustomerCode.TabIndex = 1;
            this.rbtInternetCustomerCode.TabStop = true;
            this.rbtInternetCustomerCode.UseVisualStyleBackColor = true;
            // 
            // rbtNewCustomerCodes
            // 
            this.rbtNewCustomerCodes.AutoSize = true;
            this.rbtNewCustomerCodes.Margin = new System.Windows.Forms.Padding(12, 3, 4, 3);
            this.rbtNewCustomerCodes.Name = "rbtNewCustomerCodes";
            this.rbtNewCustomerCodes.TabIndex = 2;
            this.rbtNewCustomerCodes.TabStop = true;
            this.rbtNewCustomerCodes.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.btnCancel);
            this.flowLayoutPanel1.Controls.Add(this.btnFill);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.TabIndex = 3;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(94, 26);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Mégse (Esc)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // btnFill
            // 
            this.btnFill.AutoSize = true;
            this.btnFill.Name = "btnFill";
            this.btnFill.Size = new System.Drawing.Size(110, 26);
            this.btnFill.TabIndex = 0;
            this.btnFill.Text = "Kitöltés (Ent)";
            this.btnFill.UseVisualStyleBackColor = true;
            this.btnFill.Click += new System.EventHandler(this.BtnFill_Click);
            // 
            // FillAutomaticallyCustomerCodesForm
            // 
            this.AcceptButton = this.btnFill;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(540, 180);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FillAutomaticallyCustomerCodesForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Vevőkódok automatikus kitöltése";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FillAutomaticallyCustomerCodesForm_FormClosing);
            this.Load += new System.EventHandler(this.FillAutomaticallyCustomerCodesForm_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.RadioButton rbtInternetCustomerCode;
        private System.Windows.Forms.RadioButton rbtNewCustomerCodes;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnFill;
    }
}
