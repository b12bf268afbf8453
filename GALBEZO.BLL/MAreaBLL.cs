/*
 * Turns the area and school queries of MAreaDAL into single results for callers. Each method
 * passes its arguments to the matching DAL call and unwraps the DataSet it gets back. List methods
 * return the first table, which may hold zero rows, or null when the set has no tables at all, so
 * callers must check for both. The LikeGetSchool overloads choose the scope of a name search by
 * how many location IDs they are given. GetSchoolByID is the only method that also requires a row
 * and turns it into an Area_School.
 */
using GALBEZO.DAL;
using System.Data;
using GALBEZO.Model;
using GALBEZO.Tool;
namespace GALBEZO.BLL
{
    public class MAreaBLL
    {
        /// <summary>
        /// Each MAreaBLL object creates its own DAL instance, and every method below uses it.
        /// </summary>
        private MAreaDAL area = new MAreaDAL();
        /// <summary>
        /// 得到所有省份
        /// </summary>
        /// <returns></returns>
        public DataTable GetProvince()
        {
            DataSet ds = area.GetProvince();
            // Only a DataSet without tables gives null. A table with zero rows is returned as it
            // is, so an empty result and a missing table look different to callers.
            if (ds.Tables.Count>0)
            {
                return ds.Tables[0];
            }
            return null;
        }
        /// <summary>
        /// 根据省份Id得到对应的城市
        /// </summary>
        /// <param name="provinceID"></param>
        /// <returns></returns>
        public DataTable GetCity(string provinceID)
        {
            // The province ID string goes to the DAL unchanged; it is not checked or filtered
            // here.
            DataSet ds = area.GetCity(provinceID);
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;
        }
        /// <summary>
        ///  根据城市Id得到所属区县
        /// </summary>
        /// <param name="cityID"></param>
        /// <param name="provinceID"></param>
        /// <returns></returns>
        public DataTable GetDistrict(string cityID, string provinceID)
        {
            // Both IDs go to the DAL in the same order they arrive, with the city first and the
            // province second.
            DataSet ds = area.GetDistrict(cityID, provinceID);
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;
        }
        /// <summary>
        /// 查询省重点中学
        /// </summary>
        /// <param name="provinceID">省份Id</param>
        /// <param name="types">1:查询市重点中学；否则省重点中学</param>
        /// <returns></returns>
        public DataTable GetTopSchool(string provinceID,int types)
        {
            // The level filter is the text '3','5', which already carries its own single quotes.
            // The types value goes on unchanged; the summary says 1 selects city-level schools
            // instead of province-level ones.
            DataSet ds = area.GetSchoolByLevel(provinceID, "'3','5'", types);
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;
        }
        /// <summary>
        /// 模糊查询学校
        /// </summary>
        /// <param name="schoolName"></param>
        /// <returns></returns>
        public DataTable LikeGetSchool(string schoolName, int type, int departmentID, string provinceID)
        {
            // Of the four LikeGetSchool overloads, this one narrows the name search to a province
            // only.
            DataSet ds = area.LikeGetSchool(schoolName, type, departmentID, provinceID);
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;
        }
        /// <summary>
        /// 模糊查询所有区县的学校
        /// </summary>
        /// <param name="schoolName"></param>
        /// <param name="type"></param>
        /// <param name="departmentID"></param>
        /// <param name="provinceID"></param>
        /// <param name="cityID"></param>
        /// <param name="districtID"></param>
        /// <returns></returns>
        public DataTable LikeGetSchool(string schoolName, int type, int departmentID, string provinceID,string cityID,string districtID)
        {
            // This is the narrowest overload: province, city and district IDs are all passed along
            // with the name, type and department.
            DataSet ds = area.LikeGetSchool(schoolName, type, departmentID, provinceID, cityID, districtID);
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;
        }
        /// <summary>
        /// 模糊查询学校
        /// </summary>
        /// <param name="schoolName"></param>
        /// <param name="type"></param>
        /// <param name="departmentID"></param>
        /// <param name="provinceID"></param>
        /// <param name="cityID"></param>
        /// <returns></returns>
        public DataTable LikeGetSchool(string schoolName, int type, int departmentID, string provinceID, string cityID)
        {
            // This overload stops at city level and passes no district ID.
            DataSet ds = area.LikeGetSchool(schoolName, type, departmentID, provinceID , cityID );
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;
        }
        /// <summary>
        /// 模糊查询全国的学校
        /// </summary>
        /// <param name="schoolName"></param>
        /// <param name="type"></param>
        /// <param name="departmentID"></param>
        /// <returns></returns>
        public DataTable LikeGetSchool(string schoolName, int type, int departmentID)
        {
            // Without any location ID, this overload searches the whole country.
            DataSet ds = area.LikeGetSchool(schoolName, type, departmentID);
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;
        }
        /// <summary>
        /// 按学校名字模糊查询
        /// </summary> 
        /// <param name="schoolName"></param>
        /// <returns></returns>
        public DataTable LikeGetTopSchool(string schoolName,int type)
        {
            // The name search passes the single level "5", while GetTopSchool asks for two levels.
            DataSet ds = area.LikeGetSchoolByLevel(schoolName, "5",type);
            if (ds.Tables.Count>0)
            {
                return ds.Tables[0];
            }
            return null;
        }

        public DataTable LikeGetTopSchool(string schoolName, int type, string provinceID)
        {
            // This is the same single-level search as the overload above, limited to one province.
            DataSet ds = area.LikeGetSchoolByLevel(schoolName, "5", type, provinceID);
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;
        }
        
        
        /// <summary>
        /// 根据学校Id获得学校实体
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Area_School GetSchoolByID(int id)
        {

            DataSet ds = area.GetSchoolByID(id);
            // Both tests are needed: without the row count check, an empty table would reach the
            // conversion. An id with no match gives null.
            if (ds.Tables.Count>0&&ds.Tables[0].Rows.Count>0)
            {
                // The whole table is handed to AdditionalMethod.ConvertFirstTOT, which builds the
                // Area_School that is returned.
                return AdditionalMethod.ConvertFirstTOT<Area_School>(ds.Tables[0]);
            }
            return null;
        }
    }
}
