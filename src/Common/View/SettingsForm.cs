using System.Windows.Forms;

namespace Converter.Common.View
{
    public class SettingsForm : Form
    {
        public SettingsForm()
        {
        }
    }
}
