using System;
using GALBEZO.Tool;

namespace GALBEZO.Model
{
    /// <summary>
    /// Socket reply envelope. Body is untyped, so the receiver must cast it to the type implied by
    /// Operation and Key.
    /// </summary>
    public class SocketInit
    {
        /// <summary>
        /// 操作类型
        /// </summary>
        public SocketOperation Operation { get; set; }
        /// <summary>
        /// 反馈类型
        /// </summary>
        public ResultType Type { get; set; }
        /// <summary>
        /// 返回的内容主键
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// 返回的内容
        /// </summary>
        public object Body { get; set; }
    }
}
