namespace Converter.Invoice.View {
    partial class UpdateCustomerCodeForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnUpdateCustomerCodes;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label cimLabel;
        private System.Windows.Forms.Label cegnevLabel;
        private System.Windows.Forms.Label vevokodLabel;
        private System.Windows.Forms.DataGridView vevonevSzerintSzurtSzamlakDGV;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnMarkAllRows;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn frissitheto_szamla;
        private System.Windows.Forms.DataGridViewTextBoxColumn szamlasorszam;
        private System.Windows.Forms.DataGridViewTextBoxColumn cegnev;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            label1 = new System.Windows.Forms.Label();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            btnCancel = new System.Windows.Forms.Button();
            btnUpdateCustomerCodes = new System.Windows.Forms.Button();
            btnMarkAllRows = new System.Windows.Forms.Button();
            groupBox1 = new System.Windows.Forms.GroupBox();
            flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            vevokodLabel = new System.Windows.Forms.Label();
            cegnevLabel = new System.Windows.Forms.Label();
            cimLabel = new System.Windows.Forms.Label();
            vevonevSzerintSzurtSzamlakDGV = new System.Windows.Forms.DataGridView();
            frissitheto_szamla = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            szamlasorszam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cegnev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            flowLayoutPanel3.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            groupBox1.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)vevonevSzerintSzurtSzamlakDGV).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.AutoSize = true;
            flowLayoutPanel3.Controls.Add(label1);
            flowLayoutPanel3.Location = new System.Drawing.Point(4, 111);
            flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(4);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new System.Drawing.Size(746, 32);
            flowLayoutPanel3.TabIndex = 3;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label1.Location = new System.Drawing.Point(4, 0);
            label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(738, 32);
            label1.TabIndex = 0;
            label1.Text = "A program az alábbi táblázatban bejelölt számláknál frissíteni fogja a vevőkódokat. Kérjük, csak azokat a számlákat jelölje, \r\nahol a vevő adatok megegyeznek a könyvelésben szereplővel!\r\n" +
    "";
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            flowLayoutPanel1.AutoSize = true;
            flowLayoutPanel1.Controls.Add(btnCancel);
            flowLayoutPanel1.Controls.Add(btnUpdateCustomerCodes);
            flowLayoutPanel1.Controls.Add(btnMarkAllRows);
            flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            flowLayoutPanel1.Location = new System.Drawing.Point(229, 343);
            flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(521, 34);
            flowLayoutPanel1.TabIndex = 0;
            // 
            // btnCancel
            // 
            btnCancel.AutoSize = true;
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            btnCancel.Location = new System.Drawing.Point(423, 4);
            btnCancel.Margin = new System.Windows.Forms.Padding(4);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(94, 26);
            btnCancel.TabIndex = 1;
            btnCancel.Text = "Mégse (Esc)";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += BtnCancel_Click;
            // 
            // btnUpdateCustomerCodes
            // 
            btnUpdateCustomerCodes.AutoSize = true;
            btnUpdateCustomerCodes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            btnUpdateCustomerCodes.Location = new System.Drawing.Point(209, 4);
            btnUpdateCustomerCodes.Margin = new System.Windows.Forms.Padding(4);
            btnUpdateCustomerCodes.Name = "vevokodokFrissiteseButton";
            btnUpdateCustomerCodes.Size = new System.Drawing.Size(206, 26);
            btnUpdateCustomerCodes.TabIndex = 0;
            btnUpdateCustomerCodes.Text = "Vevőkódok frissítése (Ctrl + Ent)";
            btnUpdateCustomerCodes.UseVisualStyleBackColor = true;
            btnUpdateCustomerCodes.Click += BtnUpdateCustomerCodes_Click;
            // 
            // btnMarkAllRows
            // 
            btnMarkAllRows.AutoSize = true;
            btnMarkAllRows.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            btnMarkAllRows.Location = new System.Drawing.Point(4, 4);
            btnMarkAllRows.Margin = new System.Windows.Forms.Padding(4);
            btnMarkAllRows.Name = "btnMarkAllRows";
            btnMarkAllRows.Size = new System.Drawing.Size(197, 26);
            btnMarkAllRows.TabIndex = 2;
            btnMarkAllRows.Text = "Összes sort megjelöl (Ctrl + M)";
            btnMarkAllRows.UseVisualStyleBackColor = true;
            btnMarkAllRows.Click += BtnMarkAllRows_Click;
            // 
            // groupBox1
            // 
            groupBox1.AutoSize = true;
            groupBox1.Controls.Add(flowLayoutPanel2);
            groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            groupBox1.Location = new System.Drawing.Point(4, 4);
            groupBox1.Margin = new System.Windows.Forms.Padding(4);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new System.Windows.Forms.Padding(4);
            groupBox1.Size = new System.Drawing.Size(746, 99);
            groupBox1.TabIndex = 3;
            groupBox1.TabStop = false;
            groupBox1.Text = "Könyvelő programban szereplő vevő adatok";
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.AutoSize = true;
            flowLayoutPanel2.Controls.Add(vevokodLabel);
            flowLayoutPanel2.Controls.Add(cegnevLabel);
            flowLayoutPanel2.Controls.Add(cimLabel);
            flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flowLayoutPanel2.Location = new System.Drawing.Point(4, 19);
            flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(4);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new System.Drawing.Size(23, 57);
            flowLayoutPanel2.TabIndex = 0;
            // 
            // vevokodLabel
            // 
            vevokodLabel.AutoSize = true;
            vevokodLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            vevokodLabel.Location = new System.Drawing.Point(4, 0);
            vevokodLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 6);
            vevokodLabel.Name = "vevokodLabel";
            vevokodLabel.Size = new System.Drawing.Size(15, 15);
            vevokodLabel.TabIndex = 0;
            vevokodLabel.Text = "0";
            // 
            // cegnevLabel
            // 
            cegnevLabel.AutoSize = true;
            cegnevLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            cegnevLabel.Location = new System.Drawing.Point(4, 21);
            cegnevLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 6);
            cegnevLabel.Name = "cegnevLabel";
            cegnevLabel.Size = new System.Drawing.Size(15, 15);
            cegnevLabel.TabIndex = 1;
            cegnevLabel.Text = "0";
            // 
            // cimLabel
            // 
            cimLabel.AutoSize = true;
            cimLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            cimLabel.Location = new System.Drawing.Point(4, 42);
            cimLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            cimLabel.Name = "cimLabel";
            cimLabel.Size = new System.Drawing.Size(15, 15);
            cimLabel.TabIndex = 2;
            cimLabel.Text = "0";
            // 
            // vevonevSzerintSzurtSzamlakDGV
            // 
            vevonevSzerintSzurtSzamlakDGV.AllowUserToAddRows = false;
            vevonevSzerintSzurtSzamlakDGV.AllowUserToDeleteRows = false;
            vevonevSzerintSzurtSzamlakDGV.AllowUserToResizeColumns = false;
            vevonevSzerintSzurtSzamlakDGV.AllowUserToResizeRows = false;
            vevonevSzerintSzurtSzamlakDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            vevonevSzerintSzurtSzamlakDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { frissitheto_szamla, szamlasorszam, cegnev, Column2 });
            vevonevSzerintSzurtSzamlakDGV.Dock = System.Windows.Forms.DockStyle.Fill;
            vevonevSzerintSzurtSzamlakDGV.Location = new System.Drawing.Point(4, 151);
            vevonevSzerintSzurtSzamlakDGV.Margin = new System.Windows.Forms.Padding(4);
            vevonevSzerintSzurtSzamlakDGV.MultiSelect = false;
            vevonevSzerintSzurtSzamlakDGV.Name = "vevonevSzerintSzurtSzamlakDGV";
            vevonevSzerintSzurtSzamlakDGV.RowHeadersVisible = false;
            vevonevSzerintSzurtSzamlakDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            vevonevSzerintSzurtSzamlakDGV.Size = new System.Drawing.Size(746, 184);
            vevonevSzerintSzurtSzamlakDGV.TabIndex = 1;
            vevonevSzerintSzurtSzamlakDGV.KeyDown += VevonevSzerintSzurtSzamlakDGV_KeyDown;
            // 
            // frissitheto_szamla
            // 
            frissitheto_szamla.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            frissitheto_szamla.HeaderText = "";
            frissitheto_szamla.Name = "frissitheto_szamla";
            frissitheto_szamla.Width = 5;
            // 
            // szamlasorszam
            // 
            szamlasorszam.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            szamlasorszam.HeaderText = "Számla sorszám";
            szamlasorszam.Name = "szamlasorszam";
            szamlasorszam.ReadOnly = true;
            szamlasorszam.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            szamlasorszam.Width = 102;
            // 
            // cegnev
            // 
            cegnev.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            cegnev.HeaderText = "Név";
            cegnev.MinimumWidth = 250;
            cegnev.Name = "cegnev";
            cegnev.ReadOnly = true;
            cegnev.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column2
            // 
            Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            Column2.HeaderText = "Cím";
            Column2.Name = "Column2";
            Column2.ReadOnly = true;
            Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Column2.Width = 476;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(vevonevSzerintSzurtSzamlakDGV, 0, 2);
            tableLayoutPanel1.Controls.Add(groupBox1, 0, 0);
            tableLayoutPanel1.Controls.Add(flowLayoutPanel1, 0, 3);
            tableLayoutPanel1.Controls.Add(flowLayoutPanel3, 0, 1);
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 4;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.Size = new System.Drawing.Size(754, 381);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // UpdateCustomerCodeForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoSize = true;
            AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(769, 412);
            ControlBox = false;
            Controls.Add(tableLayoutPanel1);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            KeyPreview = true;
            Margin = new System.Windows.Forms.Padding(4);
            Name = "UpdateCustomerCodeForm";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Vevőkódok frissítése";
            FormClosing += UpdateCustomerCodeForm_FormClosing;
            Load += UpdateCustomerCodeForm_Load;
            KeyDown += UpdateCustomerCodeForm_KeyDown;
            flowLayoutPanel3.ResumeLayout(false);
            flowLayoutPanel3.PerformLayout();
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)vevonevSzerintSzurtSzamlakDGV).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
