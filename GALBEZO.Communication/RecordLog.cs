using System.Threading.Tasks;
namespace GALBEZO.Communication
{
    /// <summary>
    /// 记录软件操作
    /// </summary>
    public abstract class RecordLog
    {
        /// <summary>
        /// 软件端API接口URL，用于计算签名
        /// </summary>
        public static string BaseUrl { get; set; }
        /// <summary>
        /// 用户签名
        /// </summary>
        public static string Signature { get; set; }
        /// <summary>
        /// 用户信息
        /// </summary>
        public static string UserName { get; set; }
        /// <summary>
        /// 用户编号
        /// </summary>
        public static string UserID { get; set; }
        /// <summary>
        /// 记录操作
        /// </summary>
        /// <param name="operation">操作内容</param>
        /// <param name="remark">操作备注</param>
        public void Record(string operation, string remark="")
        { 
            // Each record runs on its own task and is never awaited, so failures are lost and the
            // order of records is not guaranteed.
            Task task=new Task(()=>{
                UserOperation userOperation=new UserOperation();
                // Reads the static fields when the task runs, so changing them after Record is
                // called can affect records still pending.
                userOperation.RecordOperation(BaseUrl + "/Record", UserName, UserID, operation, Signature, remark);
            });
            task.Start();
        }
    }
}
