using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace GALBEZO.Tool
{
    /// <summary>
    /// Turns lists of records into tables for binding to grids.
    /// </summary>
    public static class DataConvertHelper
    {
        /// <summary>
        /// One column per public property of T (nullable types by their underlying type) and one row
        /// per item; null values become DBNull.
        /// </summary>
        public static DataTable ToDataTable<T>(List<T> list)
        {
            DataTable dt = new DataTable(typeof(T).Name);
            PropertyInfo[] props = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo p in props)
            {
                dt.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
            }
            if (list == null)
                return dt;
            foreach (T item in list)
            {
                DataRow row = dt.NewRow();
                foreach (PropertyInfo p in props)
                {
                    row[p.Name] = p.GetValue(item, null) ?? DBNull.Value;
                }
                dt.Rows.Add(row);
            }
            return dt;
        }
    }
}
