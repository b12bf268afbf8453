/*
 * Carries the metadata a client sends with an uploaded file, and builds it from a string-to-string
 * dictionary through the static factory. Integer fields start at -1 and string fields at null, and
 * the factory overwrites only some of them, so channel, class, chapter, node, version, special and
 * grade IDs and Version keep -1 or null on a created instance. Each integer the factory reads is
 * parsed from text and falls back to 0 when parsing fails, which keeps a failed parse (0) apart
 * from a field the factory never touched (-1).
 */
using System;
using System.Collections.Generic;

namespace GALBEZO.Model {
    public class FileReceivePClientInfo {
        //私有字段名使用子下划线+字段名形式
        #region 可空类型的字段定义
        private string _version;
        private string _softType;
        private string _softLanguage;
        private string _prefixion;
        private string _softName;
        private string _author;
        private string _intro;
        private string _keyword;
        /// <summary>
        /// _userID has no initializer, so unlike the other integer fields a new instance starts at
        /// 0 rather than -1; the factory also yields 0 when the user ID text does not parse, so an
        /// unset and an unparsable user ID look the same.
        /// </summary>
        private int _userID;
        private string _userName;

        /// <summary>
        /// These -1 initializers survive construction through the factory, which never assigns
        /// ChannelID, ClassID, ChapterID or NodeID, so a created instance still reports -1 for all
        /// four.
        /// </summary>
        private int _channelID = -1;
        private int _classID = -1;
        private int _chapterID = -1;
        private int _nodeID = -1;

        private int _versionID = -1;
        private int _areaID = -1;
        private int _copyrightType = -1;
        private int _softTypeID = -1;
        private int _softCateID = -1;

        private int _specialID = -1;
        private int _gradeID = -1;
        private int _authorID = -1;


        private string _MD5;
        /// <summary>
        /// Stays -1 only on instances built without the factory; the factory always stores 1 or 0
        /// here.
        /// </summary>
        private int _isAnonymous = -1;

        private int _mdm_gradeID = -1;
        private int _textbookID = -1;
        private int _catalogID = -1;
        private int _mdm_versionID = -1;
        private int _mdm_areaID = -1;

        /// <summary>
        /// 知识点ID
        /// </summary>
        private int _pointID = -1;
        private int _courseID = -1;
        private int _subjectID = -1;
        private int _stageID = -1;
        #endregion

        #region 可空类型字段的访问器
        #region 电子书改造接口定义
        /// <summary>
        /// 课程ID
        /// </summary>
        public int CourseID {
            // Filled by the factory from the MdmCourseID entry, e.g. "7" gives 7 and "" gives 0;
            // the -1 default remains only when the object is built by hand.
            get { return _courseID; }
            set { _courseID = value; }
        }
        /// <summary>
        /// 学科ID
        /// </summary>
        public int SubjectID {
            get { return _subjectID; }
            set { _subjectID = value; }
        }
        /// <summary>
        /// 学段ID
        /// </summary>
        public int StageID {
            get { return _stageID; }
            set { _stageID = value; }
        }
        #endregion


        public int ChannelID {
            get { return _channelID; }
            set { _channelID = value; }
        }

        public int ClassID {
            get { return _classID; }
            set { _classID = value; }
        }

        public int ChapterID {
            get { return _chapterID; }
            set { _chapterID = value; }
        }

        public int NodeID {
            get { return _nodeID; }
            set { _nodeID = value; }
        }

        /// <summary>
        /// No factory assignment targets Version, so it stays null on a created instance even
        /// though VersionID and Mdm_VersionID sit beside it.
        /// </summary>
        public string Version {
            get { return _version; }
            set { _version = value; }
        }

        public int AreaID {
            get { return _areaID; }
            set { _areaID = value; }
        }

        public int CopyrightType {
            get { return _copyrightType; }
            set { _copyrightType = value; }
        }

        public int SoftTypeID {
            get { return _softTypeID; }
            set { _softTypeID = value; }
        }

        public string SoftType {
            get { return _softType; }
            set { _softType = value; }
        }

        public int SoftCateID {
            get { return _softCateID; }
            set { _softCateID = value; }
        }

        public string SoftLanguage {
            get { return _softLanguage; }
            set { _softLanguage = value; }
        }

        public int SpecialID {
            get { return _specialID; }
            set { _specialID = value; }
        }

        public int GradeID {
            get { return _gradeID; }
            set { _gradeID = value; }
        }

        public string Prefixion {
            get { return _prefixion; }
            set { _prefixion = value; }
        }

