using System.Drawing;
using System.Drawing.Imaging;

namespace Fenvolio.Utils.Capture
{
    /// <summary>
    /// Image Data
    /// </summary>
    public class ImageData
    {
        /// <summary>
        /// Plain holder. Img is stored by reference, not copied, and never disposed here, so
        /// ownership stays with whoever created the image.
        /// </summary>
        private Image img;
        /// <summary>
        /// Image 
        /// </summary>
        public Image Img
        {
            get { return img; }
            set { img = value; }
        }

        private string fileName;
        /// <summary>
        /// File Path For Saving
        /// </summary>
        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

        private ImageFormat format;
        /// <summary>
        /// Image Format
        /// </summary>
        public ImageFormat Format
        {
            get { return format; }
            set { format = value; }
        }
    }
}
