/*
 * Starts the Windows Forms converter: it fills process-wide static state that other code reads
 * through Program, then logs a start line and runs the main form. That state covers settings,
 * owner, version string, licence flag and test mode. Version checking runs before the form is
 * created, so isFree is settled before any import controller reads it.
 */
using Converter.Common;
using log4net;
using System;
using System.Windows.Forms;
using System.Reflection;
using System.IO;

namespace Converter
{
    public static class Program
    {
        public static GlobalSettings globalSettings;
        public static ProgramOwner programOwner;
        public static Version version;
        public static string versionNumber; //pl. 18.2
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        public static readonly string YEAR = "2019";
        public static readonly decimal DEFAULT_ANALYTICS_START_NUMBER = 1900001M;
        public static readonly decimal DEFAULT_CURRENCY_ANALYTICS_START_NUMBER = 1950001M;
        public static readonly int MANAGED_DATABASE_VERSION_NUMBER = 3;
        public static bool isFree = true;
        public static Common.ProgramVersion programVersion = ProgramVersion.FREE;
        public static bool testMode = false;

        [STAThread]
        static void Main(string[] args)
        {
            // Only an exact, case-sensitive first argument of TEST enables test mode; any other
            // arguments are ignored.
            if (args.Length > 0 && args[0] == "TEST")
                testMode = true;

            globalSettings = new GlobalSettings();
            programOwner = new ProgramOwner();

            version = Assembly.GetExecutingAssembly().GetName().Version;
            // Two-digit year plus major assembly version: YEAR "2019" gives "19", so Major 2
            // yields "19.2".
            versionNumber = YEAR.Substring(2, 2) + "." + version.Major.ToString();

            // A failure here is only logged and startup continues with isFree at its default true;
            // if directory creation throws, CheckProgramVersion is skipped entirely.
            try
            {
                Util.CreateWorkDirectory();
                CheckProgramVersion();
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
            
            string startMessage = "";

            // CheckProgramVersion sets programVersion from the activation code; without a valid
            // one the FREE start message is logged.
            if (programVersion == ProgramVersion.STANDARD)
            {
                startMessage = "===== START (STANDARD VERZIÓ - " + versionNumber + ") =====";
            } else if (programVersion == ProgramVersion.PLUS)
            {
                startMessage = "===== START (PLUS VERZIÓ - " + versionNumber + ") =====";
            }
            else
            {
                startMessage = "===== START (FREE VERZIÓ - " + versionNumber + ") =====";
            }

            log.Info(startMessage);

            // These calls have to come before any form is created, which is why ConverterForm is
            // constructed only after them.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            var converterForm = new ConverterForm();
            
            // An exception escaping the message loop is shown and logged, after which Main returns
            // and the process ends.
            try
            {
                Application.Run(converterForm);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Nem kezelt kivétel!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                log.Error("Nem kezelt kivétel: ", ex);
            }
        }

        /// <summary>
        /// isFree is cleared only when the file at the path from CreateFsDatPath exists and its
        /// whole text passes CheckActivationCode; otherwise it is left unchanged.
        /// </summary>
        static private void CheckProgramVersion()
        {
            string fsDatPath = Util.CreateFsDatPath();
            if (File.Exists(fsDatPath) && Common.Util.CheckActivationCode(File.ReadAllText(fsDatPath)))
            {
                isFree = false;
            }
        }
    }
}
