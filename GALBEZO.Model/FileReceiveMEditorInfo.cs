/*
 * Holds the editable metadata of a received file: placement IDs, naming, author, pricing and 0/1
 * flags, each a plain property over a private field. Most numeric fields start at -1, so a
 * constructed instance that is only partly set shows which values were never assigned. The static
 * factory CreateEditorSoftInfo reads fixed keys from a string dictionary and assigns every
 * property. A numeric property ends up -1 after it runs only if the input text itself was -1.
 */
using System;
using System.Collections.Generic;

namespace GALBEZO.Model
{
    /// <summary>
    /// 资源管理-文件接收-文件编辑页面数据模型
    /// </summary>
    public class FileReceiveMEditorInfo
    {
        public FileReceiveMEditorInfo()
        { }

        #region Model

        /// <summary>
        /// Integer IDs default to -1, which is distinct from the 0 the factory writes when a value
        /// fails to parse.
        /// </summary>
        private int _channelID = -1;
        private int _classID = -1;
        private int _chapterID = -1;
        private int _nodeID = -1;
        private string _version;
        private int _areaID = -1;
        private int _copyrightType = -1;
        private int _softTypeID = -1;
        private string _softType;
        private int _softCateID = -1;
        private string _softLanguage;
        private int _specialID = -1;
        private int _gradeID = -1;
        private string _prefixion;
        private string _softName;
        private int _authorID = -1;
        private string _author;
        private string _intro;
        private string _keyword;
        private int _isSelfCommand = -1;
        /// <summary>
        /// Money and Point also start at -1; the factory parses them with decimal.TryParse, which
        /// uses the current culture, so a text such as "1,5" may parse differently on differently
        /// configured machines.
        /// </summary>
        private decimal _money = -1;
        private decimal _point = -1;
        private int _isAnalyze = -1;
        private int _isSupply = -1;
        private int _isSchool = -1;
        private int _isBoutique = -1;
        /// <summary>
        /// Unlike the other integer fields, the user ID defaults to 0, so an unset user ID looks
        /// the same as the factory's fallback for an unparsable "userid".
        /// </summary>
        private int _userID;
        private string _userName;
        private string _uploadUser;
        private int _serviceSource = -1;
        /// <summary>
        /// The flag properties accept any int through their setters; only the factory limits them
        /// to 0 or 1.
        /// </summary>
        public int IsSelfCommand
        {
            set { _isSelfCommand = value; }
            get { return _isSelfCommand; }
        }
        public decimal Money
        {
            set { _money = value; }
            get { return _money; }
        }
        public decimal Point
        {
            set { _point = value; }
            get { return _point; }
        }
        public int IsAnalyze
        {
            set { _isAnalyze = value; }
            get { return _isAnalyze; }
        }
        public int IsSupply
        {
            set { _isSupply = value; }
            get { return _isSupply; }
        }
        public int IsSchool
        {
            set { _isSchool = value; }
            get { return _isSchool; }
        }
        public int IsBoutique
        {
            set { _isBoutique = value; }
            get { return _isBoutique; }
        }
        public int ChannelID
        {
            set { _channelID = value; }
            get { return _channelID; }
        }
        public int ClassID
        {
            set { _classID = value; }
            get { return _classID; }
        }
        public int ChapterID
        {
            set { _chapterID = value; }
            get { return _chapterID; }
        }
        public int NodeID
        {
            set { _nodeID = value; }
            get { return _nodeID; }
        }
        /// <summary>
        /// 软件版本
        /// </summary>
        public string Version
        {
            set { _version = value; }
            get { return _version; }
        }
        public int AreaID
        {
            set { _areaID = value; }
            get { return _areaID; }
        }
        /// <summary>
        /// The factory fills this from the "Year" key, parsed as an integer.
        /// </summary>
        public int CopyrightType
        {
            set { _copyrightType = value; }
            get { return _copyrightType; }
        }
        public int SoftTypeID
        {
            set { _softTypeID = value; }
            get { return _softTypeID; }
        }
        /// <summary>
        /// SoftType and SoftTypeID come from the separate keys "Type" and "TypeID"; nothing here
        /// keeps the text and the ID consistent, and the same holds for SoftLanguage and SoftCateID
        /// from "Cate" and "CateID".
        /// </summary>
        public string SoftType
        {
            set { _softType = value; }
            get { return _softType; }
        }
        public int SoftCateID
        {
            set { _softCateID = value; }
            get { return _softCateID; }
        }
        public string SoftLanguage
        {
            set { _softLanguage = value; }
            get { return _softLanguage; }
        }
        public int SpecialID
        {
            set { _specialID = value; }
            get { return _specialID; }
        }
        public int GradeID
        {
            set { _gradeID = value; }
            get { return _gradeID; }
        }
        public string Prefixion
        {
            set { _prefixion = value; }
            get { return _prefixion; }
        }
        public string SoftName
        {
            set { _softName = value; }
            get { return _softName; }
        }
        public int AuthorID
        {
            set { _authorID = value; }
            get { return _authorID; }
        }
        /// <summary>
        /// The factory takes Author and AuthorID from the "SchoolName" and "SchoolID" keys.
        /// </summary>
        public string Author
        {
            set { _author = value; }
            get { return _author; }
        }
        /// <summary>
        /// 软件简介
        /// </summary>
        public string Intro
        {
            set { _intro = value; }
            get { return _intro; }
        }
        /// <summary>
        /// 软件关键字
        /// </summary>
        public string Keyword
        {
            set { _keyword = value; }
            get { return _keyword; }
        }
        public int UserID
        {
            set { _userID = value; }
            get { return _userID; }
        }
        public string UserName
        {
            set { _userName = value; }
            get { return _userName; }
        }
        public string UploadUser
        {
            set { _uploadUser = value; }
            get { return _uploadUser; }
        }
        public int ServiceSource
        {
            set { _serviceSource = value; }
            get { return _serviceSource; }
        }
        #endregion Model

