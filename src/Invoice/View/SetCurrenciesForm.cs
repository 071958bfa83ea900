using System.Collections.Generic;
using System.Windows.Forms;

namespace Converter.Invoice.View
{
    public class SetCurrenciesForm : Form
    {
        public SetCurrenciesForm(Dictionary<string, string> currencies)
        {
        }
    }
}
