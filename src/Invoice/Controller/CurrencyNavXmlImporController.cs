/*
 * Drives the screen that imports invoices in various currencies from a tax-authority XML file and
 * posts them into UJEGYKE or WUJEGYKE accounting data. LoadImportFile reads the file for a chosen
 * period into exportParameter.ImportDataTable. The grid shows that one table, and every later step
 * reads or edits it. DataFromAccountingSoftware then completes the per-row type column, pulls
 * numbers, customers, invoices and exchange rates from the company folder, locks the type column
 * and enables the export button. Export checks the skip flags and customer codes before opening
 * the export dialog. Filter, the key handlers and the grid-style overrides only change how the
 * table is shown and edited.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using Converter.Common;
using Converter.Common.View;
using Converter.Invoice.Importers;
using Converter.Invoice.View;
using log4net;

namespace Converter.Invoice.Controller
{
    /// <summary>
    /// Screen controller for the currency XML import; all state lives in the inherited userControl,
    /// importer and exportParameter fields, which each method below reads or replaces.
    /// </summary>
    public class CurrencyNavXmlImporController : InvoiceImportController
    {
        /// <summary>
        /// One logger for the class, named after the declaring type found through reflection; the
        /// catch blocks and both rate lookups write to it.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Sets the legend under the grid, sends the grid's data errors to DataError, and shows the
        /// info button while hiding the cash-invoice skip button.
        /// </summary>
        public CurrencyNavXmlImporController(InvoiceImportUserControl userControl, string fileFilter)
            : base(userControl, fileFilter, false)
        {
            // The asterisks in this legend point at column headers: "***" is the header
            // SetDataGridViewColumnsHeaderText gives the invoice-type column, so the third line
            // explains the letters typed there.
            userControl.LblInfo.Text = "* Csak azokat a számlákat jelölje be, amelyeket nem szeretne feladni a könyvelésbe!" +
                                       "\n**Számla típusa: " + GlobalStrings.NORMAL_INVOICE_TYPE + " - normál számla, " +
                                       GlobalStrings.ADVANCE_INVOICE_TYPE + " - előlegszámla, " +
                                       GlobalStrings.FINAL_INVOICE_TYPE + " - végszámla" +
                                       "\n***Számla jellege: " + GlobalStrings.DOMESTIC_SALES_INVOICE_TYPE +
                                       " - belföldi, " + GlobalStrings.SALES_TO_MEMBER_STATE_INVOICE_TYPE +
                                       " - EU-értékesítés, " +
                                       GlobalStrings.SERVICE_DELIVERY_TO_MEMBER_STATE_INVOICE_TYPE +
                                       " - EU-szolgáltatás, " + GlobalStrings.SALES_TO_3RD_COUNTRY_INVOICE_TYPE +
                                       " - 3. országba értékesítés, " +
                                       GlobalStrings.SERVICE_DELIVERY_TO_3RD_COUNTRY_INVOICE_TYPE +
                                       " - 3. országba szolgáltatás";
            userControl.DgvImport.DataError += DataError;

            userControl.BtnInfo.Enabled = true;
            userControl.BtnInfo.Visible = true;
            userControl.BtnSkipCashInvoices.Enabled = false;
            userControl.BtnSkipCashInvoices.Visible = false;
        }

        /// <summary>
        /// The whole read sits in one try block. A failure at any step, including a period that
        /// does not form a valid date for the DateTime constructor, is logged, reported with the
        /// invalid-XML message and followed by a reset.
        /// </summary>
        public override void LoadImportFile()
        {
            try
            {
                // Reset runs before anything is read, and again on the empty and error paths, so
                // those paths show nothing from an earlier load.
                userControl.Reset();

                var importPeriod = GetImportPeriod();
                var startDate = new DateTime(importPeriod.StartYear, importPeriod.StartMonth,
                    importPeriod.StartDay);
                var endDate = new DateTime(importPeriod.EndYear, importPeriod.EndMonth, importPeriod.EndDay);
                // The importer gets the period bounds and the free-version flag; ReadImportFile is
                // called before the currency list or the rows are requested.
                importer = new CurrencyNavXmlImporter(fileName, startDate, endDate, Program.isFree);
                importer.ReadImportFile();

                // The cast holds because the importer was created as CurrencyNavXmlImporter just
                // above. When the file names any currency, the modal dialog is shown with the list
                // and closes before Import() builds the rows; an empty list skips the dialog.
                var currencies = ((CurrencyNavXmlImporter) importer).GetCurrencies();
                if (currencies.Count != 0)
                {
                    using (var setCurrenciesForm = new SetCurrenciesForm(currencies))
                    {
                        setCurrenciesForm.ShowDialog();
                    }
                }

                // A new parameter object replaces any from an earlier load, so company number,
                // folder and customer data set by a previous transfer are not carried over.
                exportParameter = new InvoiceExportParameters
                {
                    ImportDataTable = importer.Import(),
                    MethodOfPayments = importer.GetMethodOfPayment()
                };
                // Zero rows means nothing in the file fell inside the period: the user is told and
                // the grid is reset instead of being enabled.
                if (exportParameter.ImportDataTable.Rows.Count == 0)
                {
                    var message = "Az fájl a megadott időintervallumban nem tartalmaz egy számlát sem!";
                    var caption = "Nincs számla a megadott intervallumban!";
                    Util.ShowInformationMsgBox(message, caption);
                    userControl.Reset();
                }
                else
                {
                    // In the free version this dialog appears only after a load that found rows,
                    // before the grid is switched to its loaded state.
                    if (Program.isFree)
                    {
                        using (var switchStandardVersionForm = new SwitchStandardVersionForm(userControl.MainForm))
                        {
                            switchStandardVersionForm.ShowDialog();
                        }
                    }

                    SetUserControlStatusAfterSuccessfulImport();

                    // Counts rows whose invoice-type column holds an empty string, which the
                    // message says are flagged as left out of posting. The check in
                    // DataFromAccountingSoftware adds IS null to the same test.
                    var rowFilter = GlobalStrings.CURRENCY_INVOICE_TYPE_COLUMN_NAME + " = ''";
                    var selectedRowsCount = exportParameter.ImportDataTable.Select(rowFilter).Length;
                    if (selectedRowsCount > 0)
                    {
                        Util.ShowInformationMsgBox(
                            $"{selectedRowsCount} darab számlánál a számla jellege oszlop üres és a feladásból" +
                            " kimaradó tételként van jelölve. Ha szeretné feladni ezeket a devizás számlák közé, akkor állítsa be azok jellegét és távolítsa el a jelölést a számla elől!",
                            "");
                    }

                    ShowNumberOfInvoicesHaveNotVatRowFields();
                }
            }
            catch (Exception exception)
            {
                // The exception text is appended to the message so the user sees the underlying
                // cause, and Reset clears the half-finished load.
                log.Error(exception);
                Util.ShowErrorMsgBox(
                    "Az adóhatósági XML-fájl beolvasása sikertelen, mert a kiválasztott XML-fájl nem felel meg az előírásoknak! A problémát jelezze a számlázó program fejlesztője felé vagy küldje el a fájlt felülvizsgálatra a support@vendor.example címre. A felülvizsgálat díját a kezelési leírás tartalmazza. A hiba további részletei: " +
                    exception.Message, "Hiba!");
                userControl.Reset();
            }
        }

        /// <summary>
        /// Order matters here. The invoice-type column is completed before
        /// FillExchangesRatesColumn, which picks each rate by that type. The column is made
        /// read-only only after the rates are set, so a rate cannot be left standing for a type
        /// changed later. Every early return stops before anything is read from the company folder.
        /// </summary>
        public override void DataFromAccountingSoftware()
        {
            try
            {
                // Both empty and null types are counted here, unlike the load-time count which
                // only matches empty strings.
                var rowFilter = GlobalStrings.CURRENCY_INVOICE_TYPE_COLUMN_NAME + " = '' OR " +
                                GlobalStrings.CURRENCY_INVOICE_TYPE_COLUMN_NAME + " IS null";
                var selectedRowsCount = exportParameter.ImportDataTable.Select(rowFilter).Length;
                if (selectedRowsCount > 0)
                {
                    // On Yes every blank type becomes the domestic type; on No the method returns
                    // so the user can type the letters by hand and start the transfer again.
                    if (Util.ShowQuestionMsgBox(
                            $"{selectedRowsCount} darab számlánál nincs megadva a számla jellege. Ha folytatja az átvételt," +
                            " akkor a program belföldinek jelöli ezeket a számlákat. Az átvétel után a számla jellegek módosítására nincs lehetőség. Ha kézzel szeretné megadni a megfelelő számla jelleget, akkor kattintson a Nem gombra, majd adja meg a megfelelő számla jellegeket. Folytatja az átvételt?",
                            "Egy vagy több számla jellege nincs megadva!") == DialogResult.Yes)
                    {
                        foreach (DataRow row in exportParameter.ImportDataTable.Rows)
                        {
                            // IsNullOrWhiteSpace also replaces whitespace-only values, but the
                            // loop only runs when the filter above found at least one empty or
                            // null type.
                            if (string.IsNullOrWhiteSpace(row.Field<string>(GlobalStrings
                                    .CURRENCY_INVOICE_TYPE_COLUMN_NAME)))
                            {
                                row[GlobalStrings.CURRENCY_INVOICE_TYPE_COLUMN_NAME] =
                                    GlobalStrings.DOMESTIC_SALES_INVOICE_TYPE;
                            }
                        }
                    }
                    else
                    {
                        return;
                    }
                }

                if (!IsCompanyNumberValid())
                {
                    return;
                }

                // The two confirmations ask the user to download the rates in the accounting
                // program and to leave the company there first; No to either one ends the
                // transfer.
                if (Util.ShowQuestionMsgBox(
                        "A devizaárfolyamokat a Konverter program a könyvelőprogramból veszi át. Ha az árfolyamokat még nem töltötte le, akkor lépjen be a könyvelőprogramba, majd töltse le az árfolyamokat! A “DOS”-os felületű programban (UJEGYKE) a közös árfolyamtörzsbe kell letölteni az adatokat." +
                        "\nFolytatja az átvételt?", "Árfolyamok átvétele!") == DialogResult.No)
                {
                    return;
                }

                if (Util.ShowQuestionMsgBox(
                        "Átvétel előtt ki kell lépni abból a cégből, amelyből az adatátvétel történik! Folytatja az átvételt?",
                        "Lépjen ki a könyvelőprogramban a cégből!") == DialogResult.No)
                {
                    return;
                }

                // The company number is taken from the text box at this point. SetInvoices reads
                // the folder derived from it, and a folder that does not exist ends the transfer.
                exportParameter.CompanyNumber = userControl.TbxCompanyNumber.Text;
                exportParameter.CompanyFolder = GetCompanyFolder(exportParameter.CompanyNumber);
                if (!ExistsCompanyFolder())
                {
                    return;
                }

                // The software type from the global settings selects the reader in every step
                // below. The one numbers table is passed to both the analytics counter and the
                // customer code step.
                var softwareType = Program.globalSettings.AccountingSoftwareType;
                var numbers = GetNumbers(softwareType);
                SetAnalyticsNumber(numbers);
                SetCustomerCode(numbers);
                SetCustomers(softwareType);
                SetInvoices(softwareType);
                // Duplicates are checked against the invoices SetInvoices has just loaded, so that
                // call must come first.
                CheckInvoiceDuplication(exportParameter.InvoiceFromAccountingSoftware);
                FillExchangesRatesColumn(softwareType);
                SetCurrencyInvoiceTypeColumnReadonly();
                // With no customers in the accounting data the pairing form is skipped and only a
                // notice is shown; the customer buttons below are enabled either way.
                if (exportParameter.Customers.Rows.Count == 0)
                {
                    Util.ShowInformationMsgBox("A könyvelési állományban nem található egy vevő sem!",
                        "Nincs vevő a könyvelési állományban!");
                }
                else
                {
                    using (var fillCustomerCodesForm = new FillCustomerCodesForm(exportParameter.ImportDataTable,
                               exportParameter.Customers, isPairingWithFaxField, true))
                    {
                        fillCustomerCodesForm.ShowDialog();
                    }
                }

                // Reached on both customer branches. The company number box and the transfer
                // button are disabled, so the transfer cannot be started again from this state,
                // and the customer and export buttons are opened up.
                userControl.TbxCompanyNumber.Enabled = false;
                userControl.BtnDataFromAccountingSoftware.Enabled = false;
                userControl.BtnSearchOrAddNewCustomer.Enabled = true;
                userControl.BtnFillAutomaticallyCustomerCodes.Enabled = true;
                userControl.BtnExport.Enabled = true;
                userControl.ActiveControl = userControl.DgvImport;
            }
            catch (InvalidOperationException exception)
            {
                // Any InvalidOperationException from the steps above, not only a driver problem,
                // opens the driver download form; both catch paths return focus to the company
                // number box.
                log.Error(exception);
                using (var downloadVfpOledbDriverForm = new DownloadVfpOledbDriverForm())
                {
                    downloadVfpOledbDriverForm.ShowDialog();
                }

                userControl.ActiveControl = userControl.TbxCompanyNumber;
            }
            catch (Exception exception)
            {
                log.Error(exception);
                Util.ShowErrorMsgBox(
                    $"Hiba lépett fel az adatátvétel során! Kérem, ellenőrizze, hogy minden felhasználó kilépett-e abból a cégből, amelyből az adatátvétel történik! Hiba további részletei: {exception.Message}",
                    "Hiba!");
                userControl.ActiveControl = userControl.TbxCompanyNumber;
            }
        }

        /// <summary>
        /// Works on the first selected row only. The VAT-row form opens when that row's skip flag
        /// is false, and nothing happens when no row is selected. The cast needs the cell to hold a
        /// bool.
        /// </summary>
        public override void FillVatRows()
        {
            if (userControl.DgvImport.SelectedRows.Count == 0)
            {
                return;
            }

            if (!(bool) userControl.DgvImport.SelectedRows[0].Cells[GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME].Value)
            {
                using (var fillVatRowsForm = new FillVatRowsForm(userControl, true))
                {
                    fillVatRowsForm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Takes the Sorszam value of the first row whose mezo is 'KULKISZ' and adds one, so a
        /// stored "41" gives 42. A missing row (index 0 of an empty array), a null value or text
        /// decimal.Parse cannot read in the current culture all end in the catch, which uses the
        /// program's default start number.
        /// </summary>
        protected override void SetAnalyticsNumber(DataTable numbers)
        {
            try
            {
                var analyticsNumber = numbers.Select("mezo = 'KULKISZ'")[0].Field<string>("Sorszam");
                exportParameter.AnalyticsNumber = decimal.Parse(analyticsNumber) + 1;
            }
            catch
            {
                exportParameter.AnalyticsNumber = Program.DEFAULT_CURRENCY_ANALYTICS_START_NUMBER;
            }
        }

        /// <summary>
        /// Picks the invoice reader by software type. Any other type throws, and
        /// DataFromAccountingSoftware's general catch reports it as a transfer error.
        /// </summary>
        protected override void SetInvoices(AccountingSoftwareType softwareType)
        {
            var companyFolder = exportParameter.CompanyFolder;
            switch (softwareType)
            {
                case AccountingSoftwareType.UJEGYKE:
                    exportParameter.InvoiceFromAccountingSoftware = Dbf.GetCurrencyInvoicesFromUjegyke(companyFolder);
                    return;
                case AccountingSoftwareType.WUJEGYKE:
                    exportParameter.InvoiceFromAccountingSoftware = Dbf.GetCurrencyInvoicesFromWujegyke(companyFolder);
                    return;
                default:
                    throw new Exception($"Nem kezelt program típus: {softwareType}");
            }
        }

        /// <summary>
        /// The order of these items is the contract with Filter, whose switch matches on
        /// SelectedIndex: item 1 is the customer-code filter and item 11 the missing-rate one.
        /// Inserting an item shifts every later case.
        /// </summary>
        protected override void AddFilterItemsToComboBox()
        {
            userControl.CmbFilter.Items.AddRange(new object[]
            {
                "nincs szűrés",
                "nincs vevőkód",
                "nincs áfarovat",
                "nem kerül feladásba",
                "előlegszámlák",
                "végszámlák",
                "belföldi (X)",
                "EU-ért. (E)",
                "EU-szolg. (S)",
                "3. országba ért. (I)",
                "3. országba szolg. (J)",
                "hiányzó árfolyam"
            });
        }

        /// <summary>
        /// Sets the table's DefaultView.RowFilter from the selected index, and does nothing before
        /// a file is loaded. Index 0, and -1 when nothing is selected, fall to the default and
        /// clear the filter. Every case except index 3 also requires the skip flag to be false, so
        /// skipped rows appear only under that case.
        /// </summary>
        public override void Filter()
        {
            if (exportParameter?.ImportDataTable != null)
            {
                var dataView = exportParameter.ImportDataTable.DefaultView;

                switch (userControl.CmbFilter.SelectedIndex)
                {
                    case 1: //nincs vevőkód
                        dataView.RowFilter = GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME + " = false AND " +
                                             GlobalStrings.CUSTOMER_CODE_COLUMN_NAME + " = ''";
                        break;
                    case 2: //nincs áfarovat
                        dataView.RowFilter = GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME + " = false AND " +
                                             GlobalStrings.IS_NOT_VAT_RECORD_COLUMN_NAME + " = true";
                        break;
                    case 3: //nem kerül feladásba
                        dataView.RowFilter = GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME + " = true";
                        break;
                    case 4: //előlegszámlák
                        dataView.RowFilter = GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME + " = false AND " +
                                             GlobalStrings.INVOICE_TYPE_COLUMN_NAME + " = '" +
                                             GlobalStrings.ADVANCE_INVOICE_TYPE + "'";
                        break;
                    case 5: //végszámlák
                        dataView.RowFilter = GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME + " = false AND " +
                                             GlobalStrings.INVOICE_TYPE_COLUMN_NAME + " = '" +
                                             GlobalStrings.FINAL_INVOICE_TYPE + "'";
                        break;
                    case 6: //belföldi (X)
                        dataView.RowFilter = GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME + " = false AND " +
                                             GlobalStrings.CURRENCY_INVOICE_TYPE_COLUMN_NAME + " = '" +
                                             GlobalStrings.DOMESTIC_SALES_INVOICE_TYPE + "'";
                        break;
                    case 7: //EU-ért. (E)
                        dataView.RowFilter = GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME + " = false AND " +
                                             GlobalStrings.CURRENCY_INVOICE_TYPE_COLUMN_NAME + " = '" +
                                             GlobalStrings.SALES_TO_MEMBER_STATE_INVOICE_TYPE + "'";
                        break;
                    case 8: //EU-szolg. (S)
                        dataView.RowFilter = GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME + " = false AND " +
                                             GlobalStrings.CURRENCY_INVOICE_TYPE_COLUMN_NAME + " = '" +
                                             GlobalStrings.SERVICE_DELIVERY_TO_MEMBER_STATE_INVOICE_TYPE + "'";
                        break;
                    case 9: //3. országba ért. (I)
                        dataView.RowFilter = GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME + " = false AND " +
                                             GlobalStrings.CURRENCY_INVOICE_TYPE_COLUMN_NAME + " = '" +
                                             GlobalStrings.SALES_TO_3RD_COUNTRY_INVOICE_TYPE + "'";
                        break;
                    case 10: //3. országba szolg. (J)
                        dataView.RowFilter = GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME + " = false AND " +
                                             GlobalStrings.CURRENCY_INVOICE_TYPE_COLUMN_NAME + " = '" +
                                             GlobalStrings.SERVICE_DELIVERY_TO_3RD_COUNTRY_INVOICE_TYPE + "'";
                        break;
                    // Zero is what FillExchangesRatesColumn writes for a type with no rate rule,
                    // and what both lookups return when no rate row matches, so this lists posted
                    // rows that still need a rate.
                    case 11: //hiányzó árfolyam
                        dataView.RowFilter = GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME + " = false AND " +
                                             GlobalStrings.EXCHANGE_RATE_COLUMN_NAME + " = 0";
                        break;
                    default: //nincs szűrés
                        dataView.RowFilter = string.Empty;
                        break;
                }
            }
        }

        /// <summary>
        /// Reads the rate table once from the accounting program's directory on the configured
        /// drive, then sets the rate of each row not flagged to skip; skipped rows keep their
        /// current value. The rate follows the row's currency and type as chosen below.
        /// </summary>
        private void FillExchangesRatesColumn(AccountingSoftwareType softwareType)
        {
            DataTable exchangeRates;
            switch (softwareType)
            {
                case AccountingSoftwareType.UJEGYKE:
                    exchangeRates =
                        Dbf.GetExchangeRatesFromUjegyke(settings.Drive + "\\" + GlobalStrings.UJEGYKE_DIRECTORY_NAME);
                    break;
                case AccountingSoftwareType.WUJEGYKE:
                    exchangeRates =
                        Dbf.GetExchangeRatesFromWujegyke(settings.Drive + "\\" + GlobalStrings.WUJEGYKE_DIRECTORY_NAME);
                    break;
                default:
                    throw new Exception($"Nem kezelt program típus: {softwareType}");
            }

            foreach (DataRow row in exportParameter.ImportDataTable.Rows)
            {
                if (!row.Field<bool>(GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME))
                {
                    var currencyInvoiceType = row.Field<string>(GlobalStrings.CURRENCY_INVOICE_TYPE_COLUMN_NAME);
                    var fulfillmentDate = row.Field<DateTime>(GlobalStrings.FULFILLMENT_DATE_COLUMN_NAME);
                    var currencyCode = row.Field<string>(GlobalStrings.CURRENCY_COLUMN_NAME);

                    // HUF rows get a rate of 1 whatever their type, and no lookup is made for
                    // them.
                    if (currencyCode == GlobalStrings.HUF_CURRENCY)
                    {
                        row[GlobalStrings.EXCHANGE_RATE_COLUMN_NAME] = 1;
                    }
                    else if (currencyInvoiceType == GlobalStrings.DOMESTIC_SALES_INVOICE_TYPE ||
                             currencyInvoiceType == GlobalStrings.SERVICE_DELIVERY_TO_MEMBER_STATE_INVOICE_TYPE ||
                             currencyInvoiceType == GlobalStrings.SALES_TO_3RD_COUNTRY_INVOICE_TYPE ||
                             currencyInvoiceType == GlobalStrings.SERVICE_DELIVERY_TO_3RD_COUNTRY_INVOICE_TYPE)
                    {
                        // These four types take the rate on the fulfilment date itself; the
                        // UJEGYKE reader returns double and the WUJEGYKE one decimal, both stored
                        // in the same column.
                        if (softwareType == AccountingSoftwareType.UJEGYKE)
                        {
                            row[GlobalStrings.EXCHANGE_RATE_COLUMN_NAME] =
                                GetUjegykeExchangeRate(exchangeRates, fulfillmentDate, currencyCode);
                        }
                        else
                        {
                            row[GlobalStrings.EXCHANGE_RATE_COLUMN_NAME] =
                                GetWujegykeExchangeRate(exchangeRates, fulfillmentDate, currencyCode);
                        }
                    }
                    else if (currencyInvoiceType == GlobalStrings.SALES_TO_MEMBER_STATE_INVOICE_TYPE)
                    {
                        // This type uses day 15 of the month after fulfilment, or the issue date
                        // if that is earlier. Fulfilment in month 3 gives day 15 of month 4, and
                        // an issue date in month 4 before day 15 replaces it. Building day 15
                        // before AddMonths keeps the date valid in every month, and month 12 rolls
                        // into month 1 of the next year.
                        var issueDate = row.Field<DateTime>(GlobalStrings.ISSUE_DATE_COLUMN_NAME);
                        var searchExchangeRateDate = new DateTime(fulfillmentDate.Year, fulfillmentDate.Month, 15)
                            .AddMonths(1);
                        var date = searchExchangeRateDate > issueDate ? issueDate : searchExchangeRateDate;
                        if (softwareType == AccountingSoftwareType.UJEGYKE)
                        {
                            row[GlobalStrings.EXCHANGE_RATE_COLUMN_NAME] =
                                GetUjegykeExchangeRate(exchangeRates, date, currencyCode);
                        }
                        else
                        {
                            row[GlobalStrings.EXCHANGE_RATE_COLUMN_NAME] =
                                GetWujegykeExchangeRate(exchangeRates, date, currencyCode);
                        }
                    }
                    else
                    {
                        // A type not covered above gets 0, so the row shows up under the
                        // missing-rate filter.
                        row[GlobalStrings.EXCHANGE_RATE_COLUMN_NAME] = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the veteli1 value of the first rate row for that date and currency, as double.
        /// </summary>
        private double GetUjegykeExchangeRate(DataTable exchangeRates, DateTime date, string currencyCode)
        {
            try
            {
                // The date goes into the filter in the invariant culture, the form the filter
                // reads, and the currency code is placed between quotes unescaped. With no
                // matching row the method returns 0, and a filter that will not parse is logged
                // and also returns 0.
                var rowFilter = "arfdatum = #" + date.ToString(CultureInfo.InvariantCulture) + "# and penznem Like '" + currencyCode + "'";
                var rows = exchangeRates.Select(rowFilter);
                if (rows.Length != 0)
                {
                    return rows[0].Field<double>("veteli1");
                }

                return 0d;
            }
            catch (Exception exception)
            {
                log.Error(exception);
                return 0d;
            }
        }

        /// <summary>
        /// Same filter as the UJEGYKE lookup, but it reads arfolyam as decimal. No match gives
        /// zero. Any exception also gives zero, including a null arfolyam that Field&lt;decimal&gt;
        /// cannot convert.
        /// </summary>
        private decimal GetWujegykeExchangeRate(DataTable exchangeRates, DateTime date, string currencyCode)
        {
            try
            {
                var rowFilter = "arfdatum = #" + date.ToString(CultureInfo.InvariantCulture) + "# and penznem Like '" + currencyCode + "'";
                var rows = exchangeRates.Select(rowFilter);
                if (rows.Length != 0)
                {
                    return rows[0].Field<decimal>("arfolyam");
                }

                return decimal.Zero;
            }
            catch (Exception exception)
            {
                log.Error(exception);
                return decimal.Zero;
            }
        }

        /// <summary>
        /// Locks the type column and greys it so the user sees it can no longer be edited.
        /// SetImportDataGridViewStyle sets ReadOnly false on the same column, so the call order
        /// between the two decides the final state.
        /// </summary>
        private void SetCurrencyInvoiceTypeColumnReadonly()
        {
            userControl.DgvImport.Columns[GlobalStrings.CURRENCY_INVOICE_TYPE_COLUMN_NAME].ReadOnly = true;
            userControl.DgvImport.Columns[GlobalStrings.CURRENCY_INVOICE_TYPE_COLUMN_NAME].DefaultCellStyle.BackColor =
                System.Drawing.Color.LightGray;
        }

        /// <summary>
        /// Forces upper case and accepts only the five type letters, in either case, and
        /// Backspace. Any other key is swallowed.
        /// </summary>
        private void CurrencyInvoiceType_Keypress(object sender, KeyPressEventArgs e)
        {
            (sender as TextBox).CharacterCasing = CharacterCasing.Upper;
            // char.Parse needs each type constant to be exactly one character; a longer value
            // would throw on every key press in this column.
            if (e.KeyChar != (char)Keys.Back &&
                e.KeyChar != char.Parse(GlobalStrings.SALES_TO_MEMBER_STATE_INVOICE_TYPE.ToLower()) &&
                e.KeyChar != char.Parse(GlobalStrings.SALES_TO_MEMBER_STATE_INVOICE_TYPE) &&
                e.KeyChar != char.Parse(GlobalStrings.SALES_TO_3RD_COUNTRY_INVOICE_TYPE.ToLower()) &&
                e.KeyChar != char.Parse(GlobalStrings.SALES_TO_3RD_COUNTRY_INVOICE_TYPE) &&
                e.KeyChar != char.Parse(GlobalStrings.DOMESTIC_SALES_INVOICE_TYPE.ToLower()) &&
                e.KeyChar != char.Parse(GlobalStrings.DOMESTIC_SALES_INVOICE_TYPE) &&
                e.KeyChar != char.Parse(GlobalStrings.SERVICE_DELIVERY_TO_MEMBER_STATE_INVOICE_TYPE.ToLower()) &&
                e.KeyChar != char.Parse(GlobalStrings.SERVICE_DELIVERY_TO_MEMBER_STATE_INVOICE_TYPE) &&
                e.KeyChar != char.Parse(GlobalStrings.SERVICE_DELIVERY_TO_3RD_COUNTRY_INVOICE_TYPE.ToLower()) &&
                e.KeyChar != char.Parse(GlobalStrings.SERVICE_DELIVERY_TO_3RD_COUNTRY_INVOICE_TYPE))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Refuses when the skipped-row count equals the row count, which also holds for an empty
        /// table since both counts are zero. Otherwise every row still to be posted needs a
        /// customer code that is neither null nor empty before the export dialog opens with the
        /// shared parameters.
        /// </summary>
        public override void Export()
        {
            var dataTable = exportParameter.ImportDataTable;
            var selectedRowsCount = dataTable.Select(GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME + " = TRUE").Length;
            if (selectedRowsCount == dataTable.Rows.Count)
            {
                var message = "A feladás nem lehetséges, mert minden sor kihagyásra jelölt!";
                var caption = "Nincs feladandó adat!";
                Util.ShowWarningMsgBox(message, caption);
            }
            else
            {
                // Nulls and empty strings are both tested for, and only rows not flagged to skip
                // are counted.
                var rowFilter = "(" + GlobalStrings.CUSTOMER_CODE_COLUMN_NAME + " is null OR " +
                                GlobalStrings.CUSTOMER_CODE_COLUMN_NAME + " = '') AND " +
                                GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME + " = FALSE";
                var missingCustomerCodeRowCount = dataTable.Select(rowFilter).Length;
                if (missingCustomerCodeRowCount != 0)
                {
                    var message = "Kérem, adja meg az összes vevő kódját, a feladás csak utána végezhető el!" +
                                  $" Még {missingCustomerCodeRowCount} darab vevőnek hiányzik a vevőkódja!";
                    var caption = "Nincs kitöltve az összes vevőkód!";
                    Util.ShowWarningMsgBox(message, caption);
                }
                else
                {
                    using (var currencyInvoiceExportForm = new CurrencyInvoiceExportForm(exportParameter))
                    {
                        currencyInvoiceExportForm.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Handles data errors from any column of the grid with the same rate message.
        /// ThrowException false stops the grid from rethrowing the error after this handler.
        /// </summary>
        private void DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
            Util.ShowErrorMsgBox("Az árfolyam értéke nem megfelelő! Hiba további részletei: " + e.Exception.Message,
                "Hiba!");
            e.Cancel = true;
        }

        /// <summary>
        /// The grid can reuse its editing text box across cells, so both handlers are removed
        /// first. Removing a handler that is not attached does nothing. Without this, a box used in
        /// both type columns would gather handlers and run both filters on each key. Only the
        /// filter for the current column is then attached; other columns get none.
        /// </summary>
        public override void EditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress -= InvoiceType_Keypress;
            e.Control.KeyPress -= CurrencyInvoiceType_Keypress;
            if (userControl.DgvImport.CurrentCell.ColumnIndex ==
                userControl.DgvImport.Columns[GlobalStrings.INVOICE_TYPE_COLUMN_NAME].Index)
            {
                var textBox = e.Control as TextBox;
                if (textBox != null)
                {
                    textBox.KeyPress += InvoiceType_Keypress;
                }
            }
            else if (userControl.DgvImport.CurrentCell.ColumnIndex ==
                     userControl.DgvImport.Columns[GlobalStrings.CURRENCY_INVOICE_TYPE_COLUMN_NAME].Index)
            {
                var textBox = e.Control as TextBox;
                if (textBox != null)
                {
                    textBox.KeyPress += CurrencyInvoiceType_Keypress;
                }
            }
        }

        /// <summary>
        /// Applies the base styling first, then opens the type and rate columns for editing and
        /// ends by setting the column order.
        /// </summary>
        protected override void SetImportDataGridViewStyle()
        {
            base.SetImportDataGridViewStyle();
            var currencyInvoiceTypeColumn = userControl.DgvImport.Columns[GlobalStrings.CURRENCY_INVOICE_TYPE_COLUMN_NAME];
            currencyInvoiceTypeColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            currencyInvoiceTypeColumn.ToolTipText = GlobalStrings.DOMESTIC_SALES_INVOICE_TYPE + " - belföldi, " +
                                                    GlobalStrings.SALES_TO_MEMBER_STATE_INVOICE_TYPE +
                                                    " - EU-értékesítés, " +
                                                    GlobalStrings.SERVICE_DELIVERY_TO_MEMBER_STATE_INVOICE_TYPE +
                                                    " - EU-szolgáltatás, " +
                                                    GlobalStrings.SALES_TO_3RD_COUNTRY_INVOICE_TYPE +
                                                    " - 3. országba értékesítés, " +
                                                    GlobalStrings.SERVICE_DELIVERY_TO_3RD_COUNTRY_INVOICE_TYPE +
                                                    " - 3. országban szolgáltatás";
            currencyInvoiceTypeColumn.ReadOnly = false;
            ((DataGridViewTextBoxColumn) currencyInvoiceTypeColumn).MaxInputLength = 1;
            currencyInvoiceTypeColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            currencyInvoiceTypeColumn.DefaultCellStyle.Font = new System.Drawing.Font(userControl.DgvImport.Font,
                System.Drawing.FontStyle.Bold);

            var exchangeRateColumn = userControl.DgvImport.Columns[GlobalStrings.EXCHANGE_RATE_COLUMN_NAME];
            exchangeRateColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            // The 0.00 format changes only how the rate is shown, not the stored value.
            exchangeRateColumn.DefaultCellStyle.Format = "0.00";
            exchangeRateColumn.DefaultCellStyle.BackColor = System.Drawing.Color.Cornsilk;
            exchangeRateColumn.ReadOnly = false;
            exchangeRateColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            exchangeRateColumn.DefaultCellStyle.Font = new System.Drawing.Font(userControl.DgvImport.Font,
                System.Drawing.FontStyle.Bold);
            ((DataGridViewTextBoxColumn) exchangeRateColumn).MaxInputLength = 10;

            userControl.DgvImport.Columns[GlobalStrings.NET_TOTAL_COLUMN_NAME].DefaultCellStyle.Format = "0.00";
            userControl.DgvImport.Columns[GlobalStrings.VAT_TOTAL_COLUMN_NAME].DefaultCellStyle.Format = "0.00";
            userControl.DgvImport.Columns[GlobalStrings.GROSS_TOTAL_COLUMN_NAME].DefaultCellStyle.Format = "0.00";
            SetDataGridViewColumnsDisplayIndex();
        }

        /// <summary>
        /// Keeps the base headers and replaces three of them; the "***" header matches the legend
        /// set in the constructor.
        /// </summary>
        protected override void SetDataGridViewColumnsHeaderText()
        {
            base.SetDataGridViewColumnsHeaderText();
            var columns = userControl.DgvImport.Columns;
            columns[GlobalStrings.CURRENCY_INVOICE_TYPE_COLUMN_NAME].HeaderText = "***";
            columns[GlobalStrings.EXCHANGE_RATE_COLUMN_NAME].HeaderText = GlobalStrings.EXCHANGE_RATE_COLUMN_HEADER_TEXT;
            columns[GlobalStrings.EU_VAT_NUMBER_COLUMN_NAME].HeaderText = GlobalStrings.EU_VAT_NUMBER_COLUMN_HEADER_TEXT;
        }

        /// <summary>
        /// Numbers the twenty listed columns 0 to 19. Because they are assigned in ascending order,
        /// the final display order is the order of these lines. The last line drops the increment
        /// because no column follows.
        /// </summary>
        protected override void SetDataGridViewColumnsDisplayIndex()
        {
            var column = 0;
            var columns = userControl.DgvImport.Columns;
            columns[GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME].DisplayIndex = column++;
            columns[GlobalStrings.INVOICE_TYPE_COLUMN_NAME].DisplayIndex = column++;
            columns[GlobalStrings.CURRENCY_INVOICE_TYPE_COLUMN_NAME].DisplayIndex = column++;
            columns[GlobalStrings.CUSTOMER_CODE_COLUMN_NAME].DisplayIndex = column++;
            columns[GlobalStrings.COMPANY_NAME_COLUMN_NAME].DisplayIndex = column++;
            columns[GlobalStrings.TAX_NUMBER_COLUMN_NAME].DisplayIndex = column++;
            columns[GlobalStrings.EU_VAT_NUMBER_COLUMN_NAME].DisplayIndex = column++;
            columns[GlobalStrings.INVOICE_NUMBER_COLUMN_NAME].DisplayIndex = column++;
            columns[GlobalStrings.NET_TOTAL_COLUMN_NAME].DisplayIndex = column++;
            columns[GlobalStrings.VAT_TOTAL_COLUMN_NAME].DisplayIndex = column++;
            columns[GlobalStrings.GROSS_TOTAL_COLUMN_NAME].DisplayIndex = column++;
            columns[GlobalStrings.CURRENCY_COLUMN_NAME].DisplayIndex = column++;
            columns[GlobalStrings.EXCHANGE_RATE_COLUMN_NAME].DisplayIndex = column++;
            columns[GlobalStrings.FULFILLMENT_DATE_COLUMN_NAME].DisplayIndex = column++;
            columns[GlobalStrings.ISSUE_DATE_COLUMN_NAME].DisplayIndex = column++;
            columns[GlobalStrings.ZIP_CODE_COLUMN_NAME].DisplayIndex = column++;
            columns[GlobalStrings.CITY_COLUMN_NAME].DisplayIndex = column++;
            columns[GlobalStrings.STREET_NAME_COLUMN_NAME].DisplayIndex = column++;
            columns[GlobalStrings.STREET_TYPE_COLUMN_NAME].DisplayIndex = column++;
            columns[GlobalStrings.STREET_NUMBER_COLUMN_NAME].DisplayIndex = column;
        }

        /// <summary>
        /// Whatever isVisible the base applies, both date columns end up visible; these are the
        /// dates FillExchangesRatesColumn picks rates by.
        /// </summary>
        protected override void SetDataGridViewColumnsVisibility(bool isVisible)
        {
            base.SetDataGridViewColumnsVisibility(isVisible);
            var columns = userControl.DgvImport.Columns;
            columns[GlobalStrings.FULFILLMENT_DATE_COLUMN_NAME].Visible = true;
            columns[GlobalStrings.ISSUE_DATE_COLUMN_NAME].Visible = true;
        }
    }
}
