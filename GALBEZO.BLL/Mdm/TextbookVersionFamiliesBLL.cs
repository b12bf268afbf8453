/*
 * Reads the textbook version families through TextbookVersionFamiliesDAL and returns the first
 * table of the result, or null when no table is returned.
 */
using System.Data;
namespace GALBEZO.BLL.Mdm
{
    /// <summary>
	/// TextbookVersionFamilies业务逻辑
	/// </summary>
	public class TextbookVersionFamiliesBLL
    {
        private readonly GALBEZO.DAL.Mdm.TextbookVersionFamiliesDAL dal = new GALBEZO.DAL.Mdm.TextbookVersionFamiliesDAL();

        /// <summary>
        /// 获取版本族
        /// </summary>
        /// <returns></returns>
        public DataTable GetVersionFamiliy()
        {
            DataSet ds = dal.GetVersionFamiliy();
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;
        }

    }
}
