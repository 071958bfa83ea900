namespace Converter.Invoice.View
{
    partial class SwitchStandardVersionForm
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
            this.lblFreeVersion = new System.Windows.Forms.Label();
            this.lblPlusVersion = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnLater = new System.Windows.Forms.Button();
            this.btnRegistration = new System.Windows.Forms.Button();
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
            this.tableLayoutPanel1.Controls.Add(this.lblFreeVersion, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblPlusVersion, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblFreeVersion
            // 
            this.lblFreeVersion.AutoSize = true;
            this.lblFreeVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFreeVersion.Margin = new System.Windows.Forms.Padding(4, 8, 4, 8);
            this.lblFreeVersion.MaximumSize = new System.Drawing.Size(480, 0);
            this.lblFreeVersion.Name = "lblFreeVersion";
            this.lblFreeVersion.TabIndex = 0;
            this.lblFreeVersion.Text = "Ön a Konverter program FREE verzióját használja, amely egy fájlból legfeljebb 50 darab számlát " +
    "olvas be. A fájl további számlái nem kerültek beolvasásra!";
            // 
            // lblPlusVersion
            // 
            this.lblPlusVersion.AutoSize = true;
            this.lblPlusVersion.Margin = new System.Windows.Forms.Padding(4, 0, 4, 8);
            this.lblPlusVersion.MaximumSize = new System.Drawing.Size(480, 0);
            this.lblPlusVersion.Name = "lblPlusVersion";
            this.lblPlusVersion.TabIndex = 1;
            this.lblPlusVersion.Text = "Az összes számla beolvasásához vásárolja meg a program STANDARD vagy PLUS verzióját! " +
    "A szamlazz.hu CSV-fájlok, a devizás számlák és a banki kivonatok feladása a PLUS verzióban érhető el. " +
    "Ha már előfizetett, akkor regisztrálja a programot!";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.btnLater);
            this.flowLayoutPanel1.Controls.Add(this.btnRegistration);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.TabIndex = 2;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // btnLater
            // 
            this.btnLater.AutoSize = true;
            this.btnLater.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnLater.Name = "btnLater";
            this.btnLater.Size = new System.Drawing.Size(94, 26);
            this.btnLater.TabIndex = 1;
            this.btnLater.Text = "Később";
            this.btnLater.UseVisualStyleBackColor = true;
            this.btnLater.Click += new System.EventHandler(this.BtnLater_Click);
            // 
            // btnRegistration
            // 
            this.btnRegistration.AutoSize = true;
            this.btnRegistration.Name = "btnRegistration";
            this.btnRegistration.Size = new System.Drawing.Size(110, 26);
            this.btnRegistration.TabIndex = 0;
            this.btnRegistration.Text = "Regisztráció";
            this.btnRegistration.UseVisualStyleBackColor = true;
            this.btnRegistration.Click += new System.EventHandler(this.BtnRegistration_Click);
            // 
            // SwitchStandardVersionForm
            // 
            this.AcceptButton = this.btnRegistration;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btnLater;
            this.ClientSize = new System.Drawing.Size(500, 160);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SwitchStandardVersionForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Konverter FREE verzió";
            this.Load += new System.EventHandler(this.SwitchStandardVersionForm_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblFreeVersion;
        private System.Windows.Forms.Label lblPlusVersion;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnLater;
        private System.Windows.Forms.Button btnRegistration;
    }
}
