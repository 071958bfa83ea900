/*
 * Loads an online invoice XML file for the period chosen in the user control, and hands the
 * resulting table and payment methods to the export parameters. LoadImportFile resets the control,
 * builds the period bounds and lets the importer read and convert the file. It then either reports
 * an empty result or marks the control as successfully imported. Any exception from these steps is
 * logged and shown as one fixed file-format error message.
 */
using System;
using Converter.Invoice.Importers;
using System.Reflection;
using Converter.Common;
using Converter.Invoice.View;
using log4net;

namespace Converter.Invoice.Controller
{
    public class HufNavOnlineInvoiceV1_0ImportController : InvoiceImportController
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public HufNavOnlineInvoiceV1_0ImportController(InvoiceImportUserControl userControl, string fileFilter)
            : base(userControl, fileFilter, false)
        {
        }

        public override void LoadImportFile()
        {
            try
            {
                userControl.Reset();
                Period period = GetImportPeriod();
                // Both bounds come from the period's year, month and day fields; a day that does
                // not exist in its month makes the DateTime constructor throw, and the catch below
                // reports it.
                DateTime startDate = new DateTime(period.StartYear, period.StartMonth, period.StartDay);
                DateTime endDate = new DateTime(period.EndYear, period.EndMonth, period.EndDay);

                this.importer = new HufNavOnlineInvoiceV1_0Importer(
                    this.fileName, startDate, endDate, Program.isFree);
                // The file is read before Import and GetMethodOfPayment are called on this same
                // importer.
                this.importer.ReadImportFile();

                this.exportParameter = new InvoiceExportParameters();
                this.exportParameter.ImportDataTable = this.importer.Import();
                this.exportParameter.MethodOfPayments = this.importer.GetMethodOfPayment();


                // A table with no rows, for example when every invoice falls outside the period,
                // shows an information box and resets the control again instead of setting the
                // success status.
                if (this.exportParameter.ImportDataTable.Rows.Count == 0)
                {
                    const string text = "Az fájl a megadott időintervallumban nem tartalmaz egy számlát sem!";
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
                            // ShowDialog blocks until the user closes the form, so the
                            // SwitchStandardVersionForm dialog always comes before the success
                            // status is set.
                            form.ShowDialog();
                        }
                    }
                    SetUserControlStatusAfterSuccessfulImport();
                }
            }
            catch (Exception ex)
            {
                HufNavOnlineInvoiceV1_0ImportController.log.Error(ex);
                Util.ShowErrorMsgBox("Az online számla XML-fájl beolvasása sikertelen, mert a " +
                    "kiválasztott XML-fájl nem felel meg az előírásoknak! Kérjük, küldje a fájlt " +
                    "felülvizsgálatra a support@vendor.example címre! Levelében szíveskedjen " +
                    "megírni a számlázó program nevét, amelyből az XML-fájlt előállították.", "Hiba!");
            }
        }
    }
}
