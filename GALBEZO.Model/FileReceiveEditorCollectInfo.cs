/*
 * Holds the metadata of an uploaded resource in two shapes. Pal_MEditorCollectListUpload carries
 * Table and Field attributes that name a table and its bracketed columns.
 * FileReceiveEditorCollectInfo is a plain model filled from a string dictionary by
 * CreateEditorCollectSoftInfo. That method reads each required key by indexer, turns numeric text
 * into ints and yes/no text into 1 or 0, and reads the newer Mdm ids only when they are present.
 * Most integer fields start at -1, so an instance that has not been filled can be told apart from
 * one that was given 0.
 */
using System;
using System.Collections.Generic;
using GALBEZO.Tool;

namespace GALBEZO.Model
{
    /// <summary>
    /// 编辑器所需软件相关信息
    /// </summary>
    [Table(TableName = "Pal_MEditorCollectListUpload")]
    public class Pal_MEditorCollectListUpload
    {
        /// <summary>
        /// Every int backing field of this class starts at -1, while most Field attributes below
        /// give 0 or "0" as DefaultValue. The attribute is only metadata held by FieldAttribute, so
        /// a new instance still reads -1 until a caller or a mapper sets it.
        /// </summary>
        private int _ID = -1; //方法ID
        /// <summary>
        /// Raw bytes of the thumbnail. Its Field attribute gives no DefaultValue, so the
        /// attribute's DefaultValue stays null for this column.
        /// </summary>
        private byte[] _fileIcon;//文件的缩略图内容
        private string _channel; //所属频道
        private string _class; //所属年级
        private string _chapter; //所属章节
        private string _node; //所属知识点
        private int _progressValue = -1; //资源上传进度

        private string _version; //所属版本
        private int _versionID = -1; //所属版本ID

        private string _area; //所属地区

        private string _year; //资源版权归属年份
        private string _type; //资源类型
        private int _typeID = -1; //资源类型ID

        private string _cate; //资源方向
        private int _gradeID = -1;	//年级ID
        private int _specialID = -1; //科目ID
        private int _classID = -1; //班级ID
        private int _cateID = -1; //资源所属类型ID

        private string _name; //资源名称
        private string _info; //资源描述
        private string _keys; //资源关键字
        private string _path; //资源在服务器的地址
        private string _state; //资源的状态
        private string _user; //上传人姓名

        private string _special; //所属科目名称
        private string _schoolName; //上传教师单位(即学校)名称
        private int _schoolID = -1; //上传教师单位(即学校)ID
        /// <summary>
        /// _channelID, _nodeID, _areaID and _chapterID are the numeric ids that sit beside the name
        /// fields _channel, _node, _area and _chapter.
        /// </summary>
        private int _channelID = -1; ///频道ID 
        private int _nodeID = -1; ///知识点ID 
        private int _areaID = -1; //地区ID
        private int _chapterID = -1; //章节ID	
        /// <summary>
        /// Its Field attribute has neither a DefaultValue nor a FieldType, so only the column name
        /// is recorded for it.
        /// </summary>
        private int _channelType = -1; //频道类型	

        private string _softFormat; //资源的格式
        private int _softFormatID = -1; //资源的格式ID
        private int _isAnalyze = -1; //是否有解析
        private int _isAnswer = -1; //是否有答案
        private string _taskName; //作业名称
        private int _taskID = -1; //作业ID
        private int _supplyUserID = -1; //上传用户的ID
        private string _supplyUser; //上传用户的姓名
        private int _isAnonymous = -1; //是否匿名
        private int _isSign = -1; //是否签名
        private int _isNewExam = -1; //是否新高考	
        /// <summary>
        /// The same name, UploadUser, is the dictionary key that CreateEditorCollectSoftInfo reads
        /// into FileReceiveEditorCollectInfo.UploadUser.
        /// </summary>
        private string _UploadUser;//上传人

        /// <summary>
        /// Uses the FieldAttribute(string, FieldType) constructor, so FieldType reads PrimaryKey.
        /// IsNull keeps its initializer Not_Null, and DataType keeps its enum default.
        /// </summary>
        [Field("[ID]", FieldType.PrimaryKey)]
        public int ID { get => _ID; set => _ID = value; }

        /// <summary>
        /// No DefaultValue is given, so the attribute's DefaultValue stays null. The column name is
        /// stored with its square brackets exactly as written.
        /// </summary>
        [Field("[Channel]")]
        public string Channel { get => _channel; set => _channel = value; }

