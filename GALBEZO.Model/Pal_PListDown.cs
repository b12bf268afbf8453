/*
 * Describes one row of the Pal_PListDown table as a plain object whose properties carry Table and
 * Field attributes naming the column, its key role and a declared default value. ID is tagged as
 * the primary key and SoftID as a sub primary key; every other property is an ordinary column.
 * Each property only reads and writes its private backing field, and nothing in the class applies
 * an attribute's DefaultValue, so a new instance reports its field initializers (numbers mostly
 * -1, strings null, State 0) until values are assigned.
 */
using System;

namespace GALBEZO.Model
{
    /// <summary>
	/// Pal_PList:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
    [Table(TableName = "Pal_PListDown")]
    public class Pal_PListDown
    {
        /// <summary>
        /// Every numeric field below starts at -1 while most Field attributes declare 0 as
        /// DefaultValue, so a freshly constructed object differs from a row filled from the
        /// declared defaults; code that detects "not yet set" can test for -1 on an object it
        /// created itself.
        /// </summary>
        private int _id = -1;
        private int _softID = -1;
        private int _collectID = -1;
        private int _channelID = -1;
        private int _classID = -1;
        private int _chapterID = -1;
        private int _nodeID = -1;
        private int _wholeID = -1;
        private int _specialID = -1;
        private int _featureID = -1;
        private int _departmentID = -1;
        private int _gradeID = -1;
        private int _fontType = -1;
        private int _areaID = -1;
        private int _authorID = -1;
        private int _softTypeID = -1;
        /// <summary>
        /// SoftSize is long, so it holds values past int's limit of 2,147,483,647, e.g.
        /// 3,000,000,000, which an int field could not store.
        /// </summary>
        private long _softSize = -1;
        /// <summary>
        /// Point and price are decimal, so these initializers are -1m, and a fractional price such
        /// as 9.90 keeps its exact decimal digits instead of a binary approximation.
        /// </summary>
        private decimal _softPoint = -1;
        private decimal _softMoney = -1;
        private int _stars = -1;
        private int _hits = -1;
        private int _dayHits = -1;
        private int _weekHits = -1;
        private int _monthHits = -1;
        private int _isAward = -1;
        private int _isSchool = -1;
        private int _isSupply = -1;
        private int _includePic = -1;
        private int _backPoint = -1;
        private int _backPointRate = -1;
        private int _backMoney = -1;
        private int _backMoneyRate = -1;
        private int _userID = -1;
        private int _goodCount = -1;
        private int _poorCount = -1;
        private int _softSubTypeID = -1;
        private int _softVersionID = -1;
        private int _softCategoryID = -1;

        /// <summary>
        /// String fields have no initializer and start as null, while their attributes mostly
        /// declare an empty string as DefaultValue; code that reads them on a new instance must
        /// allow for null.
        /// </summary>
        private string _prefixion;
        private string _softName;
        private string _fontColor;
        private string _softVersion;
        private string _keyword;
        private string _author;
        private string _softType;
        private string _softLanguage;
        private string _copyrightType;
        private string _softLevel;
        /// <summary>
        /// OnTop, Elite and Passed hold the text "True" or "False" rather than a bool, going by
        /// their declared defaults, so checks on them are string comparisons and an ordinal
        /// comparison treats "true" and "True" as different.
        /// </summary>
        private string _onTop;
        private string _elite;
        private string _passed;
        private string _picUrl;
        private string _intro;
        private string _fileAddress;
        private string _userName;
        private string _censor;
        /// <summary>
        /// The time fields are strings rather than DateTime, so no format is enforced on set and
        /// whatever text the writer supplied is what readers get back.
        /// </summary>
        private string _censorTime;
        private string _updateTime;
        private string _addTime;
        private string _lastHitTime;
        private string _infoGuid;
        /// <summary>
        /// _state has no initializer, so a new instance starts at 0, which the State summary lists
        /// as invalid, rather than the -1 its neighbours use.
        /// </summary>
        private int _state;
        private string _user;
        private string _url;
        /// <summary>
        /// String and string name the same type, System.String, so the mixed spelling in this class
        /// changes nothing.
        /// </summary>
        private String _softCategoryName;

