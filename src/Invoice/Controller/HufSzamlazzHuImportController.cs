/*
 * Imports a Számlázz.hu CSV export for the selected period into the export parameters, following
 * the same read, convert and row-count check as the XML controllers. Unlike them, it shows no
 * SwitchStandardVersionForm dialog after a successful import, and its error message does not
 * include the exception text.
 */
using System;
using Converter.Invoice.Importers;
using System.Reflection;
using Converter.Common;
using Converter.Invoice.View;
using log4net;

namespace Converter.Invoice.Controller
{
    /// <summary>
    /// Loads a Számlázz.hu CSV export; the base is given true here, unlike the
    /// XML controllers.
    /// </summary>
    public class HufSzamlazzHuImportController : InvoiceImportController
    {

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public HufSzamlazzHuImportController(InvoiceImportUserControl userControl, string fileFilter)
            : base(userControl, fileFilter, true)
        {
        }

        public override void LoadImportFile()
        {
            try
            {
                userControl.Reset();
                Period period = GetImportPeriod();
                // An invalid date in the period makes the DateTime constructor throw, which ends
                // in the CSV format error below.
                DateTime startDate = new DateTime(period.StartYear, period.StartMonth, period.StartDay);
                DateTime endDate = new DateTime(period.EndYear, period.EndMonth, period.EndDay);

                this.importer = new HufSzamlazzHuCsvImporter(
                    this.fileName, startDate, endDate, Program.isFree);
                this.importer.ReadImportFile();

                this.exportParameter = new InvoiceExportParameters();
                this.exportParameter.ImportDataTable = this.importer.Import();
                // Payment methods are taken from the same importer after Import, so both values
                // come from the one file read above.
                this.exportParameter.MethodOfPayments = this.importer.GetMethodOfPayment();
                
                // Zero rows means no invoice fell inside the period; the control is reset rather
                // than marked as imported.
                if (this.exportParameter.ImportDataTable.Rows.Count == 0)
                {
                    const string text = "Az fájl a megadott időintervallumban nem tartalmaz egy számlát sem!";
                    const string caption = "Nincs számla a megadott intervallumban!";
                    Util.ShowInformationMsgBox(text, caption);
                    userControl.Reset();
                }
                else
                {
                    SetUserControlStatusAfterSuccessfulImport();
                }

            }
            catch (Exception ex)
            {
                HufSzamlazzHuImportController.log.Error(ex);
                Util.ShowErrorMsgBox("A CSV-fájl beolvasása sikertelen, mert a " +
                    "kiválasztott fájl nem felel meg a várt formátumnak. Ellenőrizze, hogy a Konverter " +
                    "program kezelési leírásában előírt módon állították-e elő a fájlt!", "Hiba!");
                // Resetting after the message leaves the control as it was at the start of the
                // method.
                userControl.Reset();
            }
        }
    }
}
