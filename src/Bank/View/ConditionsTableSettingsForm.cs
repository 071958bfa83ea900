using System.Windows.Forms;

namespace Converter.Bank.View
{
    public class ConditionsTableSettingsForm : Form
    {
        public ConditionsTableSettingsForm()
        {
        }
    }
}
