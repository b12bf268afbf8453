/*
 * Passes province and sub-area requests to AreaDAL and returns the first table of each DataSet, or
 * null when the DataSet holds no tables.
 */
using System.Data;

namespace GALBEZO.BLL.Mdm
{
    /// <summary>
	/// Area业务逻辑
	/// </summary>
	public class AreaBLL
    {
        private readonly GALBEZO.DAL.Mdm.AreaDAL area = new GALBEZO.DAL.Mdm.AreaDAL();

        /// <summary>
        /// 获取省
        /// </summary>
        /// <returns></returns>
        public DataTable GetProvince()
        {
            DataSet ds = area.GetProvince();
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;
        }


        /// <summary>
        /// 获取区
        /// </summary>
        /// <param name="parentId"></param>
        /// <returns></returns>
        public DataTable GetOtherArea(string parentId)
        {
            // parentId is handed to AreaDAL unchanged; this layer does no parsing or checking of
            // it.
            DataSet ds = area.GetOtherArea(parentId);
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;
        }

    }
}
