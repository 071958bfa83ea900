/*
 * Shared static helpers: year-specific work folders, an online update check, activation-code
 * checking with a hardware fingerprint, tax number checks, cash rounding, zip backup, export file
 * cleanup, message boxes, and text and CSV output. Activation runs from CheckActivationCode
 * through RSA.Decrypt and ConvertFromByteToRegistrationData, then compares the result with
 * GetUniqueHwID. Either way it writes the shared Program.programOwner and Program.programVersion
 * state. All work-folder paths derive from Program.YEAR, so each year's data lives in its own
 * folder.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Management;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using log4net;
using System.Net;
using System.Data;
using System.Runtime.InteropServices;
using CsvHelper;
using System.Text;

namespace Converter.Common
{
    public class Util
    {
        #region Methods

        /// <summary>
        /// Directory.CreateDirectory also creates missing parent folders; errors are logged and
        /// rethrown to the caller.
        /// </summary>
        public static void CreateWorkDirectory()
        {
            try
            {
                string workFolderPath = GetWorkFolderPath();

                if (!Directory.Exists(workFolderPath))
                {
                    Directory.CreateDirectory(workFolderPath);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// Appends the Program.YEAR text to "Konverter", so a YEAR of "N" gives the folder
        /// KonverterN; nothing is created here.
        /// </summary>
        public static string GetWorkFolderPath()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "ElviTo", "Konverter" + Program.YEAR);
        }

        /// <summary>
        /// Subtracts one from the parsed YEAR to reach the previous year's folder; a non-numeric
        /// YEAR throws FormatException.
        /// </summary>
        public static string GetPreviousYearWorkFolderPath()
        {
            string appData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            int previousYear = int.Parse(Program.YEAR) - 1;
            return Path.Combine(appData, "ElviTo", string.Format("Konverter{0}", previousYear));
        }

        /// <summary>
        /// Only builds the path; fs.dat itself is neither created nor checked.
        /// </summary>
        public static string CreateFsDatPath()
        {
            return Path.Combine(GetWorkFolderPath(), "fs.dat");
        }

        /// <summary>
        /// Reads one number for the current YEAR and uses it as the major version with minor 0, so
        /// a remote 5 is newer than a local 4.9 but not newer than 5.0 or 5.0.1. int.Parse accepts
        /// surrounding whitespace such as a trailing newline. Network errors and non-numeric
        /// content are not caught and reach the caller.
        /// </summary>
        public static bool CheckUpdate()
        {
            string fileUrl = "https://www.elvito.example/konverter/" + Program.YEAR + "/verzio.txt";
            using (WebClient wc = new WebClient())
            {
                using (Stream stream = wc.OpenRead(fileUrl))
                {
                    using (StreamReader sr = new StreamReader(stream))
                    {
                        Version newVersion = new Version(int.Parse(sr.ReadToEnd()), 0);
                        if (newVersion > Program.version)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies the struct's unmanaged layout into a byte array through a temporary HGlobal
        /// buffer; the array length is the unmanaged size that Marshal.SizeOf reports.
        /// </summary>
        public static byte[] ConvertFromRegistrationDataToByte(RegistrationData registrationData)
        {
            int size = Marshal.SizeOf(registrationData);
            byte[] registrationDataInByte = new byte[size];

            IntPtr ptr = Marshal.AllocHGlobal(size);
            Marshal.StructureToPtr(registrationData, ptr, true);
            Marshal.Copy(ptr, registrationDataInByte, 0, size);
            Marshal.FreeHGlobal(ptr);

            return registrationDataInByte;
        }

        /// <summary>
        /// Reverses ConvertFromRegistrationDataToByte using the first SizeOf bytes of tmp and
        /// ignoring any extra bytes; a null or shorter array makes Marshal.Copy throw.
        /// </summary>
        public static RegistrationData ConvertFromByteToRegistrationData(byte[] tmp)
        {
            RegistrationData registrationData = new RegistrationData();

            int size = Marshal.SizeOf(registrationData);
            IntPtr ptr = Marshal.AllocHGlobal(size);
            Marshal.Copy(tmp, 0, ptr, size);
            registrationData = (RegistrationData)Marshal.PtrToStructure(ptr, registrationData.GetType());
            Marshal.FreeHGlobal(ptr);

            return registrationData;
        }

        /// <summary>
        /// Decodes the Base64 text, decrypts it and marshals it into RegistrationData; bad Base64,
        /// a null from RSA.Decrypt or too little data all land in the catch.
        /// </summary>
        static public bool CheckActivationCode(string code)
        {
            bool Valid = false;
            try
            {
                RegistrationData registrationData = Util.ConvertFromByteToRegistrationData(RSA.Decrypt(Convert.FromBase64String(code)));

                string uniqueHWID = Util.GetUniqueHwID();
                // Only 15 characters are compared. With full-length IDs these are the 7 CPU and 8
                // board characters. With a 3-character CPU ID they are 3 CPU characters, 8 board
                // characters and 4 spacer spaces.
                string valueOfDatFile = RemovesCharactersFromLeft(registrationData.UniqueHWID, 15);
                string hwidValue = Util.RemovesCharactersFromLeft(uniqueHWID, 15);
                if (valueOfDatFile.Equals(hwidValue))
                {
                    Valid = true;

                    // FormattingTaxNumber gives an empty tax number unless the stored one has
                    // exactly 11 characters. A mismatch returns false without changing the shared
                    // state.
                    Program.programOwner.Name = registrationData.CompanyName;
                    Program.programOwner.TaxNumber = Util.FormattingTaxNumber(registrationData.TaxNumber);

                    Program.programVersion = registrationData.ProgramVersion;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                Valid = false;

                // Resets to the same demo values as ProgramOwner's constructor, together with the
                // FREE edition.
                Program.programOwner.Name = "Demó";
                Program.programOwner.TaxNumber = "";

                Program.programVersion = ProgramVersion.FREE;
            }

            return Valid;
        }

        /// <summary>
        /// Builds a fingerprint from WMI: the processor ID, the baseboard serial number and a hash
        /// of the OS serial number. When a class has several instances, each loop keeps the last
        /// instance's value.
        /// </summary>
        static public string GetUniqueHwID()
        {
            string cpuInfo = "";
            string baseInfo = "";
            string osInfo = "";
            try
            {
                ManagementClass managementClass = new ManagementClass("win32_processor");
                foreach (ManagementObject mo in managementClass.GetInstances())
                {
                    cpuInfo = mo.Properties["processorID"].Value.ToString();
                }
                managementClass = new ManagementClass("Win32_BaseBoard");
                foreach (ManagementObject mo in managementClass.GetInstances())
                {
                    baseInfo = mo.Properties["SerialNumber"].Value.ToString();
                }
                // A failed OS lookup is only logged and leaves osInfo empty. A failed CPU or board
                // lookup, including a null property value, replaces all three parts with the fixed
                // fallback values below.
                try
                {
                    managementClass = new ManagementClass("Win32_OperatingSystem");
                    foreach (ManagementObject mo in managementClass.GetInstances())
                    {
                        osInfo = mo.Properties["SerialNumber"].Value.ToString().GetHashCode().ToString();
                    }
                }
                catch
                {
                    log.Debug("Nincs OSID!");
                }
            }
            catch (Exception ex)
            {
                log.Error("Nincs HW id.", ex);
                cpuInfo = "A889165";
                baseInfo = "AJAB0056";
                osInfo = "0317885661";
            }
            log.Debug("HWID: " + Util.RemovesCharactersFromLeft(cpuInfo, 7) + " " + Util.RemovesCharactersFromLeft(baseInfo, 8) + " " + osInfo);
            // The result is up to 7 CPU characters, up to 8 board characters, ten spaces and then
            // the OS hash text. Shorter parts shift everything left and so change what the
            // 15-character prefix check covers.
            return Util.RemovesCharactersFromLeft(cpuInfo, 7) + Util.RemovesCharactersFromLeft(baseInfo, 8) + "          " + osInfo;
        }

        /// <summary>
        /// Keeps the leftmost characters, so ("ABCDEFGHIJ", 7) gives "ABCDEFG"; a shorter string
        /// comes back unchanged and a null string throws.
        /// </summary>
        public static string RemovesCharactersFromLeft(string str, int length)
        {
            if (str.Length > length)
            {
                return str.Substring(0, length);
            }
            return str;
        }

        /// <summary>
        /// After hyphens are removed, the first seven digits are weighted 9, 7, 3, 1, 9, 7, 3. The
        /// check digit is 10 minus the last digit of the sum, or 0 when that digit is 0, and it
        /// must equal the eighth digit. For 1234567 the sum is 9+14+9+4+45+42+21 = 144, so the
        /// eighth digit must be 6.
        /// </summary>
        public static bool CheckTaxNumber(string taxNumber)
        {
            taxNumber = taxNumber.Replace("-", "");
            // The pattern is unanchored: it requires eleven consecutive digits somewhere in the
            // text.
            Regex reg = new Regex("[0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9]");
            if (!reg.IsMatch(taxNumber))
            {
                return false;
            }

            int sum = ((int.Parse(taxNumber[0].ToString()) * 9) +
                       (int.Parse(taxNumber[1].ToString()) * 7) +
                       (int.Parse(taxNumber[2].ToString()) * 3) +
                       (int.Parse(taxNumber[3].ToString())) +
                       (int.Parse(taxNumber[4].ToString()) * 9) +
                       (int.Parse(taxNumber[5].ToString()) * 7) +
                       (int.Parse(taxNumber[6].ToString()) * 3));

            // The last character of the sum's text equals sum % 10, because the sum is never
            // negative.
            int calculatedControlDigit = ((int.Parse(sum.ToString().Substring((sum.ToString().Length) - 1, 1))) != 0) ? (10 - int.Parse(sum.ToString().Substring((sum.ToString().Length) - 1, 1))) : 0;

            int taxNumberControlDigit = int.Parse(taxNumber[7].ToString());

            return (calculatedControlDigit == taxNumberControlDigit);
        }

        /// <summary>
        /// "12345676123" becomes "12345676-1-23"; the second index is 10 because the first hyphen
        /// has already shifted the text. Null or any other length, including an already hyphenated
        /// number, gives an empty string.
        /// </summary>
        public static string FormattingTaxNumber(string taxNumber)
        {
            if ((taxNumber != null) && (taxNumber.Length == 11))
            {
                return taxNumber.Insert(8, "-").Insert(10, "-");
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Left-pads with zeros to five characters, so 42 gives "00042" and longer codes stay as
        /// they are. Every character of ToString counts, so 42.0 gives "042.0".
        /// </summary>
        public static string AddingZerosFromLeftToCustomerCode(decimal customerCode)
        {
            string code = customerCode.ToString();
            decimal missingZeros = 5 - code.Length;
            while (missingZeros-- > 0)
            {
                code = "0" + code;
            }
            return code;
        }

        /// <summary>
        /// Returns the adjustment, not the rounded amount, that moves the last written digit to the
        /// nearer 0 or 5. For example 1234 gives +1 (1235) and 1238 gives +2 (1240).
        /// </summary>
        public static decimal Rounding(decimal amount)
        {
            if (amount > 0)
            {
                string tmp = amount.ToString();
                char lastCharacterOfValue = tmp[(tmp.Length - 1)];
                switch (lastCharacterOfValue)
                {
                    case '1':
                        return -1;

                    case '2':
                        return -2;

                    case '3':
                        return 2;

                    case '4':
                        return 1;

                    case '6':
                        return -1;

                    case '7':
                        return -2;

                    case '8':
                        return 2;

                    case '9':
                        return 1;

                    default:
                        return 0;                        
                }
            }
            else if (amount < 0)
            {
                // Negative amounts mirror the signs, so -1231 gives +1 (-1230) and -1233 gives -2
                // (-1235). Last digits 0 and 5, and zero itself, give 0.
                string tmp = amount.ToString();
                char lastCharacterOfValue = tmp[(tmp.Length - 1)];
                switch (lastCharacterOfValue)
                {
                    case '1':
                        return 1;

                    case '2':
                        return 2;

                    case '3':
                        return -2;

                    case '4':
                        return -1;

                    case '6':
                        return 1;

                    case '7':
                        return 2;

                    case '8':
                        return -2;

                    case '9':
                        return -1;
                }
            }
            return 0;
        }

        /// <summary>
        /// On any failure, including a destination that already exists and that CreateFromDirectory
        /// will not overwrite, the destination file is deleted and the original error is rethrown.
        /// If that deletion fails, the wrapping exception replaces the original error.
        /// </summary>
        public static void Backup(string sourceDirectoryName, string destinationArchiveFileName)
        {
            try
            {
                ZipFile.CreateFromDirectory(sourceDirectoryName, destinationArchiveFileName);
            }
            catch (Exception ex)
            {
                try
                {
                    if (File.Exists(destinationArchiveFileName))
                    {
                        File.Delete(destinationArchiveFileName);
                    }
                }
                catch (Exception ex2)
                {
                    throw new Exception("A " + destinationArchiveFileName + " elérési útvonalon lévő hibás mentést a program nem tudja törölni!", ex2);
                }

                throw ex;
            }
        }

        /// <summary>
        /// True if any of the six export DBF files exists; DeleteExportFiles uses the same six
        /// names, so the two lists must change together.
        /// </summary>
        public static bool IsExportFileInFolder(string directoryName)
        {
            return File.Exists(Path.Combine(directoryName, GlobalStrings.FELVEVO_DBF_FILE_NAME))
                || File.Exists(Path.Combine(directoryName, GlobalStrings.FELKISZ_DBF_FILE_NAME))
                || File.Exists(Path.Combine(directoryName, GlobalStrings.FELNF_DBF_FILE_NAME))
                || File.Exists(Path.Combine(directoryName, GlobalStrings.FELNT_DBF_FILE_NAME))
                || File.Exists(Path.Combine(directoryName, GlobalStrings.FELFOK_DBF_FILE_NAME))
                || File.Exists(Path.Combine(directoryName, GlobalStrings.FELKULK_DBF_FILE_NAME));
        }

        /// <summary>
        /// Missing files are skipped; a locked or read-only file makes File.Delete throw, and the
        /// remaining deletions do not run.
        /// </summary>
        public static void DeleteExportFiles(string directoryName)
        {
            string fullFilePath = Path.Combine(directoryName, GlobalStrings.FELVEVO_DBF_FILE_NAME);
            if (File.Exists(fullFilePath))
            {
                File.Delete(fullFilePath);
            }

            fullFilePath = Path.Combine(directoryName, GlobalStrings.FELKISZ_DBF_FILE_NAME);
            if (File.Exists(fullFilePath))
            {
                File.Delete(fullFilePath);
            }

            fullFilePath = Path.Combine(directoryName, GlobalStrings.FELNF_DBF_FILE_NAME);
            if (File.Exists(fullFilePath))
            {
                File.Delete(fullFilePath);
            }

            fullFilePath = Path.Combine(directoryName, GlobalStrings.FELNT_DBF_FILE_NAME);
            if (File.Exists(fullFilePath))
            {
                File.Delete(fullFilePath);
            }

            fullFilePath = Path.Combine(directoryName, GlobalStrings.FELFOK_DBF_FILE_NAME);
            if (File.Exists(fullFilePath))
            {
                File.Delete(fullFilePath);
            }

            fullFilePath = Path.Combine(directoryName, GlobalStrings.FELKULK_DBF_FILE_NAME);
            if (File.Exists(fullFilePath))
            {
                File.Delete(fullFilePath);
            }
        }

        /// <summary>
        /// Only the error box has a default caption, and only the question box returns the user's
        /// Yes or No.
        /// </summary>
        public static void ShowErrorMsgBox(string text, string caption = "Hiba!")
        {
            MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowInformationMsgBox(string text, string caption = "")
        {
            MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void ShowWarningMsgBox(string text, string caption = "")
        {
            MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static DialogResult ShowQuestionMsgBox(string text, string caption = "")
        {
            return MessageBox.Show(text, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>
        /// Truncates to the target program's field length, and UJEGYSZ uses UJEGYKE's length. Null
        /// text throws ArgumentNullException and other types throw ApplicationException.
        /// </summary>
        public static string SubText(string text, AccountingSoftwareType softwareType)
        {
            if (text == null)
            {
                throw new ArgumentNullException("text");
            }

            switch (softwareType)
            {
                case AccountingSoftwareType.UJEGYKE:
                    if (text.Length <= GlobalStrings.UJEGYKE_TEXT_FIELD_LENGTH)
                    {
                        return text;
                    }
                    return text.Substring(0, GlobalStrings.UJEGYKE_TEXT_FIELD_LENGTH);
                case AccountingSoftwareType.WUJEGYKE:
                    if (text.Length <= GlobalStrings.WUJEGYKE_TEXT_FIELD_LENGTH)
                    {
                        return text;
                    }
                    return text.Substring(0, GlobalStrings.WUJEGYKE_TEXT_FIELD_LENGTH);
                case AccountingSoftwareType.UJEGYSZ:
                    if (text.Length <= GlobalStrings.UJEGYKE_TEXT_FIELD_LENGTH)
                    {
                        return text;
                    }
                    return text.Substring(0, GlobalStrings.UJEGYKE_TEXT_FIELD_LENGTH);
                default: throw new ApplicationException(string.Format("Nem megengedett könyvelő program típus: {0}", softwareType));
            }
        }

        /// <summary>
        /// Keeps only digits, so "12-34 56" becomes "123456"; null, empty or whitespace-only input
        /// gives an empty string.
        /// </summary>
        public static string CleanBankAccountNumber(string dirtyBankAccountNumber)
        {
            if (string.IsNullOrWhiteSpace(dirtyBankAccountNumber))
            {
                return string.Empty;
            }

            Regex pattern = new Regex(@"[^\d]");
            return pattern.Replace(dirtyBankAccountNumber, "").Trim();
        }

        /// <summary>
        /// Each tab, line feed, carriage return or run of two or more spaces becomes one space, and
        /// each match is replaced separately. So "a\r\nb" becomes "a  b" with two spaces.
        /// </summary>
        public static string CleanString(string str)
        {
            return Regex.Replace(str, @"\t|\n|\r|[ ]{2,}", " ").Trim();
        }

        /// <summary>
        /// Overwrites the file with UTF-8 text that starts with a byte-order mark: first the column
        /// names, then one record per row. DateTime cells use ToShortDateString, so the time is
        /// dropped and the format follows the current culture.
        /// </summary>
        public static void WriteDataTableToCsvFile(string path, DataTable dt)
        {
            using (var writer = new StreamWriter(path, false, Encoding.UTF8))
            using (var csv = new CsvWriter(writer))
            {
                foreach (DataColumn column in dt.Columns)
                {
                    csv.WriteField(column.ColumnName);
                }
                csv.NextRecord();

                foreach (DataRow row in dt.Rows)
                {
                    for (var i = 0; i < dt.Columns.Count; i++)
                    {
                        if (row[i] is DateTime)
                        {
                            csv.WriteField(((DateTime)row[i]).ToShortDateString());
                        }
                        else
                        {
                            csv.WriteField(row[i]);
                        }
                    }
                    csv.NextRecord();
                }
            }
        }
        #endregion

        #region Fields
        static private readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        #endregion
    }
}
