/*
 * Carries the metadata of one file received from the editing tool as typed fields behind plain
 * get/set properties, plus a static factory that turns a string-keyed dictionary into an instance.
 * The factory reads each value as text. It parses numeric values with TryParse and falls back to
 * 0, maps yes/no entries to 1 or 0 by comparing them with "是", and cuts the stored path down to
 * its last segment. No property validates or cross-checks what it is given, so any value can be
 * overwritten after the factory runs, and each instance keeps its own state.
 */
using System;
using System.Collections.Generic;

namespace GALBEZO.Model {
    /// <summary>
    /// Typed record for the metadata of a file uploaded from the editing tool. Most int and decimal
    /// fields start at -1, so a value not set by the factory below stays distinguishable from a
    /// parsed 0.
    /// </summary>
    public class FileReceivePEditorInfo {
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
        /// Unlike most numeric fields, this one has no -1 initializer and starts at 0.
        /// </summary>
        private int _userID;
        private string _userName;

        /// <summary>
        /// ChannelID, ClassID, ChapterID and NodeID come from keys of the same names and are parsed
        /// one by one, so an unparseable ClassID becomes 0 while a valid ChannelID is still kept.
        /// </summary>
        private int _channelID = -1;
        private int _classID = -1;
        private int _chapterID = -1;
        private int _nodeID = -1;

        /// <summary>
        /// VersionID and AreaID are parsed from their own keys, while the related Version text is
        /// copied unparsed; nothing ties the name to the id.
        /// </summary>
        private int _versionID = -1;
        private int _areaID = -1;
        private int _copyrightType = -1;
        /// <summary>
        /// _softTypeID is parsed from the TypeID key and _softCateID from CateID, beside the text
        /// keys Type and Cate that fill SoftType and SoftLanguage.
        /// </summary>
        private int _softTypeID = -1;
        private int _softCateID = -1;

        private int _specialID = -1;
        private int _gradeID = -1;
        /// <summary>
        /// _authorID is filled from the SchoolID key, paired with Author, which comes from
        /// SchoolName.
        /// </summary>
        private int _authorID = -1;
        /// <summary>
        /// Money, Point, SoftCash and the rate fields also start at -1, so a caller cannot tell an
        /// unset price from a real negative one except by context.
        /// </summary>
        private decimal _money = -1;
        /// <summary>
        /// _moneyRate is an int, so a fractional rate such as "7.5" fails int.TryParse and the
        /// factory stores 0, not 7.
        /// </summary>
        private int _moneyRate = -1;
        private decimal _point = -1;
        /// <summary>
        /// Flag fields such as IsSupply, IsAward, IsTP and IsAnonymous hold 1 or 0 once the factory
        /// has run, and -1 only if it was never assigned.
        /// </summary>
        private int _isSupply = -1;
        /// <summary>
        /// The factory never assigns IsSchool or ServiceSource, so after CreateEditorSoftInfo they
        /// still read -1.
        /// </summary>
        private int _isSchool = -1;
        private int _isAward = -1;
        private string _uploadUser;
        private int _serviceSource = -1;
        private string _mainFile;
        private string _censorUser;
        /// <summary>
        /// PToM starts at 0, not -1, so an unset value reads the same as "no".
        /// </summary>
        private int _pToM = 0;
        private decimal _softCash = -1;
        private int _backCashRate = -1;
        /// <summary>
        /// _deductYears parses like the other ints; an empty string fails TryParse and gives 0.
        /// </summary>
        private int _deductYears = -1;
        private int _isAnonymous = -1;
        /// <summary>
        /// _MD5 is kept exactly as supplied, with no length or format check here.
        /// </summary>
        private string _MD5;
        /// <summary>
        /// Starts at 0 because it has no initializer.
        /// </summary>
        private int _isTP;

        /// <summary>
        /// The Mdm_* fields are read from keys without the underscore (MdmGradeID, MdmVersionID,
        /// MdmAreaID), separate from GradeID, VersionID and AreaID, so both sets are held side by
        /// side and may differ.
        /// </summary>
        private int _mdm_gradeID = -1;
        private int _textbookID = -1;
        private int _catalogID = -1;
        private int _mdm_versionID = -1;
        private int _mdm_areaID = -1;

        /// <summary>
        /// 知识点ID
        /// </summary>
        private int _pointID = -1;
        /// <summary>
        /// CourseID, SubjectID and StageID are filled from keys of the same names and, like the
        /// other ints, become 0 when their text is empty or not a whole number.
        /// </summary>
        private int _courseID = -1;
        private int _subjectID = -1;
        private int _stageID = -1;
        #endregion


