using System;
using System.Configuration;
using System.Windows.Forms;
using System.Management;
using System.Reflection;
using System.Security.Principal;
using log4net;
using Microsoft.Win32;


namespace Fenvolio.Utils.Config
{
    /// <summary>
    /// The Configuration Manager provides the logged on user's name
    /// via a singleton pattern
    /// </summary>
    public class ConfigurationManager
    {
        private static readonly ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        // the current running instance of this singleton class
        private static volatile ConfigurationManager INSTANCE = null;
       
        /// <summary>
        /// a reference to the logged on user's User name
        /// </summary>
        private string iUserName = null;

        /// <summary>
        /// Lazy singleton with no lock; a race can create two instances, and since only the cached
        /// name differs, that is harmless.
        /// </summary>
        public static ConfigurationManager Instance
        {
            // Singleton instance
            get
            {
                if (INSTANCE == null)
                {
                   if (logger.IsDebugEnabled){ logger.Debug("Initializing ConfigurationManager....");}
                    INSTANCE = new ConfigurationManager();
                    // Need to set the appropriate Log file in case not set.
                    Helper.SetLogFileNameForNarrator();
                    
                    if (logger.IsDebugEnabled){logger.Debug("Done");}
                }
                    
                return INSTANCE;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        private ConfigurationManager() 
        {
        }


        /// <summary>
        /// function to determine the User name of the logged in user.
        /// if called multiple times the same name is returned. It is cached.
        /// </summary>
        /// <returns></returns>
        public string GetLogonUserName()
        {
            // A cached "system" name is never kept, so the lookup is repeated until a real user is
            // found.
            if (iUserName == null || string.Compare(iUserName, "system",true) == 0)
            {
                string windowsIdentity = WindowsIdentity.GetCurrent().Name;

                char[] values = { '\\' };
                string[] words = windowsIdentity.Split(values);

                iUserName = words[words.Length - 1];
                logger.Debug("Logged user: " + iUserName);

                // Running under the SYSTEM account gives no interactive user, so the user who
                // installed the current version is read from the registry.
                if (string.Compare(iUserName, "system",true) == 0)
                {
                    try
                    {
                        Microsoft.Win32.RegistryKey hklm = Microsoft.Win32.Registry.LocalMachine;
                        Microsoft.Win32.RegistryKey key = hklm.OpenSubKey(@"Software\QuavoVex\QlipBoard");
                        // A missing key or value throws here and falls through to the catch block.
                        string curVer = key.GetValue("CURRENTVERSION").ToString();
                        key.Close();
                        key = hklm.OpenSubKey(@"Software\QuavoVex\QlipBoard\" + curVer);
                        iUserName = key.GetValue("InstalledBy").ToString();
                        key.Close();
                        hklm.Close();
                    }
                    catch
                    {
                        // Falls back to the identity name, which is "system" again, so the next
                        // call tries the lookup again.
                        iUserName = words[words.Length- 1];
                    }
                    logger.Debug("Logged user: " + iUserName);
                }
            }
            return iUserName;
        }

    }
}
