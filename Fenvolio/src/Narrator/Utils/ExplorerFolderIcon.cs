/*
 * Gives a folder a custom Explorer icon and tooltip by writing a desktop.ini inside it and setting
 * attributes, or undoes that. SetExplorerFolderIcon runs CreateDirectoryIniFile, which checks that
 * the folder and icon file exist and writes the .ShellClassInfo values, then SetAttributes, which
 * marks the folder System and the ini Hidden and System. ResetExplorerFolderIcon clears the
 * folder's System flag and deletes the ini. Each public method returns false on failure, since
 * every exception is caught inside.
 */
using System.IO;

namespace Fenvolio.Narrator.Utils
{
    public class ExplorerFolderIcon
    {
        string _ExplorerFolderPath = "";
        string _ExplorerFolderIconPath = "";
        string _ExplorerFolderToolTip = "";
        /// <summary>
        /// Only CreateDirectoryIniFile sets this, after both existence checks pass, and
        /// SetAttributes reads it; until then it stays empty.
        /// </summary>
        string _ExplorerFolderINIPath = "";

        public ExplorerFolderIcon(string ExplorerFolderPath, string ExplorerFolderIconPath, string ExplorerFolderToolTip)
        {
            _ExplorerFolderPath = ExplorerFolderPath;
            _ExplorerFolderIconPath = ExplorerFolderIconPath;
            _ExplorerFolderToolTip = ExplorerFolderToolTip;
        }

        /// <summary>
        /// Icon path and tooltip stay empty here, so SetExplorerFolderIcon returns false because
        /// File.Exists on the empty icon path is false; ResetExplorerFolderIcon works normally.
        /// </summary>
        public ExplorerFolderIcon(string ExplorerFolderPath)
        {
            _ExplorerFolderPath = ExplorerFolderPath;
        }

        public bool ResetExplorerFolderIcon()
        {
            // Remove the ini file and the attributes
            try
            {
                // The folder's System flag is cleared first, and the ini is deleted only if that
                // call succeeded; any exception in either step returns false.
                File.SetAttributes(_ExplorerFolderPath, File.GetAttributes(_ExplorerFolderPath) & ~FileAttributes.System);
                if (File.Exists(_ExplorerFolderPath + @"\desktop.ini"))
                    File.Delete(_ExplorerFolderPath + @"\desktop.ini");
            }
            catch
            {
                return false;
            }
            return true;
        }


        public bool SetExplorerFolderIcon()
        {
            // The order matters: SetAttributes uses the ini path that CreateDirectoryIniFile fills
            // in, and it runs only after that method returns true.
            if (!CreateDirectoryIniFile())
                return false;
            else if (!SetAttributes())
                return false;
            else
                return true;
        }

        private bool CreateDirectoryIniFile()
        {
            if (!Directory.Exists(_ExplorerFolderPath))
            {
                return false;
            }
            else if (!File.Exists(_ExplorerFolderIconPath))
            {
                return false;
            }
            else
            {
                _ExplorerFolderINIPath = _ExplorerFolderPath + @"\desktop.ini";
                // Write the values to the ini file
                try
                {
                    Fenvolio.Utils.Helper.WriteValueToIni(".ShellClassInfo", "IconFile", _ExplorerFolderIconPath, _ExplorerFolderINIPath);
                    Fenvolio.Utils.Helper.WriteValueToIni(".ShellClassInfo", "IconIndex", "0", _ExplorerFolderINIPath);
                    Fenvolio.Utils.Helper.WriteValueToIni(".ShellClassInfo", "InfoTip", _ExplorerFolderToolTip, _ExplorerFolderINIPath);
                }
                catch
                {
                    return false;
                }
                return true;
            }
        }

        private bool SetAttributes()
        {
            // Ini needs to be hidden and system and the directory needs to be system
            try
            {
                File.SetAttributes(_ExplorerFolderPath, File.GetAttributes(_ExplorerFolderPath) | FileAttributes.System);
                File.SetAttributes(_ExplorerFolderINIPath, File.GetAttributes(_ExplorerFolderINIPath) | FileAttributes.Hidden);
                File.SetAttributes(_ExplorerFolderINIPath, File.GetAttributes(_ExplorerFolderINIPath) | FileAttributes.System);
            }
            catch
            {
                return false;
            }
            return true;
        }
    }
}
