/*
 * Passes grade, software type, category and version lookups to MCLDDAL. Each DataSet is unwrapped
 * to its first table, or null when the set has no tables. GetDepartmentID is GetGrade with a fixed
 * filter that picks the two grades named in its literal, so those rows arrive through the same
 * path as any grade query.
 */
using System.Data;
using System.Linq.Expressions;
using GALBEZO.DAL;

namespace GALBEZO.BLL
{
    public class MCLDBLL
    {
        /// <summary>
        /// Each MCLDBLL object creates one DAL instance, and all its methods use it.
        /// </summary>
        private MCLDDAL cid = new MCLDDAL();

        /// <summary>
        /// 得到年级所对应的departmentID
        /// </summary>
        /// <returns></returns>
        public DataTable GetDepartmentID()
        {
            // The filter is one raw condition string with quoted name literals. GetGrade passes it
            // to the DAL as the only element of its params array.
            return this.GetGrade(" GradeName='初一' or  GradeName='高一'  ");
        }
        /// <summary>
        /// 得到年级信息
        /// </summary>
        /// <param name="where"></param>
        /// <returns></returns>
        public DataTable GetGrade(params string[] where)
        {
            // Calling GetGrade() with no arguments hands the DAL an empty array, not null.
            DataSet ds = cid.GetGrade(where);
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;
        }

        /// <summary>
        /// 得到大类
        /// </summary>
        /// <returns></returns>
        public DataTable GetSoftType()
        {
            // GetSoftType and GetSoftTypeByName call DAL overloads of the same name. Only the one
            // given a name narrows the result to a single top-level type.
            var ds = this.cid.GetSoftType();
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;
        }
        /// <summary>
        /// 得到大类包含的软件类别
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public DataTable GetSoftTypeByName(string name)
        {
            var ds = this.cid.GetSoftType(name);
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;
        }

        /// <summary>
        /// 得到栏目
        /// </summary>
        /// <param name="softTypeID">大类的ID</param>
        /// <param name="isClient">是否桌面客户端 "1":PC版 "2":移动版</param>
        /// <returns></returns>
        public DataTable GetSoftCate(string softTypeID, bool isClient)
        {
            // isClient reaches the DAL as a bool, and the DAL picks the client kind from it. The
            // int overload below looks a category up by its own ID instead.
            var ds = cid.GetSoftCate(softTypeID, isClient);
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;
        }

        public DataTable GetSoftCate(int softCateID) 
        {
            var ds = cid.GetSoftCate(softCateID);
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;
        }

        /// <summary>
        /// 得到版本号
        /// </summary>
        /// <returns></returns>
        public DataTable GetVersion()
        {
            // The version list takes no filter; as in the other methods, a set without tables
            // gives null.
            DataSet ds = cid.GetVersion();
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;
        }
    }
}
