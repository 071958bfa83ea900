/*
 * Opens the settings, registration and changes forms as the main form does, sets their private
 * controls through reflection and clicks their buttons. It then checks what reached the static
 * program settings, the database and the user settings. AnswerMessageBoxes wraps the clicks,
 * answers each box they raise and returns the texts for assertions. Tests that touch files or user
 * settings outside the test database record the prior state first and restore it in finally
 * blocks.
 */
using Converter.Bank;
using Converter.Common;
using Converter.Common.View;
using Converter.Invoice;
using Converter.Properties;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Converter.Tests
{
    /// <summary>
    /// The shell's tasks through its forms, as ConverterForm opens them: each form is shown
    /// non-modal and its buttons are clicked; Dialogs answers the message boxes they show.
    /// </summary>
    public class ShellFormsTests
    {
        /// <summary>
        /// Runs before every test, since xUnit constructs the class per test, so each test sees a
        /// fresh test database and default static settings and owner.
        /// </summary>
        public ShellFormsTests()
        {
            TestDatabase.Fresh();
            Program.globalSettings = new GlobalSettings();
            Program.programOwner = new ProgramOwner();
        }

        [Fact]
        public void SettingsForm_Save_IsReadBackByProgramAndForm()
        {
            using (SettingsForm form = new SettingsForm())
            {
                // Show raises the form's Load, so controls hold their loaded values before the
                // test changes them.
                form.Show();
                Control<RadioButton>(form, "rbtnUjegysz").Checked = true;
                // Entered as D:; the saved drive comes back as D:\ below.
                Control<ComboBox>(form, "cmbDrive").Text = "D:";
                Control<CheckBox>(form, "cbxCheckUpdate").Checked = true;
                Control<TextBox>(form, "tbxCodesForInternetCustomers").Text = "00099";
                Control<NumericUpDown>(form, "nudDefaultInterest").Value = 12.5m;

                // A valid save shows no message box and leaves DialogResult OK.
                Assert.Empty(AnswerMessageBoxes(() => Control<Button>(form, "btnSave").PerformClick()));
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            Assert.Equal(AccountingSoftwareType.UJEGYSZ, Program.globalSettings.AccountingSoftwareType);
            Assert.Equal("D:\\", Program.globalSettings.Drive);
            Assert.True(Program.globalSettings.IsCheckUpdate);
            Assert.Equal("00099", Program.globalSettings.CodesForInternetCustomers);
            // Never touched here, so it must stay false after the save.
            Assert.False(Program.globalSettings.XmlAddedWithCustomerCode);
            Assert.Equal(12.5m, Program.globalSettings.DefaultInterest);

            // A second form must load the saved values from storage.
            using (SettingsForm form = new SettingsForm())
            {
                form.Show();
                Assert.True(Control<RadioButton>(form, "rbtnUjegysz").Checked);
                Assert.Equal("D:\\", Control<ComboBox>(form, "cmbDrive").Text);
                Assert.Equal(12.5m, Control<NumericUpDown>(form, "nudDefaultInterest").Value);
            }
        }

        [Fact]
        public void SettingsForm_TakeOverPreviousYear_CopiesSettingsConstantsAndRules()
        {
            // Last year's file: version 1, as shipped, with its own settings, customer account
            // and one rule.
            string previousYearFolder = Path.Combine(TestDatabase.Folder, "previous");
            string previousYearFile = Path.Combine(previousYearFolder, "KonverterDb.sdf");
            TestDatabase.Install(previousYearFolder);
            // The inserted rule names no CegAzonosito; after the take-over, its CompanyId comes
            // back empty.
            TestDatabase.RunSqlite(previousYearFile,
                "UPDATE Beallitasok SET KonyveloProgramTipusa = 2, Meghajto = 'E:\\', KesedelmiKamat = 8.5;" +
                "UPDATE Allandok SET BelfoldiVevokFokonyviSzama = '3119';" +
                "INSERT INTO Feltetelek (Oszlop, Muvelet, TranzakcioTipus, Feltetel, FokonyviSzam) VALUES ('Kozlemeny', 'k', 't', 'KAMAT', '8721');");

            // This year's file at the schema ConverterForm raises it to, with a rule to replace.
            Database.UpdateDatabaseToVersion2();
            Database.UpdateDatabaseToVersion3();
            TestDatabase.RunSqlite(TestDatabase.File,
                "INSERT INTO Feltetelek (Oszlop, Muvelet, TranzakcioTipus, Feltetel, FokonyviSzam, CegAzonosito) VALUES ('Kozlemeny', '=', 'j', 'X', '9111', '001');");

            // The file goes to the real previous-year work folder, outside the test database, so
            // any file already there is moved aside and put back afterwards.
            string target = Path.Combine(Util.GetPreviousYearWorkFolderPath(), "KonverterDb.sdf");
            string backup = target + ".shelltests";
            // Remembered so the finally block removes the folder only when this test created it.
            bool hadFolder = Directory.Exists(Path.GetDirectoryName(target));
            if (File.Exists(target))
                File.Move(target, backup);

            List<string> messages;
            try
            {
                // CreateDirectory is a no-op if the folder exists; File.Copy without overwrite
                // throws if a file is still there, hence the move above.
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(previousYearFile, target);

                using (SettingsForm form = new SettingsForm())
                {
                    form.Show();
                    Button button = Control<Button>(form, "btnTakeOverPreviousYear");
                    Assert.True(button.Enabled);
                    // Every box is answered Yes; the texts are kept for the checks after cleanup.
                    messages = AnswerMessageBoxes(button.PerformClick);
                    Assert.True(Control<RadioButton>(form, "rbtnWujegyke").Checked);
                }
            }
            finally
            {
                File.Delete(target);
                if (File.Exists(backup))
                    File.Move(backup, target);
                else if (!hadFolder)
                    Directory.Delete(Path.GetDirectoryName(target));
            }

            // Exactly two message boxes; the second reports success.
            Assert.Equal(2, messages.Count);
            Assert.StartsWith("Az előző évi beállítások, könyvelési állandók és banki szabályok átvétele sikeresen", messages[1]);
            // Last year's drive and interest values reach the static settings.
            Assert.Equal("E:\\", Program.globalSettings.Drive);
            Assert.Equal(8.5m, Program.globalSettings.DefaultInterest);

            AccountingConstants constants = new AccountingConstants();
            constants.SetAccountingConstantsFromDatabase(Database.GetAccountingConstants());
            Assert.Equal("3119", constants.CustomerLA);
            // Not in last year's file: this year's value stays.
            Assert.Equal("V", constants.ForeignCustomerJournal);

            // Single: last year's rule replaced this year's rule for company 001 instead of being
            // added beside it.
            Condition condition = Database.GetConditions().Single();
            Assert.Equal("8721", condition.LedgerAccount);
            Assert.Equal("", condition.CompanyId);
        }

        [Fact]
        public void RegistrationForm_RequestCodeForValidInput_AndEveryActivationCodeRefused()
        {
            // Starts as the free version so the end of the test can show that refused codes change
            // nothing.
            Program.programVersion = ProgramVersion.FREE;
            Program.isFree = true;
            // Whether this file exists is recorded so the test can check that it was neither
            // created nor removed.
            string fsDat = Util.CreateFsDatPath();
            bool hadFsDat = File.Exists(fsDat);

            using (ConverterForm mainForm = new ConverterForm())
            using (RegistrationForm form = new RegistrationForm(mainForm))
            {
                form.Show();
                TextBox companyName = Control<TextBox>(form, "tbxCompanyName");
                TextBox taxNumber = Control<TextBox>(form, "tbxTaxNumber");
                TextBox requestCode = Control<TextBox>(form, "tbxRequestCode");
                Button createRequestCode = Control<Button>(form, "btnCreateRequestCode");
                // Captured to show later that the activation attempts leave the main form's label
                // as it was.
                string registeredUser = mainForm.LblRegisteredUser.Text;

                taxNumber.Text = "12345676-2-42";
                // With only a tax number, the company name is asked for and no request code is
                // written.
                Assert.Equal(new[] { "Adja meg a cég nevét!" }, AnswerMessageBoxes(createRequestCode.PerformClick));
                Assert.Equal("", requestCode.Text);

                companyName.Text = "Teszt Kft.";
                // Three malformed tax numbers: the first differs from the valid one only in its
                // eighth digit, the second lacks separators and the third starts with a letter.
                foreach (string badTaxNumber in new[] { "12345678-2-42", "123456762421", "x12345676242" })
                {
                    taxNumber.Text = badTaxNumber;
                    Assert.StartsWith("Az adószám hibás!", AnswerMessageBoxes(createRequestCode.PerformClick).Single());
                    Assert.Equal("", requestCode.Text);
                }

                taxNumber.Text = "12345676-2-42";
                Control<RadioButton>(form, "rbtnPlus").Checked = true;
                Assert.Empty(AnswerMessageBoxes(createRequestCode.PerformClick));
                // The request code is Base64 text of 128 bytes.
                Assert.Equal(128, Convert.FromBase64String(requestCode.Text).Length);

                // A well-formed code block, and plain text: both refused by the shipped key.
                foreach (string activationCode in new[] { requestCode.Text, "PLUS" })
                {
                    Control<TextBox>(form, "tbxActivationCode").Text = activationCode;
                    // Each refusal shows exactly one message box.
                    Assert.StartsWith("Az aktiváló kód érvénytelen!",
                        AnswerMessageBoxes(Control<Button>(form, "btnActivate").PerformClick).Single());
                }

                // Nothing changed: still free, no restart flagged, the same label and the same
                // file state as before.
                Assert.Equal(ProgramVersion.FREE, Program.programVersion);
                Assert.True(Program.isFree);
                Assert.False(ConverterForm.restart);
                Assert.Equal(registeredUser, mainForm.LblRegisteredUser.Text);
                Assert.Equal(hadFsDat, File.Exists(fsDat));
            }
        }

        [Fact]
        public void ChangesForm_DoNotShowAgain_ClearsIsShowChanges()
        {
            Settings settings = Settings.Default;
            // The user setting persists between runs, so its value is kept here and written back
            // in finally.
            bool isShowChanges = settings.isShowChanges;
            try
            {
                settings.isShowChanges = true;
                using (ChangesForm form = new ChangesForm())
                {
                    form.Show();
                    CheckBox doNotShowAgain = Control<CheckBox>(form, "cbxDoNotShowAgain");
                    Assert.False(doNotShowAgain.Checked);
                    doNotShowAgain.Checked = true;
                    Control<Button>(form, "btnOk").PerformClick();
                    // Closing a non-modal form disposes it.
                    Assert.True(form.IsDisposed);
                }

                // Reload reads the saved store, so this checks that the OK click saved the
                // setting, not only changed it in memory.
                settings.Reload();
                Assert.False(settings.isShowChanges);
            }
            finally
            {
                settings.isShowChanges = isShowChanges;
                settings.Save();
            }
        }

        private static T Control<T>(Form form, string name) where T : Control
        {
            // Reads the designer's private field by name. A wrong name makes GetField return null,
            // so the call throws NullReferenceException; a wrong T throws InvalidCastException.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Runs the action, answers every message box it shows with Yes (OK boxes just close) and
        /// returns their texts.
        /// </summary>
        private static List<string> AnswerMessageBoxes(Action action)
        {
            using (Dialogs dialogs = new Dialogs(box => DialogResult.Yes))
            {
                action();
                // Each seen entry is split on '|' into at most three parts and the third is kept,
                // so a message text that contains '|' stays whole.
                return dialogs.Seen.Select(seen => seen.Split(new[] { '|' }, 3)[2]).ToList();
            }
        }
    }
}
