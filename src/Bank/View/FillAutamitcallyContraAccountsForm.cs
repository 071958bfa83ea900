using System.Windows.Forms;

namespace Converter.Bank.View
{
    public class FillAutamitcallyContraAccountsForm : Form
    {
        public FillAutamitcallyContraAccountsForm(BankImportUserControl bankImportUserControl)
        {
        }
    }
}
