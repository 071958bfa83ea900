using System.Windows.Forms;

namespace Converter.Invoice.View
{
    public class FillAutomaticallyCustomerCodesForm : Form
    {
        public FillAutomaticallyCustomerCodesForm(InvoiceExportParameters exportParameter)
        {
        }
    }
}
