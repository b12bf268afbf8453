// Stand-in for the resource service's WCF services (part of the stand-in server): the rights of
// the users, the primary portal serial, resource records, and the schools' collection tasks and
// contacts, answered from Store.cs. Hosted with basicHttpBinding on 127.0.0.1 (WcfHost).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using GALBEZO.Tool;
using GALBEZOServer.Interface;
using GALBEZOServer.Model;
using MIVEVO_XServer.Interface;
using MIVEVO_XServer.Model;

namespace GALBEZO.StandIn
{
    /// <summary>
    /// Hosts the five services under http://127.0.0.1:PORT/ (MiddleService/User, /Soft, /School,
    /// PrimaryService/PUserOperation, /PrimarySoft), the addresses in the client's app.config.
    /// </summary>
    public static class WcfHost
    {
        /// <summary>The port of the services (--wcf, 8731 by default); 0 hosts none.</summary>
        public static int Port;

        private static readonly List<ServiceHost> hosts = new List<ServiceHost>();

        private static int opened;

        /// <summary>Opens the services on port, once per process; Port is then the port they are on.</summary>
        public static void Start(int port)
        {
            lock (hosts)
            {
                Port = opened > 0 ? opened : opened = port;
                if (hosts.Count > 0)
                    return;
                Open(typeof(UserService), typeof(IUser), port, "MiddleService/User");
                Open(typeof(SoftService), typeof(ISoft), port, "MiddleService/Soft");
                Open(typeof(SchoolService), typeof(ISchool), port, "MiddleService/School");
                Open(typeof(PUserOperationService), typeof(IPUserOperation), port, "PrimaryService/PUserOperation");
                Open(typeof(PrimarySoftService), typeof(IPrimarySoft), port, "PrimaryService/PrimarySoft");
            }
        }

        private static void Open(Type service, Type contract, int port, string path)
        {
            ServiceHost host = new ServiceHost(service, new Uri("http://127.0.0.1:" + port + "/" + path));
            host.AddServiceEndpoint(contract, new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, "");
            host.Open();
            hosts.Add(host);
        }

        /// <summary>The user by account name or by the name the login reply gives (username).</summary>
        internal static User FindUser(string name)
        {
            return Store.FindUser(name) ?? Store.Users.FirstOrDefault(u => u.DisplayName == name);
        }
    }

    /// <summary>Middle-school rights: editors (group 2) edit, collect for schools, sign and set third-party terms; support staff (group 3) support.</summary>
    [ServiceBehavior(UseSynchronizationContext = false)]
    public class UserService : IUser
    {
        public GALBEZOServer.Interface.EditorInfo isEditor(string name, string key)
        {
            User user = WcfHost.FindUser(name);
            bool editor = user != null && user.Group == 2;
            return new GALBEZOServer.Interface.EditorInfo { IsEditor = editor, IsSchool = editor, IsSign = editor, IsTP = editor };
        }

        public SupportInfo isSupport(string name, string key)
        {
            User user = WcfHost.FindUser(name);
            return new SupportInfo { IsSupport = user != null && user.Group == 3 };
        }
    }

    /// <summary>Primary-school rights and the primary portal serial.</summary>
    [ServiceBehavior(UseSynchronizationContext = false)]
    public class PUserOperationService : IPUserOperation
    {
        public MIVEVO_XServer.Interface.EditorInfo IsEditor(string username, string key)
        {
            User user = WcfHost.FindUser(username);
            bool editor = user != null && user.Group == 2;
            return new MIVEVO_XServer.Interface.EditorInfo { IsEditor = editor, IsTP = editor };
        }

        /// <summary>The primary portal serial of a user whose id, password hash and middle serial match; else "".</summary>
        public string UpdateSN(int userid, string username, string pwd, string sn, string key)
        {
            User user = Store.Users.FirstOrDefault(u => u.ID == userid);
            if (user == null || sn != user.Sn || !string.Equals(Security.StringToMD5Hash(user.Password), pwd, StringComparison.OrdinalIgnoreCase))
                return "";
            return Security.StringToMD5Hash("xxsn," + user.ID).ToLower();
        }
    }

