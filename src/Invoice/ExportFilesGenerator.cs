/*
 * Turns the rows of an imported invoice table into in-memory DBF record lists, then writes those
 * lists as files into the company folder in the layout of the accounting variant chosen in the
 * global settings. GenerateExportFilesContent must run first. It clears the shared GeneraltFeladas
 * lists and, for every row not flagged IsNotExport, builds Felvevo, Felkisz, Felnf and Felnt
 * content. The Create...DbfFile methods only read those lists, so calling them earlier writes
 * nothing or leftover records. A running analytics number and the journal counters on the
 * parameters object tie together the records made from one row.
 */
using Converter.Common;
using Converter.Common.DbfStructure;
using Converter.Common.DbfStructure.Ujegyke;
using System.Collections.Generic;
using System.Data;
using U = Converter.Common.DbfStructure.Ujegyke;
using W = Converter.Common.DbfStructure.Wujegyke;

namespace Converter.Invoice
{
    public class ExportFilesGenerator
    {
        private readonly InvoiceExportParameters exportParameters;

        /// <summary>
        /// Per-run copy of exportParameters.AnalyticsNumber. It is advanced only here and never
        /// written back, so each run of GenerateExportFilesContent restarts from the same starting
        /// value.
        /// </summary>
        private decimal analyticsNumber;

        private readonly GlobalSettings settings;

        public ExportFilesGenerator(InvoiceExportParameters exportParameters)
        {
            this.exportParameters = exportParameters ?? throw new System.ArgumentNullException(nameof(exportParameters));
            // Keeps the settings reference current at construction; if Program.globalSettings is
            // later replaced by another object, this instance still reads the old one.
            this.settings = Program.globalSettings;
        }

        public void GenerateExportFilesContent()
        {
            // Clearing first keeps records from an earlier run out of this one; Felkisz and Felnf
            // lists are only appended to, so without it they would collect duplicates.
            exportParameters.GeneraltFeladas.UritListak();

            analyticsNumber = exportParameters.AnalyticsNumber;

            // Example: AnalyticsNumber 100 and three rows where the second has IsNotExport set.
            // The first row's records get 100 and the third's get 101. The skipped row produces
            // nothing and consumes no number.
            foreach (DataRow row in exportParameters.ImportDataTable.Rows)
            {
                InvoiceImportDataTableRow importRow = new InvoiceImportDataTableRow(row);

                if (!importRow.IsNotExport)
                {
                    // The four generators run in this order and all read analyticsNumber before it
                    // is advanced, so a row's Felkisz Szamla and its Felnf KonyvelesiSzamlaSorszam
                    // carry the same value.
                    GenerateFelvevoDbfContent(importRow);

                    GenerateFelkiszDbfContent(importRow);

                    GenerateFelnfDbfContent(importRow);

                    GenerateFelntDbfContent(importRow);

                    analyticsNumber += 1;
                }
            }
        }
            
        /// <summary>
        /// UJEGYKE and UJEGYSZ both draw on FelvevoList, while WUJEGYKE has its own WFelvevoLista;
        /// an empty list or any other variant writes no file.
        /// </summary>
        public void CreateFelvevoDbfFile()
        {
            if (settings.AccountingSoftwareType == AccountingSoftwareType.UJEGYKE && exportParameters.GeneraltFeladas.FelvevoList.Count != 0)
            {
                Common.Dbf.CreateUjegykeFelvevoDbf(exportParameters.CompanyFolder, exportParameters.GeneraltFeladas.FelvevoList);
            }
            else if (settings.AccountingSoftwareType == AccountingSoftwareType.WUJEGYKE && exportParameters.GeneraltFeladas.WFelvevoLista.Count != 0)
            {
                Common.Dbf.CreateWujegykeFelvevoDbf(exportParameters.CompanyFolder, exportParameters.GeneraltFeladas.WFelvevoLista);
            }
            else if (settings.AccountingSoftwareType == AccountingSoftwareType.UJEGYSZ && exportParameters.GeneraltFeladas.FelvevoList.Count != 0)
            {
                Common.Dbf.CreateUjegyszFelvevoDbf(exportParameters.CompanyFolder, exportParameters.GeneraltFeladas.FelvevoList);
            }
        }

