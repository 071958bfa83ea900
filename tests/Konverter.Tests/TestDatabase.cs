using Converter.Common;
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Xunit;

namespace Converter.Tests
{
    /// <summary>
    /// Database keeps its file name in a static readonly field built once from the work folder.
    /// The tests point that field, once, at a file in a temporary folder, so a developer's real
    /// settings file is never touched.
    /// </summary>
    internal static class TestDatabase
    {
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "KonverterDbTests-" + Guid.NewGuid().ToString("N"));
        public static readonly string File = Path.Combine(Folder, "KonverterDb.sdf");

        static TestDatabase()
        {
            // Joined with a backslash, as Database.cs joins the work folder and the file name.
            typeof(Database).GetField("fileName", BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, Folder + "\\KonverterDb.sdf");
        }

        /// <summary>
        /// A new version-1 settings file from the shipped script.
        /// </summary>
        public static void Fresh()
        {
            if (Directory.Exists(Folder))
            {
                Directory.Delete(Folder, true);
            }
            Install(Folder);
        }

        /// <summary>
        /// Runs the repository's install-db.sh for the folder.
        /// </summary>
        public static void Install(string targetFolder)
        {
            string directory = AppDomain.CurrentDomain.BaseDirectory;
            while (!System.IO.File.Exists(Path.Combine(directory, "install-db.sh")))
            {
                directory = Path.GetDirectoryName(directory.TrimEnd(Path.DirectorySeparatorChar));
            }

            Run("sh", "\"" + Path.Combine(directory, "install-db.sh") + "\" \"" + targetFolder + "\"", null);
        }

        public static void RunSqlite(string databaseFile, string sql)
        {
            Run("sqlite3", "-bail \"" + databaseFile + "\"", sql);
        }

        public static void Run(string program, string arguments, string input)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo(program, arguments)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardError = true
            };

            using (Process process = Process.Start(startInfo))
            {
                process.StandardInput.Write(input ?? "");
                process.StandardInput.Close();
                string error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                Assert.True(process.ExitCode == 0, program + " failed: " + error);
            }
        }
    }
}