        [Field("[Class]", DefaultValue = "")]
        public string Class { get => _class; set => _class = value; }

        [Field("[Chapter]", DefaultValue = "")]
        public string Chapter { get => _chapter; set => _chapter = value; }

        [Field("[Node]", DefaultValue = "")]
        public string Node { get => _node; set => _node = value; }

        [Field("[Version]")]
        public string Version { get => _version; set => _version = value; }

        [Field("[Area]", DefaultValue = "")]
        public string Area { get => _area; set => _area = value; }

        /// <summary>
        /// DefaultValue is typed object and stored as given, so this string column records the int
        /// 0, while State below records the string "0".
        /// </summary>
        [Field("[Year]", DefaultValue = 0)]
        public string Year { get => _year; set => _year = value; }

        [Field("[Type]", DefaultValue = "")]
        public string Type { get => _type; set => _type = value; }

        [Field("[Cate]", DefaultValue = "")]
        public string Cate { get => _cate; set => _cate = value; }

        [Field("[Name]", DefaultValue = "")]
        public string Name { get => _name; set => _name = value; }

        [Field("[Info]", DefaultValue = "")]
        public string Info { get => _info; set => _info = value; }

        [Field("[Keys]", DefaultValue = "")]
        public string Keys { get => _keys; set => _keys = value; }

        [Field("[Path]", DefaultValue = "")]
        public string Path { get => _path; set => _path = value; }

        [Field("[State]", DefaultValue = "0")]
        public string State { get => _state; set => _state = value; }

        [Field("[User]", DefaultValue = "")]
        public string User { get => _user; set => _user = value; }

        [Field("[ProgressValue]", DefaultValue = "0")]
        public int ProgressValue { get => _progressValue; set => _progressValue = value; }

        [Field("[VersionID]", DefaultValue = "0")]
        public int VersionID { get => _versionID; set => _versionID = value; }

        [Field("[TypeID]", DefaultValue = "0")]
        public int TypeID { get => _typeID; set => _typeID = value; }

        [Field("[GradeID]", DefaultValue = "0")]
        public int GradeID { get => _gradeID; set => _gradeID = value; }

        [Field("[SpecialID]", DefaultValue = "0")]
        public int SpecialID { get => _specialID; set => _specialID = value; }

        [Field("[ClassID]", DefaultValue = "0")]
        public int ClassID { get => _classID; set => _classID = value; }

        [Field("[CateID]", DefaultValue = "0")]
        public int CateID { get => _cateID; set => _cateID = value; }

        [Field("[SchoolName]", DefaultValue = "")]
        public string SchoolName { get => _schoolName; set => _schoolName = value; }

        /// <summary>
        /// From SchoolID on, DefaultValue is the int 0 rather than the string "0" used for
        /// VersionID through CateID. Whatever reads the attribute receives the type that is written
        /// here.
        /// </summary>
        [Field("[SchoolID]", DefaultValue = 0)]
        public int SchoolID { get => _schoolID; set => _schoolID = value; }

        [Field("[ChannelID]", DefaultValue = 0)]
        public int ChannelID { get => _channelID; set => _channelID = value; }

        [Field("[NodeID]", DefaultValue = 0)]
        public int NodeID { get => _nodeID; set => _nodeID = value; }

        [Field("[AreaID]", DefaultValue = 0)]
        public int AreaID { get => _areaID; set => _areaID = value; }

        [Field("[ChapterID]", DefaultValue = 0)]
        public int ChapterID { get => _chapterID; set => _chapterID = value; }

        [Field("[Special]", DefaultValue = "")]
        public string Special { get => _special; set => _special = value; }

        [Field("[FileIcon]")]
        public byte[] FileIcon { get => _fileIcon; set => _fileIcon = value; }
        [Field("[ChannelType]")]
        public int ChannelType { get => _channelType; set => _channelType=value; }
        [Field("[IsAnalyze]", DefaultValue = 0)]
        public int IsAnalyze { get => _isAnalyze; set => _isAnalyze = value; }

        [Field("[SoftFormat]")]
        public string SoftFormat { get => _softFormat; set => _softFormat = value; }

        [Field("[IsAnswer]", DefaultValue = 0)]
        public int IsAnswer { get => _isAnswer; set => _isAnswer = value; }

        [Field("[SoftFormatID]")]
        public int SoftFormatID { get => _softFormatID; set => _softFormatID = value; }

        [Field("[TaskName]")]
        public string TaskName { get => _taskName; set => _taskName = value; }

