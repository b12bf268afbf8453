/*
 * Describes one record of the Pal_MReplace table, with a Table attribute carrying the table name
 * and a Field attribute on each property carrying a bracketed column name. ID is tagged as the
 * primary key, and ProgressValue and ChannelType carry DefaultValue arguments of 0 and 2. The
 * class only stores values and has no logic beyond its getters and setters.
 */
using System;

namespace GALBEZO.Model
{
    /// <summary>
    /// Pal_MReplace:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Table(TableName = "Pal_MReplace")]
    public class Pal_MReplace
    {
        #region Constructor
        /// <summary>
        /// 构造函数
        /// </summary>
        public Pal_MReplace() { }
        #endregion  Constructor

        #region properties

        /// <summary>
        /// ID
        /// </summary>
        [Field("[ID]", FieldType.PrimaryKey)]

        public int ID
        {
            get { return this._ID; }
            set { this._ID = value; }
        }

        /// <summary>
        /// 图标
        /// </summary>
        [Field("[FileIcon]")]
        public Byte[] FileIcon
        {
            // Raw bytes. The getter hands back the stored array itself, so changes a caller makes
            // to its contents show up in this object.
            get { return this._fileIcon; }
            set { this._fileIcon = value; }
        }

        /// <summary>
        /// 软件id
        /// </summary>
        [Field("[SoftID]")]
        public string SoftID
        {
            // Held as a string here, whereas FileReceiveEditorReplaceInfo holds SoftID as an int,
            // so moving a value between the two types needs a conversion.
            get { return this._softID; }
            set { this._softID = value; }
        }

        /// <summary>
        /// 名称
        /// </summary>
        [Field("[Title]")]
        public string Title
        {
            get { return this._title; }
            set { this._title = value; }
        }

        /// <summary>
        /// 保存路径
        /// </summary>
        [Field("[Path]")]
        public string Path
        {
            get { return this._path; }
            set { this._path = value; }
        }

        /// <summary>
        /// 简介
        /// </summary>
        [Field("[Info]")]
        public string Info
        {
            get { return this._info; }
            set { this._info = value; }
        }

        /// <summary>
        /// 状态
        /// </summary>
        [Field("[State]")]
        public string State
        {
            get { return this._state; }
            set { this._state = value; }
        }

        /// <summary>
        /// 用户
        /// </summary>
        [Field("[User]")]
        public string User
        {
            get { return this._user; }
            set { this._user = value; }
        }

        /// <summary>
        /// 进度值
        /// </summary>
        [Field("[ProgressValue]", DefaultValue = 0)]
        public int ProgressValue
        {
            get { return this._progressValue; }
            set { this._progressValue = value; }
        }

        /// <summary>
        /// 栏目类型
        /// </summary>
        [Field("[ChannelType]", DefaultValue = 2)]
        public int ChannelType
        {
            get { return this._channelType; }
            set { this._channelType = value; }
        }

        #endregion

        #region fields

        /// <summary>
        /// In a new instance, ID, ProgressValue and ChannelType start at -1, not at the 0 and 2
        /// given as DefaultValue on the attributes of the last two.
        /// </summary>
        private int _ID = -1;
        private byte[] _fileIcon;
        private string _softID;
        private string _title;
        private string _path;
        private string _info;
        private string _state;
        private string _user;
        private int _progressValue = -1;
        private int _channelType = -1;

        #endregion
    }
}
