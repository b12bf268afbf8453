namespace GALBEZO.Model
{
    /// <summary>
    /// Each school belongs to a province, city and district by id.
    /// </summary>
    public class Area_School
    {
        /// <summary>
        /// 学校ID
        /// </summary>
        public int SchoolID { get; set; }

        /// <summary>
        /// 学校名称
        /// </summary>
        public string SchoolName { get; set; }

        /// <summary>
        ///地区ID(省)
        /// </summary>
        public int ProvinceID { get; set; }

        /// <summary>
        ///地区ID(市)
        /// </summary>
        public int CityID { get; set; }

        /// <summary>
        ///地区ID(区县)
        /// </summary>
        public int DistrictID { get; set; }

        /// <summary>
        ///是否有小学
        /// </summary>
        public int isGradeSchool { get; set; }

        /// <summary>
        /// 是否有初中
        /// </summary>
        public int isHighSchool { get; set; }

        /// <summary>
        /// 是否有高中
        /// </summary>
        public int isMiddleSchool { get; set; }

        /// <summary>
        /// 学校级别
        /// </summary>
        public string schoolLevel { get; set; }
    }
}
