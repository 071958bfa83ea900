namespace Converter.Invoice.View
{
    partial class FillVatRowsForm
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
            this.lblInvoice = new System.Windows.Forms.Label();
            this.tlpVatRows = new System.Windows.Forms.TableLayoutPanel();
            this.lblNet = new System.Windows.Forms.Label();
            this.lblVat = new System.Windows.Forms.Label();
            this.lblGross = new System.Windows.Forms.Label();
            this.lblAdvance = new System.Windows.Forms.Label();
            this.lblPct27 = new System.Windows.Forms.Label();
            this.lblPct18 = new System.Windows.Forms.Label();
            this.lblPct5 = new System.Windows.Forms.Label();
            this.lblPct0 = new System.Windows.Forms.Label();
            this.tbxNet27 = new System.Windows.Forms.TextBox();
            this.tbxVat27 = new System.Windows.Forms.TextBox();
            this.tbxGross27 = new System.Windows.Forms.TextBox();
            this.tbxAdvance27 = new System.Windows.Forms.TextBox();
            this.tbxNet18 = new System.Windows.Forms.TextBox();
            this.tbxVat18 = new System.Windows.Forms.TextBox();
            this.tbxGross18 = new System.Windows.Forms.TextBox();
            this.tbxAdvance18 = new System.Windows.Forms.TextBox();
            this.tbxNet5 = new System.Windows.Forms.TextBox();
            this.tbxVat5 = new System.Windows.Forms.TextBox();
            this.tbxGross5 = new System.Windows.Forms.TextBox();
            this.tbxAdvance5 = new System.Windows.Forms.TextBox();
            this.tbxNet0 = new System.Windows.Forms.TextBox();
            this.tbxVat0 = new System.Windows.Forms.TextBox();
            this.tbxGross0 = new System.Windows.Forms.TextBox();
            this.tbxAdvance0 = new System.Windows.Forms.TextBox();
            this.lblAdvanceInfo = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.tlpVatRows.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.lblInvoice, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tlpVatRows, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblAdvanceInfo, 0, 2);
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
            // lblInvoice
            // 
            this.lblInvoice.AutoSize = true;
            this.lblInvoice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblInvoice.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.lblInvoice.Name = "lblInvoice";
            this.lblInvoice.TabIndex = 0;
            // 
            // tlpVatRows
            // 
            this.tlpVatRows.AutoSize = true;
            this.tlpVatRows.ColumnCount = 5;
            this.tlpVatRows.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpVatRows.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpVatRows.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpVatRows.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpVatRows.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpVatRows.Controls.Add(this.lblNet, 1, 0);
            this.tlpVatRows.Controls.Add(this.lblVat, 2, 0);
            this.tlpVatRows.Controls.Add(this.lblGross, 3, 0);
            this.tlpVatRows.Controls.Add(this.lblAdvance, 4, 0);
            this.tlpVatRows.Controls.Add(this.lblPct27, 0, 1);
            this.tlpVatRows.Controls.Add(this.tbxNet27, 1, 1);
            this.tlpVatRows.Controls.Add(this.tbxVat27, 2, 1);
            this.tlpVatRows.Controls.Add(this.tbxGross27, 3, 1);
            this.tlpVatRows.Controls.Add(this.tbxAdvance27, 4, 1);
            this.tlpVatRows.Controls.Add(this.lblPct18, 0, 2);
            this.tlpVatRows.Controls.Add(this.tbxNet18, 1, 2);
            this.tlpVatRows.Controls.Add(this.tbxVat18, 2, 2);
            this.tlpVatRows.Controls.Add(this.tbxGross18, 3, 2);
            this.tlpVatRows.Controls.Add(this.tbxAdvance18, 4, 2);
            this.tlpVatRows.Controls.Add(this.lblPct5, 0, 3);
            this.tlpVatRows.Controls.Add(this.tbxNet5, 1, 3);
            this.tlpVatRows.Controls.Add(this.tbxVat5, 2, 3);
            this.tlpVatRows.Controls.Add(this.tbxGross5, 3, 3);
            this.tlpVatRows.Controls.Add(this.tbxAdvance5, 4, 3);
            this.tlpVatRows.Controls.Add(this.lblPct0, 0, 4);
            this.tlpVatRows.Controls.Add(this.tbxNet0, 1, 4);
            this.tlpVatRows.Controls.Add(this.tbxVat0, 2, 4);
            this.tlpVatRows.Controls.Add(this.tbxGross0, 3, 4);
            this.tlpVatRows.Controls.Add(this.tbxAdvance0, 4, 4);
            this.tlpVatRows.Name = "tlpVatRows";
            this.tlpVatRows.RowCount = 5;
            this.tlpVatRows.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpVatRows.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpVatRows.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpVatRows.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpVatRows.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpVatRows.TabIndex = 1;
            // 
            // lblNet
            // 
            this.lblNet.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblNet.AutoSize = true;
            this.lblNet.Name = "lblNet";
            this.lblNet.TabIndex = 0;
            this.lblNet.Text = "Nettó";
            // 
            // lblVat
            // 
            this.lblVat.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblVat.AutoSize = true;
            this.lblVat.Name = "lblVat";
            this.lblVat.TabIndex = 1;
            this.lblVat.Text = "Áfa";
            // 
            // lblGross
            // 
            this.lblGross.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblGross.AutoSize = true;
            this.lblGross.Name = "lblGross";
            this.lblGross.TabIndex = 2;
            this.lblGross.Text = "Bruttó";
            // 
            // lblAdvance
            // 
            this.lblAdvance.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblAdvance.AutoSize = true;
            this.lblAdvance.Name = "lblAdvance";
            this.lblAdvance.TabIndex = 3;
            this.lblAdvance.Text = "Előleg nettó";
            // 
            // lblPct27
            // 
            this.lblPct27.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPct27.AutoSize = true;
            this.lblPct27.Name = "lblPct27";
            this.lblPct27.TabIndex = 4;
            this.lblPct27.Text = "27%";
            // 
            // tbxNet27
            // 
            this.tbxNet27.Name = "tbxNet27";
            this.tbxNet27.Size = new System.Drawing.Size(120, 22);
            this.tbxNet27.TabIndex = 5;
            this.tbxNet27.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxVat27
            // 
            this.tbxVat27.Name = "tbxVat27";
            this.tbxVat27.Size = new System.Drawing.Size(120, 22);
            this.tbxVat27.TabIndex = 6;
            this.tbxVat27.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxGross27
            // 
            this.tbxGross27.Name = "tbxGross27";
            this.tbxGross27.Size = new System.Drawing.Size(120, 22);
            this.tbxGross27.TabIndex = 7;
            this.tbxGross27.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxAdvance27
            // 
            this.tbxAdvance27.Name = "tbxAdvance27";
            this.tbxAdvance27.Size = new System.Drawing.Size(120, 22);
            this.tbxAdvance27.TabIndex = 8;
            this.tbxAdvance27.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPct18
            // 
            this.lblPct18.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPct18.AutoSize = true;
            this.lblPct18.Name = "lblPct18";
            this.lblPct18.TabIndex = 9;
            this.lblPct18.Text = "18%";
            // 
            // tbxNet18
            // 
            this.tbxNet18.Name = "tbxNet18";
            this.tbxNet18.Size = new System.Drawing.Size(120, 22);
            this.tbxNet18.TabIndex = 10;
            this.tbxNet18.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxVat18
            // 
            this.tbxVat18.Name = "tbxVat18";
            this.tbxVat18.Size = new System.Drawing.Size(120, 22);
            this.tbxVat18.TabIndex = 11;
            this.tbxVat18.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxGross18
            // 
            this.tbxGross18.Name = "tbxGross18";
            this.tbxGross18.Size = new System.Drawing.Size(120, 22);
            this.tbxGross18.TabIndex = 12;
            this.tbxGross18.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxAdvance18
            // 
            this.tbxAdvance18.Name = "tbxAdvance18";
            this.tbxAdvance18.Size = new System.Drawing.Size(120, 22);
            this.tbxAdvance18.TabIndex = 13;
            this.tbxAdvance18.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPct5
            // 
            this.lblPct5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPct5.AutoSize = true;
            this.lblPct5.Name = "lblPct5";
            this.lblPct5.TabIndex = 14;
            this.lblPct5.Text = "5%";
            // 
            // tbxNet5
            // 
            this.tbxNet5.Name = "tbxNet5";
            this.tbxNet5.Size = new System.Drawing.Size(120, 22);
            this.tbxNet5.TabIndex = 15;
            this.tbxNet5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxVat5
            // 
            this.tbxVat5.Name = "tbxVat5";
            this.tbxVat5.Size = new System.Drawing.Size(120, 22);
            this.tbxVat5.TabIndex = 16;
            this.tbxVat5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxGross5
            // 
            this.tbxGross5.Name = "tbxGross5";
            this.tbxGross5.Size = new System.Drawing.Size(120, 22);
            this.tbxGross5.TabIndex = 17;
            this.tbxGross5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxAdvance5
            // 
            this.tbxAdvance5.Name = "tbxAdvance5";
            this.tbxAdvance5.Size = new System.Drawing.Size(120, 22);
            this.tbxAdvance5.TabIndex = 18;
            this.tbxAdvance5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPct0
            // 
            this.lblPct0.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPct0.AutoSize = true;
            this.lblPct0.Name = "lblPct0";
            this.lblPct0.TabIndex = 19;
            this.lblPct0.Text = "0%";
            // 
            // tbxNet0
            // 
            this.tbxNet0.Name = "tbxNet0";
            this.tbxNet0.Size = new System.Drawing.Size(120, 22);
            this.tbxNet0.TabIndex = 20;
            this.tbxNet0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxVat0
            // 
            this.tbxVat0.Name = "tbxVat0";
            this.tbxVat0.Size = new System.Drawing.Size(120, 22);
            this.tbxVat0.TabIndex = 21;
            this.tbxVat0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxGross0
            // 
            this.tbxGross0.Name = "tbxGross0";
            this.tbxGross0.Size = new System.Drawing.Size(120, 22);
            this.tbxGross0.TabIndex = 22;
            this.tbxGross0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxAdvance0
            // 
            this.tbxAdvance0.Name = "tbxAdvance0";
            this.tbxAdvance0.Size = new System.Drawing.Size(120, 22);
            this.tbxAdvance0.TabIndex = 23;
            this.tbxAdvance0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblAdvanceInfo
            // 
            this.lblAdvanceInfo.AutoSize = true;
            this.lblAdvanceInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblAdvanceInfo.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.lblAdvanceInfo.MaximumSize = new System.Drawing.Size(640, 0);
            this.lblAdvanceInfo.Name = "lblAdvanceInfo";
            this.lblAdvanceInfo.TabIndex = 2;
            this.lblAdvanceInfo.Text = "Végszámlánál az előleg nettó oszlopba a végszámlában elszámolt előlegszámlák nettó összegét írja, " +
    "a nettó oszlopba pedig a végszámla előleg nélküli nettó összegét!";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.btnCancel);
            this.flowLayoutPanel1.Controls.Add(this.btnSave);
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
            // btnSave
            // 
            this.btnSave.AutoSize = true;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 26);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Mentés (Ent)";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // FillVatRowsForm
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(660, 300);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FillVatRowsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Áfarovatok kitöltése";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FillVatRowsForm_FormClosing);
            this.Load += new System.EventHandler(this.FillVatRowsForm_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tlpVatRows.ResumeLayout(false);
            this.tlpVatRows.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblInvoice;
        private System.Windows.Forms.TableLayoutPanel tlpVatRows;
        private System.Windows.Forms.Label lblNet;
        private System.Windows.Forms.Label lblVat;
        private System.Windows.Forms.Label lblGross;
        private System.Windows.Forms.Label lblAdvance;
        private System.Windows.Forms.Label lblPct27;
        private System.Windows.Forms.Label lblPct18;
        private System.Windows.Forms.Label lblPct5;
        private System.Windows.Forms.Label lblPct0;
        private System.Windows.Forms.TextBox tbxNet27;
        private System.Windows.Forms.TextBox tbxVat27;
        private System.Windows.Forms.TextBox tbxGross27;
        private System.Windows.Forms.TextBox tbxAdvance27;
        private System.Windows.Forms.TextBox tbxNet18;
        private System.Windows.Forms.TextBox tbxVat18;
        private System.Windows.Forms.TextBox tbxGross18;
        private System.Windows.Forms.TextBox tbxAdvance18;
        private System.Windows.Forms.TextBox tbxNet5;
        private System.Windows.Forms.TextBox tbxVat5;
        private System.Windows.Forms.TextBox tbxGross5;
        private System.Windows.Forms.TextBox tbxAdvance5;
        private System.Windows.Forms.TextBox tbxNet0;
        private System.Windows.Forms.TextBox tbxVat0;
        private System.Windows.Forms.TextBox tbxGross0;
        private System.Windows.Forms.TextBox tbxAdvance0;
        private System.Windows.Forms.Label lblAdvanceInfo;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
    }
}
