/*
 * Looks up area and school reference data in an Access database: provinces, the cities of a
 * province, the districts of a city, and schools filtered by province, level, name fragment or ID.
 * Each method builds SQL text, collects its OleDbParameter values in the order their placeholders
 * appear, and hands both to the dbu field, which returns a DataSet. GetProvince takes no input and
 * uses the plain GetDataSet overload. The methods share no state besides dbu and need no call
 * order. The ID columns one query returns are the inputs of the next: a ProvinceID feeds GetCity,
 * and a CityID with its ProvinceID feeds GetDistrict.
 */
using System.Collections.Generic;
using GALBEZO.Tool;
using System.Data;
using System.Data.OleDb;

namespace GALBEZO.DAL
{
    public class MAreaDAL
    {
        /// <summary>
        /// 获取省份信息
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetProvince()
        {
            string sql = "SELECT Area_Province.ProvinceID, Area_Province.ProvinceName\r\n"
                       + "FROM Area_Province";

            // The query has no parameters, so the plain GetDataSet overload is used rather than
            // SafeGetDataSet.
            return dbu.GetDataSet(sql);
        }
        /// <summary>
        /// 获取城市信息
        /// </summary>
        /// <param name="provinceID"></param>
        /// <returns></returns>
        public DataSet GetCity(string provinceID)
        {
            string sql = "SELECT Area_City.CityID, Area_City.CityName\r\n"
                       + "FROM Area_City where  Area_City.ProvinceID=@ProvinceID";

            List<OleDbParameter> list = new List<OleDbParameter>();
            // A null provinceID is replaced by an empty string, so the parameter always carries a
            // non-null value.
            list.Add(new OleDbParameter("@ProvinceID", provinceID ?? string.Empty));

            return dbu.SafeGetDataSet(sql, list);
        }

