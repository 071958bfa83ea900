using System;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using log4net;

namespace Converter.Common.View
{
    /// <summary>
    /// Registration of the FREE program. It builds the request code from the company's data and
    /// this computer's id, encrypted with the vendor's public key, and takes the activation code
    /// the vendor sends back. Only a code that Util.CheckActivationCode accepts is stored.
    /// </summary>
    public partial class RegistrationForm : Form
    {
        #region Fields

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly ConverterForm mainForm;

        #endregion

        #region Constructors

        public RegistrationForm(ConverterForm mainForm)
        {
            InitializeComponent();
            this.mainForm = mainForm ?? throw new ArgumentNullException(nameof(mainForm));
        }

        #endregion

        #region Event handlers

        private void RegistrationForm_Load(object sender, EventArgs e)
        {
            log.Info(GetType().Name + " betöltése");
        }

        private void BtnCreateRequestCode_Click(object sender, EventArgs e)
        {
            tbxRequestCode.Text = "";

            string companyName = tbxCompanyName.Text.Trim();
            // RegistrationData holds the tax number as 11 digits without the dashes.
            string taxNumber = tbxTaxNumber.Text.Trim().Replace("-", "");

            if (companyName.Length == 0)
            {
                Util.ShowWarningMsgBox("Adja meg a cég nevét!", "Figyelem!");
                ActiveControl = tbxCompanyName;
                return;
            }

            // Util.CheckTaxNumber alone would accept any text that contains 11 digits.
            if (!Regex.IsMatch(taxNumber, "^[0-9]{11}$") || !Util.CheckTaxNumber(taxNumber))
            {
                Util.ShowWarningMsgBox("Az adószám hibás! Az adószámot 12345678-1-12 formában adja meg!", "Figyelem!");
                ActiveControl = tbxTaxNumber;
                return;
            }

            RegistrationData registrationData = new RegistrationData
            {
                CompanyName = companyName,
                TaxNumber = taxNumber,
                Year = Program.YEAR,
                UniqueHWID = Util.GetUniqueHwID(),
                ProgramVersion = rbtnPlus.Checked ? ProgramVersion.PLUS : ProgramVersion.STANDARD
            };

            byte[] encryptedRegistrationData = RSA.Encrypt(Util.ConvertFromRegistrationDataToByte(registrationData));

            if (encryptedRegistrationData == null)
            {
                Util.ShowErrorMsgBox("Nem sikerült elkészíteni az igénylő kódot!", "Hiba!");
                return;
            }

            tbxRequestCode.Text = Convert.ToBase64String(encryptedRegistrationData);
            log.Info("Igénylő kód elkészítése: " + registrationData.ProgramVersion);
        }

        /// <summary>
        /// The tier, the title and the menu are set only at start, so the program restarts after a
        /// successful activation. ConverterForm.restart skips the close confirmation.
        /// </summary>
        private void BtnActivate_Click(object sender, EventArgs e)
        {
            string activationCode = tbxActivationCode.Text.Trim();

            if (activationCode.Length == 0)
            {
                Util.ShowWarningMsgBox("Adja meg az aktiváló kódot!", "Figyelem!");
                ActiveControl = tbxActivationCode;
                return;
            }

            if (!Util.CheckActivationCode(activationCode))
            {
                Util.ShowErrorMsgBox("Az aktiváló kód érvénytelen! Ellenőrizze, hogy a teljes kódot másolta-e be, " +
                    "és hogy ezen a számítógépen készült igénylő kódra kapta-e!", "Hiba!");
                ActiveControl = tbxActivationCode;
                return;
            }

            try
            {
                File.WriteAllText(Util.CreateFsDatPath(), activationCode);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                Util.ShowErrorMsgBox("Nem sikerült elmenteni az aktiváló kódot! Hiba további részletei: " + ex.Message, "Hiba!");
                return;
            }

            mainForm.LblRegisteredUser.Text = "Regisztrált felhasználó: " + Program.programOwner.Name;
            log.Info("Sikeres regisztráció: " + Program.programVersion);
            Util.ShowInformationMsgBox("Sikeres regisztráció! A program most újraindul.", "");

            ConverterForm.restart = true;
            Application.Restart();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
