using System;
using System.Reflection;
using System.Windows.Forms;
using log4net;

namespace Converter.Common.View
{
    /// <summary>
    /// Shows what changed in this program version. ConverterForm opens it at start while
    /// isShowChanges is on, and from the version label at any time. This form is the only place
    /// that clears isShowChanges: user.config is kept per assembly version, so the setting comes
    /// back on after each update and the list is shown once more for the new version.
    /// </summary>
    public partial class ChangesForm : Form
    {
        #region Fields

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The changes of this version, one item a line.
        /// </summary>
        private static readonly string[] changes =
        {
            "Devizás számlák feladása NAV XML fájlból (PLUS verzió).",
            "Új könyvelési állandók a devizás feladáshoz: külföldi vevők naplója, deviza követelések, " +
                "belföldi, EU-s és export árbevételek, kapott előlegek és gyűjtők főkönyvi számai.",
            "Előleg főkönyvi számok áfakulcsonként.",
            "NAV Online Számla XML v1.1 fájlok beolvasása.",
            "Az előző évi beállítások, könyvelési állandók és banki szabályok átvétele a Beállítások menüpontban."
        };

        #endregion

        #region Constructors

        public ChangesForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Event handlers

        private void ChangesForm_Load(object sender, EventArgs e)
        {
            log.Info(GetType().Name + " betöltése");

            lblTitle.Text = "A(z) " + Program.versionNumber + " verzió változásai:";
            tbxChanges.Lines = Array.ConvertAll(changes, change => "- " + change);
            // Opened from the version label after the user turned the list off, the box stays
            // checked; unchecking it turns the list on again.
            cbxDoNotShowAgain.Checked = !Converter.Properties.Settings.Default.isShowChanges;
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The box is applied however the form is closed, so the window's close button keeps it
        /// too. The settings file is written only when the value changes.
        /// </summary>
        private void ChangesForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool isShowChanges = !cbxDoNotShowAgain.Checked;

            if (Converter.Properties.Settings.Default.isShowChanges != isShowChanges)
            {
                Converter.Properties.Settings.Default.isShowChanges = isShowChanges;
                Converter.Properties.Settings.Default.Save();
            }

            log.Info(GetType().Name + " bezárása");
        }

        #endregion
    }
}
