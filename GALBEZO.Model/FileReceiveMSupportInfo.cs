/*
 * Builds the JSON header for a middle-school support upload from one row of the support upload
 * list. The class holds the fields under the names the header uses. CreateSupportSoftInfo reads
 * the row dictionary by column name, parses the numbers and turns the text flags into 1 or 0.
 * Numeric fields start at -1, but the factory overwrites every one of them, so a header it builds
 * carries -1 only when the row itself holds "-1".
 */
using System.Collections.Generic;

namespace GALBEZO.Model
{
    /// <summary>
    /// 中学客服上传的文件信息（发往中学上传服务的 JSON 头）
    /// </summary>
    public class FileReceiveMSupportInfo
    {
        public int UserID { get; set; }
        public string UserName { get; set; }
        public string UploadUser { get; set; }
        /// <summary>
        /// -1 survives only on an object built directly, not through CreateSupportSoftInfo, which
        /// sets this and every other defaulted field.
        /// </summary>
        public int ChannelID { get; set; } = -1;
        public int ClassID { get; set; } = -1;
        public int ChapterID { get; set; } = -1;
        public int NodeID { get; set; } = -1;
        public int SpecialID { get; set; } = -1;
        public int GradeID { get; set; } = -1;
        public int AreaID { get; set; } = -1;
        public string Version { get; set; }
        public string Prefixion { get; set; }
        public string SoftName { get; set; }
        public string Keyword { get; set; }
        public string Intro { get; set; }
        public string SoftType { get; set; }
        public int SoftTypeID { get; set; } = -1;
        public string SoftLanguage { get; set; }
        public int SoftCateID { get; set; } = -1;
        public string Author { get; set; }
        public int AuthorID { get; set; } = -1;
        /// <summary>
        /// Filled from the row's Year column, parsed as an int.
        /// </summary>
        public int CopyrightType { get; set; } = -1;
        public int SoftFormat { get; set; } = -1;
        public int IsSchool { get; set; } = -1;
        public int IsSupply { get; set; } = -1;
        public int IsAnalyze { get; set; } = -1;
        public int IsSelfCommand { get; set; } = -1;
        public int IsAnswer { get; set; } = -1;
        public int IsNewExam { get; set; } = -1;
        /// <summary>
        /// Parsed with decimal.TryParse under the current culture, so a row value such as 2.5 gives
        /// 2.5, and text that does not parse gives 0.
        /// </summary>
        public decimal Point { get; set; } = -1;

        /// <summary>
        /// 客服上传列表一行（列名为 Pal_MSupportListUpload 的列，标志位为“是”/“否”）加上 userid、
        /// username 转为 Model；解析不了的数字记为 0。
        /// </summary>
        public static FileReceiveMSupportInfo CreateSupportSoftInfo(Dictionary<string, string> infos)
        {
            // One scratch variable serves every int.TryParse; each call overwrites it before the
            // conditional reads it, so no value carries over from one field to the next.
            int id = 0;
            decimal d = 0;
            // Each lookup uses the dictionary indexer, so a row missing any of these keys,
            // including the lowercase userid and username, throws KeyNotFoundException rather than
            // falling back. For example, ClassID "12" gives 12 and "" gives 0; IsSchool "是" gives
            // 1, while "否", null or any other text gives 0.
            FileReceiveMSupportInfo info = new FileReceiveMSupportInfo
            {
                UserID = int.TryParse(infos["userid"], out id) ? id : 0,
                UserName = infos["username"],
                UploadUser = infos["UploadUser"],
                ChannelID = int.TryParse(infos["ChannelID"], out id) ? id : 0,
                ClassID = int.TryParse(infos["ClassID"], out id) ? id : 0,
                ChapterID = int.TryParse(infos["ChapterID"], out id) ? id : 0,
                NodeID = int.TryParse(infos["NodeID"], out id) ? id : 0,
                SpecialID = int.TryParse(infos["SpecialID"], out id) ? id : 0,
                GradeID = int.TryParse(infos["GradeID"], out id) ? id : 0,
                AreaID = int.TryParse(infos["AreaID"], out id) ? id : 0,
                Version = infos["Version"],
                Prefixion = infos["Prefixion"],
                SoftName = infos["Name"],
                Keyword = infos["Keys"],
                Intro = infos["Info"],
                SoftType = infos["Type"],
                SoftTypeID = int.TryParse(infos["TypeID"], out id) ? id : 0,
                SoftLanguage = infos["Cate"],
                SoftCateID = int.TryParse(infos["CateID"], out id) ? id : 0,
                Author = infos["SchoolName"],
                AuthorID = int.TryParse(infos["SchoolID"], out id) ? id : 0,
                CopyrightType = int.TryParse(infos["Year"], out id) ? id : 0,
                SoftFormat = int.TryParse(infos["SoftFormatID"], out id) ? id : 0,
                IsSchool = infos["IsSchool"] == "是" ? 1 : 0,
                IsSupply = infos["IsSupply"] == "是" ? 1 : 0,
                IsAnalyze = infos["IsAnalyze"] == "是" ? 1 : 0,
                IsSelfCommand = infos["IsSelfCommand"] == "是" ? 1 : 0,
                IsAnswer = infos["IsAnswer"] == "是" ? 1 : 0,
                IsNewExam = infos["IsNewExam"] == "是" ? 1 : 0,
                Point = decimal.TryParse(infos["Point"], out d) ? d : 0,
            };
            return info;
        }
    }
}