        /// <summary>
        /// FelkiszLista is shared by all three variants; only the writer differs.
        /// </summary>
        public void CreateFelkiszDbfFile()
        {
            if(settings.AccountingSoftwareType == AccountingSoftwareType.UJEGYKE && exportParameters.GeneraltFeladas.FelkiszLista.Count != 0)
            {
                Common.Dbf.CreateUjegykeFelkiszDbf(exportParameters.CompanyFolder, exportParameters.GeneraltFeladas.FelkiszLista);
            }    
            else if(settings.AccountingSoftwareType == AccountingSoftwareType.WUJEGYKE && exportParameters.GeneraltFeladas.FelkiszLista.Count != 0)
            {
                Common.Dbf.CreateWujegykeFelkiszDbf(exportParameters.CompanyFolder, exportParameters.GeneraltFeladas.FelkiszLista);
            }    
            else if(settings.AccountingSoftwareType == AccountingSoftwareType.UJEGYSZ && exportParameters.GeneraltFeladas.FelkiszLista.Count != 0)
            {
                Common.Dbf.CreateUjegyszFelkiszDbf(exportParameters.CompanyFolder, exportParameters.GeneraltFeladas.FelkiszLista);
            }

        }

        /// <summary>
        /// Only UJEGYKE and WUJEGYKE get a Felnf file, matching GenerateFelnfDbfContent, which
        /// fills no list for other variants.
        /// </summary>
        public void CreateFelnfDbfFile()
        {
            if(settings.AccountingSoftwareType == AccountingSoftwareType.UJEGYKE && exportParameters.GeneraltFeladas.FelnfLista.Count != 0)
            {
                Common.Dbf.CreateUjegykeFelnfDbf(exportParameters.CompanyFolder, exportParameters.GeneraltFeladas.FelnfLista);
            }
            else if(settings.AccountingSoftwareType == AccountingSoftwareType.WUJEGYKE && exportParameters.GeneraltFeladas.WFelnfLista.Count != 0)
            {
                Common.Dbf.CreateWujegykeFelnfDbf(exportParameters.CompanyFolder, exportParameters.GeneraltFeladas.WFelnfLista);
            }

        }

        public void CreateFelntDbfFile()
        {
            if(settings.AccountingSoftwareType == AccountingSoftwareType.UJEGYKE && exportParameters.GeneraltFeladas.FelntLista.Count != 0)
            {
                Common.Dbf.CreateUjegykeFelntDbf(exportParameters.CompanyFolder, exportParameters.GeneraltFeladas.FelntLista);
            }
            else if(settings.AccountingSoftwareType == AccountingSoftwareType.WUJEGYKE && exportParameters.GeneraltFeladas.FelntLista.Count != 0)
            {
                Common.Dbf.CreateWujegykeFelntDbf(exportParameters.CompanyFolder, exportParameters.GeneraltFeladas.FelntLista);
            }

        }

        /// <summary>
        /// This file is written whatever the accounting program type is, as long as entries exist.
        /// </summary>
        public void CreateFelfokDbfFile()
        {
            if(exportParameters.GeneraltFeladas.FelfokList.Count != 0)
            {
                Common.Dbf.CreateFelfokDbf(exportParameters.CompanyFolder, exportParameters.GeneraltFeladas.FelfokList);
            }
        }

