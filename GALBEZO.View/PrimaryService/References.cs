namespace GALBEZO.View.PrimaryService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="XX_Soft", Namespace="http://schemas.datacontract.org/2004/07/MIVEVO_XServer.Model")]
    [System.SerializableAttribute()]
    public partial class XX_Soft : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AreaIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AuthorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AuthorIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BackCashField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BackCashRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BackMoneyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BackMoneyRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BackPointField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BackPointRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CensorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CensorTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ChannelIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ChapterIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ClassIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CollectIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CopyrightTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DayHitsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DepartmentIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EliteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FeatureIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FileAddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FontColorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FontTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int GoodCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int GradeIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int HitsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IncludePicField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InfoGuidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IntroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IsAwardField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IsSchoolField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IsSupplyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IsUpGradeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KeywordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LastHitTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MonthHitsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NodeIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OnTopField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PassedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PicUrlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PoorCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PrefixionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal SoftCashField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SoftCategoryIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SoftCategoryNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SoftIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SoftLanguageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SoftLevelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal SoftMoneyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SoftNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal SoftPointField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long SoftSizeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SoftSubTypeIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SoftTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SoftTypeIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SoftVersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SoftVersionIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SourceIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SpecialIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int StarsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdateTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UserIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int WeekHitsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int WholeIDField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AddTime {
            get {
                return this.AddTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.AddTimeField, value) != true)) {
                    this.AddTimeField = value;
                    this.RaisePropertyChanged("AddTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AreaID {
            get {
                return this.AreaIDField;
            }
            set {
                if ((this.AreaIDField.Equals(value) != true)) {
                    this.AreaIDField = value;
                    this.RaisePropertyChanged("AreaID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Author {
            get {
                return this.AuthorField;
            }
            set {
                if ((object.ReferenceEquals(this.AuthorField, value) != true)) {
                    this.AuthorField = value;
                    this.RaisePropertyChanged("Author");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AuthorID {
            get {
                return this.AuthorIDField;
            }
            set {
                if ((this.AuthorIDField.Equals(value) != true)) {
                    this.AuthorIDField = value;
                    this.RaisePropertyChanged("AuthorID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BackCash {
            get {
                return this.BackCashField;
            }
            set {
                if ((this.BackCashField.Equals(value) != true)) {
                    this.BackCashField = value;
                    this.RaisePropertyChanged("BackCash");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BackCashRate {
            get {
                return this.BackCashRateField;
            }
            set {
                if ((this.BackCashRateField.Equals(value) != true)) {
                    this.BackCashRateField = value;
                    this.RaisePropertyChanged("BackCashRate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BackMoney {
            get {
                return this.BackMoneyField;
            }
            set {
                if ((this.BackMoneyField.Equals(value) != true)) {
                    this.BackMoneyField = value;
                    this.RaisePropertyChanged("BackMoney");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BackMoneyRate {
            get {
                return this.BackMoneyRateField;
            }
            set {
                if ((this.BackMoneyRateField.Equals(value) != true)) {
                    this.BackMoneyRateField = value;
                    this.RaisePropertyChanged("BackMoneyRate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BackPoint {
            get {
                return this.BackPointField;
            }
            set {
                if ((this.BackPointField.Equals(value) != true)) {
                    this.BackPointField = value;
                    this.RaisePropertyChanged("BackPoint");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BackPointRate {
            get {
                return this.BackPointRateField;
            }
            set {
                if ((this.BackPointRateField.Equals(value) != true)) {
                    this.BackPointRateField = value;
                    this.RaisePropertyChanged("BackPointRate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Censor {
            get {
                return this.CensorField;
            }
            set {
                if ((object.ReferenceEquals(this.CensorField, value) != true)) {
                    this.CensorField = value;
                    this.RaisePropertyChanged("Censor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CensorTime {
            get {
                return this.CensorTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.CensorTimeField, value) != true)) {
                    this.CensorTimeField = value;
                    this.RaisePropertyChanged("CensorTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ChannelID {
            get {
                return this.ChannelIDField;
            }
            set {
                if ((this.ChannelIDField.Equals(value) != true)) {
                    this.ChannelIDField = value;
                    this.RaisePropertyChanged("ChannelID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ChapterID {
            get {
                return this.ChapterIDField;
            }
            set {
                if ((this.ChapterIDField.Equals(value) != true)) {
                    this.ChapterIDField = value;
                    this.RaisePropertyChanged("ChapterID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ClassID {
            get {
                return this.ClassIDField;
            }
            set {
                if ((this.ClassIDField.Equals(value) != true)) {
                    this.ClassIDField = value;
                    this.RaisePropertyChanged("ClassID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CollectID {
            get {
                return this.CollectIDField;
            }
            set {
                if ((this.CollectIDField.Equals(value) != true)) {
                    this.CollectIDField = value;
                    this.RaisePropertyChanged("CollectID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CopyrightType {
            get {
                return this.CopyrightTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.CopyrightTypeField, value) != true)) {
                    this.CopyrightTypeField = value;
                    this.RaisePropertyChanged("CopyrightType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DayHits {
            get {
                return this.DayHitsField;
            }
            set {
                if ((this.DayHitsField.Equals(value) != true)) {
                    this.DayHitsField = value;
                    this.RaisePropertyChanged("DayHits");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DepartmentID {
            get {
                return this.DepartmentIDField;
            }
            set {
                if ((this.DepartmentIDField.Equals(value) != true)) {
                    this.DepartmentIDField = value;
                    this.RaisePropertyChanged("DepartmentID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Elite {
            get {
                return this.EliteField;
            }
            set {
                if ((object.ReferenceEquals(this.EliteField, value) != true)) {
                    this.EliteField = value;
                    this.RaisePropertyChanged("Elite");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FeatureID {
            get {
                return this.FeatureIDField;
            }
            set {
                if ((this.FeatureIDField.Equals(value) != true)) {
                    this.FeatureIDField = value;
                    this.RaisePropertyChanged("FeatureID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FileAddress {
            get {
                return this.FileAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.FileAddressField, value) != true)) {
                    this.FileAddressField = value;
                    this.RaisePropertyChanged("FileAddress");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FontColor {
            get {
                return this.FontColorField;
            }
            set {
                if ((object.ReferenceEquals(this.FontColorField, value) != true)) {
                    this.FontColorField = value;
                    this.RaisePropertyChanged("FontColor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FontType {
            get {
                return this.FontTypeField;
            }
            set {
                if ((this.FontTypeField.Equals(value) != true)) {
                    this.FontTypeField = value;
                    this.RaisePropertyChanged("FontType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int GoodCount {
            get {
                return this.GoodCountField;
            }
            set {
                if ((this.GoodCountField.Equals(value) != true)) {
                    this.GoodCountField = value;
                    this.RaisePropertyChanged("GoodCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int GradeID {
            get {
                return this.GradeIDField;
            }
            set {
                if ((this.GradeIDField.Equals(value) != true)) {
                    this.GradeIDField = value;
                    this.RaisePropertyChanged("GradeID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Hits {
            get {
                return this.HitsField;
            }
            set {
                if ((this.HitsField.Equals(value) != true)) {
                    this.HitsField = value;
                    this.RaisePropertyChanged("Hits");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IncludePic {
            get {
                return this.IncludePicField;
            }
            set {
                if ((this.IncludePicField.Equals(value) != true)) {
                    this.IncludePicField = value;
                    this.RaisePropertyChanged("IncludePic");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InfoGuid {
            get {
                return this.InfoGuidField;
            }
            set {
                if ((object.ReferenceEquals(this.InfoGuidField, value) != true)) {
                    this.InfoGuidField = value;
                    this.RaisePropertyChanged("InfoGuid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Intro {
            get {
                return this.IntroField;
            }
            set {
                if ((object.ReferenceEquals(this.IntroField, value) != true)) {
                    this.IntroField = value;
                    this.RaisePropertyChanged("Intro");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IsAward {
            get {
                return this.IsAwardField;
            }
            set {
                if ((this.IsAwardField.Equals(value) != true)) {
                    this.IsAwardField = value;
                    this.RaisePropertyChanged("IsAward");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IsSchool {
            get {
                return this.IsSchoolField;
            }
            set {
                if ((this.IsSchoolField.Equals(value) != true)) {
                    this.IsSchoolField = value;
                    this.RaisePropertyChanged("IsSchool");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IsSupply {
            get {
                return this.IsSupplyField;
            }
            set {
                if ((this.IsSupplyField.Equals(value) != true)) {
                    this.IsSupplyField = value;
                    this.RaisePropertyChanged("IsSupply");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IsUpGrade {
            get {
                return this.IsUpGradeField;
            }
            set {
                if ((this.IsUpGradeField.Equals(value) != true)) {
                    this.IsUpGradeField = value;
                    this.RaisePropertyChanged("IsUpGrade");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Keyword {
            get {
                return this.KeywordField;
            }
            set {
                if ((object.ReferenceEquals(this.KeywordField, value) != true)) {
                    this.KeywordField = value;
                    this.RaisePropertyChanged("Keyword");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastHitTime {
            get {
                return this.LastHitTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.LastHitTimeField, value) != true)) {
                    this.LastHitTimeField = value;
                    this.RaisePropertyChanged("LastHitTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MonthHits {
            get {
                return this.MonthHitsField;
            }
            set {
                if ((this.MonthHitsField.Equals(value) != true)) {
                    this.MonthHitsField = value;
                    this.RaisePropertyChanged("MonthHits");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NodeID {
            get {
                return this.NodeIDField;
            }
            set {
                if ((this.NodeIDField.Equals(value) != true)) {
                    this.NodeIDField = value;
                    this.RaisePropertyChanged("NodeID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OnTop {
            get {
                return this.OnTopField;
            }
            set {
                if ((object.ReferenceEquals(this.OnTopField, value) != true)) {
                    this.OnTopField = value;
                    this.RaisePropertyChanged("OnTop");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Passed {
            get {
                return this.PassedField;
            }
            set {
                if ((object.ReferenceEquals(this.PassedField, value) != true)) {
                    this.PassedField = value;
                    this.RaisePropertyChanged("Passed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PicUrl {
            get {
                return this.PicUrlField;
            }
            set {
                if ((object.ReferenceEquals(this.PicUrlField, value) != true)) {
                    this.PicUrlField = value;
                    this.RaisePropertyChanged("PicUrl");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PoorCount {
            get {
                return this.PoorCountField;
            }
            set {
                if ((this.PoorCountField.Equals(value) != true)) {
                    this.PoorCountField = value;
                    this.RaisePropertyChanged("PoorCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Prefixion {
            get {
                return this.PrefixionField;
            }
            set {
                if ((object.ReferenceEquals(this.PrefixionField, value) != true)) {
                    this.PrefixionField = value;
                    this.RaisePropertyChanged("Prefixion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal SoftCash {
            get {
                return this.SoftCashField;
            }
            set {
                if ((this.SoftCashField.Equals(value) != true)) {
                    this.SoftCashField = value;
                    this.RaisePropertyChanged("SoftCash");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SoftCategoryID {
            get {
                return this.SoftCategoryIDField;
            }
            set {
                if ((this.SoftCategoryIDField.Equals(value) != true)) {
                    this.SoftCategoryIDField = value;
                    this.RaisePropertyChanged("SoftCategoryID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SoftCategoryName {
            get {
                return this.SoftCategoryNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SoftCategoryNameField, value) != true)) {
                    this.SoftCategoryNameField = value;
                    this.RaisePropertyChanged("SoftCategoryName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SoftID {
            get {
                return this.SoftIDField;
            }
            set {
                if ((this.SoftIDField.Equals(value) != true)) {
                    this.SoftIDField = value;
                    this.RaisePropertyChanged("SoftID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SoftLanguage {
            get {
                return this.SoftLanguageField;
            }
            set {
                if ((object.ReferenceEquals(this.SoftLanguageField, value) != true)) {
                    this.SoftLanguageField = value;
                    this.RaisePropertyChanged("SoftLanguage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SoftLevel {
            get {
                return this.SoftLevelField;
            }
            set {
                if ((object.ReferenceEquals(this.SoftLevelField, value) != true)) {
                    this.SoftLevelField = value;
                    this.RaisePropertyChanged("SoftLevel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal SoftMoney {
            get {
                return this.SoftMoneyField;
            }
            set {
                if ((this.SoftMoneyField.Equals(value) != true)) {
                    this.SoftMoneyField = value;
                    this.RaisePropertyChanged("SoftMoney");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SoftName {
            get {
                return this.SoftNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SoftNameField, value) != true)) {
                    this.SoftNameField = value;
                    this.RaisePropertyChanged("SoftName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal SoftPoint {
            get {
                return this.SoftPointField;
            }
            set {
                if ((this.SoftPointField.Equals(value) != true)) {
                    this.SoftPointField = value;
                    this.RaisePropertyChanged("SoftPoint");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long SoftSize {
            get {
                return this.SoftSizeField;
            }
            set {
                if ((this.SoftSizeField.Equals(value) != true)) {
                    this.SoftSizeField = value;
                    this.RaisePropertyChanged("SoftSize");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SoftSubTypeID {
            get {
                return this.SoftSubTypeIDField;
            }
            set {
                if ((this.SoftSubTypeIDField.Equals(value) != true)) {
                    this.SoftSubTypeIDField = value;
                    this.RaisePropertyChanged("SoftSubTypeID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SoftType {
            get {
                return this.SoftTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.SoftTypeField, value) != true)) {
                    this.SoftTypeField = value;
                    this.RaisePropertyChanged("SoftType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SoftTypeID {
            get {
                return this.SoftTypeIDField;
            }
            set {
                if ((this.SoftTypeIDField.Equals(value) != true)) {
                    this.SoftTypeIDField = value;
                    this.RaisePropertyChanged("SoftTypeID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SoftVersion {
            get {
                return this.SoftVersionField;
            }
            set {
                if ((object.ReferenceEquals(this.SoftVersionField, value) != true)) {
                    this.SoftVersionField = value;
                    this.RaisePropertyChanged("SoftVersion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SoftVersionID {
            get {
                return this.SoftVersionIDField;
            }
            set {
                if ((this.SoftVersionIDField.Equals(value) != true)) {
                    this.SoftVersionIDField = value;
                    this.RaisePropertyChanged("SoftVersionID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SourceID {
            get {
                return this.SourceIDField;
            }
            set {
                if ((this.SourceIDField.Equals(value) != true)) {
                    this.SourceIDField = value;
                    this.RaisePropertyChanged("SourceID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SpecialID {
            get {
                return this.SpecialIDField;
            }
            set {
                if ((this.SpecialIDField.Equals(value) != true)) {
                    this.SpecialIDField = value;
                    this.RaisePropertyChanged("SpecialID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Stars {
            get {
                return this.StarsField;
            }
            set {
                if ((this.StarsField.Equals(value) != true)) {
                    this.StarsField = value;
                    this.RaisePropertyChanged("Stars");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UpdateTime {
            get {
                return this.UpdateTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.UpdateTimeField, value) != true)) {
                    this.UpdateTimeField = value;
                    this.RaisePropertyChanged("UpdateTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UserID {
            get {
                return this.UserIDField;
            }
            set {
                if ((this.UserIDField.Equals(value) != true)) {
                    this.UserIDField = value;
                    this.RaisePropertyChanged("UserID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName {
            get {
                return this.UserNameField;
            }
            set {
                if ((object.ReferenceEquals(this.UserNameField, value) != true)) {
                    this.UserNameField = value;
                    this.RaisePropertyChanged("UserName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int WeekHits {
            get {
                return this.WeekHitsField;
            }
            set {
                if ((this.WeekHitsField.Equals(value) != true)) {
                    this.WeekHitsField = value;
                    this.RaisePropertyChanged("WeekHits");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int WholeID {
            get {
                return this.WholeIDField;
            }
            set {
                if ((this.WholeIDField.Equals(value) != true)) {
                    this.WholeIDField = value;
                    this.RaisePropertyChanged("WholeID");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace GALBEZO.View.PrimaryService {
    
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class PUserOperationClient : System.ServiceModel.ClientBase<GALBEZO.View.PrimaryService.IPUserOperation>, GALBEZO.View.PrimaryService.IPUserOperation {
        
        public PUserOperationClient() {
        }
        
        public PUserOperationClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PUserOperationClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PUserOperationClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PUserOperationClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public GALBEZO.View.PrimaryService.EditorInfo IsEditor(string username, string key) {
            return base.Channel.IsEditor(username, key);
        }

        public string UpdateSN(int userid, string username, string pwd, string sn, string key) {
            return base.Channel.UpdateSN(userid, username, pwd, sn, key);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class PrimarySoftClient : System.ServiceModel.ClientBase<GALBEZO.View.PrimaryService.IPrimarySoft>, GALBEZO.View.PrimaryService.IPrimarySoft {
        
        public PrimarySoftClient() {
        }
        
        public PrimarySoftClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PrimarySoftClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PrimarySoftClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PrimarySoftClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public GALBEZO.View.PrimaryService.XX_Soft GetSoftInfo(string softID, string key) {
            return base.Channel.GetSoftInfo(softID, key);
        }
    }
}

namespace GALBEZO.View.PrimaryService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="PrimaryService.IPUserOperation")]
    public interface IPUserOperation {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPUserOperation/IsEditor", ReplyAction="http://tempuri.org/IPUserOperation/IsEditorResponse")]
        GALBEZO.View.PrimaryService.EditorInfo IsEditor(string username, string key);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPUserOperation/UpdateSN", ReplyAction="http://tempuri.org/IPUserOperation/UpdateSNResponse")]
        string UpdateSN(int userid, string username, string pwd, string sn, string key);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IPUserOperationChannel : GALBEZO.View.PrimaryService.IPUserOperation, System.ServiceModel.IClientChannel {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="PrimaryService.IPrimarySoft")]
    public interface IPrimarySoft {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPrimarySoft/GetSoftInfo", ReplyAction="http://tempuri.org/IPrimarySoft/GetSoftInfoResponse")]
        GALBEZO.View.PrimaryService.XX_Soft GetSoftInfo(string softID, string key);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IPrimarySoftChannel : GALBEZO.View.PrimaryService.IPrimarySoft, System.ServiceModel.IClientChannel {
    }
}