        [Field("[TaskID]", DefaultValue = 0)]
        public int TaskID { get => _taskID; set => _taskID = value; }

        [Field("[SupplyUserID]", DefaultValue = 0)]
        public int SupplyUserID { get => _supplyUserID; set => _supplyUserID = value; }

        [Field("[SupplyUser]")]
        public string SupplyUser { get => _supplyUser; set => _supplyUser = value; }

        [Field("[IsAnonymous]", DefaultValue = 0)]
        public int IsAnonymous { get => _isAnonymous; set => _isAnonymous = value; }

        [Field("[IsSign]", DefaultValue = 0)]
        public int IsSign { get => _isSign; set => _isSign = value; }

        [Field("[IsNewExam]", DefaultValue = 0)]
        public int IsNewExam { get => _isNewExam; set => _isNewExam = value; }

        [Field("[UploadUser]")]
        public string UploadUser { get => _UploadUser; set => _UploadUser = value; }
    }

    /// <summary>
    /// 编辑器所需软件相关信息
    /// </summary>
    public class FileReceiveEditorCollectInfo
    {
        #region 基本信息 2
        /// <summary>
        /// Backs the Sha1 property. The text read from the "Sha1" key is stored in this field.
        /// </summary>
        private string _MD5; //软件加密后字符串
        /// <summary>
        /// Has no initializer, so it starts at 0, not -1 like the ids below.
        /// </summary>
        private int _userID; //用户ID
        private string _userName; //用户名
        /// <summary>
        /// CreateEditorCollectSoftInfo fills this from the "Year" key, as text.
        /// </summary>
        private string _copyrightType; //版权年份
        private string _softType; //软件类型
        /// <summary>
        /// _softTypeID and _softCateID, like most ids here, read -1 until they are set.
        /// </summary>
        private int _softTypeID = -1; //软件类型ID
        private string _softCate; //软件子类型
        private int _softCateID = -1; //软件子类型ID 
        private string _softName; //软件名称
        private string _intro; //软件简介
        private string _keyword; //关键字
        private string _version; //应用版本
        private int _versionID = -1; //应用版本ID
        private int _gradeID = -1; //应用年级ID
        private int _specialID = -1; //应用科目ID
        private int _classID = -1; //应用班级ID
        /// <summary>
        /// CreateEditorCollectSoftInfo fills _authorID and _author from the SchoolID and SchoolName
        /// keys, not from any key named for an author.
        /// </summary>
        private int _authorID = -1; //作者ID
        private string _author; //作者
        private int _channelID = -1; //频道
        private int _nodeID = -1;
        private int _areaID = -1;
        private int _chapterID = -1;
        /// <summary>
        /// _isAnalyze, _isAnswer and the other flag fields hold -1 until set.
        /// CreateEditorCollectSoftInfo turns each into 1 or 0, and IsSign into the parsed number or
        /// 0.
        /// </summary>
        private int _isAnalyze = -1;
        private int _isAnswer = -1;
        #endregion

        #region 扩展信息 1
        /// <summary>
        /// Unlike the ids around it, this field has no initializer, so a new instance holds 0 here.
        /// It is filled from the SoftFormatID entry.
        /// </summary>
        private int _softFormat; //软件格式
        private int _taskID = -1; //作业ID
        private int _supplyUserID = -1; //上传用户ID
        private int _isAnonymous = -1; //是否匿名
        private int _isSign = -1; //是否签名
        /// <summary>
        /// Filled from the "SupplyUser" key.
        /// </summary>
        private string _supplyUserName; //上传用户真实姓名

        #endregion

        #region 新方法信息
        private int _isNewExam = -1; //是否为新高考

        #endregion

