using Converter.Common;
using System.Windows.Forms;

namespace Converter.Invoice.View
{
    public class SwitchStandardVersionForm : Form
    {
        public SwitchStandardVersionForm(ConverterForm mainForm)
        {
        }
    }
}
