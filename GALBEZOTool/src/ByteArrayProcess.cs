using System.IO;
using System.IO.Compression;

namespace GALBEZO.Tool
{
    /// <summary>
    /// GZip compression of the socket messages that are not secret.
    /// </summary>
    public static class ByteArrayProcess
    {
        /// <summary>
        /// The data, GZip-compressed.
        /// </summary>
        public static byte[] CompressByteArray(byte[] data)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (GZipStream zip = new GZipStream(ms, CompressionMode.Compress))
                    zip.Write(data, 0, data.Length);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The data that CompressByteArray compressed; null when it is no GZip data.
        /// </summary>
        public static byte[] DecompressByteArrary(byte[] data)
        {
            try
            {
                using (GZipStream zip = new GZipStream(new MemoryStream(data), CompressionMode.Decompress))
                using (MemoryStream ms = new MemoryStream())
                {
                    zip.CopyTo(ms);
                    return ms.ToArray();
                }
            }
            catch (InvalidDataException)
            {
                return null;
            }
        }
    }
}
