namespace Converter.Common
{
    partial class ConverterForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConverterForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsmiSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.feladásToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNavXmlImport = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSzamlazzHuCsvImport = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNavOnlineSzamlaXmlImportV1_0 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNavOnlineSzamlaXmlImportV1_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBankImport = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCurrencyNavXmlImport = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRegistration = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiManual = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.llblVersion = new System.Windows.Forms.LinkLabel();
            this.lblRegisteredUser = new System.Windows.Forms.Label();
            this.checkUpdateBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiCurrencySzamlazzHuCsvImport = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSettings,
            this.feladásToolStripMenuItem,
            this.tsmiRegistration,
            this.tsmiManual,
            this.tsmiExit});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // tsmiSettings
            // 
            this.tsmiSettings.Name = "tsmiSettings";
            resources.ApplyResources(this.tsmiSettings, "tsmiSettings");
            this.tsmiSettings.Click += new System.EventHandler(this.TsmiSettings_Click);
            // 
            // feladásToolStripMenuItem
            // 
            this.feladásToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiNavXmlImport,
            this.tsmiSzamlazzHuCsvImport,
            this.tsmiNavOnlineSzamlaXmlImportV1_0,
            this.tsmiNavOnlineSzamlaXmlImportV1_1,
            this.toolStripMenuItem1,
            this.tsmiCurrencyNavXmlImport,
            this.tsmiCurrencySzamlazzHuCsvImport,
            this.toolStripMenuItem2,
            this.tsmiBankImport});
            this.feladásToolStripMenuItem.Name = "feladásToolStripMenuItem";
            resources.ApplyResources(this.feladásToolStripMenuItem, "feladásToolStripMenuItem");
            // 
            // tsmiNavXmlImport
            // 
            this.tsmiNavXmlImport.Name = "tsmiNavXmlImport";
            resources.ApplyResources(this.tsmiNavXmlImport, "tsmiNavXmlImport");
            this.tsmiNavXmlImport.Click += new System.EventHandler(this.TsmiNavXmlImport_Click);
            // 
            // tsmiSzamlazzHuCsvImport
            // 
            this.tsmiSzamlazzHuCsvImport.Name = "tsmiSzamlazzHuCsvImport";
            resources.ApplyResources(this.tsmiSzamlazzHuCsvImport, "tsmiSzamlazzHuCsvImport");
            this.tsmiSzamlazzHuCsvImport.Click += new System.EventHandler(this.TsmiSzamlazzHuCsvImport_Click);
            // 
            // tsmiNavOnlineSzamlaXmlImportV1_0
            // 
            this.tsmiNavOnlineSzamlaXmlImportV1_0.Name = "tsmiNavOnlineSzamlaXmlImportV1_0";
            resources.ApplyResources(this.tsmiNavOnlineSzamlaXmlImportV1_0, "tsmiNavOnlineSzamlaXmlImportV1_0");
            this.tsmiNavOnlineSzamlaXmlImportV1_0.Click += new System.EventHandler(this.TsmiNavOnlineSzamlaXmlImportV1_0Click);
            // 
            // tsmiNavOnlineSzamlaXmlImportV1_1
            // 
            this.tsmiNavOnlineSzamlaXmlImportV1_1.Name = "tsmiNavOnlineSzamlaXmlImportV1_1";
            resources.ApplyResources(this.tsmiNavOnlineSzamlaXmlImportV1_1, "tsmiNavOnlineSzamlaXmlImportV1_1");
            this.tsmiNavOnlineSzamlaXmlImportV1_1.Click += new System.EventHandler(this.TsmiNavOnlineSzamlaXmlImportV1_1Click);
            // 
            // tsmiBankImport
            // 
            this.tsmiBankImport.Name = "tsmiBankImport";
            resources.ApplyResources(this.tsmiBankImport, "tsmiBankImport");
            this.tsmiBankImport.Click += new System.EventHandler(this.TsmiBankImport_Click);
            // 
            // tsmiCurrencyNavXmlImport
            // 
            this.tsmiCurrencyNavXmlImport.Name = "tsmiCurrencyNavXmlImport";
            resources.ApplyResources(this.tsmiCurrencyNavXmlImport, "tsmiCurrencyNavXmlImport");
            this.tsmiCurrencyNavXmlImport.Click += new System.EventHandler(this.TsmiCurrencyNavXmlImport_Click);
            // 
            // tsmiRegistration
            // 
            this.tsmiRegistration.Name = "tsmiRegistration";
            resources.ApplyResources(this.tsmiRegistration, "tsmiRegistration");
            this.tsmiRegistration.Click += new System.EventHandler(this.TsmiRegistration_Click);
            // 
            // tsmiManual
            // 
            this.tsmiManual.Name = "tsmiManual";
            resources.ApplyResources(this.tsmiManual, "tsmiManual");
            this.tsmiManual.Click += new System.EventHandler(this.TsmiManual_Click);
            // 
            // tsmiExit
            // 
            this.tsmiExit.Name = "tsmiExit";
            resources.ApplyResources(this.tsmiExit, "tsmiExit");
            this.tsmiExit.Click += new System.EventHandler(this.TsmiExit_Click);
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.BackgroundImage = global::Converter.Properties.Resources.ProgramHáttér_v02;
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.tableLayoutPanel5, 0, 1);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.BackColor = System.Drawing.SystemColors.MenuHighlight;
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
            this.tableLayoutPanel5.Controls.Add(this.flowLayoutPanel2, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.lblRegisteredUser, 0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.llblVersion);
            resources.ApplyResources(this.flowLayoutPanel2, "flowLayoutPanel2");
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            // 
            // llblVersion
            // 
            resources.ApplyResources(this.llblVersion, "llblVersion");
            this.llblVersion.ForeColor = System.Drawing.SystemColors.ControlText;
            this.llblVersion.Name = "llblVersion";
            this.llblVersion.TabStop = true;
            this.llblVersion.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LlblVersion_MouseClick);
            // 
            // lblRegisteredUser
            // 
            resources.ApplyResources(this.lblRegisteredUser, "lblRegisteredUser");
            this.lblRegisteredUser.ForeColor = System.Drawing.SystemColors.Control;
            this.lblRegisteredUser.Name = "lblRegisteredUser";
            // 
            // checkUpdateBackgroundWorker
            // 
            this.checkUpdateBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.CheckUpdateBackgroundWorker_DoWork);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // ConverterForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Controls.Add(this.menuStrip1);
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "ConverterForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConverterForm_FormClosing);
            this.Load += new System.EventHandler(this.ConverterForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiSettings;
        private System.Windows.Forms.ToolStripMenuItem tsmiExit;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.ToolStripMenuItem tsmiRegistration;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.LinkLabel llblVersion;
        private System.Windows.Forms.Label lblRegisteredUser;
        private System.Windows.Forms.ToolStripMenuItem tsmiManual;
        private System.ComponentModel.BackgroundWorker checkUpdateBackgroundWorker;
        private System.Windows.Forms.ToolStripMenuItem feladásToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmiBankImport;
        private System.Windows.Forms.ToolStripMenuItem tsmiSzamlazzHuCsvImport;
        private System.Windows.Forms.ToolStripMenuItem tsmiNavXmlImport;
        private System.Windows.Forms.ToolStripMenuItem tsmiNavOnlineSzamlaXmlImportV1_0;
        private System.Windows.Forms.ToolStripMenuItem tsmiNavOnlineSzamlaXmlImportV1_1;
        private System.Windows.Forms.ToolStripMenuItem tsmiCurrencyNavXmlImport;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem tsmiCurrencySzamlazzHuCsvImport;
    }
}
