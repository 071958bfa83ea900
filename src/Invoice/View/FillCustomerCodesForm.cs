using System.Data;
using System.Windows.Forms;

namespace Converter.Invoice.View
{
    public class FillCustomerCodesForm : Form
    {
        public FillCustomerCodesForm(DataTable importDataTable, DataTable customers, bool isParingWithFaxField, bool isCurrency)
        {
        }
    }
}
