namespace Converter.Common.View
{
    partial class SettingsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grpAccountingSoftwareType = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.rbtnUjegyke = new System.Windows.Forms.RadioButton();
            this.rbtnWujegyke = new System.Windows.Forms.RadioButton();
            this.rbtnUjegysz = new System.Windows.Forms.RadioButton();
            this.lblDrive = new System.Windows.Forms.Label();
            this.cmbDrive = new System.Windows.Forms.ComboBox();
            this.lblCodesForInternetCustomers = new System.Windows.Forms.Label();
            this.tbxCodesForInternetCustomers = new System.Windows.Forms.TextBox();
            this.lblDefaultInterest = new System.Windows.Forms.Label();
            this.nudDefaultInterest = new System.Windows.Forms.NumericUpDown();
            this.cbxCheckUpdate = new System.Windows.Forms.CheckBox();
            this.cbxXmlAddedWithCustomerCode = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnTakeOverPreviousYear = new System.Windows.Forms.Button();
            this.btnDeleteLicence = new System.Windows.Forms.Button();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpAccountingSoftwareType.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefaultInterest)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpAccountingSoftwareType, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblDrive, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmbDrive, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblCodesForInternetCustomers, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tbxCodesForInternetCustomers, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblDefaultInterest, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.nudDefaultInterest, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.cbxCheckUpdate, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.cbxXmlAddedWithCustomerCode, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel3, 0, 7);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 12);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(420, 330);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // grpAccountingSoftwareType
            // 
            this.grpAccountingSoftwareType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.grpAccountingSoftwareType.AutoSize = true;
            this.grpAccountingSoftwareType.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.SetColumnSpan(this.grpAccountingSoftwareType, 2);
            this.grpAccountingSoftwareType.Controls.Add(this.flowLayoutPanel1);
            this.grpAccountingSoftwareType.Location = new System.Drawing.Point(3, 3);
            this.grpAccountingSoftwareType.Name = "grpAccountingSoftwareType";
            this.grpAccountingSoftwareType.Size = new System.Drawing.Size(414, 90);
            this.grpAccountingSoftwareType.TabIndex = 0;
            this.grpAccountingSoftwareType.TabStop = false;
            this.grpAccountingSoftwareType.Text = "Könyvelő program típusa";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.rbtnUjegyke);
            this.flowLayoutPanel1.Controls.Add(this.rbtnWujegyke);
            this.flowLayoutPanel1.Controls.Add(this.rbtnUjegysz);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 16);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(246, 69);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // rbtnUjegyke
            // 
            this.rbtnUjegyke.AutoSize = true;
            this.rbtnUjegyke.Checked = true;
            this.rbtnUjegyke.Location = new System.Drawing.Point(3, 3);
            this.rbtnUjegyke.Name = "rbtnUjegyke";
            this.rbtnUjegyke.Size = new System.Drawing.Size(220, 17);
            this.rbtnUjegyke.TabIndex = 0;
            this.rbtnUjegyke.TabStop = true;
            this.rbtnUjegyke.Text = "UJEGYKE (DOS-os Kettős könyvelés)";
            this.rbtnUjegyke.UseVisualStyleBackColor = true;
            // 
            // rbtnWujegyke
            // 
            this.rbtnWujegyke.AutoSize = true;
            this.rbtnWujegyke.Location = new System.Drawing.Point(3, 26);
            this.rbtnWujegyke.Name = "rbtnWujegyke";
            this.rbtnWujegyke.Size = new System.Drawing.Size(240, 17);
            this.rbtnWujegyke.TabIndex = 1;
            this.rbtnWujegyke.Text = "WUJEGYKE (Windowsos Kettős könyvelés)";
            this.rbtnWujegyke.UseVisualStyleBackColor = true;
            // 
            // rbtnUjegysz
            // 
            this.rbtnUjegysz.AutoSize = true;
            this.rbtnUjegysz.Location = new System.Drawing.Point(3, 49);
            this.rbtnUjegysz.Name = "rbtnUjegysz";
            this.rbtnUjegysz.Size = new System.Drawing.Size(200, 17);
            this.rbtnUjegysz.TabIndex = 2;
            this.rbtnUjegysz.Text = "UJEGYSZ (Egyszeres könyvelés)";
            this.rbtnUjegysz.UseVisualStyleBackColor = true;
            // 
            // lblDrive
            // 
            this.lblDrive.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDrive.AutoSize = true;
            this.lblDrive.Location = new System.Drawing.Point(3, 103);
            this.lblDrive.Name = "lblDrive";
            this.lblDrive.Size = new System.Drawing.Size(160, 13);
            this.lblDrive.TabIndex = 1;
            this.lblDrive.Text = "Könyvelő program meghajtója:";
            // 
            // cmbDrive
            // 
            this.cmbDrive.FormattingEnabled = true;
            this.cmbDrive.Location = new System.Drawing.Point(169, 99);
            this.cmbDrive.Name = "cmbDrive";
            this.cmbDrive.Size = new System.Drawing.Size(121, 21);
            this.cmbDrive.TabIndex = 2;
            // 
            // lblCodesForInternetCustomers
            // 
            this.lblCodesForInternetCustomers.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCodesForInternetCustomers.AutoSize = true;
            this.lblCodesForInternetCustomers.Location = new System.Drawing.Point(3, 130);
            this.lblCodesForInternetCustomers.Name = "lblCodesForInternetCustomers";
            this.lblCodesForInternetCustomers.Size = new System.Drawing.Size(120, 13);
            this.lblCodesForInternetCustomers.TabIndex = 3;
            this.lblCodesForInternetCustomers.Text = "Internetes vevők kódja:";
            // 
            // tbxCodesForInternetCustomers
            // 
            this.tbxCodesForInternetCustomers.Location = new System.Drawing.Point(169, 126);
            this.tbxCodesForInternetCustomers.MaxLength = 5;
            this.tbxCodesForInternetCustomers.Name = "tbxCodesForInternetCustomers";
            this.tbxCodesForInternetCustomers.Size = new System.Drawing.Size(60, 20);
            this.tbxCodesForInternetCustomers.TabIndex = 4;
            // 
            // lblDefaultInterest
            // 
            this.lblDefaultInterest.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDefaultInterest.AutoSize = true;
            this.lblDefaultInterest.Location = new System.Drawing.Point(3, 156);
            this.lblDefaultInterest.Name = "lblDefaultInterest";
            this.lblDefaultInterest.Size = new System.Drawing.Size(110, 13);
            this.lblDefaultInterest.TabIndex = 5;
            this.lblDefaultInterest.Text = "Késedelmi kamat (%):";
            // 
            // nudDefaultInterest
            // 
            this.nudDefaultInterest.DecimalPlaces = 2;
            this.nudDefaultInterest.Location = new System.Drawing.Point(169, 152);
            this.nudDefaultInterest.Name = "nudDefaultInterest";
            this.nudDefaultInterest.Size = new System.Drawing.Size(60, 20);
            this.nudDefaultInterest.TabIndex = 6;
            // 
            // cbxCheckUpdate
            // 
            this.cbxCheckUpdate.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.cbxCheckUpdate, 2);
            this.cbxCheckUpdate.Location = new System.Drawing.Point(3, 178);
            this.cbxCheckUpdate.Name = "cbxCheckUpdate";
            this.cbxCheckUpdate.Size = new System.Drawing.Size(250, 17);
            this.cbxCheckUpdate.TabIndex = 7;
            this.cbxCheckUpdate.Text = "Frissítések ellenőrzése a program indításakor";
            this.cbxCheckUpdate.UseVisualStyleBackColor = true;
            // 
            // cbxXmlAddedWithCustomerCode
            // 
            this.cbxXmlAddedWithCustomerCode.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.cbxXmlAddedWithCustomerCode, 2);
            this.cbxXmlAddedWithCustomerCode.Location = new System.Drawing.Point(3, 201);
            this.cbxXmlAddedWithCustomerCode.Name = "cbxXmlAddedWithCustomerCode";
            this.cbxXmlAddedWithCustomerCode.Size = new System.Drawing.Size(150, 17);
            this.cbxXmlAddedWithCustomerCode.TabIndex = 8;
            this.cbxXmlAddedWithCustomerCode.Text = "Vevőkóddal bővített XML";
            this.cbxXmlAddedWithCustomerCode.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.flowLayoutPanel2, 2);
            this.flowLayoutPanel2.Controls.Add(this.btnTakeOverPreviousYear);
            this.flowLayoutPanel2.Controls.Add(this.btnDeleteLicence);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 224);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 12);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(330, 33);
            this.flowLayoutPanel2.TabIndex = 9;
            // 
            // btnTakeOverPreviousYear
            // 
            this.btnTakeOverPreviousYear.AutoSize = true;
            this.btnTakeOverPreviousYear.Location = new System.Drawing.Point(3, 3);
            this.btnTakeOverPreviousYear.Name = "btnTakeOverPreviousYear";
            this.btnTakeOverPreviousYear.Size = new System.Drawing.Size(200, 27);
            this.btnTakeOverPreviousYear.TabIndex = 0;
            this.btnTakeOverPreviousYear.Text = "Előző évi beállítások átvétele";
            this.btnTakeOverPreviousYear.UseVisualStyleBackColor = true;
            this.btnTakeOverPreviousYear.Click += new System.EventHandler(this.BtnTakeOverPreviousYear_Click);
            // 
            // btnDeleteLicence
            // 
            this.btnDeleteLicence.AutoSize = true;
            this.btnDeleteLicence.Location = new System.Drawing.Point(209, 3);
            this.btnDeleteLicence.Name = "btnDeleteLicence";
            this.btnDeleteLicence.Size = new System.Drawing.Size(118, 27);
            this.btnDeleteLicence.TabIndex = 1;
            this.btnDeleteLicence.Text = "Licensz törlése";
            this.btnDeleteLicence.UseVisualStyleBackColor = true;
            this.btnDeleteLicence.Click += new System.EventHandler(this.BtnDeleteLicence_Click);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.flowLayoutPanel3, 2);
            this.flowLayoutPanel3.Controls.Add(this.btnCancel);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 269);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(420, 33);
            this.flowLayoutPanel3.TabIndex = 10;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.Location = new System.Drawing.Point(342, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 27);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Mégse";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.AutoSize = true;
            this.btnSave.Location = new System.Drawing.Point(261, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Mentés";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // SettingsForm
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(444, 354);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Beállítások";
            this.Load += new System.EventHandler(this.SettingsForm_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.grpAccountingSoftwareType.ResumeLayout(false);
            this.grpAccountingSoftwareType.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefaultInterest)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpAccountingSoftwareType;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.RadioButton rbtnUjegyke;
        private System.Windows.Forms.RadioButton rbtnWujegyke;
        private System.Windows.Forms.RadioButton rbtnUjegysz;
        private System.Windows.Forms.Label lblDrive;
        private System.Windows.Forms.ComboBox cmbDrive;
        private System.Windows.Forms.Label lblCodesForInternetCustomers;
        private System.Windows.Forms.TextBox tbxCodesForInternetCustomers;
        private System.Windows.Forms.Label lblDefaultInterest;
        private System.Windows.Forms.NumericUpDown nudDefaultInterest;
        private System.Windows.Forms.CheckBox cbxCheckUpdate;
        private System.Windows.Forms.CheckBox cbxXmlAddedWithCustomerCode;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Button btnTakeOverPreviousYear;
        private System.Windows.Forms.Button btnDeleteLicence;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
    }
}
