/*
 * Each test builds a dialog from tables made by the data helpers below, sets its named controls
 * and clicks one button. It then checks what the form wrote back into the import table, the
 * customer table or the InvoiceExportParameters it received. Customers uses the ledger reader's
 * lowercase column names, AddInvoice fills only the columns the dialogs read, and LedgerParameters
 * sets a fixed ledger counter with two codes already taken. Controls are looked up by name
 * anywhere in the form, so a renamed control fails at the lookup. One test replaces the static
 * Program.globalSettings, and other code that reads it will then see the new value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Converter.Common;
using Converter.Common.View;
using Converter.Invoice;
using Converter.Invoice.Importers;
using Converter.Invoice.View;
using Xunit;

namespace Converter.Tests
{
    /// <summary>
    /// The dialogs of the forint invoice import, each driven the way its controller opens it, on
    /// tables shaped like the importers' and the ledger reader's. Forms are shown non-modally and
    /// their buttons clicked; the import table is read afterwards.
    /// </summary>
    public class HufImportDialogsTests
    {
        [Fact]
        public void SetImportPeriodForm_WritesTheChosenDaysIntoThePeriod()
        {
            // A fresh Period; only the OK click writes the picked days into it.
            var period = new Period();
            using (var form = new SetImportPeriodForm(period))
            {
                form.Show();
                // The values go straight onto the pickers, so OK must read them at the moment of
                // the click.
                Find<DateTimePicker>(form, "dtpStartDate").Value = new DateTime(2019, 3, 1);
                Find<DateTimePicker>(form, "dtpEndDate").Value = new DateTime(2019, 3, 31);
                Find<Button>(form, "btnOk").PerformClick();
            }

            Assert.Equal(new[] { 2019, 3, 1, 2019, 3, 31 }, new[] { period.StartYear, period.StartMonth,
                period.StartDay, period.EndYear, period.EndMonth, period.EndDay });
        }

        [Fact]
        public void FillCustomerCodesForm_PairsByTaxNumberFaxAndEuVatNumber()
        {
            // Three customers, each findable by exactly one key: a tax number, a fax with a
            // trailing space, or an EU VAT number.
            DataTable customers = Customers();
            AddCustomer(customers, "00012", "Alfa Kft.", "12345678242");
            AddCustomer(customers, "00013", "Beta Kft.", "", fax: "777 ");
            AddCustomer(customers, "00014", "Gamma GmbH", "", euVatNumber: "ATU12345678");

            DataTable byTaxNumber = new HufInvoiceImportDataTable();
            // The hyphenated tax number on the invoice must match the customer's plain eleven
            // digits.
            AddInvoice(byTaxNumber, "E-1", "Alfa Kft.", "12345678-2-42");
            // A row marked not to export must stay unpaired even though its tax number matches.
            AddInvoice(byTaxNumber, "E-2", "Alfa Kft.", "12345678-2-42")[GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME] = true;
            // A row that already has a code keeps it.
            AddInvoice(byTaxNumber, "E-3", "Alfa Kft.", "12345678-2-42")[GlobalStrings.CUSTOMER_CODE_COLUMN_NAME] = "00099";
            AddInvoice(byTaxNumber, "E-4", "Nemismert Bt.", "87654321-1-11");
            // With both flags off, pairing goes by tax number. Codes reads unpaired rows as empty
            // strings rather than null, so the code column starts out as an empty string.
            ShowAndClose(new FillCustomerCodesForm(byTaxNumber, customers, false, false));
            Assert.Equal(new[] { "00012", "", "00099", "" }, Codes(byTaxNumber));

            DataTable byFax = new HufInvoiceImportDataTable();
            // For fax pairing, the invoice's fax is placed in the TEMP column; it must match the
            // customer's fax despite the trailing space stored there.
            AddInvoice(byFax, "SZ-1", "Beta Kft.", "")[GlobalStrings.TEMP_COLUMN_NAME] = "777";
            // The third argument set to true selects pairing by fax.
            ShowAndClose(new FillCustomerCodesForm(byFax, customers, true, false));
            Assert.Equal(new[] { "00013" }, Codes(byFax));

            DataTable currency = new CurrencyInvoiceImportDataTable();
            // The EU VAT number contains an inner space and must still match the customer's
            // number, which is written without it.
            AddInvoice(currency, "D-1", "Gamma GmbH", "")[GlobalStrings.EU_VAT_NUMBER_COLUMN_NAME] = "ATU 12345678";
            // The fourth argument set to true, on a currency table, selects pairing by EU VAT
            // number.
            ShowAndClose(new FillCustomerCodesForm(currency, customers, false, true));
            Assert.Equal(new[] { "00014" }, Codes(currency));
        }

        [Fact]
        public void FillVatRowsForm_WritesTheVatAndAdvanceColumnsOfTheSelectedRow()
        {
            DataTable table = new HufInvoiceImportDataTable();
            // The first row starts marked as having no VAT record; saving must clear that mark.
            AddInvoice(table, "E-1", "Alfa Kft.", "12345678-2-42")[GlobalStrings.IS_NOT_VAT_RECORD_COLUMN_NAME] = true;
            AddInvoice(table, "E-2", "Beta Kft.", "");

            // The dialog works on the row selected in the host's grid, here row 0.
            using (Form host = Host(table, out InvoiceImportUserControl userControl))
            using (var form = new FillVatRowsForm(userControl, false))
            {
                form.Show();
                Find<TextBox>(form, "tbxNet27").Text = "1000";
                Find<TextBox>(form, "tbxVat27").Text = "270";
                Find<TextBox>(form, "tbxGross27").Text = "1270";
                Find<TextBox>(form, "tbxAdvance27").Text = "500";
                // An empty 5 percent net amount must leave that group's rate code empty.
                Find<TextBox>(form, "tbxNet5").Text = "";
                Find<Button>(form, "btnSave").PerformClick();
            }

            DataRow row = table.Rows[0];
            Assert.Equal(1000m, row[GlobalStrings.PCT_27_NET_PRICE_COLUMN_NAME]);
            Assert.Equal(1270m, row[GlobalStrings.PCT_27_GROSS_PRICE_COLUMN_NAME]);
            Assert.Equal(500m, row[GlobalStrings.PCT_27_NET_ADVANCE]);
            Assert.Equal("27", row[GlobalStrings.PCT_27_VAT_RATE_COLUMN_NAME]);
            Assert.Equal("", row[GlobalStrings.PCT_5_VAT_RATE_COLUMN_NAME]);
            Assert.Equal(false, row[GlobalStrings.IS_NOT_VAT_RECORD_COLUMN_NAME]);
            // The unselected row keeps its zero default.
            Assert.Equal(0m, table.Rows[1].Field<decimal>(GlobalStrings.PCT_27_NET_PRICE_COLUMN_NAME));
        }

        [Fact]
        public void SkipCashInvoicesForm_MarksTheRowsOfTheTickedPaymentMethods()
        {
            var exportParameter = new InvoiceExportParameters { ImportDataTable = new HufInvoiceImportDataTable() };
            // One invoice per payment method, in this order, so the final check can read the skip
            // flags row by row.
            foreach (string method in new[] { "Készpénz", "Átutalás", "Bankkártya" })
            {
                AddInvoice(exportParameter.ImportDataTable, "E-" + method, "Alfa Kft.", "")
                    [GlobalStrings.METHOD_OF_PAYMENT_COLUMN_NAME] = method;
            }
            // All three methods map to the same value; the form decides which of them start
            // ticked.
            exportParameter.MethodOfPayments = new Dictionary<string, string>
            {
                { "Készpénz", "2" }, { "Átutalás", "2" }, { "Bankkártya", "2" }
            };

            using (var form = new SkipCashInvoicesForm(exportParameter))
            {
                form.Show();
                var list = Find<CheckedListBox>(form, "clbMethodOfPayments");
                // When the form opens, only the first method is ticked.
                Assert.Equal(new object[] { "Készpénz" }, list.CheckedItems.Cast<object>());
                // The test ticks one more method before clicking skip.
                list.SetItemChecked(list.Items.IndexOf("Bankkártya"), true);
                Find<Button>(form, "btnSkip").PerformClick();
            }

            // Rows paid by either ticked method are marked not to export; the transfer row stays
            // exportable.
            Assert.Equal(new[] { true, false, true }, exportParameter.ImportDataTable.Rows.Cast<DataRow>()
                .Select(r => r.Field<bool>(GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME)));
        }

        [Fact]
        public void FillAutomaticallyCustomerCodesForm_FillsWithTheInternetCodeOrNewCodes()
        {
            // This sets the code that the internet option fills in, on settings the whole program
            // shares.
            Program.globalSettings = new GlobalSettings { CodesForInternetCustomers = "99999" };

            InvoiceExportParameters internet = LedgerParameters();
            // With the internet option, every exportable row without a code gets the configured
            // code. The skipped row stays empty and the already coded row keeps its code.
            ClickFill(internet, "rbtInternetCustomerCode");
            Assert.Equal(new[] { "99999", "99999", "99999", "", "00012" }, Codes(internet.ImportDataTable));
            Assert.True(internet.IsFillAutomaticallyWithInternetCustomerCode);

            InvoiceExportParameters newCodes = LedgerParameters();
            ClickFill(newCodes, "rbtNewCustomerCodes");
            // New codes start after the ledger counter 00041 and skip taken codes. Since 00042 is
            // taken, the two rows with the same tax number share 00043 and the row without a tax
            // number gets 00044; CustomerCode then holds the last code given.
            Assert.Equal(new[] { "00043", "00043", "00044", "", "00012" }, Codes(newCodes.ImportDataTable));
            Assert.Equal("00044", newCodes.CustomerCode);
            Assert.False(newCodes.IsFillAutomaticallyWithInternetCustomerCode);
        }

        [Fact]
        public void NewCustomerCodeForm_AddsTheCustomerAndSelectsItInTheSearchForm()
        {
            InvoiceExportParameters exportParameter = LedgerParameters();
            DataTable table = exportParameter.ImportDataTable;

            // The search form needs the import control, whose selected row 0 is one of the two
            // rows with the new customer's tax number.
            using (Form host = Host(table, out InvoiceImportUserControl userControl))
            using (var search = new SearchCustomerForm(userControl, exportParameter))
            using (var form = new NewCustomerCodeForm(search, exportParameter,
                new Customer { Name = "Delta Kft.", City = "Pécs", TaxNumber = "11111111-2-02" }))
            {
                search.Show();
                form.Show();
                // The suggested code is the first free one after the counter 00041, since 00042 is
                // already taken.
                Assert.Equal("00043", Find<TextBox>(form, "tbxCustomerCode").Text);
                Find<Button>(form, "btnSave").PerformClick();
                // Saving also closes the search form.
                Assert.False(search.Visible);
            }

            // The new customer is appended as the last row of the customer table.
            DataRow customer = exportParameter.Customers.Rows.Cast<DataRow>().Last();
            Assert.Equal(new object[] { "00043", "Delta Kft.", "Pécs", "11111111-2-02" },
                new[] { customer["vsz"], customer["vsznev"], customer["helyseg"], customer["adoszam"] });
            // Both rows with the new customer's tax number get the code. The row without a tax
            // number, the skipped row and the coded row stay as they were.
            Assert.Equal(new[] { "00043", "00043", "", "", "00012" }, Codes(table));
            Assert.Equal("00043", exportParameter.CustomerCode);
        }

        [Fact]
        public void SwitchStandardVersionForm_OpensTheRegistrationForm()
        {
            // Records every registration form the timer finds, so the test can tell that exactly
            // one was opened.
            var opened = new List<Form>();
            using (var closer = new Timer { Interval = 50 })
            using (var mainForm = new ConverterForm())
            using (var form = new SwitchStandardVersionForm(mainForm))
            {
                // A Windows Forms timer ticks on the UI thread from the message loop, including
                // the loop a modal dialog runs. So the form opened by the click is closed here and
                // the click can return.
                closer.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms.OfType<RegistrationForm>().ToList())
                    {
                        opened.Add(open);
                        open.Close();
                    }
                };
                closer.Start();
                form.Show();
                Find<Button>(form, "btnRegistration").PerformClick();
                // The click also hides the switch form.
                Assert.False(form.Visible);
            }

            Assert.Single(opened);
        }

        #region Test data

        /// <summary>
        /// Rows 0-1: customer 11111111-2-02 twice, row 2: another customer, row 3: skipped, row 4:
        /// already paired. Ledger counter "00041", with 41 and 42 taken.
        /// </summary>
        private static InvoiceExportParameters LedgerParameters()
        {
            // CustomerCode holds the ledger counter that the new-code logic counts up from.
            var exportParameter = new InvoiceExportParameters
            {
                ImportDataTable = new HufInvoiceImportDataTable(),
                Customers = Customers(),
                CustomerCode = "00041"
            };
            // Codes 00041 and 00042 are taken, so the first free code after the counter is 00043.
            AddCustomer(exportParameter.Customers, "00041", "Régi Kft.", "");
            AddCustomer(exportParameter.Customers, "00042", "Másik Kft.", "");
            DataTable table = exportParameter.ImportDataTable;
            AddInvoice(table, "E-1", "Delta Kft.", "11111111-2-02");
            AddInvoice(table, "E-2", "Delta Kft.", "11111111-2-02");
            // This row has no tax number, so it cannot share a code with other rows.
            AddInvoice(table, "E-3", "Kiss Péter", "");
            AddInvoice(table, "E-4", "Kiss Péter", "")[GlobalStrings.IS_NOT_EXPORT_COLUMN_NAME] = true;
            AddInvoice(table, "E-5", "Alfa Kft.", "12345678-2-42")[GlobalStrings.CUSTOMER_CODE_COLUMN_NAME] = "00012";
            return exportParameter;
        }

        private static DataTable Customers()
        {
            // Untyped string columns, named the way the ledger reader names its customer table
            // columns.
            var customers = new DataTable();
            foreach (string column in new[] { "vsz", "vsznev", "irszam", "helyseg", "utca", "kozter", "hazszam",
                "adoszam", "fax", "euadosz" })
            {
                customers.Columns.Add(column, typeof(string));
            }
            return customers;
        }

        private static void AddCustomer(DataTable customers, string code, string name, string taxNumber,
            string fax = "", string euVatNumber = "")
        {
            // Values go in by position, so their order must follow the column list in Customers.
            customers.Rows.Add(code, name, "1111", "Budapest", "Fő", "utca", "1", taxNumber, fax, euVatNumber);
        }

        private static DataRow AddInvoice(DataTable table, string number, string name, string taxNumber)
        {
            DataRow row = table.NewRow();
            // Every row is a normal invoice paid by transfer, with fixed amounts and forint
            // currency; only the name, tax number and invoice number vary.
            row[GlobalStrings.INVOICE_TYPE_COLUMN_NAME] = GlobalStrings.NORMAL_INVOICE_TYPE;
            row[GlobalStrings.COMPANY_NAME_COLUMN_NAME] = name;
            foreach (string column in new[] { GlobalStrings.ZIP_CODE_COLUMN_NAME, GlobalStrings.CITY_COLUMN_NAME,
                GlobalStrings.STREET_NAME_COLUMN_NAME, GlobalStrings.STREET_TYPE_COLUMN_NAME,
                GlobalStrings.STREET_NUMBER_COLUMN_NAME, GlobalStrings.BUILDING_COLUMN_NAME,
                GlobalStrings.STAIRCASE_COLUMN_NAME, GlobalStrings.FLOOR_COLUMN_NAME, GlobalStrings.DOOR_COLUMN_NAME })
            {
                // The address parts are set to empty strings so that none of them stays DBNull.
                row[column] = "";
            }
            row[GlobalStrings.TAX_NUMBER_COLUMN_NAME] = taxNumber;
            row[GlobalStrings.INVOICE_NUMBER_COLUMN_NAME] = number;
            row[GlobalStrings.FULFILLMENT_DATE_COLUMN_NAME] = new DateTime(2019, 1, 10);
            row[GlobalStrings.ISSUE_DATE_COLUMN_NAME] = new DateTime(2019, 1, 10);
            row[GlobalStrings.EXPIRY_DATE_COLUMN_NAME] = new DateTime(2019, 1, 18);
            row[GlobalStrings.METHOD_OF_PAYMENT_COLUMN_NAME] = "Átutalás";
            row[GlobalStrings.NET_TOTAL_COLUMN_NAME] = 1000m;
            row[GlobalStrings.VAT_TOTAL_COLUMN_NAME] = 270m;
            row[GlobalStrings.GROSS_TOTAL_COLUMN_NAME] = 1270m;
            row[GlobalStrings.CURRENCY_COLUMN_NAME] = "HUF";
            table.Rows.Add(row);
            return row;
        }

        #endregion

        #region Helpers

        private static string[] Codes(DataTable table) =>
            table.Rows.Cast<DataRow>().Select(r => r.Field<string>(GlobalStrings.CUSTOMER_CODE_COLUMN_NAME)).ToArray();

        private static T Find<T>(Control root, string name) where T : Control =>
            (T)root.Controls.Find(name, true).Single();

        private static void ShowAndClose(FillCustomerCodesForm form)
        {
            // Disposes the form after the click, whatever the later assertions find.
            using (form)
            {
                form.Show();
                Find<Button>(form, "btnOk").PerformClick();
            }
        }

        private static void ClickFill(InvoiceExportParameters exportParameter, string choice)
        {
            using (var form = new FillAutomaticallyCustomerCodesForm(exportParameter))
            {
                form.Show();
                // Picks the fill option before clicking, as a user would.
                Find<RadioButton>(form, choice).Checked = true;
                Find<Button>(form, "btnFill").PerformClick();
            }
        }

        /// <summary>
        /// The import screen on a shown form, bound to the table with the first row selected, as
        /// after a successful read.
        /// </summary>
        private static Form Host(DataTable table, out InvoiceImportUserControl userControl)
        {
            var host = new Form();
            userControl = new InvoiceImportUserControl("Teszt", null);
            host.Controls.Add(userControl);
            // The host is shown before the table is bound, and then the first row is made current
            // and selected, because the dialogs work on the selected row.
            host.Show();
            userControl.DgvImport.DataSource = table;
            userControl.DgvImport.CurrentCell = userControl.DgvImport.Rows[0].Cells[GlobalStrings.COMPANY_NAME_COLUMN_NAME];
            userControl.DgvImport.Rows[0].Selected = true;
            return host;
        }

        #endregion
    }
}
