/*
 * Sets up an install folder copied from the uninstall tool's build output, with data folders, a
 * user folder holding desktop.ini, and registry entries: a shell extension approval, a
 * context-menu handler per file type and a product version. It then runs the tool under Mono and
 * checks what it removed. Every file lives under one random temp root that Dispose deletes.
 */
using System;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace Fenvolio.Tests
{
    /// <summary>
    /// Runs the built PostUninstallAction.exe from a copy of its build output, as the uninstaller
    /// does; it deletes the folder it runs from. The registry is Mono's, shared with the child.
    /// </summary>
    public class PostUninstallActionTests : IDisposable
    {
        private const string APPROVED_KEY = @"Software\Microsoft\Windows\CurrentVersion\Shell Extensions\Approved";
        private const string APPROVED_VALUE = Fenvolio.Utils.Constants.FENVOLIO_CONTEXT_MENU_CLSID;
        private const string PRODUCT_KEY = @"Software\QuavoVex\QlipBoard";
        /// <summary>
        /// Each extension's default value names a class key, FenvolioTest plus the extension, and
        /// the context-menu handler key is created under that class key.
        /// </summary>
        private static readonly string[] Extensions = { ".WMV", ".Jpeg", ".Png", ".Gif", ".Bmp" };

        private readonly string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly string installFolder;
        private readonly string eventLogFolder;
        private readonly string qlippitsFolder;

        public PostUninstallActionTests()
        {
            installFolder = Path.Combine(root, "Install");
            eventLogFolder = Path.Combine(root, "EventLog");
            qlippitsFolder = Path.Combine(Path.Combine(root, "Home"), "My Qlippits");
            // The tool's build folder is found by swapping the test project's part of this
            // folder's path.
            string buildOutput = AppDomain.CurrentDomain.BaseDirectory.Replace(Path.Combine("tests", "Fenvolio.Tests"), "PostUninstallAction");
            Directory.CreateDirectory(installFolder);
            foreach (string file in Directory.GetFiles(buildOutput))
            {
                File.Copy(file, Path.Combine(installFolder, Path.GetFileName(file)));
            }
            // Each folder gets a file, so the tool must delete contents and not just empty
            // folders.
            foreach (string folder in new[] { "Images", "log", "db" })
            {
                Directory.CreateDirectory(Path.Combine(installFolder, folder));
                File.WriteAllText(Path.Combine(Path.Combine(installFolder, folder), "data"), "");
            }
            Directory.CreateDirectory(qlippitsFolder);
            File.WriteAllText(Path.Combine(qlippitsFolder, "desktop.ini"), "[.ShellClassInfo]");

            // The approved key starts with no value; only the first test adds one, so the second
            // test covers the missing value.
            Registry.LocalMachine.CreateSubKey(APPROVED_KEY).Close();
            foreach (string extension in Extensions)
            {
                using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(extension))
                {
                    key.SetValue("", "FenvolioTest" + extension);
                }
                Registry.ClassesRoot.CreateSubKey("FenvolioTest" + extension + @"\shellex\ContextMenuHandlers\Import into QlipBoard").Close();
            }
            // Version 9.9 is recorded both as the CURRENTVERSION value and as a subkey; afterwards
            // the subkey must be gone and the value empty.
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(PRODUCT_KEY))
            {
                key.SetValue("CURRENTVERSION", "9.9");
            }
            Registry.LocalMachine.CreateSubKey(PRODUCT_KEY + @"\9.9").Close();
        }

        public void Dispose()
        {
            if (Directory.Exists(root))
            {
                Directory.Delete(root, true);
            }
        }

        [Fact]
        public void RemovesIconProcessesRegistryEntriesAndTheInstallFolder()
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(APPROVED_KEY, true))
            {
                key.SetValue(APPROVED_VALUE, "QlipBoard");
            }
            string dummy = Path.Combine(root, "QlipBoardHelper");
            // A copy of sleep under the helper's name gives a running process of that name; it
            // sleeps 60 seconds, so it exits within 5 only if the tool ends it.
            File.Copy("/bin/sleep", dummy);
            using (Process helper = Process.Start(dummy, "60"))
            {
                RunPostUninstallAction();

                Assert.True(helper.WaitForExit(5000));
            }

            Assert.False(Directory.Exists(installFolder));
            Assert.False(File.Exists(Path.Combine(qlippitsFolder, "desktop.ini")));
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(APPROVED_KEY))
            {
                Assert.Null(key.GetValue(APPROVED_VALUE));
            }
            AssertContextMenuAndVersionRemoved(Extensions);
        }

        [Fact]
        public void WithTheApprovedValueMissingTheRestIsStillRemoved()
        {
            RunPostUninstallAction();

            AssertContextMenuAndVersionRemoved(Extensions);
            // No event log folder means nothing was logged.
            Assert.False(Directory.Exists(eventLogFolder));
        }

        [Fact]
        public void AMissingExtensionKeyIsLoggedAndTheOthersAreRemoved()
        {
            // With one extension key gone, the tool must still clear the other four and log the
            // error.
            Registry.ClassesRoot.DeleteSubKeyTree(".Bmp");

            RunPostUninstallAction();

            AssertContextMenuAndVersionRemoved(new[] { ".WMV", ".Jpeg", ".Png", ".Gif" });
            // Mono's local event log store writes each entry as a file under a folder named for
            // its log, here Application. The entry must carry the product source and the failing
            // method from the stack trace.
            string entry = File.ReadAllText(Directory.GetFiles(Path.Combine(eventLogFolder, "Application"))[0]);
            Assert.Contains("Source: Fenvolio", entry);
            Assert.Contains("PostUninstallAction.Program.DeleteContextMenuItem", entry);
        }

        private void RunPostUninstallAction()
        {
            // The path is quoted since the temp folder may contain spaces.
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(installFolder, "PostUninstallAction.exe") + "\"");
            start.UseShellExecute = false;
            // MONO_IOMAP lets the tool's Windows-style paths resolve, MONO_EVENTLOG_TYPE sends
            // event log writes to the test folder, and HOME is set to the folder that holds My
            // Qlippits.
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            start.EnvironmentVariables["MONO_EVENTLOG_TYPE"] = "local:" + eventLogFolder;
            start.EnvironmentVariables["HOME"] = Path.GetDirectoryName(qlippitsFolder);
            using (Process process = Process.Start(start))
            {
                process.WaitForExit();
                // Exit code 0 is required even when an extension key is missing.
                Assert.Equal(0, process.ExitCode);
            }
        }

        private static void AssertContextMenuAndVersionRemoved(string[] extensions)
        {
            // Keys are closed even when an assertion fails, so that Mono does not keep them cached
            // for the next test.
            foreach (string extension in extensions)
            {
                using (RegistryKey key = Registry.ClassesRoot.OpenSubKey("FenvolioTest" + extension + @"\shellex\ContextMenuHandlers\Import into QlipBoard"))
                {
                    Assert.Null(key);
                }
            }
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(PRODUCT_KEY + @"\9.9"))
            {
                Assert.Null(key);
            }
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(PRODUCT_KEY))
            {
                // The version value is emptied, not deleted.
                Assert.Equal("", key.GetValue("CURRENTVERSION"));
            }
        }
    }
}
