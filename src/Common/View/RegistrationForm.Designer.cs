namespace Converter.Common.View
{
    partial class RegistrationForm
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
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblCompanyName = new System.Windows.Forms.Label();
            this.tbxCompanyName = new System.Windows.Forms.TextBox();
            this.lblTaxNumber = new System.Windows.Forms.Label();
            this.tbxTaxNumber = new System.Windows.Forms.TextBox();
            this.lblProgramVersion = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.rbtnStandard = new System.Windows.Forms.RadioButton();
            this.rbtnPlus = new System.Windows.Forms.RadioButton();
            this.btnCreateRequestCode = new System.Windows.Forms.Button();
            this.lblRequestCode = new System.Windows.Forms.Label();
            this.tbxRequestCode = new System.Windows.Forms.TextBox();
            this.lblActivationCode = new System.Windows.Forms.Label();
            this.tbxActivationCode = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnActivate = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblInfo, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblCompanyName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbxCompanyName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblTaxNumber, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tbxTaxNumber, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblProgramVersion, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnCreateRequestCode, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblRequestCode, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.tbxRequestCode, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblActivationCode, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.tbxActivationCode, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 0, 7);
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(500, 360);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblInfo, 2);
            this.lblInfo.Location = new System.Drawing.Point(3, 0);
            this.lblInfo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 12);
            this.lblInfo.MaximumSize = new System.Drawing.Size(490, 0);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(488, 39);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "Adja meg a cég nevét és adószámát, válassza ki a megvásárolt verziót, majd készítse el " +
    "az igénylő kódot. Az igénylő kódot küldje el a program forgalmazójának, a kapott aktiváló kódot " +
    "pedig másolja be az aktiváló kód mezőbe!";
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCompanyName.AutoSize = true;
            this.lblCompanyName.Location = new System.Drawing.Point(3, 57);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new System.Drawing.Size(46, 13);
            this.lblCompanyName.TabIndex = 1;
            this.lblCompanyName.Text = "Cégnév:";
            // 
            // tbxCompanyName
            // 
            this.tbxCompanyName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxCompanyName.Location = new System.Drawing.Point(93, 54);
            this.tbxCompanyName.MaxLength = 40;
            this.tbxCompanyName.Name = "tbxCompanyName";
            this.tbxCompanyName.Size = new System.Drawing.Size(404, 20);
            this.tbxCompanyName.TabIndex = 2;
            // 
            // lblTaxNumber
            // 
            this.lblTaxNumber.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTaxNumber.AutoSize = true;
            this.lblTaxNumber.Location = new System.Drawing.Point(3, 83);
            this.lblTaxNumber.Name = "lblTaxNumber";
            this.lblTaxNumber.Size = new System.Drawing.Size(52, 13);
            this.lblTaxNumber.TabIndex = 3;
            this.lblTaxNumber.Text = "Adószám:";
            // 
            // tbxTaxNumber
            // 
            this.tbxTaxNumber.Location = new System.Drawing.Point(93, 80);
            this.tbxTaxNumber.MaxLength = 13;
            this.tbxTaxNumber.Name = "tbxTaxNumber";
            this.tbxTaxNumber.Size = new System.Drawing.Size(100, 20);
            this.tbxTaxNumber.TabIndex = 4;
            // 
            // lblProgramVersion
            // 
            this.lblProgramVersion.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblProgramVersion.AutoSize = true;
            this.lblProgramVersion.Location = new System.Drawing.Point(3, 110);
            this.lblProgramVersion.Name = "lblProgramVersion";
            this.lblProgramVersion.Size = new System.Drawing.Size(42, 13);
            this.lblProgramVersion.TabIndex = 5;
            this.lblProgramVersion.Text = "Verzió:";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.rbtnStandard);
            this.flowLayoutPanel1.Controls.Add(this.rbtnPlus);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(90, 103);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(160, 23);
            this.flowLayoutPanel1.TabIndex = 6;
            // 
            // rbtnStandard
            // 
            this.rbtnStandard.AutoSize = true;
            this.rbtnStandard.Checked = true;
            this.rbtnStandard.Location = new System.Drawing.Point(3, 3);
            this.rbtnStandard.Name = "rbtnStandard";
            this.rbtnStandard.Size = new System.Drawing.Size(87, 17);
            this.rbtnStandard.TabIndex = 0;
            this.rbtnStandard.TabStop = true;
            this.rbtnStandard.Text = "STANDARD";
            this.rbtnStandard.UseVisualStyleBackColor = true;
            // 
            // rbtnPlus
            // 
            this.rbtnPlus.AutoSize = true;
            this.rbtnPlus.Location = new System.Drawing.Point(96, 3);
            this.rbtnPlus.Name = "rbtnPlus";
            this.rbtnPlus.Size = new System.Drawing.Size(53, 17);
            this.rbtnPlus.TabIndex = 1;
            this.rbtnPlus.Text = "PLUS";
            this.rbtnPlus.UseVisualStyleBackColor = true;
            // 
            // btnCreateRequestCode
            // 
            this.btnCreateRequestCode.AutoSize = true;
            this.btnCreateRequestCode.Location = new System.Drawing.Point(93, 129);
            this.btnCreateRequestCode.Name = "btnCreateRequestCode";
            this.btnCreateRequestCode.Size = new System.Drawing.Size(150, 27);
            this.btnCreateRequestCode.TabIndex = 7;
            this.btnCreateRequestCode.Text = "Igénylő kód készítése";
            this.btnCreateRequestCode.UseVisualStyleBackColor = true;
            this.btnCreateRequestCode.Click += new System.EventHandler(this.BtnCreateRequestCode_Click);
            // 
            // lblRequestCode
            // 
            this.lblRequestCode.AutoSize = true;
            this.lblRequestCode.Location = new System.Drawing.Point(3, 162);
            this.lblRequestCode.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblRequestCode.Name = "lblRequestCode";
            this.lblRequestCode.Size = new System.Drawing.Size(67, 13);
            this.lblRequestCode.TabIndex = 8;
            this.lblRequestCode.Text = "Igénylő kód:";
            // 
            // tbxRequestCode
            // 
            this.tbxRequestCode.BackColor = System.Drawing.SystemColors.Window;
            this.tbxRequestCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxRequestCode.Location = new System.Drawing.Point(93, 162);
            this.tbxRequestCode.Multiline = true;
            this.tbxRequestCode.Name = "tbxRequestCode";
            this.tbxRequestCode.ReadOnly = true;
            this.tbxRequestCode.Size = new System.Drawing.Size(404, 70);
            this.tbxRequestCode.TabIndex = 9;
            // 
            // lblActivationCode
            // 
            this.lblActivationCode.AutoSize = true;
            this.lblActivationCode.Location = new System.Drawing.Point(3, 238);
            this.lblActivationCode.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblActivationCode.Name = "lblActivationCode";
            this.lblActivationCode.Size = new System.Drawing.Size(73, 13);
            this.lblActivationCode.TabIndex = 10;
            this.lblActivationCode.Text = "Aktiváló kód:";
            // 
            // tbxActivationCode
            // 
            this.tbxActivationCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxActivationCode.Location = new System.Drawing.Point(93, 238);
            this.tbxActivationCode.Multiline = true;
            this.tbxActivationCode.Name = "tbxActivationCode";
            this.tbxActivationCode.Size = new System.Drawing.Size(404, 70);
            this.tbxActivationCode.TabIndex = 11;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.flowLayoutPanel2, 2);
            this.flowLayoutPanel2.Controls.Add(this.btnCancel);
            this.flowLayoutPanel2.Controls.Add(this.btnActivate);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 314);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(500, 33);
            this.flowLayoutPanel2.TabIndex = 12;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.Location = new System.Drawing.Point(422, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 27);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Mégse";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // btnActivate
            // 
            this.btnActivate.AutoSize = true;
            this.btnActivate.Location = new System.Drawing.Point(341, 3);
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.Size = new System.Drawing.Size(75, 27);
            this.btnActivate.TabIndex = 0;
            this.btnActivate.Text = "Aktiválás";
            this.btnActivate.UseVisualStyleBackColor = true;
            this.btnActivate.Click += new System.EventHandler(this.BtnActivate_Click);
            // 
            // RegistrationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(524, 384);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RegistrationForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Regisztráció";
            this.Load += new System.EventHandler(this.RegistrationForm_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblCompanyName;
        private System.Windows.Forms.TextBox tbxCompanyName;
        private System.Windows.Forms.Label lblTaxNumber;
        private System.Windows.Forms.TextBox tbxTaxNumber;
        private System.Windows.Forms.Label lblProgramVersion;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.RadioButton rbtnStandard;
        private System.Windows.Forms.RadioButton rbtnPlus;
        private System.Windows.Forms.Button btnCreateRequestCode;
        private System.Windows.Forms.Label lblRequestCode;
        private System.Windows.Forms.TextBox tbxRequestCode;
        private System.Windows.Forms.Label lblActivationCode;
        private System.Windows.Forms.TextBox tbxActivationCode;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnActivate;
    }
}
