using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace GALBEZO.Tool
{
    /// <summary>
    /// Facts about the files being uploaded.
    /// </summary>
    public static class GetInformation
    {
        /// <summary>
        /// The icon the system shows for the file, as PNG bytes (the FileIcon column); null when the
        /// file is missing or has no icon.
        /// </summary>
        public static byte[] GetImage(string filePath)
        {
            if (string.IsNullOrEmpty(filePath) || !File.Exists(filePath))
                return null;
            try
            {
                using (Icon icon = Icon.ExtractAssociatedIcon(filePath))
                {
                    if (icon == null)
                        return null;
                    using (Bitmap bmp = icon.ToBitmap())
                    using (MemoryStream ms = new MemoryStream())
                    {
                        bmp.Save(ms, ImageFormat.Png);
                        return ms.ToArray();
                    }
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
