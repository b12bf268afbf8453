/*
 * Defines the two attributes that map model classes to database storage. TableAttribute names the
 * table on a class. FieldAttribute, placed on a property, records the column name, its role such
 * as primary key, data type, default value, growth pattern, nullability, minimum and text length.
 * The constructors set different subsets of these, and anything not passed keeps its field
 * initializer: IsNull is Not_Null, Min is Double.MinValue, and the rest hold their type defaults.
 * Named arguments can set the properties that have setters, as Pal_MEditorCollectListUpload does
 * with DefaultValue.
 */
using System;
using System.Data.OleDb;

namespace GALBEZO.Model
{
    /// <summary>
    /// 字段属性的类
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public class FieldAttribute : Attribute
    {
        /// <summary>
        /// With no arguments, every setting keeps its initializer, and FieldName and Description
        /// stay null.
        /// </summary>
        public FieldAttribute()
        {
        }

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="fieldName">字段名</param>
        /// <param name="isnull">是否可为空</param>
        public FieldAttribute(string fieldName, AllowNulls isnull)
        {
            this.fieldName = fieldName;
            this.IsNull = isnull;
        }

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="fieldName">字段名</param>
        /// <param name="dataType">字段类型</param>
        /// <param name="isnull">是否可为空</param>
        public FieldAttribute(string fieldName, DataType dataType, AllowNulls isnull)
        {
            this.fieldName = fieldName;
            this.dataType = dataType;
            this.IsNull = isnull;
        }

        /// <summary>
        /// 字段信息
        /// </summary>
        /// <param name="fieldName">数据表中列名</param>
        /// <param name="dataType">字段类型</param>
        /// <param name="type">此属性是否是表的键(主键)</param>
        public FieldAttribute(string fieldName, DataType dataType, FieldType type)
        {
            // This overload sets the key role but not IsNull, so a key field declared this way is
            // still Not_Null through the initializer.
            this.fieldName = fieldName;
            this.dataType = dataType;
            this.type = type;
        }

        /// <summary>
        /// 字段类型
        /// </summary>
        /// <param name="type"></param>
        public FieldAttribute(FieldType type)
        {
            // FieldName stays null here, so this overload records no column name at all.
            this.type = type;
        }

        public FieldAttribute(FieldType type, AllowNulls isnull)
        {
            this.type = type;
            this.IsNull = isnull;
        }

        /// <summary>
        /// 字段名
        /// </summary>
        /// <param name="fieldName">字段名</param>
        public FieldAttribute(string fieldName)
        {
            this.fieldName = fieldName;
        }

        /// <summary>
        /// 字段信息
        /// </summary>
        /// <param name="fieldName">字段名</param>
        /// <param name="dataType">字段类型</param>
        public FieldAttribute(string fieldName, DataType dataType)
        {
            this.fieldName = fieldName;
            this.dataType = dataType;
        }

        public FieldAttribute(string fieldName, GrowthPattern gp)
        {
            this.fieldName = fieldName;
            growthPattern = gp;
        }

        /// <summary>
        /// 字段信息
        /// </summary>
        /// <param name="fieldName">字段名</param>
        /// <param name="description">属性(信息如:主键,自动增长)</param>
        public FieldAttribute(string fieldName, string description)
        {
            this.fieldName = fieldName;
            // Description is stored as free text only; nothing here reads it to set FieldType or
            // GrowthPattern.
            this.description = description;
        }

        /// <summary>
        /// This is the overload behind [Field("[ID]", FieldType.PrimaryKey)] on
        /// Pal_MEditorCollectListUpload.ID.
        /// </summary>
        public FieldAttribute(string fieldName, FieldType type)
        {
            this.fieldName = fieldName;
            this.type = type;
        }

        public FieldAttribute(string fieldName, FieldType type, string description)
        {
            this.fieldName = fieldName;
            this.type = type;
            this.description = description;
        }

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="fieldName">字段名</param>
        /// <param name="defaultValue">默认值</param>
        /// <param name="dataType">字段类型</param>
        /// <param name="type">类型(主键,外键...)</param>
        /// <param name="description">字段数据描述(主键,自动增长)</param>
        /// <param name="growthPattern">自动增长类型</param>
        /// <param name="isNull">是否可为空</param>
        public FieldAttribute(string fieldName, object defaultValue, DataType dataType, FieldType type, string description, 
            GrowthPattern growthPattern, AllowNulls isNull)
        {
            // The only constructor that sets all seven settings at once. It writes DataType
            // through the property, which stores into the same field the other overloads use.
            this.fieldName = fieldName;
            this.DataType = dataType;
            this.defaultValue = defaultValue;
            this.description = description;
            this.type = type;
            this.growthPattern = growthPattern;
            this.IsNull = isNull;
        }

        #region 字段属性
        /// <summary>
        /// type has no public setter, so FieldType can be chosen only through a constructor
        /// argument.
        /// </summary>
        private FieldType type;
        private DataType dataType;
        /// <summary>
        /// No constructor takes a length, so this stays 0 unless TextLength is given as a named
        /// argument.
        /// </summary>
        private int textLength;

        /// <summary>
        /// 字段描述
        /// </summary>
        public string Description
        {
            get { return description; }
        }

        /// <summary>
        /// 此属性在表结构中的意义(主键,外键,自增...)
        /// </summary>
        public FieldType FieldType
        {
            get { return type; }
        }
        
        /// <summary>
        /// 表的字段序列
        /// </summary>
        public string FieldName
        {
            // Read-only, so a column name can come only from a constructor argument, never from a
            // named argument.
            get { return fieldName; }
        }
        
        /// <summary>
        /// 数据字段默认值
        /// </summary>
        public object DefaultValue
        {
            // DefaultValue is an object, so it keeps the type written in the attribute: "0" stays
            // a string and 0 stays a boxed int.
            get
            { return defaultValue; }
            set
            {
                defaultValue = value;
            }
        }

        /// <summary>
        /// 自动增长的类型
        /// </summary>
        public GrowthPattern GrowthPattern
        {
            get { return growthPattern; }
            set { growthPattern = value; }
        }

        /// <summary>
        /// 字段数据最小值
        /// </summary>
        public double Min
        {
            // Starts at Double.MinValue, the lowest double, when no Min is given.
            get { return min; }
            set { min = value; }
        }

        /// <summary>
        /// 字段允许为空
        /// </summary>
        public AllowNulls IsNull
        {
            get { return isNull; }
            set { isNull = value; }
        } 

        /// <summary>
        /// 数据库类型
        /// </summary>
        public DataType DataType
        {
            get { return dataType; }
            set { dataType = value; }
        }

        /// <summary>
        /// 数据字符长度
        /// </summary>
        public int TextLength
        {
            get { return textLength; }
            set { textLength = value; }
        }

        #endregion

        #region 字段属性变量
        /// <summary>
        /// Not_Null is the value for every constructor except those that take an AllowNulls
        /// argument.
        /// </summary>
        private AllowNulls isNull = AllowNulls.Not_Null;
        private double min = Double.MinValue;
        private object defaultValue;
        private string fieldName;
        private string description;
        /// <summary>
        /// defaultValue and growthPattern keep their type defaults unless a constructor or a named
        /// argument sets them.
        /// </summary>
        private GrowthPattern growthPattern;
        #endregion
    }

    /// <summary>
    /// 表名的类
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class TableAttribute : Attribute
    {
        /// <summary>
        /// Set only through the TableName named argument, as in [Table(TableName = ...)], since the
        /// constructor leaves it null.
        /// </summary>
        private string tableName;

        /// <summary>
        /// 属性类的构造
        /// </summary>
        public TableAttribute()
        { }

        /// <summary>
        /// 数据库对应的表
        /// </summary>
        public string TableName
        {
            get { return tableName; }
            set { tableName = value; }
        }
    }
}
