using System;
using System.Reflection;
using System.Windows.Forms;
using Converter.Common;
using log4net;

namespace Converter.Invoice.View
{
    /// <summary>
    /// Asks for the first and last day of the import period and writes them into the given Period.
    /// </summary>
    public partial class SetImportPeriodForm : Form
    {
        #region Fields

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private readonly Period period;

        #endregion

        #region Constructors

        public SetImportPeriodForm(Period period)
        {
            InitializeComponent();
            this.period = period ?? throw new ArgumentNullException(nameof(period));
        }

        #endregion

        #region Event functions

        /// <summary>
        /// A period that is still empty (year 0) is offered as the whole program year, because the
        /// ledger folders belong to that year.
        /// </summary>
        private void SetImportPeriodForm_Load(object sender, EventArgs e)
        {
            log.Info(GetType().Name + " megnyitása");

            if (period.StartYear == 0)
            {
                int year = int.Parse(Program.YEAR);
                dtpStartDate.Value = new DateTime(year, 1, 1);
                dtpEndDate.Value = new DateTime(year, 12, 31);
            }
            else
            {
                dtpStartDate.Value = new DateTime(period.StartYear, period.StartMonth, period.StartDay);
                dtpEndDate.Value = new DateTime(period.EndYear, period.EndMonth, period.EndDay);
            }

            ActiveControl = dtpStartDate;
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            DateTime startDate = dtpStartDate.Value.Date;
            DateTime endDate = dtpEndDate.Value.Date;

            // The dialog stays open until the start is not later than the end, so the importers
            // always get a valid interval.
            if (startDate > endDate)
            {
                Util.ShowErrorMsgBox("A kezdő dátum nem lehet későbbi, mint a záró dátum!", "Hibás időszak!");
                ActiveControl = dtpStartDate;
                return;
            }

            period.StartYear = startDate.Year;
            period.StartMonth = startDate.Month;
            period.StartDay = startDate.Day;
            period.EndYear = endDate.Year;
            period.EndMonth = endDate.Month;
            period.EndDay = endDate.Day;

            DialogResult = DialogResult.OK;
            CloseForm();
        }

        private void SetImportPeriodForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close is cancelled, including Alt+F4, so the period is always set through OK.
            e.Cancel = true;
        }

        #endregion

        #region Methods

        private void CloseForm()
        {
            log.Info(GetType().Name + " bezárása");
            // The cancelling handler is removed first, or Close would be cancelled too.
            FormClosing -= SetImportPeriodForm_FormClosing;
            Close();
        }

        #endregion
    }
}
