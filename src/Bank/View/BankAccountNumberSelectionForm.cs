/*
 * Shows a fixed dialog with a drop-down of account numbers displayed with hyphens inserted. Ok
 * stores the raw number at the selected index and closes with DialogResult.OK. Every other close
 * attempt is cancelled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Converter.Bank.View
{
    public partial class BankAccountNumberSelectionForm : Form
    {
        /// <summary>
        /// Holds the raw, unformatted number picked with Ok, and stays null until then.
        /// </summary>
        public string SelectedBankAccountNumber { get; private set; }
        private readonly List<string> bankAccountNumbers;

        public BankAccountNumberSelectionForm(List<string> bankAccountsNumber)
        {
            InitializeComponent();
            // A null list is rejected here. An empty list passes, but then setting SelectedIndex
            // to 0 in Load throws.
            this.bankAccountNumbers = bankAccountsNumber ?? throw new ArgumentNullException(nameof(bankAccountsNumber));
        }

        private void BankAccountNumberSelectionForm_Load(object sender, EventArgs e)
        {
            cmbBankAccountNumbers.DisplayMember = "Text";
            cmbBankAccountNumbers.ValueMember = "Value";

            foreach(var bankAccountNumber in bankAccountNumbers)
            {
                // Each item pairs its display text with the raw value. Items are added in list
                // order, so a combo index is also a list index.
                cmbBankAccountNumbers.Items.Add(new { Text = FormattingBankAccountNumber(bankAccountNumber), Value = bankAccountNumber });
            }

            cmbBankAccountNumbers.SelectedIndex = 0;
        }

        /// <summary>
        /// Inserts a hyphen after the 8th character and, if the result is still longer than 17,
        /// another after the 16th digit. For example, "111122223333444455556666" becomes
        /// "11112222-33334444-55556666", while a 16-digit number gets only the first hyphen.
        /// </summary>
        private string FormattingBankAccountNumber(string bankAccountNumber)
        {
            if(bankAccountNumber.Length > 8)
            {
                bankAccountNumber = bankAccountNumber.Insert(8, "-");
            }
            if (bankAccountNumber.Length > 17)
            {
                bankAccountNumber = bankAccountNumber.Insert(17, "-");
            }

            return bankAccountNumber;
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            // Reads from the source list by index so that the unformatted number is returned, not
            // the display text.
            SelectedBankAccountNumber = bankAccountNumbers[cmbBankAccountNumbers.SelectedIndex];
            DialogResult = DialogResult.OK;
            CloseForm();
        }

        private void BankAccountNumberSelectionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Vetoes every close attempt, so the dialog can only be left through Ok.
            e.Cancel = true;
        }

        private void CloseForm()
        {
            // Unhooks the vetoing handler first; otherwise Close would be cancelled.
            FormClosing -= BankAccountNumberSelectionForm_FormClosing;
            Close();
        }
    }
}
