using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using Fenvolio.Utils;

namespace PostUninstallAction
{
    /// <summary>
    /// Entry point of the post-uninstall step; each stage logs its own failure to the event log
    /// instead of aborting the whole cleanup.
    /// </summary>
    class Program
    {
        /// <summary>
        /// Deletes the file or empty folder when Windows restarts, when given no new name.
        /// </summary>
        private const int MOVEFILE_DELAY_UNTIL_REBOOT = 0x4;

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
        private static extern bool MoveFileEx(string lpExistingFileName, string lpNewFileName, int dwFlags);

        static void Main(string[] args)
        {

            // Resetting Icon for My Qlippits Folder to default
            Helper.ResetMyQlippitsFolderIcon(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\My Qlippits");

            // Killing Processes
            Helper.KillProcess("QlipBoardLauncher");
            // Helper processes are stopped before the install folder is deleted, so their files
            // are not held open during deletion.
            Helper.KillProcess("QlipBoardHelper");
            Helper.KillProcess("QlipBoard");

            try
            {
                // Unregistration runs before the folder delete because it loads
                // ContextMenuListener.dll from the startup folder.
                UnregisterServer();

                string ProgramPath = Application.StartupPath;

                // The length check over 4 keeps a drive root such as "C:\" from being deleted
                // recursively.
                if (((ProgramPath != null) || (ProgramPath.Length > 0)) && (ProgramPath.Length > 4))
                {
                    if (Directory.Exists(ProgramPath))
                    {
                        string ImagesPath = ProgramPath + @"\Images";
                        if (Directory.Exists(ImagesPath))
                        {
                            Directory.Delete(ImagesPath, true);
                        }
                        string logPath = ProgramPath + @"\log";
                        if (Directory.Exists(logPath))
                        {
                            Directory.Delete(logPath, true);
                        }
                        string dbPath = ProgramPath + @"\db";
                        if (Directory.Exists(dbPath))
                        {
                            Directory.Delete(dbPath, true);
                        }
                        if(Directory.Exists(ProgramPath))
                        {
                            // The recursive delete removes all it can. This program and the DLLs it
                            // has loaded stay in use until it exits, so what is left is deleted at
                            // the next restart, each entry before the folder that holds it.
                            try
                            {
                                Directory.Delete(ProgramPath, true); 
                            }
                            catch
                            {
                                string[] leftEntries = Directory.GetFileSystemEntries(ProgramPath, "*", SearchOption.AllDirectories);
                                Array.Reverse(leftEntries);
                                foreach (string entry in leftEntries)
                                {
                                    MoveFileEx(entry, null, MOVEFILE_DELAY_UNTIL_REBOOT);
                                }
                                // Without administrator rights nothing is scheduled, and the delete's
                                // error goes to the outer log.
                                if (!MoveFileEx(ProgramPath, null, MOVEFILE_DELAY_UNTIL_REBOOT))
                                {
                                    throw;
                                }
                            }
                        }
                        
                    }
                }
            }
            catch (Exception ex)
            {
                Helper.WriteToEventLog(ex.Message + " : " + ex.StackTrace);
            }

        }
        /// <summary>
        /// Handles unregistration of our COM server.
        /// </summary>
        [ComUnregisterFunction]
        static void UnregisterServer()
        {
            try
            {
                try
                {
                    // A missing or unloadable DLL is ignored so the registry cleanup below still
                    // runs.
                    Assembly assemblyCM = System.Reflection.Assembly.LoadFile(Application.StartupPath + "\\ContextMenuListener.dll");
                    RegistrationServices regSrvCM = new RegistrationServices();
                    regSrvCM.UnregisterAssembly(assemblyCM);
                }catch
                {}
                RegistryKey rk = Registry.LocalMachine;
                RegistryKey sk = rk.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Shell Extensions\\Approved", true);
                // With false as the second argument, an already missing value is not treated as an
                // error; a missing Approved key is skipped too.
                if (sk != null)
                {
                    sk.DeleteValue("{2058F192-5308-4c49-83B2-7FC226644924}", false);
                    sk.Close();
                }

                DeleteContextMenuItem(".WMV");
                DeleteContextMenuItem(".Jpeg");
                DeleteContextMenuItem(".Png");
                DeleteContextMenuItem(".Gif");
                DeleteContextMenuItem(".Bmp");

                 rk = Registry.LocalMachine;
                 try
                 {
                     sk = rk.OpenSubKey("Software\\QuavoVex\\QlipBoard", true);
                     // The stored version names the subkey to delete; the value is blanked first
                     // so it no longer points at a removed key.
                     string Version = sk.GetValue("CURRENTVERSION").ToString();
                     sk.SetValue("CURRENTVERSION", "");
                     sk.Close();
                     // DeleteSubKey only succeeds when the version key has no child keys.
                     rk.DeleteSubKey("Software\\QuavoVex\\QlipBoard\\" + Version);
                 }
                 catch
                 { }

                 rk.Close();
                 

            }
            catch (Exception ex)
            {
                Helper.WriteToEventLog(ex.Message + " : " + ex.StackTrace);
                
            }
        }
       /// <summary>
       /// Deletes context Menu from Explorer
       /// </summary>
       public static bool DeleteContextMenuItem(String Extension)
       {
           try
           {
               // Get classes root registry key.
               RegistryKey rk = Registry.ClassesRoot;
               RegistryKey extensionKey = rk.OpenSubKey(Extension, true);
               // The extension's default value gives the ProgID whose shellex handlers hold the
               // menu entry.
               String progId = (String)extensionKey.GetValue("");
               extensionKey.Close();
	
	           // Get shellex\ContextMenuHandlers registry key.
	           RegistryKey handlersKey;
                   
               handlersKey = rk.OpenSubKey(progId + "\\shellex\\ContextMenuHandlers\\", true);
	            
               // With false as the second argument, an already missing entry is not treated as an
               // error.
               handlersKey.DeleteSubKey("Import into QlipBoard" , false);
               handlersKey.Close();

           }
           catch (Exception ex)
           {
               
               Helper.WriteToEventLog(ex.Message + " : " + ex.StackTrace);
           }
            // The result is always true, even when a step failed and was logged.
            return true;
       }
    }
}
