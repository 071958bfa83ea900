using System.Windows.Forms;

namespace Converter.Invoice.View
{
    public class InvoiceExportForm : Form
    {
        public InvoiceExportForm(InvoiceExportParameters exportParameter)
        {
        }
    }
}
