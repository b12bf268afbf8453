/*
 * Reads product types and, for a chosen type, their categories through PCLDDAL, returning the
 * first table or null when the DataSet has no tables.
 */
using GALBEZO.Model;
using GALBEZO.DAL;
using System.Data;

namespace GALBEZO.BLL
{
    public class PClDBLL
    {
        PCLDDAL cid = new PCLDDAL();

        /// <summary>
        /// 获取产品类型(软件大类)
        /// </summary>
        /// <returns></returns>
        public DataTable GetSoftType()
        {
            DataSet ds = cid.GetSoftType();
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 根据产品类型获取产品类别(软件小类)
        /// </summary>
        /// <param name="softTypeID"></param>
        /// <returns></returns>
        public DataTable GetSoftCate(string softTypeID)
        {
            // softTypeID is passed to the DAL as the caller gave it; no numeric check is made in
            // this layer.
            DataSet ds = cid.GetSoftCate(softTypeID);
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            else
            {
                return null;
            }
        }
    }
}
