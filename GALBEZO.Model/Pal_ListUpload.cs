/*
 * Maps one row of the Pal_ListUpload table onto a plain object. Each public property except
 * IsAnonymous and IsNewExam carries a Contract.Field attribute naming its bracketed column, and ID
 * is the one marked FieldType.PrimaryKey. Every accessor only reads or writes its private field,
 * with no checks or conversion, so whatever a caller or the mapping code assigns is returned
 * unchanged. Many rows pair a descriptive string with a numeric key, such as Channel with
 * ChannelID and Grade with GradeID, and the Mdm group adds a further set of numeric keys beside
 * them.
 */
using System;

namespace GALBEZO.Model
{
    /// <summary>
    /// Binds the class to the table named Pal_ListUpload, which is the same name as the class
    /// itself.
    /// </summary>
    [Contract.Table(TableName = "Pal_ListUpload")]
    public class Pal_ListUpload
    {
        /// <summary>
        /// Every int backing field starts at -1. A freshly constructed object therefore reports -1
        /// for each int property until it is assigned, not the 0 that most of their attributes give
        /// as DefaultValue. A check such as ProgressValue == 0 on a new object is false, because
        /// the value is -1.
        /// </summary>
        private int _ID = -1;
        private int _examAreaID = -1;
        private int _progressValue = -1;
        private int _versionID = -1;
        private int _typeID = -1;
        private int _gradeID = -1;
        private int _specialID = -1;
        private int _classID = -1;
        private int _cateID = -1;
        private int _schoolID = -1;
        private int _channelID = -1;
        private int _nodeID = -1;
        private int _areaID = -1;
        private int _chapterID = -1;
        private int _channelType = -1;
        private int _softFormatID = -1;
        private int _isAnalyze = -1;
        private int _isAnswer = -1;
        private int _isAnonymous = -1;
        private int _isNewExam = -1;
        private int _mdmGradeID = -1;
        private int _mdmSubjectID = -1;
        private int _mdmStageID = -1;
        private int _mdmTextBookID = -1;
        private int _mdmTextVersionID = -1;
        private int _mdmCatalogID = -1;
        private int _mdmSchoolID = -1;
        private int _mdmKnowledgePointID = -1;
        private int _mdmCourseId = -1;
        private int _mivevoClassId = -1;
        /// <summary>
        /// The string and byte-array fields have no initializer, so on a new object they read as
        /// null rather than the "" that several attributes name as their default.
        /// </summary>
        private string _softID;
        private Byte[] _fileIcon;
        private string _channel;
        private string _softFormat;

        /// <summary>
        /// The only property tagged FieldType.PrimaryKey. No property in the class uses
        /// SubPrimaryKey. Until it is assigned, ID reads as -1.
        /// </summary>
        [Contract.Field(@"[ID]", FieldType.PrimaryKey)]
        public int ID
        {
            get { return this._ID; }
            set { this._ID = value; }
        }



        /// <summary>
        /// Gives no DefaultValue, unlike most of the string columns that follow.
        /// </summary>
        [Contract.Field(@"[Channel]")]
        public string Channel
        {
            get { return _channel; }
            set { _channel = value; }
        }


        /// <summary>
        /// From here on, most backing fields are declared directly below their property rather than
        /// in the block at the top of the class.
        /// </summary>
        [Contract.Field(@"[Class]", DefaultValue = "")]
        public string Class
        {
            get { return _class; }
            set { _class = value; }
        }
        private string _class;

        [Contract.Field(@"[Chapter]", DefaultValue = "")]
        public string Chapter
        {
            get { return _chapter; }
            set { _chapter = value; }
        }
        private string _chapter;

        [Contract.Field(@"[Node]", DefaultValue = "")]
        public string Node
        {
            get { return _node; }
            set { _node = value; }
        }
        private string _node;

        /// <summary>
        /// Like Channel, Version sets no DefaultValue.
        /// </summary>
        [Contract.Field(@"[Version]")]
        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }
        private string _version;

