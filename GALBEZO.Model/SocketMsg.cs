/*
 * Wraps a result of any type with a status, a message and a creation time. Initializers make a new
 * message ok, with message "无", stamped with local DateTime.Now.
 */
using System;
using GALBEZO.Tool;

namespace GALBEZO.Model
{
    public class SocketMsg<T>
    {
        /// <summary>
        /// 需要返回的模型
        /// </summary>
        public T Result { get; set; }


        /// <summary>
        /// 消息创建时间
        /// </summary>
        public DateTime Time { get; set; } = DateTime.Now;

        /// <summary>
        /// 错误类型
        /// </summary>
        public SocketStatus Status { get; set; }=SocketStatus.ok;

        /// <summary>
        /// 错误信息
        /// </summary>
        public string Message { get; set; }="无";

        /// <summary>
        /// Sets Status, Message and Result. Time still comes from its initializer at the moment of
        /// the call.
        /// </summary>
        public static SocketMsg<T> Get(SocketStatus status,string msg,T result) {
            return new SocketMsg<T>() { 
                Status=status,
                Message=msg,
                Result=result
            };
        }
    }
}