        /// <summary>
        /// FileName declares a single space as its DefaultValue, not an empty string, so a test for
        /// the empty string fails on a row that took that default.
        /// </summary>
        private String _fileName;

        /// <summary>
        /// 软件ID
        /// </summary>
        [Field("[SoftID]", FieldType.SubPrimaryKey)]
        public int SoftID
        {
            // Tagged FieldType.SubPrimaryKey rather than PrimaryKey; the PrimaryKey marker is on
            // ID, so SoftID is a separate column from the row's own key.
            set { _softID = value; }
            get { return _softID; }
        }

        /// <summary>
        /// InfoGuid
        /// </summary>
        [Field("[InfoGuid]", DefaultValue = "")]
        public String InfoGuid
        {
            // Held as a string rather than Guid, so setting it checks no format and any text,
            // including null, is accepted.
            set { _infoGuid = value; }
            get { return _infoGuid; }
        }
        /// <summary>
        /// 采集/下载文件ID
        /// </summary>
        [Field("[CollectID]", DefaultValue = 0)]
        public int CollectID
        {
            set { _collectID = value; }
            get { return _collectID; }
        }
        /// <summary>
        /// 频道ID (-1Unknow 1Primary 2Junior 3Senior 4University 5Other)
        /// </summary>
        [Field("[ChannelID]", DefaultValue = 0)]
        public int ChannelID
        {
            set { _channelID = value; }
            get { return _channelID; }
        }
        /// <summary>
        /// 班级ID (-1Unknow 0无所属年级 1Primary1 2Primary2 3Primary3 4Primary4 5Primary5 6Primary6 7Junior1 8Junior2 9Junior3 10Senior1 11Senior2 12Senior3 13University1 14University2 15University3 16University4 17University5)
        /// </summary>
        [Field("[ClassID]", DefaultValue = 0)]
        public int ClassID
        {
            set { _classID = value; }
            get { return _classID; }
        }
        /// <summary>
        /// 章节ID (-1Unknow 0不作限制)
        /// </summary>
        [Field("[ChapterID]", DefaultValue = 0)]
        public int ChapterID
        {
            set { _chapterID = value; }
            get { return _chapterID; }
        }
        /// <summary>
        /// 知识点ID (-1Unknow 0不作限制)
        /// </summary>
        [Field("[NodeID]", DefaultValue = 0)]
        public int NodeID
        {
            set { _nodeID = value; }
            get { return _nodeID; }
        }
        /// <summary>
        /// 数据类别ID (-1Unknow 1教案 2课件 3题库 4素材 5论文 6文章 7试卷 8软件 9图书)
        /// </summary>
        [Field("[WholeID]", DefaultValue = 0)]
        public int WholeID
        {
            // These codes run from 1 to 9 one after another, so unlike FeatureID they cannot be
            // added together: a value of 3 would read both as code 3 and as 1 + 2.
            set { _wholeID = value; }
            get { return _wholeID; }
        }
        /// <summary>
        /// 专题ID (-1Unknow 0不属于任何专题)
        /// </summary>
        [Field("[SpecialID]", DefaultValue = 0)]
        public int SpecialID
        {
            set { _specialID = value; }
            get { return _specialID; }
        }
        /// <summary>
        /// 特性ID -1Unknow 1原创 2精品 4推荐 8独家/唯一
        /// </summary>
        [Field("[FeatureID]", DefaultValue = 0)]
        public int FeatureID
        {
            // The listed codes 1, 2, 4 and 8 are powers of two, so any sum of distinct codes
            // splits back uniquely, e.g. 5 = 1 + 4 and 14 = 2 + 4 + 8.
            set { _featureID = value; }
            get { return _featureID; }
        }
        /// <summary>
        /// 部门ID (-1Unknow, 公共类别提供 0不作限制)
        /// </summary>
        [Field("[DepartmentID]", DefaultValue = 0)]
        public int DepartmentID
        {
            set { _departmentID = value; }
            get { return _departmentID; }
        }
        /// <summary>
        /// 年级ID (-1不作限制, 0不隶属于任何年级)
        /// </summary>
        [Field("[GradeID]", DefaultValue = 0)]
        public int GradeID
        {
            // Here -1 means no restriction and 0 means no grade, unlike most fields where -1 means
            // unknown, so a new instance reads as "no restriction" until a grade is set.
            set { _gradeID = value; }
            get { return _gradeID; }
        }
        /// <summary>
        /// 标题前缀
        /// </summary>
        [Field("[Prefixion]", DefaultValue = "")]
        public string Prefixion
        {
            set { _prefixion = value; }
            get { return _prefixion; }
        }
        /// <summary>
        /// 软件名称
        /// </summary>
        [Field("[SoftName]", DefaultValue = "")]
        public string SoftName
        {
            set { _softName = value; }
            get { return _softName; }
        }
        /// <summary>
        /// 字体颜色
        /// </summary>
        [Field("FontColor", DefaultValue = "")]
        public string FontColor
        {
            set { _fontColor = value; }
            get { return _fontColor; }
        }
        /// <summary>
        /// 字体类型 1粗体 2下画线 4斜体
        /// </summary>
        [Field("FontType", DefaultValue = 0)]
        public int FontType
        {
            // The codes 1, 2 and 4 are powers of two, so sums split back uniquely, e.g. 3 = 1 + 2
            // and 7 = all three.
            set { _fontType = value; }
            get { return _fontType; }
        }
        /// <summary>
        /// 软件版本
        /// </summary>
        [Field("SoftVersion", DefaultValue = "")]
        public string SoftVersion
        {
            set { _softVersion = value; }
            get { return _softVersion; }
        }
        /// <summary>
        /// 关键字
        /// </summary>
        [Field("[Keyword]", DefaultValue = "")]
        public string Keyword
        {
            set { _keyword = value; }
            get { return _keyword; }
        }
        /// <summary>
        /// 地区ID (-1Unknow 地区表)
        /// </summary>
        [Field("[AreaID]", DefaultValue = 0)]
        public int AreaID
        {
            set { _areaID = value; }
            get { return _areaID; }
        }
        /// <summary>
        /// 作者姓名
        /// </summary>
        [Field("[Author]", DefaultValue = "")]
        public string Author
        {
            set { _author = value; }
            get { return _author; }
        }
        /// <summary>
        /// 作者单位ID (-1Unknow 0学校网校 1单位表)
        /// </summary>
        [Field("[AuthorID]", DefaultValue = 0)]
        public int AuthorID
        {
            set { _authorID = value; }
            get { return _authorID; }
        }
        /// <summary>
        /// 软件类型ID
        /// 1       数学模拟
        ///2       地理模拟
        ///3       物理模拟
        ///4       化学模拟
        ///5       生物模拟
        ///6       其他模拟
        ///7       课件制作
        ///8       电子图书
        ///9       信息技术工具
        ///10      学习工具
        ///11      拓展工具
        ///12      科学工具软件
        ///13      语音评测
        ///14      其他 20      效果模板
        ///21      声音模板
        ///22      边框模板
        ///23      图片模板
        ///24      三维地图模板
        ///25      三维元件库
        ///26      三维模型文件
        ///27      三维制作工具
        ///28      项目模板
        ///29      字体模板
        ///30      插件
        ///31      主题
        ///40      视音频    
        /// </summary>
        [Field("[SoftTypeID]", DefaultValue = 0)]
        public int SoftTypeID
        {
            // The listed codes are not contiguous: 14 is followed by 20, and 31 by 40, so a range
            // check such as 1 to 40 would also accept codes the list never names.
            set { _softTypeID = value; }
            get { return _softTypeID; }
        }
        /// <summary>
        /// 产品类型说明
        /// </summary>
        [Field("[SoftType]", DefaultValue = "")]
        public string SoftType
        {
            set { _softType = value; }
            get { return _softType; }
        }
        /// <summary>
        /// 环境图层类型(为了避免冲突,后台暂时用_LanControl:1预加载系统控件和SWF页面资源(Preload

