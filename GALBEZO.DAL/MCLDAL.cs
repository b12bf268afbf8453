/*
 * Reads channel, class and special-point rows from the main Access database (eNet.Access) through
 * the AccessDBUtil created for each instance. Each method builds SQL text from its arguments and
 * passes it to GetDataSet.
 */
using System;
using System.Data;
using System.Data.OleDb;
using GALBEZO.Msg;
using GALBEZO.Tool;

namespace GALBEZO.DAL
{
    public class MCLDAL
    {
        private IDBUtil dbu = new AccessDBUtil(new AccessConnection(string.Format(ConstantData.MAINCONNECTIONSTRING, eNet.Access.Get())));

        public DataSet GetChannel(String where)
        {
            // Keeps channels with OrderID 9 through 24 and drops two names. The where text is
            // appended as it stands, so it has to start with a keyword such as and.
            string sql = @"select ChannelID,ChannelName from Cl_Channel
              where    OrderID between 9 and 24 and ChannelName not in ('精品','学易') " + where + " order by OrderID";

            return dbu.GetDataSet(sql);
        }

        public DataSet GetClass(String channelID, string departmentID, string gradeID, bool isDisable)
        {
            string sql = @"SELECT * FROM Cl_Class where Cl_Class.ChannelID={0} and (Cl_Class.DepartmentID={1} or Cl_Class.DepartmentID=0)";
            if (!isDisable)
            {
                sql += " and DisabledAdd=0 ";
            }
            sql += "order by ClassID";
            // channelID and departmentID go through long.Parse, so non-numeric text throws
            // FormatException before any query runs. gradeID fills no placeholder. Rows with
            // DepartmentID 0 are returned along with those of the requested department.
            return dbu.GetDataSet(string.Format(sql, long.Parse(channelID), long.Parse(departmentID), gradeID));
        }

        public DataSet GetClass(string where)
        {
            // Here where has to supply its own WHERE keyword, or be empty.
            string sql = @"SELECT * FROM Cl_Class " + where + " order by ClassID";
            return dbu.GetDataSet(sql);
        }

        public DataSet GetPoint(string channelID, string departmentID)
        {
            string sql = @"SELECT *
                      FROM Cl_Special  where   Cl_Special.ChannelID={0} and (Cl_Special.DepartmentID={1} or Cl_Special.DepartmentID=0) order by orderid";
            // Like GetClass, this parses both IDs to long and also includes rows with DepartmentID
            // 0.
            return dbu.GetDataSet(string.Format(sql, long.Parse(channelID), long.Parse(departmentID)));
        }
    }
}
