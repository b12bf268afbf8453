// Stand-in for the resource service's WCF services (part of the stand-in server): the service and
// data contracts the client's service references (GALBEZO.View.MiddleService, .PrimaryService)
// call, with the same names, actions and data-contract namespaces.
using System.Runtime.Serialization;
using System.ServiceModel;

namespace GALBEZOServer.Interface
{
    /// <summary>Middle-school editor rights (isEditor).</summary>
    [DataContract(Name = "EditorInfo", Namespace = "http://schemas.datacontract.org/2004/07/GALBEZOServer.Interface")]
    public class EditorInfo
    {
        [DataMember] public bool? IsEditor { get; set; }
        [DataMember] public bool? IsSchool { get; set; }
        [DataMember] public bool? IsSign { get; set; }
        [DataMember] public bool? IsTP { get; set; }
    }

    /// <summary>Support (学校端) right (isSupport).</summary>
    [DataContract(Name = "SupportInfo", Namespace = "http://schemas.datacontract.org/2004/07/GALBEZOServer.Interface")]
    public class SupportInfo
    {
        [DataMember] public bool? IsSupport { get; set; }
    }

    [ServiceContract(Name = "IUser", Namespace = "http://tempuri.org/")]
    public interface IUser
    {
        [OperationContract(Action = "http://tempuri.org/IUser/isEditor", ReplyAction = "http://tempuri.org/IUser/isEditorResponse")]
        EditorInfo isEditor(string name, string key);

        [OperationContract(Action = "http://tempuri.org/IUser/isSupport", ReplyAction = "http://tempuri.org/IUser/isSupportResponse")]
        SupportInfo isSupport(string name, string key);
    }

    [ServiceContract(Name = "ISoft", Namespace = "http://tempuri.org/")]
    public interface ISoft
    {
        [OperationContract(Action = "http://tempuri.org/ISoft/GetSoftInfo", ReplyAction = "http://tempuri.org/ISoft/GetSoftInfoResponse")]
        GALBEZOServer.Model.Cl_Soft GetSoftInfo(string softID, string key);
    }

    [ServiceContract(Name = "ISchool", Namespace = "http://tempuri.org/")]
    public interface ISchool
    {
        [OperationContract(Action = "http://tempuri.org/ISchool/GetSchoolTaskList", ReplyAction = "http://tempuri.org/ISchool/GetSchoolTaskListResponse")]
        GALBEZOServer.Model.E_ViewBookTask[] GetSchoolTaskList(string value);

        [OperationContract(Action = "http://tempuri.org/ISchool/GetSchoolConstactList", ReplyAction = "http://tempuri.org/ISchool/GetSchoolConstactListResponse")]
        GALBEZOServer.Model.E_ViewContacts[] GetSchoolConstactList(string value);
    }
}

namespace GALBEZOServer.Model
{
    /// <summary>A middle-school resource (the fields the client copies into its download list).</summary>
    [DataContract(Name = "Cl_Soft", Namespace = "http://schemas.datacontract.org/2004/07/GALBEZOServer.Model")]
    public class Cl_Soft
    {
        [DataMember] public int SoftID { get; set; }
        [DataMember] public string SoftName { get; set; }
        [DataMember] public string FileAddress { get; set; }
        [DataMember] public long SoftSize { get; set; }
        [DataMember] public string AddTime { get; set; }
        [DataMember] public string Author { get; set; }
        [DataMember] public int ChannelID { get; set; }
        [DataMember] public int ChapterID { get; set; }
        [DataMember] public int ClassID { get; set; }
        [DataMember] public int GradeID { get; set; }
        [DataMember] public int Hits { get; set; }
        [DataMember] public string Intro { get; set; }
        [DataMember] public int NodeID { get; set; }
        [DataMember] public decimal SoftPoint { get; set; }
        [DataMember] public int SoftTypeID { get; set; }
        [DataMember] public int VersionID { get; set; }
    }

    /// <summary>A school's collection task.</summary>
    [DataContract(Name = "E_ViewBookTask", Namespace = "http://schemas.datacontract.org/2004/07/GALBEZOServer.Model")]
    public class E_ViewBookTask
    {
        [DataMember] public int ExamNumber { get; set; }
        [DataMember] public int ExamTerm { get; set; }
        [DataMember] public string ExamYear { get; set; }
        [DataMember] public int GradeID { get; set; }
        [DataMember] public int SchoolID { get; set; }
        [DataMember] public int SoftLanguageID { get; set; }
        [DataMember] public int TaskID { get; set; }
    }

    /// <summary>A school's contact person.</summary>
    [DataContract(Name = "E_ViewContacts", Namespace = "http://schemas.datacontract.org/2004/07/GALBEZOServer.Model")]
    public class E_ViewContacts
    {
        [DataMember] public int ContactID { get; set; }
        [DataMember] public string ContactName { get; set; }
    }
}

namespace MIVEVO_XServer.Interface
{
    /// <summary>Primary-school editor rights (IsEditor).</summary>
    [DataContract(Name = "EditorInfo", Namespace = "http://schemas.datacontract.org/2004/07/MIVEVO_XServer.Interface")]
    public class EditorInfo
    {
        [DataMember] public bool? IsEditor { get; set; }
        [DataMember] public bool? IsTP { get; set; }
    }

    [ServiceContract(Name = "IPUserOperation", Namespace = "http://tempuri.org/")]
    public interface IPUserOperation
    {
        [OperationContract(Action = "http://tempuri.org/IPUserOperation/IsEditor", ReplyAction = "http://tempuri.org/IPUserOperation/IsEditorResponse")]
        EditorInfo IsEditor(string username, string key);

        [OperationContract(Action = "http://tempuri.org/IPUserOperation/UpdateSN", ReplyAction = "http://tempuri.org/IPUserOperation/UpdateSNResponse")]
        string UpdateSN(int userid, string username, string pwd, string sn, string key);
    }

    [ServiceContract(Name = "IPrimarySoft", Namespace = "http://tempuri.org/")]
    public interface IPrimarySoft
    {
        [OperationContract(Action = "http://tempuri.org/IPrimarySoft/GetSoftInfo", ReplyAction = "http://tempuri.org/IPrimarySoft/GetSoftInfoResponse")]
        MIVEVO_XServer.Model.XX_Soft GetSoftInfo(string softID, string key);
    }
}

namespace MIVEVO_XServer.Model
{
    /// <summary>A primary-school resource (the fields the client copies into its download list).</summary>
    [DataContract(Name = "XX_Soft", Namespace = "http://schemas.datacontract.org/2004/07/MIVEVO_XServer.Model")]
    public class XX_Soft
    {
        [DataMember] public int SoftID { get; set; }
        [DataMember] public string SoftName { get; set; }
        [DataMember] public string FileAddress { get; set; }
        [DataMember] public long SoftSize { get; set; }
        [DataMember] public string AddTime { get; set; }
        [DataMember] public string Author { get; set; }
        [DataMember] public int ChannelID { get; set; }
        [DataMember] public int ChapterID { get; set; }
        [DataMember] public int Hits { get; set; }
        [DataMember] public string Intro { get; set; }
        [DataMember] public int NodeID { get; set; }
        [DataMember] public int SoftVersionID { get; set; }
    }
}
