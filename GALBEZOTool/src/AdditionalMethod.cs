using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using Newtonsoft.Json;

namespace GALBEZO.Tool
{
    /// <summary>
    /// Conversions shared by every layer: text to number, JSON to object, rows and models to other shapes.
    /// </summary>
    public static class AdditionalMethod
    {
        /// <summary>
        /// Text to int; null is 0, text that is no number throws.
        /// </summary>
        public static int ToInt(this string s)
        {
            return Convert.ToInt32(s);
        }

        /// <summary>
        /// Reads a JSON reply into T.
        /// </summary>
        public static T JsonToT<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }

        /// <summary>
        /// Maps the first row of the table to a new T, column by property name; null when there is no row.
        /// </summary>
        public static T ConvertFirstTOT<T>(DataTable dt) where T : new()
        {
            if (dt == null || dt.Rows.Count == 0)
                return default(T);
            T model = new T();
            DataRow row = dt.Rows[0];
            foreach (PropertyInfo p in typeof(T).GetProperties())
            {
                if (!dt.Columns.Contains(p.Name) || !p.CanWrite || row[p.Name] == DBNull.Value)
                    continue;
                Type type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                p.SetValue(model, Convert.ChangeType(row[p.Name], type), null);
            }
            return model;
        }

        /// <summary>
        /// The model's public properties as name and value text.
        /// </summary>
        public static Dictionary<string, string> ToDictionary<T>(T model)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            foreach (PropertyInfo p in typeof(T).GetProperties())
            {
                object value = p.GetValue(model, null);
                dic.Add(p.Name, value == null ? "" : value.ToString());
            }
            return dic;
        }
    }
}
