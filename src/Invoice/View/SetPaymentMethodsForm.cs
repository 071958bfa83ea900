using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Converter.Invoice.View
{
    /// <summary>
    /// Maps each payment method text of the import to the one-character payment method code of the
    /// accounting program. The dictionary is edited in place and keeps every key.
    /// </summary>
    public partial class SetPaymentMethodsForm : Form
    {
        /// <summary>
        /// The codes of the accounting program; "4" is cash.
        /// </summary>
        private static readonly string[] paymentMethodCodes =
        {
            "1 - Inkasszó", "2 - Átutalás", "3 - Csekk", "4 - Készpénz", "5 - Utánvét", "6 - Hitelkártya",
            "7 - Kompenzáció", "8 - Egyéb", "B - Bankkártya", "H - Halasztott készpénz", "P - PayPal",
            "S - SZÉP kártya", "U - Utalvány"
        };

        private readonly Dictionary<string, string> methodOfPayments;

        public SetPaymentMethodsForm(Dictionary<string, string> methodOfPayments)
        {
            InitializeComponent();
            this.methodOfPayments = methodOfPayments ?? throw new ArgumentNullException(nameof(methodOfPayments));
        }

        private void SetPaymentMethodsForm_Load(object sender, EventArgs e)
        {
            colCode.Items.AddRange(paymentMethodCodes);

            foreach (var methodOfPayment in methodOfPayments)
            {
                dgvPaymentMethods.Rows.Add(methodOfPayment.Key,
                    paymentMethodCodes.FirstOrDefault(code => code.StartsWith(methodOfPayment.Value + " ")));
            }
        }

        /// <summary>
        /// Only the code before the separator is stored; a row left without a code keeps its old
        /// value.
        /// </summary>
        private void BtnOk_Click(object sender, EventArgs e)
        {
            dgvPaymentMethods.EndEdit();

            foreach (DataGridViewRow row in dgvPaymentMethods.Rows)
            {
                if (row.Cells[colCode.Index].Value is string code)
                {
                    methodOfPayments[(string)row.Cells[colMethodOfPayment.Index].Value] = code.Split(' ')[0];
                }
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
