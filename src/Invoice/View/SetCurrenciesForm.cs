using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Converter.Invoice.View
{
    /// <summary>
    /// Maps each currency code of the import file to the three-letter code that the exchange rates
    /// are kept under. The dictionary is edited in place and keeps every key; the importer reads the
    /// same instance back.
    /// </summary>
    public partial class SetCurrenciesForm : Form
    {
        private readonly Dictionary<string, string> currencies;

        public SetCurrenciesForm(Dictionary<string, string> currencies)
        {
            InitializeComponent();
            this.currencies = currencies ?? throw new ArgumentNullException(nameof(currencies));
        }

        /// <summary>
        /// A code that already has three letters is offered as it stands.
        /// </summary>
        private void SetCurrenciesForm_Load(object sender, EventArgs e)
        {
            foreach (var currency in currencies)
            {
                string proposal = string.IsNullOrEmpty(currency.Value) && currency.Key.Trim().Length == 3
                    ? currency.Key.Trim().ToUpper()
                    : currency.Value;
                dgvCurrencies.Rows.Add(currency.Key, proposal);
            }
        }

        private void DgvCurrencies_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is TextBox textBox)
            {
                textBox.CharacterCasing = CharacterCasing.Upper;
                textBox.MaxLength = 3;
            }
        }

        /// <summary>
        /// Every currency needs a three-letter code, or the rates cannot be found for its invoices.
        /// </summary>
        private void BtnOk_Click(object sender, EventArgs e)
        {
            dgvCurrencies.EndEdit();

            var rows = dgvCurrencies.Rows.Cast<DataGridViewRow>().ToList();
            if (rows.Any(row => (row.Cells[colCode.Index].Value as string ?? string.Empty).Trim().Length != 3))
            {
                Common.Util.ShowWarningMsgBox("Minden pénznemhez adjon meg egy háromjegyű devizakódot!", "Hiányzó devizakód!");
                return;
            }

            foreach (var row in rows)
            {
                currencies[(string)row.Cells[colCurrency.Index].Value] = ((string)row.Cells[colCode.Index].Value).Trim();
            }

            FormClosing -= SetCurrenciesForm_FormClosing;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void SetCurrenciesForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The import reads the codes right after this dialog, so it closes only through OK.
            e.Cancel = true;
        }
    }
}
