using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace GALBEZO.Tool
{
    /// <summary>
    /// The project's encryption and hashes: the AES-encrypted URL and socket values shared with the
    /// resource service, the password MD5 and the file hashes for the upload checks.
    /// </summary>
    public static class Security
    {
        private static readonly byte[] Key = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes("GALBEZO.Security.Key"));
        private static readonly byte[] IV = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes("GALBEZO.Security.IV"));

        /// <summary>
        /// Encrypts text for a URL part or a service argument: UTF-8, AES, upper-case hex.
        /// </summary>
        public static string GetEncValue(string value)
        {
            return ToHex(GetEncByteValue(Encoding.UTF8.GetBytes(value)), "X2");
        }

        /// <summary>
        /// The text that GetEncValue encrypted.
        /// </summary>
        public static string GetDecValue(string value)
        {
            byte[] data = new byte[value.Length / 2];
            for (int i = 0; i < data.Length; i++)
                data[i] = Convert.ToByte(value.Substring(i * 2, 2), 16);
            return Encoding.UTF8.GetString(GetDecByteValue(data));
        }

        /// <summary>
        /// Encrypts a secret socket message (AES-128, CBC, PKCS7).
        /// </summary>
        public static byte[] GetEncByteValue(byte[] data)
        {
            using (Aes aes = Aes.Create())
            using (ICryptoTransform t = aes.CreateEncryptor(Key, IV))
                return t.TransformFinalBlock(data, 0, data.Length);
        }

        /// <summary>
        /// Decrypts what GetEncByteValue encrypted.
        /// </summary>
        public static byte[] GetDecByteValue(byte[] data)
        {
            using (Aes aes = Aes.Create())
            using (ICryptoTransform t = aes.CreateDecryptor(Key, IV))
                return t.TransformFinalBlock(data, 0, data.Length);
        }

        /// <summary>
        /// MD5 of the UTF-8 text as upper-case hex (the login password).
        /// </summary>
        public static string StringToMD5Hash(string value)
        {
            using (MD5 md5 = MD5.Create())
                return ToHex(md5.ComputeHash(Encoding.UTF8.GetBytes(value)), "X2");
        }

        /// <summary>
        /// SHA-1 of the whole file as lower-case hex (the duplicate check).
        /// </summary>
        public static string GetSHA1(FileStream file)
        {
            using (SHA1 sha1 = SHA1.Create())
                return Hash(sha1, file);
        }

        /// <summary>
        /// MD5 of the whole file as lower-case hex (the primary-school upload header).
        /// </summary>
        public static string MD5ByHashAlgorithm(FileStream file)
        {
            using (MD5 md5 = MD5.Create())
                return Hash(md5, file);
        }

        private static string Hash(HashAlgorithm algorithm, FileStream file)
        {
            file.Position = 0;
            return ToHex(algorithm.ComputeHash(file), "x2");
        }

        private static string ToHex(byte[] data, string format)
        {
            StringBuilder sb = new StringBuilder(data.Length * 2);
            foreach (byte b in data)
                sb.Append(b.ToString(format));
            return sb.ToString();
        }
    }
}
