using log4net;

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using Converter.Common;

namespace Converter.Bank.View
{
    /// <summary>
    /// Fills the empty contra accounts of the loaded bank items from the stored rules.
    /// </summary>
    public partial class FillAutamitcallyContraAccountsForm : Form
    {
        #region Constants

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #endregion Constants

        #region Fields

        private readonly BankImportUserControl userControl;

        #endregion Fields

        #region Constructor

        public FillAutamitcallyContraAccountsForm(BankImportUserControl userControl)
        {
            InitializeComponent();
            this.userControl = userControl ?? throw new ArgumentNullException(nameof(userControl));
        }

        #endregion Constructor

        #region Event functions

        /// <summary>
        /// The company id is known on the bank screen only after a posting was started, so the
        /// box offers it when it is there and stays editable.
        /// </summary>
        private void FillAutamitcallyContraAccountsForm_Load(object sender, EventArgs e)
        {
            log.Info(GetType().Name + " megnyitása");

            tbxCompanyId.Text = userControl.ExportSettings.CompanyId ?? string.Empty;
        }

        private void TbxCompanyId_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters stay allowed so Backspace and similar keys still work.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void BtnFill_Click(object sender, EventArgs e)
        {
            // An empty box applies only the rules given for every company.
            if (tbxCompanyId.Text.Length != 0 && tbxCompanyId.Text.Length != 3)
            {
                Util.ShowErrorMsgBox("A megadott cégazonosító nem megfelelő! Kérem, adja meg a cég sorszámát (001 és 999 közötti érték), vagy hagyja üresen!", "Hiba!");

                ActiveControl = tbxCompanyId;
                tbxCompanyId.SelectAll();

                return;
            }

            try
            {
                int filledCount = FillContraAccounts(Database.GetConditions(), tbxCompanyId.Text);

                log.Info($"{filledCount} ellenszámla automatikusan kitöltve");
                Util.ShowInformationMsgBox($"Az automatikus feltöltés kész. Kitöltött ellenszámlák: {filledCount} db", "Kész!");

                CloseForm();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                Util.ShowErrorMsgBox("Hiba lépett fel az ellenszámlák feltöltése során! A hiba további részletei: " + ex.Message, "Hiba!");
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            CloseForm();
        }

        private void FillAutamitcallyContraAccountsForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Return)
            {
                btnFill.PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                btnCancel.PerformClick();
            }
        }

        #endregion Event functions

        #region Main functions

        /// <summary>
        /// Contra accounts already given, by hand or by an earlier run, are kept. The company's own
        /// rules are tried before the rules given for every company, and the first matching rule
        /// wins. Returns the number of rows filled.
        /// </summary>
        private int FillContraAccounts(List<Condition> conditions, string companyId)
        {
            List<Condition> usableConditions = conditions.Where(x => companyId.Length != 0 && x.CompanyId == companyId).ToList();
            usableConditions.AddRange(conditions.Where(x => x.CompanyId == string.Empty));

            int filledCount = 0;

            // The grid shows the same table, so the filled values appear there at once.
            foreach (DataRow row in userControl.ImportDataTable.Rows)
            {
                if (!string.IsNullOrEmpty(row[GlobalStrings.CONTRA_ACCOUNT_COLUMN_NAME].ToString()))
                {
                    continue;
                }

                Condition condition = usableConditions.FirstOrDefault(x => IsMatching(row, x));

                if (condition != null)
                {
                    row[GlobalStrings.CONTRA_ACCOUNT_COLUMN_NAME] = condition.LedgerAccount;
                    filledCount++;
                }
            }

            return filledCount;
        }

        /// <summary>
        /// Credits are the positive amounts and debits the negative ones, as the importers store
        /// them. Texts are compared without regard to case.
        /// </summary>
        private bool IsMatching(DataRow row, Condition condition)
        {
            decimal amount = row.Field<decimal>(GlobalStrings.AMOUNT_COLUMN_NAME);

            if ((condition.TransactionType == Condition.TransactionTypes.CREDIT && amount <= 0) ||
                (condition.TransactionType == Condition.TransactionTypes.DEBIT && amount >= 0))
            {
                return false;
            }

            string cellValue = row[condition.ColumnName].ToString();

            switch (condition.Action)
            {
                case Condition.ActionTypes.CONTANS:
                    return cellValue.IndexOf(condition.Value, StringComparison.OrdinalIgnoreCase) >= 0;
                case Condition.ActionTypes.EQUAL:
                    return cellValue.Equals(condition.Value, StringComparison.OrdinalIgnoreCase);
                case Condition.ActionTypes.STARTS_WITH:
                    return cellValue.StartsWith(condition.Value, StringComparison.OrdinalIgnoreCase);
                case Condition.ActionTypes.ENDS_WITH:
                    return cellValue.EndsWith(condition.Value, StringComparison.OrdinalIgnoreCase);
                default:
                    return false;
            }
        }

        private void CloseForm()
        {
            log.Info(GetType().Name + " bezárása");
            Close();
        }

        #endregion Main functions
    }
}
