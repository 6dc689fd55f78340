using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Fenvolio.Narrator.Utils;
using Fenvolio.Utils.Model;
using log4net;
using log4net.Config;

namespace Fenvolio.Utils
{
    /// <summary>
    /// Shared static helpers for logging, user folders, ini files, processes and the event log.
    /// </summary>
    public class Helper
    {
        /// <summary>
        /// Names log\Narrator.log under the startup folder in the log4net property LogFileName, which
        /// the config's file appender takes its file from, then configures log4net from the
        /// application's config file when not configured yet.
        /// </summary>
        public static void SetLogFileNameForNarrator()
        {
            if (!LogManager.GetRepository().Configured)
            {
                GlobalContext.Properties["LogFileName"] = Path.Combine(Path.Combine(Application.StartupPath, "log"), "Narrator.log");
                XmlConfigurator.Configure();
            }
        }

        /// <summary>
        /// The shared data folder of the logged on user.
        /// </summary>
        public static string GetUserFolderPath()
        {
            return Application.StartupPath + Constants.USER_DATA_PATH + Config.ConfigurationManager.Instance.GetLogonUserName();
        }

        /// <summary>
        /// The user's data folder for this process only.
        /// </summary>
        public static string GetUserFolderPathWithPID()
        {
            return GetUserFolderPath() + "\\" + Process.GetCurrentProcess().Id;
        }

        /// <summary>
        /// A new, unique .jpg file path in the user's image folder, with the platform's separators,
        /// since Image.Save under Mono does not map backslashes.
        /// </summary>
        public static string GetNewFileNameWithPath()
        {
            return (CApplicationData.UserImageDataPath + "\\" + Guid.NewGuid().ToString() + ".jpg").Replace('\\', Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// Writes key=value under [section] of the ini file, creating the file or the section when
        /// missing and replacing an earlier value of the key.
        /// </summary>
        public static void WriteValueToIni(string section, string key, string value, string iniPath)
        {
            List<string> lines = new List<string>();
            if (File.Exists(iniPath))
            {
                lines.AddRange(File.ReadAllLines(iniPath));
            }
            int sectionIndex = lines.FindIndex(line => string.Compare(line.Trim(), "[" + section + "]", true) == 0);
            if (sectionIndex < 0)
            {
                lines.Add("[" + section + "]");
                lines.Add(key + "=" + value);
            }
            else
            {
                int index = sectionIndex + 1;
                while (index < lines.Count && !lines[index].Trim().StartsWith("["))
                {
                    if (string.Compare(lines[index].Split('=')[0].Trim(), key, true) == 0)
                    {
                        lines.RemoveAt(index);
                        break;
                    }
                    index++;
                }
                lines.Insert(index, key + "=" + value);
            }
            File.WriteAllLines(iniPath, lines.ToArray());
        }

        /// <summary>
        /// Gives the folder its default Explorer icon back.
        /// </summary>
        public static void ResetMyQlippitsFolderIcon(string folderPath)
        {
            new ExplorerFolderIcon(folderPath).ResetExplorerFolderIcon();
        }

        /// <summary>
        /// Ends every running process of that name; a failure goes to the event log.
        /// </summary>
        public static void KillProcess(string processName)
        {
            try
            {
                foreach (Process process in Process.GetProcessesByName(processName))
                {
                    process.Kill();
                }
            }
            catch (Exception ex)
            {
                WriteToEventLog(ex.Message + " : " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Writes the message as an error entry under the product's event source.
        /// </summary>
        public static void WriteToEventLog(string message)
        {
            if (!EventLog.SourceExists(Constants.PRODUCT_NAME))
            {
                EventLog.CreateEventSource(Constants.PRODUCT_NAME, "Application");
            }
            EventLog.WriteEntry(Constants.PRODUCT_NAME, message, EventLogEntryType.Error);
        }
    }
}
