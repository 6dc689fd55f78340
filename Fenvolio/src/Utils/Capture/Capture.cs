using System;
using Fenvolio.Utils.Model;

using System.Drawing.Imaging;

using log4net.Config;

using Fenvolio.Utils;
using log4net;
using System.Reflection;
namespace Fenvolio.Utils.Capture
{
    /// <summary>
    /// This class is used for all the core interaction with Capture
    /// Functionality (screen/images).
    /// </summary>
    public class Capture
    {
        #region CaptureFunctions

        /// <summary>
        /// This global instance is used to expose all the
        /// functionality in Narrator.Capture
        /// </summary>
        public static Capture global_Capture;

        private ScreenCapture imageCapture;
        IntPtr currentWindowHandle;

        private static readonly ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Primary object for all the Narrator.Capture related functionalities
        /// </summary>
        public Capture()
        {

		    // The log file name is set before anything else so that a failure while creating the
		    // folders below is written to the right log.
		    Helper.SetLogFileNameForNarrator();
		    


			// Preference, library, favorites, upload and advert data sit under the shared user
			// folder, while images and video go under the folder returned with the process id, so
			// two running copies never share capture files.
			String userFolderPath = Helper.GetUserFolderPath();
		    String userFolderPathWithPID = Helper.GetUserFolderPathWithPID();

		    CApplicationData.UserImageDataPath = userFolderPathWithPID + "\\Images";
			CApplicationData.UserVideoDataPath = userFolderPathWithPID + "\\Video";
			CApplicationData.UserPreferenceDataPath = userFolderPath + "\\Preference";
            CApplicationData.UserLibraryDataPath = userFolderPath + "\\Library";
            CApplicationData.UserLibraryImagesDataPath = userFolderPath + "\\Library\\Images";
            CApplicationData.UserFavoritesDataPath = userFolderPath + "\\Favorites";
            CApplicationData.UserUploadDataPath = userFolderPath + "\\Upload";
            CApplicationData.UserAdvtPath = userFolderPath + "\\Advt";
		    // All folders are created in one try block, so the first failure skips every folder
		    // after it. The exception is logged and the constructor still returns, which leaves
		    // later writes to fail on their own. CreateDirectory does nothing when a folder
		    // already exists, so building this object again is harmless.
		    try
		    {
				System.IO.Directory.CreateDirectory(CApplicationData.UserImageDataPath);
				System.IO.Directory.CreateDirectory(CApplicationData.UserVideoDataPath);
				System.IO.Directory.CreateDirectory(CApplicationData.UserPreferenceDataPath);
                System.IO.Directory.CreateDirectory(CApplicationData.UserLibraryDataPath);
                System.IO.Directory.CreateDirectory(CApplicationData.UserLibraryImagesDataPath);
                System.IO.Directory.CreateDirectory(CApplicationData.UserFavoritesDataPath);
                System.IO.Directory.CreateDirectory(CApplicationData.UserUploadDataPath);
                System.IO.Directory.CreateDirectory(CApplicationData.UserAdvtPath);
		    }catch (Exception e)
		    {
                logger.Error("CaptureInterface constructor err" + e.Message + " : " + e.StackTrace);
            }

            
           
        }
        #region Image Functions

        /// <summary>
        /// This function grabs a desktop screenshot
        /// </summary>
        /// <returns>The file name of the captured image, or an empty string on failure</returns>
        public  string CaptureDesktopImage()
        {
            // The ScreenCapture object is created on first use and then reused by both capture
            // methods.
            if (imageCapture == null)
            {
                imageCapture = new ScreenCapture();
            }

            ImageFormat imageFormat = ImageFormat.Jpeg;
            // The file name is chosen before the try block so the caller gets it back on success.
            // On failure it is replaced with an empty string, which is what callers must test for.
            string filename = Helper.GetNewFileNameWithPath();
            try
            {

                // Zero is passed as the handle for a full desktop grab.
                currentWindowHandle = IntPtr.Zero;

                logger.Debug("Capturing image:" + filename + " Handle: " + currentWindowHandle);
                imageCapture.CaptureScreenToFile(filename, imageFormat, null, currentWindowHandle);
                
            }
            catch (Exception e)
            {
                // Logging is wrapped in its own try so that a logging failure can never turn a
                // failed capture into an exception for the caller.
                try
                {
                    
                    logger.Error("imageCapture err" + e.Message + " : " + e.StackTrace);
                    filename = "";
                }
                catch (Exception)
                {
                }
            }
            return filename;
        }

        /// <summary>
        /// This function grabs an image of the selected window
        /// </summary>
        /// <param name="hWnd">handle of the window</param>
        /// <returns>The file name of the captured image, or an empty string on failure</returns>
        public string CaptureWindowImage(IntPtr hWnd)
        {
            if (imageCapture == null)
            {
                imageCapture = new ScreenCapture();
            }

            ImageFormat imageFormat = ImageFormat.Jpeg;
            string filename = Helper.GetNewFileNameWithPath();
            try
            {

                // The stored handle is reset; the debug line logs hWnd, the window captured.
                currentWindowHandle = IntPtr.Zero;
                logger.Debug("Capturing image:" + filename + " Handle: " + hWnd);
                // Unlike the desktop capture, this call uses the handle passed in.
                imageCapture.CaptureWindowToFile(filename, imageFormat, null, hWnd);
               
            }
            catch (Exception e)
            {
                try
                {

                    logger.Error("imageCapture err" + e.Message + " : " + e.StackTrace);
                    filename = "";
                }
                catch (Exception)
                {
                }
            }
           

        
            return filename;
        }
        #endregion

        #endregion
    }
}
