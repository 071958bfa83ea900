using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Converter.Common;
namespace Converter.Invoice.View {
    public partial class CurrencyInvoiceExportForm : Converter.Common.ExportForm {
        private readonly InvoiceExportParameters parameters;
        private readonly GlobalSettings settings;
        private Converter.Invoice.CurrencyExportFilesGenerators.CurrencyExportFilesGenerator exportFilesGenerator;
        private readonly List<TextBox> collectorTextList;
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button btnExport;
        private Button btnCancel;
        private TableLayoutPanel tableLayoutPanel2;
        private GroupBox groupBox1;
        private Label label1;
        private TextBox tbxAnalyticsNumber;
        private GroupBox groupBox2;
        private TableLayoutPanel tableLayoutPanel3;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private TableLayoutPanel tableLayoutPanel5;
        private TableLayoutPanel tableLayoutPanel6;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private TextBox tbxNetRevenueFromEUSalesLA;
        private TextBox tbxNetRevenueFromEUServiceDeliveryLA;
        private TextBox tbxNetRevenueFromExportSalesLA;
        private TextBox tbxNetRevenueFromExportServiceDeliveryLA;
        private TextBox tbxNetRevenueFromEUSalesVC;
        private TextBox tbxNetRevenueFromEUServiceDeliveryVC;
        private TextBox tbxNetRevenueFromExportSalesVC;
        private TextBox tbxNetRevenueFromExportServiceDeliveryVC;
        private Label label18;
        private Label label19;
        private TextBox tbxAdvancesReceivedFromEUSalesLA;
        private TextBox tbxAdvancesReceivedFromEUServiceDeliveryLA;
        private TextBox tbxAdvancesReceivedFromExportSalesLA;
        private TextBox tbxAdvancesReceivedFromExportServiceDeliveryLA;
        private TextBox tbxAdvancesReceivedFromEUServiceDeliveryVC;
        private TextBox tbxAdvancesReceivedFromExportSalesVC;
        private TextBox tbxAdvancesReceivedFromExportServiceDeliveryVC;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private TextBox tbxNetRevenueFromDomesticSales27PctLA;
        private TextBox tbxNetRevenueFromDomesticSales18PctLA;
        private TextBox tbxNetRevenueFromDomesticSales5PctLA;
        private TextBox tbxNetRevenueFromDomesticSales0PctLA;
        private TextBox tbxNetRevenueFromDomesticSales27PctVC;
        private TextBox tbxNetRevenueFromDomesticSales18PctVC;
        private TextBox tbxNetRevenueFromDomesticSales5PctVC;
        private TextBox tbxNetRevenueFromDomesticSales0PctVC;
        private Label label20;
        private Label label21;
        private TextBox tbxAdvancesReceivedFromDomesticSales27PctLA;
        private TextBox tbxAdvancesReceivedFromDomesticSales18PctLA;
        private TextBox tbxAdvancesReceivedFromDomesticSales5PctLA;
        private TextBox tbxAdvancesReceivedFromDomesticSales0PctLA;
        private TextBox tbxAdvancesReceivedFromDomesticSales27PctVC;
        private TextBox tbxAdvancesReceivedFromDomesticSales18PctVC;
        private TextBox tbxAdvancesReceivedFromDomesticSales5PctVC;
        private TextBox tbxAdvancesReceivedFromDomesticSales0PctVC;
        private TableLayoutPanel tableLayoutPanel4;
        private Label label2;
        private Label label22;
        private TextBox tbxCustomerJournal;
        private TextBox tbxDomesticReceivablesInForeignCurrencyLA;
        private TableLayoutPanel tableLayoutPanel7;
        private FlowLayoutPanel flowLayoutPanel2;
        private Button btnSetMethodOfPayments;
        private TextBox tbxForeignReceivablesHufLA;
        private TextBox tbxForeignReceivablesInForeignCurrencyLA;
        private Label label3;
        private Label label23;
        private StatusStrip statusStrip1;
        private ToolStripProgressBar prgExport;
        private BackgroundWorker backgroundWorker;
        private ToolStripStatusLabel tsslExport;
        private CheckBox cbxIsCashAccounting;
        private Label label24;
        private TextBox tbxPayableVatLA;
        private Label label25;
        private TextBox tbxNetRevenueFromEUSalesCollector;
        private TextBox tbxNetRevenueFromEUServiceDeliveryCollector;
        private TextBox tbxNetRevenueFromExportSalesCollector;
        private TextBox tbxNetRevenueFromExportServiceDeliveryCollector;
        private Label label26;
        private TextBox tbxNetRevenueFromDomesticSales27PctCollector;
        private TextBox tbxNetRevenueFromDomesticSales18PctCollector;
        private TextBox tbxNetRevenueFromDomesticSales5PctCollector;
        private TextBox tbxNetRevenueFromDomesticSales0PctCollector;
        private Label label27;
        private CheckBox cbxExemptTaxPayer;
        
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
            this.btnSetMethodOfPayments = new Button();
            this.cbxIsCashAccounting = new CheckBox();
            this.cbxExemptTaxPayer = new CheckBox();
            this.groupBox2 = new GroupBox();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.label2 = new Label();
            this.tbxCustomerJournal = new TextBox();
            this.tbxDomesticReceivablesInForeignCurrencyLA = new TextBox();
            this.tbxForeignReceivablesHufLA = new TextBox();
            this.tbxForeignReceivablesInForeignCurrencyLA = new TextBox();
            this.label22 = new Label();
            this.label3 = new Label();
            this.label23 = new Label();
            this.label24 = new Label();
            this.tbxPayableVatLA = new TextBox();
            this.groupBox4 = new GroupBox();
            this.tableLayoutPanel5 = new TableLayoutPanel();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.tbxNetRevenueFromEUSalesLA = new TextBox();
            this.tbxNetRevenueFromEUServiceDeliveryLA = new TextBox();
            this.tbxNetRevenueFromExportSalesLA = new TextBox();
            this.tbxNetRevenueFromExportServiceDeliveryLA = new TextBox();
            this.tbxNetRevenueFromEUSalesVC = new TextBox();
            this.tbxNetRevenueFromEUServiceDeliveryVC = new TextBox();
            this.tbxNetRevenueFromExportSalesVC = new TextBox();
            this.tbxNetRevenueFromExportServiceDeliveryVC = new TextBox();
            this.label18 = new Label();
            this.label19 = new Label();
            this.tbxAdvancesReceivedFromEUSalesLA = new TextBox();
            this.tbxAdvancesReceivedFromEUServiceDeliveryLA = new TextBox();
            this.tbxAdvancesReceivedFromExportSalesLA = new TextBox();
            this.tbxAdvancesReceivedFromExportServiceDeliveryLA = new TextBox();
            this.tbxAdvancesReceivedFromEUServiceDeliveryVC = new TextBox();
            this.tbxAdvancesReceivedFromExportSalesVC = new TextBox();
            this.tbxAdvancesReceivedFromExportServiceDeliveryVC = new TextBox();
            this.label25 = new Label();
            this.tbxNetRevenueFromEUSalesCollector = new TextBox();
            this.tbxNetRevenueFromEUServiceDeliveryCollector = new TextBox();
            this.tbxNetRevenueFromExportSalesCollector = new TextBox();
            this.tbxNetRevenueFromExportServiceDeliveryCollector = new TextBox();
            this.groupBox5 = new GroupBox();
            this.tableLayoutPanel6 = new TableLayoutPanel();
            this.label11 = new Label();
            this.label12 = new Label();
            this.label13 = new Label();
            this.label14 = new Label();
            this.label15 = new Label();
            this.label16 = new Label();
            this.label17 = new Label();
            this.tbxNetRevenueFromDomesticSales27PctLA = new TextBox();
            this.tbxNetRevenueFromDomesticSales18PctLA = new TextBox();
            this.tbxNetRevenueFromDomesticSales5PctLA = new TextBox();
            this.tbxNetRevenueFromDomesticSales0PctLA = new TextBox();
            this.tbxNetRevenueFromDomesticSales27PctVC = new TextBox();
            this.tbxNetRevenueFromDomesticSales18PctVC = new TextBox();
            this.tbxNetRevenueFromDomesticSales5PctVC = new TextBox();
            this.tbxNetRevenueFromDomesticSales0PctVC = new TextBox();
            this.label20 = new Label();
            this.label21 = new Label();
            this.tbxAdvancesReceivedFromDomesticSales27PctLA = new TextBox();
            this.tbxAdvancesReceivedFromDomesticSales18PctLA = new TextBox();
            this.tbxAdvancesReceivedFromDomesticSales5PctLA = new TextBox();
            this.tbxAdvancesReceivedFromDomesticSales0PctLA = new TextBox();
            this.tbxAdvancesReceivedFromDomesticSales27PctVC = new TextBox();
            this.tbxAdvancesReceivedFromDomesticSales18PctVC = new TextBox();
            this.tbxAdvancesReceivedFromDomesticSales5PctVC = new TextBox();
            this.tbxAdvancesReceivedFromDomesticSales0PctVC = new TextBox();
            this.label26 = new Label();
            this.tbxNetRevenueFromDomesticSales27PctCollector = new TextBox();
            this.tbxNetRevenueFromDomesticSales18PctCollector = new TextBox();
            this.tbxNetRevenueFromDomesticSales5PctCollector = new TextBox();
            this.tbxNetRevenueFromDomesticSales0PctCollector = new TextBox();
            this.label27 = new Label();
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(992, 815);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.btnExport);
            this.flowLayoutPanel1.Controls.Add(this.btnCancel);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(631, 767);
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
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.groupBox2, 0, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(4, 4);
            this.tableLayoutPanel2.Margin = new Padding(4);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(832, 747);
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
            this.groupBox1.Size = new System.Drawing.Size(268, 168);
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
            this.tableLayoutPanel7.Controls.Add(this.btnSetMethodOfPayments, 0, 3);
            this.tableLayoutPanel7.Controls.Add(this.cbxIsCashAccounting, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.cbxExemptTaxPayer, 0, 2);
            this.tableLayoutPanel7.Location = new System.Drawing.Point(7, 22);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 4;
            this.tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel7.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel7.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(254, 124);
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
            // btnSetMethodOfPayments
            // 
            this.btnSetMethodOfPayments.AutoSize = true;
            this.btnSetMethodOfPayments.Location = new System.Drawing.Point(3, 91);
            this.btnSetMethodOfPayments.Name = "btnSetMethodOfPayments";
            this.btnSetMethodOfPayments.Size = new System.Drawing.Size(222, 26);
            this.btnSetMethodOfPayments.TabIndex = 2;
            this.btnSetMethodOfPayments.Text = "Fizetési módok beállítása (Ctrl + F)";
            this.btnSetMethodOfPayments.UseVisualStyleBackColor = true;
            this.btnSetMethodOfPayments.Click += new EventHandler(BtnSetMethodOfPayments_Click);
            // 
            // cbxIsCashAccounting
            // 
            this.cbxIsCashAccounting.AutoSize = true;
            this.cbxIsCashAccounting.Location = new System.Drawing.Point(3, 39);
            this.cbxIsCashAccounting.Name = "cbxIsCashAccounting";
            this.cbxIsCashAccounting.Size = new System.Drawing.Size(248, 20);
            this.cbxIsCashAccounting.TabIndex = 0;
            this.cbxIsCashAccounting.Text = "A cég pénzforgalmi áfa szerint adózik";
            this.cbxIsCashAccounting.UseVisualStyleBackColor = true;
            this.cbxIsCashAccounting.CheckedChanged += new EventHandler(CbxIsCashAccounting_CheckedChanged);
            // 
            // cbxExemptTaxPayer
            // 
            this.cbxExemptTaxPayer.AutoSize = true;
            this.cbxExemptTaxPayer.Location = new System.Drawing.Point(3, 65);
            this.cbxExemptTaxPayer.Name = "cbxAlanyiAdomentes";
            this.cbxExemptTaxPayer.Size = new System.Drawing.Size(135, 20);
            this.cbxExemptTaxPayer.TabIndex = 1;
            this.cbxExemptTaxPayer.Text = "Alanyi adómentes";
            this.cbxExemptTaxPayer.UseVisualStyleBackColor = true;
            this.cbxExemptTaxPayer.CheckedChanged += new EventHandler(CbxExemptTaxPayer_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.AutoSize = true;
            this.groupBox2.Controls.Add(this.tableLayoutPanel3);
            this.groupBox2.Location = new System.Drawing.Point(4, 180);
            this.groupBox2.Margin = new Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new Padding(4);
            this.groupBox2.Size = new System.Drawing.Size(824, 563);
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
            this.tableLayoutPanel3.Controls.Add(this.label27, 0, 3);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(8, 22);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(809, 519);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel4.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.tbxCustomerJournal, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.tbxDomesticReceivablesInForeignCurrencyLA, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.tbxForeignReceivablesHufLA, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.tbxForeignReceivablesInForeignCurrencyLA, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this.label22, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.label23, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.label24, 0, 4);
            this.tableLayoutPanel4.Controls.Add(this.tbxPayableVatLA, 1, 4);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 5;
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel4.Size = new System.Drawing.Size(305, 140);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(134, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "Vevő napló:";
            // 
            // tbxCustomerJournal
            // 
            this.tbxCustomerJournal.Location = new System.Drawing.Point(220, 3);
            this.tbxCustomerJournal.Margin = new Padding(3, 3, 15, 3);
            this.tbxCustomerJournal.MaxLength = 1;
            this.tbxCustomerJournal.Name = "tbxCustomerJournal";
            this.tbxCustomerJournal.Size = new System.Drawing.Size(30, 22);
            this.tbxCustomerJournal.TabIndex = 0;
            this.tbxCustomerJournal.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxDomesticReceivablesInForeignCurrencyLA
            // 
            this.tbxDomesticReceivablesInForeignCurrencyLA.Location = new System.Drawing.Point(220, 31);
            this.tbxDomesticReceivablesInForeignCurrencyLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxDomesticReceivablesInForeignCurrencyLA.MaxLength = 8;
            this.tbxDomesticReceivablesInForeignCurrencyLA.Name = "tbxDomesticReceivablesInForeignCurrencyLA";
            this.tbxDomesticReceivablesInForeignCurrencyLA.Size = new System.Drawing.Size(70, 22);
            this.tbxDomesticReceivablesInForeignCurrencyLA.TabIndex = 1;
            this.tbxDomesticReceivablesInForeignCurrencyLA.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxForeignReceivablesHufLA
            // 
            this.tbxForeignReceivablesHufLA.Location = new System.Drawing.Point(220, 59);
            this.tbxForeignReceivablesHufLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxForeignReceivablesHufLA.MaxLength = 8;
            this.tbxForeignReceivablesHufLA.Name = "tbxForeignReceivablesHufLA";
            this.tbxForeignReceivablesHufLA.Size = new System.Drawing.Size(70, 22);
            this.tbxForeignReceivablesHufLA.TabIndex = 2;
            this.tbxForeignReceivablesHufLA.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxForeignReceivablesInForeignCurrencyLA
            // 
            this.tbxForeignReceivablesInForeignCurrencyLA.Location = new System.Drawing.Point(220, 87);
            this.tbxForeignReceivablesInForeignCurrencyLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxForeignReceivablesInForeignCurrencyLA.MaxLength = 8;
            this.tbxForeignReceivablesInForeignCurrencyLA.Name = "tbxForeignReceivablesInForeignCurrencyLA";
            this.tbxForeignReceivablesInForeignCurrencyLA.Size = new System.Drawing.Size(70, 22);
            this.tbxForeignReceivablesInForeignCurrencyLA.TabIndex = 3;
            this.tbxForeignReceivablesInForeignCurrencyLA.TextAlign = HorizontalAlignment.Center;
            // 
            // label22
            // 
            this.label22.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(33, 34);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(181, 16);
            this.label22.TabIndex = 1;
            this.label22.Text = "Belföldi vevők devizában (X):";
            // 
            // label3
            // 
            this.label3.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(28, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(186, 16);
            this.label3.TabIndex = 1;
            this.label3.Text = "Külföldi vevők Ft-ban (E/S/I/J):";
            // 
            // label23
            // 
            this.label23.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(3, 90);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(211, 16);
            this.label23.TabIndex = 1;
            this.label23.Text = "Külföldi vevők devizában (E/S/I/J):";
            // 
            // label24
            // 
            this.label24.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(111, 118);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(103, 16);
            this.label24.TabIndex = 4;
            this.label24.Text = "Áfa főkönyvi sz.:";
            // 
            // tbxPayableVatLA
            // 
            this.tbxPayableVatLA.Location = new System.Drawing.Point(220, 115);
            this.tbxPayableVatLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxPayableVatLA.MaxLength = 8;
            this.tbxPayableVatLA.Name = "tbxPayableVatLA";
            this.tbxPayableVatLA.Size = new System.Drawing.Size(70, 22);
            this.tbxPayableVatLA.TabIndex = 4;
            this.tbxPayableVatLA.TextAlign = HorizontalAlignment.Center;
            // 
            // groupBox4
            // 
            this.groupBox4.AutoSize = true;
            this.groupBox4.Controls.Add(this.tableLayoutPanel5);
            this.groupBox4.Location = new System.Drawing.Point(3, 149);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(803, 170);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Értékesítés tagállamba és 3. országba";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.AutoSize = true;
            this.tableLayoutPanel5.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel5.ColumnCount = 6;
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel5.Controls.Add(this.label4, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.label5, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.label6, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.label7, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.label8, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.label9, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.label10, 0, 4);
            this.tableLayoutPanel5.Controls.Add(this.tbxNetRevenueFromEUSalesLA, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.tbxNetRevenueFromEUServiceDeliveryLA, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.tbxNetRevenueFromExportSalesLA, 1, 3);
            this.tableLayoutPanel5.Controls.Add(this.tbxNetRevenueFromExportServiceDeliveryLA, 1, 4);
            this.tableLayoutPanel5.Controls.Add(this.tbxNetRevenueFromEUSalesVC, 2, 1);
            this.tableLayoutPanel5.Controls.Add(this.tbxNetRevenueFromEUServiceDeliveryVC, 2, 2);
            this.tableLayoutPanel5.Controls.Add(this.tbxNetRevenueFromExportSalesVC, 2, 3);
            this.tableLayoutPanel5.Controls.Add(this.tbxNetRevenueFromExportServiceDeliveryVC, 2, 4);
            this.tableLayoutPanel5.Controls.Add(this.label18, 3, 0);
            this.tableLayoutPanel5.Controls.Add(this.label19, 4, 0);
            this.tableLayoutPanel5.Controls.Add(this.tbxAdvancesReceivedFromEUSalesLA, 3, 1);
            this.tableLayoutPanel5.Controls.Add(this.tbxAdvancesReceivedFromEUServiceDeliveryLA, 3, 2);
            this.tableLayoutPanel5.Controls.Add(this.tbxAdvancesReceivedFromExportSalesLA, 3, 3);
            this.tableLayoutPanel5.Controls.Add(this.tbxAdvancesReceivedFromExportServiceDeliveryLA, 3, 4);
            this.tableLayoutPanel5.Controls.Add(this.tbxAdvancesReceivedFromEUServiceDeliveryVC, 4, 2);
            this.tableLayoutPanel5.Controls.Add(this.tbxAdvancesReceivedFromExportSalesVC, 4, 3);
            this.tableLayoutPanel5.Controls.Add(this.tbxAdvancesReceivedFromExportServiceDeliveryVC, 4, 4);
            this.tableLayoutPanel5.Controls.Add(this.label25, 5, 0);
            this.tableLayoutPanel5.Controls.Add(this.tbxNetRevenueFromEUSalesCollector, 5, 1);
            this.tableLayoutPanel5.Controls.Add(this.tbxNetRevenueFromEUServiceDeliveryCollector, 5, 2);
            this.tableLayoutPanel5.Controls.Add(this.tbxNetRevenueFromExportSalesCollector, 5, 3);
            this.tableLayoutPanel5.Controls.Add(this.tbxNetRevenueFromExportServiceDeliveryCollector, 5, 4);
            this.tableLayoutPanel5.Location = new System.Drawing.Point(7, 21);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 5;
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel5.Size = new System.Drawing.Size(790, 128);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.None;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(34, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(111, 16);
            this.label4.TabIndex = 0;
            this.label4.Text = "Számla jellege";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(183, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(160, 16);
            this.label5.TabIndex = 1;
            this.label5.Text = "Árbevétel főkönyvi sz.";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(349, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 16);
            this.label6.TabIndex = 2;
            this.label6.Text = "Áfa gyűjtő";
            // 
            // label7
            // 
            this.label7.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(57, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(120, 16);
            this.label7.TabIndex = 5;
            this.label7.Text = "EU-értékesítés (E):";
            // 
            // label8
            // 
            this.label8.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(51, 50);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(126, 16);
            this.label8.TabIndex = 9;
            this.label8.Text = "EU-szolgáltatás (S):";
            // 
            // label9
            // 
            this.label9.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(13, 78);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(164, 16);
            this.label9.TabIndex = 14;
            this.label9.Text = "3. országba értékesítés (I):";
            // 
            // label10
            // 
            this.label10.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 106);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(174, 16);
            this.label10.TabIndex = 19;
            this.label10.Text = "3. országba szolgáltatás (J):";
            // 
            // tbxNetRevenueFromEUSalesLA
            // 
            this.tbxNetRevenueFromEUSalesLA.Anchor = AnchorStyles.None;
            this.tbxNetRevenueFromEUSalesLA.Location = new System.Drawing.Point(222, 19);
            this.tbxNetRevenueFromEUSalesLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxNetRevenueFromEUSalesLA.MaxLength = 8;
            this.tbxNetRevenueFromEUSalesLA.Name = "tbxNetRevenueFromEUSalesLA";
            this.tbxNetRevenueFromEUSalesLA.Size = new System.Drawing.Size(70, 22);
            this.tbxNetRevenueFromEUSalesLA.TabIndex = 6;
            this.tbxNetRevenueFromEUSalesLA.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxNetRevenueFromEUServiceDeliveryLA
            // 
            this.tbxNetRevenueFromEUServiceDeliveryLA.Anchor = AnchorStyles.None;
            this.tbxNetRevenueFromEUServiceDeliveryLA.Location = new System.Drawing.Point(222, 47);
            this.tbxNetRevenueFromEUServiceDeliveryLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxNetRevenueFromEUServiceDeliveryLA.MaxLength = 8;
            this.tbxNetRevenueFromEUServiceDeliveryLA.Name = "tbxNetRevenueFromEUServiceDeliveryLA";
            this.tbxNetRevenueFromEUServiceDeliveryLA.Size = new System.Drawing.Size(70, 22);
            this.tbxNetRevenueFromEUServiceDeliveryLA.TabIndex = 10;
            this.tbxNetRevenueFromEUServiceDeliveryLA.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxNetRevenueFromExportSalesLA
            // 
            this.tbxNetRevenueFromExportSalesLA.Anchor = AnchorStyles.None;
            this.tbxNetRevenueFromExportSalesLA.Location = new System.Drawing.Point(222, 75);
            this.tbxNetRevenueFromExportSalesLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxNetRevenueFromExportSalesLA.MaxLength = 8;
            this.tbxNetRevenueFromExportSalesLA.Name = "tbxNetRevenueFromExportSalesLA";
            this.tbxNetRevenueFromExportSalesLA.Size = new System.Drawing.Size(70, 22);
            this.tbxNetRevenueFromExportSalesLA.TabIndex = 15;
            this.tbxNetRevenueFromExportSalesLA.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxNetRevenueFromExportServiceDeliveryLA
            // 
            this.tbxNetRevenueFromExportServiceDeliveryLA.Anchor = AnchorStyles.None;
            this.tbxNetRevenueFromExportServiceDeliveryLA.Location = new System.Drawing.Point(222, 103);
            this.tbxNetRevenueFromExportServiceDeliveryLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxNetRevenueFromExportServiceDeliveryLA.MaxLength = 8;
            this.tbxNetRevenueFromExportServiceDeliveryLA.Name = "tbxNetRevenueFromExportServiceDeliveryLA";
            this.tbxNetRevenueFromExportServiceDeliveryLA.Size = new System.Drawing.Size(70, 22);
            this.tbxNetRevenueFromExportServiceDeliveryLA.TabIndex = 20;
            this.tbxNetRevenueFromExportServiceDeliveryLA.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxNetRevenueFromEUSalesVC
            // 
            this.tbxNetRevenueFromEUSalesVC.Anchor = AnchorStyles.None;
            this.tbxNetRevenueFromEUSalesVC.Location = new System.Drawing.Point(369, 19);
            this.tbxNetRevenueFromEUSalesVC.Margin = new Padding(3, 3, 15, 3);
            this.tbxNetRevenueFromEUSalesVC.MaxLength = 2;
            this.tbxNetRevenueFromEUSalesVC.Name = "tbxNetRevenueFromEUSalesVC";
            this.tbxNetRevenueFromEUSalesVC.Size = new System.Drawing.Size(25, 22);
            this.tbxNetRevenueFromEUSalesVC.TabIndex = 7;
            this.tbxNetRevenueFromEUSalesVC.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxNetRevenueFromEUServiceDeliveryVC
            // 
            this.tbxNetRevenueFromEUServiceDeliveryVC.Anchor = AnchorStyles.None;
            this.tbxNetRevenueFromEUServiceDeliveryVC.Location = new System.Drawing.Point(369, 47);
            this.tbxNetRevenueFromEUServiceDeliveryVC.Margin = new Padding(3, 3, 15, 3);
            this.tbxNetRevenueFromEUServiceDeliveryVC.MaxLength = 2;
            this.tbxNetRevenueFromEUServiceDeliveryVC.Name = "tbxNetRevenueFromEUServiceDeliveryVC";
            this.tbxNetRevenueFromEUServiceDeliveryVC.Size = new System.Drawing.Size(25, 22);
            this.tbxNetRevenueFromEUServiceDeliveryVC.TabIndex = 11;
            this.tbxNetRevenueFromEUServiceDeliveryVC.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxNetRevenueFromExportSalesVC
            // 
            this.tbxNetRevenueFromExportSalesVC.Anchor = AnchorStyles.None;
            this.tbxNetRevenueFromExportSalesVC.Location = new System.Drawing.Point(369, 75);
            this.tbxNetRevenueFromExportSalesVC.Margin = new Padding(3, 3, 15, 3);
            this.tbxNetRevenueFromExportSalesVC.MaxLength = 2;
            this.tbxNetRevenueFromExportSalesVC.Name = "tbxNetRevenueFromExportSalesVC";
            this.tbxNetRevenueFromExportSalesVC.Size = new System.Drawing.Size(25, 22);
            this.tbxNetRevenueFromExportSalesVC.TabIndex = 16;
            this.tbxNetRevenueFromExportSalesVC.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxNetRevenueFromExportServiceDeliveryVC
            // 
            this.tbxNetRevenueFromExportServiceDeliveryVC.Anchor = AnchorStyles.None;
            this.tbxNetRevenueFromExportServiceDeliveryVC.Location = new System.Drawing.Point(369, 103);
            this.tbxNetRevenueFromExportServiceDeliveryVC.Margin = new Padding(3, 3, 15, 3);
            this.tbxNetRevenueFromExportServiceDeliveryVC.MaxLength = 2;
            this.tbxNetRevenueFromExportServiceDeliveryVC.Name = "tbxNetRevenueFromExportServiceDeliveryVC";
            this.tbxNetRevenueFromExportServiceDeliveryVC.Size = new System.Drawing.Size(25, 22);
            this.tbxNetRevenueFromExportServiceDeliveryVC.TabIndex = 21;
            this.tbxNetRevenueFromExportServiceDeliveryVC.TextAlign = HorizontalAlignment.Center;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label18.Location = new System.Drawing.Point(432, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(138, 16);
            this.label18.TabIndex = 3;
            this.label18.Text = "Előleg főkönyvi sz.";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label19.Location = new System.Drawing.Point(576, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(125, 16);
            this.label19.TabIndex = 4;
            this.label19.Text = "Előleg áfa gyűjtő";
            // 
            // tbxAdvancesReceivedFromEUSalesLA
            // 
            this.tbxAdvancesReceivedFromEUSalesLA.Anchor = AnchorStyles.None;
            this.tbxAdvancesReceivedFromEUSalesLA.Location = new System.Drawing.Point(460, 19);
            this.tbxAdvancesReceivedFromEUSalesLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxAdvancesReceivedFromEUSalesLA.MaxLength = 8;
            this.tbxAdvancesReceivedFromEUSalesLA.Name = "tbxAdvancesReceivedFromEUSalesLA";
            this.tbxAdvancesReceivedFromEUSalesLA.Size = new System.Drawing.Size(70, 22);
            this.tbxAdvancesReceivedFromEUSalesLA.TabIndex = 8;
            this.tbxAdvancesReceivedFromEUSalesLA.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxAdvancesReceivedFromEUServiceDeliveryLA
            // 
            this.tbxAdvancesReceivedFromEUServiceDeliveryLA.Anchor = AnchorStyles.None;
            this.tbxAdvancesReceivedFromEUServiceDeliveryLA.Location = new System.Drawing.Point(460, 47);
            this.tbxAdvancesReceivedFromEUServiceDeliveryLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxAdvancesReceivedFromEUServiceDeliveryLA.MaxLength = 8;
            this.tbxAdvancesReceivedFromEUServiceDeliveryLA.Name = "tbxAdvancesReceivedFromEUServiceDeliveryLA";
            this.tbxAdvancesReceivedFromEUServiceDeliveryLA.Size = new System.Drawing.Size(70, 22);
            this.tbxAdvancesReceivedFromEUServiceDeliveryLA.TabIndex = 12;
            this.tbxAdvancesReceivedFromEUServiceDeliveryLA.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxAdvancesReceivedFromExportSalesLA
            // 
            this.tbxAdvancesReceivedFromExportSalesLA.Anchor = AnchorStyles.None;
            this.tbxAdvancesReceivedFromExportSalesLA.Location = new System.Drawing.Point(460, 75);
            this.tbxAdvancesReceivedFromExportSalesLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxAdvancesReceivedFromExportSalesLA.MaxLength = 8;
            this.tbxAdvancesReceivedFromExportSalesLA.Name = "tbxAdvancesReceivedFromExportSalesLA";
            this.tbxAdvancesReceivedFromExportSalesLA.Size = new System.Drawing.Size(70, 22);
            this.tbxAdvancesReceivedFromExportSalesLA.TabIndex = 17;
            this.tbxAdvancesReceivedFromExportSalesLA.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxAdvancesReceivedFromExportServiceDeliveryLA
            // 
            this.tbxAdvancesReceivedFromExportServiceDeliveryLA.Anchor = AnchorStyles.None;
            this.tbxAdvancesReceivedFromExportServiceDeliveryLA.Location = new System.Drawing.Point(460, 103);
            this.tbxAdvancesReceivedFromExportServiceDeliveryLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxAdvancesReceivedFromExportServiceDeliveryLA.MaxLength = 8;
            this.tbxAdvancesReceivedFromExportServiceDeliveryLA.Name = "tbxAdvancesReceivedFromExportServiceDeliveryLA";
            this.tbxAdvancesReceivedFromExportServiceDeliveryLA.Size = new System.Drawing.Size(70, 22);
            this.tbxAdvancesReceivedFromExportServiceDeliveryLA.TabIndex = 22;
            this.tbxAdvancesReceivedFromExportServiceDeliveryLA.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxAdvancesReceivedFromEUServiceDeliveryVC
            // 
            this.tbxAdvancesReceivedFromEUServiceDeliveryVC.Anchor = AnchorStyles.None;
            this.tbxAdvancesReceivedFromEUServiceDeliveryVC.Location = new System.Drawing.Point(620, 47);
            this.tbxAdvancesReceivedFromEUServiceDeliveryVC.Margin = new Padding(3, 3, 15, 3);
            this.tbxAdvancesReceivedFromEUServiceDeliveryVC.MaxLength = 2;
            this.tbxAdvancesReceivedFromEUServiceDeliveryVC.Name = "tbxAdvancesReceivedFromEUServiceDeliveryVC";
            this.tbxAdvancesReceivedFromEUServiceDeliveryVC.Size = new System.Drawing.Size(25, 22);
            this.tbxAdvancesReceivedFromEUServiceDeliveryVC.TabIndex = 13;
            this.tbxAdvancesReceivedFromEUServiceDeliveryVC.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxAdvancesReceivedFromExportSalesVC
            // 
            this.tbxAdvancesReceivedFromExportSalesVC.Anchor = AnchorStyles.None;
            this.tbxAdvancesReceivedFromExportSalesVC.Location = new System.Drawing.Point(620, 75);
            this.tbxAdvancesReceivedFromExportSalesVC.Margin = new Padding(3, 3, 15, 3);
            this.tbxAdvancesReceivedFromExportSalesVC.MaxLength = 2;
            this.tbxAdvancesReceivedFromExportSalesVC.Name = "tbxAdvancesReceivedFromExportSalesVC";
            this.tbxAdvancesReceivedFromExportSalesVC.Size = new System.Drawing.Size(25, 22);
            this.tbxAdvancesReceivedFromExportSalesVC.TabIndex = 18;
            this.tbxAdvancesReceivedFromExportSalesVC.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxAdvancesReceivedFromExportServiceDeliveryVC
            // 
            this.tbxAdvancesReceivedFromExportServiceDeliveryVC.Anchor = AnchorStyles.None;
            this.tbxAdvancesReceivedFromExportServiceDeliveryVC.Location = new System.Drawing.Point(620, 103);
            this.tbxAdvancesReceivedFromExportServiceDeliveryVC.Margin = new Padding(3, 3, 15, 3);
            this.tbxAdvancesReceivedFromExportServiceDeliveryVC.MaxLength = 2;
            this.tbxAdvancesReceivedFromExportServiceDeliveryVC.Name = "tbxAdvancesReceivedFromExportServiceDeliveryVC";
            this.tbxAdvancesReceivedFromExportServiceDeliveryVC.Size = new System.Drawing.Size(25, 22);
            this.tbxAdvancesReceivedFromExportServiceDeliveryVC.TabIndex = 23;
            this.tbxAdvancesReceivedFromExportServiceDeliveryVC.TextAlign = HorizontalAlignment.Center;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label25.Location = new System.Drawing.Point(707, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(66, 16);
            this.label25.TabIndex = 24;
            this.label25.Text = "Gyűjtők*";
            // 
            // tbxNetRevenueFromEUSalesCollector
            // 
            this.tbxNetRevenueFromEUSalesCollector.Location = new System.Drawing.Point(707, 19);
            this.tbxNetRevenueFromEUSalesCollector.MaxLength = 8;
            this.tbxNetRevenueFromEUSalesCollector.Name = "tbxNetRevenueFromEUSalesCollector";
            this.tbxNetRevenueFromEUSalesCollector.Size = new System.Drawing.Size(80, 22);
            this.tbxNetRevenueFromEUSalesCollector.TabIndex = 9;
            this.tbxNetRevenueFromEUSalesCollector.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxNetRevenueFromEUServiceDeliveryCollector
            // 
            this.tbxNetRevenueFromEUServiceDeliveryCollector.Location = new System.Drawing.Point(707, 47);
            this.tbxNetRevenueFromEUServiceDeliveryCollector.MaxLength = 8;
            this.tbxNetRevenueFromEUServiceDeliveryCollector.Name = "tbxNetRevenueFromEUServiceDeliveryCollector";
            this.tbxNetRevenueFromEUServiceDeliveryCollector.Size = new System.Drawing.Size(80, 22);
            this.tbxNetRevenueFromEUServiceDeliveryCollector.TabIndex = 14;
            this.tbxNetRevenueFromEUServiceDeliveryCollector.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxNetRevenueFromExportSalesCollector
            // 
            this.tbxNetRevenueFromExportSalesCollector.Location = new System.Drawing.Point(707, 75);
            this.tbxNetRevenueFromExportSalesCollector.MaxLength = 8;
            this.tbxNetRevenueFromExportSalesCollector.Name = "tbxNetRevenueFromExportSalesCollector";
            this.tbxNetRevenueFromExportSalesCollector.Size = new System.Drawing.Size(80, 22);
            this.tbxNetRevenueFromExportSalesCollector.TabIndex = 19;
            this.tbxNetRevenueFromExportSalesCollector.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxNetRevenueFromExportServiceDeliveryCollector
            // 
            this.tbxNetRevenueFromExportServiceDeliveryCollector.Location = new System.Drawing.Point(707, 103);
            this.tbxNetRevenueFromExportServiceDeliveryCollector.MaxLength = 8;
            this.tbxNetRevenueFromExportServiceDeliveryCollector.Name = "tbxNetRevenueFromExportServiceDeliveryCollector";
            this.tbxNetRevenueFromExportServiceDeliveryCollector.Size = new System.Drawing.Size(80, 22);
            this.tbxNetRevenueFromExportServiceDeliveryCollector.TabIndex = 24;
            this.tbxNetRevenueFromExportServiceDeliveryCollector.TextAlign = HorizontalAlignment.Center;
            // 
            // groupBox5
            // 
            this.groupBox5.AutoSize = true;
            this.groupBox5.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.groupBox5.Controls.Add(this.tableLayoutPanel6);
            this.groupBox5.Location = new System.Drawing.Point(3, 325);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(754, 171);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Belföldi értékesítés";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.AutoSize = true;
            this.tableLayoutPanel6.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel6.ColumnCount = 6;
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel6.Controls.Add(this.label11, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.label12, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.label13, 2, 0);
            this.tableLayoutPanel6.Controls.Add(this.label14, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.label15, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.label16, 0, 3);
            this.tableLayoutPanel6.Controls.Add(this.label17, 0, 4);
            this.tableLayoutPanel6.Controls.Add(this.tbxNetRevenueFromDomesticSales27PctLA, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.tbxNetRevenueFromDomesticSales18PctLA, 1, 2);
            this.tableLayoutPanel6.Controls.Add(this.tbxNetRevenueFromDomesticSales5PctLA, 1, 3);
            this.tableLayoutPanel6.Controls.Add(this.tbxNetRevenueFromDomesticSales0PctLA, 1, 4);
            this.tableLayoutPanel6.Controls.Add(this.tbxNetRevenueFromDomesticSales27PctVC, 2, 1);
            this.tableLayoutPanel6.Controls.Add(this.tbxNetRevenueFromDomesticSales18PctVC, 2, 2);
            this.tableLayoutPanel6.Controls.Add(this.tbxNetRevenueFromDomesticSales5PctVC, 2, 3);
            this.tableLayoutPanel6.Controls.Add(this.tbxNetRevenueFromDomesticSales0PctVC, 2, 4);
            this.tableLayoutPanel6.Controls.Add(this.label20, 3, 0);
            this.tableLayoutPanel6.Controls.Add(this.label21, 4, 0);
            this.tableLayoutPanel6.Controls.Add(this.tbxAdvancesReceivedFromDomesticSales27PctLA, 3, 1);
            this.tableLayoutPanel6.Controls.Add(this.tbxAdvancesReceivedFromDomesticSales18PctLA, 3, 2);
            this.tableLayoutPanel6.Controls.Add(this.tbxAdvancesReceivedFromDomesticSales5PctLA, 3, 3);
            this.tableLayoutPanel6.Controls.Add(this.tbxAdvancesReceivedFromDomesticSales0PctLA, 3, 4);
            this.tableLayoutPanel6.Controls.Add(this.tbxAdvancesReceivedFromDomesticSales27PctVC, 4, 1);
            this.tableLayoutPanel6.Controls.Add(this.tbxAdvancesReceivedFromDomesticSales18PctVC, 4, 2);
            this.tableLayoutPanel6.Controls.Add(this.tbxAdvancesReceivedFromDomesticSales5PctVC, 4, 3);
            this.tableLayoutPanel6.Controls.Add(this.tbxAdvancesReceivedFromDomesticSales0PctVC, 4, 4);
            this.tableLayoutPanel6.Controls.Add(this.label26, 5, 0);
            this.tableLayoutPanel6.Controls.Add(this.tbxNetRevenueFromDomesticSales27PctCollector, 5, 1);
            this.tableLayoutPanel6.Controls.Add(this.tbxNetRevenueFromDomesticSales18PctCollector, 5, 2);
            this.tableLayoutPanel6.Controls.Add(this.tbxNetRevenueFromDomesticSales5PctCollector, 5, 3);
            this.tableLayoutPanel6.Controls.Add(this.tbxNetRevenueFromDomesticSales0PctCollector, 5, 4);
            this.tableLayoutPanel6.Location = new System.Drawing.Point(7, 22);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 5;
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel6.Size = new System.Drawing.Size(741, 128);
            this.tableLayoutPanel6.TabIndex = 0;
            // 
            // label11
            // 
            this.label11.Anchor = AnchorStyles.None;
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label11.Location = new System.Drawing.Point(30, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(71, 16);
            this.label11.TabIndex = 0;
            this.label11.Text = "Áfa kulcs";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label12.Location = new System.Drawing.Point(134, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(160, 16);
            this.label12.TabIndex = 1;
            this.label12.Text = "Árbevétel főkönyvi sz.";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label13.Location = new System.Drawing.Point(300, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(77, 16);
            this.label13.TabIndex = 2;
            this.label13.Text = "Áfa gyűjtő";
            // 
            // label14
            // 
            this.label14.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(3, 22);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(125, 16);
            this.label14.TabIndex = 5;
            this.label14.Text = "27%-os értékesítés:";
            // 
            // label15
            // 
            this.label15.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(3, 50);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(125, 16);
            this.label15.TabIndex = 10;
            this.label15.Text = "18%-os értékesítés:";
            // 
            // label16
            // 
            this.label16.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 78);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(118, 16);
            this.label16.TabIndex = 15;
            this.label16.Text = "5%-os értékesítés:";
            // 
            // label17
            // 
            this.label17.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 106);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(118, 16);
            this.label17.TabIndex = 20;
            this.label17.Text = "0%-os értékesítés:";
            // 
            // tbxNetRevenueFromDomesticSales27PctLA
            // 
            this.tbxNetRevenueFromDomesticSales27PctLA.Anchor = AnchorStyles.None;
            this.tbxNetRevenueFromDomesticSales27PctLA.Location = new System.Drawing.Point(173, 19);
            this.tbxNetRevenueFromDomesticSales27PctLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxNetRevenueFromDomesticSales27PctLA.MaxLength = 8;
            this.tbxNetRevenueFromDomesticSales27PctLA.Name = "tbxNetRevenueFromDomesticSales27PctLA";
            this.tbxNetRevenueFromDomesticSales27PctLA.Size = new System.Drawing.Size(70, 22);
            this.tbxNetRevenueFromDomesticSales27PctLA.TabIndex = 6;
            this.tbxNetRevenueFromDomesticSales27PctLA.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxNetRevenueFromDomesticSales18PctLA
            // 
            this.tbxNetRevenueFromDomesticSales18PctLA.Anchor = AnchorStyles.None;
            this.tbxNetRevenueFromDomesticSales18PctLA.Location = new System.Drawing.Point(173, 47);
            this.tbxNetRevenueFromDomesticSales18PctLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxNetRevenueFromDomesticSales18PctLA.MaxLength = 8;
            this.tbxNetRevenueFromDomesticSales18PctLA.Name = "tbxNetRevenueFromDomesticSales18PctLA";
            this.tbxNetRevenueFromDomesticSales18PctLA.Size = new System.Drawing.Size(70, 22);
            this.tbxNetRevenueFromDomesticSales18PctLA.TabIndex = 11;
            this.tbxNetRevenueFromDomesticSales18PctLA.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxNetRevenueFromDomesticSales5PctLA
            // 
            this.tbxNetRevenueFromDomesticSales5PctLA.Anchor = AnchorStyles.None;
            this.tbxNetRevenueFromDomesticSales5PctLA.Location = new System.Drawing.Point(173, 75);
            this.tbxNetRevenueFromDomesticSales5PctLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxNetRevenueFromDomesticSales5PctLA.MaxLength = 8;
            this.tbxNetRevenueFromDomesticSales5PctLA.Name = "tbxNetRevenueFromDomesticSales5PctLA";
            this.tbxNetRevenueFromDomesticSales5PctLA.Size = new System.Drawing.Size(70, 22);
            this.tbxNetRevenueFromDomesticSales5PctLA.TabIndex = 16;
            this.tbxNetRevenueFromDomesticSales5PctLA.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxNetRevenueFromDomesticSales0PctLA
            // 
            this.tbxNetRevenueFromDomesticSales0PctLA.Anchor = AnchorStyles.None;
            this.tbxNetRevenueFromDomesticSales0PctLA.Location = new System.Drawing.Point(173, 103);
            this.tbxNetRevenueFromDomesticSales0PctLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxNetRevenueFromDomesticSales0PctLA.MaxLength = 8;
            this.tbxNetRevenueFromDomesticSales0PctLA.Name = "tbxNetRevenueFromDomesticSales0PctLA";
            this.tbxNetRevenueFromDomesticSales0PctLA.Size = new System.Drawing.Size(70, 22);
            this.tbxNetRevenueFromDomesticSales0PctLA.TabIndex = 21;
            this.tbxNetRevenueFromDomesticSales0PctLA.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxNetRevenueFromDomesticSales27PctVC
            // 
            this.tbxNetRevenueFromDomesticSales27PctVC.Anchor = AnchorStyles.None;
            this.tbxNetRevenueFromDomesticSales27PctVC.Location = new System.Drawing.Point(320, 19);
            this.tbxNetRevenueFromDomesticSales27PctVC.Margin = new Padding(3, 3, 15, 3);
            this.tbxNetRevenueFromDomesticSales27PctVC.MaxLength = 2;
            this.tbxNetRevenueFromDomesticSales27PctVC.Name = "tbxNetRevenueFromDomesticSales27PctVC";
            this.tbxNetRevenueFromDomesticSales27PctVC.Size = new System.Drawing.Size(25, 22);
            this.tbxNetRevenueFromDomesticSales27PctVC.TabIndex = 7;
            this.tbxNetRevenueFromDomesticSales27PctVC.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxNetRevenueFromDomesticSales18PctVC
            // 
            this.tbxNetRevenueFromDomesticSales18PctVC.Anchor = AnchorStyles.None;
            this.tbxNetRevenueFromDomesticSales18PctVC.Location = new System.Drawing.Point(320, 47);
            this.tbxNetRevenueFromDomesticSales18PctVC.Margin = new Padding(3, 3, 15, 3);
            this.tbxNetRevenueFromDomesticSales18PctVC.MaxLength = 2;
            this.tbxNetRevenueFromDomesticSales18PctVC.Name = "tbxNetRevenueFromDomesticSales18PctVC";
            this.tbxNetRevenueFromDomesticSales18PctVC.Size = new System.Drawing.Size(25, 22);
            this.tbxNetRevenueFromDomesticSales18PctVC.TabIndex = 12;
            this.tbxNetRevenueFromDomesticSales18PctVC.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxNetRevenueFromDomesticSales5PctVC
            // 
            this.tbxNetRevenueFromDomesticSales5PctVC.Anchor = AnchorStyles.None;
            this.tbxNetRevenueFromDomesticSales5PctVC.Location = new System.Drawing.Point(320, 75);
            this.tbxNetRevenueFromDomesticSales5PctVC.Margin = new Padding(3, 3, 15, 3);
            this.tbxNetRevenueFromDomesticSales5PctVC.MaxLength = 2;
            this.tbxNetRevenueFromDomesticSales5PctVC.Name = "tbxNetRevenueFromDomesticSales5PctVC";
            this.tbxNetRevenueFromDomesticSales5PctVC.Size = new System.Drawing.Size(25, 22);
            this.tbxNetRevenueFromDomesticSales5PctVC.TabIndex = 17;
            this.tbxNetRevenueFromDomesticSales5PctVC.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxNetRevenueFromDomesticSales0PctVC
            // 
            this.tbxNetRevenueFromDomesticSales0PctVC.Anchor = AnchorStyles.None;
            this.tbxNetRevenueFromDomesticSales0PctVC.Location = new System.Drawing.Point(320, 103);
            this.tbxNetRevenueFromDomesticSales0PctVC.Margin = new Padding(3, 3, 15, 3);
            this.tbxNetRevenueFromDomesticSales0PctVC.MaxLength = 2;
            this.tbxNetRevenueFromDomesticSales0PctVC.Name = "tbxNetRevenueFromDomesticSales0PctVC";
            this.tbxNetRevenueFromDomesticSales0PctVC.Size = new System.Drawing.Size(25, 22);
            this.tbxNetRevenueFromDomesticSales0PctVC.TabIndex = 22;
            this.tbxNetRevenueFromDomesticSales0PctVC.TextAlign = HorizontalAlignment.Center;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label20.Location = new System.Drawing.Point(383, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(138, 16);
            this.label20.TabIndex = 3;
            this.label20.Text = "Előleg főkönyvi sz.";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label21.Location = new System.Drawing.Point(527, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(125, 16);
            this.label21.TabIndex = 4;
            this.label21.Text = "Előleg áfa gyűjtő";
            // 
            // tbxAdvancesReceivedFromDomesticSales27PctLA
            // 
            this.tbxAdvancesReceivedFromDomesticSales27PctLA.Anchor = AnchorStyles.None;
            this.tbxAdvancesReceivedFromDomesticSales27PctLA.Location = new System.Drawing.Point(411, 19);
            this.tbxAdvancesReceivedFromDomesticSales27PctLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxAdvancesReceivedFromDomesticSales27PctLA.MaxLength = 8;
            this.tbxAdvancesReceivedFromDomesticSales27PctLA.Name = "tbxAdvancesReceivedFromDomesticSales27PctLA";
            this.tbxAdvancesReceivedFromDomesticSales27PctLA.Size = new System.Drawing.Size(70, 22);
            this.tbxAdvancesReceivedFromDomesticSales27PctLA.TabIndex = 8;
            this.tbxAdvancesReceivedFromDomesticSales27PctLA.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxAdvancesReceivedFromDomesticSales18PctLA
            // 
            this.tbxAdvancesReceivedFromDomesticSales18PctLA.Anchor = AnchorStyles.None;
            this.tbxAdvancesReceivedFromDomesticSales18PctLA.Location = new System.Drawing.Point(411, 47);
            this.tbxAdvancesReceivedFromDomesticSales18PctLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxAdvancesReceivedFromDomesticSales18PctLA.MaxLength = 8;
            this.tbxAdvancesReceivedFromDomesticSales18PctLA.Name = "tbxAdvancesReceivedFromDomesticSales18PctLA";
            this.tbxAdvancesReceivedFromDomesticSales18PctLA.Size = new System.Drawing.Size(70, 22);
            this.tbxAdvancesReceivedFromDomesticSales18PctLA.TabIndex = 13;
            this.tbxAdvancesReceivedFromDomesticSales18PctLA.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxAdvancesReceivedFromDomesticSales5PctLA
            // 
            this.tbxAdvancesReceivedFromDomesticSales5PctLA.Anchor = AnchorStyles.None;
            this.tbxAdvancesReceivedFromDomesticSales5PctLA.Location = new System.Drawing.Point(411, 75);
            this.tbxAdvancesReceivedFromDomesticSales5PctLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxAdvancesReceivedFromDomesticSales5PctLA.MaxLength = 8;
            this.tbxAdvancesReceivedFromDomesticSales5PctLA.Name = "tbxAdvancesReceivedFromDomesticSales5PctLA";
            this.tbxAdvancesReceivedFromDomesticSales5PctLA.Size = new System.Drawing.Size(70, 22);
            this.tbxAdvancesReceivedFromDomesticSales5PctLA.TabIndex = 18;
            this.tbxAdvancesReceivedFromDomesticSales5PctLA.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxAdvancesReceivedFromDomesticSales0PctLA
            // 
            this.tbxAdvancesReceivedFromDomesticSales0PctLA.Anchor = AnchorStyles.None;
            this.tbxAdvancesReceivedFromDomesticSales0PctLA.Location = new System.Drawing.Point(411, 103);
            this.tbxAdvancesReceivedFromDomesticSales0PctLA.Margin = new Padding(3, 3, 15, 3);
            this.tbxAdvancesReceivedFromDomesticSales0PctLA.MaxLength = 8;
            this.tbxAdvancesReceivedFromDomesticSales0PctLA.Name = "tbxAdvancesReceivedFromDomesticSales0PctLA";
            this.tbxAdvancesReceivedFromDomesticSales0PctLA.Size = new System.Drawing.Size(70, 22);
            this.tbxAdvancesReceivedFromDomesticSales0PctLA.TabIndex = 23;
            this.tbxAdvancesReceivedFromDomesticSales0PctLA.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxAdvancesReceivedFromDomesticSales27PctVC
            // 
            this.tbxAdvancesReceivedFromDomesticSales27PctVC.Anchor = AnchorStyles.None;
            this.tbxAdvancesReceivedFromDomesticSales27PctVC.Location = new System.Drawing.Point(571, 19);
            this.tbxAdvancesReceivedFromDomesticSales27PctVC.Margin = new Padding(3, 3, 15, 3);
            this.tbxAdvancesReceivedFromDomesticSales27PctVC.MaxLength = 2;
            this.tbxAdvancesReceivedFromDomesticSales27PctVC.Name = "tbxAdvancesReceivedFromDomesticSales27PctVC";
            this.tbxAdvancesReceivedFromDomesticSales27PctVC.Size = new System.Drawing.Size(25, 22);
            this.tbxAdvancesReceivedFromDomesticSales27PctVC.TabIndex = 9;
            this.tbxAdvancesReceivedFromDomesticSales27PctVC.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxAdvancesReceivedFromDomesticSales18PctVC
            // 
            this.tbxAdvancesReceivedFromDomesticSales18PctVC.Anchor = AnchorStyles.None;
            this.tbxAdvancesReceivedFromDomesticSales18PctVC.Location = new System.Drawing.Point(571, 47);
            this.tbxAdvancesReceivedFromDomesticSales18PctVC.Margin = new Padding(3, 3, 15, 3);
            this.tbxAdvancesReceivedFromDomesticSales18PctVC.MaxLength = 2;
            this.tbxAdvancesReceivedFromDomesticSales18PctVC.Name = "tbxAdvancesReceivedFromDomesticSales18PctVC";
            this.tbxAdvancesReceivedFromDomesticSales18PctVC.Size = new System.Drawing.Size(25, 22);
            this.tbxAdvancesReceivedFromDomesticSales18PctVC.TabIndex = 14;
            this.tbxAdvancesReceivedFromDomesticSales18PctVC.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxAdvancesReceivedFromDomesticSales5PctVC
            // 
            this.tbxAdvancesReceivedFromDomesticSales5PctVC.Anchor = AnchorStyles.None;
            this.tbxAdvancesReceivedFromDomesticSales5PctVC.Location = new System.Drawing.Point(571, 75);
            this.tbxAdvancesReceivedFromDomesticSales5PctVC.Margin = new Padding(3, 3, 15, 3);
            this.tbxAdvancesReceivedFromDomesticSales5PctVC.MaxLength = 2;
            this.tbxAdvancesReceivedFromDomesticSales5PctVC.Name = "tbxAdvancesReceivedFromDomesticSales5PctVC";
            this.tbxAdvancesReceivedFromDomesticSales5PctVC.Size = new System.Drawing.Size(25, 22);
            this.tbxAdvancesReceivedFromDomesticSales5PctVC.TabIndex = 19;
            this.tbxAdvancesReceivedFromDomesticSales5PctVC.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxAdvancesReceivedFromDomesticSales0PctVC
            // 
            this.tbxAdvancesReceivedFromDomesticSales0PctVC.Anchor = AnchorStyles.None;
            this.tbxAdvancesReceivedFromDomesticSales0PctVC.Location = new System.Drawing.Point(571, 103);
            this.tbxAdvancesReceivedFromDomesticSales0PctVC.Margin = new Padding(3, 3, 15, 3);
            this.tbxAdvancesReceivedFromDomesticSales0PctVC.MaxLength = 2;
            this.tbxAdvancesReceivedFromDomesticSales0PctVC.Name = "tbxAdvancesReceivedFromDomesticSales0PctVC";
            this.tbxAdvancesReceivedFromDomesticSales0PctVC.Size = new System.Drawing.Size(25, 22);
            this.tbxAdvancesReceivedFromDomesticSales0PctVC.TabIndex = 24;
            this.tbxAdvancesReceivedFromDomesticSales0PctVC.TextAlign = HorizontalAlignment.Center;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label26.Location = new System.Drawing.Point(658, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(66, 16);
            this.label26.TabIndex = 25;
            this.label26.Text = "Gyűjtők*";
            // 
            // tbxNetRevenueFromDomesticSales27PctCollector
            // 
            this.tbxNetRevenueFromDomesticSales27PctCollector.Location = new System.Drawing.Point(658, 19);
            this.tbxNetRevenueFromDomesticSales27PctCollector.MaxLength = 8;
            this.tbxNetRevenueFromDomesticSales27PctCollector.Name = "tbxNetRevenueFromDomesticSales27PctCollector";
            this.tbxNetRevenueFromDomesticSales27PctCollector.Size = new System.Drawing.Size(80, 22);
            this.tbxNetRevenueFromDomesticSales27PctCollector.TabIndex = 10;
            this.tbxNetRevenueFromDomesticSales27PctCollector.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxNetRevenueFromDomesticSales18PctCollector
            // 
            this.tbxNetRevenueFromDomesticSales18PctCollector.Location = new System.Drawing.Point(658, 47);
            this.tbxNetRevenueFromDomesticSales18PctCollector.MaxLength = 8;
            this.tbxNetRevenueFromDomesticSales18PctCollector.Name = "tbxNetRevenueFromDomesticSales18PctCollector";
            this.tbxNetRevenueFromDomesticSales18PctCollector.Size = new System.Drawing.Size(80, 22);
            this.tbxNetRevenueFromDomesticSales18PctCollector.TabIndex = 15;
            this.tbxNetRevenueFromDomesticSales18PctCollector.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxNetRevenueFromDomesticSales5PctCollector
            // 
            this.tbxNetRevenueFromDomesticSales5PctCollector.Location = new System.Drawing.Point(658, 75);
            this.tbxNetRevenueFromDomesticSales5PctCollector.MaxLength = 8;
            this.tbxNetRevenueFromDomesticSales5PctCollector.Name = "tbxNetRevenueFromDomesticSales5PctCollector";
            this.tbxNetRevenueFromDomesticSales5PctCollector.Size = new System.Drawing.Size(80, 22);
            this.tbxNetRevenueFromDomesticSales5PctCollector.TabIndex = 20;
            this.tbxNetRevenueFromDomesticSales5PctCollector.TextAlign = HorizontalAlignment.Center;
            // 
            // tbxNetRevenueFromDomesticSales0PctCollector
            // 
            this.tbxNetRevenueFromDomesticSales0PctCollector.Location = new System.Drawing.Point(658, 103);
            this.tbxNetRevenueFromDomesticSales0PctCollector.MaxLength = 8;
            this.tbxNetRevenueFromDomesticSales0PctCollector.Name = "tbxNetRevenueFromDomesticSales0PctCollector";
            this.tbxNetRevenueFromDomesticSales0PctCollector.Size = new System.Drawing.Size(80, 22);
            this.tbxNetRevenueFromDomesticSales0PctCollector.TabIndex = 25;
            this.tbxNetRevenueFromDomesticSales0PctCollector.TextAlign = HorizontalAlignment.Center;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(238)));
            this.label27.Location = new System.Drawing.Point(3, 499);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(479, 13);
            this.label27.TabIndex = 2;
            this.label27.Text = "* Nem kötelező, csak akkor kell megadni, ha könyvelésben gyűjtőzve vannak az árbev" +
    "étel számlák!";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.prgExport,
            this.tsslExport});
            this.statusStrip1.Location = new System.Drawing.Point(0, 815);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(992, 22);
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
            // CurrencyInvoiceExportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(992, 837);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.statusStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.KeyPreview = true;
            this.Margin = new Padding(4);
            this.Name = "CurrencyInvoiceExportForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Feladás beállítása és létrehozása";
            this.Load += new EventHandler(CurrencyInvoiceExportForm_Load);
            this.KeyDown += new KeyEventHandler(CurrencyInvoiceExportForm_KeyDown);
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
