using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Converter.Bank;
using Converter.Invoice;
using log4net;

namespace Converter.Common.View
{
    /// <summary>
    /// Edits the single Beallitasok row. Opened from the Beállítások menu and at the first start.
    /// It also deletes the licence (the STANDARD message sends the user here) and takes over the
    /// previous year's settings, accounting constants and bank rules.
    /// </summary>
    public partial class SettingsForm : Form
    {
        #region Fields

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Same file name as the current year's database (Database.fileName).
        /// </summary>
        private const string DATABASE_FILE_NAME = "KonverterDb.sdf";

        #endregion

        #region Constructors

        public SettingsForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Event handlers

        private void SettingsForm_Load(object sender, EventArgs e)
        {
            log.Info(GetType().Name + " betöltése");

            FillDrives();
            btnTakeOverPreviousYear.Enabled = File.Exists(GetPreviousYearDatabasePath());
            btnDeleteLicence.Enabled = File.Exists(Util.CreateFsDatPath());

            try
            {
                ShowSettings(new GlobalSettings(Database.GetSettings()));
            }
            catch (Exception ex)
            {
                log.Error(ex);
                // Saving now would overwrite the stored row with the empty form, so it is not
                // offered.
                btnSave.Enabled = false;
                btnTakeOverPreviousYear.Enabled = false;
                Util.ShowErrorMsgBox("Hiba lépett fel a beállítások betöltése során! " +
                    "Hiba további részletei: " + ex.Message, "Hiba!");
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            string drive = AddSeparatorToDrive(cmbDrive.Text.Trim());

            if (drive.Length == 0)
            {
                Util.ShowWarningMsgBox("Adja meg a könyvelő program meghajtóját (pl. C:\\)!", "Figyelem!");
                ActiveControl = cmbDrive;
                return;
            }

            GlobalSettings settings = new GlobalSettings
            {
                AccountingSoftwareType = GetSelectedAccountingSoftwareType(),
                Drive = drive,
                IsCheckUpdate = cbxCheckUpdate.Checked,
                CodesForInternetCustomers = tbxCodesForInternetCustomers.Text.Trim(),
                XmlAddedWithCustomerCode = cbxXmlAddedWithCustomerCode.Checked,
                DefaultInterest = nudDefaultInterest.Value
            };

            try
            {
                Database.UpdateSettings(settings);
                // The rest of the program reads Program.globalSettings, not the database.
                Program.globalSettings.UpdateSettings(Database.GetSettings());
                log.Info("Beállítások mentése");

                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                Util.ShowErrorMsgBox("Hiba lépett fel a beállítások mentése során! " +
                    "Hiba további részletei: " + ex.Message, "Hiba!");
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnTakeOverPreviousYear_Click(object sender, EventArgs e)
        {
            if (Util.ShowQuestionMsgBox("Az előző évi beállítások, könyvelési állandók és banki szabályok " +
                "felülírják a jelenlegieket. Biztosan átveszi őket?", "Előző évi beállítások átvétele?") != DialogResult.Yes)
            {
                return;
            }

            try
            {
                TakeOverPreviousYear(GetPreviousYearDatabasePath());
                ShowSettings(Program.globalSettings);
                Util.ShowInformationMsgBox("Az előző évi beállítások, könyvelési állandók és banki szabályok " +
                    "átvétele sikeresen megtörtént!", "");
            }
            catch (Exception ex)
            {
                log.Error(ex);
                Util.ShowErrorMsgBox("Hiba lépett fel az előző évi beállítások átvétele során! " +
                    "Hiba további részletei: " + ex.Message, "Hiba!");
            }
        }

        /// <summary>
        /// The tier, the title and the menu are set only at start, so the program restarts after
        /// the licence file is deleted. ConverterForm.restart skips the close confirmation.
        /// </summary>
        private void BtnDeleteLicence_Click(object sender, EventArgs e)
        {
            if (Util.ShowQuestionMsgBox("Biztosan törli a licenszet? A program ezután újraindul, és " +
                "a Regisztráció menüpontban igényelhet új aktiváló kódot.", "Licensz törlése?") != DialogResult.Yes)
            {
                return;
            }

            try
            {
                File.Delete(Util.CreateFsDatPath());
                log.Info("Licensz törlése");
            }
            catch (Exception ex)
            {
                log.Error(ex);
                Util.ShowErrorMsgBox("Nem sikerült törölni a licenszet! Hiba további részletei: " + ex.Message, "Hiba!");
                return;
            }

            ConverterForm.restart = true;
            Application.Restart();
        }

        #endregion

        #region Methods

        private void FillDrives()
        {
            try
            {
                foreach (DriveInfo driveInfo in DriveInfo.GetDrives())
                {
                    cmbDrive.Items.Add(driveInfo.Name);
                }
            }
            catch (Exception ex)
            {
                // The drive can still be typed in.
                log.Error(ex);
            }
        }

        private void ShowSettings(GlobalSettings settings)
        {
            rbtnUjegyke.Checked = settings.AccountingSoftwareType == AccountingSoftwareType.UJEGYKE;
            rbtnWujegyke.Checked = settings.AccountingSoftwareType == AccountingSoftwareType.WUJEGYKE;
            rbtnUjegysz.Checked = settings.AccountingSoftwareType == AccountingSoftwareType.UJEGYSZ;
            cmbDrive.Text = settings.Drive ?? "";
            cbxCheckUpdate.Checked = settings.IsCheckUpdate;
            tbxCodesForInternetCustomers.Text = settings.CodesForInternetCustomers ?? "";
            cbxXmlAddedWithCustomerCode.Checked = settings.XmlAddedWithCustomerCode;
            nudDefaultInterest.Value = Math.Min(Math.Max(settings.DefaultInterest, nudDefaultInterest.Minimum),
                nudDefaultInterest.Maximum);
        }

        private AccountingSoftwareType GetSelectedAccountingSoftwareType()
        {
            if (rbtnWujegyke.Checked)
                return AccountingSoftwareType.WUJEGYKE;

            if (rbtnUjegysz.Checked)
                return AccountingSoftwareType.UJEGYSZ;

            return AccountingSoftwareType.UJEGYKE;
        }

        /// <summary>
        /// Callers append "UJEGYKE\..." to the drive without a separator, so "C:" becomes "C:\",
        /// with the backslash the callers use too.
        /// </summary>
        private static string AddSeparatorToDrive(string drive)
        {
            if (drive.Length == 0 || drive.EndsWith("\\") || drive.EndsWith("/"))
                return drive;

            return drive + "\\";
        }

        private static string GetPreviousYearDatabasePath()
        {
            return Path.Combine(Util.GetPreviousYearWorkFolderPath(), DATABASE_FILE_NAME);
        }

        /// <summary>
        /// Everything is read from the previous year's file before anything is written, so a file
        /// that cannot be read leaves the current settings as they were.
        /// </summary>
        private static void TakeOverPreviousYear(string previousYearDatabasePath)
        {
            int previousYearDatabaseVersionNumber = Database.GetPreviousYearDatabaseVersionNumber(previousYearDatabasePath);
            log.Info("Előző évi adatbázis verziója: " + previousYearDatabaseVersionNumber);

            // The loaders read the columns by the names this program knows.
            if (previousYearDatabaseVersionNumber > Program.MANAGED_DATABASE_VERSION_NUMBER)
            {
                throw new ApplicationException($"Az előző évi adatbázis verziója {previousYearDatabaseVersionNumber}, " +
                    $"a program viszont legfeljebb a {Program.MANAGED_DATABASE_VERSION_NUMBER} verziójú adatbázist ismeri.");
            }

            GlobalSettings settings = new GlobalSettings(Database.GetPreviousYearSettings(previousYearDatabasePath));

            // The previous-year loader sets only the base codes, while UpdateAccountingConstants
            // writes every column, so the current constants are loaded first and then overlaid.
            AccountingConstants accountingConstants = new AccountingConstants();
            accountingConstants.SetAccountingConstantsFromDatabase(Database.GetAccountingConstants());
            accountingConstants.SetAccountingConstantsFromPreviousYearsDatabase(
                Database.GetPreviousYearAccountingConstants(previousYearDatabasePath));

            List<Condition> conditions = Database.GetPreviousYearConditions(previousYearDatabasePath);

            Database.UpdateSettings(settings);
            Database.UpdateAccountingConstants(accountingConstants);
            Database.DeleteConditions();
            Database.InsertConditions(conditions);

            Program.globalSettings.UpdateSettings(Database.GetSettings());
            log.Info("Előző évi beállítások átvétele: " + conditions.Count + " banki szabály");
        }

        #endregion
    }
}
