/*
 * Reads one named value from a fixed subkey path under HKEY_CURRENT_USER; the path is set at
 * construction and the key is opened again on each read.
 */
using Microsoft.Win32;

namespace GALBEZO.Tool
{
    /// <summary>
    /// 读注册表中某个键下的值
    /// </summary>
    public class RegistryOpreation
    {
        private readonly string subKeyPath;
        private readonly RegDomain root;

        public RegistryOpreation(string subKeyPath, RegDomain root)
        {
            this.subKeyPath = subKeyPath;
            this.root = root;
        }

        /// <summary>
        /// 读值；键或值不存在时返回 null（没有注册表的系统上也一样）。
        /// </summary>
        public object ReadRegeditKey(string valueName)
        {
            // OpenSubKey opens the key read-only, and a missing subkey gives null rather than an
            // exception.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(subKeyPath))
            {
                return key == null ? null : key.GetValue(valueName);
            }
        }
    }
}
