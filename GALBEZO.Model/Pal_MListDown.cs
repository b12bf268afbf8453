/*
 * Holds one row of the Pal_MListDown download-list table as a plain data object. Each private
 * field backs one public property, and each property carries a Field attribute naming its column,
 * with an optional DataType and a DefaultValue; the class carries a Table attribute naming the
 * table. The getters and setters only read and write the backing field, with no validation,
 * conversion or change tracking, so any rule in the member summaries must be kept by the code that
 * fills or saves the object. Numeric fields start at -1 and string fields at null, which differs
 * from the column defaults in the attributes.
 */
using System;
namespace GALBEZO.Model
{
	/// <summary>
	/// 下载列表基本表
	/// </summary>
	[Table(TableName="Pal_MListDown")]
	public class Pal_MListDown
	{
		/// <summary>
		/// The constructor does nothing, so a new instance takes all its state from the field
		/// initializers below: every numeric property reads -1 and every string property reads null
		/// until it is set.
		/// </summary>
		public Pal_MListDown(){}
		#region Field Name Constants
		/// <summary>
		/// Each numeric field starts at -1 rather than at its attribute's DefaultValue, which is
		/// usually 0. Comparing with -1 therefore tells an untouched property apart from one set to
		/// 0; for example, a new object has ID -1 and Stars -1, not the declared 3.
		/// </summary>
		private int _id=-1;
		private int _softID=-1;
		/// <summary>
		/// String fields have no initializer, so they start as null rather than as the text given
		/// in their DefaultValue.
		/// </summary>
		private string _infoGuid;
		private int _collectID=-1;
		private int _channelID=-1;
		private int _classID=-1;
		private int _chapterID=-1;
		private int _nodeID=-1;
		private int _wholeID=-1;
		private int _specialID=-1;
		private int _featureID=-1;
		private int _departmentID=-1;
		private int _gradeID=-1;
		private string _prefixion;
		private string _softName;
		private string _fontColor;
		private int _fontType=-1;
		private int _versionID=-1;
		private string _softVersion;
		private string _keyword;
		private int _areaID=-1;
		private string _author;
		private int _authorID=-1;
		private int _softTypeID=-1;
		private string _softType;
		private int _softCateID=-1;
		private string _softLanguage;
		private string _copyrightType;
		/// <summary>
		/// SoftSize is the only long field, and its -1L start matches the -1 used by the int
		/// fields.
		/// </summary>
		private long _softSize=-1L;
		private string _softLevel;
		/// <summary>
		/// The two decimal fields start at -1M so they follow the same -1 start; the M suffix makes
		/// the literal a decimal.
		/// </summary>
		private decimal _softPoint=-1M;
		private decimal _softMoney=-1M;
		private int _stars=-1;
		private int _hits=-1;
		private int _dayHits=-1;
		private int _weekHits=-1;
		private int _monthHits=-1;
		/// <summary>
		/// OnTop, Elite and Passed hold flags as text whose declared default is "False", so callers
		/// compare strings instead of testing a bool.
		/// </summary>
		private string _onTop;
		private string _elite;
		private string _passed;
		private int _isAward=-1;
		private int _isSchool=-1;
		private int _isSupply=-1;
		private int _isBoutique=-1;
		private int _includePic=-1;
		private string _picUrl;
		private string _intro;
		private string _fileAddress;
		private int _backPoint=-1;
		private int _backPointRate=-1;
		private int _backMoney=-1;
		private int _backMoneyRate=-1;
		private int _userID=-1;
		private string _userName;
		private string _censor;
		private string _censorTime;
		private string _updateTime;
		private string _lastHitTime;
		private int _goodCount=-1;
		private int _poorCount=-1;
		private int _isAnalyze=-1;
		private int _sourceID=-1;
		private int _appState=-1;
		private int _isSelfCommand=-1;
		private int _serviceSource=-1;
		private string _addTime;
		private string _user;
		private string _url;
		private int _pos=-1;
		private int _state=-1;
		private string _fileName;
		private int _isCollect=-1;
		#endregion Field Name Constants 
		#region Public Properties
		/// <summary>
		/// ID is the only property marked FieldType.PrimaryKey, and its setter accepts any int,
		/// including the initial -1.
		/// </summary>
		[Field("[ID]",FieldType.PrimaryKey)]
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 专业软件
		/// </summary>
		[Field("[SoftID]",FieldType.SubPrimaryKey)]
		public int SoftID
		{
			// SoftID is marked FieldType.SubPrimaryKey, a second key role next to ID; the setter
			// does not check it against ID or against any other value.
			set{ _softID=value;}
			get{return _softID;}
		}
		/// <summary>
		/// 信息全局唯一标识
		/// </summary>
		[Field("[InfoGuid]", DefaultValue="")]
		public string InfoGuid
		{
			set{ _infoGuid=value;}
			get{return _infoGuid;}
		}
		/// <summary>
		/// 数据补录源标识(IAI_MCollect中INode标识)
		/// </summary>
		[Field("[CollectID]",DataType.Integer, DefaultValue=0)]
		public int CollectID
		{
			set{ _collectID=value;}
			get{return _collectID;}
		}
		/// <summary>
		/// 分类 1--学科资料(专业软件) 2--学院风采
		/// </summary>
		[Field("[ChannelID]",DataType.Integer, DefaultValue=0)]
		public int ChannelID
		{
			// The setter does not limit the value to the channel codes 1 and 2 from the summary,
			// so any int is stored, including the initial -1.
			set{ _channelID=value;}
			get{return _channelID;}
		}
		/// <summary>
		/// 栏目
		/// </summary>
		[Field("[ClassID]",DataType.Integer, DefaultValue=0)]
		public int ClassID
		{
			set{ _classID=value;}
			get{return _classID;}
		}
		/// <summary>
		/// 章标识
		/// </summary>
		[Field("[ChapterID]",DataType.Integer, DefaultValue=0)]
		public int ChapterID
		{
			set{ _chapterID=value;}
			get{return _chapterID;}
		}
		/// <summary>
		/// 节标识
		/// </summary>
		[Field("[NodeID]",DataType.Integer, DefaultValue=0)]
		public int NodeID
		{
			set{ _nodeID=value;}
			get{return _nodeID;}
		}
		/// <summary>
		/// 整体讲解标识
		/// </summary>
		[Field("[WholeID]",DataType.Integer, DefaultValue=0)]
		public int WholeID
		{
			set{ _wholeID=value;}
			get{return _wholeID;}
		}
		/// <summary>
		/// 专题标识
		/// </summary>
		[Field("[SpecialID]",DataType.Integer, DefaultValue=0)]
		public int SpecialID
		{
			set{ _specialID=value;}
			get{return _specialID;}
		}
		/// <summary>
		/// 专辑标识
		/// </summary>
		[Field("[FeatureID]",DataType.Integer, DefaultValue=0)]
		public int FeatureID
		{
			set{ _featureID=value;}
			get{return _featureID;}
		}
		/// <summary>
		/// 校院标识
		/// </summary>
		[Field("[DepartmentID]",DataType.Integer, DefaultValue=0)]
		public int DepartmentID
		{
			set{ _departmentID=value;}
			get{return _departmentID;}
		}
		/// <summary>
		/// 年级
		/// </summary>
		[Field("[GradeID]",DataType.Integer, DefaultValue=0)]
		public int GradeID
		{
			set{ _gradeID=value;}
			get{return _gradeID;}
		}
		/// <summary>
		/// 头衔
		/// </summary>
		[Field("[Prefixion]",DataType.Text, DefaultValue="")]
		public string Prefixion
		{
			set{ _prefixion=value;}
			get{return _prefixion;}
		}
		/// <summary>
		/// 软件名称
		/// </summary>
		[Field("[SoftName]",DataType.Text, DefaultValue="")]
		public string SoftName
		{
			set{ _softName=value;}
			get{return _softName;}
		}
		/// <summary>
		/// 字体颜色
		/// </summary>
		[Field("FontColor", DataType.Text, DefaultValue="")]
		public string FontColor
		{
			set{ _fontColor=value;}
			get{return _fontColor;}
		}
		[Field("FontType", DataType.Text, DefaultValue=0)]
		public int FontType
		{
			set{ _fontType=value;}
			get{return _fontType;}
		}
		/// <summary>
		/// 软件版本
		/// </summary>
		[Field("[VersionID]",DataType.Integer, DefaultValue=0)]
		public int VersionID
		{
			set{ _versionID=value;}
			get{return _versionID;}
		}
		/// <summary>
		/// 软件版本
		/// </summary>
		[Field("SoftVersion", DataType.Text, DefaultValue="")]
		public string SoftVersion
		{
			set{ _softVersion=value;}
			get{return _softVersion;}
		}
		/// <summary>
		/// 关键词
		/// </summary>
		[Field("[Keyword]",DataType.Text, DefaultValue="")]
		public string Keyword
		{
			set{ _keyword=value;}
			get{return _keyword;}
		}
		/// <summary>
		/// 专辑区域标识, 1表示普教专辑, 2表示师生专辑
		/// </summary>
		[Field("[AreaID]", DefaultValue= 0)]
		public int AreaID
		{
			set{ _areaID=value;}
			get{return _areaID;}
		}
		/// <summary>
		/// 作者或上传人
		/// </summary>
		[Field("[Author]", DefaultValue="")]
		public string Author
		{
			set{ _author=value;}
			get{return _author;}
		}
		/// <summary>
		/// 网上评比UserID
		/// </summary>
		[Field("[AuthorID]", DefaultValue= 0)]
		public int AuthorID
		{
			set{ _authorID=value;}
			get{return _authorID;}
		}
		/// <summary>
		/// 软件类型标识
		/// </summary>
		[Field("[SoftTypeID]", DefaultValue= 0)]
		public int SoftTypeID
		{
			set{ _softTypeID=value;}
			get{return _softTypeID;}
		}
		/// <summary>
		/// 软件类型
		/// </summary>
		[Field("[SoftType]", DefaultValue="")]
		public string SoftType
		{
			set{ _softType=value;}
			get{return _softType;}
		}
		/// <summary>
		/// 软件类别
		/// </summary>
		[Field("SoftCateID", DefaultValue= 0)]
		public int SoftCateID
		{
			set{ _softCateID=value;}
			get{return _softCateID;}
		}
		/// <summary>
		/// 软件语种
		/// </summary>
		[Field("SoftLanguage", DefaultValue="")]
		public string SoftLanguage
		{
			set{ _softLanguage=value;}
			get{return _softLanguage;}
		}
		/// <summary>
		/// 软件版权
		/// </summary>
		[Field("CopyrightType", DefaultValue="")]
		public string CopyrightType
		{
			set{ _copyrightType=value;}
			get{return _copyrightType;}
		}
		/// <summary>
		/// 软件大小
		/// </summary>
		[Field("[SoftSize]", DefaultValue= 0)]
		public long SoftSize
		{
			set{ _softSize=value;}
			get{return _softSize;}
		}
		/// <summary>
		/// 文件级别,采集,1未审 2已审,3置顶,4特论,9首页热荐 10专辑
		/// </summary>
		[Field("SoftLevel", DefaultValue="1,2,3,4,8,9,10")]
		public string SoftLevel
		{
			// The declared default is a comma-separated list of several level numbers rather than
			// a single level, so code reading SoftLevel must be ready to split it. The setter
			// stores whatever text it receives.
			set{ _softLevel=value;}
			get{return _softLevel;}
		}
		[Field("SoftPoint", DefaultValue= 0)]
		public decimal SoftPoint
		{
			set{ _softPoint=value;}
			get{return _softPoint;}
		}
		/// <summary>
		/// 软件收费
		/// </summary>
		[Field("SoftMoney", DefaultValue= 0)]
		public decimal SoftMoney
		{
			set{ _softMoney=value;}
			get{return _softMoney;}
		}
		/// <summary>
		/// 评星级数
		/// </summary>
		[Field("[Stars]", DefaultValue= 3)]
		public int Stars
		{
			// Stars is declared with a column default of 3, yet a new object reads -1 until it is
			// set.
			set{ _stars=value;}
			get{return _stars;}
		}
		/// <summary>
		/// 点击率
		/// </summary>
		[Field("[Hits]", DefaultValue= 0)]
		public int Hits
		{
			// Hits, DayHits, WeekHits and MonthHits are separate counters; nothing in this class
			// increments or resets them together.
			set{ _hits=value;}
			get{return _hits;}
		}
		/// <summary>
		/// 日点击率
		/// </summary>
		[Field("DayHits", DefaultValue= 0)]
		public int DayHits
		{
			set{ _dayHits=value;}
			get{return _dayHits;}
		}
		/// <summary>
		/// 周点击率
		/// </summary>
		[Field("WeekHits", DefaultValue= 0)]
		public int WeekHits
		{
			set{ _weekHits=value;}
			get{return _weekHits;}
		}
		/// <summary>
		/// 月点击率
		/// </summary>
		[Field("MonthHits", DefaultValue= 0)]
		public int MonthHits
		{
			set{ _monthHits=value;}
			get{return _monthHits;}
		}
		/// <summary>
		/// 是否固顶
		/// </summary>
		[Field("[OnTop]", DefaultValue= "False")]
		public string OnTop
		{
			set{ _onTop=value;}
			get{return _onTop;}
		}
		/// <summary>
		/// 是否精华
		/// </summary>
		[Field("[Elite]", DefaultValue= "False")]
		public string Elite
		{
			set{ _elite=value;}
			get{return _elite;}
		}
		/// <summary>
		/// 是否推荐
		/// </summary>
		[Field("[Passed]", DefaultValue= "False")]
		public string Passed
		{
			set{ _passed=value;}
			get{return _passed;}
		}
		/// <summary>
		/// 0 普通,1 获奖作品
		/// </summary>
		[Field("IsAward",DataType.Byte, DefaultValue=0)]
		public int IsAward
		{
			// IsAward and the other columns typed DataType.Byte are still exposed as int, so the
			// property accepts values outside 0–255 and does not enforce the 0/1 meaning.
			set{ _isAward=value;}
			get{return _isAward;}
		}
		/// <summary>
		/// 0 普教 ,1 高教
		/// </summary>
		[Field("IsSchool",DataType.Byte, DefaultValue=0)]
		public int IsSchool
		{
			set{ _isSchool=value;}
			get{return _isSchool;}
		}
		/// <summary>
		/// 是否补录
		/// </summary>
		[Field("[IsSupply]", DefaultValue= 0)]
		public int IsSupply
		{
			set{ _isSupply=value;}
			get{return _isSupply;}
		}
		/// <summary>
		/// 是否精品
		/// </summary>
		[Field("IsBoutique",DataType.Byte, DefaultValue=0)]
		public int IsBoutique
		{
			set{ _isBoutique=value;}
			get{return _isBoutique;}
		}
		/// <summary>
		/// 是否包含图片
		/// </summary>
		[Field("IncludePic", DefaultValue= 0)]
		public int IncludePic
		{
			set{ _includePic=value;}
			get{return _includePic;}
		}
		/// <summary>
		/// 图片网址
		/// </summary>
		[Field("PicUrl", DefaultValue="")]
		public string PicUrl
		{
			set{ _picUrl=value;}
			get{return _picUrl;}
		}
		/// <summary>
		/// 信息简介
		/// </summary>
		[Field("Intro", DefaultValue="")]
		public string Intro
		{
			set{ _intro=value;}
			get{return _intro;}
		}
		/// <summary>
		/// 存放目录
		/// </summary>
		[Field("[FileAddress]", DefaultValue="")]
		public string FileAddress
		{
			set{ _fileAddress=value;}
			get{return _fileAddress;}
		}
		/// <summary>
		/// 回馈送点
		/// </summary>
		[Field("BackPoint", DefaultValue= 0)]
		public int BackPoint
		{
			set{ _backPoint=value;}
			get{return _backPoint;}
		}
		/// <summary>
		/// 回馈送点比率(%)
		/// </summary>
		[Field("BackPointRate", DefaultValue= 30)]
		public int BackPointRate
		{
			// The rate is an int percentage with a declared default of 30, and BackMoneyRate uses
			// 40; nothing in this class applies either rate to BackPoint or BackMoney.
			set{ _backPointRate=value;}
			get{return _backPointRate;}
		}
		/// <summary>
		/// 回馈送钱
		/// </summary>
		[Field("BackMoney", DefaultValue= 0)]
		public int BackMoney
		{
			set{ _backMoney=value;}
			get{return _backMoney;}
		}
		/// <summary>
		/// 回馈送钱比率(%)
		/// </summary>
		[Field("BackMoneyRate", DefaultValue= 40)]
		public int BackMoneyRate
		{
			set{ _backMoneyRate=value;}
			get{return _backMoneyRate;}
		}
		/// <summary>
		/// 发布人ID(如果为批量录入请记录批量处理操作人UserID,不能为0)
		/// </summary>
		[Field("[UserID]", DefaultValue= 0)]
		public int UserID
		{
			// The summary asks for a nonzero ID on batch entry, but the setter stores 0 or -1
			// without complaint, so the caller must keep that rule.
			set{ _userID=value;}
			get{return _userID;}
		}
		[Field("[UserName]", DefaultValue="")]
		public string UserName
		{
			set{ _userName=value;}
			get{return _userName;}
		}
		/// <summary>
		/// 管理员
		/// </summary>
		[Field("[Censor]", DefaultValue="")]
		public string Censor
		{
			set{ _censor=value;}
			get{return _censor;}
		}
		/// <summary>
		/// 审核时间
		/// </summary>
		[Field("CensorTime",DataType.DateTime, DefaultValue="1999-01-01")]
		public string CensorTime
		{
			// CensorTime, UpdateTime, LastHitTime and AddTime are DataType.DateTime columns held
			// as strings with a default of "1999-01-01". The setter does no parsing, so a
			// malformed date is stored as given.
			set{ _censorTime=value;}
			get{return _censorTime;}
		}
		/// <summary>
		/// 信息最后更新时间
		/// </summary>
		[Field("[UpdateTime]",DataType.DateTime, DefaultValue="1999-01-01")]
		public string UpdateTime
		{
			set{ _updateTime=value;}
			get{return _updateTime;}
		}
		/// <summary>
		/// 最后下载时间
		/// </summary>
		[Field("LastHitTime",DataType.DateTime, DefaultValue="1999-01-01")]
		public string LastHitTime
		{
			set{ _lastHitTime=value;}
			get{return _lastHitTime;}
		}
		/// <summary>
		/// 网上评比好评数
		/// </summary>
		[Field("GoodCount", DefaultValue= 0)]
		public int GoodCount
		{
			set{ _goodCount=value;}
			get{return _goodCount;}
		}
		/// <summary>
		/// 网上评比差评数
		/// </summary>
		[Field("PoorCount", DefaultValue= 0)]
		public int PoorCount
		{
			set{ _poorCount=value;}
			get{return _poorCount;}
		}
		/// <summary>
		/// 1 已分析信息 0 未分析
		/// </summary>
		[Field("IsAnalyze",DataType.Byte, DefaultValue=0)]
		public int IsAnalyze
		{
			set{ _isAnalyze=value;}
			get{return _isAnalyze;}
		}
		/// <summary>
		/// 信息来源 1 真实 0 虚拟(区学校共建资料库) 2 国家专辑
		/// </summary>
		[Field("SourceID", DefaultValue= 0)]
		public int SourceID
		{
			// The summary lists sources 1, 0 and 2, but because the field starts at -1, a new
			// object carries none of them until it is set.
			set{ _sourceID=value;}
			get{return _sourceID;}
		}
		/// <summary>
		/// 状态
		/// </summary>
		[Field("[AppState]", DefaultValue= 0)]
		public int AppState
		{
			set{ _appState=value;}
			get{return _appState;}
		}
		/// <summary>
		/// 是否推荐给自有服务
		/// </summary>
		[Field("[IsSelfCommand]",DataType.Byte, DefaultValue=0)]
		public int IsSelfCommand
		{
			set{ _isSelfCommand=value;}
			get{return _isSelfCommand;}
		}
		/// <summary>
		/// 服务来源，0表示本站服务，1表示省站，在省站设置，推荐信息到自有服务时需要
		/// </summary>
		[Field("[ServiceSource]", DefaultValue=0)]
		public int ServiceSource
		{
			// The declared default 0 means this site's service; because the field starts at -1, an
			// unset object matches neither 0 nor 1.
			set{ _serviceSource=value;}
			get{return _serviceSource;}
		}
		/// <summary>
		/// 加入时间
		/// </summary>
		[Field("[AddTime]",DataType.DateTime, DefaultValue="1999-01-01")]
		public string AddTime
		{
			set{ _addTime=value;}
			get{return _addTime;}
		}
		/// <summary>
		/// 推荐作者
		/// </summary>
		[Field("[User]", DefaultValue="")]
		public string User
		{
			// The column name is written as [User] in brackets, the form SQL Server uses to quote
			// identifiers. USER is a reserved word there, and the brackets allow it as a column
			// name.
			set{ _user=value;}
			get{return _user;}
		}
		/// <summary>
		/// 相关网址
		/// </summary>
		[Field("[Url]", DefaultValue="")]
		public string Url
		{
			set{ _url=value;}
			get{return _url;}
		}
		/// <summary>
		/// 排序号,如果等于5000则设置为默认自动编号排序方式;如果等于现有序号,原有序号及大等现有序号全部增1
		/// </summary>
		[Field("[Pos]", DefaultValue= 0)]
		public int Pos
		{
			// The setter stores the number as given: the renumbering described above, including
			// the special value 5000, does not happen in this property.
			set{ _pos=value;}
			get{return _pos;}
		}
		/// <summary>
		/// 当前状态
		/// </summary>
		[Field("[State]", DefaultValue= 0)]
		public int State
		{
			set{ _state=value;}
			get{return _state;}
		}
		/// <summary>
		/// 附件路径,以第一个作为主文件
		/// </summary>
		[Field("[FileName]", DefaultValue=" ")]
		public string FileName
		{
			// FileName's declared default is a single space rather than an empty value, unlike the
			// other text columns. The property keeps the whole attachment list as one string, so
			// picking out the first entry as the main file is left to the reader.
			set{ _fileName=value;}
			get{return _fileName;}
		}
		/// <summary>
		/// 是否收藏接口管理
		/// </summary>
		[Field("[IsCollect]",DataType.Byte, DefaultValue=0)]
		public int IsCollect
		{
			// Like the other Byte flags, IsCollect is an int with a declared default of 0 but
			// holds -1 in a new object.
			set{ _isCollect=value;}
			get{return _isCollect;}
		}
		#endregion Public Properties
	}
}
