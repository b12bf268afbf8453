/*
 * Plain data holder for one download record with three decimal amounts (Point, AdvPoint, Money);
 * unlike UserCollect, it keeps SoftID as a string.
 */
using System;

namespace GALBEZO.Model
{
    /// <summary>
    /// 用户下载记录（服务端 JSON）；属性顺序即下载记录列表的列顺序
    /// </summary>
    public class UserDownloadInfo
    {
        public int ID { get; set; }
        public string SoftID { get; set; }
        public string Title { get; set; }
        public DateTime Time { get; set; }
        public decimal Point { get; set; }
        public decimal AdvPoint { get; set; }
        public decimal Money { get; set; }
        public string UserName { get; set; }
        public int UserID { get; set; }
    }
}