        /// <summary>
        /// Filled from the "UploadUser" key. With no initializer it is null until set.
        /// </summary>
        private string _uploadUser;//上传人姓名
        /// <summary>
        /// 用户ID
        /// </summary>
        public int UserID
        {
            get { return _userID; }
            set { _userID = value; }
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
        /// 软件Sha1码
        /// </summary>
        public string Sha1
        {
            // Sha1 reads and writes _MD5; no separate storage exists for a Sha1 value.
            get { return _MD5; }
            set { _MD5 = value; }
        }

        /// <summary>
        /// 软件类型名称
        /// </summary>
        public string SoftType
        {
            get { return _softType; }
            set { _softType = value; }
        }
        /// <summary>
        /// 版权类型
        /// </summary>
        public string CopyrightType
        {
            get { return _copyrightType; }
            set { _copyrightType = value; }
        }

        /// <summary>
        /// 软件类型ID
        /// </summary>
        public int SoftTypeID
        {
            // Stays -1 until set. CreateEditorCollectSoftInfo writes the result of ToInt on the
            // TypeID entry.
            get { return _softTypeID; }
            set { _softTypeID = value; }
        }

        /// <summary>
        /// 软件子类型名称
        /// </summary>
        public string SoftCate
        {
            get { return _softCate; }
            set { _softCate = value; }
        }

        /// <summary>
        /// 子类型ID
        /// </summary>
        public int SoftCateID
        {
            get { return _softCateID; }
            set { _softCateID = value; }
        }

        /// <summary>
        /// 软件名称
        /// </summary>
        public string SoftName
        {
            get { return _softName; }
            set { _softName = value; }
        }

        /// <summary>
        /// 软件简介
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
        /// 应用版本名称
        /// </summary>
        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }

        /// <summary>
        /// 应用版本ID
        /// </summary>
        public int VersionID
        {
            get { return _versionID; }
            set { _versionID = value; }
        }

        /// <summary>
        /// 应用年级ID
        /// </summary>
        public int GradeID
        {
            get { return _gradeID; }
            set { _gradeID = value; }
        }

        /// <summary>
        /// 应用学科ID
        /// </summary>
        public int SpecialID
        {
            get { return _specialID; }
            set { _specialID = value; }
        }

        /// <summary>
        /// 应用班级ID
        /// </summary>
        public int ClassID
        {
            get { return _classID; }
            set { _classID = value; }
        }

        /// <summary>
        /// 作者ID
        /// </summary>
        public int AuthorID
        {
            // When built by CreateEditorCollectSoftInfo, this holds the school id taken from the
            // SchoolID key.
            get { return _authorID; }
            set { _authorID = value; }
        }
        /// <summary>
        /// 作者
        /// </summary>
        public string Author
        {
            // When built by CreateEditorCollectSoftInfo, this holds the SchoolName entry.
            get { return _author; }
            set { _author = value; }
        }

        /// <summary>
        /// 频道ID
        /// </summary>
        public int ChannelID
        {
            get { return _channelID; }
            set { _channelID = value; }
        }

        /// <summary>
        /// 知识点ID
        /// </summary>
        public int NodeID
        {
            get { return _nodeID; }
            set { _nodeID = value; }
        }

        /// <summary>
        /// 地区ID
        /// </summary>
        public int AreaID
        {
            get { return _areaID; }
            set { _areaID = value; }
        }
        /// <summary>
        /// 章节ID
        /// </summary>
        public int ChapterID
        {
            get { return _chapterID; }
            set { _chapterID = value; }
        }
        /// <summary>
        /// 是否有解析
        /// </summary>
        public int IsAnalyze
        {
            // Set to 1 when the IsAnalyze entry is exactly "是", otherwise 0. It reads -1 only on
            // an instance not built by CreateEditorCollectSoftInfo.
            get { return _isAnalyze; }
            set { _isAnalyze = value; }
        }
        /// <summary>
        /// 是否有答案
        /// </summary>
        public int IsAnswer
        {
            get { return _isAnswer; }
            set { _isAnswer = value; }
        }
        /// <summary>
        /// 软件格式
        /// </summary>
        public int SoftFormat
        {
            // Holds a format number, not a format name, because it is filled from the SoftFormatID
            // entry.
            get { return _softFormat; }
            set { _softFormat = value; }
        }

        /// <summary>
        /// 作业ID
        /// </summary>
        public int TaskID
        {
            get { return _taskID; }
            set { _taskID = value; }
        }

        /// <summary>
        /// 上传人的ID
        /// </summary>
        public int SupplyUserID
        {
            get { return _supplyUserID; }
            set { _supplyUserID = value; }
        }

        /// <summary>
        /// 是否匿名上传
        /// </summary>
        public int IsAnonymous
        {
            get { return _isAnonymous; }
            set { _isAnonymous = value; }
        }

        /// <summary>
        /// 是否签名
        /// </summary>
        public int IsSign
        {
            // Unlike the other flags, IsSign keeps the parsed number of the IsSign entry, so "2"
            // stays 2. Only a missing or non-numeric entry gives 0.
            get { return _isSign; }
            set { _isSign = value; }
        }


        /// <summary>
        /// 上传人的姓名
        /// </summary>
        public string SupplyUserName
        {
            get { return _supplyUserName; }
            set { _supplyUserName = value; }
        }

