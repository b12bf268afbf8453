/*
 * Holds one upload's review result as deserialized from the server: status text, description, the
 * reviewer's name and ID, and the colour components used to show the status.
 */
namespace GALBEZO.Model
{
    /// <summary>
    /// 上传资源的审核状态（服务端 JSON）；Red/Green/Blue 为状态显示颜色
    /// </summary>
    public class FileSoftApprovalInfo
    {
        public int Red { get; set; }
        public int Green { get; set; }
        public int Blue { get; set; }
        public string Status { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// 审核人
        /// </summary>
        public string UserName { get; set; }
        public int UserID { get; set; }
    }
}
