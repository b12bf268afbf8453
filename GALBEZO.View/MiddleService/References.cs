namespace GALBEZO.View.MiddleService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SupportInfo", Namespace="http://schemas.datacontract.org/2004/07/GALBEZOServer.Interface")]
    [System.SerializableAttribute()]
    public partial class SupportInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsSupportField;
        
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
        public System.Nullable<bool> IsSupport {
            get {
                return this.IsSupportField;
            }
            set {
                if ((this.IsSupportField.Equals(value) != true)) {
                    this.IsSupportField = value;
                    this.RaisePropertyChanged("IsSupport");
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
        [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="E_ViewBookTask", Namespace="http://schemas.datacontract.org/2004/07/GALBEZOServer.Model")]
    [System.SerializableAttribute()]
    public partial class E_ViewBookTask : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ExamNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ExamTermField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExamYearField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int GradeIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SchoolIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SoftLanguageIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TaskIDField;
        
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
        public int ExamNumber {
            get {
                return this.ExamNumberField;
            }
            set {
                if ((this.ExamNumberField.Equals(value) != true)) {
                    this.ExamNumberField = value;
                    this.RaisePropertyChanged("ExamNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ExamTerm {
            get {
                return this.ExamTermField;
            }
            set {
                if ((this.ExamTermField.Equals(value) != true)) {
                    this.ExamTermField = value;
                    this.RaisePropertyChanged("ExamTerm");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExamYear {
            get {
                return this.ExamYearField;
            }
            set {
                if ((object.ReferenceEquals(this.ExamYearField, value) != true)) {
                    this.ExamYearField = value;
                    this.RaisePropertyChanged("ExamYear");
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
        public int SchoolID {
            get {
                return this.SchoolIDField;
            }
            set {
                if ((this.SchoolIDField.Equals(value) != true)) {
                    this.SchoolIDField = value;
                    this.RaisePropertyChanged("SchoolID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SoftLanguageID {
            get {
                return this.SoftLanguageIDField;
            }
            set {
                if ((this.SoftLanguageIDField.Equals(value) != true)) {
                    this.SoftLanguageIDField = value;
                    this.RaisePropertyChanged("SoftLanguageID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TaskID {
            get {
                return this.TaskIDField;
            }
            set {
                if ((this.TaskIDField.Equals(value) != true)) {
                    this.TaskIDField = value;
                    this.RaisePropertyChanged("TaskID");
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
        [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="E_ViewContacts", Namespace="http://schemas.datacontract.org/2004/07/GALBEZOServer.Model")]
    [System.SerializableAttribute()]
    public partial class E_ViewContacts : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ContactIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContactNameField;
        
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
        public int ContactID {
            get {
                return this.ContactIDField;
            }
            set {
                if ((this.ContactIDField.Equals(value) != true)) {
                    this.ContactIDField = value;
                    this.RaisePropertyChanged("ContactID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContactName {
            get {
                return this.ContactNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ContactNameField, value) != true)) {
                    this.ContactNameField = value;
                    this.RaisePropertyChanged("ContactName");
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
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="MiddleService.IUser")]
    public interface IUser {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUser/isEditor", ReplyAction="http://tempuri.org/IUser/isEditorResponse")]
        GALBEZO.View.MiddleService.EditorInfo isEditor(string name, string key);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUser/isSupport", ReplyAction="http://tempuri.org/IUser/isSupportResponse")]
        GALBEZO.View.MiddleService.SupportInfo isSupport(string name, string key);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IUserChannel : GALBEZO.View.MiddleService.IUser, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class UserClient : System.ServiceModel.ClientBase<GALBEZO.View.MiddleService.IUser>, GALBEZO.View.MiddleService.IUser {
        
        public UserClient() {
        }
        
        public UserClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public UserClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UserClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UserClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public GALBEZO.View.MiddleService.EditorInfo isEditor(string name, string key) {
            return base.Channel.isEditor(name, key);
        }
        
        public GALBEZO.View.MiddleService.SupportInfo isSupport(string name, string key) {
            return base.Channel.isSupport(name, key);
        }
    }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="MiddleService.ISoft")]
    public interface ISoft {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISoft/GetSoftInfo", ReplyAction="http://tempuri.org/ISoft/GetSoftInfoResponse")]
        GALBEZO.View.MiddleService.Cl_Soft GetSoftInfo(string softID, string key);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ISoftChannel : GALBEZO.View.MiddleService.ISoft, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SoftClient : System.ServiceModel.ClientBase<GALBEZO.View.MiddleService.ISoft>, GALBEZO.View.MiddleService.ISoft {
        
        public SoftClient() {
        }
        
        public SoftClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SoftClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SoftClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SoftClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public GALBEZO.View.MiddleService.Cl_Soft GetSoftInfo(string softID, string key) {
            return base.Channel.GetSoftInfo(softID, key);
        }
    }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="MiddleService.ISchool")]
    public interface ISchool {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISchool/GetSchoolTaskList", ReplyAction="http://tempuri.org/ISchool/GetSchoolTaskListResponse")]
        GALBEZO.View.MiddleService.E_ViewBookTask[] GetSchoolTaskList(string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISchool/GetSchoolConstactList", ReplyAction="http://tempuri.org/ISchool/GetSchoolConstactListResponse")]
        GALBEZO.View.MiddleService.E_ViewContacts[] GetSchoolConstactList(string value);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ISchoolChannel : GALBEZO.View.MiddleService.ISchool, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SchoolClient : System.ServiceModel.ClientBase<GALBEZO.View.MiddleService.ISchool>, GALBEZO.View.MiddleService.ISchool {
        
        public SchoolClient() {
        }
        
        public SchoolClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SchoolClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SchoolClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SchoolClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public GALBEZO.View.MiddleService.E_ViewBookTask[] GetSchoolTaskList(string value) {
            return base.Channel.GetSchoolTaskList(value);
        }
        
        public GALBEZO.View.MiddleService.E_ViewContacts[] GetSchoolConstactList(string value) {
            return base.Channel.GetSchoolConstactList(value);
        }
    }
}
