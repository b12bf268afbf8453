/*
 * Wraps an operation result with a status code, message and payload. The generic form types the
 * payload and adds a success flag and a processing time kept as text.
 */
using System;

namespace GALBEZO.Model.User
{
    [Serializable]
    public class ResultMsg<T>
    {
        public int StatusCode { get; set; }
        public string Message { get; set; }
        public T Data { get; set; }
        public bool Status { get; set; }
        public string ProcessTime { get; set; }
    }

    [Serializable]
    public class ResultMsg
    {
        public int StatusCode { get; set; }
        public string Message { get; set; }
        public Object Data { get; set; }
    }
}
