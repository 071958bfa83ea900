using Converter.Common;
using System.Windows.Forms;

namespace Converter.Common.View
{
    public class RegistrationForm : Form
    {
        public RegistrationForm(ConverterForm mainForm)
        {
        }
    }
}
