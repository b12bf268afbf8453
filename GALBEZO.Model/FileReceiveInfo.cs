/*
 * Holds the metadata a client sends with an uploaded document, and the smaller record used when
 * the editor replaces an existing document's resource. Each class is a plain property bag with a
 * static factory that reads one string dictionary by fixed keys and fills every property in a
 * single object initializer. The client factory turns numeric entries into ints, falling back to 0
 * when parsing fails, and turns yes/no entries into 1 or 0. The replace factory parses its one
 * numeric key strictly. Both factories need every key they read to be present, because the
 * dictionary indexer throws KeyNotFoundException on a missing key.
 */
using System.Collections.Generic;

namespace GALBEZO.Model
{
    /// <summary>
    /// 客户端 soft文档 上传信息
    /// </summary>
    public class FileReceiveMClientInfo
    {
        /// <summary>
        /// Integer ids and flags start at -1. CreateClientSoftInfo overwrites every one of them and
        /// writes 0 rather than -1 when a value will not parse, so -1 remains only on instances
        /// filled in by hand.
        /// </summary>
        private int _channelID = -1;
        private int _classID = -1;
        private int _chapterID = -1;
        private int _nodeID = -1;
        private int _areaID = -1;
        private int _copyrightType = -1;
        private int _softTypeID = -1;
        private int _softCateID = -1;
        private int _specialID = -1;
        private int _gradeID = -1;
        private int _authorID = -1;
        private int _isAnswer = -1;
        private int _softFormat = -1;
        private int _isAnalyze = -1;
        private int _isAnonymous = -1;
        private int _isNewExam = -1;

        /// <summary>
        /// The Mdm ids are a second set of classification ids beside ChannelID, ClassID and the
        /// ones above. The factory reads each one from a key spelled exactly like its property.
        /// </summary>
        private int _mdmGradeID = -1;
        private int _mdmSubjectID = -1;
        private int _mdmStageID = -1;
        private int _mdmTextBookID = -1;
        private int _mdmTextVersionID = -1;
        private int _mdmCatalogID = -1;
        private int _mdmAreaID = -1;
        private int _mdmSchoolID = -1;
        private int _mdmKnowledgePointID = -1;
        private int _mdmCourseId = -1;

        /// <summary>
        /// The factory fills this from the MivevoClassID key. It stays -1 only when the property is
        /// never set.
        /// </summary>
        private int _mivevoClassId = -1;

        #region properties

        /// <summary>
        /// 栏目id
        /// </summary>
        public int ChannelID
        {
            get { return this._channelID; }
            set { this._channelID = value; }
        }

        /// <summary>
        /// 类别id
        /// </summary>
        public int ClassID
        {
            get { return this._classID; }
            set { this._classID = value; }
        }

        /// <summary>
        /// 章节id
        /// </summary>
        public int ChapterID
        {
            get { return this._chapterID; }
            set { this._chapterID = value; }
        }

        /// <summary>
        /// 节点id
        /// </summary>
        public int NodeID
        {
            get { return this._nodeID; }
            set { this._nodeID = value; }
        }

        /// <summary>
        /// 版本
        /// </summary>
        public string Version
        {
            // Kept as the raw text of the Version key, with no parsing or validation.
            get { return this._version; }
            set { this._version = value; }
        }

        /// <summary>
        /// 地区id
        /// </summary>
        public int AreaID
        {
            get { return this._areaID; }
            set { this._areaID = value; }
        }

        /// <summary>
        /// 版权类型
        /// </summary>
        public int CopyrightType
        {
            // The factory fills this from the Year key, parsed as an int with 0 on failure.
            get { return this._copyrightType; }
            set { this._copyrightType = value; }
        }

        /// <summary>
        /// 软件类型 ID
        /// </summary>
        public int SoftTypeID
        {
            get { return this._softTypeID; }
            set { this._softTypeID = value; }
        }

        /// <summary>
        /// 软件类型
        /// </summary>
        public string SoftType
        {
            // SoftType takes the text of the Type key, while SoftTypeID takes the parsed TypeID
            // key. The factory fills the two separately, and nothing here checks that they agree.
            get { return _softType; }
            set { _softType = value; }
        }

        /// <summary>
        /// 软件分类 ID
        /// </summary>
        public int SoftCateID
        {
            get { return this._softCateID; }
            set { this._softCateID = value; }
        }