        /// <summary>
        /// 获取地区信息
        /// </summary>
        /// <param name="cityID">城市ID</param>
        /// <param name="provinceID">省份ID</param>
        /// <returns></returns>
        public DataSet GetDistrict(string cityID, string provinceID)
        {
            // A district is matched only within the given province and city together, so both IDs
            // are needed for a result.
            string sql = "SELECT Area_District.DistrictID, Area_District.DistrictName\r\n"
                       + "FROM Area_District where Area_District.ProvinceID=@ProvinceID and Area_District.CityID=@CityID";

            List<OleDbParameter> list = new List<OleDbParameter>();
            // OleDb binds parameters by position rather than by name, so @ProvinceID must be added
            // before @CityID to match their order in the WHERE clause. Swapping these lines would
            // compare each ID against the other column.
            list.Add(new OleDbParameter("@ProvinceID", provinceID ?? string.Empty));
            list.Add(new OleDbParameter("@CityID", cityID ?? string.Empty));

            return dbu.SafeGetDataSet(sql, list);
        }
        /// <summary>
        /// 获取学校
        /// </summary>
        /// <param name="provinceID">省份ID</param>
        /// <param name="schoolLevel">学校等级</param>
        /// <param name="type">学校类型：0 小学 1 中学</param>
        /// <returns></returns>
        public DataSet GetSchoolByLevel(string provinceID, string schoolLevel, int type)
        {
            string sql = "";
            List<OleDbParameter> list = new List<OleDbParameter>();

            // Added first because @Province comes before the level placeholders in both SQL texts,
            // and OleDb matches parameters by position.
            list.Add(new OleDbParameter("@Province", provinceID));

            string levelParams = string.Empty;
            // schoolLevel is a comma-separated list, and a null value becomes a single empty
            // level. Example: "'A', 'B'" splits into "'A'" and " 'B'". The loop trims spaces and
            // then single quotes, adds @SchoolLevel0=A and @SchoolLevel1=B, and builds levelParams
            // as "@SchoolLevel0,@SchoolLevel1" for the IN list.
            string[] levels = (schoolLevel ?? string.Empty).Split(',');
            for (int i = 0; i < levels.Length; i++)
            {
                string name = "@SchoolLevel" + i;
                levelParams += (i > 0 ? "," : string.Empty) + name;
                list.Add(new OleDbParameter(name, levels[i].Trim().Trim('\'')));
            }

            // Only placeholder names go into the IN list, so the level values themselves never
            // enter the SQL text. type 0 keeps schools whose IsGradeSchool flag is non-zero; type
            // 1 keeps schools with a non-zero middle or high school flag. Only these two values
            // set sql.
            switch (type)
            {
                case 0:
                    sql = "SELECT SchoolID,SchoolName FROM Area_School where ProvinceID=@Province and SchoolLevel in (" + levelParams + ") and IsGradeSchool <> 0";
                    break;
                case 1:
                    sql = "SELECT SchoolID,SchoolName FROM Area_School where ProvinceID=@Province and SchoolLevel in (" + levelParams + ") and (IsMiddleSchool <> 0 or IsHighSchool <> 0)";
                    break;
            }

            return dbu.SafeGetDataSet(sql, list);
        }
        /// <summary>
        /// 模糊查学校
        /// </summary>
        /// <param name="schoolName">学校名称</param>
        /// <param name="type">学校类型：0 小学 1 中学</param>
        /// <param name="departmentID">区分中学（0:初中和高中 2:初中 3:高中）</param>
        /// <param name="value">省份ID、城市ID、区县ID（可选）</param>
        /// <returns></returns>
        public DataSet LikeGetSchool(string schoolName, int type,int departmentID, params string[] value)
        {
            string sql;
            List<OleDbParameter> list = new List<OleDbParameter>();
            // The optional value array narrows the search by location, in the order province,
            // city, district, and its length picks the query. With no values, or more than three,
            // only the name filter applies, as in the default case. '%'+@SchoolName+'%' wraps the
            // parameter in wildcards inside the SQL, so a name of "abc" matches any SchoolName
            // containing abc.
            if (value.Length == 0)
            {
                sql ="SELECT SchoolID,SchoolName FROM Area_School where SchoolName like '%'+@SchoolName+'%' ";

                    list.Add(new OleDbParameter("@SchoolName", schoolName));
            }
            else
            {
                
                // In each case @SchoolName is added first and then the location IDs, in the order
                // their placeholders appear, because OleDb binds by position.
                switch (value.Length)
                {
                    case 1:
                        sql = @"SELECT SchoolID,SchoolName FROM Area_School
                 where SchoolName like '%'+@SchoolName+'%' and ProvinceID = @Province";
                        list.Add(new OleDbParameter("@SchoolName", schoolName));
                        list.Add(new OleDbParameter("@Province", value[0]));
                        break;
                    case 2:
                        sql = @"SELECT SchoolID,SchoolName FROM Area_School
                 where SchoolName like '%'+@SchoolName+'%' and ProvinceID = @Province and CityID = @City";
                        list.Add(new OleDbParameter("@SchoolName", schoolName));
                        list.Add(new OleDbParameter("@Province", value[0]));
                        list.Add(new OleDbParameter("@City", value[1]));
                        break;
                    case 3:
                        sql = @"SELECT SchoolID,SchoolName FROM Area_School
                 where SchoolName like '%'+@SchoolName+'%' and ProvinceID = @Province and CityID = @City and DistrictID = @District";
                        list.Add(new OleDbParameter("@SchoolName", schoolName));
                        list.Add(new OleDbParameter("@Province", value[0]));
                        list.Add(new OleDbParameter("@City", value[1]));
                        list.Add(new OleDbParameter("@District", value[2]));
                        break;
                    default:
                        sql = "SELECT SchoolID,SchoolName FROM Area_School where SchoolName like '%'+@SchoolName+'%' ";
                        list.Add(new OleDbParameter("@SchoolName", schoolName));
                        break;
                }
            }

             // Every base query already has a WHERE condition, so each filter here is appended
             // with a leading "and". type 0 keeps grade schools and type 1 narrows further by
             // departmentID. Any other type adds no school-kind filter.
             switch (type)
             {
                 case 0:
                     sql = sql + " and IsGradeSchool <> 0";
                     break;
                 case 1:
                     // With type 1, departmentID 2 keeps middle schools, 3 keeps high schools and
                     // 0 keeps either. Any other departmentID adds nothing, so every school
                     // matching the name and location is returned.
                     if (departmentID == 2)
                     {
                         sql = sql + " and IsMiddleSchool <> 0";
                     }
                     else if (departmentID == 3)
                     {
                         sql = sql + " and  IsHighSchool <> 0";
                     }
                     else if (departmentID == 0)
                     {
                         sql = sql + " and (IsMiddleSchool <> 0 or IsHighSchool <> 0)";
                     }
                     break;
             }

            return dbu.SafeGetDataSet(sql, list);
        }

