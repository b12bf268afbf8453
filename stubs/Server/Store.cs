// Stand-in for the remote resource service: its data. A handful of resources per channel and
// grade (channel, class, chapter, node, grade and version IDs from Data/catalogue.sql), the
// schools, three users, each user's bookmarks and download history, and the uploaded resources
// (their files in a folder of their own), kept in memory while the server runs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GALBEZO.Model;
using GALBEZO.Tool;
using Newtonsoft.Json.Linq;

namespace GALBEZO.StandIn
{
    /// <summary>A user of the service.</summary>
    public class User
    {
        public int ID;
        public string Name, Password, DisplayName;
        /// <summary>1 teacher, 2 editor, 3 support.</summary>
        public int Group;
        public string Signature { get { return Security.StringToMD5Hash("signature," + ID).ToLower(); } }
        public string Sn { get { return Security.StringToMD5Hash("sn," + ID).ToLower(); } }
        public List<UserCollect> Collects = new List<UserCollect>();
        public List<UserDownloadInfo> Downloads = new List<UserDownloadInfo>();
    }

    /// <summary>A resource; Level 1 is middle school, 2 primary school.</summary>
    public class Resource
    {
        public int ID, Level, Channel, Class, Grade, Version, Type, Hits;
        /// <summary>The chapter and node (XK_Chapter / XK_Node, Xk_Chapter / Xk_Node of the primary catalogue); 0 for none.</summary>
        public int Chapter, Node;
        /// <summary>The category of the type (ClD_SoftCate.SoftLanguageID); 0 for none.</summary>
        public int Cate;
        public string Title, Ext, Fee, Intro;
        public DateTime Date;
        public bool Recommended;
        /// <summary>The uploaded file; null for the resources of the store's own list, which share the sample files.</summary>
        public string Upload;
        /// <summary>False while an uploaded resource waits for review.</summary>
        public bool Reviewed = true;
        public string File { get { return Upload ?? Path.Combine(Store.FilesDir, "sample." + Ext); } }
        public string Sha1 { get { using (FileStream file = System.IO.File.OpenRead(File)) return Security.GetSHA1(file); } }
        public int Point { get { return Fee.StartsWith("p") ? int.Parse(Fee.Substring(1)) : 0; } }
    }

    /// <summary>A school (Info/School) and its MDM organisation (Info/MDMSchool).</summary>
    public class School
    {
        public int ID, Province, City, District, Stage;
        public string Name, Levels, ProvinceCode, CityCode, DistrictCode = "";
    }

    public static class Store
    {
        public static readonly string FilesDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Files");

        public static readonly List<User> Users = new List<User>
        {
            new User { ID = 10001, Name = "teacher", Password = "teacher123", DisplayName = "张老师", Group = 1 },
            new User { ID = 10002, Name = "editor", Password = "editor123", DisplayName = "李编辑", Group = 2 },
            new User { ID = 10003, Name = "support", Password = "support123", DisplayName = "王客服", Group = 3 },
        };

        public static readonly Dictionary<int, string> MiddleChannels = new Dictionary<int, string> { { 1, "语文" }, { 2, "数学" }, { 3, "英语" }, { 4, "物理" }, { 5, "化学" }, { 7, "历史" } };
        public static readonly Dictionary<int, string> MiddleGrades = new Dictionary<int, string> { { 7, "初一" }, { 8, "初二" }, { 9, "初三" }, { 10, "高一" }, { 11, "高二" }, { 12, "高三" } };
        public static readonly Dictionary<int, string> MiddleVersions = new Dictionary<int, string> { { 1, "人教版" }, { 2, "北师大版" }, { 3, "人教A版" } };
        public static readonly Dictionary<int, string> MiddleTypes = new Dictionary<int, string> { { 1, "试题试卷" }, { 2, "教案" }, { 3, "课件" }, { 4, "学案" }, { 5, "素材" } };
        /// <summary>Middle-school classes: class → (parent class, version, first chapter, its first node).</summary>
        public static readonly Dictionary<int, int[]> MiddleClasses = new Dictionary<int, int[]>
        {
            { 102, new[] { 101, 1, 1001, 10011 } }, { 103, new[] { 101, 1, 0, 0 } }, { 105, new[] { 104, 2, 0, 0 } }, { 202, new[] { 201, 1, 2001, 20011 } },
            { 203, new[] { 201, 1, 2031, 20311 } }, { 302, new[] { 301, 3, 0, 0 } }, { 402, new[] { 401, 1, 4021, 40211 } }, { 403, new[] { 401, 1, 4031, 40311 } },
            { 502, new[] { 501, 1, 5021, 50211 } }, { 503, new[] { 501, 1, 5031, 50311 } }, { 602, new[] { 601, 1, 6021, 60211 } }, { 603, new[] { 601, 1, 6031, 60311 } },
            { 802, new[] { 801, 1, 8021, 80211 } }, { 803, new[] { 801, 1, 8031, 80311 } },
        };
        public static readonly Dictionary<int, string> PrimaryChannels = new Dictionary<int, string> { { 1, "语文" }, { 2, "数学" }, { 3, "英语" }, { 4, "科学" } };
        public static readonly Dictionary<int, string> PrimaryVersions = new Dictionary<int, string> { { 0, "通用" }, { 1, "人教版" }, { 2, "北师大版" }, { 3, "苏教版" } };
        public static readonly Dictionary<int, string> PrimaryTypes = new Dictionary<int, string> { { 1, "试题" }, { 2, "教案" }, { 3, "课件" }, { 4, "素材" } };
        /// <summary>Primary-school chapters: "channel,version,grade" → (chapter, its first node).</summary>
        public static readonly Dictionary<string, int[]> PrimaryChapters = new Dictionary<string, int[]> { { "1,1,1", new[] { 1, 1 } }, { "2,1,1", new[] { 3, 3 } }, { "2,2,1", new[] { 4, 4 } } };
        public static readonly string[] PrimaryGrades = { "", "一年级", "二年级", "三年级", "四年级", "五年级", "六年级" };
        private static readonly string[] Exts = { "", "rtf", "rtf", "zip", "txt", "zip" };