        /// <summary>
        /// 软件分类
        /// </summary>
        public string SoftLanguage
        {
            // Filled from the Cate key, as the text counterpart of SoftCateID, which is parsed
            // from CateID.
            get { return _softLanguage; }
            set { _softLanguage = value; }
        }

        /// <summary>
        /// 专题id
        /// </summary>
        public int SpecialID
        {
            get { return this._specialID; }
            set { this._specialID = value; }
        }


        /// <summary>
        /// 年级id
        /// </summary>
        public int GradeID
        {
            get { return this._gradeID; }
            set { this._gradeID = value; }
        }


        /// <summary>
        /// 前缀
        /// </summary>
        public string Prefixion
        {
            get { return _prefixion; }
            set { _prefixion = value; }
        }

        /// <summary>
        /// 文档名称
        /// </summary>
        public string SoftName
        {
            // The factory reads SoftName from the Name key, Intro from Info and Keyword from Keys,
            // so these property names differ from the keys that feed them.
            get { return _softName; }
            set { _softName = value; }
        }

        /// <summary>
        /// 作者 ID
        /// </summary>
        public int AuthorID
        {
            // AuthorID is parsed from the SchoolID key, and Author below takes the text of
            // SchoolName.
            get { return this._authorID; }
            set { this._authorID = value; }
        }

        /// <summary>
        /// 作者
        /// </summary>
        public string Author
        {
            get { return _author; }
            set { _author = value; }
        }

        /// <summary>
        /// 简介
        /// </summary>
        public string Intro
        {
            get { return _intro; }
            set { _intro = value; }
        }

        /// <summary>
        /// 关键字
        /// </summary>
        public string Keyword
        {
            get { return _keyword; }
            set { _keyword = value; }
        }

        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        /// <summary>
        /// 用户 ID
        /// </summary>
        public int UserID
        {
            // The factory reads this from the lowercase userid key and UserName from username,
            // while every other key it reads is capitalised. Unless the caller built the
            // dictionary with a case-insensitive comparer, the casing of each key must match
            // exactly.
            get { return this._userID; }
            set { this._userID = value; }
        }

        /// <summary>
        /// 软件格式 0：winrar 1：zip
        /// </summary>
        public int SoftFormat
        {
            // Parsed from the SoftFormatID key. A number other than 0 or 1 is stored as given,
            // since nothing here restricts the range.
            get { return this._softFormat; }
            set { this._softFormat = value; }
        }

        /// <summary>
        /// 有无解析	0：无  1：有
        /// </summary>
        public int IsAnalyze
        {
            // Unlike SoftFormat, this flag is not parsed. The factory stores 1 only when the
            // IsAnalyze text equals 是 exactly, so "1", "yes" or 是 with surrounding spaces all give
            // 0. IsAnswer, IsAnonymous and IsNewExam are filled the same way.
            get { return this._isAnalyze; }
            set { this._isAnalyze = value; }
        }

        /// <summary>
        /// 是否带答案	0：无  1：有
        /// </summary>
        public int IsAnswer
        {
            get { return this._isAnswer; }
            set { this._isAnswer = value; }
        }

        /// <summary>
        /// 数值散列值
        /// </summary>
        public string Sha1
        {
            // Copied unchanged from the Sha1 key, with no check of its length or format.
            get { return this._Sha1; }
            set { this._Sha1 = value; }
        }

        /// <summary>
        /// 是否匿名 0：否 1：是
        /// </summary>
        public int IsAnonymous
        {
            get { return this._isAnonymous; }
            set { this._isAnonymous = value; }
        }

        /// <summary>
        /// 是否是新内容 0：否 1：是
        /// </summary>
        public int IsNewExam
        {
            get { return this._isNewExam; }
            set { this._isNewExam = value; }
        }

