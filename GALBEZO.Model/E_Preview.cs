using System.Collections.Generic;

namespace GALBEZO.Model
{
    /// <summary>
    /// 资源预览（服务端 JSON）；压缩包的预览在 PreviewList 中逐个列出其中的文件
    /// </summary>
    public class E_Preview
    {
        public bool IsRar { get; set; }
        public List<E_Preview> PreviewList { get; set; }
        public string SoftName { get; set; }
        /// <summary>
        /// 扩展名，含点，如 .doc
        /// </summary>
        public string SoftExt { get; set; }
        public List<E_PreviewFile> PreviewFileList { get; set; }
    }

    /// <summary>
    /// 预览的一页（图片或视频）
    /// </summary>
    public class E_PreviewFile
    {
        public int Height { get; set; }
        /// <summary>
        /// 地址，含占位符 {%previewdir%}
        /// </summary>
        public string Path { get; set; }
    }
}
