/*
 * Maps one row of the Pal_PEditorListUpload table onto properties through the Table and Field
 * attributes, each Field naming its bracketed column. Every string column declares DefaultValue ""
 * and every number column DefaultValue 0. Strings start null and numbers start at -1, so a number
 * explicitly set to -1 cannot be told apart from one never set. Many descriptive columns come in
 * pairs, a text property and an int id property, and this class keeps no link between the two.
 */
using System;

namespace GALBEZO.Model
{
    /// <summary>
    /// Primary-school editor upload queue (table Pal_PEditorListUpload), one row per resource.
    /// Every int starts at -1 (and the decimals too), so ModelOperation leaves an unset value out of
    /// an update, and Insert writes 0 for it.
    /// </summary>
    [Table(TableName = "Pal_PEditorListUpload")]
    public class Pal_PEditorListUpload
    {
        /// <summary>
        /// Primary key; it is the only column marked FieldType.PrimaryKey, and it declares no
        /// DefaultValue. A new instance holds -1 until a stored ID is assigned.
        /// </summary>
        [Field("[ID]", FieldType.PrimaryKey)]
        public int ID { get; set; } = -1;

        /// <summary>
        /// Held as a string, unlike the int id columns below; it is null until set, with "" as the
        /// declared default.
        /// </summary>
        [Field("[SoftID]", DefaultValue = "")]
        public string SoftID { get; set; }

        /// <summary>
        /// Apart from ID, this is the only column without a DefaultValue, and the only binary one;
        /// it starts null.
        /// </summary>
        [Field("[FileIcon]")]
        public byte[] FileIcon { get; set; }

        [Field("[State]", DefaultValue = "")]
        public string State { get; set; }

        [Field("[Name]", DefaultValue = "")]
        public string Name { get; set; }

        [Field("[Channel]", DefaultValue = "")]
        public string Channel { get; set; }

        [Field("[Class]", DefaultValue = "")]
        public string Class { get; set; }

        [Field("[Grade]", DefaultValue = "")]
        public string Grade { get; set; }

        [Field("[Year]", DefaultValue = "")]
        public string Year { get; set; }

        [Field("[Area]", DefaultValue = "")]
        public string Area { get; set; }

        [Field("[Type]", DefaultValue = "")]
        public string Type { get; set; }

        /// <summary>
        /// The Is... columns are ints rather than bools, which lets them start at -1 like the other
        /// numbers.
        /// </summary>
        [Field("[IsSupply]", DefaultValue = 0)]
        public int IsSupply { get; set; } = -1;

        [Field("[PToM]", DefaultValue = 0)]
        public int PToM { get; set; } = -1;

        [Field("[IsBoutique]", DefaultValue = 0)]
        public int IsBoutique { get; set; } = -1;

        [Field("[IsTP]", DefaultValue = 0)]
        public int IsTP { get; set; } = -1;

        [Field("[IsAnonymous]", DefaultValue = 0)]
        public int IsAnonymous { get; set; } = -1;

        [Field("[IsSchool]", DefaultValue = 0)]
        public int IsSchool { get; set; } = -1;

        [Field("[MdmGradeID]", DefaultValue = 0)]
        public int MdmGradeID { get; set; } = -1;

        [Field("[TextbookID]", DefaultValue = 0)]
        public int TextbookID { get; set; } = -1;

        [Field("[CatalogID]", DefaultValue = 0)]
        public int CatalogID { get; set; } = -1;

        [Field("[MdmVersionID]", DefaultValue = 0)]
        public int MdmVersionID { get; set; } = -1;

        [Field("[MdmAreaID]", DefaultValue = 0)]
        public int MdmAreaID { get; set; } = -1;

        [Field("[PointID]", DefaultValue = 0)]
        public int PointID { get; set; } = -1;

        [Field("[CourseID]", DefaultValue = 0)]
        public int CourseID { get; set; } = -1;

        [Field("[SubjectID]", DefaultValue = 0)]
        public int SubjectID { get; set; } = -1;

        [Field("[StageID]", DefaultValue = 0)]
        public int StageID { get; set; } = -1;

