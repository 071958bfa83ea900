/*
 * Imports a tax-authority XML file in the same sequence as the other invoice controllers: reset
 * the control, turn the selected period into start and end dates, read the file with the importer,
 * and store the converted table and payment methods in a new export parameter object. After a
 * non-empty import it also reports how many invoices lack VAT row fields. On failure it logs the
 * exception, shows the exception's message inside the error text and resets the control.
 */
using Converter.Common;
using Converter.Invoice.Importers;
using Converter.Invoice.View;
using log4net;
using System;
using System.Reflection;

namespace Converter.Invoice.Controller
{
    /// <summary>
    /// Loads a NAV XML export, keeping only invoices inside the chosen period, with their
    /// payment methods.
    /// </summary>
    public class HufNavXmlImportController : InvoiceImportController
    {

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public HufNavXmlImportController(InvoiceImportUserControl userControl, string fileFilter)
            : base(userControl, fileFilter, false)
        {
        }

        public override void LoadImportFile()
        {

            try
            {
                userControl.Reset();
                Period period = GetImportPeriod();
                DateTime startDate = new DateTime(period.StartYear, period.StartMonth, period.StartDay);
                DateTime endDate = new DateTime(period.EndYear, period.EndMonth, period.EndDay);

                // Program.isFree is passed to the importer here and also decides below whether the
                // SwitchStandardVersionForm dialog is shown.
                this.importer = new HufNavXmlImporter(
                    this.fileName, startDate, endDate, Program.isFree);
                this.importer.ReadImportFile();

                // A new parameter object replaces the previous one on every load, so values from
                // an earlier file are not kept in this field.
                this.exportParameter = new InvoiceExportParameters();
                this.exportParameter.ImportDataTable = this.importer.Import();
                this.exportParameter.MethodOfPayments = this.importer.GetMethodOfPayment();

                if (this.exportParameter.ImportDataTable.Rows.Count == 0)
                {
                    const string text = "Az fájl a megadott időintervallumban nem tartalmaz " +
                        "egy számlát sem!";
                    const string caption = "Nincs számla a megadott intervallumban!";
                    Util.ShowInformationMsgBox(text, caption);
                    userControl.Reset();
                }
                else
                {
                    if (Program.isFree)
                    {
                        using (SwitchStandardVersionForm form =
                             new SwitchStandardVersionForm(userControl.MainForm))
                        {
                            form.ShowDialog();
                        }
                    }
                    SetUserControlStatusAfterSuccessfulImport();
                    // Runs only after the success status is set, and only when at least one
                    // invoice row was imported.
                    ShowNumberOfInvoicesHaveNotVatRowFields();
                }
            }
            catch (Exception ex)
            {
                HufNavXmlImportController.log.Error(ex);
                Util.ShowErrorMsgBox("Az adóhatósági XML-fájl beolvasása sikertelen, mert a " +
                    "kiválasztott XML-fájl nem felel meg az előírásoknak! A problémát jelezze a " +
                    "számlázó program fejlesztője felé vagy küldje el a fájlt felülvizsgálatra a " +
                    "support@vendor.example címre. A felülvizsgálat díját a kezelési leírás " +
                    "tartalmazza. A hiba további részletei: " + ex.Message, "Hiba!");
                // After a failure the control ends up reset, the same state it was put into at the
                // start of the method.
                userControl.Reset();
            }
        }
    }
}