        /// <summary>The resources; replaced as a whole when one is added, so readers need no lock.</summary>
        public static List<Resource> Resources = Build();

        /// <summary>Where the uploads and the parts of unfinished uploads are kept.</summary>
        public static readonly string UploadDir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "galbezo-standin-" + Guid.NewGuid().ToString("N"))).FullName;
        private static readonly object Lock = new object();

        public static readonly List<School> Schools = new List<School>
        {
            new School { ID = 1001, Name = "北京市海淀区实验中学", Province = 1, City = 101, District = 10101, Levels = "5", ProvinceCode = "110000", CityCode = "110100", Stage = 4, DistrictCode = "110108" },
            new School { ID = 1002, Name = "海淀区中关村第三小学", Province = 1, City = 101, District = 10101, Levels = "3", ProvinceCode = "110000", CityCode = "110100", Stage = 0, DistrictCode = "110108" },
            new School { ID = 1003, Name = "朝阳区外国语学校", Province = 1, City = 101, District = 10102, Levels = "5", ProvinceCode = "110000", CityCode = "110100", Stage = 3, DistrictCode = "110105" },
            new School { ID = 2001, Name = "浦东新区建平中学", Province = 2, City = 201, District = 20101, Levels = "5", ProvinceCode = "", CityCode = "", Stage = 4 },
            new School { ID = 3001, Name = "广州市天河中学", Province = 3, City = 301, District = 30101, Levels = "5", ProvinceCode = "440000", CityCode = "440100", Stage = 4, DistrictCode = "440106" },
            new School { ID = 3002, Name = "深圳市南山实验学校", Province = 3, City = 302, District = 30201, Levels = "3", ProvinceCode = "440000", CityCode = "440300", Stage = 3, DistrictCode = "440305" },
            new School { ID = 4001, Name = "南京市鼓楼实验中学", Province = 4, City = 401, District = 40101, Levels = "5", ProvinceCode = "320000", CityCode = "320100", Stage = 3, DistrictCode = "320106" },
        };

        /// <summary>Two resources per middle-school channel and grade, one per primary-school subject, version and grade.</summary>
        private static List<Resource> Build()
        {
            List<Resource> list = new List<Resource>();
            int id = 1000;
            foreach (int ch in MiddleChannels.Keys)
                foreach (int g in MiddleGrades.Keys)
                    for (int n = 0; n < 2; n++)
                    {
                        int cls = ch == 2 ? (g >= 10 ? 302 : n == 1 ? 105 : g == 7 ? 102 : 103) : (ch + 1) * 100 + (g <= 9 ? 2 : 3);
                        int ver = MiddleClasses[cls][1];
                        int type = new[] { 3, 2, 1, 4, 5 }[(ch + g + n) % 5];
                        list.Add(Make(++id, 1, ch, cls, g, ver, type, Exts[type],
                            MiddleGrades[g] + MiddleChannels[ch] + MiddleTypes[type] + "（" + MiddleVersions[ver] + "）第" + (n + 1) + "份"));
                        list[list.Count - 1].Cate = type == 3 ? 11 + n : type == 2 ? 21 : type == 1 ? 101 + 2 * n : 0;
                        list[list.Count - 1].Chapter = MiddleClasses[cls][2];
                        list[list.Count - 1].Node = MiddleClasses[cls][3];
                    }
            id = 5000;
            int[][] versions = { new[] { 1, 1, 1, 6 }, new[] { 2, 1, 1, 6 }, new[] { 2, 2, 1, 3 }, new[] { 3, 3, 3, 6 }, new[] { 4, 0, 3, 6 } };
            foreach (int[] v in versions)
                for (int g = v[2]; g <= v[3]; g++)
                {
                    int type = new[] { 3, 2, 1, 4 }[(v[0] + g) % 4];
                    int[] chapter;
                    list.Add(Make(++id, 2, v[0], 0, g, v[1], type, type == 4 ? "zip" : Exts[type],
                        PrimaryGrades[g] + PrimaryChannels[v[0]] + PrimaryTypes[type] + "（" + PrimaryVersions[v[1]] + "）"));
                    if (PrimaryChapters.TryGetValue(v[0] + "," + v[1] + "," + g, out chapter))
                    {
                        list[list.Count - 1].Chapter = chapter[0];
                        list[list.Count - 1].Node = chapter[1];
                    }
                }
            return list;
        }

        private static Resource Make(int id, int level, int ch, int cls, int grade, int ver, int type, string ext, string title)
        {
            return new Resource
            {
                ID = id, Level = level, Channel = ch, Class = cls, Grade = grade, Version = ver, Type = type, Ext = ext, Title = title,
                Hits = id * 7919 % 1000, Date = new DateTime(2024, 6, 1).AddDays(-(id % 1000) * 3), Recommended = id % 3 == 0,
                Fee = id % 4 == 0 ? "p" + (id % 5 + 1) : "f", Intro = title + "，供课堂教学使用。",
            };
        }

        /// <summary>
        /// Keeps a finished upload (the file part): a new resource of the level from the attributes
        /// the client sent (the JSON of its FileReceive* record; a middle record names the version
        /// rather than giving its ID), waiting for review, or, when they name a SoftID, the
        /// replacement of that resource's file, title and intro. Null when the resource to replace
        /// is unknown.
        /// </summary>
        public static Resource Keep(int level, JObject info, string fileName, string part)
        {
            Resource r;
            string ext = Path.GetExtension(fileName).TrimStart('.').ToLower();
            lock (Lock)
            {
                if (info["SoftID"] != null)
                {
                    r = Find((string)info["SoftID"]);
                    if (r == null)
                        return null;
                    r.Title = (string)info["Title"];
                    r.Intro = (string)info["Info"];
                }
                else
                {
                    r = new Resource
                    {
                        ID = Resources.Max(x => x.ID) + 1, Level = level, Channel = (int)info["ChannelID"], Class = (int)info["ClassID"],
                        Grade = (int)info["GradeID"], Version = (int?)info["VersionID"] ?? MiddleVersions.FirstOrDefault(v => v.Value == (string)info["Version"]).Key, Type = (int)info["SoftTypeID"],
                        Chapter = (int?)info["ChapterID"] ?? 0, Node = (int?)info["NodeID"] ?? 0,
                        Title = (string)info["SoftName"], Intro = (string)info["Intro"], Fee = "f", Date = DateTime.Now, Reviewed = false,
                    };
                    Resources = new List<Resource>(Resources) { r };
                }
                r.Ext = ext;
                r.Upload = Path.Combine(UploadDir, "res" + r.ID + "." + ext);
                System.IO.File.Copy(part, r.Upload, true);
                System.IO.File.Delete(part);
            }
            return r;
        }

        public static Resource Find(string id)
        {
            return Resources.FirstOrDefault(r => r.ID.ToString() == id);
        }

        /// <summary>The user of a sign-in name; the login reply's username (the display name) signs in too, as the client signs in again with it.</summary>
        public static User FindUser(string name)
        {
            return Users.FirstOrDefault(u => u.Name == name || u.DisplayName == name);
        }

        public static string TypeName(Resource r)
        {
            return Name(r.Level == 1 ? MiddleTypes : PrimaryTypes, r.Type);
        }

        public static string VersionName(Resource r)
        {
            return Name(r.Level == 1 ? MiddleVersions : PrimaryVersions, r.Version);
        }

        public static string GradeName(Resource r)
        {
            return r.Level == 1 ? Name(MiddleGrades, r.Grade) : r.Grade > 0 && r.Grade < PrimaryGrades.Length ? PrimaryGrades[r.Grade] : "";
        }

        /// <summary>The name of an ID; "" for an ID of the catalogue that the store's own list does not use.</summary>
        private static string Name(Dictionary<int, string> names, int id)
        {
            string name;
            return names.TryGetValue(id, out name) ? name : "";
        }
    }
}
