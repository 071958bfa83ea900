using System.Windows.Forms;

namespace Converter.Invoice.View
{
    public class FillVatRowsForm : Form
    {
        public FillVatRowsForm(InvoiceImportUserControl userControl, bool isCurrency)
        {
        }
    }
}