        #region 可空类型字段的访问器
        #region 电子书改造接口定义
        /// <summary>
        /// 课程ID
        /// </summary>
        public int CourseID
        {
            get { return _courseID; }
            set { _courseID = value; }
        }
        /// <summary>
        /// 学科ID
        /// </summary>
        public int SubjectID
        {
            get { return _subjectID; }
            set { _subjectID = value; }
        }
        /// <summary>
        /// 学段ID
        /// </summary>
        public int StageID
        {
            get { return _stageID; }
            set { _stageID = value; }
        }
        #endregion

        /// <summary>
        /// Money is parsed with decimal.TryParse under the current culture, so whether "12.50" or
        /// "12,50" reads as twelve and a half depends on the thread's culture; text that cannot be
        /// parsed becomes 0.
        /// </summary>
        public decimal Money {
            get { return _money; }
            set { _money = value; }
        }

        public decimal Point {
            get { return _point; }
            set { _point = value; }
        }

        public int IsAward {
            // IsAward is fed from the IsBoutique key. Only the exact string "是" yields 1; "是 "
            // with a trailing space, "1" or "true" all yield 0.
            get { return _isAward; }
            set { _isAward = value; }
        }

        /// <summary>
        /// 是否学校资源 0：否 1：是
        /// </summary>
        public int IsSchool {
            get { return _isSchool; }
            set { _isSchool = value; }
        }


        /// <summary>
        /// IsSupply uses the same exact "是" comparison on the IsSupply key, with no trimming or
        /// case folding.
        /// </summary>
        public int IsSupply {
            get { return _isSupply; }
            set { _isSupply = value; }
        }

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
            // SoftLanguage is copied as text from the Cate key, unlike SoftCateID, which parses
            // the CateID key.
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
            // SoftName is taken from the Name key and Keyword from Keys; both strings pass through
            // untouched, including empty ones.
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

        public int UserID {
            // UserID is parsed from the lowercase key userid and UserName from username; unless
            // the caller's dictionary uses a case-insensitive comparer, those exact spellings are
            // required.
            get { return _userID; }
            set { _userID = value; }
        }

        public string UserName {
            get { return _userName; }
            set { _userName = value; }
        }

        public string UploadUser {
            // UploadUser is copied directly, while CensorUser is read through ToString(). A null
            // CensorUser entry therefore throws NullReferenceException in the factory, whereas a
            // null UploadUser is simply stored.
            get { return _uploadUser; }
            set { _uploadUser = value; }
        }

        public int ServiceSource {
            get { return _serviceSource; }
            set { _serviceSource = value; }
        }

        public string CensorUser {
            get { return _censorUser; }
            set { _censorUser = value; }
        }


        public int PToM {
            // The factory sets PToM from the PToM key, giving 1 only for "是".
            get { return _pToM; }
            set { _pToM = value; }
        }



        public int VersionID {
            get { return _versionID; }
            set { _versionID = value; }
        }

        public string MainFile {
            get { return _mainFile; }
            set { _mainFile = value; }
        }

        public string MD5 {
            get { return _MD5; }
            set { _MD5 = value; }
        }



        public decimal SoftCash {
            // SoftCash parses like Money; the text "-1" parses successfully to -1, which reads the
            // same as the unset marker.
            get { return _softCash; }
            set { _softCash = value; }
        }

        public int BackCashRate {
            get { return _backCashRate; }
            set { _backCashRate = value; }
        }

        public int IsTP {
            // IsTP follows the same "是" rule; because its field starts at 0, an unassigned IsTP
            // and a "no" both read 0.
            get { return _isTP; }
            set { _isTP = value; }
        }

        public int DeductYears {
            // DeductYears accepts leading and trailing whitespace through int.TryParse, so " 3 "
            // stores 3, but "3.0" fails and stores 0.
            get { return _deductYears; }
            set { _deductYears = value; }
        }

        public int MoneyRate {
            get { return _moneyRate; }
            set { _moneyRate = value; }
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
            // PointID is parsed from the PointID key, a separate key and field from the decimal
            // Point property.
            get { return _pointID; }
            set { _pointID = value; }
        }
        #endregion