        /// <summary>
        /// Adds or replaces the record for the row's customer. When automatic internet-customer
        /// filling is on and the row's customer code equals the configured code, no Felvevo is
        /// made, yet the caller still generates that row's Felkisz, Felnf and Felnt content.
        /// </summary>
        private void GenerateFelvevoDbfContent(InvoiceImportDataTableRow importRow)
        {
            if(exportParameters.IsFillAutomaticallyWithInternetCustomerCode && settings.CodesForInternetCustomers == importRow.CustomerCode)
                    return;

            if (settings.AccountingSoftwareType == AccountingSoftwareType.UJEGYKE)
            {
                U.Felvevo newFelvevo = new U.Felvevo(importRow);

                SetUniqueCustomerLedgerAccount(importRow, newFelvevo);

                // Removing any record with the same Vsz before adding keeps one record per Vsz;
                // when several rows share it, the last row processed wins.
                exportParameters.GeneraltFeladas.FelvevoList.RemoveAll(x => x.Vsz == newFelvevo.Vsz);
                exportParameters.GeneraltFeladas.FelvevoList.Add(newFelvevo);
            }
            else if (settings.AccountingSoftwareType == AccountingSoftwareType.WUJEGYKE)
            {
                W.Felvevo newFelvevo = new W.Felvevo(importRow);

                SetUniqueCustomerLedgerAccount(importRow, newFelvevo);

                exportParameters.GeneraltFeladas.WFelvevoLista.RemoveAll(x => x.Vsz == newFelvevo.Vsz);
                exportParameters.GeneraltFeladas.WFelvevoLista.Add(newFelvevo);
            }
            else if (settings.AccountingSoftwareType == AccountingSoftwareType.UJEGYSZ)
            {
                UjegyszFelvevo newFelvevo = new UjegyszFelvevo(importRow);

                SetUniqueCustomerLedgerAccount(importRow, newFelvevo);

                exportParameters.GeneraltFeladas.FelvevoList.RemoveAll(x => x.Vsz == newFelvevo.Vsz);
                exportParameters.GeneraltFeladas.FelvevoList.Add(newFelvevo);
            }
        }

        /// <summary>
        /// One Felkisz per exported row, never de-duplicated. The payment code defaults to "2" when
        /// no payment mapping is configured; otherwise the row's MethodOfPayment text is looked up
        /// in the mapping.
        /// </summary>
        private void GenerateFelkiszDbfContent(InvoiceImportDataTableRow importRow)
        {
            string fizmod = "2";

            if (exportParameters.MethodOfPayments.Count != 0)
               fizmod = exportParameters.MethodOfPayments[importRow.MethodOfPayment];

            string afagykod1 = "";
            string afagykod2 = "";
            string afagykod3 = "";
            string afagykod4 = "";

            // Collector codes are filled only under cash accounting, and only for a rate whose
            // column text equals the matching GlobalStrings constant. For example, a row whose
            // Pct27VatRate matches but whose Pct5VatRate is empty gets Afagykod1 =
            // VatCollector27Pct and Afagykod3 = "".
            if(exportParameters.IsCashAccounting)
            {
                afagykod1 = importRow.Pct27VatRate == GlobalStrings.PCT_27_VAT_RATE ? exportParameters.VatCollector27Pct : "";
                afagykod2 = importRow.Pct18VatRate == GlobalStrings.PCT_18_VAT_RATE ? exportParameters.VatCollector18Pct : "";
                afagykod3 = importRow.Pct5VatRate == GlobalStrings.PCT_5_VAT_RATE ? exportParameters.VatCollector5Pct : "";
                afagykod4 = importRow.Pct0VatRate  == GlobalStrings.PCT_0_VAT_RATE ? exportParameters.VatCollector0Pct : "";
            }

            Felkisz newFelkisz = new Felkisz(importRow)
            {
                Szamla = analyticsNumber.ToString(),
                Kamatszaz = Program.globalSettings.DefaultInterest,
                // Fizetési mód
                Fizmod = fizmod,
                Afagykod1 = afagykod1,
                Afagykod2 = afagykod2,
                Afagykod3 = afagykod3,
                Afagykod4 = afagykod4,
            };

            // Bolt and Ptgsztip become "1" and "N" for every row under Ptgszlah.ALL, and under
            // ONLY_CASH only when the payment code is "4". Because fizmod stays "2" without a
            // payment mapping, ONLY_CASH then never sets them.
            if (exportParameters.Ptgszlah == Ptgszlah.ALL)
            {
                newFelkisz.Bolt = "1";
                newFelkisz.Ptgsztip = "N";
            }
            else if (exportParameters.Ptgszlah == Ptgszlah.ONLY_CASH && fizmod == "4")
            {
                newFelkisz.Bolt = "1";
                newFelkisz.Ptgsztip = "N";
            }
            else
            {
                newFelkisz.Bolt = "";
                newFelkisz.Ptgsztip = "";
            }

            exportParameters.GeneraltFeladas.FelkiszLista.Add(newFelkisz);
        }