        /// <summary>
        /// 是否为新高考
        /// </summary>
        public int IsNewExam
        {
            get { return _isNewExam; }
            set { _isNewExam = value; }
        }
        public string UploadUser { get => _uploadUser; set => _uploadUser = value; }

        #region 新接口特有参数
        /// <summary>
        /// Ids for a second lookup scheme. They start at -1, but CreateEditorCollectSoftInfo sets
        /// each to 0 when its value is missing or does not parse.
        /// </summary>
        private int _mdmGradeID = -1;//年级ID
        private int _mdmSubjectID = -1;//学科ID
        private int _mdmStageID = -1;//学段ID
        private int _mdmTextBookID = -1;//教材ID
        private int _mdmTextVersionID = -1;//版本ID
        private int _mdmCatalogID = -1;//体系结构ID
        private int _mdmAreaID = -1;//地区ID
        private int _mdmSchoolID = -1;//学校ID
        private int _mdmKnowledgePointID = -1;//知识点ID
        private int _mdmCourseId = -1;//课程ID
        private int _mivevoClassId = -1;//班级ID

        /// <summary>
        /// Each Mdm property maps straight to its backing field and to the dictionary key of the
        /// same name.
        /// </summary>
        public int MdmGradeID { get => _mdmGradeID; set => _mdmGradeID = value; }
        public int MdmSubjectID { get => _mdmSubjectID; set => _mdmSubjectID=value; }
        public int MdmStageID { get => _mdmStageID; set => _mdmStageID=value; }
        public int MdmTextBookID { get => _mdmTextBookID; set => _mdmTextBookID=value; }
        public int MdmTextVersionID { get => _mdmTextVersionID; set => _mdmTextVersionID=value; }
        public int MdmCatalogID { get => _mdmCatalogID; set => _mdmCatalogID=value; }
        public int MdmAreaID { get => _mdmAreaID; set => _mdmAreaID=value; }
        public int MdmSchoolID { get => _mdmSchoolID; set => _mdmSchoolID=value; }
        public int MdmKnowledgePointID { get => _mdmKnowledgePointID; set => _mdmKnowledgePointID=value; }
        public int MdmCourseID { get => _mdmCourseId; set => _mdmCourseId=value; }
        /// <summary>
        /// Read from the "MivevoClassID" key like the Mdm ids, with the same 0 for a missing or
        /// unparsable value.
        /// </summary>
        public int MivevoClassID { get => _mivevoClassId; set => _mivevoClassId=value; }
        #endregion

