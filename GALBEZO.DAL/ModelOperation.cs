/*
 * Builds parameterized OleDb SQL statements for select, insert, update and delete from a model
 * object's public properties, found by reflection, and maps query results back onto model
 * instances. TableAttribute supplies the table name and FieldAttribute supplies column names, key
 * roles, defaults, null rules and growth patterns. Every public entry point calls Clear and then
 * fills the shared buffers (columns, condition, valueTag, values) through one per-property helper,
 * formats the statement and hands it with its parameters to IDBUtil. Property values that are
 * null, empty, or whose text parses as the integer -1 count as unset and are mostly skipped.
 * Because the buffers are instance fields, two operations must not run on one instance at the same
 * time.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Text;
using System.Reflection;
using GALBEZO.Model;
using System.Data;
using GALBEZO.Msg;

namespace GALBEZO.DAL
{
    /// <summary>
    /// Reflection-driven data access for models; one instance holds buffers that are reused, and
    /// reset, by each operation.
    /// </summary>
    public class ModelOperation
    {
        /// <summary>
        /// Runs the finished SQL; supplied once through the constructor.
        /// </summary>
        IDBUtil dbu;
        StringBuilder columns = new StringBuilder();
        StringBuilder condition = new StringBuilder();
        StringBuilder valueTag = new StringBuilder();
        /// <summary>
        /// Parameters in the order their placeholders appear in the SQL; this order matters because
        /// OleDb binds parameters by position rather than by name.
        /// </summary>
        List<OleDbParameter> values = new List<OleDbParameter>();
        /// <summary>
        /// Composite format string for the current statement, later filled with table, columns and
        /// condition.
        /// </summary>
        string operation;
        string tableName;
        Type type;

        public ModelOperation(IDBUtil dbu)
        {
            this.dbu = dbu;
        }

        /// <summary>
        /// Empties the buffers of the last operation, so that one instance can run several.
        /// </summary>
        private void Clear()
        {
            columns.Clear();
            condition.Clear();
            valueTag.Clear();
            values.Clear();
        }

        /// <summary>
        /// 检索基本模型信息。
        /// </summary>
        /// <typeparam name="T">所有模型</typeparam>
        /// <param name="obj">要检索的对象</param>
        /// <returns>返回检索后的数据模型</returns>
        public T SelectOne<T>(T obj)
        {
            // The buffers still hold the previous operation's text and parameters, so they must be
            // emptied first.
            Clear();
            // Uses the runtime type of obj rather than T, so table name and properties come from
            // the actual model class.
            type = obj.GetType();
            tableName = GetTableName(type.GetCustomAttributes(false), type);
            // A fresh instance is returned even when reflection or mapping fails, leaving its
            // properties at their defaults.
            T rtn = (T)Activator.CreateInstance(type);

            try
            {
                PropertyInfo[] infos = type.GetProperties();
                foreach (PropertyInfo info in infos)
                {
                    // Query by example: every property holding a set value becomes an equality
                    // filter, while null, empty or -1 values add none; a numeric 0 is still a
                    // filter.
                    Select_AttributeValue(info.GetCustomAttributes(false), info, info.GetValue(obj, null));
                }
            }
            catch (Exception e)
            {
                ErrorLog.WriteError(e);
                return rtn;
            }

            // "Where 1=1" lets every fragment start with " and "; e.g. Id=5, Name="a" gives
            // "Select * From Users Where 1=1  and Id=@Id and Name=@Name".
            if (condition.Length > 0)
            {
                operation = "Select {0} From {1} Where 1=1 {2}";
            }
            else
            {
                operation = "Select {0} From {1}";
            }
            string sql = string.Format(operation, "*", tableName, condition.ToString());
            DataSet ds = dbu.SafeGetDataSet(sql, values);

            // Only the first row of the first table is mapped onto rtn; further rows are ignored.
            if (ds.Tables.Count > 0)
            {
                try
                {
                    GetSelectedValue(ref rtn, ds);
                }
                catch (Exception e)
                {
                    ErrorLog.WriteError(e, sql);
                }
            }
            return rtn;
        }

        public List<T> SelectMulti<T>(T obj, params string[] additional)
        {
            Clear();
            type = obj.GetType();
            operation = "Select {0} From {1}";
            tableName = GetTableName(type.GetCustomAttributes(false), type);

            List<T> rtn = new List<T>();

            try
            {
                PropertyInfo[] infos = type.GetProperties();
                foreach (PropertyInfo info in infos)
                {
                    Select_AttributeValue(info.GetCustomAttributes(false), info, info.GetValue(obj, null));
                }
            }
            catch (Exception e)
            {
                // Reflection failures here go to the console and an empty list is returned.
                Console.WriteLine(e.Message);
                return rtn;
            }
            if (condition.Length > 0)
            {
                operation = "Select {0} From {1} Where 1=1 {2}";
            }
            else
            {
                operation = "Select {0} From {1}";
            }

            // Chosen columns are joined with commas, e.g. {"Id","Name"} gives "Select Id,Name From
            // ..."; with none, "*" is used, and unselected properties keep their defaults.
            string sql = string.Format(operation, additional.Length != 0 ? string.Join(",", additional) : "*", tableName, condition.ToString());
            DataSet ds = dbu.SafeGetDataSet(sql, values);

            if (ds.Tables.Count > 0)
            {
                try
                {
                    // The runtime type is passed so that each row creates an instance of the
                    // actual model class, not of T.
                    GetSelectedValue(ref rtn, type, ds);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                }
            }
            return rtn;
        }

        //数据转换
        public void GetSelectedValue<T>(ref List<T> values, Type type, DataSet ds)
        {
            DataTable dataTable = ds.Tables[0];

            if (dataTable.Rows.Count > 0)
            {
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    T model = (T)Activator.CreateInstance(type);
                    PropertyInfo[] infos = model.GetType().GetProperties();

                    for (int i = 0; i < dataTable.Columns.Count; i++)
                    {
                        foreach (PropertyInfo info in infos)
                        {
                            if (info.Name.ToLower().Equals(dataTable.Columns[i].ColumnName.ToLower()))
                            {
                                try
                                {
                                    // Each cell is read as text and converted back; a database
                                    // null turns into an empty string and is stored as null.
                                    String value = dataRow[i].ToString();
                                    if (!info.PropertyType.IsGenericType)
                                    {
                                        // Convert.ChangeType parses the text into the property's
                                        // non-generic type, e.g. "42" into an int property.
                                        info.SetValue(model, (string.IsNullOrEmpty(value) ? null : Convert.ChangeType(value, info.PropertyType)), null);
                                    }
                                    else
                                    {
                                        // Only Nullable<> is handled among generic property types;
                                        // others are left at their defaults.
                                        Type genericTypeDefinition = info.PropertyType.GetGenericTypeDefinition();
                                        if (genericTypeDefinition == typeof(Nullable<>))
                                        {
                                            // For int? and similar, the text is converted to the
                                            // underlying type, e.g. "3" to int, before being
                                            // stored.
                                            info.SetValue(model, (string.IsNullOrEmpty(value) ? null : Convert.ChangeType(value, Nullable.GetUnderlyingType(info.PropertyType))), null);
                                        }
                                    }
                                }
                                catch (Exception e)
                                {
                                    // A failed conversion is logged and the search goes on through
                                    // the remaining properties, while a successful set breaks out
                                    // to the next column.
                                    Console.WriteLine(e.Message.ToString() + e.StackTrace);
                                    continue;
                                }
                                break;
                            }
                        }
                    }
                    // The model is added even when no column matched any property.
                    values.Add(model);
                }
            }
        }

        /// <summary>
        /// Copies the first row of the first table onto the instance given; with no rows the
        /// instance is left untouched.
        /// </summary>
        public void GetSelectedValue<T>(ref T value, DataSet ds)
        {
            DataTable dataTable = ds.Tables[0];

            if (dataTable.Rows.Count > 0)
            {
                PropertyInfo[] infos = value.GetType().GetProperties();

                for (int i = 0; i < dataTable.Columns.Count; i++)
                {
                    foreach (PropertyInfo info in infos)
                    {
                        if (info.Name.ToLower().Equals(dataTable.Columns[i].ColumnName.ToLower()))
                        {
                            try
                            {
                                // Reads only row 0; the conversions follow the same rules as the
                                // list version above.
                                String v = dataTable.Rows[0][i].ToString();
                                if (!info.PropertyType.IsGenericType)
                                {
                                    info.SetValue(value, (string.IsNullOrEmpty(v) ? null : Convert.ChangeType(v, info.PropertyType)), null);
                                }
                                else
                                {
                                    Type genericTypeDefinition = info.PropertyType.GetGenericTypeDefinition();
                                    if (genericTypeDefinition == typeof(Nullable<>))
                                    {
                                        info.SetValue(value, (string.IsNullOrEmpty(v) ? null : Convert.ChangeType(v, Nullable.GetUnderlyingType(info.PropertyType))), null);
                                    }
                                }
                            }
                            catch (Exception e)
                            {
                                Console.WriteLine(e.Message.ToString() + e.StackTrace);
                                continue;
                            }
                            break;
                        }
                    }
                }
            }

        }

        private void Select_AttributeValue(object[] att, PropertyInfo info, object value)
        {
            int eInt = 0;
            //如果为空则不选 
            if (value == null || (value.ToString().Length == 0 || (int.TryParse(value.ToString(), out eInt) && eInt == -1)))
            { return; }

            // With attributes present, only an exact FieldAttribute adds a filter; a property with
            // other attributes and no FieldAttribute is not filtered on.
            if (att.Length != 0)
            {
                foreach (System.Attribute attr in att)
                {
                    if (attr.GetType() == typeof(FieldAttribute))
                    {
                        FieldAttribute fa = (FieldAttribute)attr;
                        object obj = value;
                        string tagName = info.Name;

                        if (fa.FieldName != null)
                        {
                            tagName = fa.FieldName;
                        }

                        // The placeholder keeps the property name while the SQL column may be
                        // renamed through FieldName.
                        OleDbParameter parameter = new OleDbParameter("@" + info.Name, obj);
                        values.Add(parameter);
                        condition.Append(" and " + tagName + "=@" + info.Name);
                    }
                }
            }
            else
            {
                // Without any attribute the property name serves as both column and placeholder.
                OleDbParameter parameter = new OleDbParameter("@" + info.Name, value);
                values.Add(parameter);
                condition.Append(" and " + info.Name + "=@" + info.Name);
            }
        }

        /// <summary>
        /// Builds an insert from the model's columns; returns false if reflection fails, otherwise
        /// the result of ExecuteSql.
        /// </summary>
        public bool Insert(Object model)
        {
            Clear();
            type = model.GetType();
            operation = "Insert into {0} ({1}) Values({2})";
            tableName = GetTableName(type.GetCustomAttributes(false), type);
            try
            {
                PropertyInfo[] infos = type.GetProperties();
                foreach (PropertyInfo info in infos)
                {
                    Insert_AttributeValue(info.GetCustomAttributes(false), info, info.GetValue(model, null));
                }
            }
            catch (Exception e)
            {
                // The logged text is formatted from the buffers before their trailing commas are
                // removed.
                ErrorLog.WriteError(e, string.Format(operation, tableName, columns, valueTag));
                return false;
            }

            // Trailing commas are removed here, e.g. "Insert into T (Name,Age)
            // Values(@Name,@Age)"; at least one column must have been added, since Remove with
            // index -1 throws.
            return dbu.ExecuteSql(string.Format(operation, tableName, columns.ToString().Remove(columns.Length - 1, 1), valueTag.ToString().Remove(valueTag.Length - 1, 1)), values);
        }

        public int InsertWithID(Object model)
        {
            Clear();
            type = model.GetType();
            // The template from ConstantData.INSERT_ID is filled with the same table, column and
            // placeholder arguments as Insert.
            operation = GALBEZO.Tool.ConstantData.INSERT_ID;
            tableName = GetTableName(type.GetCustomAttributes(false), type);
            try
            {
                PropertyInfo[] infos = type.GetProperties();
                foreach (PropertyInfo info in infos)
                {
                    Insert_AttributeValue(info.GetCustomAttributes(false), info, info.GetValue(model, null));
                }
            }
            catch (Exception e)
            {
                ErrorLog.WriteError(e, string.Format(operation, tableName, columns, valueTag));
                return 0;
            }

            // The scalar result of the statement is read as the new row's id.
            object InsertID = dbu.ExecuteScalar(string.Format(operation, tableName, columns.ToString().Remove(columns.Length - 1, 1), valueTag.ToString().Remove(valueTag.Length - 1, 1)), values);
            int InsertIDInt = 0;
            // A result whose text is not an integer is returned as 0, the same value used for a
            // reflection failure.
            if (!int.TryParse(InsertID.ToString(), out InsertIDInt))
            {
                return 0;
            }
            else
            {
                return InsertIDInt;
            }
        }

        /// <summary>
        /// Adds one column and placeholder for an insert, applying FieldAttribute defaults and null
        /// rules.
        /// </summary>
        private void Insert_AttributeValue(object[] att, PropertyInfo info, object value)
        {
            int eInt = -1;
            if (att.Length != 0)
            {
                foreach (System.Attribute attr in att)
                {
                    if (attr.GetType() == typeof(FieldAttribute))
                    {
                        FieldAttribute fa = (FieldAttribute)attr;
                        //对标识字段的处理
                        if (fa.FieldType == FieldType.PrimaryKey)
                        {
                            return;
                        }

                        object obj = value;
                        string tagName = info.Name;

                        if (fa.FieldName != null)
                        {
                            tagName = fa.FieldName;
                        }

                        //在设置默认值之前检查是否需要默认值。
                        if (obj == null || (int.TryParse(value.ToString(), out eInt) && eInt == -1) || value.ToString().Length == 0)
                        {
                            if (fa.DefaultValue != null)
                            {
                                obj = fa.DefaultValue;
                            }
                        }

                        // Not-null columns are always inserted: a null with no default becomes "",
                        // and -1 becomes 0.
                        if (fa.IsNull == AllowNulls.Not_Null)
                        {
                            if (obj == null)
                            {
                                try
                                {
                                    obj = "";
                                }
                                catch (Exception)
                                {
                                    obj = 0;
                                }
                            }
                            else
                            {
                                try
                                {
                                    if (int.TryParse(obj.ToString(), out eInt) && eInt == -1)
                                    {
                                        obj = 0;
                                    }
                                }
                                catch (Exception)
                                {
                                    Console.WriteLine(eInt);
                                }
                            }
                            OleDbParameter parameter = new OleDbParameter("@" + info.Name, obj);
                            values.Add(parameter);
                            columns.Append(tagName + ",");
                            valueTag.Append("@" + info.Name + ",");
                        }
                        else if (obj != null)
                        {
                            // Checked again because a DefaultValue may itself be -1 or empty.
                            if (!(int.TryParse(obj.ToString(), out eInt) && eInt == -1) && obj.ToString().Length > 0)
                            {
                                OleDbParameter parameter = new OleDbParameter("@" + info.Name, obj);
                                values.Add(parameter);
                                columns.Append(tagName + ",");
                                valueTag.Append("@" + info.Name + ",");
                            }
                        }
                    }
                }
            }
            else
            {
                // Properties without attributes are inserted unconditionally, even when null.
                OleDbParameter parameter = new OleDbParameter("@" + info.Name, value);
                values.Add(parameter);
                columns.Append(info.Name + ",");
                valueTag.Append("@" + info.Name + ",");
            }
        }

        /// <summary>
        /// Writes set properties as Set clauses and uses the key field as the Where condition;
        /// returns false on reflection failure.
        /// </summary>
        public bool Update(object model)
        {
            Clear();
            type = model.GetType();
            operation = "Update {0} Set {1} Where {2}";
            tableName = GetTableName(type.GetCustomAttributes(false), type);
            // Stays a blank parameter unless a key property is found.
            OleDbParameter paraID = new OleDbParameter();

            try
            {
                PropertyInfo[] infos = type.GetProperties();
                foreach (PropertyInfo info in infos)
                {
                    Update_AttributeValue(info.GetCustomAttributes(false), info, info.GetValue(model, null), ref paraID);
                }
            }
            catch (Exception e)
            {
                ErrorLog.WriteError(e, string.Format(operation, tableName, columns, condition));
                return false;
            }

            // The key parameter is added last because the Where placeholder follows all Set
            // placeholders in the SQL.
            values.Add(paraID);
            // Example: Name="a" with key Id=7 gives "Update T Set Name=@Name Where Id=@Id".
            return dbu.ExecuteSql(string.Format(operation, tableName, columns.ToString().Remove(columns.Length - 1, 1), condition.ToString()), values);
        }

        /// <summary>
        /// An unset value is skipped, so that column keeps its stored value; a key field goes into
        /// the condition instead of the Set list.
        /// </summary>
        private void Update_AttributeValue(object[] att, PropertyInfo info, object value, ref OleDbParameter paraID)
        {
            int eInt = 0;
            if (value == null || value.ToString().Length == 0 ||
                    (int.TryParse(value.ToString(), out eInt) && eInt == -1))
            { return; }

            if (att.Length != 0)
            {
                foreach (System.Attribute attr in att)
                {
                    if (attr.GetType() == typeof(FieldAttribute))
                    {
                        FieldAttribute fa = (FieldAttribute)attr;
                        object obj = value;
                        string tagName = info.Name;
                        if (fa.FieldName != null)
                        {
                            tagName = fa.FieldName;
                        }

                        // PrimaryKey and SubPrimaryKey both set paraID and the condition, then
                        // skip the Set list.
                        if (fa.FieldType == FieldType.PrimaryKey)
                        {
                            paraID = new OleDbParameter("@" + info.Name, obj);
                            condition.Append(tagName + "=@" + info.Name);
                            return;
                        }
                        if (fa.FieldType == FieldType.SubPrimaryKey)
                        {
                            paraID = new OleDbParameter("@" + info.Name, obj);
                            condition.Append(tagName + "=@" + info.Name);
                            return;
                        }
                        double n = 0;
                        // Only values whose text parses as a number can be written through a
                        // growth pattern.
                        if (double.TryParse(obj.ToString(), out n))
                        {
                            tagName = CheckGrowthPattern(fa, tagName, n);
                        }
                        OleDbParameter parameter = new OleDbParameter("@" + info.Name, obj);
                        values.Add(parameter);
                        // With the Add pattern, Stock=5 gives "Stock +=@Stock,"; otherwise
                        // "Stock=@Stock,".
                        columns.Append(tagName + "=@" + info.Name + ",");
                    }
                }
            }
            else
            {
                // Properties without attributes are always written as plain assignments.
                OleDbParameter parameter = new OleDbParameter("@" + info.Name, value);
                values.Add(parameter);
                columns.Append(info.Name + "=@" + info.Name + ",");
            }
            return;
        }

        /// <summary>
        /// Appends the operator of the field's GrowthPattern to the column name when the value is
        /// strictly greater than Min; otherwise the name is returned as is.
        /// </summary>
        private static string CheckGrowthPattern(FieldAttribute fi, string columnName, double none)
        {
            // E.g. with Min 0, a value of 5 gets the operator but a value of 0 does not.
            if (none > fi.Min)
            {
                switch (fi.GrowthPattern)
                {
                    case GrowthPattern.Add:
                        columnName = columnName + " +";
                        break;
                    case GrowthPattern.Minus:
                        columnName = columnName + " -";
                        break;
                    case GrowthPattern.Multiply:
                        columnName = columnName + " *";
                        break;
                    case GrowthPattern.Division:
                        columnName = columnName + " /";
                        break;
                }
            }
            return columnName;
        }

        /// <summary>
        /// Deletes the rows matched by the model's key fields and returns the result of ExecuteSql.
        /// </summary>
        public bool Delete(Object model)
        {
            Clear();
            type = model.GetType();
            operation = "Delete From {0} Where {1}";
            tableName = GetTableName(type.GetCustomAttributes(false), type);
            try
            {
                PropertyInfo[] infos = type.GetProperties();
                foreach (PropertyInfo info in infos)
                {
                    Delete_AttributeValue(info.GetCustomAttributes(false), info, info.GetValue(model, null));
                }
            }
            catch (Exception e)
            {
                ErrorLog.WriteError(e, string.Format(operation, tableName, condition));
            }

            // Example: key Id=7 gives "Delete From T Where Id=@Id".
            return dbu.ExecuteSql(string.Format(operation, tableName, condition.ToString()), values);
        }

        /// <summary>
        /// Adds a condition only for a FieldAttribute marked PrimaryKey or SubPrimaryKey; the "as"
        /// cast here also accepts subclasses.
        /// </summary>
        private void Delete_AttributeValue(object[] att, PropertyInfo info, object value)
        {
            if (att.Length != 0)
            {
                foreach (System.Attribute attr in att)
                {
                    FieldAttribute fa = attr as FieldAttribute;
                    if (fa != null && (fa.FieldType == FieldType.PrimaryKey || fa.FieldType == FieldType.SubPrimaryKey))
                    {
                        int eInt = -1;
                        string tagName = info.Name;
                        if (fa.FieldName != null)
                        {
                            tagName = fa.FieldName;
                        }
                        // An unset key value adds no condition.
                        if (value == null || value.ToString().Length == 0 ||
                                    (int.TryParse(value.ToString(), out eInt) && eInt == -1))
                        { return; }
                        OleDbParameter parameter = new OleDbParameter("@" + info.Name, value);
                        values.Add(parameter);
                        condition.Append(tagName + "=@" + info.Name);
                        return;
                    }
                }
            }
            return;
        }

        /// <summary>
        /// The first TableAttribute found decides: its TableName when not empty, otherwise the
        /// class name.
        /// </summary>
        private string GetTableName(object[] att, Type type)
        {
            if (att.Length != 0)
            {
                foreach (System.Attribute attr in att)
                {
                    TableAttribute ta = attr as TableAttribute;
                    if (ta == null)
                        continue;
                    if (ta.TableName != null && ta.TableName.Length > 0)
                    {
                        return ta.TableName;
                    }
                    else
                    {
                        return type.Name;
                    }
                }
            }
            // Without a TableAttribute the class name is used as the table name.
            return type.Name;
        }
    }
}