        /// <summary>
        /// 创建 文档 信息
        /// </summary>
        /// <param name="infos">文档 信息 键值对</param>
        /// <returns>文档 信息 对象</returns>
        public static FileReceiveMClientInfo CreateClientSoftInfo(Dictionary<string, string> infos)
        {
            // One scratch variable serves every TryParse below. Each ternary reads it right after
            // its own TryParse writes it, so no value carries from one entry to the next.
            int id = 0;
            // Each numeric entry goes through int.TryParse with its default rules. "12" gives 12,
            // and " 7 " gives 7 because leading and trailing whitespace is accepted. "abc", an
            // empty string, null, and "3000000000" (beyond the int range) all give 0. A legitimate
            // "0" is therefore indistinguishable from bad input.
            FileReceiveMClientInfo clientSoftInfo = new FileReceiveMClientInfo
            {
                UserID = int.TryParse(infos["userid"], out id) ? id : 0,
                UserName = infos["username"],
                ChannelID = int.TryParse(infos["ChannelID"], out id) ? id : 0,
                ClassID = int.TryParse(infos["ClassID"], out id) ? id : 0,
                ChapterID = int.TryParse(infos["ChapterID"], out id) ? id : 0,
                NodeID = int.TryParse(infos["NodeID"], out id) ? id : 0,
                SpecialID = int.TryParse(infos["SpecialID"], out id) ? id : 0,
                Prefixion = infos["Prefixion"],
                SoftName = infos["Name"],
                Version = infos["Version"],
                AreaID = int.TryParse(infos["AreaID"], out id) ? id : 0,
                Keyword = infos["Keys"],
                SoftType = infos["Type"],
                SoftTypeID = int.TryParse(infos["TypeID"], out id) ? id : 0,
                SoftLanguage = infos["Cate"],
                SoftCateID = int.TryParse(infos["CateID"], out id) ? id : 0,
                Author = infos["SchoolName"],
                AuthorID = int.TryParse(infos["SchoolID"], out id) ? id : 0,
                Intro = infos["Info"],
                GradeID = int.TryParse(infos["GradeID"], out id) ? id : 0,
                CopyrightType = int.TryParse(infos["Year"], out id) ? id : 0,
                IsAnswer = infos["IsAnswer"] == "是" ? 1 : 0,
                SoftFormat = int.TryParse(infos["SoftFormatID"], out id) ? id : 0,
                IsAnalyze = infos["IsAnalyze"] == "是" ? 1 : 0,
                Sha1 = infos["Sha1"],
                IsAnonymous = infos["IsAnonymous"] == "是" ? 1 : 0,
                IsNewExam = infos["IsNewExam"] == "是" ? 1 : 0,
                AreaIDs = infos["AreaIDs"],
                ExamAreaID = int.TryParse(infos["ExamAreaID"], out id) ? id : 0,
                MdmGradeID = int.TryParse(infos["MdmGradeID"], out id) ? id : 0,
                MdmSubjectID = int.TryParse(infos["MdmSubjectID"], out id) ? id : 0,
                MdmStageID = int.TryParse(infos["MdmStageID"], out id) ? id : 0,
                MdmTextVersionID = int.TryParse(infos["MdmTextVersionID"], out id) ? id : 0,
                MdmTextBookID = int.TryParse(infos["MdmTextBookID"], out id) ? id : 0,
                MdmCatalogID = int.TryParse(infos["MdmCatalogID"], out id) ? id : 0,
                MdmAreaID = int.TryParse(infos["MdmAreaID"], out id) ? id : 0,
                MdmSchoolID = int.TryParse(infos["MdmSchoolID"], out id) ? id : 0,
                MdmKnowledgePointID = int.TryParse(infos["MdmKnowledgePointID"], out id) ? id : 0,
                MdmCourseID = int.TryParse(infos["MdmCourseID"], out id) ? id : 0,
                MivevoClassID = int.TryParse(infos["MivevoClassID"], out id) ? id : 0,
            };
            // String properties keep whatever the dictionary held for their key, including null or
            // an empty string.
            return clientSoftInfo;
        }

        /// <summary>
        /// 自产Grade
        /// </summary>
        public int MdmGradeID
        {
            get { return _mdmGradeID; }
            set { _mdmGradeID = value; }
        }

        /// <summary>
        /// 自产Subject
        /// </summary>
        public int MdmSubjectID
        {
            get { return _mdmSubjectID; }
            set { _mdmSubjectID = value; }
        }

        /// <summary>
        /// 自产Stage
        /// </summary>
        public int MdmStageID
        {
            get { return _mdmStageID; }
            set { _mdmStageID = value; }
        }

        /// <summary>
        /// 自产Textbook
        /// </summary>
        public int MdmTextBookID
        {
            get { return _mdmTextBookID; }
            set { _mdmTextBookID = value; }
        }

        /// <summary>
        /// 自产TextVersion
        /// </summary>
        public int MdmTextVersionID
        {
            get { return _mdmTextVersionID; }
            set { _mdmTextVersionID = value; }
        }

