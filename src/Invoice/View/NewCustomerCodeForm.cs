using System.Windows.Forms;

namespace Converter.Invoice.View
{
    public class NewCustomerCodeForm : Form
    {
        public NewCustomerCodeForm(SearchCustomerForm searchCustomerForm, InvoiceExportParameters exportParameter, Customer customer)
        {
        }
    }
}
