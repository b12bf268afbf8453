/*
 * Holds one row of the Cl_Soft table as a plain data object. Each property wraps a private backing
 * field, and Table and Field attributes from GALBEZO.Common give the table name, the column names,
 * the primary key, nullability and a declared default. The accessors have no logic: every getter
 * returns its field and every setter stores the value as given, with no validation, so a null
 * string or a negative number is kept unchanged. On a new instance, numeric fields hold -1
 * (decimal.MinusOne for the two decimals) and string fields hold null until assigned.
 */
namespace GALBEZO.Model
{
    /// <summary>
    /// The table name is given here as an attribute value, not taken from the class name, so
    /// renaming the class leaves "Cl_Soft" unchanged, while changing this string changes the table
    /// the attribute names.
    /// </summary>
    [GALBEZO.Common.Table(TableName = "Cl_Soft")]
    public class Cl_Soft
    {
        /// <summary>
        /// The constructor assigns nothing, so every property keeps its field initializer: -1 or
        /// decimal.MinusOne for numbers and null for strings.
        /// </summary>
        public Cl_Soft() { }
        /// <summary>
        /// SoftID is the only property marked FieldType.PrimaryKey. It starts at -1, so a new
        /// object that has not been given an ID reports -1, not 0.
        /// </summary>
        private int _softID = -1;
        [GALBEZO.Common.Field("SoftID", GALBEZO.Common.FieldType.PrimaryKey)]
        public int SoftID
        {
            get { return _softID; }
            set { _softID = value; }
        }
        /// <summary>
        /// The attribute declares Not_Null with an empty-string default, but the field itself
        /// starts as null. The declared default is attribute metadata only and is not applied by
        /// this class.
        /// </summary>
        private string _infoGuid;
        [GALBEZO.Common.Field("InfoGuid", GALBEZO.Common.AllowNulls.Not_Null, DefaultValue = "")]
        public string InfoGuid
        {
            get { return _infoGuid; }
            set { _infoGuid = value; }
        }
        /// <summary>
        /// The attribute declares a default of 0, yet a new instance holds -1. Code that checks for
        /// 0 to find an unset CollectID will not match a fresh object.
        /// </summary>
        private int _collectID = -1;
        [GALBEZO.Common.Field("CollectID", DefaultValue = 0)]
        public int CollectID
        {
            get { return _collectID; }
            set { _collectID = value; }
        }
        /// <summary>
        /// ChannelID, ClassID, ChapterID and NodeID carry no Field attribute, unlike the mapped
        /// properties around them. Code that reads column mapping from Field attributes gets no
        /// column name for them from this class.
        /// </summary>
        private int _channelID = -1;
        public int ChannelID
        {
            get { return _channelID; }
            set { _channelID = value; }
        }
        private int _classID = -1;
        public int ClassID
        {
            get { return _classID; }
            set { _classID = value; }
        }
        private int _chapterID = -1;
        public int ChapterID
        {
            get { return _chapterID; }
            set { _chapterID = value; }
        }
        private int _nodeID = -1;
        public int NodeID
        {
            get { return _nodeID; }
            set { _nodeID = value; }
        }
        /// <summary>
        /// WholeID is declared nullable, but it is a non-nullable int, so null cannot be stored
        /// here. An unassigned value reads as -1.
        /// </summary>
        private int _wholeID = -1;
        [GALBEZO.Common.Field("WholeID", GALBEZO.Common.AllowNulls.Null)]
        public int WholeID
        {
            get { return _wholeID; }
            set { _wholeID = value; }
        }
        /// <summary>
        /// SpecialID, like the four ID properties above, has no Field attribute.
        /// </summary>
        private int _specialID = -1;
        public int SpecialID
        {
            get { return _specialID; }
            set { _specialID = value; }
        }
        private int _featureID = -1;
        [GALBEZO.Common.Field("FeatureID", GALBEZO.Common.AllowNulls.Null)]
        public int FeatureID
        {
            get { return _featureID; }
            set { _featureID = value; }
        }
        private int _departmentID = -1;
        /// <summary>
        /// DepartmentID declares both Null and a default of 0, while a new instance holds -1. The
        /// declared default, the nullability and the in-memory start value are three separate
        /// settings.
        /// </summary>
        [GALBEZO.Common.Field("DepartmentID", GALBEZO.Common.AllowNulls.Null, DefaultValue = 0)]
        public int DepartmentID
        {
            get { return _departmentID; }
            set { _departmentID = value; }
        }
        private int _gradeID = -1;
        [GALBEZO.Common.Field("GradeID", GALBEZO.Common.AllowNulls.Null)]
        public int GradeID
        {
            get { return _gradeID; }
            set { _gradeID = value; }
        }
        private string _prefixion;
        /// <summary>
        /// Prefixion and SoftName declare a single space as their default, not an empty string, so
        /// a comparison against "" does not match that declared value.
        /// </summary>
        [GALBEZO.Common.Field("Prefixion", GALBEZO.Common.AllowNulls.Not_Null, DefaultValue = " ")]
        public string Prefixion
        {
            get { return _prefixion; }
            set { _prefixion = value; }
        }
        private string _softName;
        [GALBEZO.Common.Field("SoftName", GALBEZO.Common.AllowNulls.Not_Null, DefaultValue = " ")]
        public string SoftName
        {
            get { return _softName; }
            set { _softName = value; }
        }
        private string _fontColor;
        /// <summary>
        /// FontColor declares a Null column but still names a single-space default. The field
        /// starts as null.
        /// </summary>
        [GALBEZO.Common.Field("FontColor", GALBEZO.Common.AllowNulls.Null, DefaultValue = " ")]
        public string FontColor
        {
            get { return _fontColor; }
            set { _fontColor = value; }
        }
        private int _fontType = -1;
        /// <summary>
        /// FontType is an int with a declared default of 0. A new instance holds -1 until it is
        /// set.
        /// </summary>
        [GALBEZO.Common.Field("FontType", GALBEZO.Common.AllowNulls.Not_Null, DefaultValue = 0)]
        public int FontType
        {
            get { return _fontType; }
            set { _fontType = value; }
        }
        private int _versionID = -1;
        [GALBEZO.Common.Field("VersionID", GALBEZO.Common.AllowNulls.Null)]
        public int VersionID
        {
            get { return _versionID; }
            set { _versionID = value; }
        }
        private string _softVersion;
        [GALBEZO.Common.Field("SoftVersion", GALBEZO.Common.AllowNulls.Null)]
        public string SoftVersion
        {
            get { return _softVersion; }
            set { _softVersion = value; }
        }
        private string _keyword;
        /// <summary>
        /// Keyword is declared Not_Null with no default, and the field starts as null. It is left
        /// null unless a caller assigns it.
        /// </summary>
        [GALBEZO.Common.Field("Keyword", GALBEZO.Common.AllowNulls.Not_Null)]
        public string Keyword
        {
            get { return _keyword; }
            set { _keyword = value; }
        }
        private int _areaID = -1;
        /// <summary>
        /// AreaID is declared Not_Null without a DefaultValue. Its in-memory start is -1.
        /// </summary>
        [GALBEZO.Common.Field("AreaID", GALBEZO.Common.AllowNulls.Not_Null)]
        public int AreaID
        {
            get { return _areaID; }
            set { _areaID = value; }
        }
        private string _author;
        [GALBEZO.Common.Field("Author", GALBEZO.Common.AllowNulls.Null)]
        public string Author
        {
            get { return _author; }
            set { _author = value; }
        }
        private int _authorID = -1;
        [GALBEZO.Common.Field("AuthorID", GALBEZO.Common.AllowNulls.Null)]
        public int AuthorID
        {
            get { return _authorID; }
            set { _authorID = value; }
        }
        private int _softTypeID = -1;
        [GALBEZO.Common.Field("SoftTypeID", GALBEZO.Common.AllowNulls.Null)]
        public int SoftTypeID
        {
            get { return _softTypeID; }
            set { _softTypeID = value; }
        }
        private string _softType;
        /// <summary>
        /// SoftType is a string next to the int SoftTypeID. The class keeps the two in separate
        /// fields and never syncs them, so they can disagree.
        /// </summary>
        [GALBEZO.Common.Field("SoftType", GALBEZO.Common.AllowNulls.Null)]
        public string SoftType
        {
            get { return _softType; }
            set { _softType = value; }
        }
        private int _softCateID = -1;
        [GALBEZO.Common.Field("SoftCateID", GALBEZO.Common.AllowNulls.Null)]
        public int SoftCateID
        {
            get { return _softCateID; }
            set { _softCateID = value; }
        }
        private string _softLanguage;
        /// <summary>
        /// SoftLanguage declares an empty-string default, while the field starts as null.
        /// </summary>
        [GALBEZO.Common.Field("SoftLanguage", GALBEZO.Common.AllowNulls.Not_Null, DefaultValue = "")]
        public string SoftLanguage
        {
            get { return _softLanguage; }
            set { _softLanguage = value; }
        }
        private string _copyrightType;
        [GALBEZO.Common.Field("CopyrightType", GALBEZO.Common.AllowNulls.Null)]
        public string CopyrightType
        {
            get { return _copyrightType; }
            set { _copyrightType = value; }
        }
        /// <summary>
        /// SoftSize is the only long in the class, so it holds values above int.MaxValue
        /// (2,147,483,647). It starts at -1.
        /// </summary>
        private long _softSize = -1;
        [GALBEZO.Common.Field("SoftSize", GALBEZO.Common.AllowNulls.Not_Null)]
        public long SoftSize
        {
            get { return _softSize; }
            set { _softSize = value; }
        }
        private string _softLevel;
        /// <summary>
        /// The declared default is a comma-separated list held in one string. This class never
        /// parses or checks it; any format rules live with whatever code reads it.
        /// </summary>
        [GALBEZO.Common.Field("SoftLevel", GALBEZO.Common.AllowNulls.Null, DefaultValue = "1,2,3,4,8,9,10")]
        public string SoftLevel
        {
            get { return _softLevel; }
            set { _softLevel = value; }
        }
        /// <summary>
        /// SoftPoint and SoftMoney are decimals and start at decimal.MinusOne, which equals -1,
        /// matching the -1 start of the int fields. Both declare a default of 0.
        /// </summary>
        private decimal _softPoint = decimal.MinusOne;
        [GALBEZO.Common.Field("SoftPoint", GALBEZO.Common.AllowNulls.Not_Null, DefaultValue = 0)]
        public decimal SoftPoint
        {
            get { return _softPoint; }
            set { _softPoint = value; }
        }
        private decimal _softMoney = decimal.MinusOne;
        [GALBEZO.Common.Field("SoftMoney", GALBEZO.Common.AllowNulls.Not_Null, DefaultValue = 0)]
        public decimal SoftMoney
        {
            get { return _softMoney; }
            set { _softMoney = value; }
        }
        private int _stars = -1;
        /// <summary>
        /// Stars declares a default of 3, unlike the 0 on the counters below it. A new object still
        /// holds -1.
        /// </summary>
        [GALBEZO.Common.Field("Stars", GALBEZO.Common.AllowNulls.Not_Null, DefaultValue = 3)]
        public int Stars
        {
            get { return _stars; }
            set { _stars = value; }
        }
        private int _hits = -1;
        /// <summary>
        /// Hits, DayHits, WeekHits and MonthHits are four independent ints, each declaring a
        /// default of 0. The class does not roll one into another or keep them consistent.
        /// </summary>
        [GALBEZO.Common.Field("Hits", GALBEZO.Common.AllowNulls.Not_Null, DefaultValue = 0)]
        public int Hits
        {
            get { return _hits; }
            set { _hits = value; }
        }
        private int _dayHits = -1;
        [GALBEZO.Common.Field("DayHits", GALBEZO.Common.AllowNulls.Not_Null, DefaultValue = 0)]
        public int DayHits
        {
            get { return _dayHits; }
            set { _dayHits = value; }
        }
        private int _weekHits = -1;
        [GALBEZO.Common.Field("WeekHits", GALBEZO.Common.AllowNulls.Not_Null, DefaultValue = 0)]
        public int WeekHits
        {
            get { return _weekHits; }
            set { _weekHits = value; }
        }
        private int _monthHits = -1;
        [GALBEZO.Common.Field("MonthHits", GALBEZO.Common.AllowNulls.Not_Null, DefaultValue = 0)]
        public int MonthHits
        {
            get { return _monthHits; }
            set { _monthHits = value; }
        }
        private string _onTop;
        /// <summary>
        /// OnTop, Elite and Passed are strings with the declared default "False", not bools. A
        /// caller comparing them must match the text exactly, since this class does no parsing or
        /// case folding.
        /// </summary>
        [GALBEZO.Common.Field("OnTop", GALBEZO.Common.AllowNulls.Not_Null, DefaultValue = "False")]
        public string OnTop
        {
            get { return _onTop; }
            set { _onTop = value; }
        }
        private string _elite;
        [GALBEZO.Common.Field("Elite", GALBEZO.Common.AllowNulls.Not_Null, DefaultValue = "False")]
        public string Elite
        {
            get { return _elite; }
            set { _elite = value; }
        }
        private string _passed;
        [GALBEZO.Common.Field("Passed", GALBEZO.Common.AllowNulls.Not_Null, DefaultValue = "False")]
        public string Passed
        {
            get { return _passed; }
            set { _passed = value; }
        }
        private int _isAward = -1;
        /// <summary>
        /// IsAward and the other Is-prefixed properties below are ints, not bools, and start at -1.
        /// Neither this value nor the declared 0 default is limited by the class to 0 or 1.
        /// </summary>
        [GALBEZO.Common.Field("IsAward", GALBEZO.Common.AllowNulls.Not_Null, DefaultValue = 0)]
        public int IsAward
        {
            get { return _isAward; }
            set { _isAward = value; }
        }
        private int _isSchool = -1;
        [GALBEZO.Common.Field("IsSchool", GALBEZO.Common.AllowNulls.Not_Null, DefaultValue = 0)]
        public int IsSchool
        {
            get { return _isSchool; }
            set { _isSchool = value; }
        }
        private int _isSupply = -1;
        /// <summary>
        /// IsSupply declares both Null and a default of 0. IsBoutique, next, declares Null with no
        /// default.
        /// </summary>
        [GALBEZO.Common.Field("IsSupply", GALBEZO.Common.AllowNulls.Null, DefaultValue = 0)]
        public int IsSupply
        {
            get { return _isSupply; }
            set { _isSupply = value; }
        }
        private int _isBoutique = -1;
        [GALBEZO.Common.Field("IsBoutique", GALBEZO.Common.AllowNulls.Null)]
        public int IsBoutique
        {
            get { return _isBoutique; }
            set { _isBoutique = value; }
        }
        private int _includePic = -1;
        /// <summary>
        /// IncludePic is an int flag kept apart from PicUrl. The class does not check that PicUrl
        /// is set when IncludePic is non-zero.
        /// </summary>
        [GALBEZO.Common.Field("IncludePic", GALBEZO.Common.AllowNulls.Null, DefaultValue = 0)]
        public int IncludePic
        {
            get { return _includePic; }
            set { _includePic = value; }
        }
        private string _picUrl;
        /// <summary>
        /// PicUrl declares an empty-string default, while the field starts as null.
        /// </summary>
        [GALBEZO.Common.Field("PicUrl", GALBEZO.Common.AllowNulls.Null, DefaultValue = "")]
        public string PicUrl
        {
            get { return _picUrl; }
            set { _picUrl = value; }
        }
        private string _intro;
        [GALBEZO.Common.Field("Intro", GALBEZO.Common.AllowNulls.Null)]
        public string Intro
        {
            get { return _intro; }
            set { _intro = value; }
        }
        private string _fileAddress;
        /// <summary>
        /// FileAddress is declared Not_Null with no default, and the field starts as null, so a
        /// caller has to assign it.
        /// </summary>
        [GALBEZO.Common.Field("FileAddress", GALBEZO.Common.AllowNulls.Not_Null)]
        public string FileAddress
        {
            get { return _fileAddress; }
            set { _fileAddress = value; }
        }
        private int _backPoint = -1;
        [GALBEZO.Common.Field("BackPoint", GALBEZO.Common.AllowNulls.Not_Null, DefaultValue = 0)]
        public int BackPoint
        {
            get { return _backPoint; }
            set { _backPoint = value; }
        }
        private int _backPointRate = -1;
        /// <summary>
        /// BackPointRate and BackMoneyRate declare defaults of 30 and 40, and BackPoint and
        /// BackMoney declare 0. The class stores all four as given and derives none from another.
        /// </summary>
        [GALBEZO.Common.Field("BackPointRate", GALBEZO.Common.AllowNulls.Not_Null, DefaultValue = 30)]
        public int BackPointRate
        {
            get { return _backPointRate; }
            set { _backPointRate = value; }
        }
        private int _backMoney = -1;
        [GALBEZO.Common.Field("BackMoney", GALBEZO.Common.AllowNulls.Not_Null, DefaultValue = 0)]
        public int BackMoney
        {
            get { return _backMoney; }
            set { _backMoney = value; }
        }
        private int _backMoneyRate = -1;
        [GALBEZO.Common.Field("BackMoneyRate", GALBEZO.Common.AllowNulls.Not_Null, DefaultValue = 40)]
        public int BackMoneyRate
        {
            get { return _backMoneyRate; }
            set { _backMoneyRate = value; }
        }
        private int _userID = -1;
        /// <summary>
        /// UserID and UserName are separate fields. The class never checks that the name matches
        /// the ID.
        /// </summary>
        [GALBEZO.Common.Field("UserID", GALBEZO.Common.AllowNulls.Not_Null)]
        public int UserID
        {
            get { return _userID; }
            set { _userID = value; }
        }
        private string _userName;
        [GALBEZO.Common.Field("UserName", GALBEZO.Common.AllowNulls.Not_Null)]
        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }
        private string _censor;
        [GALBEZO.Common.Field("Censor", GALBEZO.Common.AllowNulls.Not_Null, DefaultValue = "")]
        public string Censor
        {
            get { return _censor; }
            set { _censor = value; }
        }
        private string _censorTime;
        /// <summary>
        /// CensorTime, UpdateTime, AddTime and LastHitTime are strings, not DateTime. The class
        /// applies no date format or parsing, so any text, including null, is kept.
        /// </summary>
        [GALBEZO.Common.Field("CensorTime", GALBEZO.Common.AllowNulls.Not_Null)]
        public string CensorTime
        {
            get { return _censorTime; }
            set { _censorTime = value; }
        }
        private string _updateTime;
        [GALBEZO.Common.Field("UpdateTime", GALBEZO.Common.AllowNulls.Not_Null)]
        public string UpdateTime
        {
            get { return _updateTime; }
            set { _updateTime = value; }
        }
        private string _addTime;
        [GALBEZO.Common.Field("AddTime", GALBEZO.Common.AllowNulls.Not_Null)]
        public string AddTime
        {
            get { return _addTime; }
            set { _addTime = value; }
        }
        private string _lastHitTime;
        [GALBEZO.Common.Field("LastHitTime", GALBEZO.Common.AllowNulls.Not_Null)]
        public string LastHitTime
        {
            get { return _lastHitTime; }
            set { _lastHitTime = value; }
        }
        private int _goodCount = -1;
        /// <summary>
        /// GoodCount and PoorCount are nullable in their attributes but are plain ints, so an unset
        /// value reads as -1, not null.
        /// </summary>
        [GALBEZO.Common.Field("GoodCount", GALBEZO.Common.AllowNulls.Null)]
        public int GoodCount
        {
            get { return _goodCount; }
            set { _goodCount = value; }
        }
        private int _poorCount = -1;
        [GALBEZO.Common.Field("PoorCount", GALBEZO.Common.AllowNulls.Null)]
        public int PoorCount
        {
            get { return _poorCount; }
            set { _poorCount = value; }
        }
        private int _isAnalyze = -1;
        /// <summary>
        /// IsAnalyze, SourceID, AppState, IsSelfCommand and ServiceSource are all declared Null
        /// with no default. Each is a plain int that starts at -1.
        /// </summary>
        [GALBEZO.Common.Field("IsAnalyze", GALBEZO.Common.AllowNulls.Null)]
        public int IsAnalyze
        {
            get { return _isAnalyze; }
            set { _isAnalyze = value; }
        }
        private int _sourceID = -1;
        [GALBEZO.Common.Field("SourceID", GALBEZO.Common.AllowNulls.Null)]
        public int SourceID
        {
            get { return _sourceID; }
            set { _sourceID = value; }
        }
        private int _appState = -1;
        [GALBEZO.Common.Field("AppState", GALBEZO.Common.AllowNulls.Null)]
        public int AppState
        {
            get { return _appState; }
            set { _appState = value; }
        }
        private int _isSelfCommand = -1;
        [GALBEZO.Common.Field("IsSelfCommand", GALBEZO.Common.AllowNulls.Null)]
        public int IsSelfCommand
        {
            get { return _isSelfCommand; }
            set { _isSelfCommand = value; }
        }
        private int _serviceSource = -1;
        /// <summary>
        /// ServiceSource is the last mapped column. Like the others, its getter and setter pass the
        /// value straight through to the field.
        /// </summary>
        [GALBEZO.Common.Field("ServiceSource", GALBEZO.Common.AllowNulls.Null)]
        public int ServiceSource
        {
            get { return _serviceSource; }
            set { _serviceSource = value; }
        }
    }
}
