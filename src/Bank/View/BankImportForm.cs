using System.Windows.Forms;

namespace Converter.Bank.View
{
    public class BankImportForm : Form
    {
        public BankImportForm(BankImportUserControl bankImportUserControl)
        {
        }
    }
}