        /// <summary>
        /// 自产CataLog
        /// </summary>
        public int MdmCatalogID
        {
            get { return _mdmCatalogID; }
            set { _mdmCatalogID = value; }
        }

        /// <summary>
        /// 自产Area
        /// </summary>
        public int MdmAreaID
        {
            get { return _mdmAreaID; }
            set { _mdmAreaID = value; }
        }

        /// <summary>
        /// 自产School
        /// </summary>
        public int MdmSchoolID
        {
            get { return _mdmSchoolID; }
            set { _mdmSchoolID = value; }
        }

        /// <summary>
        /// 自产KnowledgePoint
        /// </summary>
        public int MdmKnowledgePointID
        {
            get { return _mdmKnowledgePointID; }
            set { _mdmKnowledgePointID = value; }
        }

        /// <summary>
        /// 自产Course
        /// </summary>
        public int MdmCourseID
        {
            get { return _mdmCourseId; }
            set { _mdmCourseId = value; }
        }

        /// <summary>
        /// 允许班级可见
        /// </summary>
        public int MivevoClassID
        {
            get { return _mivevoClassId; }
            set { _mivevoClassId = value; }
        }

        /// <summary>
        /// 权限地区
        /// </summary>
        public string AreaIDs
        {
            // Kept as the raw AreaIDs string. Any list it holds is not split or parsed here.
            get { return _areaIDs; }
            set { _areaIDs = value; }
        }

        /// <summary>
        /// 考试地区
        /// </summary>
        public int ExamAreaID
        {
            get { return _examAreaID; }
            set { _examAreaID = value; }
        }
        #endregion
        /// <summary>
        /// These backing fields have no initializers. The strings start as null, and UserID and
        /// ExamAreaID start at 0 rather than the -1 used by the other ints.
        /// </summary>
        private string _version;
        private string _areaIDs;//权限地区
        private int _examAreaID;//考试地区
        private string _softType;
        private string _softLanguage;
        private string _prefixion;
        private string _softName;
        private string _author;
        private string _intro;
        private string _keyword;
        private int _userID;
        private string _userName;
        private string _Sha1;
    }

    /// <summary>
    /// 编辑器资源替换信息
    /// 资源预处理模块 信息模型
    /// </summary>
    public class FileReceiveEditorReplaceInfo
    {
        #region properties

        /// <summary>
        /// 端软件的 ID
        /// </summary>
        public int SoftID
        {
            // CreateEditorReplaceSoftInfo fills this with int.Parse, so unlike the client factory
            // there is no fallback to 0.
            get { return this._softID; }
            set { this._softID = value; }
        }

        /// <summary>
        /// 名称
        /// </summary>
        public string Title
        {
            get { return this._title; }
            set { this._title = value; }
        }

        /// <summary>
        /// 简介
        /// </summary>
        public string Info
        {
            get { return this._info; }
            set { this._info = value; }
        }

        /// <summary>
        /// 用户
        /// </summary>
        public string User
        {
            get { return this._user; }
            set { this._user = value; }
        }

        /// <summary>
        /// The replacement's hash, copied unchanged from the Sha1 key.
        /// </summary>
        public string Sha1
        {
            get { return _sha1; }
            set { _sha1 = value; }
        }

        /// <summary>
        /// 创建 替换 文档 信息
        /// </summary>
        /// <param name="infos">替换 文档 信息 键值对</param>
        /// <returns>替换 文档 信息 对象</returns>
        public static FileReceiveEditorReplaceInfo CreateEditorReplaceSoftInfo(Dictionary<string, string> infos)
        {
            // Every key read here must exist. SoftID goes through int.Parse, so "42" gives 42,
            // while "abc" or a number outside the int range throws instead of producing a default.
            FileReceiveEditorReplaceInfo editorReplaceSoftInfo = new FileReceiveEditorReplaceInfo
            {
                Title = infos["Title"],
                Info = infos["Info"],
                User = infos["User"],
                SoftID = int.Parse(infos["SoftID"].ToString()),
                Sha1 = infos["Sha1"]
            };
            return editorReplaceSoftInfo;
        }

        #endregion

        #region fields

        /// <summary>
        /// No initializers here, so SoftID reads 0 and the strings read null until they are set.
        /// </summary>
        private int _softID;
        private string _title;
        private string _info;
        private string _user;
        private string _sha1;

        #endregion
    }
}