        /// <summary>
        /// A decimal that starts at -1 like the ints. Among the money columns, BackCashRate,
        /// DeductYears and MoneyRate are ints and the rest decimals.
        /// </summary>
        [Field("[SoftCash]", DefaultValue = 0)]
        public decimal SoftCash { get; set; } = -1;

        [Field("[BackCashRate]", DefaultValue = 0)]
        public int BackCashRate { get; set; } = -1;

        [Field("[DeductYears]", DefaultValue = 0)]
        public int DeductYears { get; set; } = -1;

        [Field("[Point]", DefaultValue = 0)]
        public decimal Point { get; set; } = -1;

        [Field("[Money]", DefaultValue = 0)]
        public decimal Money { get; set; } = -1;

        [Field("[MoneyRate]", DefaultValue = 0)]
        public int MoneyRate { get; set; } = -1;

        [Field("[Cate]", DefaultValue = "")]
        public string Cate { get; set; }

        [Field("[Chapter]", DefaultValue = "")]
        public string Chapter { get; set; }

        [Field("[Node]", DefaultValue = "")]
        public string Node { get; set; }

        [Field("[Special]", DefaultValue = "")]
        public string Special { get; set; }

        [Field("[Version]", DefaultValue = "")]
        public string Version { get; set; }

        [Field("[Prefixion]", DefaultValue = "")]
        public string Prefixion { get; set; }

        [Field("[Info]", DefaultValue = "")]
        public string Info { get; set; }

        [Field("[Keys]", DefaultValue = "")]
        public string Keys { get; set; }

        [Field("[Path]", DefaultValue = "")]
        public string Path { get; set; }

        [Field("[UploadUser]", DefaultValue = "")]
        public string UploadUser { get; set; }

        [Field("[CensorUser]", DefaultValue = "")]
        public string CensorUser { get; set; }

        [Field("[User]", DefaultValue = "")]
        public string User { get; set; }

        /// <summary>
        /// An int like the others, so a freshly built row reports -1 here rather than 0.
        /// </summary>
        [Field("[ProgressValue]", DefaultValue = 0)]
        public int ProgressValue { get; set; } = -1;

        [Field("[Images]", DefaultValue = "")]
        public string Images { get; set; }

        [Field("[UploadFile]", DefaultValue = "")]
        public string UploadFile { get; set; }

        /// <summary>
        /// From here on, the ids pair with text columns above, such as VersionID with Version,
        /// TypeID with Type and GradeID with Grade. Setting one does not change the other.
        /// </summary>
        [Field("[VersionID]", DefaultValue = 0)]
        public int VersionID { get; set; } = -1;

        [Field("[TypeID]", DefaultValue = 0)]
        public int TypeID { get; set; } = -1;

        [Field("[GradeID]", DefaultValue = 0)]
        public int GradeID { get; set; } = -1;

        [Field("[SpecialID]", DefaultValue = 0)]
        public int SpecialID { get; set; } = -1;

        [Field("[ClassID]", DefaultValue = 0)]
        public int ClassID { get; set; } = -1;

        [Field("[CateID]", DefaultValue = 0)]
        public int CateID { get; set; } = -1;

        /// <summary>
        /// SchoolName and SchoolID are another text-and-id pair, separate from the IsSchool flag.
        /// </summary>
        [Field("[SchoolName]", DefaultValue = "")]
        public string SchoolName { get; set; }

        [Field("[SchoolID]", DefaultValue = 0)]
        public int SchoolID { get; set; } = -1;

        [Field("[ChannelID]", DefaultValue = 0)]
        public int ChannelID { get; set; } = -1;

        [Field("[NodeID]", DefaultValue = 0)]
        public int NodeID { get; set; } = -1;

        [Field("[AreaID]", DefaultValue = 0)]
        public int AreaID { get; set; } = -1;

        [Field("[ChapterID]", DefaultValue = 0)]
        public int ChapterID { get; set; } = -1;

        /// <summary>
        /// The last numeric column; it has no text counterpart, unlike ChannelID and Channel.
        /// </summary>
        [Field("[ChannelType]", DefaultValue = 0)]
        public int ChannelType { get; set; } = -1;
    }
}
