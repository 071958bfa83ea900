using System.Windows.Forms;

namespace Converter.Common.View
{
    public class DownloadVfpOledbDriverForm : Form
    {
        public DownloadVfpOledbDriverForm()
        {
        }
    }
}
