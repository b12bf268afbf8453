using System.Windows.Forms;
using GALBEZO.BLL;
using GALBEZO.Communication;
using System.IO;
using GALBEZO.Tool;
using GALBEZO.Msg;

namespace GALBEZO.View
{
    /// <summary>
    /// 获取结果类型
    /// </summary>
    public abstract class ADownLoadInfo
    {
        /// <summary>
        /// 检查当前的资源是否已经在了下载列表中
        /// </summary>
        /// <param name="softID"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public abstract bool CheckMIsDownload(string softID, out string id);
        /// <summary>
        /// 查看当前的资源是否已经下载成功
        /// </summary>
        /// <param name="softID"></param>
        /// <returns></returns>
        public abstract bool CheckIsDownloadFinish(string softID);

        /// <summary>
        /// 根据软件ID更新所有的文件状态
        /// </summary>
        /// <param name="id"></param>
        public abstract void UpdateState(string id);

        /// <summary>
        /// 检查是否可下载
        /// </summary>
        /// <param name="softID">资源ID</param>
        /// <param name="fileName">下载文件完整路径</param>
        /// <param name="isDownload">是否已在下载列表中</param>
        /// <param name="isExit">是否存在物理文件</param>
        /// <param name="isFinish">是否已下载完成 </param>
        /// <param name="id">任务ID</param>
        public void CheckInfo(string softID, string fileName, ref bool isDownload, ref bool isExit, ref bool isFinish, out string id)
        {
            // CheckMIsDownload must assign id, so "0" never survives. The flags are only ever set
            // to true, never cleared, so callers must pass them in as false. All three checks
            // always run.
            id = "0";
            if (CheckMIsDownload(softID, out id))//检查下载列表中
            {
                isDownload = true;
            }
            if (CheckIsDownloadFinish(softID))//检查下载数据
            {
                isFinish = true;
            }
            if (File.Exists(fileName))//检查文件系统
            {
                isExit = true;
            }
        }
    }
}
