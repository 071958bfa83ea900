using System.Windows.Forms;

namespace Converter.Invoice.View
{
    public class SkipCashInvoicesForm : Form
    {
        public SkipCashInvoicesForm(InvoiceExportParameters exportParameter)
        {
        }
    }
}
