using System.Windows.Forms;

namespace Converter.Common.View
{
    public class ChangesForm : Form
    {
        public ChangesForm()
        {
        }
    }
}
