namespace GALBEZO.Model
{
    /// <summary>
    /// Reply of a duplicate check. When Repeat is false, InfoID is expected to be -1.
    /// </summary>
    public class FileRepeatValidate
    {
        /// <summary>
        /// 是否重复
        /// </summary>
        public bool Repeat { get; set; }
        /// <summary>
        /// 重复的ID，no为-1
        /// </summary>
        public int InfoID { get; set; }
        /// <summary>
        /// 消息
        /// </summary>
        public string Msg { get; set; }
    }
}
