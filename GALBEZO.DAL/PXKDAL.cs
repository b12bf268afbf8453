/*
 * Reads chapter and node rows from the Access_XX database, either by specific IDs or by a filter
 * clause supplied by the caller. IDs are inserted as text without parsing, so each one has to
 * already be a valid SQL literal.
 */
using System.Data;
using System.Data.OleDb;
using GALBEZO.Msg;

namespace GALBEZO.DAL
{
    public class PXKDAL
    {
        private IDBUtil dbu = new AccessDBUtil(new AccessConnection(string.Format(GALBEZO.Tool.ConstantData.MAINCONNECTIONSTRING, eNet.Access_XX.Get())));
        public DataSet GetChapter(string channelID, string softVersionID, string gradeID)
        {
            string cmdText = @"SELECT *
FROM Xk_Chapter where ChannelID={0} and  SoftVersionID={1} and GradeID={2}  order by ChapterID";
            // A chapter is returned only when all three IDs match, for example channel 3, version
            // 5 and grade 2.
            return this.dbu.GetDataSet(string.Format(cmdText, channelID, softVersionID,gradeID));

        }

        public DataSet GetChapter(string where)
        {
            string cmdText = @"SELECT  *
FROM Xk_Chapter " + where + " order by ChapterID";
            // where is already part of cmdText, so Format has nothing to fill. The clause has to
            // start with WHERE or be empty.
            return this.dbu.GetDataSet(string.Format(cmdText, where));

        }

        public DataSet GetNode(string channelID, string chapterID)
        {
            string cmdText = @"SELECT * 
FROM Xk_Node where ChannelID={0} and  ChapterID={1} order by NodeID";
            // Both IDs have to match, so a node with the same ChapterID under another channel is
            // left out.
            return this.dbu.GetDataSet(string.Format(cmdText, channelID, chapterID));
        }

        public DataSet GetNode(string where)
        {
            string cmdText = @"SELECT   *
FROM      Xk_Node " + where + " order by NodeID";
            return this.dbu.GetDataSet(cmdText);
        }
    }
}
