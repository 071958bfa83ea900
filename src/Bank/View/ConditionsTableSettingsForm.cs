using log4net;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using Converter.Common;

namespace Converter.Bank.View
{
    /// <summary>
    /// Edits the rules that give bank items their contra account. The rules of every company are
    /// shown and saved together.
    /// </summary>
    public partial class ConditionsTableSettingsForm : Form
    {
        #region Constants

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #endregion Constants

        #region Fields

        private BindingList<Condition> conditions;

        #endregion Fields

        #region Constructor

        public ConditionsTableSettingsForm()
        {
            InitializeComponent();

            // A cleared cell gives null instead of DBNull, which a string property cannot take.
            dgvConditions.DefaultCellStyle.DataSourceNullValue = null;

            // The combo columns store the codes and show their Hungarian names.
            SetComboBoxColumn(colColumnName, new Dictionary<string, string>
            {
                { GlobalStrings.PARTNER_NAME_COLUMN_NAME, GlobalStrings.PARTNER_NAME_COLUMN_HEADER_TEXT },
                { GlobalStrings.BANK_ACCOUNT_NUMBER_COLUMN_NAME, GlobalStrings.BANK_ACCOUNT_NUMBER_COLUMN_HEADER_TEXT },
                { GlobalStrings.NARRATIVE_COLUMN_NAME, GlobalStrings.NARRATIVE_COLUMN_HEADER_TEXT },
                { GlobalStrings.TEXT_COLUMN_NAME, GlobalStrings.TEXT_COLUMN_HEADER_TEXT }
            });
            SetComboBoxColumn(colAction, new Dictionary<string, string>
            {
                { Condition.ActionTypes.CONTANS, "tartalmazza" },
                { Condition.ActionTypes.EQUAL, "egyenlő" },
                { Condition.ActionTypes.STARTS_WITH, "kezdődik" },
                { Condition.ActionTypes.ENDS_WITH, "végződik" }
            });
            SetComboBoxColumn(colTransactionType, new Dictionary<string, string>
            {
                { Condition.TransactionTypes.CREDIT, "jóváírás" },
                { Condition.TransactionTypes.DEBIT, "terhelés" }
            });
        }

        #endregion Constructor

        #region Event functions

        /// <summary>
        /// If the rules cannot be read, saving is disabled, because saving deletes every stored
        /// rule first.
        /// </summary>
        private void ConditionsTableSettingsForm_Load(object sender, EventArgs e)
        {
            log.Info(GetType().Name + " megnyitása");

            try
            {
                conditions = new BindingList<Condition>(Database.GetConditions());

                // Mono's grid fails on its own new row of a bound list: there an empty rule at the
                // end of the list stands for the new row, and saving skips it.
                if (Type.GetType("Mono.Runtime") != null)
                {
                    dgvConditions.AllowUserToAddRows = false;
                    conditions.Add(new Condition());
                }

                dgvConditions.DataSource = conditions;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                btnSave.Enabled = false;
                Util.ShowErrorMsgBox("Az adatbázis nem érhető el! A hiba további részletei: " + ex.Message, "Hiba!");
            }
        }

        private void DgvConditions_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses one editing TextBox for every text column, so the handler is
            // detached first and attached only for the digit columns.
            e.Control.KeyPress -= Digits_KeyPress;

            if (dgvConditions.CurrentCell.OwningColumn == colLedgerAccount || dgvConditions.CurrentCell.OwningColumn == colCompanyId)
            {
                e.Control.KeyPress += Digits_KeyPress;
            }
        }

