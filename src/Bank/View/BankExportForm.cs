using System.Windows.Forms;

namespace Converter.Bank.View
{
    public class BankExportForm : Form
    {
        public BankExportForm(BankImportUserControl bankImportUserControl)
        {
        }
    }
}