        ///2预加载系统控件但不预加载SWF页面资源（Pre
        ///4使用完后立刻清除，用时重新加载系统控件和SWF页面资源（InpFrame
        ///8使用完后不销毁只隐藏，用时显示已加载的系统控件和SWF页面资源（OutFrame）    
        ///16加载完就隐藏系统控件和SWF页面资源（LoadingPage)
        ///32预加载系统控件和SWF页面资源在LOADING页面，一直存在（Whole
        /// </summary>
        [Field("SoftLanguage", DefaultValue = "")]
        public string SoftLanguage
        {
            // Although string-typed, the listed codes 1, 2, 4, 8, 16 and 32 are powers of two, so
            // a sum of distinct codes such as 12 splits back uniquely into 4 + 8 once parsed to an
            // integer.
            set { _softLanguage = value; }
            get { return _softLanguage; }
        }
        /// <summary>
        /// 产品类别
        /// 0免费
        ///1非免费
        ///2特价
        /// </summary>
        [Field("CopyrightType", DefaultValue = "")]
        public string CopyrightType
        {
            set { _copyrightType = value; }
            get { return _copyrightType; }
        }
        /// <summary>
        /// 软件容量
        /// </summary>
        [Field("[SoftSize]", DefaultValue = 0)]
        public long SoftSize
        {
            set { _softSize = value; }
            get { return _softSize; }
        }
        /// <summary>
        /// 软件权限
        /// 1全部可见
        ///2全部下载
        ///3全部运行
        ///4添加背景
        ///5浏览图片
        ///6浏览段落
        ///7浏览全文
        ///8教案下载
        ///9教案修改
        ///10拆分图片
        ///11拆分段落
        ///12拆分全文
        /// </summary>
        [Field("SoftLevel", DefaultValue = "1,2,3,4,8,9,10")]
        public string SoftLevel
        {
            // Holds a comma-separated list of the permission codes in the summary, so membership
            // needs splitting on commas: a plain substring search for "1" would also match inside
            // "10" in the default list.
            set { _softLevel = value; }
            get { return _softLevel; }
        }

