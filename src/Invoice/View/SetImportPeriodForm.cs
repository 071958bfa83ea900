using System.Windows.Forms;

namespace Converter.Invoice.View
{
    public class SetImportPeriodForm : Form
    {
        public SetImportPeriodForm(Period period)
        {
        }
    }
}