        /// <summary>
        /// 编辑器上传的文件信息从Dictionary转换为Model
        /// </summary>
        /// <param name="infos"></param>
        /// <returns></returns>
        public static FileReceivePEditorInfo CreateEditorSoftInfo(Dictionary<string, string> infos)
        {
            // Shared out-variables for every TryParse below. Each initializer reads one right after
            // its own TryParse, so reusing them does not carry values across fields.
            int tempint = 0;
            // tempdec serves Money, Point and SoftCash. For example, "12.50" yields 12.50m, while
            // "" or "abc" fails and the ternary supplies 0.
            decimal tempdec = 0;
            // Every key is read with the dictionary indexer, so a single missing key throws
            // KeyNotFoundException and no object is returned. The caller must supply all keys,
            // even empty ones.
            FileReceivePEditorInfo fileEditorInfo = new FileReceivePEditorInfo()
            {
                UserID = int.TryParse(infos["userid"], out tempint) ? tempint : 0,
                UserName = infos["username"],

                ChannelID = int.TryParse(infos["ChannelID"], out tempint) ? tempint : 0,
                ClassID = int.TryParse(infos["ClassID"], out tempint) ? tempint : 0,
                ChapterID = int.TryParse(infos["ChapterID"], out tempint) ? tempint : 0,
                NodeID = int.TryParse(infos["NodeID"], out tempint) ? tempint : 0,

                SpecialID = int.TryParse(infos["SpecialID"], out tempint) ? tempint : 0,

                Prefixion = infos["Prefixion"],
                SoftName = infos["Name"],

                Version = infos["Version"],
                VersionID = int.TryParse(infos["VersionID"], out tempint) ? tempint : 0,
                AreaID = int.TryParse(infos["AreaID"], out tempint) ? tempint : 0,

                Keyword = infos["Keys"],
                SoftType = infos["Type"],
                SoftTypeID = int.TryParse(infos["TypeID"], out tempint) ? tempint : 0,

                SoftLanguage = infos["Cate"],
                SoftCateID = int.TryParse(infos["CateID"], out tempint) ? tempint : 0,

                Author = infos["SchoolName"],
                AuthorID = int.TryParse(infos["SchoolID"], out tempint) ? tempint : 0,

                Intro = infos["Info"],
                GradeID = int.TryParse(infos["GradeID"], out tempint) ? tempint : 0,
                CopyrightType = int.TryParse(infos["Year"], out tempint) ? tempint : 0,

                Money = decimal.TryParse(infos["Money"], out tempdec) ? tempdec : 0,
                MoneyRate = int.TryParse(infos["MoneyRate"], out tempint) ? tempint : 0,
                Point = decimal.TryParse(infos["Point"], out tempdec) ? tempdec : 0,

                IsSupply = infos["IsSupply"]=="是"?1:0,
                IsAward = infos["IsBoutique"]=="是"?1:0,
                 
                UploadUser = infos["UploadUser"],
                PToM = infos["PToM"]=="是"?1:0,
                CensorUser = infos["CensorUser"].ToString(),
                MainFile = infos["Path"].ToString().Substring(infos["Path"].LastIndexOf('\\') + 1),
                
                MD5 = infos["MD5"],

                SoftCash = decimal.TryParse(infos["SoftCash"], out tempdec) ? tempdec : 0,
                BackCashRate = int.TryParse(infos["BackCashRate"], out tempint) ? tempint : 0,
                IsTP = infos["IsTP"]=="是"?1:0,
                DeductYears = int.TryParse(infos["DeductYears"], out tempint) ? tempint : 0,
                IsAnonymous = infos["IsAnonymous"]=="是"?1:0,
                Mdm_GradeID = int.TryParse(infos["MdmGradeID"], out tempint) ? tempint : 0,

                TextbookID = int.TryParse(infos["TextbookID"], out tempint) ? tempint : 0,
                CatalogID = int.TryParse(infos["CatalogID"], out tempint) ? tempint : 0,

                Mdm_VersionID = int.TryParse(infos["MdmVersionID"], out tempint) ? tempint : 0,
                Mdm_AreaID = int.TryParse(infos["MdmAreaID"], out tempint) ? tempint : 0,
                PointID = int.TryParse(infos["PointID"], out tempint) ? tempint : 0,

                CourseID = int.TryParse(infos["CourseID"], out tempint) ? tempint : 0,
                SubjectID = int.TryParse(infos["SubjectID"], out tempint) ? tempint : 0,
                StageID = int.TryParse(infos["StageID"], out tempint) ? tempint : 0,
            };

            // Integer fields that fail to parse come back as 0, not -1. After this factory, 0
            // means "absent or invalid" for those fields.
            return fileEditorInfo;
        }

    }
}
