/*
 * Converts between objects and JSON and copies values by matching property names from a DataRow or
 * another object; both copy methods funnel each value through SetValue, which skips nulls and
 * unconvertible values so a copy fills what it can instead of failing.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using Newtonsoft.Json;

namespace GALBEZO.Tool
{
    /// <summary>
    /// JSON 的读写，以及按同名属性（列）在对象之间复制值。
    /// </summary>
    public static class Formatting
    {
        /// <summary>
        /// JSON 转为 T；文本不合法时返回 default(T)。
        /// </summary>
        public static T GetJson<T>(string json)
        {
            // Invalid or null text does not throw; the caller gets default(T), such as null for a
            // class.
            try
            {
                return JsonConvert.DeserializeObject<T>(json);
            }
            catch (Exception)
            {
                return default(T);
            }
        }

        /// <summary>
        /// 对象转为 JSON。
        /// </summary>
        public static string SetJson(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        /// <summary>
        /// 把行里与属性同名（不分大小写）的列的值写入 target；空值和转换不了的值跳过。
        /// </summary>
        public static void ExchangeValueDataRow(object target, DataRow row)
        {
            foreach (PropertyInfo p in target.GetType().GetProperties())
            {
                if (p.CanWrite && row.Table.Columns.Contains(p.Name))
                    SetValue(target, p, row[p.Name]);
            }
        }

        /// <summary>
        /// 把 source 与 target 同名（不分大小写）的属性的值写入 target；空值和转换不了的值跳过。
        /// </summary>
        public static void ExchangeValueObject(object target, object source)
        {
            Type sourceType = source.GetType();
            foreach (PropertyInfo p in target.GetType().GetProperties())
            {
                PropertyInfo s = sourceType.GetProperty(p.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                // Indexers are skipped because reading them needs index arguments.
                if (p.CanWrite && s != null && s.CanRead && s.GetIndexParameters().Length == 0)
                    SetValue(target, p, s.GetValue(source, null));
            }
        }

        /// <summary>
        /// 去掉文件名里不能用的字符。
        /// </summary>
        public static string RemoveCharacter(string s)
        {
            foreach (char c in Path.GetInvalidFileNameChars())
                s = s.Replace(c.ToString(), "");
            // The second pass removes the Windows-reserved characters even where the platform's
            // invalid set is smaller, so "a/b:c.txt" becomes "abc.txt" everywhere.
            foreach (char c in "\\/:*?\"<>|")
                s = s.Replace(c.ToString(), "");
            return s;
        }

        private static void SetValue(object target, PropertyInfo p, object value)
        {
            // Nulls leave the target's current value in place.
            if (value == null || value == DBNull.Value)
                return;
            Type type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            try
            {
                // Values already of a fitting type are set as is; others go through
                // Convert.ChangeType, so a decimal 3 fills an int? property with 3, while "abc"
                // for an int throws and is ignored below.
                p.SetValue(target, type.IsInstanceOfType(value) ? value : Convert.ChangeType(value, type), null);
            }
            catch (Exception)
            {
            }
        }
    }
}
