using System;


namespace Fenvolio.Utils
{
    /// <summary>
    /// Download information for autoUpdate logic
    /// </summary>
    [Serializable]
    public class AutoUpdateSettingDownload
    {
        /// <summary>
        /// Both flags start false and stay false until assigned, so an unfilled instance reads as
        /// neither downloaded nor critical.
        /// </summary>
        public bool DownloadStatus = false;
        public string VersionNumber;
        public string DownloadFilePath;
        public bool CriticalUpdate = false;
    }


    /// <summary>
    /// Update information for autoUpdate logic
    /// </summary>
    [Serializable]
    public class AutoUpdateSettingDoUpdate
    {
        /// <summary>
        /// False unless a caller sets it.
        /// </summary>
        public bool PerformUpdate = false;
    }
}