        /// <summary>
        ///文件名称
        /// </summary>
        [Field("[FileName]", DefaultValue = " ")]
        public String FileName
        {
            set { _fileName = value; }
            get { return _fileName; }
        }


        /// <summary>
        /// 软件积分
        /// </summary>
        [Field("SoftPoint", DefaultValue = 0)]
        public decimal SoftPoint
        {
            set { _softPoint = value; }
            get { return _softPoint; }
        }
        /// <summary>
        /// 软件价格
        /// </summary>
        [Field("SoftMoney", DefaultValue = 0)]
        public decimal SoftMoney
        {
            set { _softMoney = value; }
            get { return _softMoney; }
        }
        /// <summary>
        /// 软件等级
        /// </summary>
        [Field("[Stars]", DefaultValue = 3)]
        public int Stars
        {
            // The declared default rating is 3, while a new instance holds -1 until assigned.
            set { _stars = value; }
            get { return _stars; }
        }
        /// <summary>
        /// 点击数
        /// </summary>
        [Field("[Hits]", DefaultValue = 0)]
        public int Hits
        {
            set { _hits = value; }
            get { return _hits; }
        }
        /// <summary>
        /// 日点击数
        /// </summary>
        [Field("DayHits", DefaultValue = 0)]
        public int DayHits
        {
            set { _dayHits = value; }
            get { return _dayHits; }
        }
        /// <summary>
        /// 周点击数
        /// </summary>
        [Field("WeekHits", DefaultValue = 0)]
        public int WeekHits
        {
            set { _weekHits = value; }
            get { return _weekHits; }
        }
        /// <summary>
        /// 月点击数
        /// </summary>
        [Field("MonthHits", DefaultValue = 0)]
        public int MonthHits
        {
            set { _monthHits = value; }
            get { return _monthHits; }
        }
        /// <summary>
        /// 置顶 False-否 True-是
        /// </summary>
        [Field("[OnTop]", DefaultValue = "False")]
        public string OnTop
        {
            set { _onTop = value; }
            get { return _onTop; }
        }
        /// <summary>
        /// 推荐 False-否 True-是
        /// </summary>
        [Field("[Elite]", DefaultValue = "False")]
        public string Elite
        {
            set { _elite = value; }
            get { return _elite; }
        }
        /// <summary>
        /// 审核 False-否 True-是
        /// </summary>
        [Field("[Passed]", DefaultValue = "False")]
        public string Passed
        {
            set { _passed = value; }
            get { return _passed; }
        }
        /// <summary>
        /// 精品
        /// </summary>
        [Field("IsAward", DefaultValue = 0)]
        public int IsAward
        {
            set { _isAward = value; }
            get { return _isAward; }
        }
        /// <summary>
        /// 应用商店
        /// </summary>
        [Field("IsSchool", DefaultValue = 0)]
        public int IsSchool
        {
            set { _isSchool = value; }
            get { return _isSchool; }
        }
        /// <summary>
        /// 免流量
        /// </summary>
        [Field("[IsSupply]", DefaultValue = 0)]
        public int IsSupply
        {
            set { _isSupply = value; }
            get { return _isSupply; }
        }
        /// <summary>
        /// 包含图片 0不包括 1包括
        /// </summary>
        [Field("IncludePic", DefaultValue = 0)]
        public int IncludePic
        {
            set { _includePic = value; }
            get { return _includePic; }
        }
        /// <summary>
        /// 软件图片
        /// </summary>
        [Field("PicUrl", DefaultValue = "")]
        public string PicUrl
        {
            set { _picUrl = value; }
            get { return _picUrl; }
        }
        /// <summary>
        /// 软件简介
        /// </summary>
        [Field("Intro", DefaultValue = "")]
        public string Intro
        {
            set { _intro = value; }
            get { return _intro; }
        }
        /// <summary>
        /// 存放路径
        /// </summary>
        [Field("[FileAddress]", DefaultValue = "")]
        public string FileAddress
        {
            set { _fileAddress = value; }
            get { return _fileAddress; }
        }
        /// <summary>
        /// 返还积分数
        /// </summary>
        [Field("BackPoint", DefaultValue = 0)]
        public int BackPoint
        {
            set { _backPoint = value; }
            get { return _backPoint; }
        }
        /// <summary>
        /// 积分返还的百分比
        /// </summary>
        [Field("BackPointRate", DefaultValue = 30)]
        public int BackPointRate
        {
            // The rate is a whole-number percentage, declared default 30, not a fraction like
            // 0.30, so computing a returned amount from it means dividing by 100.
            set { _backPointRate = value; }
            get { return _backPointRate; }
        }
        /// <summary>
        /// 返还点券数
        /// </summary>
        [Field("BackMoney", DefaultValue = 0)]
        public int BackMoney
        {
            set { _backMoney = value; }
            get { return _backMoney; }
        }
        /// <summary>
        /// 点券返还的百分比
        /// </summary>
        [Field("BackMoneyRate", DefaultValue = 40)]
        public int BackMoneyRate
        {
            // Uses the same whole-percentage form as BackPointRate, with a declared default of 40
            // instead of 30.
            set { _backMoneyRate = value; }
            get { return _backMoneyRate; }
        }
        /// <summary>
        /// 用户ID (-1Unknow-1匿名 0公共资源库 1专家网校 大于1使用作者帐号)
        /// </summary>
        [Field("[UserID]", DefaultValue = 0)]
        public int UserID
        {
            set { _userID = value; }
            get { return _userID; }
        }
        /// <summary>
        /// 用户姓名
        /// </summary>
        [Field("[UserName]", DefaultValue = "")]
        public string UserName
        {
            set { _userName = value; }
            get { return _userName; }
        }
        /// <summary>
        /// 审核人
        /// </summary>
        [Field("[Censor]", DefaultValue = "")]
        public string Censor
        {
            set { _censor = value; }
            get { return _censor; }
        }
        /// <summary>
        /// 审核时间
        /// </summary>
        [Field("CensorTime", DefaultValue = "1999-01-01")]
        public string CensorTime
        {
            set { _censorTime = value; }
            get { return _censorTime; }
        }
        /// <summary>
        /// 最后修改时间
        /// </summary>
        [Field("[UpdateTime]", DefaultValue = "1999-01-01")]
        public string UpdateTime
        {
            set { _updateTime = value; }
            get { return _updateTime; }
        }
        /// <summary>
        /// 最后点击时间
        /// </summary>
        [Field("LastHitTime", DefaultValue = "1999-01-01")]
        public string LastHitTime
        {
            set { _lastHitTime = value; }
            get { return _lastHitTime; }
        }
        /// <summary>
        /// 评分
        /// </summary>
        [Field("GoodCount", DefaultValue = 0)]
        public int GoodCount
        {
            set { _goodCount = value; }
            get { return _goodCount; }
        }
        /// <summary>
        /// 是否登记存放地址（正确的地址）
        /// </summary>
        [Field("PoorCount", DefaultValue = 0)]
        public int PoorCount
        {
            set { _poorCount = value; }
            get { return _poorCount; }
        }
        /// <summary>
        /// 软件登录时间
        /// </summary>
        [Field("[AddTime]", DefaultValue = "1999-01-01")]
        public string AddTime
        {
            set { _addTime = value; }
            get { return _addTime; }
        }
        /// <summary>
        /// 上传者
        /// </summary>
        [Field("[User]", DefaultValue = "")]
        public string User
        {
            // The bracketed column names use SQL Server identifier quoting, which a column called
            // User needs since USER is a reserved keyword there; names written without brackets,
            // such as FontColor, rely on not colliding with a keyword.
            set { _user = value; }
            get { return _user; }
        }
        /// <summary>
        /// 网址
        /// </summary>
        [Field("[Url]", DefaultValue = "")]
        public string Url
        {
            set { _url = value; }
            get { return _url; }
        }
        /// <summary>
        /// 软件是否有效 0无效 1有效 -1服务平台未外发
        /// </summary>
        [Field("[State]", DefaultValue = 0)]
        public int State
        {
            set { _state = value; }
            get { return _state; }
        }