        /// <summary>
        /// 创建软件收集软件模型
        /// </summary>
        /// <param name="infos"></param>
        /// <returns></returns>
        public static FileReceiveEditorCollectInfo CreateEditorCollectSoftInfo(Dictionary<string, string> infos)
        {
            #region init
            // id is reused as the out target of every TryParse below, value as that of the newer
            // fields' lookups.
            int id = 0;
            string value;
            // Fields keep their initial values, -1 for most ids, until they are assigned in the
            // try below. If an exception is thrown, this object is never returned.
            FileReceiveEditorCollectInfo newInfo = new FileReceiveEditorCollectInfo();
            #endregion

            // A missing key throws KeyNotFoundException here. The catch logs it and throws it on,
            // so no partly filled object is sent. Only the newer fields below may be missing (the
            // collection list holds none of them); they then give 0, as a value that does not parse.
            try
            {
                // The userid key is read in lower case, unlike most keys. For example, "42" gives
                // 42 and "42a" gives 0. A missing key throws before anything else is read.
                newInfo.UserID = int.TryParse(infos["userid"], out id) ? id : 0;
                // Strings are copied as given, so a key present with a null value stores null.
                newInfo.UploadUser = infos["UploadUser"];
                newInfo.UserName = infos["username"];
                newInfo.Sha1 = infos["Sha1"];
                newInfo.CopyrightType = infos["Year"];
                newInfo.SoftType = infos["Type"];
                // ToInt comes from GALBEZO.Tool. The indexer runs first, so a missing TypeID key
                // throws before ToInt is called.
                newInfo.SoftTypeID = infos["TypeID"].ToInt();
                newInfo.SoftCate = infos["Cate"];
                newInfo.SoftCateID = infos["CateID"].ToInt();
                newInfo.SoftName = infos["Name"];
                // Dictionary order does not matter: each key is looked up by name, and the first
                // missing key ends the method at the outer catch.
                newInfo.ChannelID = infos["ChannelID"].ToInt();
                newInfo.Intro = infos["Info"];
                newInfo.Keyword = infos["Keys"];
                newInfo.Version = infos["Version"];
                newInfo.VersionID = infos["VersionID"].ToInt();
                newInfo.GradeID = infos["GradeID"].ToInt();
                newInfo.SpecialID = infos["SpecialID"].ToInt();
                newInfo.ClassID = infos["ClassID"].ToInt();
                // The school's id and name become AuthorID and Author, since
                // FileReceiveEditorCollectInfo has no school fields of its own.
                newInfo.AuthorID = infos["SchoolID"].ToInt();
                newInfo.Author = infos["SchoolName"];
                newInfo.NodeID = infos["NodeID"].ToInt();
                newInfo.AreaID = infos["AreaID"].ToInt();
                newInfo.ChapterID = infos["ChapterID"].ToInt();
                // Only the exact text "是" gives 1. "1", "true" or " 是" all give 0, and a missing
                // key throws.
                newInfo.IsAnalyze = infos["IsAnalyze"] == "是" ? 1 : 0;
                newInfo.IsAnswer = infos["IsAnswer"] == "是" ? 1 : 0;
                // The SoftFormatID entry, not a SoftFormat entry, fills SoftFormat, so the model
                // keeps the format's number.
                newInfo.SoftFormat = infos["SoftFormatID"].ToInt();
                newInfo.TaskID = infos["TaskID"].ToInt();
                newInfo.SupplyUserID = infos["SupplyUserID"].ToInt();
                newInfo.SupplyUserName = infos["SupplyUser"];
                // IsAnonymous and IsNewExam follow the same "是" rule as IsAnalyze. IsSign is not
                // read that way; it is parsed as a number further down.
                newInfo.IsAnonymous = infos["IsAnonymous"] == "是" ? 1 : 0;
                newInfo.IsNewExam = infos["IsNewExam"] == "是" ? 1 : 0;
                #region 新接口 2016.12.8
                // The && short-circuits, so int.TryParse runs only when the key exists. For
                // example, "35" gives 35, while text such as "3.5" gives 0. value and id are
                // overwritten on every line, so nothing carries over between lookups.
                newInfo.MdmGradeID = infos.TryGetValue("MdmGradeID", out value) && int.TryParse(value, out id) ? id : 0;
                newInfo.MdmSubjectID = infos.TryGetValue("MdmSubjectID", out value) && int.TryParse(value, out id) ? id : 0;
                newInfo.MdmStageID = infos.TryGetValue("MdmStageID", out value) && int.TryParse(value, out id) ? id : 0;
                newInfo.MdmTextVersionID = infos.TryGetValue("MdmTextVersionID", out value) && int.TryParse(value, out id) ? id : 0;
                newInfo.MdmTextBookID = infos.TryGetValue("MdmTextBookID", out value) && int.TryParse(value, out id) ? id : 0;
                newInfo.MdmCatalogID = infos.TryGetValue("MdmCatalogID", out value) && int.TryParse(value, out id) ? id : 0;
                newInfo.MdmAreaID = infos.TryGetValue("MdmAreaID", out value) && int.TryParse(value, out id) ? id : 0;
                newInfo.MdmSchoolID = infos.TryGetValue("MdmSchoolID", out value) && int.TryParse(value, out id) ? id : 0;
                newInfo.MdmKnowledgePointID = infos.TryGetValue("MdmKnowledgePointID", out value) && int.TryParse(value, out id) ? id : 0;
                newInfo.MdmCourseID = infos.TryGetValue("MdmCourseID", out value) && int.TryParse(value, out id) ? id : 0;
                newInfo.MivevoClassID = infos.TryGetValue("MivevoClassID", out value) && int.TryParse(value, out id) ? id : 0;
                #endregion


                // IsSign is read last and in its own try, so it is the one older key whose absence
                // does not abort the method. If any earlier key is missing, the outer catch is
                // reached and this block never runs.
                try
                {
                    // int.Parse throws on a missing key, on non-numeric text such as "是", or on a
                    // number outside int range. Each of these lands in the catch below and sets 0,
                    // while "1" gives 1.
                    newInfo.IsSign = int.Parse(infos["IsSign"]);
                }
                catch (Exception)
                {
                    //资源没有签名
                    newInfo.IsSign = 0;
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                // A bare throw rethrows the same exception with its original stack trace, so
                // callers see the KeyNotFoundException or parse error itself.
                throw;
            }

            // Reached only when every required key was found.
            return newInfo;
        }
    }
}