        public string SoftName {
            get { return _softName; }
            set { _softName = value; }
        }

        public int AuthorID {
            get { return _authorID; }
            set { _authorID = value; }
        }

        public string Author {
            get { return _author; }
            set { _author = value; }
        }

        public string Intro {
            get { return _intro; }
            set { _intro = value; }
        }

        public string Keyword {
            get { return _keyword; }
            set { _keyword = value; }
        }

        public string UserName {
            get { return _userName; }
            set { _userName = value; }
        }

        /// <summary>
        /// The factory reads this from the lowercase "userid" key, while most other keys it reads
        /// start with an uppercase letter, e.g. "Name" and "AreaID".
        /// </summary>
        public int UserID {
            get { return _userID; }
            set { _userID = value; }
        }

        public int VersionID {
            get { return _versionID; }
            set { _versionID = value; }
        }

        public string MD5 {
            get { return _MD5; }
            set { _MD5 = value; }
        }

        public int IsAnonymous {
            get { return _isAnonymous; }
            set { _isAnonymous = value; }
        }

        public int Mdm_GradeID {
            get { return _mdm_gradeID; }
            set { _mdm_gradeID = value; }
        }
        public int TextbookID
        {
            get { return _textbookID; }
            set { _textbookID = value; }
        }
        public int CatalogID
        {
            get { return _catalogID; }
            set { _catalogID = value; }
        }
        public int Mdm_VersionID
        {
            get { return _mdm_versionID; }
            set { _mdm_versionID = value; }
        }
        public int Mdm_AreaID
        {
            get { return _mdm_areaID; }
            set { _mdm_areaID = value; }
        }
        /// <summary>
        /// 知识点ID
        /// </summary>
        public int PointID {
            get { return _pointID; }
            set { _pointID = value; }
        }
        #endregion

        /// <summary>
        /// 客户端上传的文件信息从Dictionary转换为Model
        /// </summary>
        /// <param name="infos"></param>
        /// <returns></returns>
        public static FileReceivePClientInfo CreateClientSoftInfo(Dictionary<string, string> infos)
        {
            // One scratch variable serves every TryParse below; reuse works because each
            // conditional reads it right after its own TryParse writes it, and a failed TryParse
            // leaves it at 0 anyway.
            int tempint = 0;
            FileReceivePClientInfo fileClientInfo = new FileReceivePClientInfo()
            {
                UserID = int.TryParse(infos["userid"], out tempint) ? tempint : 0,
                UserName = infos["username"],
                Prefixion = "",
                SoftName = infos["Name"],
                AreaID = int.TryParse(infos["AreaID"], out tempint) ? tempint : 0,
                Keyword = infos["Keys"],
                SoftType = infos["Type"],
                SoftTypeID = int.TryParse(infos["TypeID"], out tempint) ? tempint : 0,
                SoftLanguage = infos["Cate"],
                SoftCateID = int.TryParse(infos["CateID"], out tempint) ? tempint : 0,
                Author = infos["SchoolName"],
                AuthorID = int.TryParse(infos["MdmSchoolID"], out tempint) ? tempint : 0,
                Intro = infos["Info"],
                CopyrightType = int.TryParse(infos["Year"], out tempint) ? tempint : 0,
                MD5 = infos["MD5"],
                IsAnonymous = infos["IsAnonymous"]=="是"?1:0,
                Mdm_GradeID = int.TryParse(infos["MdmGradeID"], out tempint) ? tempint : 0,

                TextbookID = int.TryParse(infos["MdmTextBookID"], out tempint) ? tempint : 0,
                CatalogID = int.TryParse(infos["MdmCatalogID"], out tempint) ? tempint : 0,

                Mdm_VersionID = int.TryParse(infos["MdmTextVersionID"], out tempint) ? tempint : 0,
                Mdm_AreaID = int.TryParse(infos["MdmAreaID"], out tempint) ? tempint : 0,
                PointID = int.TryParse(infos["MdmKnowledgePointID"], out tempint) ? tempint : 0,

                CourseID = int.TryParse(infos["MdmCourseID"], out tempint) ? tempint : 0,
                SubjectID = int.TryParse(infos["MdmSubjectID"], out tempint) ? tempint : 0,
                StageID = int.TryParse(infos["MdmStageID"], out tempint) ? tempint : 0,
            };
            // A new instance is built and returned on each call; the dictionary is not kept, so
            // later changes to it do not reach the returned object.
            return fileClientInfo;
        }
    }
}
