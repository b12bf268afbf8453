/*
 * Reads software-version rows from the Access_XX database. GetVersion joins versions to channels
 * through XX_SoftVersionDetail, whose SubjectId holds the channel ID. A version therefore appears
 * once for each matching detail row.
 */
using System.Data;
using System.Data.OleDb;
using GALBEZO.Msg;

namespace GALBEZO.DAL
{
    public class PXXDAL
    {
        private IDBUtil dbu = new AccessDBUtil(new AccessConnection(string.Format(GALBEZO.Tool.ConstantData.MAINCONNECTIONSTRING, eNet.Access_XX.Get())));
        public DataSet GetVersion(string channelID)
        {
            string cmdText = @"SELECT XX_SoftVersion.*,Cl_Channel.ChannelID
FROM XX_SoftVersion INNER JOIN (Cl_Channel INNER JOIN XX_SoftVersionDetail ON Cl_Channel.ChannelID = XX_SoftVersionDetail.SubjectId) 
ON XX_SoftVersion.SoftVersionID = XX_SoftVersionDetail.SoftVersionId
where Cl_Channel.ChannelID={0} order by XX_SoftVersion.OrderID";
            return this.dbu.GetDataSet(string.Format(cmdText, channelID));
        }

        public DataSet GetVersionByID(string where)
        {
            // Unlike the other filter methods, the WHERE keyword is supplied here. where holds
            // only the condition, for example SoftVersionID=3.
            string cmdText = @"SELECT XX_SoftVersion.*
FROM XX_SoftVersion  where " + where + " order by XX_SoftVersion.OrderID";
            return this.dbu.GetDataSet(cmdText);
        }
    }
}