        /// <summary>
        /// 中学编辑上传的文件信息从Dictionary转换为Model；键为 Pal_MEditorListUpload 的属性名
        /// 加上 userid、username。标志位为 0/1 的数字文本，解析不了的整数记为 0。
        /// </summary>
        /// <param name="infos"></param>
        /// <returns></returns>
        public static FileReceiveMEditorInfo CreateEditorSoftInfo(Dictionary<string, string> infos)
        {
            // id and d are shared out targets for every TryParse below; each conditional reads
            // them right after its own parse, so a value from an earlier key never carries into a
            // later property.
            int id = 0;
            decimal d = 0;
            // Every key is read with the dictionary indexer, so one missing key throws
            // KeyNotFoundException and no instance is returned. A null value passes unchanged into
            // string properties, while int.TryParse on null fails and yields 0. Overflowing text
            // such as "99999999999" also fails TryParse and gives 0, not a clipped value. Flags
            // are set by exact comparison with "1", so "true", " 1" or "2" all become 0.
            FileReceiveMEditorInfo info = new FileReceiveMEditorInfo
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
                IsSchool = infos["IsSchool"] == "1" ? 1 : 0,
                IsSupply = infos["IsSupply"] == "1" ? 1 : 0,
                IsBoutique = infos["IsBoutique"] == "1" ? 1 : 0,
                IsAnalyze = infos["IsAnalyze"] == "1" ? 1 : 0,
                IsSelfCommand = infos["IsSelfCommand"] == "1" ? 1 : 0,
                Money = decimal.TryParse(infos["Money"], out d) ? d : 0,
                Point = decimal.TryParse(infos["Point"], out d) ? d : 0,
                ServiceSource = int.TryParse(infos["ServiceSourceID"], out id) ? id : 0,
            };
            // Each call returns a new instance, and the input dictionary is only read, never
            // changed.
            return info;
        }

    }
}
