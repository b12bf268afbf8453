using System;

namespace GALBEZO.Model
{/// <summary>
    /// 数据类型
    /// </summary>
    public enum DataType
    {
        /// <summary>
        /// None, 0, is what an unset DataType field reads as.
        /// </summary>
        None = 0,
        /// <summary>
        /// 整型
        /// </summary>
        Integer = 3,
        /// <summary>
        /// 字节型
        /// </summary>
        Byte = 17,
        /// <summary>
        /// 时间类
        /// </summary>
        DateTime = 7,
        /// <summary>
        /// 字符型（不限长度）
        /// </summary>
        Text = 130,
        /// <summary>
        /// 单精度浮点型
        /// </summary>
        Single = 4,
        /// <summary>
        /// 双精度浮点型
        /// </summary>
        Double = 5,
        /// <summary>
        /// 字符型（定长，配合 TextLength）
        /// </summary>
        VarChar = 200
    }

    /// <summary>
    /// 字段类型
    /// </summary>
    public enum FieldType
    {
        /// <summary>
        /// Declaring a field as PrimaryKey marks it as the key, as ID does in Pal_ListUpload.
        /// </summary>
        None = 0,
        /// <summary>
        /// 主键
        /// </summary>
        PrimaryKey = 1,
        /// <summary>
        /// 辅键
        /// </summary>
        SubPrimaryKey = 2
    }

    /// <summary>
    /// 增长方式
    /// </summary>
    public enum GrowthPattern
    {
        /// <summary>
        /// The operations start at 1, so 0 means no operation.
        /// </summary>
        None = 0,
        /// <summary>
        /// 增加
        /// </summary>
        Add = 1,
        /// <summary>
        /// 减少
        /// </summary>
        Minus = 2,
        /// <summary>
        /// 乘以
        /// </summary>
        Multiply = 3,
        /// <summary>
        /// 除以
        /// </summary>
        Division = 4
    }

    /// <summary>
    /// 是否为空
    /// </summary>
    public enum AllowNulls
    {
        /// <summary>
        /// 为空
        /// </summary>
        Null = 1,
        /// <summary>
        /// 不为空
        /// </summary>
        Not_Null = 2
    }

}