        /// <summary>
        /// Felnf
        /// </summary>
        private void GenerateFelnfDbfContent(InvoiceImportDataTableRow konyvelendoSor)
        {
            // For UJEGYSZ or any other value no Felnf record is made, though the caller still
            // advances analyticsNumber.
            if (settings.AccountingSoftwareType == AccountingSoftwareType.UJEGYKE)
            {
                GenerateUjegykeFelnfDbfContent(konyvelendoSor);
            }
            else if (settings.AccountingSoftwareType == AccountingSoftwareType.WUJEGYKE)
            {
                GenerateWujegykeFelnfDbfContent(konyvelendoSor);
            }
        }
        /// <summary>
        /// Journal counters are pre-incremented and stored back on exportParameters, so a later run
        /// continues from them. Example: CustomerJournalNumber 10, CashOnHandJournalNumber 5 and a
        /// cash row give the customer-journal record Sorszam "11" and the cash record "6". Both
        /// records share the row's KonyvelesiSzamlaSorszam.
        /// </summary>
        private void GenerateUjegykeFelnfDbfContent(InvoiceImportDataTableRow importRow)
        {
            exportParameters.CustomerJournalNumber += 1;

            // Ezt minden leírása kell függően, hogy van-e pénztárkönyv készítése vagy sem
            U.Felnf readyFelnf = new U.Felnf(importRow)
            {
                Naplo = exportParameters.AccountingConstants.CustomerJournal,
                Sorszam = exportParameters.CustomerJournalNumber.ToString(),
                KonyvelesiSzamlaSorszam = analyticsNumber.ToString(),
            };

            exportParameters.GeneraltFeladas.FelnfLista.Add(readyFelnf);


            // Ez csak akkor kell ha van készpénzes fizetés
            if (exportParameters.IsExportToCashJournal && exportParameters.MethodOfPayments.Count != 0 && importRow.GrossTotal != 0 && exportParameters.MethodOfPayments[importRow.MethodOfPayment] == "4")
            {
                // Reached only when cash-journal export is on, a payment mapping exists, the gross
                // total is non-zero and the row's payment maps to "4". The Count test comes before
                // the lookup, so an empty mapping never reaches the indexer.
                exportParameters.CashOnHandJournalNumber += 1;

                U.Felnf penztarFelnf = new U.Felnf(importRow)
                {
                    Naplo = exportParameters.AccountingConstants.CashOnHandJournal,
                    Sorszam = exportParameters.CashOnHandJournalNumber.ToString(),
                    KonyvelesiSzamlaSorszam = analyticsNumber.ToString(),
                };

                exportParameters.GeneraltFeladas.FelnfLista.Add(penztarFelnf);
            }
        }
        /// <summary>
        /// Same numbering and cash-journal rule as the UJEGYKE version, but writes W.Felnf records
        /// into WFelnfLista.
        /// </summary>
        private void GenerateWujegykeFelnfDbfContent(InvoiceImportDataTableRow importRow)
        {
            exportParameters.CustomerJournalNumber += 1;

            // Ezt minden leírások kell függően, hogy van-e pénztárkönyv készítése vagy sem
            W.Felnf readyFelnf = new W.Felnf(importRow)
            {
                Naplo = exportParameters.AccountingConstants.CustomerJournal,
                Sorszam = exportParameters.CustomerJournalNumber.ToString(),
                KonyvelesiSzamlaSorszam = analyticsNumber.ToString(),
            };

            exportParameters.GeneraltFeladas.WFelnfLista.Add(readyFelnf);


            // Ez csak akkor kell ha van készpénzes fizetés
            if(exportParameters.IsExportToCashJournal && exportParameters.MethodOfPayments.Count != 0 && importRow.GrossTotal != 0 && exportParameters.MethodOfPayments[importRow.MethodOfPayment] == "4")
            {
                exportParameters.CashOnHandJournalNumber += 1;

                W.Felnf penztarFelnf = new W.Felnf(importRow)
                {
                    Naplo = exportParameters.AccountingConstants.CashOnHandJournal,
                    Sorszam = exportParameters.CashOnHandJournalNumber.ToString(),
                    KonyvelesiSzamlaSorszam = analyticsNumber.ToString(),
                };

                exportParameters.GeneraltFeladas.WFelnfLista.Add(penztarFelnf);
            }
        }

