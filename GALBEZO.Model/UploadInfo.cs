namespace GALBEZO.Model
{
    /// <summary>
    /// 资源上传
    /// </summary>
    public class UploadInfo<T>
    {
        /// <summary>
        /// A public parameterless constructor lets serializers and object initializers build this
        /// type.
        /// </summary>
        public UploadInfo() { }

        /// <summary>
        /// 文件名称
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// 文件大小
        /// </summary>
        public long FileSize { get; set; }

        /// <summary>
        /// 资源属性
        /// </summary>
        public T SoftInfo { get; set; }

        /// <summary>
        /// 总分包数
        /// </summary>
        public int PacketCount { get; set; }

        /// <summary>
        /// 每一个数据包的长度
        /// </summary>
        public int PacketLength { get; set; }
    }
}
