/*
 * Provides a base form for export dialogs, with shared steps that derived forms chain before an
 * export: validating registered text boxes, clearing old export files, checking that the planned
 * invoice number range is free, and offering a zipped backup. Derived forms fill textBoxList, call
 * SetControlsEvents and wire the validating and key handlers to their boxes. Errors are kept per
 * text box in errorProvider, which ValidateTextBoxes then reads. Each step reports success as a
 * bool, after showing its own message boxes.
 */
using Converter.Common;
using Converter.Invoice;
using log4net;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Converter.Common
{
    public class ExportForm : Form
    {
        /// <summary>
        /// One static logger keyed to ExportForm is shared by every derived form.
        /// </summary>
        protected static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        protected ErrorProvider errorProvider;
        /// <summary>
        /// Only boxes added here are covered by ValidateTextBoxes and SetControlsEvents.
        /// </summary>
        protected List<TextBox> textBoxList;

        public ExportForm()
        {
            errorProvider = new ErrorProvider();
            textBoxList = new List<TextBox>();
        }

        #region Protected methods

        protected bool ValidateTextBoxes()
        {
            // Raises every Validating handler first, so errorProvider holds current error texts
            // before they are read.
            ValidateChildren();

            // Returns true when any registered box has an error, and false when all are clear or
            // the list is empty.
            bool result = false;

            foreach (TextBox textBox in textBoxList)
            {
                if (errorProvider.GetError(textBox) != "")
                {
                    result = true;
                }
            }

            return result;
        }

        protected bool DeleteExportFiles(string companyDirectory)
        {
            try
            {
                // Returns true when no export files exist or the user allowed deleting them.
                // Returns false when the user declines or deletion throws; a throw is logged and
                // shown.
                if (Util.IsExportFileInFolder(companyDirectory))
                {
                    string question = "A cég könyvtára tartalmaz feladási fájlokat. Felülírja őket?";
                    string headerText = "Létező feladási fájlok felülírása?";

                    if (Util.ShowQuestionMsgBox(question, headerText) == DialogResult.Yes)
                    {
                        Util.DeleteExportFiles(companyDirectory);

                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                Util.ShowErrorMsgBox("A feladási fájlok törlése sikertelen! A hiba további részletei: " + ex.Message, "Hiba!");

                return false;
            }
        }

        protected bool IsUsableAnalyticsNumberRange(InvoiceExportParameters exportParameters)
        {
            // The range end is exclusive: the start plus the count of rows whose not-export column
            // is FALSE. With start 100 and three exported rows, numbers 100, 101 and 102 are
            // checked, and the message shows 100 - 102. With no exported rows, nothing is checked
            // and true is returned.
            decimal analyticsNumberTo = exportParameters.AnalyticsNumber + exportParameters.ImportDataTable.Select(string.Format("{0} = FALSE", GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME)).Length;

            for (decimal actNumber = exportParameters.AnalyticsNumber; actNumber < analyticsNumberTo; actNumber++)
            {
                // Stops at the first number that already exists as an invoice in the accounting
                // software data.
                if (exportParameters.InvoiceFromAccountingSoftware.Select(string.Format("{0} = '{1}'", GlobalStrings.SZAMLA_COLUMN_NAME, actNumber)).Length > 0)
                {
                    Util.ShowErrorMsgBox(string.Format("A feladás nem végezhető el, mert a {0} - {1}", exportParameters.AnalyticsNumber, analyticsNumberTo - 1) + " tartományban már lettek rögzítve számlák a könyvelő programban! Módosítsa a kezdő sorszámot!", "Hiba!");

                    return false;
                }
            }

            return true;
        }

        protected bool CreateBackup(string companyNumber, string companyDirectory)
        {
            try
            {
                string question = "Készítsen mentést a program a könyvelési állományról?\nMentés előtt lépjen ki mindenki a könyvelő programban a cégből!";
                string headerText = "Mentés?";

                // Declining the backup counts as success, so the export can go on.
                if (Util.ShowQuestionMsgBox(question, headerText) == DialogResult.No)
                {
                    return true;
                }

                using (FolderBrowserDialog fbd = new FolderBrowserDialog())
                {
                    // Cancelling the folder dialog also returns true, without making a backup.
                    if (fbd.ShowDialog() == DialogResult.OK)
                    {
                        // HH is the 24-hour clock, so a morning and an evening backup get different
                        // names that sort by time.
                        string now = DateTime.Now.ToString("yyyyMMdd_HHmmss");
                        // For company number 123, the file becomes 123_yyyyMMdd_HHmmss.zip in the
                        // chosen folder.
                        string destinationFile = fbd.SelectedPath + "\\" + companyNumber + "_" + now + ".zip";

                        Util.Backup(companyDirectory, destinationFile);
                    }

                    return true;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                Util.ShowErrorMsgBox("Hiba a mentési folyamat alatt! A mentés sikertelen! Kérjük ellenőrizze, hogy mindenki kilépett-e a cégből a könyvelő programban, illetve, hogy van-e elegendő szabad hely és rendelkezik-e írási jogosultsággal a cél meghajtón!" + "\nA hiba további részletei: " + ex.Message, "Hiba!");

                return false;
            }
        }

        protected virtual void SetControlsEvents()
        {
            foreach (TextBox textBox in textBoxList)
            {
                // Turns off the box's keyboard shortcuts. KeyPress filtering alone would not catch
                // text arriving through them.
                textBox.ShortcutsEnabled = false;
                textBox.Enter += SelectTextEvent;
                textBox.Click += SelectTextEvent;
            }
        }

        protected void SelectTextEvent(object sender, EventArgs e)
        {
            (sender as TextBox).SelectAll();
        }

        /// <summary>
        /// Blocks every character that is neither a digit nor a control key, so backspace still
        /// works.
        /// </summary>
        protected void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        protected void TbxAnalyticsNumber_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Accepts one to eight digits with no leading zero: 1 and 12345678 pass, 0 and
            // 123456789 fail.
            Regex pattern = new Regex("^[1-9][0-9]{0,7}$");
            TextBox currentTextBox = sender as TextBox;

            string errorText = pattern.IsMatch(currentTextBox.Text) ? string.Empty : "A kezdő számlasorszám nem megfelelő!";

            errorProvider.SetError(currentTextBox, errorText);
        }

        protected void TbxJournal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox currentTextBox = sender as TextBox;

            // Whitespace-only text counts as empty, as in the two handlers below.
            string errorText = string.IsNullOrWhiteSpace(currentTextBox.Text) ? "Adja meg a napló kódját!" : string.Empty;

            errorProvider.SetError(currentTextBox, errorText);
        }

        protected void TbxLedgerAccount_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox currentTextBox = sender as TextBox;

            string errorText = string.IsNullOrWhiteSpace(currentTextBox.Text) ? "Adjon meg egy főkönyvi számot!" : string.Empty;

            errorProvider.SetError(currentTextBox, errorText);
        }

        protected void TbxVatCollector_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox currentTextBox = sender as TextBox;

            string errorText = string.IsNullOrWhiteSpace(currentTextBox.Text) ? "Az áfa gyűjtő megadása kötelező!" : string.Empty;

            errorProvider.SetError(currentTextBox, errorText);
        }

        protected void BtnCancel_Click(object sender, EventArgs e)
        {
            CloseForm();
        }

        protected void CloseForm()
        {
            // GetType gives the derived form's name, not ExportForm.
            log.Info(GetType().Name + " bezárása");
            // The handler is removed before Close; otherwise, if subscribed, it would cancel this
            // close too.
            FormClosing -= ExportForm_FormClosing;
            Close();
        }

        protected void ExportForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancels every close while it is subscribed, so a form using it closes only through
            // CloseForm.
            e.Cancel = true;
        }

        #endregion Protected methods
    }
}
