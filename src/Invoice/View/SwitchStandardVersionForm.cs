using System;
using System.Reflection;
using System.Windows.Forms;
using Converter.Common;
using Converter.Common.View;
using log4net;

namespace Converter.Invoice.View
{
    /// <summary>
    /// Shown after a load in the free edition: tells the user that at most 50 invoices were read
    /// and offers the registration of a paid edition.
    /// </summary>
    public partial class SwitchStandardVersionForm : Form
    {
        #region Fields

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private readonly ConverterForm mainForm;

        #endregion

        #region Constructors

        /// <summary>
        /// The main form is handed on to the registration form, which changes the main form's
        /// edition after a successful registration.
        /// </summary>
        public SwitchStandardVersionForm(ConverterForm mainForm)
        {
            InitializeComponent();
            this.mainForm = mainForm;
        }

        #endregion

        #region Event functions

        private void SwitchStandardVersionForm_Load(object sender, EventArgs e)
        {
            log.Info(GetType().Name + " megnyitása");
            ActiveControl = btnRegistration;
        }

        private void BtnRegistration_Click(object sender, EventArgs e)
        {
            CloseForm();
            using (RegistrationForm registrationForm = new RegistrationForm(mainForm))
            {
                registrationForm.ShowDialog();
            }
        }

        private void BtnLater_Click(object sender, EventArgs e)
        {
            CloseForm();
        }

        #endregion

        #region Methods

        private void CloseForm()
        {
            log.Info(GetType().Name + " bezárása");
            Close();
        }

        #endregion
    }
}