    /// <summary>Middle-school resource records.</summary>
    [ServiceBehavior(UseSynchronizationContext = false)]
    public class SoftService : ISoft
    {
        public GALBEZOServer.Model.Cl_Soft GetSoftInfo(string softID, string key)
        {
            Resource r = Store.Find(softID);
            if (r == null || r.Level != 1)
                return null;
            return new GALBEZOServer.Model.Cl_Soft
            {
                SoftID = r.ID, SoftName = r.Title, FileAddress = "/Files/sample." + r.Ext, SoftSize = Size(r),
                AddTime = r.Date.ToString("yyyy-MM-dd HH:mm:ss"), Author = "李编辑", ChannelID = r.Channel, ClassID = r.Class,
                GradeID = r.Grade, VersionID = r.Version, ChapterID = r.Chapter, NodeID = r.Node, SoftTypeID = r.Type, Intro = r.Intro, Hits = r.Hits, SoftPoint = r.Point
            };
        }

        internal static long Size(Resource r)
        {
            return File.Exists(r.File) ? new FileInfo(r.File).Length : 0;
        }
    }

    /// <summary>Primary-school resource records.</summary>
    [ServiceBehavior(UseSynchronizationContext = false)]
    public class PrimarySoftService : IPrimarySoft
    {
        public XX_Soft GetSoftInfo(string softID, string key)
        {
            Resource r = Store.Find(softID);
            if (r == null || r.Level != 2)
                return null;
            return new XX_Soft
            {
                SoftID = r.ID, SoftName = r.Title, FileAddress = "/Files/sample." + r.Ext, SoftSize = SoftService.Size(r),
                AddTime = r.Date.ToString("yyyy-MM-dd HH:mm:ss"), Author = "李编辑", ChannelID = r.Channel, SoftVersionID = r.Version,
                ChapterID = r.Chapter, NodeID = r.Node, Intro = r.Intro, Hits = r.Hits
            };
        }
    }

    /// <summary>
    /// The collection tasks and contacts of the schools. The argument is the encrypted
    /// "userID,userName,schoolID,key"; only a signed-in editor gets an answer.
    /// </summary>
    [ServiceBehavior(UseSynchronizationContext = false)]
    public class SchoolService : ISchool
    {
        public E_ViewBookTask[] GetSchoolTaskList(string value)
        {
            School school = Find(value);
            if (school == null)
                return new E_ViewBookTask[0];
            return new[]
            {
                new E_ViewBookTask { TaskID = school.ID * 10 + 1, SchoolID = school.ID, GradeID = 7, SoftLanguageID = 101, ExamNumber = 1, ExamYear = "2024", ExamTerm = 0 },
                new E_ViewBookTask { TaskID = school.ID * 10 + 2, SchoolID = school.ID, GradeID = 8, SoftLanguageID = 103, ExamNumber = 2, ExamYear = "2024", ExamTerm = 1 },
            };
        }

        public E_ViewContacts[] GetSchoolConstactList(string value)
        {
            School school = Find(value);
            if (school == null)
                return new E_ViewContacts[0];
            return new[]
            {
                new E_ViewContacts { ContactID = school.ID * 100 + 1, ContactName = school.Name + "教务处" },
                new E_ViewContacts { ContactID = school.ID * 100 + 2, ContactName = school.Name + "教研组" },
            };
        }

        private static School Find(string value)
        {
            string[] parts;
            try
            {
                parts = Security.GetDecValue(value).Split(',');
            }
            catch (Exception)
            {
                return null;
            }
            User user = parts.Length == 4 ? Store.Users.FirstOrDefault(u => u.ID.ToString() == parts[0]) : null;
            if (user == null || user.Group != 2)
                return null;
            return Store.Schools.FirstOrDefault(s => s.ID.ToString() == parts[2]);
        }
    }
}