        /// <summary>
        /// 模糊查学校（根据等级）
        /// </summary>
        /// <param name="schoolName">学校名称</param>
        /// <param name="schoolLevel">学校等级</param>
        /// <param name="type">学校类型：0 小学 1 中学</param>
        /// <param name="value">省份ID、城市ID、区县ID（可选）</param>
        /// <returns></returns>
        public DataSet LikeGetSchoolByLevel(string schoolName, string schoolLevel, int type, params string[] value)
        {
            string sql;
            List<OleDbParameter> list = new List<OleDbParameter>();
            // Uses the same location narrowing as LikeGetSchool, but every query also requires
            // schoolLevel to equal one @SchoolLevel value. Unlike GetSchoolByLevel, this is a
            // single value, not a list.
            if (value.Length == 0)
            {
                sql = "SELECT SchoolID,SchoolName FROM Area_School where SchoolName like '%'+@SchoolName+'%' and schoolLevel=@SchoolLevel";

                list.Add(new OleDbParameter("@SchoolName", schoolName));
            }
            else
            {
                switch (value.Length)
                {
                    case 1:
                        sql = @"SELECT SchoolID,SchoolName FROM Area_School
                 where SchoolName like '%'+@SchoolName+'%' and ProvinceID = @Province and schoolLevel=@SchoolLevel";
                        list.Add(new OleDbParameter("@SchoolName", schoolName));
                        list.Add(new OleDbParameter("@Province", value[0]));
                        break;
                    case 2:
                        sql = @"SELECT SchoolID,SchoolName FROM Area_School
                 where SchoolName like '%'+@SchoolName+'%' and ProvinceID = @Province and CityID = @City and schoolLevel=@SchoolLevel";
                        list.Add(new OleDbParameter("@SchoolName", schoolName));
                        list.Add(new OleDbParameter("@Province", value[0]));
                        list.Add(new OleDbParameter("@City", value[1]));
                        break;
                    case 3:
                        sql = @"SELECT SchoolID,SchoolName FROM Area_School
                 where SchoolName like '%'+@SchoolName+'%' and ProvinceID = @Province and CityID = @City and DistrictID = @District and schoolLevel=@SchoolLevel";
                        list.Add(new OleDbParameter("@SchoolName", schoolName));
                        list.Add(new OleDbParameter("@Province", value[0]));
                        list.Add(new OleDbParameter("@City", value[1]));
                        list.Add(new OleDbParameter("@District", value[2]));
                        break;
                    default:
                        sql = "SELECT SchoolID,SchoolName FROM Area_School where SchoolName like '%'+@SchoolName+'%' and schoolLevel=@SchoolLevel";
                        list.Add(new OleDbParameter("@SchoolName", schoolName));
                        break;
                }
            }
            // @SchoolLevel is the last placeholder in every query text, so it is added after the
            // location parameters. Moving this line before the switch would pair the level value
            // with the wrong column under positional binding.
            list.Add(new OleDbParameter("@SchoolLevel", schoolLevel));
            // Unlike LikeGetSchool, type 1 here always allows both middle and high schools,
            // because there is no departmentID to narrow it.
            switch (type)
            {
                case 0:
                    sql = sql + " and IsGradeSchool <> 0";
                    break;
                case 1:
                    //不区分中学区分中学下级别
                    sql = sql + " and (IsMiddleSchool <> 0 or IsHighSchool <> 0) ";
                    break;
            }

            return dbu.SafeGetDataSet(sql, list);
        }
        /// <summary>
        /// 根据学校ID获取学校
        /// </summary>
        /// <param name="id">学校ID</param>
        /// <returns></returns>
        public DataSet GetSchoolByID(int id)
        {
            string sql;
            List<OleDbParameter> list = new List<OleDbParameter>();
            // Selects every column, so the shape of the returned table follows Area_School rather
            // than the two-column lists above.
            sql = "SELECT * FROM Area_School where SchoolID=@SchoolID";
            list.Add(new OleDbParameter("@SchoolID",id));
            
            return dbu.SafeGetDataSet(sql, list);
        }

        /// <summary>
        /// Each MAreaDAL creates its own AccessDBUtil when it is constructed. The connection string
        /// is formed by inserting eNet.Access.Get() into ConstantData.MAINCONNECTIONSTRING.
        /// </summary>
        private IDBUtil dbu = new AccessDBUtil(new AccessConnection(string.Format(ConstantData.MAINCONNECTIONSTRING, eNet.Access.Get())));
    }
}
