/*
 * Plain data holder for one bookmarked resource; SoftID is an int here, while UserDownloadInfo
 * keeps it as a string.
 */
using System;

namespace GALBEZO.Model
{
    /// <summary>
    /// 用户收藏的资源（服务端 JSON）；属性顺序即收藏列表的列顺序
    /// </summary>
    public class UserCollect
    {
        public int SoftID { get; set; }
        public string SoftName { get; set; }
        public int Level { get; set; }
        public int UserID { get; set; }
        public DateTime CollectTime { get; set; }
    }
}
