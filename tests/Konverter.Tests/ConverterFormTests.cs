/*
 * Builds the main window the way the program starts it, after setting the static Program globals
 * and clearing the first-launch flags, and checks what the window shows and which dialogs it
 * opens. Each test wraps the steps that open dialogs in a Dialogs scope; Dialogs answers the
 * dialogs with the given results and lists them in Seen, and the tests then assert on that list.
 * Private menu items are reached by field name through reflection and clicked with PerformClick.
 * Dispose closes a form that is still open so it can't affect the next test.
 */
using Converter.Common;
using Converter.Common.View;
using Converter.Invoice.View;
using Converter.Bank.View;
using Converter.Properties;
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Converter.Tests
{
    /// <summary>
    /// The main window as Program.Main builds it, on a fresh settings file, under Xvfb.
    /// </summary>
    public class ConverterFormTests : IDisposable
    {
        /// <summary>
        /// Kept in a field so that Dispose can close the window even when an assertion fails
        /// halfway.
        /// </summary>
        private ConverterForm form;

        public ConverterFormTests()
        {
            TestDatabase.Fresh();
            // These Program fields are static, so every test sets them again instead of relying on
            // what an earlier test left.
            Program.globalSettings = new GlobalSettings();
            Program.programOwner = new ProgramOwner();
            Program.programVersion = ProgramVersion.FREE;
            Program.isFree = true;
            // Built from the last two characters of Program.YEAR and the assembly's major version:
            // a YEAR of "2019" with major version 2 gives "19.2".
            Program.versionNumber = Program.YEAR.Substring(2, 2) + "." + typeof(Program).Assembly.GetName().Version.Major;
            // Both flags are cleared so that start-up opens no dialogs unless a test sets them
            // itself.
            Settings.Default.isFirstLaunch = false;
            Settings.Default.isShowChanges = false;
        }

        public void Dispose()
        {
            if (form != null && !form.IsDisposed)
            {
                // restart is static, so it is raised only around this Close and lowered right
                // after, leaving it false for the next test.
                ConverterForm.restart = true;
                form.Close();
                ConverterForm.restart = false;
            }
        }

        private ConverterForm Start()
        {
            form = new ConverterForm();
            form.Show();
            // Lets the Load and Shown handlers and the messages they post run before the test
            // looks at the window.
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Reads a private menu item field by name. A misspelt name makes GetField return null and
        /// the call throw NullReferenceException.
        /// </summary>
        private static ToolStripMenuItem Item(ConverterForm converterForm, string name) =>
            (ToolStripMenuItem)typeof(ConverterForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(converterForm);

        [Fact]
        public void Start_FreeEdition_UpgradesTheDatabaseAndShowsTheOwner()
        {
            // Dialogs without answers; the empty Seen list proves that a normal start opens no
            // dialog at all.
            using (var dialogs = new Dialogs())
            {
                Start();

                Assert.Empty(dialogs.Seen);
            }

            Assert.Equal("Konverter 2019 - FREE verzió", form.Text);
            Assert.Equal("Regisztrált felhasználó: Demó", form.LblRegisteredUser.Text);
            Assert.True(form.TsmiRegistration.Visible);
            Assert.Contains(form.Controls.Find("llblVersion", true), control => control.Text == "Verzió: " + Program.versionNumber);
            Assert.Equal(3, Database.GetDatabaseVersionNumber());
        }

        [Fact]
        public void Start_FirstLaunch_ShowsChangesThenSettingsOnce()
        {
            Settings.Default.isFirstLaunch = true;
            Settings.Default.isShowChanges = true;

            // Every dialog is cancelled. The type names before the first '|' must be the changes
            // form and then the settings form, each exactly once.
            using (var dialogs = new Dialogs(form => DialogResult.Cancel))
            {
                Start();

                Assert.Equal(new[] { nameof(ChangesForm), nameof(SettingsForm) }, dialogs.Seen.Select(seen => seen.Split('|')[0]));
            }
            Assert.False(Settings.Default.isFirstLaunch);
        }

        [Fact]
        public void Start_NewerDatabase_IsRefusedAndTheProgramEnds()
        {
            // Version 4 is newer than the 3 that this program accepts.
            TestDatabase.RunSqlite(TestDatabase.File, "UPDATE Verzio SET Verzio = 4;");

            // One OK for the refusal and one for the closing message.
            using (var dialogs = new Dialogs(DialogResult.OK, DialogResult.OK))
            {
                // Load ends the program, so under Mono Show finds the form already disposed.
                Record.Exception(() => Start());

                // Seen[0] is the refusal and Seen[1] the closing notice; the order matters.
                Assert.Contains("csak a 3 verziójú adatbázissal", dialogs.Seen[0]);
                Assert.Contains("a program bezáródik", dialogs.Seen[1]);
            }
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void UpdateCheck_WithoutNetwork_WarnsTheUser()
        {
            TestDatabase.RunSqlite(TestDatabase.File, "UPDATE Beallitasok SET FrissitesEllenorzes = 1;");

            using (var dialogs = new Dialogs(DialogResult.OK))
            {
                Start();
                // The update check reports asynchronously, so messages are pumped for up to 30
                // seconds until the first dialog appears. Assert.Single then fails if none came or
                // more than one did.
                var deadline = DateTime.Now.AddSeconds(30);
                while (dialogs.Seen.Count == 0 && DateTime.Now < deadline)
                {
                    Application.DoEvents();
                }

                Assert.Contains("internet", Assert.Single(dialogs.Seen), StringComparison.OrdinalIgnoreCase);
            }
        }

        [Fact]
        public void Manual_OpensTheAddressOrNamesIt()
        {
            Start();
            using (var dialogs = new Dialogs(DialogResult.OK))
            {
                Item(form, "tsmiManual").PerformClick();
                Application.DoEvents();

                // Assert.All also passes on an empty list, so the test accepts both outcomes: the
                // document opens with no dialog, or a message names the file.
                Assert.All(dialogs.Seen, seen => Assert.Contains("konverter_2019_kezelesi_leiras.pdf", seen));
            }
        }

        [Fact]
        public void ExitAndClose_AskFirst_NoKeepsTheWindowOpen()
        {
            Start();
            // Both the Exit menu item and a plain Close must ask; two No answers must leave the
            // window visible.
            using (var dialogs = new Dialogs(DialogResult.No, DialogResult.No))
            {
                Item(form, "tsmiExit").PerformClick();
                form.Close();
                Application.DoEvents();

                Assert.Equal(2, dialogs.Seen.Count(seen => seen.Contains("Biztosan be akarja zárni a programot?")));
            }
            Assert.True(form.Visible);

            using (new Dialogs(DialogResult.Yes))
            {
                // A Yes answer lets the close go through, and the form is disposed.
                form.Close();
            }
            Assert.True(form.IsDisposed);
        }

        [Theory]
        [InlineData("tsmiNavXmlImport", typeof(InvoiceImportUserControl))]
        [InlineData("tsmiNavOnlineSzamlaXmlImportV1_0", typeof(InvoiceImportUserControl))]
        [InlineData("tsmiNavOnlineSzamlaXmlImportV1_1", typeof(InvoiceImportUserControl))]
        [InlineData("tsmiSzamlazzHuCsvImport", typeof(InvoiceImportUserControl))]
        [InlineData("tsmiCurrencyNavXmlImport", typeof(InvoiceImportUserControl))]
        [InlineData("tsmiBankImport", typeof(BankImportUserControl))]
        public void ImportMenuItem_OpensItsScreenAndClosesItAgain(string itemName, Type screenType)
        {
            // Set before Start so that the PLUS-only items open their screens instead of showing
            // the FREE message.
            Program.programVersion = ProgramVersion.PLUS;
            Start();
            var item = Item(form, itemName);

            item.PerformClick();

            // An open screen sits in cell (0, 0) of the layout panel; null there means no screen
            // is open.
            var screen = form.TableLayoutPanel.GetControlFromPosition(0, 0);
            Assert.IsType(screenType, screen);
            Assert.Contains(screen.Controls.Find("headerLabel", true), label => label.Text == item.Text);
            Assert.True(item.Checked);
            // Settings stay disabled while an import screen is open and are enabled again once it
            // closes.
            Assert.False(form.TsmiSettings.Enabled);

            // Clicking the checked item again asks before closing; No leaves the screen and the
            // check mark in place.
            using (new Dialogs(DialogResult.No))
            {
                item.PerformClick();
            }
            Assert.True(item.Checked);

            using (new Dialogs(DialogResult.Yes))
            {
                item.PerformClick();
            }
            Assert.Null(form.TableLayoutPanel.GetControlFromPosition(0, 0));
            Assert.False(item.Checked);
            Assert.True(form.TsmiSettings.Enabled);
        }

        [Theory]
        [InlineData("tsmiSzamlazzHuCsvImport")]
        [InlineData("tsmiCurrencyNavXmlImport")]
        [InlineData("tsmiBankImport")]
        public void PlusMenuItem_InFreeEdition_ShowsTheFreeMessage(string itemName)
        {
            // The constructor leaves the FREE edition set, so these items must show one message
            // and open nothing.
            Start();
            using (var dialogs = new Dialogs(DialogResult.OK))
            {
                Item(form, itemName).PerformClick();

                Assert.Contains("FREE verziójában ez a funkció nem elérhető", Assert.Single(dialogs.Seen));
            }
            Assert.Null(form.TableLayoutPanel.GetControlFromPosition(0, 0));
        }
    }
}