        /// <summary>
        /// The only property that sets DataType and TextLength explicitly, choosing DataType.Text
        /// with a length of 255.
        /// </summary>
        [Contract.Field(@"[Area]", DataType = DataType.Text, TextLength = 255, DefaultValue = "")]
        public string Area
        {
            get { return _area; }
            set { _area = value; }
        }
        private string _area;

        /// <summary>
        /// A string property whose DefaultValue is the integer 0, not the string "0" used by State.
        /// </summary>
        [Contract.Field(@"[Year]", DefaultValue = 0)]
        public string Year
        {
            get { return _year; }
            set { _year = value; }
        }
        private string _year;

        [Contract.Field(@"[Type]", DefaultValue = "")]
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }
        private string _type;

        [Contract.Field(@"[Cate]", DefaultValue = "")]
        public string Cate
        {
            get { return _cate; }
            set { _cate = value; }
        }
        private string _cate;

        [Contract.Field(@"[Prefixion]", DefaultValue = "")]
        public string Prefixion
        {
            get { return _prefixion; }
            set { _prefixion = value; }
        }
        private string _prefixion;

        [Contract.Field(@"[Name]", DefaultValue = "")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _name;

        [Contract.Field(@"[Info]", DefaultValue = "")]
        public string Info
        {
            get { return _info; }
            set { _info = value; }
        }
        private string _info;

        [Contract.Field(@"[Keys]", DefaultValue = "")]
        public string Keys
        {
            get { return _keys; }
            set { _keys = value; }
        }
        private string _keys;

        [Contract.Field(@"[Path]", DefaultValue = "")]
        public string Path
        {
            get { return _path; }
            set { _path = value; }
        }
        private string _path;

        /// <summary>
        /// State is held as text, and its default is written as the string "0".
        /// </summary>
        [Contract.Field(@"[State]", DefaultValue = "0")]
        public string State
        {
            get { return _state; }
            set { _state = value; }
        }
        private string _state;

        [Contract.Field(@"[User]", DefaultValue = "")]
        public string User
        {
            get { return _user; }
            set { _user = value; }
        }
        private string _user;

        /// <summary>
        /// Int columns up to CateID give their default as the string "0". From SchoolID on, the
        /// default is written as the integer 0, so both forms appear on int properties in this
        /// class.
        /// </summary>
        [Contract.Field(@"[ProgressValue]", DefaultValue = "0")]
        public int ProgressValue
        {
            get { return this._progressValue; }
            set { this._progressValue = value; }
        }

        [Contract.Field(@"[VersionID]", DefaultValue = "0")]
        public int VersionID
        {
            get { return this._versionID; }
            set { this._versionID = value; }
        }

        [Contract.Field(@"[TypeID]", DefaultValue = "0")]
        public int TypeID
        {
            get { return this._typeID; }
            set { this._typeID = value; }
        }

        [Contract.Field(@"[GradeID]", DefaultValue = "0")]
        public int GradeID
        {
            get { return this._gradeID; }
            set { this._gradeID = value; }
        }

        [Contract.Field(@"[SpecialID]", DefaultValue = "0")]
        public int SpecialID
        {
            get { return this._specialID; }
            set { this._specialID = value; }
        }

        [Contract.Field(@"[ClassID]", DefaultValue = "0")]
        public int ClassID
        {
            get { return this._classID; }
            set { this._classID = value; }
        }

        [Contract.Field(@"[CateID]", DefaultValue = "0")]
        public int CateID
        {
            get { return this._cateID; }
            set { this._cateID = value; }
        }

        /// <summary>
        /// Same name and integer-ID pairing as the separate SchoolInfo class.
        /// </summary>
        [Contract.Field(@"[SchoolName]", DefaultValue = "")]
        public string SchoolName
        {
            get { return _schoolName; }
            set { _schoolName = value; }
        }
        private string _schoolName;

        [Contract.Field(@"[SchoolID]", DefaultValue = 0)]
        public int SchoolID
        {
            get { return this._schoolID; }
            set { this._schoolID = value; }
        }

        [Contract.Field(@"[ChannelID]", DefaultValue = 0)]
        public int ChannelID
        {
            get { return this._channelID; }
            set { this._channelID = value; }
        }

        [Contract.Field(@"[NodeID]", DefaultValue = 0)]
        public int NodeID
        {
            get { return this._nodeID; }
            set { this._nodeID = value; }
        }


        /// <summary>
        /// 省市（根据地区表，判断适用范围是全国还是省市）
        /// </summary>
        [Contract.Field(@"[AreaID]", DefaultValue = 0)]
        public int AreaID
        {
            // Here AreaID is a single integer. AreaIDs and MdmAreaID below are separate string
            // columns.
            get { return this._areaID; }
            set { this._areaID = value; }
        }

        [Contract.Field(@"[ChapterID]", DefaultValue = 0)]
        public int ChapterID
        {
            get { return this._chapterID; }
            set { this._chapterID = value; }
        }

        [Contract.Field(@"[Special]", DefaultValue = "")]
        public string Special
        {
            get { return _special; }
            set { _special = value; }
        }
        private string _special;


        /// <summary>
        /// 年级
        /// </summary>
        [Contract.Field(@"[Grade]", DefaultValue = "")]
        public string Grade
        {
            get { return _grade; }
            set { _grade = value; }
        }
        private string _grade;

        /// <summary>
        /// Has no DefaultValue or DataType. The getter returns the stored array itself, so changing
        /// its elements through the returned reference also changes this object's value.
        /// </summary>
        [Contract.Field(@"[FileIcon]")]
        public Byte[] FileIcon
        {
            get { return this._fileIcon; }
            set { this._fileIcon = value; }
        }

        /// <summary>
        /// Sets no DefaultValue, unlike the other int columns around it, and reads -1 until
        /// assigned.
        /// </summary>
        [Contract.Field(@"[ChannelType]")]
        public int ChannelType
        {
            get { return this._channelType; }
            set { this._channelType = value; }
        }

        /// <summary>
        /// The text half of the SoftFormat pair. SoftFormatID holds the number, and neither value
        /// is checked against the other.
        /// </summary>
        [Contract.Field(@"[SoftFormat]")]
        public string SoftFormat
        {
            get { return _softFormat; }
            set { _softFormat = value; }
        }

        [Contract.Field(@"[SoftFormatID]", DefaultValue = 0)]
        public int SoftFormatID 
        {
            get { return this._softFormatID; }
            set { this._softFormatID = value; }
        }

        /// <summary>
        /// Stored as an int rather than a bool. The property accepts any integer, and its
        /// unassigned value is -1, not 0 or 1.
        /// </summary>
        [Contract.Field(@"[IsAnalyze]", DefaultValue = 0)]
        public int IsAnalyze 
        {
            get { return this._isAnalyze; }
            set { this._isAnalyze = value; }
        }

        [Contract.Field(@"[IsAnswer]", DefaultValue = 0)]
        public int IsAnswer 
        {
            get { return this._isAnswer; }
            set { this._isAnswer = value; }

        }

        /// <summary>
        /// Typed as string while its DefaultValue is the integer 0.
        /// </summary>
        [Contract.Field(@"[SoftID]", DefaultValue = 0)]
        public string SoftID
        {
            get { return _softID; }
            set { _softID = value; }
        }

        /// <summary>
        /// Has no Contract.Field attribute, so no column is attached to it by an attribute in this
        /// class.
        /// </summary>
        public int IsAnonymous
        {
            get { return this._isAnonymous; }
            set { this._isAnonymous = value; }
        }

        /// <summary>
        /// 是否为新题（2013.5.21号以前的试卷均为旧试卷）
        /// </summary>
        public int IsNewExam
        {
            // IsNewExam also has no Contract.Field attribute. Its backing field starts at -1 like
            // the other ints.
            get { return this._isNewExam; }
            set { this._isNewExam = value; }
        }

        /// <summary>
        /// 数据同步，年级ID
        /// </summary>
        [Contract.Field(@"[MdmGradeID]", DefaultValue = 0)]
        public int MdmGradeID
        {
            // This is the first of nine Mdm integer columns. Each defaults to the integer 0 in its
            // attribute and reads -1 on a new object.
            get { return _mdmGradeID; }
            set { _mdmGradeID = value; }
        }
        /// <summary>
        /// 数据同步，科目ID
        /// </summary>
        [Contract.Field(@"[MdmSubjectID]", DefaultValue = 0)]
        public int MdmSubjectID
        {
            get { return _mdmSubjectID; }
            set { _mdmSubjectID = value; }
        }
        /// <summary>
        /// 数据同步，学段ID
        /// </summary>
        [Contract.Field(@"[MdmStageID]", DefaultValue = 0)]
        public int MdmStageID
        {
            get { return _mdmStageID; }
            set { _mdmStageID = value; }
        }
        /// <summary>
        /// 数据同步，教材ID
        /// </summary>
        [Contract.Field(@"[MdmTextBookID]", DefaultValue = 0)]
        public int MdmTextBookID
        {
            get { return _mdmTextBookID; }
            set { _mdmTextBookID = value; }
        }
        /// <summary>
        /// 数据同步，教材版本ID
        /// </summary>
        [Contract.Field(@"[MdmTextVersionID]", DefaultValue = 0)]
        public int MdmTextVersionID
        {
            get { return this._mdmTextVersionID; }
            set { this._mdmTextVersionID = value; }
        }
        /// <summary>
        /// 数据同步，目录ID
        /// </summary>
        [Contract.Field(@"[MdmCatalogID]", DefaultValue = 0)]
        public int MdmCatalogID
        {
            get { return this._mdmCatalogID; }
            set { this._mdmCatalogID = value; }
        }

        /// <summary>
        /// 数据同步，适用地区ID
        /// </summary>
        [Contract.Field(@"[MdmAreaID]", DefaultValue = "0")]
        public string MdmAreaID
        {
            // The one Mdm column typed as string, with the string default "0".
            get { return _mdmAreaID; }
            set { _mdmAreaID = value; }
        }
        private string _mdmAreaID;
        /// <summary>
        /// 数据同步，主要知识点ID
        /// </summary>
        [Contract.Field(@"[MdmKnowledgePointID]", DefaultValue = 0)]
        public int MdmKnowledgePointID
        {
            get { return this._mdmKnowledgePointID; }
            set { this._mdmKnowledgePointID = value; }
        }
        /// <summary>
        /// 数据同步，学校ID
        /// </summary>
        [Contract.Field(@"[MdmSchoolID]", DefaultValue = 0)]
        public int MdmSchoolID
        {
            get { return this._mdmSchoolID; }
            set { this._mdmSchoolID = value; }
        }
        /// <summary>
        /// 数据同步，考试科目ID
        /// </summary>
        [Contract.Field(@"[MdmCourseID]", DefaultValue = 0)]
        public int MdmCourseID
        {
            // The column name ends in "ID" while the backing field ends in "Id". The attribute
            // string is what names the column.
            get { return this._mdmCourseId; }
            set { this._mdmCourseId = value; }
        }
        /// <summary>
        /// 分类ID
        /// </summary>
        [Contract.Field(@"[MivevoClassID]", DefaultValue = 0)]
        public int MivevoClassID
        {
            // Its column name also differs in case from the field _mivevoClassId.
            get { return this._mivevoClassId; }
            set { this._mivevoClassId = value; }
        }

        /// <summary>
        /// 适用地区
        /// </summary>
        [Contract.Field(@"[AreaIDs]")]
        public string AreaIDs
        {
            // A string column with no DefaultValue, stored separately from the integer AreaID.
            get { return _areaIDs; }
            set { _areaIDs = value; }
        }
        private string _areaIDs;

        /// <summary>
        /// 考试区域
        /// </summary>
        [Contract.Field(@"[ExamAreaID]", DefaultValue = 0)]
        public int ExamAreaID
        {
            // Its backing field _examAreaID is the first one declared at the top of the class, and
            // it also starts at -1.
            get { return this._examAreaID; }
            set { this._examAreaID = value; }
        }
    }
}
