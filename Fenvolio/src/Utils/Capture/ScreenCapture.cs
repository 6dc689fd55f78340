/*
 * Copies the pixels of a window, or of the whole desktop, through GDI into a managed Image. It
 * then fits that image onto a black frame of the fixed size held in CApplicationData and saves the
 * frame to a file. CaptureScreen picks the desktop window and hands it to CaptureWindow, which
 * does the native copy. The file methods run CaptureWindow, then TransposeImageToVideoFrameSize,
 * then Save, and dispose both images afterward. The nested User32 and GDI32 classes hold the
 * native declarations these steps call, and currentWindowHandle records the window of the latest
 * capture.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using log4net;


namespace Fenvolio.Utils.Capture
{
    /// <summary>
    /// Summary description for ScreenCapture.
    /// </summary>
    public class ScreenCapture
    {
        /// <summary>
        /// The logger is named after the declaring type, found by reflection, so every entry
        /// carries ScreenCapture's full name.
        /// </summary>
        private static readonly ILog Logger = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        #region Enumerations

        /// <summary>
        /// Inside ScreenCapture the name User32 resolves to this nested class, not to
        /// Fenvolio.Utils.User32, so only the members declared here are reachable through it.
        /// </summary>
        private class User32
        {
            /// <summary>
            /// Sequential layout keeps the four ints in the native RECT order, so GetWindowRect
            /// fills them correctly. Right and bottom are the far edges, which makes right minus
            /// left the width.
            /// </summary>
            [StructLayout(LayoutKind.Sequential)]
            public struct RECT
            {
                public int left;
                public int top;
                public int right;
                public int bottom;
            }

            [DllImport("user32.dll")] 
            public static extern IntPtr GetDesktopWindow();
            [DllImport("user32.dll")]
            public static extern IntPtr GetWindowDC(IntPtr hWnd);
            [DllImport("user32.dll")] 
            public static extern IntPtr ReleaseDC(IntPtr hWnd, IntPtr hDC);
            [DllImport("user32.dll")] 
            public static extern IntPtr GetWindowRect(IntPtr hWnd, ref RECT rect);
            [DllImport("user32.dll")] 
            public static extern IntPtr GetParent(IntPtr hWnd);
            /// <summary>
            /// The C# name FindWindowA is bound to the FindWindow export. With the default ANSI
            /// character set, the runtime resolves it to the ANSI variant.
            /// </summary>
            [DllImport("user32", EntryPoint = "FindWindow")]
            public static extern IntPtr FindWindowA(string lpClassName, string lpWindowName);
            /// <summary>
            /// Copies at most cch minus one characters plus a terminator into the builder. It
            /// returns the number copied, which is 0 when the window has no title.
            /// </summary>
            [DllImport("user32.dll")] 
            public static extern int GetWindowText(IntPtr hwnd,StringBuilder lpString, int cch);
            [DllImport("user32.dll")] 
            public static extern IntPtr GetWindowTextLength(IntPtr hwnd);
            [DllImport("user32.dll")] 
            public static extern IntPtr GetForegroundWindow();
            /// <summary>
            /// Shifts the rectangle in place by x and y.
            /// </summary>
            [DllImport("user32.dll")] 
            public static extern IntPtr OffsetRect(ref RECT rect,int x,int y);

        }

        /// <summary>
        /// Memory DC, bitmap and BitBlt declarations used by CaptureWindow to copy screen pixels.
        /// </summary>
        private class GDI32
        {
            /// <summary>
            /// Raster operation that makes BitBlt copy source pixels unchanged into the
            /// destination.
            /// </summary>
            public const int SRCCOPY = 0x00CC0020;

            /// <summary>
            /// 
            /// </summary>
            /// <param name="hDC"></param>
            /// <param name="nWidth"></param>
            /// <param name="nHeight"></param>
            /// <returns></returns>
            [DllImport("gdi32.dll")] 
            public static extern IntPtr CreateCompatibleBitmap(IntPtr hDC, int nWidth,int nHeight);
            /// <summary>
            /// 
            /// </summary>
            /// <param name="hDC"></param>
            /// <returns></returns>
            [DllImport("gdi32.dll")] 
            public static extern IntPtr CreateCompatibleDC(IntPtr hDC);
            /// <summary>
            /// 
            /// </summary>
            /// <param name="hDC"></param>
            /// <returns></returns>
            [DllImport("gdi32.dll")] 
            public static extern bool DeleteDC(IntPtr hDC);
            /// <summary>
            /// 
            /// </summary>
            /// <param name="hObject"></param>
            /// <returns></returns>
            [DllImport("gdi32.dll")] 
            public static extern bool DeleteObject(IntPtr hObject);
            /// <summary>
            /// 
            /// </summary>
            /// <param name="hDC"></param>
            /// <param name="hObject"></param>
            /// <returns></returns>
            [DllImport("gdi32.dll")] 
            public static extern IntPtr SelectObject(IntPtr hDC, IntPtr hObject);

            /// <summary>
            /// 
            /// </summary>
            /// <param name="hObject"></param>
            /// <param name="nXDest"></param>
            /// <param name="nYDest"></param>
            /// <param name="nWidth"></param>
            /// <param name="nHeight"></param>
            /// <param name="hObjectSource"></param>
            /// <param name="nXSrc"></param>
            /// <param name="nYSrc"></param>
            /// <param name="dwRop"></param>
            /// <returns></returns>
            [DllImport("gdi32.dll")] 
            public static extern bool BitBlt(IntPtr hObject,int nXDest,int nYDest, int nWidth,int nHeight, IntPtr hObjectSource, int nXSrc,int nYSrc, int dwRop);
        }

        #endregion

        #region Fields
        /// <summary>
        /// The window of the latest capture.
        /// </summary>
        private IntPtr currentWindowHandle;

	    /// <summary>
	    /// Its Count is what GetNumberOfImagesInQueue reports.
	    /// </summary>
	    private ArrayList imageList = new ArrayList();

        #endregion

        #region Constructor

        /// <summary>
        /// Default Constructor
        /// </summary>
        public ScreenCapture()
        {
            Helper.SetLogFileNameForNarrator();
        }

        #endregion

        #region Get No Of Images
        /// <summary>
        /// Get no of images present in the list.
        /// </summary>
        /// <returns></returns>
        public int GetNumberOfImagesInQueue()
        {
            // Returns 0 if reading Count throws, because the empty catch swallows the error.
            // Otherwise it returns the current number of items.
            int iRetVal = 0;

            try
            {
                iRetVal = imageList.Count;
            }
            catch
            {
            }

            return iRetVal;
        }
        #endregion

        #region Capture Screen
        /// <summary>
        /// Capture screen.
        /// </summary>
        /// <param name="controlsList">Controls to be captured</param>
        /// <returns>Image Object</returns>
        public Image CaptureScreen(string[] controlsList)
        {
            // The desktop handle replaces currentWindowHandle, and controlsList is passed on as
            // given.
            currentWindowHandle = ScreenCapture.User32.GetDesktopWindow();
            return CaptureWindow(currentWindowHandle,controlsList);
        }
        #endregion

        #region Capture Window

        /// <summary>
        /// Capture window.
        /// </summary>
        /// <param name="handle">Handle</param>
        /// <param name="controlsList">Controls List</param>
        /// <returns>Image Object</returns>
        public Image CaptureWindow(IntPtr handle, string[] controlsList)
        {
            // The DC, the size and the title all come from handle.
            IntPtr hdcSrc = ScreenCapture.User32.GetWindowDC(handle);
            // GetWindowRect gives screen coordinates, so a window spanning (100,50) to (900,650)
            // yields width 800 and height 600. GetWindowDC covers that whole rectangle, including
            // title bar and borders.
            ScreenCapture.User32.RECT windowRect = new ScreenCapture.User32.RECT();
            ScreenCapture.User32.GetWindowRect(handle,ref windowRect);
            int width = windowRect.right - windowRect.left;
            int height = windowRect.bottom - windowRect.top;
            StringBuilder sb = new StringBuilder(256);
            // The title is logged only when non-empty. A title longer than 255 characters is cut
            // by the 256-character buffer.
            if (ScreenCapture.User32.GetWindowText(handle, sb, 256) > 0)
            {
                Logger.Debug("Capture::Window Text : " + sb.ToString());
            }

            Logger.Debug("Position of screen:" + windowRect.left + ", " + windowRect.top + " " + windowRect.right + ", " + windowRect.bottom + " ");

            // The memory DC receives the copy. The bitmap is made compatible with the window DC
            // rather than the new memory DC, so it gets the screen's colour format instead of the
            // monochrome default of a fresh memory DC.
            IntPtr hdcDest = ScreenCapture.GDI32.CreateCompatibleDC(hdcSrc);
            IntPtr hBitmap = ScreenCapture.GDI32.CreateCompatibleBitmap(hdcSrc,width,height);
            // The bitmap must be selected into the memory DC before BitBlt can draw into it. hOld
            // is kept so the original object can be put back.
            IntPtr hOld = ScreenCapture.GDI32.SelectObject(hdcDest,hBitmap);
            ScreenCapture.GDI32.BitBlt(hdcDest,0,0,width,height,hdcSrc,0,0,ScreenCapture.GDI32.SRCCOPY);
            // Putting the old object back first leaves the bitmap unselected, so deleting the DC
            // does not take the bitmap with it and it can still be read below.
            ScreenCapture.GDI32.SelectObject(hdcDest,hOld);
            ScreenCapture.GDI32.DeleteDC(hdcDest);
            // The window DC from GetWindowDC is released against the same handle. The pixels now
            // live only in hBitmap.
            ScreenCapture.User32.ReleaseDC(handle,hdcSrc);
            // FromHbitmap builds a managed Bitmap from the GDI bitmap, and the GDI handle is then
            // deleted by the next call. The returned image belongs to the caller, who must dispose
            // it.
            System.Drawing.Image img = System.Drawing.Image.FromHbitmap(hBitmap);
            ScreenCapture.GDI32.DeleteObject(hBitmap);

            return img;
        }

        /// <summary>
        /// Capture Window To File
        /// </summary>
        /// <param name="handle">Handle</param>
        /// <param name="filename">File Path</param>
        /// <param name="format">Image Format</param>
        public void CaptureWindowToFile(IntPtr handle, string filename, ImageFormat format)
        {
            // This call is outside the try, so a failed capture reaches the caller unlogged;
            // resizing and saving errors are logged first.
            Image img = this.CaptureWindow(handle, null);

            try
            {
                // The cast holds because FromHbitmap returns a Bitmap.
                Bitmap bmpResized = ScreenCapture.TransposeImageToVideoFrameSize((Bitmap)img);

                // Both images are disposed whether Save succeeds or throws, before the outer catch
                // logs anything.
                try
                {
                    bmpResized.Save(filename, format);
                }
                finally
                {
                    img.Dispose();
                    img = null;
                    bmpResized.Dispose();
                    bmpResized = null;
                }
            }
            catch (System.Exception e)
            {
                // A logging failure is ignored; the error then reaches the caller, who can tell
                // that the file was not written.
                try
                {
                    Logger.Debug(e.Message + " stack " + e.StackTrace);
                }
                catch
                {
                }
                // A bare throw rethrows with the original stack trace intact.
                throw;
            }
        }

        /// <summary>
        /// Always asks for the watermark option.
        /// </summary>
        public static Bitmap TransposeImageToVideoFrameSize(Bitmap _image)
        {
            return TransposeImageToVideoFrameSize(_image, true);
        }

        /// <summary>
        /// Scales the image to fit inside the output frame while keeping its aspect ratio, centres
        /// it, and leaves black bars on the two sides that do not fill. The returned Bitmap is new
        /// and owned by the caller; the input image is not disposed here.
        /// </summary>
        public static Bitmap TransposeImageToVideoFrameSize(Bitmap _image, bool bAddWaterMarkLogo )
        {
            Bitmap bOutput = new Bitmap(Fenvolio.Utils.Model.CApplicationData.ImageCaptureWidth, Fenvolio.Utils.Model.CApplicationData.ImageCaptureHeight, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            int iWidth = _image.Width;
            int iHeight = _image.Height;
            int iX = 0, iY = 0, iXMovement = 0, iYMovement = 0;
            float fScalingFactor = 0, fScalingFactorW = 0, fScalingFactorH = 0;

            // If the frame were 640x480 and the input 1920x1080, the width factor 1/3 is below the
            // height factor 0.444. The width factor is used, the scaled size is 640x360, and
            // iYMovement is 60, giving 60-pixel bars top and bottom. Equal factors take the else
            // branch with no offset.
            fScalingFactorW = ((float)bOutput.Width / iWidth);
            fScalingFactorH = ((float)bOutput.Height / iHeight);

            //Take small one
            if (fScalingFactorH < fScalingFactorW)
            {
                fScalingFactor = fScalingFactorH;
                // Convert.ToInt16 rounds the half-difference to the nearest whole number, with
                // ties going to even.
                iXMovement = Convert.ToInt16((bOutput.Width - iWidth * fScalingFactor) / 2);
            }
            else
            {
                fScalingFactor = fScalingFactorW;
                iYMovement = Convert.ToInt16((bOutput.Height - iHeight * fScalingFactor) / 2);
            }

            // The casts truncate, so the drawn size can be one pixel short of the frame edge.
            int iSizeX = (int)(iWidth * fScalingFactor);
            int iSizeY = (int)(iHeight * fScalingFactor);
            // Only the stored DPI is set to 96; the pixel size stays that of the frame.
            bOutput.SetResolution(96f, 96f);

            Graphics gO = Graphics.FromImage(bOutput);

            // Black fills whatever the scaled image does not cover, which becomes the letterbox
            // bars.
            gO.Clear(Color.Black);

            // set the resize quality modes to high quality
            gO.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            gO.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            gO.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            // draw the image into the target bitmap

            gO.DrawImage(_image, new System.Drawing.Rectangle(iXMovement, iYMovement, iSizeX, iSizeY), new System.Drawing.Rectangle(iX, iY, iWidth, iHeight), GraphicsUnit.Pixel);

            if (bAddWaterMarkLogo)
            {
            }
            // Only the Graphics object is released here; bOutput stays alive for the caller.
            gO.Dispose();

            return bOutput;
        }


        /// <summary>
        /// Capture Window To File
        /// </summary>
        /// <param name="filename">File Path</param>
        /// <param name="format">Image Format</param>
        /// <param name="controlsList">Controls to be captured</param>
        /// <param name="handle">Handle</param>
        public void CaptureWindowToFile(string filename, ImageFormat format, string[] controlsList, IntPtr handle)
        {
            // Remembers the window of this capture.
            currentWindowHandle = handle;
            // Capture and resizing happen outside the try, so only the Save call is guarded by the
            // disposing finally.
            Image img = CaptureWindow(handle,controlsList);
            Bitmap bmpResized = ScreenCapture.TransposeImageToVideoFrameSize((Bitmap)img);
            // Unlike the other CaptureWindowToFile overload, errors here reach the caller without
            // being logged.
            try
            {
                bmpResized.Save(filename, format);
            }
            finally
            {
                bmpResized.Dispose();
                bmpResized = null;
                img.Dispose();
                img = null;
            }
        }


        /// <summary>
        /// Capture screen to file
        /// </summary>
        /// <param name="filename">File Path</param>
        /// <param name="format">Image format</param>
        /// <param name="controlsList">Controls to be captured</param>
        /// <param name="handle">Handle</param>
        public void CaptureScreenToFile(string filename, ImageFormat format, string[] controlsList, IntPtr handle)
        {
            currentWindowHandle = handle;
            // Captures the whole desktop, then fits and saves it exactly as the window overload
            // does.
            Image img = CaptureScreen(controlsList);
            Bitmap bmpResized = ScreenCapture.TransposeImageToVideoFrameSize((Bitmap)img);
            try
            {
                bmpResized.Save(filename, format);
            }
            finally
            {
                img.Dispose();
                img = null;
                bmpResized.Dispose();
                bmpResized = null;
            }

        }
        #endregion
    }
}
