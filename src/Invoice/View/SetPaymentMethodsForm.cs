using System.Collections.Generic;
using System.Windows.Forms;

namespace Converter.Invoice.View
{
    public class SetPaymentMethodsForm : Form
    {
        public SetPaymentMethodsForm(Dictionary<string, string> methodOfPayments)
        {
        }
    }
}
