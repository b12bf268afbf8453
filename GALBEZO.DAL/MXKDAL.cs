/*
 * Reads chapter and node rows from the main Access database (eNet.Access) for a filter clause
 * supplied by the caller, ordered by OrderID.
 */
using System.Data;
using System.Data.OleDb;
using GALBEZO.Msg;

namespace GALBEZO.DAL
{
    public class MXKDAL
    {
        private IDBUtil dbu = new AccessDBUtil(new AccessConnection(string.Format(GALBEZO.Tool.ConstantData.MAINCONNECTIONSTRING, eNet.Access.Get())));

        public DataSet GetChapter(string where)
        {
            string cmdText = @"SELECT   ChapterID, ChapterName, ChannelID, ClassID, ModuleID, OrderID, Child
FROM XK_Chapter " + where + " order by OrderID ";
            // The filter is already joined into cmdText, so the Format call adds nothing. where
            // has to be a full clause starting with WHERE, or empty.
            return this.dbu.GetDataSet(string.Format(cmdText, where));

        }

        public DataSet GetNode(string where)
        {
            string cmdText = @"SELECT   NodeID, NodeName, ChannelID, ClassID, ChapterID, OrderID
FROM      XK_Node " + where + " order by  OrderID";
            return this.dbu.GetDataSet(cmdText);
        }
    }
}
