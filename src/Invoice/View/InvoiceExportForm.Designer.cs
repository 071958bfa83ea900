using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Converter.Common;
namespace Converter.Invoice.View {
    public partial class InvoiceExportForm : Converter.Common.ExportForm {
        private readonly InvoiceExportParameters parameters;
        private readonly GlobalSettings settings;
        private ExportFilesGenerator exportFilesGenerator;
        private readonly List<TextBox> collectorTextList;
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button btnExport;
        private Button btnCancel;
        private TableLayoutPanel tableLayoutPanel2;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel7;
        private FlowLayoutPanel flowLayoutPanel2;
        private Label label1;
        private TextBox tbxAnalyticsNumber;
        private CheckBox cbxIsCashAccounting;
        private CheckBox cbxIsExportToCashJournal;
        private CheckBox cbxIsRevenueBrokenDownByVAT;
        private CheckBox cbxIsUniqueCustomerLedgerAccount;
        private GroupBox groupBox3;
        private FlowLayoutPanel flowLayoutPanel3;
        private RadioButton rbtPtgszlahNot;
        private RadioButton rbtPtgszlahAll;
        private RadioButton rbtPtgszlahOnlyCash;
        private Button btnSetMethodOfPayments;
        private GroupBox groupBox2;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel4;
        private Label label2;
        private TextBox tbxCustomerJournal;
        private Label label3;
        private TextBox tbxCashOnHandJournal;
        private Label label4;
        private TextBox tbxCustomerLA;
        private Label label5;
        private TextBox tbxCashOnHandLA;
        private Label label6;
        private TextBox tbxPositiveRoundingLA;
        private Label label7;
        private TextBox tbxNegativeRoundingLA;
        private GroupBox groupBox4;
        private TableLayoutPanel tableLayoutPanel5;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private TextBox tbxPct27RevenueLA;
        private TextBox tbxPct27VatLA;
        private TextBox tbxPct27AdvanceLA;
        private TextBox tbxPct27VC;
        private TextBox tbxPct27AdvanceVC;
        private TextBox tbxPct27Collector;
        private Label label16;
        private TextBox tbxPct18RevenueLA;
        private TextBox tbxPct18VatLA;
        private TextBox tbxPct18AdvanceLA;
        private TextBox tbxPct18VC;
        private TextBox tbxPct18AdvanceVC;
        private TextBox tbxPct18Collector;
        private Label label17;
        private TextBox tbxPct5RevenueLA;
        private TextBox tbxPct5VatLA;
        private TextBox tbxPct5AdvanceLA;
        private TextBox tbxPct5VC;
        private TextBox tbxPct5AdvanceVC;
        private TextBox tbxPct5Collector;
        private Label label18;
        private TextBox tbxPct0RevenueLA;
        private TextBox tbxPct0AdvanceLA;
        private TextBox tbxPct0VC;
        private TextBox tbxPct0AdvanceVC;
        private TextBox tbxPct0Collector;
        private GroupBox groupBox5;
        private TableLayoutPanel tableLayoutPanel6;
        private Label label19;
        private TextBox tbxVatLA;
        private Label label20;
        private TextBox tbxAdvanceLA;
        private Label label21;
        private Label label22;
        private TextBox tbxBillsForCollectionRevenueLA;
        private Label label23;
        private TextBox tbxTransferRevenueLA;
        private Label label24;
        private TextBox tbxChequeRevenueLA;
        private Label label25;
        private TextBox tbxCashRevenueLA;
        private Label label26;
        private TextBox tbxCashOfDeliverRevenueLA;
        private Label label27;
        private TextBox tbxCreditCardRevenueLA;
        private Label label28;
        private TextBox tbxCompensationRevenueLA;
        private Label label29;
        private TextBox tbxOtherRevenueLA;
        private Label label30;
        private TextBox tbxBankCardRevenueLA;
        private Label label31;
        private TextBox tbxDeferredCashPaymentRevenueLA;
        private Label label32;
        private TextBox tbxPayPalRevenueLA;
        private Label label33;
        private TextBox tbxSzepCardRevenueLA;
        private Label label34;
        private TextBox tbxVoucherRevenueLA;
        private Label label35;
        private StatusStrip statusStrip1;
        private ToolStripProgressBar prgExport;
        private ToolStripStatusLabel tsslExport;
        private BackgroundWorker backgroundWorker;
        
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.btnExport = new Button();
            this.btnCancel = new Button();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.groupBox1 = new GroupBox();
            this.tableLayoutPanel7 = new TableLayoutPanel();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.label1 = new Label();
            this.tbxAnalyticsNumber = new TextBox();
            this.cbxIsCashAccounting = new CheckBox();
            this.cbxIsExportToCashJournal = new CheckBox();
            this.cbxIsRevenueBrokenDownByVAT = new CheckBox();
            this.cbxIsUniqueCustomerLedgerAccount = new CheckBox();
            this.groupBox3 = new GroupBox();
            this.flowLayoutPanel3 = new FlowLayoutPanel();
            this.rbtPtgszlahNot = new RadioButton();
            this.rbtPtgszlahAll = new RadioButton();
            this.rbtPtgszlahOnlyCash = new RadioButton();
            this.btnSetMethodOfPayments = new Button();
            this.groupBox2 = new GroupBox();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.label2 = new Label();
            this.tbxCustomerJournal = new TextBox();
            this.label3 = new Label();
            this.tbxCashOnHandJournal = new TextBox();
            this.label4 = new Label();
            this.tbxCustomerLA = new TextBox();
            this.label5 = new Label();
            this.tbxCashOnHandLA = new TextBox();
            this.label6 = new Label();
            this.tbxPositiveRoundingLA = new TextBox();
            this.label7 = new Label();
            this.tbxNegativeRoundingLA = new TextBox();
            this.groupBox4 = new GroupBox();
            this.tableLayoutPanel5 = new TableLayoutPanel();
            this.label8 = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.label11 = new Label();
            this.label12 = new Label();
            this.label13 = new Label();
            this.label14 = new Label();
            this.label15 = new Label();
            this.tbxPct27RevenueLA = new TextBox();
            this.tbxPct27VatLA = new TextBox();
            this.tbxPct27AdvanceLA = new TextBox();
            this.tbxPct27VC = new TextBox();
            this.tbxPct27AdvanceVC = new TextBox();
            this.tbxPct27Collector = new TextBox();
            this.label16 = new Label();
            this.tbxPct18RevenueLA = new TextBox();
            this.tbxPct18VatLA = new TextBox();
            this.tbxPct18AdvanceLA = new TextBox();
            this.tbxPct18VC = new TextBox();
            this.tbxPct18AdvanceVC = new TextBox();
            this.tbxPct18Collector = new TextBox();
            this.label17 = new Label();
            this.tbxPct5RevenueLA = new TextBox();
            this.tbxPct5VatLA = new TextBox();
            this.tbxPct5AdvanceLA = new TextBox();
            this.tbxPct5VC = new TextBox();
            this.tbxPct5AdvanceVC = new TextBox();
            this.tbxPct5Collector = new TextBox();
            this.label18 = new Label();
            this.tbxPct0RevenueLA = new TextBox();
            this.tbxPct0AdvanceLA = new TextBox();
            this.tbxPct0VC = new TextBox();
            this.tbxPct0AdvanceVC = new TextBox();
            this.tbxPct0Collector = new TextBox();
            this.groupBox5 = new GroupBox();
            this.tableLayoutPanel6 = new TableLayoutPanel();
            this.label19 = new Label();
            this.tbxVatLA = new TextBox();
            this.label20 = new Label();
            this.tbxAdvanceLA = new TextBox();
            this.label21 = new Label();
            this.label22 = new Label();
            this.tbxBillsForCollectionRevenueLA = new TextBox();
            this.label23 = new Label();
            this.tbxTransferRevenueLA = new TextBox();
            this.label24 = new Label();
            this.tbxChequeRevenueLA = new TextBox();
            this.label25 = new Label();
            this.tbxCashRevenueLA = new TextBox();
            this.label26 = new Label();
            this.tbxCashOfDeliverRevenueLA = new TextBox();
            this.label27 = new Label();
            this.tbxCreditCardRevenueLA = new TextBox();
            this.label28 = new Label();
            this.tbxCompensationRevenueLA = new TextBox();
            this.label29 = new Label();
            this.tbxOtherRevenueLA = new TextBox();
            this.label30 = new Label();
            this.tbxBankCardRevenueLA = new TextBox();
            this.label31 = new Label();
            this.tbxDeferredCashPaymentRevenueLA = new TextBox();
            this.label32 = new Label();
            this.tbxPayPalRevenueLA = new TextBox();
            this.label33 = new Label();
            this.tbxSzepCardRevenueLA = new TextBox();
            this.label34 = new Label();
            this.tbxVoucherRevenueLA = new TextBox();
            this.label35 = new Label();
            this.statusStrip1 = new StatusStrip();
            this.prgExport = new ToolStripProgressBar();
            this.tsslExport = new ToolStripStatusLabel();
            this.backgroundWorker = new BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new Padding(4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1120, 700);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.btnExport);
            this.flowLayoutPanel1.Controls.Add(this.btnCancel);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(759, 652);
            this.flowLayoutPanel1.Margin = new Padding(4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(357, 36);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // btnExport
            // 
            this.btnExport.AutoSize = true;
            this.btnExport.Location = new System.Drawing.Point(4, 4);
            this.btnExport.Margin = new Padding(4);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(241, 28);
            this.btnExport.TabIndex = 0;
            this.btnExport.Text = "Feladási fájlok létrehozása (Ctrl + Ent)";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new EventHandler(BtnExport_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.Location = new System.Drawing.Point(253, 4);
            this.btnCancel.Margin = new Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Mégse (Esc)";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.groupBox2, 1, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(4, 4);
            this.tableLayoutPanel2.Margin = new Padding(4);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1112, 640);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.groupBox1.Controls.Add(this.tableLayoutPanel7);
            this.groupBox1.Location = new System.Drawing.Point(4, 4);
            this.groupBox1.Margin = new Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(330, 300);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Analitika beállítása";
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.AutoSize = true;
            this.tableLayoutPanel7.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel7.ColumnCount = 1;
            this.tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel7.Controls.Add(this.flowLayoutPanel2, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.cbxIsCashAccounting, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.cbxIsExportToCashJournal, 0, 2);
            this.tableLayoutPanel7.Controls.Add(this.cbxIsRevenueBrokenDownByVAT, 0, 3);
            this.tableLayoutPanel7.Controls.Add(this.cbxIsUniqueCustomerLedgerAccount, 0, 4);
            this.tableLayoutPanel7.Controls.Add(this.groupBox3, 0, 5);
            this.tableLayoutPanel7.Controls.Add(this.btnSetMethodOfPayments, 0, 6);
            this.tableLayoutPanel7.Location = new System.Drawing.Point(7, 22);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 7;
            this.tableLayoutPanel7.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel7.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel7.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel7.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel7.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel7.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel7.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel7.Size = new System.Drawing.Size(316, 270);
            this.tableLayoutPanel7.TabIndex = 1;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.label1);
            this.flowLayoutPanel2.Controls.Add(this.tbxAnalyticsNumber);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(246, 30);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 7);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(149, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Kezdő számla sorszám:";
            // 
            // tbxAnalyticsNumber
            // 
            this.tbxAnalyticsNumber.Location = new System.Drawing.Point(161, 4);
            this.tbxAnalyticsNumber.Margin = new Padding(4, 4, 15, 4);
            this.tbxAnalyticsNumber.MaxLength = 7;
            this.tbxAnalyticsNumber.Name = "tbxAnalyticsNumber";
            this.tbxAnalyticsNumber.Size = new System.Drawing.Size(70, 22);
            this.tbxAnalyticsNumber.TabIndex = 0;
            this.tbxAnalyticsNumber.TextAlign = HorizontalAlignment.Center;
            // 
            // cbxIsCashAccounting
            // 
            this.cbxIsCashAccounting.AutoSize = true;
            this.cbxIsCashAccounting.Location = new System.Drawing.Point(3, 39);
            this.cbxIsCashAccounting.Name = "cbxIsCashAccounting";
            this.cbxIsCashAccounting.Size = new System.Drawing.Size(248, 20);
            this.cbxIsCashAccounting.TabIndex = 1;
            this.cbxIsCashAccounting.Text = "A cég pénzforgalmi áfa szerint adózik";
            this.cbxIsCashAccounting.UseVisualStyleBackColor = true;
            // 
            // cbxIsExportToCashJournal
            // 
            this.cbxIsExportToCashJournal.AutoSize = true;
            this.cbxIsExportToCashJournal.Location = new System.Drawing.Point(3, 65);
            this.cbxIsExportToCashJournal.Name = "cbxIsExportToCashJournal";
            this.cbxIsExportToCashJournal.Size = new System.Drawing.Size(305, 20);
            this.cbxIsExportToCashJournal.TabIndex = 2;
            this.cbxIsExportToCashJournal.Text = "Készpénzes számlák feladása a pénztár naplóba";
            this.cbxIsExportToCashJournal.UseVisualStyleBackColor = true;
            // 
            // cbxIsRevenueBrokenDownByVAT
            // 
            this.cbxIsRevenueBrokenDownByVAT.AutoSize = true;
            this.cbxIsRevenueBrokenDownByVAT.Location = new System.Drawing.Point(3, 91);
            this.cbxIsRevenueBrokenDownByVAT.Name = "cbxIsRevenueBrokenDownByVAT";
            this.cbxIsRevenueBrokenDownByVAT.Size = new System.Drawing.Size(262, 20);
            this.cbxIsRevenueBrokenDownByVAT.TabIndex = 3;
            this.cbxIsRevenueBrokenDownByVAT.Text = "Árbevétel könyvelése áfakulcsok szerint";
            this.cbxIsRevenueBrokenDownByVAT.UseVisualStyleBackColor = true;
            // 
            // cbxIsUniqueCustomerLedgerAccount
            // 
            this.cbxIsUniqueCustomerLedgerAccount.AutoSize = true;
            this.cbxIsUniqueCustomerLedgerAccount.Location = new System.Drawing.Point(3, 117);
            this.cbxIsUniqueCustomerLedgerAccount.Name = "cbxIsUniqueCustomerLedgerAccount";
            this.cbxIsUniqueCustomerLedgerAccount.Size = new System.Drawing.Size(218, 20);
            this.cbxIsUniqueCustomerLedgerAccount.TabIndex = 4;
            this.cbxIsUniqueCustomerLedgerAccount.Text = "Vevőnként egyedi főkönyvi szám";
            this.cbxIsUniqueCustomerLedgerAccount.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.AutoSize = true;
            this.groupBox3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.groupBox3.Controls.Add(this.flowLayoutPanel3);
            this.groupBox3.Dock = DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(3, 143);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(230, 100);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Pénztárgépes (bolti) számlák jelölése";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.rbtPtgszlahNot);
            this.flowLayoutPanel3.Controls.Add(this.rbtPtgszlahAll);
            this.flowLayoutPanel3.Controls.Add(this.rbtPtgszlahOnlyCash);
            this.flowLayoutPanel3.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(6, 21);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(218, 78);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // rbtPtgszlahNot
            // 
            this.rbtPtgszlahNot.AutoSize = true;
            this.rbtPtgszlahNot.Checked = true;
            this.rbtPtgszlahNot.Location = new System.Drawing.Point(3, 3);
            this.rbtPtgszlahNot.Name = "rbtPtgszlahNot";
            this.rbtPtgszlahNot.Size = new System.Drawing.Size(103, 20);
            this.rbtPtgszlahNot.TabIndex = 0;
            this.rbtPtgszlahNot.TabStop = true;
            this.rbtPtgszlahNot.Text = "Nincs jelölés";
            this.rbtPtgszlahNot.UseVisualStyleBackColor = true;
            // 
            // rbtPtgszlahAll
            // 
            this.rbtPtgszlahAll.AutoSize = true;
            this.rbtPtgszlahAll.Location = new System.Drawing.Point(3, 29);
            this.rbtPtgszlahAll.Name = "rbtPtgszlahAll";
            this.rbtPtgszlahAll.Size = new System.Drawing.Size(111, 20);
            this.rbtPtgszlahAll.TabIndex = 1;
            this.rbtPtgszlahAll.Text = "Minden számla";
            this.rbtPtgszlahAll.UseVisualStyleBackColor = true;
            // 
            // rbtPtgszlahOnlyCash
            // 
            this.rbtPtgszlahOnlyCash.AutoSize = true;
            this.rbtPtgszlahOnlyCash.Location = new System.Drawing.Point(3, 55);
            this.rbtPtgszlahOnlyCash.Name = "rbtPtgszlahOnlyCash";
            this.rbtPtgszlahOnlyCash.Size = new System.Drawing.Size(192, 20);
            this.rbtPtgszlahOnlyCash.TabIndex = 2;
            this.rbtPtgszlahOnlyCash.Text = "Csak a készpénzes számlák";
            this.rbtPtgszlahOnlyCash.UseVisualStyleBackColor = true;
            // 
            // btnSetMethodOfPayments
            // 
            this.btnSetMethodOfPayments.AutoSize = true;
            this.btnSetMethodOfPayments.Location = new System.Drawing.Point(3, 249);
            this.btnSetMethodOfPayments.Name = "btnSetMethodOfPayments";
            this.btnSetMethodOfPayments.Size = new System.Drawing.Size(222, 26);
            this.btnSetMethodOfPayments.TabIndex = 6;
            this.btnSetMethodOfPayments.Text = "Fizetési módok beállítása (Ctrl + F)";
            this.btnSetMethodOfPayments.UseVisualStyleBackColor = true;
            this.btnSetMethodOfPayments.Click += new EventHandler(BtnSetMethodOfPayments_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.AutoSize = true;
            this.groupBox2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.groupBox2.Controls.Add(this.tableLayoutPanel3);
            this.groupBox2.Location = new System.Drawing.Point(342, 4);
            this.groupBox2.Margin = new Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new Padding(4);
            this.groupBox2.Size = new System.Drawing.Size(766, 632);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Könyvelés beállítása";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.groupBox4, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.groupBox5, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.label35, 0, 3);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(8, 22);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(750, 600);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel4.ColumnCount = 4;
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel4.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.tbxCustomerJournal, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.label3, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.tbxCashOnHandJournal, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.label4, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.tbxCustomerLA, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.label5, 2, 1);
            this.tableLayoutPanel4.Controls.Add(this.tbxCashOnHandLA, 3, 1);
            this.tableLayoutPanel4.Controls.Add(this.label6, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.tbxPositiveRoundingLA, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.label7, 2, 2);
            this.tableLayoutPanel4.Controls.Add(this.tbxNegativeRoundingLA, 3, 2);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel4.Size = new System.Drawing.Size(700, 84);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "Vevő napló:";
            // 
            // tbxCustomerJournal
            // 
            this.tbxCustomerJournal.Anchor = AnchorStyles.None;
            this.tbxCustomerJournal.Location = new System.Drawing.Point(230, 3);
            this.tbxCustomerJournal.Margin = new Padding(3, 3, 15, 3);
            this.tbxCustomerJournal.MaxLength = 1;
            this.tbxCustomerJournal.Name = "tbxCustomerJournal";
            this.tbxCustomerJournal.Size = new System.Drawing.Size(30, 22);
            this.tbxCustomerJournal.TabIndex = 1;
            this.tbxCustomerJournal.TextAlign = HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(333, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(102, 16);
            this.label3.TabIndex = 2;
            this.label3.Text = "Pénztár napló:";
            // 
            // tbxCashOnHandJournal
            // 
            this.tbxCashOnHandJournal.Anchor = AnchorStyles.None;
            this.tbxCashOnHandJournal.Location = new System.Drawing.Point(560, 3);
            this.tbxCashOnHandJournal.Margin = new Padding(3, 3, 15, 3);
            this.tbxCashOnHandJournal.MaxLength = 1;
            this.tbxCashOnHandJournal.Name = "tbxCashOnHandJournal";
            this.tbxCashOnHandJournal.Size = new System.Drawing.Size(30, 22);
            this.tbxCashOnHandJournal.TabIndex = 3;
            this.tbxCashOnHandJournal.TextAlign = HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(142, 16);
            this.label4.TabIndex = 4;
            this.label4.Text = "Vevők főkönyvi sz.:";
            // 
            // tbxCustomerLA
            // 
            this.tbxCustomerLA.Anchor = AnchorStyles.None;
            this.tbxCustomerLA.Location = new System.Drawing.Point(230, 31);
            this.tbxCustomerLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxCustomerLA.MaxLength = 8;
            this.tbxCustomerLA.Name = "tbxCustomerLA";
            this.tbxCustomerLA.Size = new System.Drawing.Size(70, 22);
            this.tbxCustomerLA.TabIndex = 5;
            this.tbxCustomerLA.TextAlign = HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(333, 34);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(158, 16);
            this.label5.TabIndex = 6;
            this.label5.Text = "Pénztár főkönyvi sz.:";
            // 
            // tbxCashOnHandLA
            // 
            this.tbxCashOnHandLA.Anchor = AnchorStyles.None;
            this.tbxCashOnHandLA.Location = new System.Drawing.Point(560, 31);
            this.tbxCashOnHandLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxCashOnHandLA.MaxLength = 8;
            this.tbxCashOnHandLA.Name = "tbxCashOnHandLA";
            this.tbxCashOnHandLA.Size = new System.Drawing.Size(70, 22);
            this.tbxCashOnHandLA.TabIndex = 7;
            this.tbxCashOnHandLA.TextAlign = HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 62);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(254, 16);
            this.label6.TabIndex = 8;
            this.label6.Text = "Kerekítési nyereség főkönyvi sz.:";
            // 
            // tbxPositiveRoundingLA
            // 
            this.tbxPositiveRoundingLA.Anchor = AnchorStyles.None;
            this.tbxPositiveRoundingLA.Location = new System.Drawing.Point(230, 59);
            this.tbxPositiveRoundingLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxPositiveRoundingLA.MaxLength = 8;
            this.tbxPositiveRoundingLA.Name = "tbxPositiveRoundingLA";
            this.tbxPositiveRoundingLA.Size = new System.Drawing.Size(70, 22);
            this.tbxPositiveRoundingLA.TabIndex = 9;
            this.tbxPositiveRoundingLA.TextAlign = HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(333, 62);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(262, 16);
            this.label7.TabIndex = 10;
            this.label7.Text = "Kerekítési veszteség főkönyvi sz.:";
            // 
            // tbxNegativeRoundingLA
            // 
            this.tbxNegativeRoundingLA.Anchor = AnchorStyles.None;
            this.tbxNegativeRoundingLA.Location = new System.Drawing.Point(560, 59);
            this.tbxNegativeRoundingLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxNegativeRoundingLA.MaxLength = 8;
            this.tbxNegativeRoundingLA.Name = "tbxNegativeRoundingLA";
            this.tbxNegativeRoundingLA.Size = new System.Drawing.Size(70, 22);
            this.tbxNegativeRoundingLA.TabIndex = 11;
            this.tbxNegativeRoundingLA.TextAlign = HorizontalAlignment.Center;
            // 
            // groupBox4
            // 
            this.groupBox4.AutoSize = true;
            this.groupBox4.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.groupBox4.Controls.Add(this.tableLayoutPanel5);
            this.groupBox4.Location = new System.Drawing.Point(3, 93);
            this.groupBox4.Margin = new Padding(4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new Padding(4);
            this.groupBox4.Size = new System.Drawing.Size(744, 170);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Könyvelés áfakulcsonként";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.AutoSize = true;
            this.tableLayoutPanel5.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel5.ColumnCount = 7;
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel5.Controls.Add(this.label8, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.label9, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.label10, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.label11, 3, 0);
            this.tableLayoutPanel5.Controls.Add(this.label12, 4, 0);
            this.tableLayoutPanel5.Controls.Add(this.label13, 5, 0);
            this.tableLayoutPanel5.Controls.Add(this.label14, 6, 0);
            this.tableLayoutPanel5.Controls.Add(this.label15, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.tbxPct27RevenueLA, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.tbxPct27VatLA, 2, 1);
            this.tableLayoutPanel5.Controls.Add(this.tbxPct27AdvanceLA, 3, 1);
            this.tableLayoutPanel5.Controls.Add(this.tbxPct27VC, 4, 1);
            this.tableLayoutPanel5.Controls.Add(this.tbxPct27AdvanceVC, 5, 1);
            this.tableLayoutPanel5.Controls.Add(this.tbxPct27Collector, 6, 1);
            this.tableLayoutPanel5.Controls.Add(this.label16, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.tbxPct18RevenueLA, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.tbxPct18VatLA, 2, 2);
            this.tableLayoutPanel5.Controls.Add(this.tbxPct18AdvanceLA, 3, 2);
            this.tableLayoutPanel5.Controls.Add(this.tbxPct18VC, 4, 2);
            this.tableLayoutPanel5.Controls.Add(this.tbxPct18AdvanceVC, 5, 2);
            this.tableLayoutPanel5.Controls.Add(this.tbxPct18Collector, 6, 2);
            this.tableLayoutPanel5.Controls.Add(this.label17, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.tbxPct5RevenueLA, 1, 3);
            this.tableLayoutPanel5.Controls.Add(this.tbxPct5VatLA, 2, 3);
            this.tableLayoutPanel5.Controls.Add(this.tbxPct5AdvanceLA, 3, 3);
            this.tableLayoutPanel5.Controls.Add(this.tbxPct5VC, 4, 3);
            this.tableLayoutPanel5.Controls.Add(this.tbxPct5AdvanceVC, 5, 3);
            this.tableLayoutPanel5.Controls.Add(this.tbxPct5Collector, 6, 3);
            this.tableLayoutPanel5.Controls.Add(this.label18, 0, 4);
            this.tableLayoutPanel5.Controls.Add(this.tbxPct0RevenueLA, 1, 4);
            this.tableLayoutPanel5.Controls.Add(this.tbxPct0AdvanceLA, 3, 4);
            this.tableLayoutPanel5.Controls.Add(this.tbxPct0VC, 4, 4);
            this.tableLayoutPanel5.Controls.Add(this.tbxPct0AdvanceVC, 5, 4);
            this.tableLayoutPanel5.Controls.Add(this.tbxPct0Collector, 6, 4);
            this.tableLayoutPanel5.Location = new System.Drawing.Point(7, 21);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 5;
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel5.Size = new System.Drawing.Size(730, 128);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.Anchor = AnchorStyles.None;
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new System.Drawing.Point(3, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(64, 16);
            this.label8.TabIndex = 0;
            this.label8.Text = "Áfakulcs";
            // 
            // label9
            // 
            this.label9.Anchor = AnchorStyles.None;
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label9.Location = new System.Drawing.Point(90, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(176, 16);
            this.label9.TabIndex = 1;
            this.label9.Text = "Árbevétel főkönyvi sz.";
            // 
            // label10
            // 
            this.label10.Anchor = AnchorStyles.None;
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label10.Location = new System.Drawing.Point(260, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(128, 16);
            this.label10.TabIndex = 2;
            this.label10.Text = "Áfa főkönyvi sz.";
            // 
            // label11
            // 
            this.label11.Anchor = AnchorStyles.None;
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label11.Location = new System.Drawing.Point(390, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(152, 16);
            this.label11.TabIndex = 3;
            this.label11.Text = "Előleg főkönyvi sz.";
            // 
            // label12
            // 
            this.label12.Anchor = AnchorStyles.None;
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label12.Location = new System.Drawing.Point(540, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(72, 16);
            this.label12.TabIndex = 4;
            this.label12.Text = "Áfagyűjtő";
            // 
            // label13
            // 
            this.label13.Anchor = AnchorStyles.None;
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label13.Location = new System.Drawing.Point(620, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(128, 16);
            this.label13.TabIndex = 5;
            this.label13.Text = "Előleg áfagyűjtő";
            // 
            // label14
            // 
            this.label14.Anchor = AnchorStyles.None;
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label14.Location = new System.Drawing.Point(750, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(64, 16);
            this.label14.TabIndex = 6;
            this.label14.Text = "Gyűjtők*";
            // 
            // label15
            // 
            this.label15.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(30, 22);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(40, 16);
            this.label15.TabIndex = 7;
            this.label15.Text = "27%:";
            // 
            // tbxPct27RevenueLA
            // 
            this.tbxPct27RevenueLA.Anchor = AnchorStyles.None;
            this.tbxPct27RevenueLA.Location = new System.Drawing.Point(90, 19);
            this.tbxPct27RevenueLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxPct27RevenueLA.MaxLength = 8;
            this.tbxPct27RevenueLA.Name = "tbxPct27RevenueLA";
            this.tbxPct27RevenueLA.Size = new System.Drawing.Size(70, 22);
            this.tbxPct27RevenueLA.TabIndex = 8;
            this.tbxPct27RevenueLA.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxPct27VatLA
            // 
            this.tbxPct27VatLA.Anchor = AnchorStyles.None;
            this.tbxPct27VatLA.Location = new System.Drawing.Point(260, 19);
            this.tbxPct27VatLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxPct27VatLA.MaxLength = 8;
            this.tbxPct27VatLA.Name = "tbxPct27VatLA";
            this.tbxPct27VatLA.Size = new System.Drawing.Size(70, 22);
            this.tbxPct27VatLA.TabIndex = 9;
            this.tbxPct27VatLA.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxPct27AdvanceLA
            // 
            this.tbxPct27AdvanceLA.Anchor = AnchorStyles.None;
            this.tbxPct27AdvanceLA.Location = new System.Drawing.Point(390, 19);
            this.tbxPct27AdvanceLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxPct27AdvanceLA.MaxLength = 8;
            this.tbxPct27AdvanceLA.Name = "tbxPct27AdvanceLA";
            this.tbxPct27AdvanceLA.Size = new System.Drawing.Size(70, 22);
            this.tbxPct27AdvanceLA.TabIndex = 10;
            this.tbxPct27AdvanceLA.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxPct27VC
            // 
            this.tbxPct27VC.Anchor = AnchorStyles.None;
            this.tbxPct27VC.Location = new System.Drawing.Point(540, 19);
            this.tbxPct27VC.Margin = new Padding(3, 3, 15, 3);
            this.tbxPct27VC.MaxLength = 2;
            this.tbxPct27VC.Name = "tbxPct27VC";
            this.tbxPct27VC.Size = new System.Drawing.Size(25, 22);
            this.tbxPct27VC.TabIndex = 11;
            this.tbxPct27VC.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxPct27AdvanceVC
            // 
            this.tbxPct27AdvanceVC.Anchor = AnchorStyles.None;
            this.tbxPct27AdvanceVC.Location = new System.Drawing.Point(620, 19);
            this.tbxPct27AdvanceVC.Margin = new Padding(3, 3, 15, 3);
            this.tbxPct27AdvanceVC.MaxLength = 2;
            this.tbxPct27AdvanceVC.Name = "tbxPct27AdvanceVC";
            this.tbxPct27AdvanceVC.Size = new System.Drawing.Size(25, 22);
            this.tbxPct27AdvanceVC.TabIndex = 12;
            this.tbxPct27AdvanceVC.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxPct27Collector
            // 
            this.tbxPct27Collector.Location = new System.Drawing.Point(750, 19);
            this.tbxPct27Collector.MaxLength = 8;
            this.tbxPct27Collector.Name = "tbxPct27Collector";
            this.tbxPct27Collector.Size = new System.Drawing.Size(80, 22);
            this.tbxPct27Collector.TabIndex = 13;
            this.tbxPct27Collector.TextAlign = HorizontalAlignment.Center;
            // 
            // label16
            // 
            this.label16.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(30, 50);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(40, 16);
            this.label16.TabIndex = 14;
            this.label16.Text = "18%:";
            // 
            // tbxPct18RevenueLA
            // 
            this.tbxPct18RevenueLA.Anchor = AnchorStyles.None;
            this.tbxPct18RevenueLA.Location = new System.Drawing.Point(90, 47);
            this.tbxPct18RevenueLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxPct18RevenueLA.MaxLength = 8;
            this.tbxPct18RevenueLA.Name = "tbxPct18RevenueLA";
            this.tbxPct18RevenueLA.Size = new System.Drawing.Size(70, 22);
            this.tbxPct18RevenueLA.TabIndex = 15;
            this.tbxPct18RevenueLA.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxPct18VatLA
            // 
            this.tbxPct18VatLA.Anchor = AnchorStyles.None;
            this.tbxPct18VatLA.Location = new System.Drawing.Point(260, 47);
            this.tbxPct18VatLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxPct18VatLA.MaxLength = 8;
            this.tbxPct18VatLA.Name = "tbxPct18VatLA";
            this.tbxPct18VatLA.Size = new System.Drawing.Size(70, 22);
            this.tbxPct18VatLA.TabIndex = 16;
            this.tbxPct18VatLA.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxPct18AdvanceLA
            // 
            this.tbxPct18AdvanceLA.Anchor = AnchorStyles.None;
            this.tbxPct18AdvanceLA.Location = new System.Drawing.Point(390, 47);
            this.tbxPct18AdvanceLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxPct18AdvanceLA.MaxLength = 8;
            this.tbxPct18AdvanceLA.Name = "tbxPct18AdvanceLA";
            this.tbxPct18AdvanceLA.Size = new System.Drawing.Size(70, 22);
            this.tbxPct18AdvanceLA.TabIndex = 17;
            this.tbxPct18AdvanceLA.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxPct18VC
            // 
            this.tbxPct18VC.Anchor = AnchorStyles.None;
            this.tbxPct18VC.Location = new System.Drawing.Point(540, 47);
            this.tbxPct18VC.Margin = new Padding(3, 3, 15, 3);
            this.tbxPct18VC.MaxLength = 2;
            this.tbxPct18VC.Name = "tbxPct18VC";
            this.tbxPct18VC.Size = new System.Drawing.Size(25, 22);
            this.tbxPct18VC.TabIndex = 18;
            this.tbxPct18VC.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxPct18AdvanceVC
            // 
            this.tbxPct18AdvanceVC.Anchor = AnchorStyles.None;
            this.tbxPct18AdvanceVC.Location = new System.Drawing.Point(620, 47);
            this.tbxPct18AdvanceVC.Margin = new Padding(3, 3, 15, 3);
            this.tbxPct18AdvanceVC.MaxLength = 2;
            this.tbxPct18AdvanceVC.Name = "tbxPct18AdvanceVC";
            this.tbxPct18AdvanceVC.Size = new System.Drawing.Size(25, 22);
            this.tbxPct18AdvanceVC.TabIndex = 19;
            this.tbxPct18AdvanceVC.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxPct18Collector
            // 
            this.tbxPct18Collector.Location = new System.Drawing.Point(750, 47);
            this.tbxPct18Collector.MaxLength = 8;
            this.tbxPct18Collector.Name = "tbxPct18Collector";
            this.tbxPct18Collector.Size = new System.Drawing.Size(80, 22);
            this.tbxPct18Collector.TabIndex = 20;
            this.tbxPct18Collector.TextAlign = HorizontalAlignment.Center;
            // 
            // label17
            // 
            this.label17.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(30, 78);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(40, 16);
            this.label17.TabIndex = 21;
            this.label17.Text = "5%:";
            // 
            // tbxPct5RevenueLA
            // 
            this.tbxPct5RevenueLA.Anchor = AnchorStyles.None;
            this.tbxPct5RevenueLA.Location = new System.Drawing.Point(90, 75);
            this.tbxPct5RevenueLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxPct5RevenueLA.MaxLength = 8;
            this.tbxPct5RevenueLA.Name = "tbxPct5RevenueLA";
            this.tbxPct5RevenueLA.Size = new System.Drawing.Size(70, 22);
            this.tbxPct5RevenueLA.TabIndex = 22;
            this.tbxPct5RevenueLA.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxPct5VatLA
            // 
            this.tbxPct5VatLA.Anchor = AnchorStyles.None;
            this.tbxPct5VatLA.Location = new System.Drawing.Point(260, 75);
            this.tbxPct5VatLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxPct5VatLA.MaxLength = 8;
            this.tbxPct5VatLA.Name = "tbxPct5VatLA";
            this.tbxPct5VatLA.Size = new System.Drawing.Size(70, 22);
            this.tbxPct5VatLA.TabIndex = 23;
            this.tbxPct5VatLA.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxPct5AdvanceLA
            // 
            this.tbxPct5AdvanceLA.Anchor = AnchorStyles.None;
            this.tbxPct5AdvanceLA.Location = new System.Drawing.Point(390, 75);
            this.tbxPct5AdvanceLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxPct5AdvanceLA.MaxLength = 8;
            this.tbxPct5AdvanceLA.Name = "tbxPct5AdvanceLA";
            this.tbxPct5AdvanceLA.Size = new System.Drawing.Size(70, 22);
            this.tbxPct5AdvanceLA.TabIndex = 24;
            this.tbxPct5AdvanceLA.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxPct5VC
            // 
            this.tbxPct5VC.Anchor = AnchorStyles.None;
            this.tbxPct5VC.Location = new System.Drawing.Point(540, 75);
            this.tbxPct5VC.Margin = new Padding(3, 3, 15, 3);
            this.tbxPct5VC.MaxLength = 2;
            this.tbxPct5VC.Name = "tbxPct5VC";
            this.tbxPct5VC.Size = new System.Drawing.Size(25, 22);
            this.tbxPct5VC.TabIndex = 25;
            this.tbxPct5VC.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxPct5AdvanceVC
            // 
            this.tbxPct5AdvanceVC.Anchor = AnchorStyles.None;
            this.tbxPct5AdvanceVC.Location = new System.Drawing.Point(620, 75);
            this.tbxPct5AdvanceVC.Margin = new Padding(3, 3, 15, 3);
            this.tbxPct5AdvanceVC.MaxLength = 2;
            this.tbxPct5AdvanceVC.Name = "tbxPct5AdvanceVC";
            this.tbxPct5AdvanceVC.Size = new System.Drawing.Size(25, 22);
            this.tbxPct5AdvanceVC.TabIndex = 26;
            this.tbxPct5AdvanceVC.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxPct5Collector
            // 
            this.tbxPct5Collector.Location = new System.Drawing.Point(750, 75);
            this.tbxPct5Collector.MaxLength = 8;
            this.tbxPct5Collector.Name = "tbxPct5Collector";
            this.tbxPct5Collector.Size = new System.Drawing.Size(80, 22);
            this.tbxPct5Collector.TabIndex = 27;
            this.tbxPct5Collector.TextAlign = HorizontalAlignment.Center;
            // 
            // label18
            // 
            this.label18.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(30, 106);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(40, 16);
            this.label18.TabIndex = 28;
            this.label18.Text = "0%:";
            // 
            // tbxPct0RevenueLA
            // 
            this.tbxPct0RevenueLA.Anchor = AnchorStyles.None;
            this.tbxPct0RevenueLA.Location = new System.Drawing.Point(90, 103);
            this.tbxPct0RevenueLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxPct0RevenueLA.MaxLength = 8;
            this.tbxPct0RevenueLA.Name = "tbxPct0RevenueLA";
            this.tbxPct0RevenueLA.Size = new System.Drawing.Size(70, 22);
            this.tbxPct0RevenueLA.TabIndex = 29;
            this.tbxPct0RevenueLA.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxPct0AdvanceLA
            // 
            this.tbxPct0AdvanceLA.Anchor = AnchorStyles.None;
            this.tbxPct0AdvanceLA.Location = new System.Drawing.Point(390, 103);
            this.tbxPct0AdvanceLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxPct0AdvanceLA.MaxLength = 8;
            this.tbxPct0AdvanceLA.Name = "tbxPct0AdvanceLA";
            this.tbxPct0AdvanceLA.Size = new System.Drawing.Size(70, 22);
            this.tbxPct0AdvanceLA.TabIndex = 30;
            this.tbxPct0AdvanceLA.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxPct0VC
            // 
            this.tbxPct0VC.Anchor = AnchorStyles.None;
            this.tbxPct0VC.Location = new System.Drawing.Point(540, 103);
            this.tbxPct0VC.Margin = new Padding(3, 3, 15, 3);
            this.tbxPct0VC.MaxLength = 2;
            this.tbxPct0VC.Name = "tbxPct0VC";
            this.tbxPct0VC.Size = new System.Drawing.Size(25, 22);
            this.tbxPct0VC.TabIndex = 31;
            this.tbxPct0VC.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxPct0AdvanceVC
            // 
            this.tbxPct0AdvanceVC.Anchor = AnchorStyles.None;
            this.tbxPct0AdvanceVC.Location = new System.Drawing.Point(620, 103);
            this.tbxPct0AdvanceVC.Margin = new Padding(3, 3, 15, 3);
            this.tbxPct0AdvanceVC.MaxLength = 2;
            this.tbxPct0AdvanceVC.Name = "tbxPct0AdvanceVC";
            this.tbxPct0AdvanceVC.Size = new System.Drawing.Size(25, 22);
            this.tbxPct0AdvanceVC.TabIndex = 32;
            this.tbxPct0AdvanceVC.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxPct0Collector
            // 
            this.tbxPct0Collector.Location = new System.Drawing.Point(750, 103);
            this.tbxPct0Collector.MaxLength = 8;
            this.tbxPct0Collector.Name = "tbxPct0Collector";
            this.tbxPct0Collector.Size = new System.Drawing.Size(80, 22);
            this.tbxPct0Collector.TabIndex = 33;
            this.tbxPct0Collector.TextAlign = HorizontalAlignment.Center;
            // 
            // groupBox5
            // 
            this.groupBox5.AutoSize = true;
            this.groupBox5.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.groupBox5.Controls.Add(this.tableLayoutPanel6);
            this.groupBox5.Location = new System.Drawing.Point(3, 269);
            this.groupBox5.Margin = new Padding(4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new Padding(4);
            this.groupBox5.Size = new System.Drawing.Size(744, 300);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Könyvelés fizetési módonként";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.AutoSize = true;
            this.tableLayoutPanel6.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel6.ColumnCount = 4;
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel6.Controls.Add(this.label19, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.tbxVatLA, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.label20, 2, 0);
            this.tableLayoutPanel6.Controls.Add(this.tbxAdvanceLA, 3, 0);
            this.tableLayoutPanel6.Controls.Add(this.label21, 0, 1);
            this.tableLayoutPanel6.SetColumnSpan(this.label21, 4);
            this.tableLayoutPanel6.Controls.Add(this.label22, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.tbxBillsForCollectionRevenueLA, 1, 2);
            this.tableLayoutPanel6.Controls.Add(this.label23, 2, 2);
            this.tableLayoutPanel6.Controls.Add(this.tbxTransferRevenueLA, 3, 2);
            this.tableLayoutPanel6.Controls.Add(this.label24, 0, 3);
            this.tableLayoutPanel6.Controls.Add(this.tbxChequeRevenueLA, 1, 3);
            this.tableLayoutPanel6.Controls.Add(this.label25, 2, 3);
            this.tableLayoutPanel6.Controls.Add(this.tbxCashRevenueLA, 3, 3);
            this.tableLayoutPanel6.Controls.Add(this.label26, 0, 4);
            this.tableLayoutPanel6.Controls.Add(this.tbxCashOfDeliverRevenueLA, 1, 4);
            this.tableLayoutPanel6.Controls.Add(this.label27, 2, 4);
            this.tableLayoutPanel6.Controls.Add(this.tbxCreditCardRevenueLA, 3, 4);
            this.tableLayoutPanel6.Controls.Add(this.label28, 0, 5);
            this.tableLayoutPanel6.Controls.Add(this.tbxCompensationRevenueLA, 1, 5);
            this.tableLayoutPanel6.Controls.Add(this.label29, 2, 5);
            this.tableLayoutPanel6.Controls.Add(this.tbxOtherRevenueLA, 3, 5);
            this.tableLayoutPanel6.Controls.Add(this.label30, 0, 6);
            this.tableLayoutPanel6.Controls.Add(this.tbxBankCardRevenueLA, 1, 6);
            this.tableLayoutPanel6.Controls.Add(this.label31, 2, 6);
            this.tableLayoutPanel6.Controls.Add(this.tbxDeferredCashPaymentRevenueLA, 3, 6);
            this.tableLayoutPanel6.Controls.Add(this.label32, 0, 7);
            this.tableLayoutPanel6.Controls.Add(this.tbxPayPalRevenueLA, 1, 7);
            this.tableLayoutPanel6.Controls.Add(this.label33, 2, 7);
            this.tableLayoutPanel6.Controls.Add(this.tbxSzepCardRevenueLA, 3, 7);
            this.tableLayoutPanel6.Controls.Add(this.label34, 0, 8);
            this.tableLayoutPanel6.Controls.Add(this.tbxVoucherRevenueLA, 1, 8);
            this.tableLayoutPanel6.Location = new System.Drawing.Point(7, 21);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 9;
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel6.Size = new System.Drawing.Size(700, 252);
            this.tableLayoutPanel6.TabIndex = 0;
            // 
            // label19
            // 
            this.label19.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(3, 6);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(126, 16);
            this.label19.TabIndex = 0;
            this.label19.Text = "Áfa főkönyvi sz.:";
            // 
            // tbxVatLA
            // 
            this.tbxVatLA.Anchor = AnchorStyles.None;
            this.tbxVatLA.Location = new System.Drawing.Point(230, 3);
            this.tbxVatLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxVatLA.MaxLength = 8;
            this.tbxVatLA.Name = "tbxVatLA";
            this.tbxVatLA.Size = new System.Drawing.Size(70, 22);
            this.tbxVatLA.TabIndex = 1;
            this.tbxVatLA.TextAlign = HorizontalAlignment.Center;
            // 
            // label20
            // 
            this.label20.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(333, 6);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(150, 16);
            this.label20.TabIndex = 2;
            this.label20.Text = "Előleg főkönyvi sz.:";
            // 
            // tbxAdvanceLA
            // 
            this.tbxAdvanceLA.Anchor = AnchorStyles.None;
            this.tbxAdvanceLA.Location = new System.Drawing.Point(560, 3);
            this.tbxAdvanceLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxAdvanceLA.MaxLength = 8;
            this.tbxAdvanceLA.Name = "tbxAdvanceLA";
            this.tbxAdvanceLA.Size = new System.Drawing.Size(70, 22);
            this.tbxAdvanceLA.TabIndex = 3;
            this.tbxAdvanceLA.TextAlign = HorizontalAlignment.Center;
            // 
            // label21
            // 
            this.label21.Anchor = AnchorStyles.Left;
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label21.Location = new System.Drawing.Point(3, 34);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(330, 16);
            this.label21.TabIndex = 4;
            this.label21.Text = "Árbevétel főkönyvi sz. fizetési módonként";
            // 
            // label22
            // 
            this.label22.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(3, 62);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(94, 16);
            this.label22.TabIndex = 5;
            this.label22.Text = "1 - Inkasszó:";
            // 
            // tbxBillsForCollectionRevenueLA
            // 
            this.tbxBillsForCollectionRevenueLA.Anchor = AnchorStyles.None;
            this.tbxBillsForCollectionRevenueLA.Location = new System.Drawing.Point(230, 59);
            this.tbxBillsForCollectionRevenueLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxBillsForCollectionRevenueLA.MaxLength = 8;
            this.tbxBillsForCollectionRevenueLA.Name = "tbxBillsForCollectionRevenueLA";
            this.tbxBillsForCollectionRevenueLA.Size = new System.Drawing.Size(70, 22);
            this.tbxBillsForCollectionRevenueLA.TabIndex = 6;
            this.tbxBillsForCollectionRevenueLA.TextAlign = HorizontalAlignment.Center;
            // 
            // label23
            // 
            this.label23.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(333, 62);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(94, 16);
            this.label23.TabIndex = 7;
            this.label23.Text = "2 - Átutalás:";
            // 
            // tbxTransferRevenueLA
            // 
            this.tbxTransferRevenueLA.Anchor = AnchorStyles.None;
            this.tbxTransferRevenueLA.Location = new System.Drawing.Point(560, 59);
            this.tbxTransferRevenueLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxTransferRevenueLA.MaxLength = 8;
            this.tbxTransferRevenueLA.Name = "tbxTransferRevenueLA";
            this.tbxTransferRevenueLA.Size = new System.Drawing.Size(70, 22);
            this.tbxTransferRevenueLA.TabIndex = 8;
            this.tbxTransferRevenueLA.TextAlign = HorizontalAlignment.Center;
            // 
            // label24
            // 
            this.label24.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(3, 90);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(70, 16);
            this.label24.TabIndex = 9;
            this.label24.Text = "3 - Csekk:";
            // 
            // tbxChequeRevenueLA
            // 
            this.tbxChequeRevenueLA.Anchor = AnchorStyles.None;
            this.tbxChequeRevenueLA.Location = new System.Drawing.Point(230, 87);
            this.tbxChequeRevenueLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxChequeRevenueLA.MaxLength = 8;
            this.tbxChequeRevenueLA.Name = "tbxChequeRevenueLA";
            this.tbxChequeRevenueLA.Size = new System.Drawing.Size(70, 22);
            this.tbxChequeRevenueLA.TabIndex = 10;
            this.tbxChequeRevenueLA.TextAlign = HorizontalAlignment.Center;
            // 
            // label25
            // 
            this.label25.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(333, 90);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(94, 16);
            this.label25.TabIndex = 11;
            this.label25.Text = "4 - Készpénz:";
            // 
            // tbxCashRevenueLA
            // 
            this.tbxCashRevenueLA.Anchor = AnchorStyles.None;
            this.tbxCashRevenueLA.Location = new System.Drawing.Point(560, 87);
            this.tbxCashRevenueLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxCashRevenueLA.MaxLength = 8;
            this.tbxCashRevenueLA.Name = "tbxCashRevenueLA";
            this.tbxCashRevenueLA.Size = new System.Drawing.Size(70, 22);
            this.tbxCashRevenueLA.TabIndex = 12;
            this.tbxCashRevenueLA.TextAlign = HorizontalAlignment.Center;
            // 
            // label26
            // 
            this.label26.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(3, 118);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(86, 16);
            this.label26.TabIndex = 13;
            this.label26.Text = "5 - Utánvét:";
            // 
            // tbxCashOfDeliverRevenueLA
            // 
            this.tbxCashOfDeliverRevenueLA.Anchor = AnchorStyles.None;
            this.tbxCashOfDeliverRevenueLA.Location = new System.Drawing.Point(230, 115);
            this.tbxCashOfDeliverRevenueLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxCashOfDeliverRevenueLA.MaxLength = 8;
            this.tbxCashOfDeliverRevenueLA.Name = "tbxCashOfDeliverRevenueLA";
            this.tbxCashOfDeliverRevenueLA.Size = new System.Drawing.Size(70, 22);
            this.tbxCashOfDeliverRevenueLA.TabIndex = 14;
            this.tbxCashOfDeliverRevenueLA.TextAlign = HorizontalAlignment.Center;
            // 
            // label27
            // 
            this.label27.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(333, 118);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(118, 16);
            this.label27.TabIndex = 15;
            this.label27.Text = "6 - Hitelkártya:";
            // 
            // tbxCreditCardRevenueLA
            // 
            this.tbxCreditCardRevenueLA.Anchor = AnchorStyles.None;
            this.tbxCreditCardRevenueLA.Location = new System.Drawing.Point(560, 115);
            this.tbxCreditCardRevenueLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxCreditCardRevenueLA.MaxLength = 8;
            this.tbxCreditCardRevenueLA.Name = "tbxCreditCardRevenueLA";
            this.tbxCreditCardRevenueLA.Size = new System.Drawing.Size(70, 22);
            this.tbxCreditCardRevenueLA.TabIndex = 16;
            this.tbxCreditCardRevenueLA.TextAlign = HorizontalAlignment.Center;
            // 
            // label28
            // 
            this.label28.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(3, 146);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(118, 16);
            this.label28.TabIndex = 17;
            this.label28.Text = "7 - Kompenzáció:";
            // 
            // tbxCompensationRevenueLA
            // 
            this.tbxCompensationRevenueLA.Anchor = AnchorStyles.None;
            this.tbxCompensationRevenueLA.Location = new System.Drawing.Point(230, 143);
            this.tbxCompensationRevenueLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxCompensationRevenueLA.MaxLength = 8;
            this.tbxCompensationRevenueLA.Name = "tbxCompensationRevenueLA";
            this.tbxCompensationRevenueLA.Size = new System.Drawing.Size(70, 22);
            this.tbxCompensationRevenueLA.TabIndex = 18;
            this.tbxCompensationRevenueLA.TextAlign = HorizontalAlignment.Center;
            // 
            // label29
            // 
            this.label29.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(333, 146);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(70, 16);
            this.label29.TabIndex = 19;
            this.label29.Text = "8 - Egyéb:";
            // 
            // tbxOtherRevenueLA
            // 
            this.tbxOtherRevenueLA.Anchor = AnchorStyles.None;
            this.tbxOtherRevenueLA.Location = new System.Drawing.Point(560, 143);
            this.tbxOtherRevenueLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxOtherRevenueLA.MaxLength = 8;
            this.tbxOtherRevenueLA.Name = "tbxOtherRevenueLA";
            this.tbxOtherRevenueLA.Size = new System.Drawing.Size(70, 22);
            this.tbxOtherRevenueLA.TabIndex = 20;
            this.tbxOtherRevenueLA.TextAlign = HorizontalAlignment.Center;
            // 
            // label30
            // 
            this.label30.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(3, 174);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(110, 16);
            this.label30.TabIndex = 21;
            this.label30.Text = "B - Bankkártya:";
            // 
            // tbxBankCardRevenueLA
            // 
            this.tbxBankCardRevenueLA.Anchor = AnchorStyles.None;
            this.tbxBankCardRevenueLA.Location = new System.Drawing.Point(230, 171);
            this.tbxBankCardRevenueLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxBankCardRevenueLA.MaxLength = 8;
            this.tbxBankCardRevenueLA.Name = "tbxBankCardRevenueLA";
            this.tbxBankCardRevenueLA.Size = new System.Drawing.Size(70, 22);
            this.tbxBankCardRevenueLA.TabIndex = 22;
            this.tbxBankCardRevenueLA.TextAlign = HorizontalAlignment.Center;
            // 
            // label31
            // 
            this.label31.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(333, 174);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(182, 16);
            this.label31.TabIndex = 23;
            this.label31.Text = "H - Halasztott készpénz:";
            // 
            // tbxDeferredCashPaymentRevenueLA
            // 
            this.tbxDeferredCashPaymentRevenueLA.Anchor = AnchorStyles.None;
            this.tbxDeferredCashPaymentRevenueLA.Location = new System.Drawing.Point(560, 171);
            this.tbxDeferredCashPaymentRevenueLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxDeferredCashPaymentRevenueLA.MaxLength = 8;
            this.tbxDeferredCashPaymentRevenueLA.Name = "tbxDeferredCashPaymentRevenueLA";
            this.tbxDeferredCashPaymentRevenueLA.Size = new System.Drawing.Size(70, 22);
            this.tbxDeferredCashPaymentRevenueLA.TabIndex = 24;
            this.tbxDeferredCashPaymentRevenueLA.TextAlign = HorizontalAlignment.Center;
            // 
            // label32
            // 
            this.label32.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(3, 202);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(78, 16);
            this.label32.TabIndex = 25;
            this.label32.Text = "P - PayPal:";
            // 
            // tbxPayPalRevenueLA
            // 
            this.tbxPayPalRevenueLA.Anchor = AnchorStyles.None;
            this.tbxPayPalRevenueLA.Location = new System.Drawing.Point(230, 199);
            this.tbxPayPalRevenueLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxPayPalRevenueLA.MaxLength = 8;
            this.tbxPayPalRevenueLA.Name = "tbxPayPalRevenueLA";
            this.tbxPayPalRevenueLA.Size = new System.Drawing.Size(70, 22);
            this.tbxPayPalRevenueLA.TabIndex = 26;
            this.tbxPayPalRevenueLA.TextAlign = HorizontalAlignment.Center;
            // 
            // label33
            // 
            this.label33.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(333, 202);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(118, 16);
            this.label33.TabIndex = 27;
            this.label33.Text = "S - SZÉP kártya:";
            // 
            // tbxSzepCardRevenueLA
            // 
            this.tbxSzepCardRevenueLA.Anchor = AnchorStyles.None;
            this.tbxSzepCardRevenueLA.Location = new System.Drawing.Point(560, 199);
            this.tbxSzepCardRevenueLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxSzepCardRevenueLA.MaxLength = 8;
            this.tbxSzepCardRevenueLA.Name = "tbxSzepCardRevenueLA";
            this.tbxSzepCardRevenueLA.Size = new System.Drawing.Size(70, 22);
            this.tbxSzepCardRevenueLA.TabIndex = 28;
            this.tbxSzepCardRevenueLA.TextAlign = HorizontalAlignment.Center;
            // 
            // label34
            // 
            this.label34.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(3, 230);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(94, 16);
            this.label34.TabIndex = 29;
            this.label34.Text = "U - Utalvány:";
            // 
            // tbxVoucherRevenueLA
            // 
            this.tbxVoucherRevenueLA.Anchor = AnchorStyles.None;
            this.tbxVoucherRevenueLA.Location = new System.Drawing.Point(230, 227);
            this.tbxVoucherRevenueLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxVoucherRevenueLA.MaxLength = 8;
            this.tbxVoucherRevenueLA.Name = "tbxVoucherRevenueLA";
            this.tbxVoucherRevenueLA.Size = new System.Drawing.Size(70, 22);
            this.tbxVoucherRevenueLA.TabIndex = 30;
            this.tbxVoucherRevenueLA.TextAlign = HorizontalAlignment.Center;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(238)));
            this.label35.Location = new System.Drawing.Point(3, 575);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(479, 13);
            this.label35.TabIndex = 3;
            this.label35.Text = "* Nem kötelező, csak akkor kell megadni, ha könyvelésben gyűjtőzve vannak az árbev" +
    "étel számlák!";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.prgExport,
            this.tsslExport});
            this.statusStrip1.Location = new System.Drawing.Point(0, 700);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1120, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // prgExport
            // 
            this.prgExport.Name = "prgExport";
            this.prgExport.Size = new System.Drawing.Size(100, 16);
            // 
            // tsslExport
            // 
            this.tsslExport.Name = "tsslExport";
            this.tsslExport.Size = new System.Drawing.Size(118, 17);
            this.tsslExport.Text = "toolStripStatusLabel1";
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.DoWork += new DoWorkEventHandler(BackgroundWorker_DoWork);
            this.backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(BackgroundWorker_ProgressChanged);
            this.backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundWorker_RunWorkerCompleted);
            // 
            // InvoiceExportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(1120, 722);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.statusStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.KeyPreview = true;
            this.Margin = new Padding(4);
            this.Name = "InvoiceExportForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Feladás beállítása és létrehozása";
            this.Load += new EventHandler(InvoiceExportForm_Load);
            this.KeyDown += new KeyEventHandler(InvoiceExportForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        } //InitializeComponent
    } //class
} //namespace
