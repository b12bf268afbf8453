/*
 * Brings the local user database into line with a fixed list of model classes. For each class it
 * works out the table name, creates the table when missing, then compares every public property
 * with the table's columns. Missing columns are added with a SQL type taken from a FieldAttribute
 * or from the property's CLR type. Existing columns whose provider type code or length differs
 * from the attribute are altered. All DDL runs on one open OleDb connection from CheckTable; a
 * failing single statement is printed and skipped, so later columns and tables are still
 * processed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALBEZO.Model;
using GALBEZO.Tool;
using System.Reflection;
using System.Data.OleDb;
using System.Data;

namespace GALBEZO.DAL
{
    public class ValidateFull
    {

       /// <summary>
       /// The model types to check, filled by the constructor; adding a type here makes CheckTable
       /// create and maintain its table.
       /// </summary>
       private List<Type> obj=new List<Type>();
        public ValidateFull()
        {
            // Eight types, and tables are checked in this order.
            obj.Add(typeof(Pal_ListUpload));
            obj.Add(typeof(Pal_MEditorListUpload));
            obj.Add(typeof(Pal_MListDown));
            obj.Add(typeof(Pal_MReplace));
            obj.Add(typeof(Pal_PEditorListUpload));
            obj.Add(typeof(Pal_PListDown));
            obj.Add(typeof(Pal_MSupportListUpload));
            obj.Add(typeof(Pal_MEditorCollectListUpload));
        }

        #region 验证本地数据库

        /// <summary>
        /// 验证本地表结构
        /// </summary>
        /// <returns></returns>
       public bool CheckTable()
       {
           try
           {
               using (OleDbConnection con = new OleDbConnection(GALBEZO.Tool.ConstantData.USER_CONNECTIONSTRING))
               {
                   con.Open();
                   // Restricting TABLE_TYPE to 'Table' lists user tables only, leaving out system
                   // tables and views.
                   DataTable dt = con.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "Table" });
                   foreach (Type item in obj)
                   {
                       string tableName = GetTableName(item.GetCustomAttributes(false), item);
                       bool isDo=false;
                       foreach (DataRow row in dt.Rows)
                       {
                           // Names are compared with plain Equals, which is case-sensitive.
                           if (row["TABLE_NAME"].ToString().Equals(tableName))
                           {
                               isDo = true;
                           }
                       }
                       //创建一张表
                       if (!isDo)
                       {
                           // The new table starts without the model's columns; the CheckColumns
                           // call right after adds one per property.
                           CreateTable(con,tableName);

                           CheckColumns(con, tableName, item);
                       }
                       else
                       {
                           CheckColumns(con, tableName, item);
                       }
                   }
                   con.Close();
               }
               return true;
           }
           catch(Exception ex)
           {
               System.Console.WriteLine(ex.Message);
               return false;
           }   
       }

       /// <summary>
       /// Reads the table's column schema once, then walks every public property of the model,
       /// including inherited ones.
       /// </summary>
       public void CheckColumns(OleDbConnection con, string table, Type model)
       {
           // The third slot of the restriction array is the table name, so only that table's
           // columns come back, one row per column.
           DataTable dt = con.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] { null, null, table, null });
           PropertyInfo[] infos = model.GetProperties();
           foreach (PropertyInfo item in infos)
           {
               bool isDo = false;//是否存在表中
               string fieldName = item.Name;//字段名称
               string columnName;//列名称,从数据库中获取
               string dataType;//类型
               string length;//长度
               bool isEqual =false;
               int nType = 0;
               int fieldLength = 0;
               // The first FieldAttribute with a non-null FieldName supplies the column name,
               // TextLength and, when it is not None, the expected type code. A FieldAttribute
               // without a FieldName contributes nothing, and the property name is used.
               object[] atts = item.GetCustomAttributes(false);
               foreach (Attribute att in atts)
               {
                   if (att.GetType().Equals(typeof(FieldAttribute)))
                   {
                       FieldAttribute fieldatt = (FieldAttribute)att;
                       if (fieldatt.FieldName != null)
                       {
                           fieldName = fieldatt.FieldName;
                           fieldLength = fieldatt.TextLength;
                           if (fieldatt.DataType != DataType.None)
                           {
                               nType =(int)fieldatt.DataType;
                           }
                           break;
                       }
                   }
               }
               if (dt.Rows.Count > 0)
               {
                   foreach (DataRow dr in dt.Rows)
                   {
                       columnName = dr["COLUMN_NAME"].ToString();
                       dataType = dr["DATA_TYPE"].ToString();
                       length = dr["CHARACTER_MAXIMUM_LENGTH"].ToString();
                       // Every column is printed for every property, so the console gets columns
                       // times properties lines.
                       Console.WriteLine(string.Format("Name:{0} Type:{1} Length:{2}",columnName,dataType,length));
                       // Brackets are removed from the attribute name before comparing, so
                       // '[User]' matches column User; the database name is trimmed.
                       if (fieldName.Replace("[", "").Replace("]", "").Equals(columnName.Trim()))
                       {
                           isDo = true;
                           // A zero type or length means that aspect is not checked. DATA_TYPE is
                           // the provider's type code, so types match only when the DataType enum
                           // value equals that code. Length is compared as text: 50 matches '50',
                           // and a DBNull length, which prints as empty, never matches a positive
                           // length.
                           if ( nType <= 0 || dataType.ToInt()==nType)
                           {
                               if (fieldLength <= 0 || length.Equals(fieldLength.ToString()))
                               {
                                   break;
                               }
                           }

                          
                           // Reached only when the column exists but its type or length differs;
                           // isEqual then triggers the alter below.
                           isEqual = true;
                           break;
                       }
                   }
               }
               // Existing columns are only altered, never dropped, and columns with no matching
               // property are left alone.
               if (!isDo)//新增不会修改
               {
                   // Any brackets from the attribute name stay in the SQL, where Access reads them
                   // as identifier quotes.
                   AddColumnForTable(con, item,fieldName,table);
               }
               else
               {
                   //修改字段长度
                   if (isEqual)
                   {
                       CheckColumnsDataType(con,table,fieldName,(DataType)nType,fieldLength);
                   }
               }
           }
       }

       /// <summary>
       /// 修改字段类型
       /// </summary>
       /// <param name="con"></param>
       /// <param name="table"></param>
       /// <param name="column"></param>
       /// <param name="dataType"></param>
       /// <param name="length"></param>
       public void CheckColumnsDataType(OleDbConnection con, string table, string column,DataType dataType,int length)
       {
           // Only enum values above None produce SQL. Integer, Single and Double use the enum name
           // as the column type, and VarChar also takes a length.
           if (dataType > DataType.None)
           {
               string sql=null;
               switch(dataType)
               {
                   case   DataType.Integer:
                                sql = "ALTER TABLE {0} ALTER COLUMN {1} {2} ";
                                sql = string.Format(sql, table, column, dataType.ToString());
                   break;

               case   DataType.Single:
                                   sql = "ALTER TABLE {0} ALTER COLUMN {1} {2} ";
                                   sql = string.Format(sql, table, column, dataType.ToString());
                   break;

               case   DataType.Double:
                                     sql = "ALTER TABLE {0} ALTER COLUMN {1} {2} ";
                                     sql = string.Format(sql, table, column, dataType.ToString());
                   break;

               case   DataType.VarChar:
                                         // For table T, column Name, VarChar and 100, this builds
                                         // 'ALTER TABLE T ALTER COLUMN Name VarChar(100) '; a
                                         // length of 0 or less leaves the type without a size.
                                         sql = string.Format("ALTER TABLE {0} ALTER COLUMN {1} {2}{3} ", 
                                                                                                         table, 
                                                                                                         column, 
                                                                                                         dataType.ToString(),
                                                                                                         length>0?"("+length+")":"");
                   break;
               }
               // Any other enum value leaves sql null, and nothing runs.
               if (sql != null)
               {
                   Console.WriteLine(sql);
                   try
                   {

                       OleDbCommand cmd = new OleDbCommand(sql, con);
                       cmd.CommandType = CommandType.Text;
                       cmd.ExecuteNonQuery();
                       cmd.Dispose();
                   }
                   catch (Exception ex)
                   {
                       Console.WriteLine(ex.Message);
                       Console.WriteLine(ex.StackTrace);
                   }
               }
               
           }
       }



       /// <summary>
       /// 获取表名称
       /// </summary>
       /// <param name="att"></param>
       /// <returns></returns>
       private string GetTableName(object[] att,Type type)
       {
           // Only the first custom attribute is examined: its non-empty TableName wins, otherwise
           // the type name is used. A type with no attributes also uses its own name.
           if (att.Length != 0)
           {
               foreach (Attribute att1 in att)
               {
                   TableAttribute tableAtt = (TableAttribute)att1;
                   if (tableAtt.TableName != null && tableAtt.TableName.Length > 0)
                   {
                       return tableAtt.TableName;
                   }
                   else
                   {
                       return type.Name;
                   }
               }
           }
           return type.Name;
       }

       private void AddColumnForTable(OleDbConnection con, PropertyInfo type, string name, string table)
       {
           // attr ends up as the SQL type text and primaryKey as an optional constraint; the CLR
           // mapping below runs only when no attribute has set attr.
           string attr = null;
           string primaryKey = "";
           //获取数据类型
           object[] att = type.GetCustomAttributes(false);
           foreach (Attribute atts in att)
           {
               if (atts.GetType().Equals(typeof(FieldAttribute)))
               {
                   FieldAttribute fatt = (FieldAttribute)atts;

                   if (fatt.DataType != DataType.None)
                   {
                       attr = Enum.GetName(typeof(DataType), fatt.DataType);
                   }

                   // A primary key overrides any declared type: the column becomes AUTOINCREMENT
                   // PRIMARY KEY and the attribute scan stops.
                   if (fatt.FieldType == FieldType.PrimaryKey)
                   {
                       primaryKey = " PRIMARY KEY ";
                       attr = " AUTOINCREMENT ";
                       break;
                   }
               }
           }

          
           if (attr ==null)
           {
               // Maps by the CLR type's short name, so int becomes Integer, string becomes Text,
               // bool becomes Bit and decimal becomes Decimal(8,2).
               switch (type.PropertyType.Name)
               {
                   case "String":
                       attr = "Text";
                       break;
                   case "Int32":
                       attr = "Integer";
                       break;
                   case "Int64":
                       attr = "Long";
                       break;
                   case "Boolean":
                       attr = "Bit";
                       break;
                   case "Decimal":
                       attr = "Decimal(8,2)";
                       break;
                   case "Byte[]":
                       attr = "Image";
                       break;
                   case "Single":
                       attr = "Float";
                       break;
                   // Every nullable type has the short name Nullable`1, so the full name, which
                   // contains the inner type, decides; int? maps to Integer. Inner types not
                   // listed are printed and get no column.
                   case "Nullable`1":
                       if (type.PropertyType.FullName.Contains("Int32"))
                       {
                           attr = "Integer";
                       }
                       else if (type.PropertyType.FullName.Contains("Int64"))
                       {
                           attr = "Long";
                       }
                       else if (type.PropertyType.FullName.Contains("Boolean"))
                       {
                           attr = "Bit";
                       }
                       else if (type.PropertyType.FullName.Contains("Decimal"))
                       {
                           attr = "Decimal(8,2)";
                       }
                       else
                       {
                           attr = null;
                           Console.WriteLine(type.PropertyType.Name);
                       }
                       break;
                   // Unmapped types, such as double or DateTime, are printed and no column is
                   // added for them.
                   default :
                       attr = null;
                       Console.WriteLine(type.PropertyType.Name);
                       break;
               }
           }
           if (attr != null)
           {
               // An int? property Count on table T gives ALTER TABLE T ADD COLUMN Count Integer,
               // and a primary-key ID gives ALTER TABLE T ADD COLUMN ID AUTOINCREMENT PRIMARY KEY,
               // apart from extra spaces.
               string sql = "ALTER TABLE {0} ADD COLUMN {1} {2} {3} ";
               sql = string.Format(sql,table,name,attr,primaryKey);
               Console.WriteLine(sql);
               try
               {
                   
                   OleDbCommand cmd = new OleDbCommand(sql, con);
                   cmd.CommandType = CommandType.Text;
                   cmd.ExecuteNonQuery();
                   cmd.Dispose();
               }
               catch (Exception ex)
               {
                   Console.WriteLine(ex.Message);
                   Console.WriteLine(ex.StackTrace);
               }
           }
       }



       private void CreateTable(OleDbConnection con, string table)
       {
           // The statement has no column list; columns are added afterwards by CheckColumns.
           // Errors are printed and swallowed, so the column checks still run.
           string sql = string.Format("CREATE TABLE {0}",table);
           Console.WriteLine(sql);
                   try
                   {
                       
                       OleDbCommand cmd = new OleDbCommand(sql, con);
                       cmd.CommandType = CommandType.Text;
                       cmd.ExecuteNonQuery();
                       cmd.Dispose();
                   }
                   catch (Exception ex)
                   {
                       Console.WriteLine(ex.Message);
                       Console.WriteLine(ex.StackTrace);
                   }
       }

       #endregion

    }
}
