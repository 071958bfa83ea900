using System;
using System.Reflection;
using System.Windows.Forms;
using log4net;

namespace Converter.Common.View
{
    /// <summary>
    /// Shown by the import controllers when reading the accounting program's files throws an
    /// InvalidOperationException, which is what OleDbConnection.Open throws when the Visual FoxPro
    /// OLE DB provider is not registered. It tells the user so and offers the driver's download.
    /// </summary>
    public partial class DownloadVfpOledbDriverForm : Form
    {
        #region Fields

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The download page that also offers the program's update.
        /// </summary>
        private const string DOWNLOAD_ADDRESS = "https://www.vendor.example/win2letoltesek/";

        #endregion

        #region Constructors

        public DownloadVfpOledbDriverForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Event handlers

        private void BtnDownload_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(DOWNLOAD_ADDRESS);
                Close();
            }
            catch (Exception err)
            {
                log.Error(err);
                // The address is repeated in the message so the user can open it by hand.
                Util.ShowErrorMsgBox("Nem sikerült elindítani az alapértelmezett böngészőt! Az illesztőprogramot a " +
                    "következő weboldalról tudja letölteni: " + DOWNLOAD_ADDRESS, "Hiba!");
            }
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
