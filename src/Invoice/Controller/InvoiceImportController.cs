/*
 * Runs a WinForms screen that imports invoices and posts them to an accounting program. The user
 * picks a file, and a derived class reads it into exportParameter.ImportDataTable. This base class
 * then binds that table to the grid and pulls numbering, customers and already-posted invoices
 * from the company folder. It then leads the user through pairing customers, filling VAT rows and
 * exporting, enabling each step's buttons only after the step before it has finished. Every
 * method, and every dialog opened here, shares the one exportParameter object. Grid layout,
 * filtering and the export checks all expect the table to carry the columns named through
 * GlobalStrings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Drawing;
using Converter.Common;
using Converter.Common.View;
using Converter.Invoice.Importers;
using Converter.Invoice.View;

namespace Converter.Invoice.Controller
{
    /// <summary>
    /// Abstract base: a derived class supplies the file reading in LoadImportFile and may override
    /// the virtual steps (filter items, grid layout, numbering, invoice fetch, export) while
    /// reusing the rest.
    /// </summary>
    public abstract class InvoiceImportController
    {
        #region Fields

        /// <summary>
        /// One logger for the class, named after the declaring type. Each caught exception here is
        /// logged before a message box is shown.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod()
                                                                                           .DeclaringType);
        /// <summary>
        /// Shared state of the whole import. This class never assigns it, so a derived class must
        /// set it before any method that reads it runs. The forms opened here receive the same
        /// instance.
        /// </summary>
        protected InvoiceExportParameters exportParameter;
        /// <summary>
        /// The screen this controller drives. The constructor rejects null, so the methods use it
        /// without checks.
        /// </summary>
        protected InvoiceImportUserControl userControl;

        /// <summary>
        /// Path picked in BrowseImportFile. A cancelled dialog leaves the earlier value in place.
        /// </summary>
        protected string fileName;

        /// <summary>
        /// Filter string for the open-file dialog; the constructor requires it to be non-null.
        /// </summary>
        protected string fileFilter;

        /// <summary>
        /// Passed unchanged to FillCustomerCodesForm when imported rows are paired with accounting
        /// customers.
        /// </summary>
        protected bool isPairingWithFaxField;

        protected InvoiceImporter importer;

        /// <summary>
        /// Holds the reference Program.globalSettings had at construction. Its drive and accounting
        /// software type decide the company folder and which Dbf readers are used.
        /// </summary>
        protected GlobalSettings settings;

        #endregion

        #region CONTRUCTORS

        /// <summary>
        /// Checks both reference arguments, writes the footnote text shown under the grid, and
        /// fills the filter combo box.
        /// </summary>
        public InvoiceImportController(InvoiceImportUserControl userControl, string fileFilter, bool isPairingWithFaxField)
        {
            this.userControl = userControl ?? throw new ArgumentNullException("userControl");
            this.fileFilter = fileFilter ?? throw new ArgumentNullException("fileFilter");
            this.isPairingWithFaxField = isPairingWithFaxField;
            settings = Program.globalSettings;

            // The two footnotes belong to the "*" and "**" header texts set in
            // SetDataGridViewColumnsHeaderText. The type letters come from the same GlobalStrings
            // constants that the key filter and the column tooltip use.
            userControl.LblInfo.Text =
                "* Csak azokat a számlákat jelölje be, amelyeket nem szeretne feladni a könyvelésbe!" +
                "\n" +
                "**Számla típusa: " +
                GlobalStrings.NORMAL_INVOICE_TYPE + " - normál számla, " +
                GlobalStrings.ADVANCE_INVOICE_TYPE + " - előlegszámla, " +
                GlobalStrings.FINAL_INVOICE_TYPE + " - végszámla";



            // Virtual call from a constructor: an override runs before the derived constructor
            // body, so it must not rely on fields that body sets.
            AddFilterItemsToComboBox();
        }
        #endregion

        #region METHODS

        #region public

        /// <summary>
        /// Asks for confirmation first; on No nothing changes. On Yes it unchecks the import menu
        /// items, removes the screen from the main form's layout panel and re-enables the settings
        /// and registration menu items.
        /// </summary>
        public void CloseUserControlAndResetMenuItems()
        {
            string message = "Biztosan bezárja a képernyőt? A megkezdett munkája elveszik!";
            string caption = "Kilépés?";
            if (Util.ShowQuestionMsgBox(message, caption) == DialogResult.Yes)
            {
                userControl.MainForm.SetImportToolStripMenuItemsUnChecked();
                // Removes by position, so this screen must be the control at index 1 of the panel
                // for the right control to go.
                userControl.MainForm.TableLayoutPanel.Controls.RemoveAt(1);
                userControl.MainForm.TsmiSettings.Enabled = true;
                userControl.MainForm.TsmiRegistration.Enabled = true;
            }
        }

        /// <summary>
        /// Only records the path, then enables the read button and gives it focus. The file is read
        /// later, when LoadImportFile runs.
        /// </summary>
        public void BrowseImportFile()
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = fileFilter;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    fileName = openFileDialog.FileName;
                    userControl.BtnReadImportFile.Enabled = true;
                    userControl.ActiveControl = userControl.BtnReadImportFile;
                }
            }
        }

        /// <summary>
        /// Must read the file at fileName and leave exportParameter holding a filled
        /// ImportDataTable. SetUserControlStatusAfterSuccessfulImport then binds that table to the
        /// grid.
        /// </summary>
        public abstract void LoadImportFile();

        /// <summary>
        /// Writes the whole import table to a CSV file the user chooses, not just the filtered
        /// view. Nothing happens when no table is loaded or the dialog is cancelled.
        /// </summary>
        public void ExportToCsv()
        {
            try
            {
                if (exportParameter.ImportDataTable == null) return;

                // The dialog is disposed by the using block even when writing throws; the catch
                // below then logs the error and shows it.
                using (SaveFileDialog saveFileDialog = new SaveFileDialog())
                {
                    saveFileDialog.Filter = GlobalStrings.CSV_FILE_FILTER;
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        Util.WriteDataTableToCsvFile(saveFileDialog.FileName, exportParameter.ImportDataTable);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the dialog or the writer are logged and reported in a message box,
                // so the screen stays usable after a failed write.
                log.Error(ex);
                Util.ShowErrorMsgBox("Hiba lépett fel a CSV-fájl létrehozása során! " +
                    "A hiba további részletei: " + ex.Message, "Hiba!");
            }
        }

        /// <summary>
        /// The form receives the new Period and may fill it. The dialog result is ignored, so the
        /// period is returned in whatever state the form left it, even after a cancel.
        /// </summary>
        protected Period GetImportPeriod()
        {
            Period period = new Period();
            using (SetImportPeriodForm frm = new SetImportPeriodForm(period))
            {
                frm.ShowDialog();
            }
            return period;
        }

        /// <summary>
        /// Binding must come first, because the grid builds its columns from the table and the
        /// style methods look those columns up by name. It then enables the next-step controls,
        /// resets the filter to its first item and moves focus to the company number box, which
        /// DataFromAccountingSoftware reads next.
        /// </summary>
        protected void SetUserControlStatusAfterSuccessfulImport()
        {
            userControl.DgvImport.DataSource = exportParameter.ImportDataTable;
            SetImportDataGridViewStyle();
            userControl.BtnExportInvoices.Enabled = true;
            userControl.TbxCompanyNumber.Enabled = true;
            userControl.BtnDataFromAccountingSoftware.Enabled = true;
            userControl.CmbFilter.Enabled = true;
            userControl.CmbFilter.SelectedIndex = 0;
            userControl.BtnFillVatRows.Enabled = true;
            userControl.BtnSkipCashInvoices.Enabled = true;
            userControl.ActiveControl = userControl.TbxCompanyNumber;
        }

        /// <summary>
        /// Pulls data from the company folder in a fixed order: validate the number, confirm with
        /// the user, then resolve and check the folder. Next it reads the numbering table, sets the
        /// analytics start number, the customers and the customer code, then reads posted invoices
        /// and marks duplicates before the pairing dialog. Only when all of this succeeds are the
        /// company box and this button locked and the later buttons enabled; any failure leaves
        /// them as they were, so the user can retry.
        /// </summary>
        public virtual void DataFromAccountingSoftware()
        {
            try
            {
                if (!IsCompanyNumberValid()) return;

                string message = "Átvétel előtt ki kell lépni abból a cégből, amelyből az adatátvétel történik!" +
                    " Folytatja az átvételt?";
                string caption = "Lépjen ki a könyvelőprogramban a cégből!";
                // Answering No returns before anything is stored in exportParameter.
                if (Util.ShowQuestionMsgBox(message, caption) == DialogResult.No) return;

                // CompanyNumber and CompanyFolder are stored before ExistsCompanyFolder, which
                // reads both from exportParameter for its check and its message.
                exportParameter.CompanyNumber = userControl.TbxCompanyNumber.Text;
                exportParameter.CompanyFolder = GetCompanyFolder(exportParameter.CompanyNumber);

                if (!ExistsCompanyFolder()) return;

                AccountingSoftwareType softwareType = settings.AccountingSoftwareType;

                // The numbering table feeds both SetAnalyticsNumber and SetCustomerCode, so it is
                // read only once.
                DataTable numbers = GetNumbers(softwareType);

                SetAnalyticsNumber(numbers);
                SetCustomers(softwareType);
                SetCustomerCode(numbers);
                SetInvoices(softwareType);
                // Has to follow SetInvoices, which fills the table it compares against.
                CheckInvoiceDuplication(exportParameter.InvoiceFromAccountingSoftware);

                // When there are no customers the pairing form is skipped, yet the step still
                // counts as done and the next buttons are enabled below.
                if (exportParameter.Customers.Rows.Count == 0)
                {
                    message = "A könyvelési állományban nem található egy vevő sem!";
                    caption = "Nincs vevő a könyvelési állományban!";
                    Util.ShowInformationMsgBox(message, caption);
                }
                else
                {
                    // Gets the import table, the customer table, the fax pairing flag and false as
                    // a fourth argument; its changes land in those shared tables.
                    using (FillCustomerCodesForm frm = new FillCustomerCodesForm(exportParameter.ImportDataTable
                        , exportParameter.Customers, isPairingWithFaxField, false))
                    {
                        frm.ShowDialog();
                    }
                }

                userControl.TbxCompanyNumber.Enabled = false;
                userControl.BtnDataFromAccountingSoftware.Enabled = false;

                userControl.BtnSearchOrAddNewCustomer.Enabled = true;
                userControl.BtnFillAutomaticallyCustomerCodes.Enabled = true;
                userControl.BtnExport.Enabled = true;

                userControl.ActiveControl = userControl.DgvImport;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // Any InvalidOperationException raised inside the try, from whichever step, opens
                // the driver download form instead of the general error box.
                log.Error(invalidOperationException);
                using (DownloadVfpOledbDriverForm downloadVfpOledbDriverForm = new DownloadVfpOledbDriverForm())
                {
                    downloadVfpOledbDriverForm.ShowDialog();
                }
                userControl.ActiveControl = userControl.TbxCompanyNumber;
            }
            catch (Exception ex)
            {
                // Other failures show their message text, and focus goes back to the company
                // number so the user can fix it and try again.
                log.Error(ex);
                Util.ShowErrorMsgBox("Hiba lépett fel az adatátvétel során! " +
                    "Kérem, ellenőrizze, hogy minden felhasználó kilépett-e abból a cégből, amelyből az adatátvétel történik! " +
                    "Hiba további részletei: " + ex.Message, "Hiba!");
                userControl.ActiveControl = userControl.TbxCompanyNumber;
            }
        }

        /// <summary>
        /// Only the length is tested: "007" passes, while "7" or "0007" fails. On failure it shows
        /// an error and selects the text for retyping.
        /// </summary>
        protected bool IsCompanyNumberValid()
        {
            if (userControl.TbxCompanyNumber.Text.Length != 3)
            {
                string message = "A megadott cégazonosító nem megfelelő! " +
                    "Kérem, adja meg a cég sorszámát (001 és 999 közötti érték)!";
                string caption = "Hibás cégazonosító!";
                Util.ShowErrorMsgBox(message, caption);
                userControl.ActiveControl = userControl.TbxCompanyNumber;
                userControl.TbxCompanyNumber.SelectAll();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Joins the drive setting, the software's directory name, a backslash and the company
        /// number. For UJEGYKE and UJEGYSZ it then adds a dot and characters three and four of
        /// Program.YEAR, so company "001" with a four-digit year ends in "001." plus the year's
        /// last two digits. WUJEGYKE adds the full YEAR with no dot.
        /// </summary>
        protected string GetCompanyFolder(string companyNumber)
        {
            string companyFolder;
            string drive = settings.Drive;
            switch (settings.AccountingSoftwareType)
            {
                case AccountingSoftwareType.UJEGYKE:
                    {
                        companyFolder = drive + GlobalStrings.UJEGYKE_DIRECTORY_NAME + "\\" +
                            companyNumber + "." + Program.YEAR.Substring(2, 2);
                        break;
                    }
                case AccountingSoftwareType.WUJEGYKE:
                    {
                        companyFolder = drive + GlobalStrings.WUJEGYKE_DIRECTORY_NAME + "\\" +
                            companyNumber + Program.YEAR;
                        break;
                    }
                case AccountingSoftwareType.UJEGYSZ:
                    {
                        companyFolder = drive + GlobalStrings.UJEGYSZ_DIRECTORY_NAME + "\\" +
                            companyNumber + "." + Program.YEAR.Substring(2, 2);
                        break;
                    }
                default:
                    {
                        // An unknown software type yields an empty path. ExistsCompanyFolder then
                        // reports the folder as missing, because Directory.Exists returns false
                        // for an empty string.
                        companyFolder = "";
                        break;
                    }
            }
            return companyFolder;
        }

        /// <summary>
        /// When the folder is missing, shows an error naming the company number and Program.YEAR
        /// and selects the company number text; otherwise it returns true and shows nothing.
        /// </summary>
        protected bool ExistsCompanyFolder()
        {
            if (!Directory.Exists(exportParameter.CompanyFolder))
            {
                Util.ShowErrorMsgBox("Nem található " + exportParameter.CompanyNumber + " sorszámú ügyfél " +
                    Program.YEAR + ". évi állománya a könyvelő programban. " +
                    "Kérem, ellenőrizze a beállításokat és, hogy jó ügyfélkódot adott-e meg.", "Hiba!");
                userControl.ActiveControl = userControl.TbxCompanyNumber;
                userControl.TbxCompanyNumber.SelectAll();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Picks the Dbf reader that matches the software type. Unlike GetCompanyFolder it throws
        /// on an unknown type, and DataFromAccountingSoftware's general catch reports that.
        /// </summary>
        protected DataTable GetNumbers(AccountingSoftwareType softwareType)
        {
            switch (softwareType)
            {
                case AccountingSoftwareType.UJEGYKE:
                    {
                        return Dbf.GetNumbersFromUjegyke(exportParameter.CompanyFolder);
                    }
                case AccountingSoftwareType.WUJEGYKE:
                    {
                        return Dbf.GetNumbersFromWujegyke(exportParameter.CompanyFolder);
                    }
                case AccountingSoftwareType.UJEGYSZ:
                    {
                        return Dbf.GetNumbersFromUjegysz(exportParameter.CompanyFolder);
                    }
                default:
                    {
                        throw new Exception(string.Format("Nem kezelt program típus: {0}"
                            , softwareType));
                    }
            }
        }

        /// <summary>
        /// Takes the first row whose mezo is 'KISZ', parses its Sorszam and adds one, so "00041"
        /// gives 42. Any failure, such as no matching row or a null or non-numeric value, falls
        /// back to Program.DEFAULT_ANALYTICS_START_NUMBER.
        /// </summary>
        protected virtual void SetAnalyticsNumber(DataTable numbers)
        {
            try
            {
                string currentAnalyticsNumber = numbers.Select("mezo = 'KISZ'")[0].Field<string>("Sorszam");
                exportParameter.AnalyticsNumber = decimal.Parse(currentAnalyticsNumber) + decimal.One;
            }
            catch
            {
                exportParameter.AnalyticsNumber = Program.DEFAULT_ANALYTICS_START_NUMBER;
            }
        }

        /// <summary>
        /// Same dispatch as GetNumbers. The resulting table is what the pairing forms receive and
        /// what the empty-customer check in DataFromAccountingSoftware counts.
        /// </summary>
        protected void SetCustomers(AccountingSoftwareType softwareType)
        {
            switch (softwareType)
            {
                case AccountingSoftwareType.UJEGYKE:
                    {
                        exportParameter.Customers = Dbf.GetCustomersFromUjegyke(exportParameter.CompanyFolder);
                        break;
                    }
                case AccountingSoftwareType.WUJEGYKE:
                    {
                        exportParameter.Customers = Dbf.GetCustomersFromWujegyke(exportParameter.CompanyFolder);
                        break;
                    }
                case AccountingSoftwareType.UJEGYSZ:
                    {
                        exportParameter.Customers = Dbf.GetCustomersFromUjegysz(exportParameter.CompanyFolder);
                        break;
                    }
                default:
                    {
                        throw new Exception(string.Format("Nem kezelt program típus: {0}"
                            , softwareType));
                    }
            }
        }

        /// <summary>
        /// Unlike SetAnalyticsNumber, it stores the 'VEVO' row's Sorszam as it is, without adding
        /// one. A missing row or any other error stores "00001".
        /// </summary>
        protected void SetCustomerCode(DataTable numbers)
        {
            try
            {
                exportParameter.CustomerCode = numbers.Select("mezo = 'VEVO'")[0].Field<string>("Sorszam");
            }
            catch
            {
                exportParameter.CustomerCode = "00001";
            }
        }

        /// <summary>
        /// Virtual, so a derived class can fetch invoices differently. The result must carry the
        /// AZON column that CheckInvoiceDuplication compares with.
        /// </summary>
        protected virtual void SetInvoices(AccountingSoftwareType softwareType)
        {
            switch (softwareType)
            {
                case AccountingSoftwareType.UJEGYKE:
                    {
                        exportParameter.InvoiceFromAccountingSoftware = Dbf
                            .GetInvoicesFromUjegyke(exportParameter.CompanyFolder);
                        break;
                    }
                case AccountingSoftwareType.WUJEGYKE:
                    {
                        exportParameter.InvoiceFromAccountingSoftware = Dbf
                            .GetInvoicesFromWujegyke(exportParameter.CompanyFolder);
                        break;
                    }
                case AccountingSoftwareType.UJEGYSZ:
                    {
                        exportParameter.InvoiceFromAccountingSoftware = Dbf
                            .GetInvoicesFromUjegysz(exportParameter.CompanyFolder);
                        break;
                    }
                default:
                    {
                        throw new Exception(string.Format("Nem kezelt program típus: {0}"
                            , softwareType));
                    }
            }
        }

        /// <summary>
        /// Marks each import row whose invoice number exactly equals some AZON value among the
        /// fetched invoices, then reports how many it marked. Example: import numbers A1, A2 and A3
        /// against AZON values A2, A3 and B9 mark two rows, and the message says 2. Rows the user
        /// marked earlier are counted too, and each import row is checked against every fetched
        /// row.
        /// </summary>
        protected void CheckInvoiceDuplication(DataTable invoices)
        {
            // With no fetched invoices nothing can match, so rows stay as they are and no message
            // appears.
            if (invoices.Rows.Count == 0) return;

            int duplicatedCount = 0;

            foreach (DataRow item in exportParameter.ImportDataTable.Rows)
            {
                if (invoices.AsEnumerable().Any(r => item.Field<string>(GlobalStrings.INVOICE_NUMBER_COLUMN_NAME)
                    == r.Field<string>(GlobalStrings.AZON_COLUMN_NAME)))
                {
                    duplicatedCount++;
                    // Only sets the exclusion flag and never clears it, so an exclusion the user
                    // set earlier stays.
                    item[GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME] = true;
                }
            }

            if (duplicatedCount > 0)
            {
                string message = string.Format("{0} db számla szerepel már a könyvelésben. A program ezeket kihagyásra jelöli és",
                    duplicatedCount) + " nem kerülnek feladásra!";
                string caption = "Számla duplikáció!";
                Util.ShowInformationMsgBox(message, caption);
            }
        }

        /// <summary>
        /// The item order matters: Filter switches on SelectedIndex, so an override that adds or
        /// reorders items must also override Filter to match.
        /// </summary>
        protected virtual void AddFilterItemsToComboBox()
        {
            userControl.CmbFilter.Items.AddRange(new object[]{
                "nincs szűrés",
                "nincs vevőkód",
                "nincs áfarovat",
                "nem kerül feladásba",
                "előlegszámlák",
                "végszámlák"});
        }

        /// <summary>
        /// Sets RowFilter on the table's DefaultView, which the bound grid shows, so rows are
        /// hidden rather than removed. Nothing happens before a table is loaded, and index 0 or -1
        /// (no selection) clears the filter.
        /// </summary>
        public virtual void Filter()
        {
            if (exportParameter?.ImportDataTable != null)
            {
                DataView dataView = exportParameter.ImportDataTable.DefaultView;

                switch (userControl.CmbFilter.SelectedIndex)
                {
                    // Cases 1, 2, 4 and 5 show only rows still due for posting, while case 3 shows
                    // only the excluded rows.
                    case 1:
                        {
                            dataView.RowFilter = GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME + " = false" +
                                " AND " + GlobalStrings.CUSTOMER_CODE_COLUMN_NAME + " = ''";
                            break;
                        }
                    case 2:
                        {
                            dataView.RowFilter = GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME + " = false" +
                                " AND " + GlobalStrings.IS_NOT_VAT_RECORD_COLUMN_NAME + " = true";
                            break;
                        }
                    case 3:
                        {
                            dataView.RowFilter = GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME + " = true";
                            break;
                        }
                    case 4:
                        {
                            // The type constant is quoted as a string literal in the filter
                            // expression, so it is compared as text against the invoice type
                            // column.
                            dataView.RowFilter = GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME + " = false" +
                                " AND " + GlobalStrings.INVOICE_TYPE_COLUMN_NAME + " = '" + GlobalStrings.ADVANCE_INVOICE_TYPE + "'";
                            break;
                        }
                    case 5:
                        {
                            dataView.RowFilter = GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME + " = false" +
                                " AND " + GlobalStrings.INVOICE_TYPE_COLUMN_NAME + " = '" + GlobalStrings.FINAL_INVOICE_TYPE + "'";
                            break;
                        }
                    default:
                        {
                            dataView.RowFilter = string.Empty;
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Looks only at the first selected grid row, and opens the search form only when that row
        /// is not marked for exclusion.
        /// </summary>
        public void SearchOrAddNewCustomer()
        {
            if (userControl.DgvImport.SelectedRows.Count == 0) return;

            if (!(bool)userControl.DgvImport.SelectedRows[0].Cells[GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME].Value)
            {
                using (SearchCustomerForm frm = new SearchCustomerForm(userControl, exportParameter))
                {
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Uses the same guard as SearchOrAddNewCustomer: with no selection, or an excluded first
        /// selected row, no form opens.
        /// </summary>
        public virtual void FillVatRows()
        {
            if (userControl.DgvImport.SelectedRows.Count == 0) return;

            if (!(bool)userControl.DgvImport.SelectedRows[0].Cells[GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME].Value)
            {
                using (FillVatRowsForm frm
                    = new FillVatRowsForm(userControl, false))
                {
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// The skip form works from the payment methods held in exportParameter. When that list is
        /// empty it shows a message and opens no form.
        /// </summary>
        public void SkipCashInvoices()
        {
            if (exportParameter.MethodOfPayments.Count == 0)
            {
                string message = "A beolvasott import fájl nem tartalmazza a fizetési módokat," +
                    " ezért a készpénzes számlák kihagyása a feladásból nem lehetséges!";
                string caption = "A fájl nem tartalmaz fizetési módokat!";
                Util.ShowInformationMsgBox(message, caption);
                return;
            }

            using (SkipCashInvoicesForm frm = new SkipCashInvoicesForm(exportParameter))
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// No guard here. It relies on DataFromAccountingSoftware having run, the only place in
        /// this class that enables this step's button.
        /// </summary>
        public void FillAutomaticallyCustomerCodes()
        {
            using (FillAutomaticallyCustomerCodesForm frm =
                new FillAutomaticallyCustomerCodesForm(exportParameter))
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Two checks must both pass before the export form opens. The counts use DataTable.Select,
        /// which ignores the view's RowFilter, so they cover every row even while a filter is on.
        /// </summary>
        public virtual void Export()
        {
            // Reads the grid's DataSource, which SetUserControlStatusAfterSuccessfulImport set to
            // exportParameter.ImportDataTable.
            DataTable dt = (DataTable)userControl.DgvImport.DataSource;
            int rowDoNotExport = dt.Select(GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME + " = TRUE").Count();

            // Example: 10 rows with all 10 marked leaves nothing to post, so it warns and stops.
            // An empty table stops here as well, because 0 marked equals 0 rows.
            if (rowDoNotExport == dt.Rows.Count)
            {
                string message = "A feladás nem lehetséges, mert minden sor kihagyásra jelölt!";
                string caption = "Nincs feladandó adat!";
                Util.ShowWarningMsgBox(message, caption);
                return;
            }

            // Among rows still due for posting, a null or empty customer code blocks the export.
            // With 10 rows, 3 excluded and 2 of the other 7 missing codes, the warning reports 2.
            rowDoNotExport = dt.Select("(" + GlobalStrings.CUSTOMER_CODE_COLUMN_NAME + " is null OR " +
                GlobalStrings.CUSTOMER_CODE_COLUMN_NAME + " = '') AND " +
                GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME + " = FALSE").Count();
            if (rowDoNotExport != 0)
            {
                string message = "Kérem, adja meg az összes vevő kódját, a feladás csak utána végezhető el!" +
                    string.Format(" Még {0} darab vevőnek hiányzik a vevőkódja!", rowDoNotExport);
                string caption = "Nincs kitöltve az összes vevőkód!";
                Util.ShowWarningMsgBox(message, caption);
                return;
            }

            using (InvoiceExportForm frm = new InvoiceExportForm(exportParameter))
            {
                frm.ShowDialog();
            }
        }

        #endregion public

        #region protected

        /// <summary>
        /// The grid reuses its editing TextBox from column to column. The key filter is therefore
        /// detached first and attached again only when the current cell is in the invoice type
        /// column, so it never stacks up or reaches other columns.
        /// </summary>
        public virtual void EditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress -= new KeyPressEventHandler(InvoiceType_Keypress);

            if (userControl.DgvImport.CurrentCell.ColumnIndex == userControl.DgvImport.Columns[GlobalStrings
                .INVOICE_TYPE_COLUMN_NAME].Index)
            {
                TextBox textBox = e.Control as TextBox;
                if (textBox != null)
                {
                    textBox.KeyPress += new KeyPressEventHandler(InvoiceType_Keypress);
                }
            }
        }

        /// <summary>
        /// Only the three invoice type letters, in either case, and Backspace get through; every
        /// other key is marked handled and dropped. Upper casing is set on the editing box so a
        /// lower-case key is stored as the capital letter.
        /// </summary>
        protected void InvoiceType_Keypress(object sender, KeyPressEventArgs e)
        {
            (sender as TextBox).CharacterCasing = CharacterCasing.Upper;
            // char.Parse needs each type constant to be exactly one character, otherwise it throws
            // on every key press. (char)Keys.Back is the backspace character.
            if (e.KeyChar != (char)Keys.Back &&
                e.KeyChar != char.Parse(GlobalStrings.NORMAL_INVOICE_TYPE.ToLower()) &&
                e.KeyChar != char.Parse(GlobalStrings.NORMAL_INVOICE_TYPE) &&
                e.KeyChar != char.Parse(GlobalStrings.ADVANCE_INVOICE_TYPE.ToLower()) &&
                e.KeyChar != char.Parse(GlobalStrings.ADVANCE_INVOICE_TYPE) &&
                e.KeyChar != char.Parse(GlobalStrings.FINAL_INVOICE_TYPE.ToLower()) &&
                e.KeyChar != char.Parse(GlobalStrings.FINAL_INVOICE_TYPE))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Counts every row flagged as having no VAT rows, excluded rows included, and shows the
        /// hint only when that count is above zero; the caption is left empty.
        /// </summary>
        protected void ShowNumberOfInvoicesHaveNotVatRowFields()
        {
            string filter = GlobalStrings.IS_NOT_VAT_RECORD_COLUMN_NAME + " = true";
            int result = exportParameter.ImportDataTable.Select(filter).Count();

            if (result > 0)
            {
                Util.ShowInformationMsgBox(string.Format("{0} darab számlánál nincs kitöltve az áfarovat! " +
                    "A \"nincs áfarovat\"", result) +
                    " feltétellel szűrje le a számlákat és töltse ki az áfarovatokat!", "");
            }
        }

        /// <summary>
        /// Order matters: hide, label and align come first, then the loop locks every column. The
        /// exclusion flag and invoice type columns are unlocked after it, so moving the loop later
        /// would lock them again. Display order is set last.
        /// </summary>
        protected virtual void SetImportDataGridViewStyle()
        {
            DataGridViewColumnCollection columns = userControl.DgvImport.Columns;

            SetDataGridViewColumnsVisibility(false);
            SetDataGridViewColumnsHeaderText();
            SetDataGridViewColumnsAlignment();

            foreach (DataGridViewColumn item in columns)
            {
                item.ReadOnly = true;
                item.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                // Sorting is turned off so row order stays the order of the import table.
                item.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // One of only two columns the user can edit, the other being the invoice type.
            columns[GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME].ReadOnly = false;
            columns[GlobalStrings.COMPANY_NAME_COLUMN_NAME].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            columns[GlobalStrings.INVOICE_NUMBER_COLUMN_NAME].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            // Company name takes the leftover width through Fill but never shrinks below 250
            // pixels.
            columns[GlobalStrings.COMPANY_NAME_COLUMN_NAME].MinimumWidth = 250;
            columns[GlobalStrings.STREET_TYPE_COLUMN_NAME].Width = 50;
            columns[GlobalStrings.CUSTOMER_CODE_COLUMN_NAME].DefaultCellStyle.BackColor = Color.Cornsilk;
            // "#,0.###" adds group separators and up to three decimals, dropping trailing zeros:
            // with comma grouping and a dot decimal, 1234.5 shows as 1,234.5 and 1234 as 1,234.
            columns[GlobalStrings.NET_TOTAL_COLUMN_NAME].DefaultCellStyle.Format = "#,0.###";
            columns[GlobalStrings.VAT_TOTAL_COLUMN_NAME].DefaultCellStyle.Format = "#,0.###";
            columns[GlobalStrings.GROSS_TOTAL_COLUMN_NAME].DefaultCellStyle.Format = "#,0.###";

            // The only other editable column. MaxInputLength 1 together with InvoiceType_Keypress
            // limits each cell to one type letter, and the cast below throws if this column is not
            // a DataGridViewTextBoxColumn.
            DataGridViewColumn invoiceType = columns[GlobalStrings.INVOICE_TYPE_COLUMN_NAME];
            invoiceType.ReadOnly = false;
            invoiceType.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            invoiceType.DefaultCellStyle.Font = new Font(userControl.DgvImport.Font, FontStyle.Bold);
            invoiceType.ToolTipText = GlobalStrings.NORMAL_INVOICE_TYPE + " - normál számla, " +
                GlobalStrings.ADVANCE_INVOICE_TYPE + " - előlegszámla, " +
                GlobalStrings.FINAL_INVOICE_TYPE + " - végszámla";
            ((DataGridViewTextBoxColumn)invoiceType).MaxInputLength = 1;

            // The currency column is centred and sized to the rows on screen only.
            DataGridViewColumn currency = columns[GlobalStrings.CURRENCY_COLUMN_NAME];
            currency.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            currency.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            SetDataGridViewColumnsDisplayIndex();
        }

        /// <summary>
        /// Hides (false) or shows (true) the detail columns: payment method, the address parts
        /// after the street, the three date columns, the per-rate VAT and advance amounts, and
        /// helper flags. Each name must exist in the grid, because a missing name yields null and
        /// the assignment then throws.
        /// </summary>
        protected virtual void SetDataGridViewColumnsVisibility(bool isVisible)
        {
            DataGridViewColumnCollection columns = userControl.DgvImport.Columns;

            columns[GlobalStrings.METHOD_OF_PAYMENT_COLUMN_NAME].Visible = isVisible;
            columns[GlobalStrings.BUILDING_COLUMN_NAME].Visible = isVisible;
            columns[GlobalStrings.STAIRCASE_COLUMN_NAME].Visible = isVisible;
            columns[GlobalStrings.FLOOR_COLUMN_NAME].Visible = isVisible;
            columns[GlobalStrings.DOOR_COLUMN_NAME].Visible = isVisible;
            columns[GlobalStrings.FULFILLMENT_DATE_COLUMN_NAME].Visible = isVisible;
            columns[GlobalStrings.ISSUE_DATE_COLUMN_NAME].Visible = isVisible;
            columns[GlobalStrings.EXPIRY_DATE_COLUMN_NAME].Visible = isVisible;
            columns[GlobalStrings.PCT_27_NET_PRICE_COLUMN_NAME].Visible = isVisible;
            columns[GlobalStrings.PCT_27_VAT_RATE_COLUMN_NAME].Visible = isVisible;
            columns[GlobalStrings.PCT_27_VAT_VALUE_COLUMN_NAME].Visible = isVisible;
            columns[GlobalStrings.PCT_27_GROSS_PRICE_COLUMN_NAME].Visible = isVisible;
            columns[GlobalStrings.PCT_18_NET_PRICE_COLUMN_NAME].Visible = isVisible;
            columns[GlobalStrings.PCT_18_VAT_RATE_COLUMN_NAME].Visible = isVisible;
            columns[GlobalStrings.PCT_18_VAT_VALUE_COLUMN_NAME].Visible = isVisible;
            columns[GlobalStrings.PCT_18_GROSS_PRICE_COLUMN_NAME].Visible = isVisible;
            columns[GlobalStrings.PCT_5_NET_PRICE_COLUMN_NAME].Visible = isVisible;
            columns[GlobalStrings.PCT_5_VAT_RATE_COLUMN_NAME].Visible = isVisible;
            columns[GlobalStrings.PCT_5_VAT_VALUE_COLUMN_NAME].Visible = isVisible;
            columns[GlobalStrings.PCT_5_GROSS_PRICE_COLUMN_NAME].Visible = isVisible;
            columns[GlobalStrings.PCT_0_NET_PRICE_COLUMN_NAME].Visible = isVisible;
            columns[GlobalStrings.PCT_0_VAT_RATE_COLUMN_NAME].Visible = isVisible;
            columns[GlobalStrings.PCT_0_VAT_VALUE_COLUMN_NAME].Visible = isVisible;
            columns[GlobalStrings.PCT_0_GROSS_PRICE_COLUMN_NAME].Visible = isVisible;
            columns[GlobalStrings.IS_NOT_VAT_RECORD_COLUMN_NAME].Visible = isVisible;
            columns[GlobalStrings.TEMP_COLUMN_NAME].Visible = isVisible;
            columns[GlobalStrings.PCT_27_NET_ADVANCE].Visible = isVisible;
            columns[GlobalStrings.PCT_18_NET_ADVANCE].Visible = isVisible;
            columns[GlobalStrings.PCT_5_NET_ADVANCE].Visible = isVisible;
            columns[GlobalStrings.PCT_0_NET_ADVANCE].Visible = isVisible;
        }

        /// <summary>
        /// "*" and "**" tie in with the footnotes the constructor writes to LblInfo; every other
        /// header text comes from GlobalStrings.
        /// </summary>
        protected virtual void SetDataGridViewColumnsHeaderText()
        {
            DataGridViewColumnCollection columns = userControl.DgvImport.Columns;

            columns[GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME].HeaderText = "*";
            columns[GlobalStrings.INVOICE_TYPE_COLUMN_NAME].HeaderText = "**";
            columns[GlobalStrings.CUSTOMER_CODE_COLUMN_NAME].HeaderText = GlobalStrings.CUSTOMER_CODE_COLUMN_HEADER_TEXT;
            columns[GlobalStrings.COMPANY_NAME_COLUMN_NAME].HeaderText = GlobalStrings.COMPANY_NAME_COLUMN_HEADER_TEXT;
            columns[GlobalStrings.TAX_NUMBER_COLUMN_NAME].HeaderText = GlobalStrings.TAX_NUMBER_COLUMN_HEADER_TEXT;
            columns[GlobalStrings.ZIP_CODE_COLUMN_NAME].HeaderText = GlobalStrings.ZIP_CODE_COLUMN_HEADER_TEXT;
            columns[GlobalStrings.CITY_COLUMN_NAME].HeaderText = GlobalStrings.CITY_COLUMN_HEADER_TEXT;
            columns[GlobalStrings.STREET_NAME_COLUMN_NAME].HeaderText = GlobalStrings.STREET_NAME_COLUMN_HEADER_TEXT;
            columns[GlobalStrings.STREET_TYPE_COLUMN_NAME].HeaderText = GlobalStrings.STREET_TYPE_COLUMN_HEADER_TEXT;
            columns[GlobalStrings.STREET_NUMBER_COLUMN_NAME].HeaderText
                = GlobalStrings.STREET_NUMBER_COLUMN_HEADER_TEXT;
            columns[GlobalStrings.INVOICE_NUMBER_COLUMN_NAME].HeaderText
                = GlobalStrings.INVOICE_NUMBER_COLUMN_HEADER_TEXT;
            columns[GlobalStrings.NET_TOTAL_COLUMN_NAME].HeaderText = GlobalStrings.NET_TOTAL_COLUMN_HEADER_TEXT;
            columns[GlobalStrings.VAT_TOTAL_COLUMN_NAME].HeaderText = GlobalStrings.VAT_TOTAL_COLUMN_HEADER_TEXT;
            columns[GlobalStrings.GROSS_TOTAL_COLUMN_NAME].HeaderText = GlobalStrings.GROSS_TOTAL_COLUMN_HEADER_TEXT;
            columns[GlobalStrings.CURRENCY_COLUMN_NAME].HeaderText = GlobalStrings.CURRENCY_COLUMN_HEADER_TEXT;
            columns[GlobalStrings.FULFILLMENT_DATE_COLUMN_NAME].HeaderText
                = GlobalStrings.FULFILLMENT_DATE_COLUMN_HEADER_TEXT;
            columns[GlobalStrings.ISSUE_DATE_COLUMN_NAME].HeaderText = GlobalStrings.ISSUE_DATE_COLUMN_HEADER_TEXT;
        }

        /// <summary>
        /// Codes, zip, invoice number, type and dates are centred, and the three money totals are
        /// right-aligned.
        /// </summary>
        private void SetDataGridViewColumnsAlignment()
        {
            DataGridViewColumnCollection columns = userControl.DgvImport.Columns;

            columns[GlobalStrings.CUSTOMER_CODE_COLUMN_NAME].DefaultCellStyle.Alignment =
                DataGridViewContentAlignment.MiddleCenter;

            columns[GlobalStrings.ZIP_CODE_COLUMN_NAME].DefaultCellStyle.Alignment =
                DataGridViewContentAlignment.MiddleCenter;

            columns[GlobalStrings.INVOICE_NUMBER_COLUMN_NAME].DefaultCellStyle.Alignment =
                DataGridViewContentAlignment.MiddleCenter;

            columns[GlobalStrings.NET_TOTAL_COLUMN_NAME].DefaultCellStyle.Alignment =
                DataGridViewContentAlignment.MiddleRight;

            columns[GlobalStrings.VAT_TOTAL_COLUMN_NAME].DefaultCellStyle.Alignment =
                DataGridViewContentAlignment.MiddleRight;

            columns[GlobalStrings.GROSS_TOTAL_COLUMN_NAME].DefaultCellStyle.Alignment =
                DataGridViewContentAlignment.MiddleRight;

            columns[GlobalStrings.INVOICE_TYPE_COLUMN_NAME].DefaultCellStyle.Alignment =
                DataGridViewContentAlignment.MiddleCenter;

            columns[GlobalStrings.FULFILLMENT_DATE_COLUMN_NAME].DefaultCellStyle.Alignment =
                DataGridViewContentAlignment.MiddleCenter;

            columns[GlobalStrings.ISSUE_DATE_COLUMN_NAME].DefaultCellStyle.Alignment =
                DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// Gives the 17 listed columns display positions 0 to 16 in the order written, so
        /// reordering these lines reorders the grid. It runs last in SetImportDataGridViewStyle,
        /// after every other column setting.
        /// </summary>
        protected virtual void SetDataGridViewColumnsDisplayIndex()
        {
            int counter = 0;
            DataGridViewColumnCollection columns = userControl.DgvImport.Columns;

            columns[GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME].DisplayIndex = counter++;
            columns[GlobalStrings.INVOICE_TYPE_COLUMN_NAME].DisplayIndex = counter++;
            columns[GlobalStrings.CUSTOMER_CODE_COLUMN_NAME].DisplayIndex = counter++;
            columns[GlobalStrings.COMPANY_NAME_COLUMN_NAME].DisplayIndex = counter++;
            columns[GlobalStrings.TAX_NUMBER_COLUMN_NAME].DisplayIndex = counter++;
            columns[GlobalStrings.INVOICE_NUMBER_COLUMN_NAME].DisplayIndex = counter++;
            columns[GlobalStrings.NET_TOTAL_COLUMN_NAME].DisplayIndex = counter++;
            columns[GlobalStrings.VAT_TOTAL_COLUMN_NAME].DisplayIndex = counter++;
            columns[GlobalStrings.GROSS_TOTAL_COLUMN_NAME].DisplayIndex = counter++;
            columns[GlobalStrings.CURRENCY_COLUMN_NAME].DisplayIndex = counter++;
            columns[GlobalStrings.FULFILLMENT_DATE_COLUMN_NAME].DisplayIndex = counter++;
            columns[GlobalStrings.ISSUE_DATE_COLUMN_NAME].DisplayIndex = counter++;
            columns[GlobalStrings.ZIP_CODE_COLUMN_NAME].DisplayIndex = counter++;
            columns[GlobalStrings.CITY_COLUMN_NAME].DisplayIndex = counter++;
            columns[GlobalStrings.STREET_NAME_COLUMN_NAME].DisplayIndex = counter++;
            columns[GlobalStrings.STREET_TYPE_COLUMN_NAME].DisplayIndex = counter++;
            columns[GlobalStrings.STREET_NUMBER_COLUMN_NAME].DisplayIndex = counter++;
        }

        #endregion protected

        #endregion METHODS
    }
}
