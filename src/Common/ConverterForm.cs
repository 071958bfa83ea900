/*
 * Main window of the converter. On load it updates the database schema, loads the global settings,
 * sets the title and labels from the license edition, and may start a background update check
 * before showing the changes and first-run settings dialogs. Each import menu item opens one
 * screen in cell (0,0) of tableLayoutPanel. Only one screen is open at a time: opening another, or
 * clicking the checked item again, first asks to discard the current one. The menu check marks
 * follow the open screen, and Settings and Registration stay disabled while a screen is open.
 * Closing asks for confirmation unless the static restart flag is set.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using System.Data;
using Converter.Properties;
using log4net;
using System.ComponentModel;
using System.Net;
using Converter.Common.View;
using Converter.Invoice.Controller;
using Converter.Invoice.View;
using Converter.Bank.View;

namespace Converter.Common
{
    public partial class ConverterForm : Form
    {
        /// <summary>
        /// When true, ConverterForm_FormClosing skips the "really close?" question and only logs
        /// the shutdown.
        /// </summary>
        public static bool restart = false;


        /// <summary>
        /// Holds the import menu items whose check marks track the open screen.
        /// tsmiCurrencySzamlazzHuCsvImport is not in this list, so
        /// SetImportToolStripMenuItemsUnChecked never touches it.
        /// </summary>
        private readonly List<ToolStripMenuItem> importToolStripMenuItems;


        /// <summary>
        /// The logger is named after the declaring type, ConverterForm.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);



        public ConverterForm()
        {
            // This must run first, because the list below reads menu item fields that
            // InitializeComponent assigns.
            InitializeComponent();

            importToolStripMenuItems = new List<ToolStripMenuItem> { tsmiNavXmlImport, tsmiSzamlazzHuCsvImport,
                tsmiNavOnlineSzamlaXmlImportV1_0, tsmiNavOnlineSzamlaXmlImportV1_1, tsmiBankImport,
                tsmiCurrencyNavXmlImport };
        }



        /// <summary>
        /// Clears the check mark on every item in importToolStripMenuItems. It is public, so other
        /// code holding this form can reset the menu state too.
        /// </summary>
        public void SetImportToolStripMenuItemsUnChecked()
        {
            foreach (ToolStripMenuItem item in importToolStripMenuItems)
            {
                item.Checked = false;
            }
        }



        /// <summary>
        /// Every step runs inside one try block. A failed schema update, an error reading settings,
        /// or an exception from the start-up dialogs all end in the same error message and then
        /// program exit.
        /// </summary>
        private void ConverterForm_Load(object sender, EventArgs e)
        {
            try
            {
                log.Info(GetType().Name + " betöltése");

                // This item is hidden on every launch, and no Click handler is wired for it.
                tsmiCurrencySzamlazzHuCsvImport.Visible = false;

                // UpdateDatabase returns true on failure, so the empty exception only routes
                // control to the catch block below, which closes the program.
                if (UpdateDatabase(Database.GetDatabaseVersionNumber()))
                    throw new Exception();

                // DoubleBuffered is an extension call on the panel that holds the background image
                // and the open import screen.
                tableLayoutPanel.DoubleBuffered(true);
                llblVersion.Text = "Verzió: " + Program.versionNumber;
                lblRegisteredUser.Text = "Regisztrált felhasználó: " + Program.programOwner.Name;
                // The year goes after the title from resources, and the edition follows it, giving
                // for example "<title> <YEAR> - PLUS verzió".
                Text += " " + Program.YEAR;

                // Registration is hidden by default and shown only in the final else branch. That
                // branch covers FREE and any edition value other than STANDARD or PLUS.
                tsmiRegistration.Visible = false;

                if (Program.programVersion == ProgramVersion.STANDARD)
                {
                    Text += " - STANDARD verzió";
                }
                else if (Program.programVersion == ProgramVersion.PLUS)
                {
                    Text += " - PLUS verzió";
                }
                else
                {
                    Text += " - FREE verzió";
                    tsmiRegistration.Visible = true;
                }

                // Settings are read only after the schema update above, so this query runs against
                // the updated database. They must be loaded before IsCheckUpdate is tested below.
                DataTable dataTable = Database.GetSettings();
                Program.globalSettings.UpdateSettings(dataTable);

                if (Program.globalSettings.IsCheckUpdate)
                {
                    // DoWork runs on a thread-pool thread, so loading carries on without waiting
                    // for the network check.
                    checkUpdateBackgroundWorker.RunWorkerAsync();
                }



                // The changes dialog comes first, then the one-time settings dialog. Both are
                // modal, so the main window is usable only after both are closed.
                ShowChangesForm();
                ShowSettingsFormAtFirstStartup();
            }
            catch (Exception err)
            {
                // Any exception from the load steps ends up here, including the empty one thrown
                // after a failed UpdateDatabase.
                log.Error(err);
                Util.ShowErrorMsgBox("Hiba lépett fel az adatbázis elérése vagy frissítése során, így a program nem " +
                    "tud megfelelően működni. Az Ok gombra történő kattintás után a program bezáródik.", "Hiba!");

                // Application.Exit raises FormClosing. Without this unsubscription the closing
                // question would appear, and answering No would cancel the exit and leave a
                // program that cannot work.
                FormClosing -= ConverterForm_FormClosing;

                Application.Exit();
            }
        }



        /// <summary>
        /// Adatbázis sémájának a frissítése.
        /// </summary>
        /// 
        /// <param name="databaseVersionNumber">Jelenlegi verziószám.</param>
        /// <returns> 
        /// Ha false, akkor sikeres frissítés történt. 
        /// Ha true, akkor sikertelen frissítés.
        /// </returns>
        private bool UpdateDatabase(int databaseVersionNumber)
        {
            try
            {
                // A database newer than this build supports is never downgraded. The user is
                // warned and true is returned, so the caller exits.
                if (databaseVersionNumber > Program.MANAGED_DATABASE_VERSION_NUMBER)
                {
                    Util.ShowWarningMsgBox($"A kapcsolódott adatbázis verziója {databaseVersionNumber}, a program viszont csak" +
                        $" a {Program.MANAGED_DATABASE_VERSION_NUMBER} verziójú adatbázissal tud együttműködni!" +
                        " Frissítse a programot!", "Figyelem!");
                    return true;
                }



                // Updates run in order, one step per version. A version 1 database goes through
                // version 2 to version 3, and a version 2 database needs only the last step. Any
                // other value not above the managed number is left unchanged and counts as
                // success.
                if (databaseVersionNumber == 1)
                {
                    Database.UpdateDatabaseToVersion2();
                    Database.UpdateDatabaseToVersion3();
                }
                else if (databaseVersionNumber == 2)
                {
                    Database.UpdateDatabaseToVersion3();
                }

                return false;
            }
            catch (Exception err)
            {
                log.Error(err);

                Util.ShowErrorMsgBox("Az adatbázis frissítése sikertenel! " +
                    "Hiba további részletei: " + err.Message, "Hiba!");
                // An exception from either update step is logged and shown with its message.
                // Returning true makes ConverterForm_Load close the program.
                return true;
            }
        }



        /// <summary>
        /// Shows the changes dialog at every launch while the isShowChanges user setting is true.
        /// Nothing here clears that flag.
        /// </summary>
        private void ShowChangesForm()
        {
            if (Converter.Properties.Settings.Default.isShowChanges)
            {
                using (ChangesForm changesForm = new ChangesForm())
                {
                    changesForm.ShowDialog();
                }
            }
        }



        /// <summary>
        /// On the first launch it opens SettingsForm modally, then clears isFirstLaunch and saves
        /// it, so the dialog appears only once.
        /// </summary>
        private void ShowSettingsFormAtFirstStartup()
        {
            if (Converter.Properties.Settings.Default.isFirstLaunch)
            {
                using (SettingsForm settings = new SettingsForm())
                {
                    settings.ShowDialog();
                }
                // The flag is cleared however the dialog was closed, so cancelling the dialog
                // still counts as the first start.
                Converter.Properties.Settings.Default.isFirstLaunch = false;
                Converter.Properties.Settings.Default.Save();
            }
        }



        /// <summary>
        /// Application.Exit from the Exit menu also raises this event, so every user-started
        /// shutdown goes through this question.
        /// </summary>
        private void ConverterForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When restart is set the question is skipped, so the close always goes ahead.
            if (!restart)
            {
                DialogResult result = MessageBox.Show("Biztosan be akarja zárni a programot?",
                    "Program bezárása?", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2);

                if (result == DialogResult.No)
                {
                    // Cancelling keeps the window open. The return also skips the shutdown log
                    // entry.
                    e.Cancel = true;
                    return;
                }
            }

            log.Info("===== Program bezárása =====");
        }



        /// <summary>
        /// Runs on the BackgroundWorker thread, so the message boxes below open from that thread
        /// and the main window stays usable.
        /// </summary>
        private void CheckUpdateBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The download prompt appears only when Util.CheckUpdate returns true. When it
                // returns false, nothing is shown.
                if (Util.CheckUpdate())
                {
                    DialogResult dialogResult;
                    dialogResult = MessageBox.Show("Új programverzió érhető el weboldalunkon! " +
                        "Szeretné letölteni?",
                        "Frissítés!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk,
                        MessageBoxDefaultButton.Button1);

                    // The installer address is built from Program.YEAR, which appears twice in it.
                    // The warning comes first because the installer has to run after this program
                    // is closed.
                    if (dialogResult == DialogResult.Yes)
                    {
                        Util.ShowWarningMsgBox("A frissítés telepítése előtt zárja be a programot, " +
                            "majd futtassa a telepítőt!", "Zárja be a programot!");

                        System.Diagnostics.Process.Start("https://www.vendor.example/konverter/" + Program.YEAR + "/konverter"
                            + Program.YEAR + ".exe");
                    }
                }
            }
            catch (WebException err)
            {
                // A WebException is reported as a missing internet connection.
                log.Error(err);
                Util.ShowWarningMsgBox("Nem sikerült ellenőrizni, hogy elérhető-e újabb program frissítés! " +
                    "Kérjük, ellenőrizze, hogy van-e internet hozzáférése!", "Figyelem!");
            }
            catch (Exception err)
            {
                // Every other exception is reported with the browser-launch message and the
                // download page address.
                log.Error(err);
                Util.ShowWarningMsgBox("Nem sikerült elindítani az alapértelmezett böngészőt! A frissítést a következő weboldalról " +
                    "tudja letölteni: https://www.vendor.example/win2letoltesek/", "Figyelem!");
            }
        }



        /// <summary>
        /// Opens SettingsForm modally. ShowUserControl disables this item while an import screen is
        /// open.
        /// </summary>
        private void TsmiSettings_Click(object sender, EventArgs e)
        {
            using (SettingsForm settings = new SettingsForm())
            {
                settings.ShowDialog();
            }
        }



        /// <summary>
        /// Every import handler follows the same toggle pattern. If the item is unchecked, it
        /// replaces whatever screen is open with a new one. If it is checked, the click closes the
        /// current screen after confirmation.
        /// </summary>
        private void TsmiNavXmlImport_Click(object sender, EventArgs e)
        {
            if (tsmiNavXmlImport.Checked == false)
            {
                // Cell (0,0) holds the open import screen, if any. If the user refuses to discard
                // it, the handler stops and both the screen and the check marks stay as they were.
                if (tableLayoutPanel.GetControlFromPosition(0, 0) != null)
                {
                    if (RemoveUserControl() == false)
                        return;

                    SetImportToolStripMenuItemsUnChecked();
                }

                // The screen gets the menu text and this form. The controller is built around that
                // screen with the XML file filter and then attached back to it, so the screen and
                // controller point at each other before the screen is shown.
                InvoiceImportUserControl importUserControl = new InvoiceImportUserControl(tsmiNavXmlImport.Text, this);
                HufNavXmlImportController controller = new HufNavXmlImportController(importUserControl,
                    GlobalStrings.XML_FILE_FILTER);
                importUserControl.SetController(controller);

                ShowUserControl(tsmiNavXmlImport, importUserControl);
            }
            else
            {
                // Clicking the checked item closes its screen. The check marks are cleared only if
                // the user confirms.
                if (RemoveUserControl())
                    SetImportToolStripMenuItemsUnChecked();
            }
        }



        private void TsmiSzamlazzHuCsvImport_Click(object sender, EventArgs e)
        {
            // Blocked in the FREE and STANDARD editions. IsSupportedFeature has already shown the
            // reason when it returns false.
            if (IsSupportedFeature() == false)
                return;



            if (tsmiSzamlazzHuCsvImport.Checked == false)
            {
                if (tableLayoutPanel.GetControlFromPosition(0, 0) != null)
                {
                    if (RemoveUserControl() == false)
                        return;

                    SetImportToolStripMenuItemsUnChecked();
                }

                InvoiceImportUserControl importUserControl = new InvoiceImportUserControl(tsmiSzamlazzHuCsvImport.Text, this);
                HufSzamlazzHuImportController controller = new HufSzamlazzHuImportController(importUserControl, 
                    GlobalStrings.CSV_FILE_FILTER);
                importUserControl.SetController(controller);

                ShowUserControl(tsmiSzamlazzHuCsvImport, importUserControl);
            }
            else
            {
                if (RemoveUserControl())
                    SetImportToolStripMenuItemsUnChecked();
            }
        }



        /// <summary>
        /// Same toggle pattern as TsmiNavXmlImport_Click, with no edition check, using the version
        /// 1.0 online invoice controller.
        /// </summary>
        private void TsmiNavOnlineSzamlaXmlImportV1_0Click(object sender, EventArgs e)
        {
            if (tsmiNavOnlineSzamlaXmlImportV1_0.Checked == false)
            {
                if (tableLayoutPanel.GetControlFromPosition(0, 0) != null)
                {
                    if (RemoveUserControl() == false)
                        return;

                    SetImportToolStripMenuItemsUnChecked();
                }

                InvoiceImportUserControl importUserControl = new InvoiceImportUserControl(tsmiNavOnlineSzamlaXmlImportV1_0.Text, this);
                HufNavOnlineInvoiceV1_0ImportController controller = new HufNavOnlineInvoiceV1_0ImportController(importUserControl,
                    GlobalStrings.XML_FILE_FILTER);
                importUserControl.SetController(controller);

                ShowUserControl(tsmiNavOnlineSzamlaXmlImportV1_0, importUserControl);
            }
            else
            {
                if (RemoveUserControl())
                    SetImportToolStripMenuItemsUnChecked();
            }
        }



        /// <summary>
        /// Same as the version 1.0 handler, but uses the version 1.1 controller.
        /// </summary>
        private void TsmiNavOnlineSzamlaXmlImportV1_1Click(object sender, EventArgs e)
        {
            if (tsmiNavOnlineSzamlaXmlImportV1_1.Checked == false)
            {
                if (tableLayoutPanel.GetControlFromPosition(0, 0) != null)
                {
                    if (RemoveUserControl() == false)
                        return;

                    SetImportToolStripMenuItemsUnChecked();
                }

                InvoiceImportUserControl importUserControl = new InvoiceImportUserControl(tsmiNavOnlineSzamlaXmlImportV1_1.Text, this);
                HufNavOnlineInvoiceV1_1ImportController controller = new HufNavOnlineInvoiceV1_1ImportController(importUserControl,
                    GlobalStrings.XML_FILE_FILTER);
                importUserControl.SetController(controller);

                ShowUserControl(tsmiNavOnlineSzamlaXmlImportV1_1, importUserControl);
            }
            else
            {
                if (RemoveUserControl())
                    SetImportToolStripMenuItemsUnChecked();
            }
        }



        private void TsmiBankImport_Click(object sender, EventArgs e)
        {
            // Bank import needs both a supported edition and an accounting software type other
            // than UJEGYSZ. Short-circuiting means the second message is shown only when the
            // edition check passes.
            if (!IsSupportedFeature() || !IsSupportedAccountingSoftware())
                return;



            if (tsmiBankImport.Checked == false)
            {
                if (tableLayoutPanel.GetControlFromPosition(0, 0) != null)
                {
                    if (RemoveUserControl() == false)
                        return;

                    SetImportToolStripMenuItemsUnChecked();
                }

                // BankImportUserControl is created without a separate controller, unlike the
                // invoice import screens.
                BankImportUserControl bankImportUserControl = new BankImportUserControl(tsmiBankImport.Text, this);

                ShowUserControl(tsmiBankImport, bankImportUserControl);
            }
            else
            {
                if (RemoveUserControl())
                    SetImportToolStripMenuItemsUnChecked();
            }
        }



        private void TsmiCurrencyNavXmlImport_Click(object sender, EventArgs e)
        {
            // Same two checks as bank import: a supported edition and an accounting software type
            // other than UJEGYSZ.
            if (!IsSupportedFeature() || !IsSupportedAccountingSoftware())
                return;



            if (tsmiCurrencyNavXmlImport.Checked == false)
            {
                if (tableLayoutPanel.GetControlFromPosition(0, 0) != null)
                {
                    if (RemoveUserControl() == false)
                        return;

                    SetImportToolStripMenuItemsUnChecked();
                }

                InvoiceImportUserControl importUserControl = new InvoiceImportUserControl(tsmiCurrencyNavXmlImport.Text, this);
                CurrencyNavXmlImporController controller = new CurrencyNavXmlImporController(importUserControl, 
                    GlobalStrings.XML_FILE_FILTER);
                importUserControl.SetController(controller);

                ShowUserControl(tsmiCurrencyNavXmlImport, importUserControl);
            }
            else
            {
                if (RemoveUserControl())
                    SetImportToolStripMenuItemsUnChecked();
            }
        }



        /// <summary>
        /// Biztosan bezárja a képernyőt? A megkezdett munkája elveszik!
        /// </summary>
        /// <returns>Igaz, ha sikeres volt az művelet.</returns>
        private bool RemoveUserControl()
        {
            string question = "Biztosan bezárja a képernyőt? A megkezdett munkája elveszik!";
            string caption = "Kilépés?";

            // Returns true only when the user answers Yes, and only then is anything removed or
            // re-enabled.
            if (Util.ShowQuestionMsgBox(question, caption) == DialogResult.Yes)
            {
                // Removes the second child in the panel's Controls collection. tableLayoutPanel5
                // is added to the panel first, so index 1 is the import screen added by
                // ShowUserControl.
                tableLayoutPanel.Controls.RemoveAt(1);
                // Undoes the disabling done in ShowUserControl. Registration visibility is still
                // decided only by the edition in ConverterForm_Load.
                tsmiSettings.Enabled = true;
                tsmiRegistration.Enabled = true;
                return true;
            }

            return false;
        }



        private void ShowUserControl(ToolStripMenuItem clickedItem, UserControl userControl)
        {
            // Clears all check marks before marking the clicked item, so at most one listed import
            // item is checked.
            SetImportToolStripMenuItemsUnChecked();
            clickedItem.Checked = true;

            // The column and row indexes.
            tableLayoutPanel.Controls.Add(userControl, 0, 0);
            // Gives keyboard focus to the new screen right away.
            userControl.Focus();

            // Settings and Registration stay disabled until RemoveUserControl closes the screen.
            tsmiSettings.Enabled = false;
            tsmiRegistration.Enabled = false;
        }



        /// <summary>
        /// Megmondja, hogy a program verziója támogatja-e a funkciót.
        /// </summary>
        /// <returns>Igaz, ha támogatja a program verziója a funkciót.</returns>
        private bool IsSupportedFeature()
        {
            // Both FREE and STANDARD are refused, each with its own instructions. Any other
            // edition value, such as PLUS, returns true.
            if (Program.programVersion == ProgramVersion.FREE)
            {
                Util.ShowInformationMsgBox("A program FREE verziójában ez a funkció nem elérhető! Vásárolja " +
                    "meg a program PLUS verzióját vagy ha már előfizetett, akkor regisztrálja programját a Regisztráció menüpontban!", "");

                return false;
            }
            else if (Program.programVersion == ProgramVersion.STANDARD)
            {
                Util.ShowInformationMsgBox("A program STANDARD verziójában ez a funkció nem elérhető! Vásárolja " +
                    "meg a program PLUS verzióját vagy ha már előfizetett, akkor a Beállítások menüpontban " +
                    "törölje a licenszet, majd igényeljen új aktiváló kódot a regisztráció menüpontban!", "Figyelem!");

                return false;
            }

            return true;
        }



        /// <summary>
        /// Megmondja, hogy a program verziója támogatja-e a könyvelő program típusát.
        /// </summary>
        /// <returns>Igaz, ha támogatja a program verziója a könyvelő program típusát.</returns>
        private bool IsSupportedAccountingSoftware()
        {
            // Only the UJEGYSZ setting is refused. Every other accounting software type passes.
            if (Program.globalSettings.AccountingSoftwareType == AccountingSoftwareType.UJEGYSZ)
            {
                Util.ShowInformationMsgBox("Egyszeres könyvelés programba (UJEGYSZ) könyvelési tételek feladása nem lehetséges. " +
                    "Ha Kettős könyvelés programba szeretné feladni a bank könyvelését, " +
                    "akkor a Beállítások menüpontban a Könyvelő program típusa opciót állítsa át " +
                    "UJEGYKE-re (DOS-os Kettős könyvelés) vagy WUJEGYKE-re (Widnowsos Kettős könyvelés).", "");

                return false;
            }

            return true;
        }



        private void TsmiRegistration_Click(object sender, EventArgs e)
        {
            // This form is passed to RegistrationForm, which can reach the public properties at
            // the end of this class.
            using (RegistrationForm registrationForm = new RegistrationForm(this))
            {
                registrationForm.ShowDialog();
            }
        }



        private void TsmiManual_Click(object sender, EventArgs e)
        {
            // The manual's address is built from Program.YEAR, used twice. It is kept in a local
            // so the error message can show it if opening fails.
            string address = "https://www.vendor.example/konverter/" + Program.YEAR + "/konverter_" +
                 Program.YEAR + "_kezelesi_leiras.pdf";

            try
            {
                // Process.Start with an address opens it with the system's default handler. Any
                // failure is logged, and the address is shown so the user can open it by hand.
                System.Diagnostics.Process.Start(address);
            }
            catch (Exception err)
            {
                log.Error(err);
                Util.ShowErrorMsgBox("Nem sikerült elindítani az alapértelmezett böngészőt! A kezelési leírást a " +
                    "következő weboldalon tudja megtekinteni: " + address, "Hiba!");
            }
        }



        private void TsmiExit_Click(object sender, EventArgs e)
        {
            // This exit goes through ConverterForm_FormClosing, so the user still has to confirm
            // unless restart is set.
            Application.Exit();
        }



        private void LlblVersion_MouseClick(object sender, MouseEventArgs e)
        {
            // Opens the same changes dialog as at start-up, but on demand and whatever
            // isShowChanges is set to.
            using (ChangesForm changesForm = new ChangesForm())
            {
                changesForm.ShowDialog();
            }
        }



        #region Properties

        /// <summary>
        /// A Settings menüpont.
        /// </summary>
        public ToolStripMenuItem TsmiSettings
        {
            // These getters give other forms direct access to the menu items, the layout panel and
            // the registered user label.
            get { return tsmiSettings; }
        }


        /// <summary>
        /// A Import -> BANK import ToolStripMenuItem.
        /// </summary>
        public ToolStripMenuItem TsmiBankImport
        {
            get { return tsmiBankImport; }
        }


        /// <summary>
        /// A Registraciómenüpont.
        /// </summary>
        public ToolStripMenuItem TsmiRegistration
        {
            get { return tsmiRegistration; }
        }


        /// <summary>
        /// A főablak TableLayoutPanel vezérlője, hogy azon lehessen dolgozni máshol.
        /// </summary>
        public TableLayoutPanel TableLayoutPanel
        {
            get { return tableLayoutPanel; }
        }


        /// <summary>
        /// Regisztrált felhasználó.
        /// </summary>
        public Label LblRegisteredUser
        {
            get { return lblRegisteredUser; }
        }

        #endregion
    }
}
