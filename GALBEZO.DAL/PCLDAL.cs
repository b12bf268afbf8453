/*
 * Reads channel, class, grade and special-point data from the Access database whose connection
 * string is formatted with eNet.Access_XX.Get(). Each method builds SQL and runs it through the
 * dbu field. Caller-supplied where fragments are pasted into the text, while single IDs go in as
 * OleDb parameters. GetGrade chains two queries: it first reads the GradeIds value stored for a
 * subject and software version, then selects the Cl_Grade rows listed in it.
 */
using System.Collections.Generic;
using System.Linq;
using GALBEZO.Tool;
using System.Data;
using System.Data.OleDb;
using GALBEZO.Model;

namespace GALBEZO.DAL
{
    /// <summary>
    /// PCLDAL
    /// </summary>
    public class PCLDAL
    {
        /// <summary>
        /// 获取学科信息
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetChannel()
        {
            string sql = @"select ChannelID,ChannelName from Cl_Channel
              where ChannelType >0 order by ChannelID";

            return dbu.GetDataSet(sql);
        }

        /// <summary>
        /// 获取学科信息
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetChannel(string where)
        {
            // where follows "ChannelType >0 ", so it must be empty or begin with a connective,
            // such as "and ChannelID<5".
            string sql = @"select ChannelID,ChannelName from Cl_Channel
              where ChannelType >0 " + where + " order by ChannelID";
            return dbu.GetDataSet(sql);
        }

        /// <summary>
        /// 根据学科ID获取学段信息
        /// </summary>
        /// <param name="channelID">学科ID</param>
        /// <returns>DataSet</returns>
        public DataSet GetClassByClientID(string channelID)
        {
            string sql = "SELECT top 1 * FROM Cl_Class where Cl_Class.ChannelID=@ChannelID and RootID=1 ";

            List<OleDbParameter> list = new List<OleDbParameter>();
            list.Add(new OleDbParameter("@ChannelID", channelID ?? string.Empty));

            return dbu.SafeGetDataSet(sql, list);
        }

        /// <summary>
        /// Unlike GetClassByClientID, this returns every Cl_Class row of the channel, with no
        /// RootID filter or row limit.
        /// </summary>
        public DataSet GetClassByEditorID(string channelID)
        {
            string sql = "SELECT * FROM Cl_Class where Cl_Class.ChannelID=@ChannelID ";

            List<OleDbParameter> list = new List<OleDbParameter>();
            list.Add(new OleDbParameter("@ChannelID", channelID ?? string.Empty));

            return dbu.SafeGetDataSet(sql, list);
        }
        /// <summary>
        /// 根据where 条件 去 获取学段信息
        /// </summary>
        /// <param name="where"></param>
        /// <returns></returns>
        public DataSet GetClass(string where)
        {
            // where is placed directly after the table name, so it must carry its own WHERE
            // keyword or be empty.
            string sql = "SELECT * FROM Cl_Class " + where + " order by orderid";
            return dbu.GetDataSet(sql);
        }

        /// <summary>
        /// 根据版本Id和学科Id 获取年级信息
        /// </summary>
        /// <param name="softVersionId">版本ID</param>
        /// <param name="channelID">学科ID</param>
        /// <param name="isUpload">上传状态</param>
        /// <returns></returns>
        public DataSet GetGrade(string softVersionId, string channelID, bool isUpload)
        {
            // 获取年级信息的GradeID
            string sql = "SELECT GradeIds FROM XX_SoftVersionDetail WHERE SubjectID=@SubjectID and SoftVersionId=@SoftVersionId";

            List<OleDbParameter> list = new List<OleDbParameter>();
            list.Add(new OleDbParameter("@SubjectID", channelID ?? string.Empty));
            list.Add(new OleDbParameter("@SoftVersionId", softVersionId ?? string.Empty));
            // The GradeIds lookup runs on every call, but its result is only used when
            // softVersionId is not "0".
            DataSet channelClassHourVerision = dbu.SafeGetDataSet(sql, list);

            // 通用
            if (softVersionId == "0")
            {
                // GradeID IN (SELECT GradeID FROM Cl_Grade) holds for every row with a non-null
                // GradeID, so version "0" returns the whole grade table.
                sql = "SELECT * FROM Cl_Grade WHERE GradeID=0 OR GradeID IN(SELECT GradeID FROM Cl_Grade)";
                channelClassHourVerision = dbu.GetDataSet(sql);

                return channelClassHourVerision;
            }
                // 其他情况下
            else
            {
                if (channelClassHourVerision.Tables.Count > 0 && channelClassHourVerision.Tables[0].Rows.Count > 0)
                {
                    // The first column of the first matched row is formatted into the IN list.
                    // Example: GradeIds "3,4,5" gives IN(0,3,4,5) when isUpload is true and
                    // IN(3,4,5) otherwise.
                    if (isUpload)
                    {
                        sql = "SELECT * FROM Cl_Grade WHERE GradeID IN(0,{0})";
                    }
                    else
                    {
                        sql = "SELECT * FROM Cl_Grade WHERE GradeID IN({0})";
                    }


                    sql = string.Format(sql, channelClassHourVerision.Tables[0].Rows[0][0].ToString());
                    channelClassHourVerision = dbu.GetDataSet(sql);

        return channelClassHourVerision;
    }
            }

            // Reached when no GradeIds row matches, so the caller gets a new DataSet with no
            // tables.
            return new DataSet();
        }

      

        /// <summary>
        /// 根据学科ID获取知识点信息
        /// </summary>
        /// <param name="channelID">学科ID</param>
        /// <returns>DataSet</returns>
        public DataSet GetPoint(string channelID)
        {
            string sql = "SELECT * FROM Cl_Special WHERE ChannelID=@ChannelID";

            List<OleDbParameter> list = new List<OleDbParameter>();
            list.Add(new OleDbParameter("@ChannelID", channelID));

            DataSet ds = dbu.SafeGetDataSet(sql, list);

            // A result without tables is replaced by a new empty DataSet.
            return ds.Tables.Count > 0 ? ds : new DataSet();
        }

         /// <summary>
         /// Unlike the main-database classes, this connection string is formatted with
         /// eNet.Access_XX.Get().
         /// </summary>
         private IDBUtil dbu = new AccessDBUtil(new AccessConnection(string.Format(ConstantData.MAINCONNECTIONSTRING, eNet.Access_XX.Get())));
    }
}
