/*
 * Loads an online invoice XML file for a chosen period through the V1.0 controller it inherits
 * from. LoadImportFile builds a date range from the period and has the V1.1 importer read the
 * file. The importer turns it into a data table plus payment methods, both kept in exportParameter
 * for later steps. Any exception is logged, reported to the user and followed by a reset of the
 * control.
 */
using System;
using Converter.Common;
using log4net;

namespace Converter
{
    public class HufNavOnlineInvoiceV1_1ImportController : Invoice.Controller.HufNavOnlineInvoiceV1_0ImportController
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public HufNavOnlineInvoiceV1_1ImportController(Invoice.View.InvoiceImportUserControl userControl, string fileFilter) : base(userControl, fileFilter) { }

        public override void LoadImportFile()
        {
            try
            {
                userControl.Reset();

                Invoice.Period importPeriod = GetImportPeriod();
                // Each bound is built from separate year, month and day parts, so an impossible
                // date such as 31 April throws here and ends in the same catch block as a bad
                // file.
                DateTime startDate = new DateTime(importPeriod.StartYear, importPeriod.StartMonth, importPeriod.StartDay);
                DateTime endDate = new DateTime(importPeriod.EndYear, importPeriod.EndMonth, importPeriod.EndDay);

                importer = new Invoice.Importers.HufNavOnlineInvoiceV1_1Importer(fileName, startDate, endDate, Program.isFree);
                // The file is read first; Import and GetMethodOfPayment are reached only if this
                // call returns without throwing.
                importer.ReadImportFile();

                exportParameter = new Invoice.InvoiceExportParameters
                {
                    ImportDataTable = importer.Import(),
                    MethodOfPayments = importer.GetMethodOfPayment()
                };

                // With no rows in range the user is told, the control is reset, and the method
                // returns before the success status is set.
                if(exportParameter.ImportDataTable.Rows.Count == 0)
                {
                    // Tájékoztatjuk a felhasználót, hogy nincs számla a megadott intervallumba.
                    string msg = "Az fájl a megadott időintervallumban nem tartalmaz egy számlát sem!";
                    string title = "Nincs számla a megadott intervallumban!";
                    Util.ShowInformationMsgBox(msg, title);
                    userControl.Reset();
                    return;
                }

                // Ha a program nem PLUS verziós, akkor kérdezzük meg a felhasználót, hogy frissítené-e a programot PLUS verzióra.
                if (Program.isFree)
                {

                    // The dialog is modal, so the success status below is set only after it
                    // closes, and the using block disposes the form afterwards.
                    using (Invoice.View.SwitchStandardVersionForm switchForm = new Invoice.View.SwitchStandardVersionForm(userControl.MainForm))
                    {
                        switchForm.ShowDialog();

                    }
                }

                SetUserControlStatusAfterSuccessfulImport();

            }
            catch (Exception ex)
            {
                log.Error(ex);
                Util.ShowErrorMsgBox("Az online számla XML-fájl beolvasása sikertelen, mert a kiválasztott XML-fájl nem felel meg az előírásoknak! Kérjük, küldje a fájlt felülvizsgálatra a tamogatas@szamlaimport.example címre! Levelében szíveskedjen megírni a számlázó program nevét, amelyből az XML-fájlt előállították.", "Hiba!");
                userControl.Reset();
            }
        }
    }
}
