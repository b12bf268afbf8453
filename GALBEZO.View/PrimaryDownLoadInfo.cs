/*
 * Answers download-status questions for one soft ID and the user in FrmLogin.username through
 * Pal_PListDownBLL, reporting whether a record exists, returning its ID and setting its state.
 */
using GALBEZO.BLL;
using System.Data;
using GALBEZO.Model;

namespace GALBEZO.View
{
    public class PrimaryDownLoadInfo : ADownLoadInfo
    {
        Pal_PListDownBLL bll = new Pal_PListDownBLL();

        public override bool CheckIsDownloadFinish(string softID)
        {
            return bll.CheckIsFinishe(softID, FrmLogin.username);
        }

        public override bool CheckMIsDownload(string softID, out string id)
        {
            // Defaults to "0" so the out parameter is set even when no row matches.
            id = "0";
            DataTable dt = bll.CheckIsDownload(softID, FrmLogin.username);
            if (dt.Rows.Count > 0)
            {
                id = dt.Rows[0]["ID"].ToString();
                return true;
            }
            else
                return false;
        }

        public override void UpdateState(string id)
        {
            // Writes state value 2 for the given ID.
            bll.UpdateListDownState(id, 2);
        }
    }
}