        /// <summary>
        /// Mono's combo cell uses neither ValueMember nor DisplayMember: the picked item's shown
        /// name is turned back into its code when committed, and a code into its name when shown.
        /// </summary>
        private void DgvConditions_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && Translate(e.ColumnIndex, dgvConditions[e.ColumnIndex, e.RowIndex].Value, false) is string code)
            {
                dgvConditions[e.ColumnIndex, e.RowIndex].Value = code;
            }

            // Under Mono a filled last rule is followed by a new empty one, as the grid's new row is.
            if (!dgvConditions.AllowUserToAddRows && !IsEmpty(conditions[conditions.Count - 1]))
            {
                conditions.Add(new Condition());
            }
        }

        private void DgvConditions_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (Translate(e.ColumnIndex, e.Value, true) is string name)
            {
                e.Value = name;
                e.FormattingApplied = true;
            }
        }

        private void Digits_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters stay allowed so Backspace and similar keys still work.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Rows left completely empty are dropped; any other row must have every field except the
        /// company filled. An empty company means the rule applies to every company.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited, so its value is in the list.
            dgvConditions.EndEdit();

            List<Condition> list = new List<Condition>();

            for (int i = 0; i < conditions.Count; i++)
            {
                Condition condition = conditions[i];

                if (IsEmpty(condition))
                {
                    continue;
                }

                if (string.IsNullOrEmpty(condition.ColumnName) || string.IsNullOrEmpty(condition.Action) ||
                    string.IsNullOrEmpty(condition.TransactionType) || string.IsNullOrEmpty(condition.Value) ||
                    string.IsNullOrEmpty(condition.LedgerAccount))
                {
                    Util.ShowWarningMsgBox($"A(z) {i + 1}. sor hiányos! Kérem, adja meg az oszlopot, a műveletet, a tranzakció típusát, a feltételt és a főkönyvi számot!", "Hiányzó adat!");
                    return;
                }

                // The company id must match the 3-character id typed on the bank screen.
                if (!string.IsNullOrEmpty(condition.CompanyId) && condition.CompanyId.Length != 3)
                {
                    Util.ShowWarningMsgBox($"A(z) {i + 1}. sor cégazonosítója nem megfelelő! Adja meg a cég sorszámát (001 és 999 közötti érték), vagy hagyja üresen!", "Hibás cégazonosító!");
                    return;
                }

                // The database never gets a null field.
                condition.CompanyId = condition.CompanyId ?? string.Empty;

                list.Add(condition);
            }

            try
            {
                Database.DeleteConditions();
                Database.InsertConditions(list);

                log.Info($"{list.Count} feltétel mentve");

                CloseForm();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                Util.ShowErrorMsgBox("A feltételek mentése sikertelen! A hiba további részletei: " + ex.Message, "Hiba!");
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            CloseForm();
        }

        private void ConditionsTableSettingsForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Return)
            {
                btnSave.PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                btnCancel.PerformClick();
            }
        }

        #endregion Event functions

        #region Main functions

        private void SetComboBoxColumn(DataGridViewComboBoxColumn column, Dictionary<string, string> items)
        {
            column.DataSource = items.ToList();
            column.ValueMember = "Key";
            column.DisplayMember = "Value";
        }

        /// <summary>
        /// The shown name of a code, or the code of a shown name, in a combo column; otherwise null.
        /// </summary>
        private string Translate(int columnIndex, object value, bool toName)
        {
            if (dgvConditions.Columns[columnIndex] is DataGridViewComboBoxColumn column)
            {
                foreach (KeyValuePair<string, string> item in (List<KeyValuePair<string, string>>)column.DataSource)
                {
                    if ((toName ? item.Key : item.Value) == value as string)
                    {
                        return toName ? item.Value : item.Key;
                    }
                }
            }

            return null;
        }

        private bool IsEmpty(Condition condition)
        {
            return string.IsNullOrEmpty(condition.ColumnName) && string.IsNullOrEmpty(condition.Action) &&
                string.IsNullOrEmpty(condition.TransactionType) && string.IsNullOrEmpty(condition.Value) &&
                string.IsNullOrEmpty(condition.LedgerAccount) && string.IsNullOrEmpty(condition.CompanyId);
        }

        private void CloseForm()
        {
            log.Info(GetType().Name + " bezárása");
            Close();
        }

        #endregion Main functions
    }
}
