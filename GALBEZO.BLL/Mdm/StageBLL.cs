/*
 * Reads all stages through StageDAL with no filter and returns the first table, or null when the
 * DataSet has no tables.
 */
using System.Data;

namespace GALBEZO.BLL.Mdm
{
    /// <summary>
    /// Stage业务逻辑
    /// </summary>
    public class StageBLL
    {
        private readonly GALBEZO.DAL.Mdm.StageDAL dal = new GALBEZO.DAL.Mdm.StageDAL();

        /// <summary>
        /// 获取学段
        /// </summary>
        /// <returns></returns>
        public DataTable GetStage()
        {
            DataSet ds = dal.GetStage();
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;
        }
    }
}
