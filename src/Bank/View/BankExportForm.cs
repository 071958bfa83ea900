using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Converter.Common;
using Converter.Common.DbfStructure;
using Converter.Common.DbfStructure.Ujegyke;
using Converter.Properties;

using W = Converter.Common.DbfStructure.Wujegyke;

namespace Converter.Bank.View
{
    /// <summary>
    /// Writes the bank items to post into FELNF.DBF and FELNT.DBF in the company's folder. The
    /// bank screen opens it only after the company id, the folder and every contra account were
    /// checked.
    /// </summary>
    public partial class BankExportForm : Converter.Common.ExportForm
    {
        #region Fields

        private readonly BankImportUserControl userControl;

        #endregion Fields

        #region Constructor

        public BankExportForm(BankImportUserControl userControl)
        {
            InitializeComponent();
            this.userControl = userControl ?? throw new ArgumentNullException(nameof(userControl));

            textBoxList.Add(tbxJournal);
            textBoxList.Add(tbxLedgerAccount);
        }

        #endregion Constructor

        #region Event functions

        private void BankExportForm_Load(object sender, EventArgs e)
        {
            log.Info(GetType().Name + " megnyitása");

            SetControlsEvents();

            tbxJournal.Text = Settings.Default.BankNaplo;
            tbxLedgerAccount.Text = Settings.Default.BankFokonyviSzama;
        }

        protected override void SetControlsEvents()
        {
            base.SetControlsEvents();
            btnCancel.Click += BtnCancel_Click;
            FormClosing += ExportForm_FormClosing;
            tbxJournal.Validating += TbxJournal_Validating;
            tbxLedgerAccount.KeyPress += TextBox_KeyPress;
            tbxLedgerAccount.Validating += TbxLedgerAccount_Validating;
        }

        /// <summary>
        /// Each step returns early and leaves the form open, so a later step never runs after an
        /// earlier one fails. The journal and the ledger account are saved only after both files
        /// were written.
        /// </summary>
        private void BtnExport_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateTextBoxes()) return;
                if (!DeleteExportFiles(userControl.ExportSettings.ExportPath)) return;
                if (!CreateBackup(userControl.ExportSettings.CompanyId, userControl.ExportSettings.ExportPath)) return;

                List<Felnf> felnfList = new List<Felnf>();
                List<Felnt> felntList = new List<Felnt>();

                GenerateExportFilesContent(felnfList, felntList);
                CreateDbfFiles(felnfList, felntList);

                Settings.Default.BankNaplo = tbxJournal.Text;
                Settings.Default.BankFokonyviSzama = tbxLedgerAccount.Text;
                Settings.Default.Save();

                string message = "A feladási fájlok elkészültek.\n\n" +
                    "Lépjen be a könyvelő programba és vegye át az adatokat a következő menüpontban: ";

                if (Program.globalSettings.AccountingSoftwareType == AccountingSoftwareType.UJEGYKE)
                {
                    message += "8 Egyéb funkciók - C Átvétel külső prg.\n\n";
                }
                else
                {
                    message += "Egyéb funkciók - Átvétel külső programból\n\n";
                }

                message += $"Átadott könyvelési tételek: {felnfList.Count} db";

                log.Info($"Banki feladás elkészült: {felnfList.Count} tétel, {userControl.ExportSettings.ExportPath}");
                Util.ShowInformationMsgBox(message, "A feladás elkészült!");

                CloseForm();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                Util.ShowErrorMsgBox("Hiba lépett fel a feladási fájlok létrehozása során! A hiba további részletei: " + ex.Message, "Hiba!");
            }
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts work whichever box has focus. The form has no
        /// control box, which leaves Escape and the Cancel button as the way to close it.
        /// </summary>
        private void BankExportForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Return)
            {
                btnExport.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.Escape) btnCancel.PerformClick();
        }

        #endregion Event functions

        #region Main functions

        /// <summary>
        /// One FELNF entry per row to post, numbered from 1, and two FELNT lines under it: the
        /// bank account and the contra account on opposite sides. Money in is debited (T) to the
        /// bank account, money out is credited (K) to it.
        /// </summary>
        private void GenerateExportFilesContent(List<Felnf> felnfList, List<Felnt> felntList)
        {
            int sorszam = 0;

            foreach (DataRow row in userControl.ImportDataTable.Rows)
            {
                if (row.Field<bool>(GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME))
                {
                    continue;
                }

                sorszam++;

                DateTime date = row.Field<DateTime>(GlobalStrings.DATE_COLUMN_NAME);
                decimal amount = row.Field<decimal>(GlobalStrings.AMOUNT_COLUMN_NAME);

                // The WUJEGYKE record cuts the text to 40 characters instead of 25. Not every
                // importer cuts the text, so the record's cut is the one that counts.
                Felnf felnf = Program.globalSettings.AccountingSoftwareType == AccountingSoftwareType.WUJEGYKE ? new W.Felnf() : new Felnf();

                felnf.Naplo = tbxJournal.Text;
                felnf.Sorszam = sorszam.ToString();
                felnf.Bizev = date.ToString("yy");
                felnf.Honap = date.ToString("MM");
                felnf.Bizdat = date.ToString("dd");
                // A bank item has no document number; BIZSZAM is written empty.
                felnf.KonyvelesiSzamlaSorszam = string.Empty;
                felnf.Szoveg = row[GlobalStrings.TEXT_COLUMN_NAME].ToString();

                felnfList.Add(felnf);

                felntList.Add(new Felnt
                {
                    Naplo = tbxJournal.Text,
                    Sorszam = sorszam.ToString(),
                    TK = amount >= 0 ? "T" : "K",
                    Fokszam = tbxLedgerAccount.Text,
                    Ossz = Math.Abs(amount)
                });

                felntList.Add(new Felnt
                {
                    Naplo = tbxJournal.Text,
                    Sorszam = sorszam.ToString(),
                    TK = amount >= 0 ? "K" : "T",
                    Fokszam = row[GlobalStrings.CONTRA_ACCOUNT_COLUMN_NAME].ToString(),
                    Ossz = Math.Abs(amount)
                });
            }
        }

        /// <summary>
        /// Only these two program types are handled; the bank screen is not offered for UJEGYSZ.
        /// </summary>
        private void CreateDbfFiles(List<Felnf> felnfList, List<Felnt> felntList)
        {
            string exportPath = userControl.ExportSettings.ExportPath;

            if (Program.globalSettings.AccountingSoftwareType == AccountingSoftwareType.UJEGYKE)
            {
                Dbf.CreateUjegykeFelnfDbfBankExport(exportPath, felnfList);
                Dbf.CreateUjegykeFelntDbfBankExport(exportPath, felntList);
            }
            else if (Program.globalSettings.AccountingSoftwareType == AccountingSoftwareType.WUJEGYKE)
            {
                Dbf.CreateWujegykeFelnfDbfBankExport(exportPath, felnfList);
                Dbf.CreateWujegykeFelntDbfBankExport(exportPath, felntList);
            }
            else
            {
                throw new Exception(string.Format("Nem kezelt programtípus: {0}!", Program.globalSettings.AccountingSoftwareType));
            }
        }

        #endregion Main functions
    }
}
