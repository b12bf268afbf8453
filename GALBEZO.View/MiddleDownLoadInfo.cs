/*
 * Answers download-status questions for one soft ID and the user in FrmLogin.username, passing
 * each check to Pal_MListDownBLL; CheckMIsDownload also returns the matched record's ID.
 */
using GALBEZO.BLL; 
using GALBEZO.Model;
using System.Data ;

namespace GALBEZO.View {
    public class MiddleDownLoadInfo : ADownLoadInfo {
        Pal_MListDownBLL bll = new Pal_MListDownBLL();
        #region 抽象方法
        public override bool CheckIsDownloadFinish(string softID)
        {
            return bll.CheckIsFinished(softID,FrmLogin.username);
        }
        #endregion

        public override bool CheckMIsDownload(string softID, out string id)
        {
            // The out value stays "0" when no row matches.
            id = "0";
            DataTable dt = bll.CheckIsDownload(softID, FrmLogin.username);
            if (dt.Rows.Count > 0)
            {
                // If several rows match, only the first row's ID is returned.
                id = dt.Rows[0]["ID"].ToString();
                return true;
            }
            else
                return false;
        }

        public override void UpdateState(string id)
        {
            bll.UpdateListDownState(id, 2);
        }
    }
}