        /// <summary>
        /// 自动编号
        /// </summary>
        [Field("[ID]", FieldType.PrimaryKey)]
        public int ID
        {
            // Marked as the primary key with no DefaultValue in its attribute; it reads -1 from
            // its initializer until a value is assigned.
            set { _id = value; }
            get { return _id; }
        }



        #region 新版增加了软件产品二级菜单，需要增加软件版本、软件子类型，软件顶级类型，
        /// <summary>
        /// 软件子类型ID (-1Unknow 产品类型表)   对应于原来的_softTypeID
        /// </summary>
        [Field("[SoftSubTypeID]", DefaultValue = 0)]
        public int SoftSubTypeID
        {
            // SoftTypeID stays a separate column beside this one; each property writes only its
            // own backing field, so nothing here keeps the two in step.
            set { _softSubTypeID = value; }
            get { return _softSubTypeID; }
        }
        /// <summary>
        /// 软件版本 (-1Unknow 产品类型表 对应原系统_softCateID)
        /// </summary>
        [Field("[SoftVersionID]", DefaultValue = 0)]
        public int SoftVersionID
        {
            set { _softVersionID = value; }
            get { return _softVersionID; }
        }

        /// <summary>
        /// 软件顶级类型 (-1Unknow 产品类型表 对应电子书的顶级类型)
        /// </summary>
        [Field("[SoftCategoryID]", DefaultValue = 0)]
        public int SoftCategoryID
        {
            set { _softCategoryID = value; }
            get { return _softCategoryID; }
        }
        /// <summary>
        /// 软件顶级类型 (-1Unknow 产品类型表 对应电子书的顶级类型)
        /// </summary>
        [Field("[SoftCategoryName]", DefaultValue = "")]
        public String SoftCategoryName
        {
            // Stored apart from SoftCategoryID; setting either leaves the other unchanged, so the
            // name and the ID stay consistent only if callers set both.
            set { _softCategoryName = value; }
            get { return _softCategoryName; }
        }
        #endregion
    }
}