        private void GenerateFelntDbfContent(InvoiceImportDataTableRow importRow)
        {
            // FelntItemGenerator receives the row and the whole parameters object rather than a
            // target list.
            FelntItemGenerator felntGenerator = new FelntItemGenerator(importRow, exportParameters);

            felntGenerator.GenerateAccountingEntry();
        }

        /// <summary>
        /// With the option off, Fokszam keeps whatever the Felvevo constructor set. The code is
        /// parsed as a decimal first, so leading zeros are dropped before padding ("00123" becomes
        /// 123). A non-numeric code makes decimal.Parse throw FormatException, and a null one
        /// ArgumentNullException. Either exception propagates out of GenerateExportFilesContent
        /// with the lists partly filled.
        /// </summary>
        private void SetUniqueCustomerLedgerAccount(InvoiceImportDataTableRow importRow, Felvevo felvevo)
        {
            if (exportParameters.IsUniqueCustomerLedgerAccount)
            {
                felvevo.Fokszam = exportParameters.AccountingConstants.CustomerLA + Converter.Common.Util.AddingZerosFromLeftToCustomerCode(decimal.Parse(importRow.CustomerCode));
            }
        }
    }

    /// <summary>
    /// Holds the generated record lists for every accounting program type. Only the lists that match the
    /// active variant get filled.
    /// </summary>
    public class GeneraltFeladas
    {
        /// <summary>
        /// Created once in the constructor and never reassigned, so references handed out by the
        /// getters stay valid across UritListak calls.
        /// </summary>
        private List<Felvevo> felvevoLista;
        private List<Converter.Common.DbfStructure.Wujegyke.Felvevo> wFelvevoLista;
        private List<Felkisz> felkiszLista;
        private List<Felnf> felnfLista;
        private List<Converter.Common.DbfStructure.Wujegyke.Felnf> wFelnfLista;
        private List<Felnt> felntLista;
        private List<Felfok> felfokList;


        public GeneraltFeladas()
        {
            felvevoLista = new List<Felvevo>();

            felkiszLista = new List<Felkisz>();

            wFelvevoLista = new List<Converter.Common.DbfStructure.Wujegyke.Felvevo>();

            felnfLista = new List<Felnf>();

            wFelnfLista = new List<Converter.Common.DbfStructure.Wujegyke.Felnf>();

            felntLista = new List<Felnt>();

            felfokList = new List<Felfok>();
        }

        /// <summary>
        /// Empties each list in place rather than replacing it, so anyone holding a list reference
        /// sees it empty too.
        /// </summary>
        public void UritListak()
        {
            FelvevoList.Clear();
            WFelvevoLista.Clear();
            FelkiszLista.Clear();
            FelnfLista.Clear();
            WFelnfLista.Clear();
            FelnfLista.Clear();
            FelntLista.Clear();
            FelfokList.Clear();
        }

        public List<Felvevo> FelvevoList
        {
            get { return felvevoLista; }
        }

        public List<Converter.Common.DbfStructure.Wujegyke.Felvevo> WFelvevoLista
        {
            get { return wFelvevoLista; }
        }

        public List<Felkisz> FelkiszLista
        {
            get { return felkiszLista; }
        }

        public List<Felnf> FelnfLista
        {
            get { return felnfLista; }
        }

        public List<Converter.Common.DbfStructure.Wujegyke.Felnf> WFelnfLista
        {
            get { return wFelnfLista; }
        }

        public List<Felnt> FelntLista
        {
            get { return felntLista; }
        }

        public List<Converter.Common.DbfStructure.Felfok> FelfokList
        {
            get { return felfokList; }
        }
    }
}
