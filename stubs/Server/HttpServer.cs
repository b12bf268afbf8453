// Stand-in for the remote resource service: its HTTP side, on 127.0.0.1 only. It answers the
// client's requests to the hosts written in the code (sent to it as an HTTP proxy, with absolute
// URIs) and to the enetapi base of the login reply: the resource lists, details and preview, the
// search, bookmarks, download history, schools, the duplicate check, the review status, the
// session jump pages and the file download. Given a certificate, it is the HTTPS side of the
// middle-school session jump instead: the form relay that a first visit posts to.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using GALBEZO.Model;
using GALBEZO.Model.User;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Organization = GALBEZO.Model.MDM.Organization;

namespace GALBEZO.StandIn
{
    /// <summary>
    /// Accepts connections on a background thread and serves each one on a pool thread. Serve
    /// parses one request by hand, and Route picks an answer from the Store data by lowercased
    /// path, and by host for the two school levels. The reply is written with a Content-Length.
    /// Unlike a usual HTTP/1.1 server, it answers at most one request per connection and then
    /// closes it, sending Connection: close on every reply.
    /// </summary>
    public class HttpServer
    {
        private readonly TcpListener listener;
        private readonly X509Certificate2 certificate;
        /// <summary>The port of the plain HTTP server, where the jump page sends the client on.</summary>
        private static int httpPort;

        /// <summary>The plain HTTP server; with a certificate, the HTTPS form relay (TLS on the port).</summary>
        public HttpServer(int port, X509Certificate2 certificate = null)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            this.certificate = certificate;
            if (certificate == null)
                httpPort = port;
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    // A client that leaves during the answer (a download paused or deleted) ends
                    // only its own connection.
                    ThreadPool.QueueUserWorkItem(_ =>
                    {
                        try { Serve(client); }
                        catch (IOException ex) { Console.WriteLine(ex.Message); }
                    });
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>One request; the connection closes after the answer.</summary>
        private void Serve(TcpClient client)
        {
            using (client)
            using (Stream stream = Open(client))
            {
                if (stream == null)
                    return;
                Request req = new Request { Secure = certificate != null };
                string line = ReadLine(stream);
                if (string.IsNullOrEmpty(line))
                    return;
                string[] parts = line.Split(' ');
                req.Method = parts[0].ToUpper();
                string h;
                while (!string.IsNullOrEmpty(h = ReadLine(stream)))
                {
                    int colon = h.IndexOf(':');
                    if (colon > 0)
                        req.Headers[h.Substring(0, colon).Trim()] = h.Substring(colon + 1).Trim();
                }
                string target = parts.Length > 1 ? parts[1] : "/";
                // A request in absolute form, as a client sends to a proxy, is answered here
                // rather than forwarded. The port in that URI is dropped, and only the host name
                // and the path with its query are kept.
                Match m = Regex.Match(target, @"^https?://([^/:]+)(:\d+)?(.*)$");
                req.Host = m.Success ? m.Groups[1].Value : (req.Headers["Host"] ?? "").Split(':')[0];
                target = m.Success ? m.Groups[3].Value : target;
                int q = target.IndexOf('?');
                req.Path = Regex.Replace(q < 0 ? target : target.Substring(0, q), "/+", "/").ToLower();
                req.Query = Parse(q < 0 ? "" : target.Substring(q + 1));
                int length;
                // Only a body announced by Content-Length is read. A body sent with chunked
                // Transfer-Encoding, which HTTP/1.1 allows, stays unread, and the request keeps an
                // empty Body.
                if (int.TryParse(req.Headers["Content-Length"], out length) && length > 0)
                {
                    if ((req.Headers["Expect"] ?? "").ToLower() == "100-continue")
                        Write(stream, Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"));
                    byte[] body = new byte[length];
                    for (int done = 0, n; done < length && (n = stream.Read(body, done, length - done)) > 0; done += n) { }
                    req.Body = Encoding.UTF8.GetString(body);
                }
                Response res;
                try
                {
                    res = Route(req);
                }
                catch (Exception ex)
                {
                    res = Text(500, "text/plain", ex.Message);
                }
                Console.WriteLine("{0} {1}{2} → {3}", req.Method, req.Host, req.Path, res.Status);
                StringBuilder head = new StringBuilder();
                head.AppendFormat("HTTP/1.1 {0} {1}\r\nContent-Type: {2}\r\nContent-Length: {3}\r\nConnection: close\r\n",
                    res.Status, res.Status == 200 ? "OK" : res.Status == 404 ? "Not Found" : res.Status == 302 ? "Found" : "Error", res.Type, res.Body.Length);
                foreach (string extra in res.Headers)
                    head.Append(extra).Append("\r\n");
                Write(stream, Encoding.UTF8.GetBytes(head.Append("\r\n").ToString()));
                if (req.Method != "HEAD")
                    Write(stream, res.Body);
            }
        }

        /// <summary>The connection's stream: TLS with the certificate, if any; null when the handshake fails.</summary>
        private Stream Open(TcpClient client)
        {
            if (certificate == null)
                return client.GetStream();
            SslStream ssl = new SslStream(client.GetStream());
            try
            {
                ssl.AuthenticateAsServer(certificate, false, SslProtocols.Tls12, false);
                return ssl;
            }
            catch (Exception ex)
            {
                Console.WriteLine("TLS: " + ex.Message);
                ssl.Dispose();
                return null;
            }
        }

        private Response Route(Request req)
        {
            string p = req.Path;
            if (req.Secure)
                return p == "/user/relay.aspx" && req.Method == "POST" ? Relay(req) : Text(404, "text/plain", "not found");
            bool primary = req.Host == "content.example";
            if (p == "/showsoft.aspx")
                return Detail(req, primary ? 2 : 1);
            if (p == "/showsoftclass.aspx")
                return List(req, Where(1, req["classid"], "", req["gradeid"], "").OrderByDescending(r => r.Date), "page");
            if (p == "/showsoftlistxml.aspx")
                return List(req, Where(2, "", req["channelid"], req["gradeid"], req["versionid"]).OrderByDescending(r => r.Date), "page");
            if (p == "/soft/newupdate.aspx" || p == "/newupdatexml.aspx")
                return List(req, Where(primary ? 2 : 1, "", req["channelid"], "", "").OrderByDescending(r => r.Date), primary ? "page" : "curpage");
            if (p == "/soft/newhot.aspx" || p == "/newhotxml.aspx")
                return List(req, Where(primary ? 2 : 1, "", req["channelid"], "", "").Where(r => req["isrecommend"] != "1" || r.Recommended)
                    .OrderByDescending(r => r.Hits), primary ? "page" : "curpage");
            if (p == "/soft/newrecommend.aspx" || p == "/newrecommendxml.aspx")
                return List(req, Where(primary ? 2 : 1, "", req["channelid"], "", "").Where(r => r.Recommended).OrderByDescending(r => r.Date), primary ? "page" : "curpage");
            if (p == "/getsearchforcmsrepeatervalide.ashx")
                return Text(200, "text/xml; charset=utf-8", SearchXml(req));
            if (p.StartsWith("/preview/"))
                return Preview(Security(req.Path.Substring(9)));
            if (p.StartsWith("/viewfiles/"))
                return Store.Find(p.Split('/')[2]) == null ? Text(404, "text/plain", "no page") : File("image/png", Path.Combine(Store.FilesDir, "preview.png"));
            if (p.StartsWith("/task/"))
                return Task(req);
            if (p == "/user/jump.aspx" && req.Host != "127.0.0.1")
                return Redirect("http://127.0.0.1:" + httpPort + "/User/Jump.aspx?" + string.Join("&", req.Query.AllKeys.Select(k => k + "=" + req[k])));
            if (p == "/user/jump.aspx" || p == "/jump.aspx")
                return Jump(req, p == "/jump.aspx" ? "xx.passport" : "xk.passport");
            if (p.StartsWith("/download/"))
                return Download(req, p == "/download/m");
            if (p == "/record")
                return RecordOperation(req);
            if (p.StartsWith("/rule/") || p.StartsWith("/update/") || p == "/1.htm")
                return Text(200, "text/html; charset=utf-8", "<html><body>资源库</body></html>");
            User user = Store.Users.FirstOrDefault(u => u.ID.ToString() == req.Headers["userid"] && u.Signature == req.Headers["signature"]);
            if (user == null)
                return Json(new ResultMsg<object> { StatusCode = 401, Message = "签名无效，请重新登录" });
            switch (p)
            {
                case "/soft/search": return Ok(SearchXml(req));
                case "/soft/getkey": return Ok(Store.Find(req["softids"]) == null ? null : GALBEZO.Tool.Security.GetEncValue(user.ID + "," + req["softids"]));
                case "/collect": return Collect(req, user);
                case "/downloaddetail": return History(req, user);
                case "/user/checkuser":
                    // The author is named as the login reply names users (info["username"]) or by account.
                    User other = Store.Users.FirstOrDefault(u => u.Name == req["username"] || u.DisplayName == req["username"]);
                    return Ok(new CheckUser { IsExist = other != null, UserGroup = other == null ? 0 : other.Group });
                case "/info/school": return Schools(req);
                case "/info/mdmschool": return MdmSchools(req);
                case "/filerepeat":
                    Resource held = Store.Resources.FirstOrDefault(r => new FileInfo(r.File).Length.ToString() == req["size"] && r.Sha1 == req["code"]);
                    return Ok(new FileRepeatValidate { Repeat = held != null, InfoID = held == null ? -1 : held.ID, Msg = held == null ? "" : "资源已存在" });
            }
            return Text(404, "text/plain", "not found");
        }

        /// <summary>The resources of the level that pass the filters; an empty or "0" filter passes all.</summary>
        private static IEnumerable<Resource> Where(int level, string cls, string channel, string grade, string version)
        {
            return Store.Resources.Where(r => r.Level == level
                && (Any(cls) || cls == r.Class.ToString() || Store.MiddleClasses.ContainsKey(r.Class) && cls == Store.MiddleClasses[r.Class][0].ToString())
                && (Any(channel) || channel == r.Channel.ToString())
                && (Any(grade) || grade == r.Grade.ToString())
                && (Any(version) || version == r.Version.ToString()));
        }

        private static bool Any(string filter)
        {
            return string.IsNullOrEmpty(filter) || filter == "0";
        }

        /// <summary>The list XML: current page, page size, total, pages, then one item per resource.</summary>
        private static Response List(Request req, IEnumerable<Resource> all, string pageKey)
        {
            int size = Int(req["pagesize"], 30), page = Math.Max(1, Int(req[pageKey], 1));
            List<Resource> items = all.ToList();
            StringBuilder xml = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<list>");
            xml.AppendFormat("<c>{0}</c><p>{1}</p><a>{2}</a><n>{3}</n>", page, size, items.Count, (items.Count + size - 1) / size);
            foreach (Resource r in items.Skip((page - 1) * size).Take(size))
                xml.AppendFormat("<item><id>{0}</id><title>{1}</title><fee>{2}</fee><type>{3}</type><ext>{4}</ext><content>{5}</content></item>",
                    r.ID, Esc(r.Title), r.Fee, Store.TypeName(r), r.Ext, Esc(r.Intro));
            return Text(200, "text/xml; charset=utf-8", xml.Append("</list>").ToString());
        }

        private static Response Detail(Request req, int level)
        {
            Resource r = Store.Find(req["softid"]);
            if (r == null || r.Level != level)
                return Text(200, "text/xml; charset=utf-8", "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<soft><e>0</e><m>未找到对应记录</m></soft>");
            return Text(200, "text/xml; charset=utf-8", string.Format(
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<soft><t>{0}</t><v>{1}</v><c>{2}</c><l>{3}</l><a>{4:yyyy-MM-dd}</a><s>{5}</s><i>{6}</i><u>{7}</u><p>{8}</p><n>{9}</n></soft>",
                Esc(r.Title), Store.VersionName(r), Store.TypeName(r), Store.GradeName(r), r.Date,
                (new FileInfo(r.File).Length + 1023) / 1024, Esc(r.Intro), "资源库", r.Fee, "res" + r.ID + "." + r.Ext));
        }

        /// <summary>
        /// The search XML of the middle-school resources: keyword, channel, version, type, category
        /// and fee (consume: 1 free, 2 points, 3 premium points, 4 stored value) filters, paged.
        /// </summary>
        private static string SearchXml(Request req)
        {
            string keyword = req["keyword"].Trim();
            int consume = Int(req["consume"], 0);
            List<Resource> items = Where(1, "", req["channel"], "", req["version"])
                .Where(r => r.Title.Contains(keyword) && (Any(req["type"]) || req["type"] == r.Type.ToString())
                    && (Any(req["cate"]) || req["cate"] == r.Cate.ToString()) && (consume < 1 || consume > 4 || r.Fee[0] == "fps$"[consume - 1]))
                .OrderByDescending(r => r.Date).ToList();
            int size = Int(req["pagesize"], 30), page = Math.Max(1, Int(req["page"], 1));
            StringBuilder xml = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<result>");
            xml.AppendFormat("<recordcount>{0}</recordcount><pagecount>{1}</pagecount><softlist>", items.Count, (items.Count + size - 1) / size);
            foreach (Resource r in items.Skip((page - 1) * size).Take(size))
                xml.AppendFormat("<soft><softid>{0}</softid><softname>{1}</softname><filetype>{2}</filetype></soft>", r.ID, Esc(r.Title), r.Ext);
            return xml.Append("</softlist></result>").ToString();
        }

        /// <summary>The preview of a resource: one page picture on the preview image hosts.</summary>
        private static Response Preview(string plain)
        {
            Resource r = plain == null ? null : Store.Find(plain.Substring(plain.LastIndexOf(',') + 1));
            if (r == null)
                return Text(404, "text/plain", "no preview");
            return Json(new E_Preview
            {
                IsRar = false, SoftName = r.Title, SoftExt = "." + r.Ext,
                PreviewFileList = new List<E_PreviewFile> { new E_PreviewFile { Path = "{%previewdir%}" + r.ID + "/1.png", Height = 160 } },
            });
        }

        /// <summary>The review status of a resource (the task page; everything is in the path): an upload waits for review.</summary>
        private static Response Task(Request req)
        {
            string id = Security(req["softid"]);
            if (id == null)
                return Text(404, "text/plain", "not found");
            Resource r = Store.Find(id);
            if (r == null)
                return Text(404, "text/plain", "not found");
            return Json(r.Reviewed
                ? new FileSoftApprovalInfo { Status = "已通过", Description = "审核通过", UserName = "李编辑", UserID = 10002, Red = 0, Green = 128, Blue = 0 }
                : new FileSoftApprovalInfo { Status = "待审核", Description = "等待编辑审核", UserName = "", UserID = 0, Red = 255, Green = 128, Blue = 0 });
        }

        /// <summary>
        /// The session jump page: a known user with a matching Sn gets the passport cookie. The
        /// middle-school page (reached on 127.0.0.1 after the redirect) also holds the hidden form
        /// that a first visit posts over HTTPS to the relay on this host.
        /// </summary>
        private static Response Jump(Request req, string cookie)
        {
            User user = Store.Users.FirstOrDefault(u => u.ID.ToString() == req["userid"]);
            if (user == null || cookie == "xk.passport" && req["sn"] != user.Sn)
                return Text(200, "text/html; charset=utf-8", "<html><body>登录已失效</body></html>");
            Response res = Text(200, "text/html; charset=utf-8", cookie == "xx.passport" ? "<html><body>ok</body></html>"
                : "<html><body><form method=\"post\" action=\"/User/Relay.aspx\">\n<input type=\"hidden\" name=\"userID\" value=\"" + user.ID
                + "\" />\n<input type=\"hidden\" name=\"Sn\" value=\"" + user.Sn + "\" />\n</form></body></html>");
            return Passport(res, cookie, user);
        }

        /// <summary>The HTTPS form relay of a first visit: the jump page's fields of a known user give the passport cookie.</summary>
        private static Response Relay(Request req)
        {
            NameValueCollection form = Parse(req.Body);
            User user = Store.Users.FirstOrDefault(u => u.ID.ToString() == form["userID"] && u.Sn == form["Sn"]);
            Response res = Text(200, "text/html; charset=utf-8", "<html><body>" + (user == null ? "登录已失效" : "ok") + "</body></html>");
            return user == null ? res : Passport(res, "xk.passport", user);
        }

        private static Response Passport(Response res, string cookie, User user)
        {
            res.Headers.Add("Set-Cookie: " + cookie + "=" + user.Signature + "; path=/");
            res.Headers.Add("Set-Cookie: UT1=" + user.ID + "; path=/");
            return res;
        }

        private static Response Redirect(string location)
        {
            Response res = Text(302, "text/html; charset=utf-8", "");
            res.Headers.Add("Location: " + location);
            return res;
        }

        /// <summary>The file of a resource; a middle-school download needs the key of Soft/GetKey.</summary>
        private static Response Download(Request req, bool middle)
        {
            Resource r = Store.Find(req["softid"]);
            string key = middle ? Security(req["key"]) : null;
            if (r == null || r.Level != (middle ? 1 : 2) || middle && (key == null || !key.EndsWith("," + r.ID)))
                return Text(404, "text/html; charset=utf-8", "<html><body>资料未找到</body></html>");
            // A middle-school download is charged, and enters the user's history, as its file is served.
            User user = middle ? Store.Users.FirstOrDefault(u => key.StartsWith(u.ID + ",")) : null;
            if (user != null)
                lock (user)
                    user.Downloads.Add(new UserDownloadInfo
                    {
                        ID = user.Downloads.Count + 1, SoftID = r.ID.ToString(), Title = r.Title, Time = DateTime.Now,
                        UserID = user.ID, UserName = user.DisplayName, Point = r.Point, AdvPoint = 0, Money = 0,
                    });
            Response res = File("application/octet-stream", r.File);
            res.Headers.Add("Content-Disposition: attachment; filename=res" + r.ID + "." + r.Ext);
            return res;
        }

        /// <summary>The operation log.</summary>
        private static Response RecordOperation(Request req)
        {
            return Ok(Store.Users.Any(u => u.ID.ToString() == req["userid"]));
        }

        /// <summary>Bookmarks: the page (index), whether one exists (SoftID), add (POST), delete (DELETE).</summary>
        private static Response Collect(Request req, User user)
        {
            int level = Int(req["level"], 1);
            lock (user)
            {
                if (req.Method == "POST")
                {
                    JObject body = JObject.Parse(req.Body);
                    int id = (int)body["SoftID"];
                    if (user.Collects.Any(c => c.SoftID == id && c.Level == (int)body["Level"]))
                        return Ok(false);
                    user.Collects.Add(new UserCollect { SoftID = id, SoftName = (string)body["SoftName"], Level = (int)body["Level"], UserID = user.ID, CollectTime = DateTime.Now });
                    return Ok(true);
                }
                if (req.Method == "DELETE")
                {
                    string[] ids = req["softid"].Split(',');
                    return Ok(user.Collects.RemoveAll(c => c.Level == level && ids.Contains(c.SoftID.ToString())) > 0);
                }
                if (req["softid"] != "")
                    return Ok(user.Collects.Any(c => c.Level == level && c.SoftID.ToString() == req["softid"]));
                return Ok(Page(user.Collects.Where(c => c.Level == level).OrderByDescending(c => c.CollectTime), req["index"], req["size"]));
            }
        }

        /// <summary>The user's downloads of one month (ym = yyyyMM), paged.</summary>
        private static Response History(Request req, User user)
        {
            lock (user)
                return Ok(Page(user.Downloads.Where(d => d.Time.ToString("yyyyMM") == req["ym"]).OrderByDescending(d => d.Time), req["index"], req["size"]));
        }

        private static Response Schools(Request req)
        {
            string[] levels = req["schoollevels"].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            IEnumerable<School> list = Store.Schools.Where(s => (Any(req["provinceid"]) || req["provinceid"] == s.Province.ToString())
                && (Any(req["cityid"]) || req["cityid"] == s.City.ToString()) && (Any(req["districtid"]) || req["districtid"] == s.District.ToString())
                && s.Name.Contains(req["keyword"].Trim()) && (levels.Length == 0 || levels.Contains(s.Levels)));
            return Ok(Page(list.Select(s => new SchoolInfo { SchoolID = s.ID, SchoolName = s.Name }), req["pageindex"], "10"));
        }

        /// <summary>The MDM schools: area codes, keyword and stage (0 = any), not wrapped in ResultMsg.</summary>
        private static Response MdmSchools(Request req)
        {
            List<School> list = Store.Schools.Where(s => s.ProvinceCode != ""
                && (Any(req["provinceid"]) || req["provinceid"] == s.ProvinceCode || req["provinceid"] == s.Province.ToString())
                && (Any(req["cityid"]) || req["cityid"] == s.CityCode) && (Any(req["districtid"]) || req["districtid"] == s.DistrictCode)
                && (Any(req["stage"]) || req["stage"] == s.Stage.ToString())
                && s.Name.Contains(req["keywords"].Trim())).ToList();
            int index = Math.Max(1, Int(req["pageindex"], 1));
            return Json(new GALBEZO.Model.MDM.PageResult<Organization>
            {
                currentPage = index, pageSize = 10, totalSize = list.Count,
                items = list.Skip((index - 1) * 10).Take(10).Select(s => new Organization { id = s.ID, name = s.Name }).ToList(),
            });
        }

        private static PageResult<T> Page<T>(IEnumerable<T> all, string index, string size)
        {
            List<T> list = all.ToList();
            int i = Math.Max(1, Int(index, 1)), s = Math.Max(1, Int(size, 18));
            return new PageResult<T> { PageIndex = i, PageSize = s, RowCount = list.Count, PageCount = (list.Count + s - 1) / s, PageData = list.Skip((i - 1) * s).Take(s).ToList() };
        }

        /// <summary>Decrypts a Security.GetEncValue text; null when it is none.</summary>
        private static string Security(string value)
        {
            try
            {
                return GALBEZO.Tool.Security.GetDecValue(value);
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static NameValueCollection Parse(string query)
        {
            NameValueCollection values = new NameValueCollection(StringComparer.OrdinalIgnoreCase);
            foreach (string pair in query.Split('&'))
            {
                int eq = pair.IndexOf('=');
                if (eq > 0)
                    values[HttpUtility.UrlDecode(pair.Substring(0, eq)).Trim()] = HttpUtility.UrlDecode(pair.Substring(eq + 1).Replace("%25", "%"));
            }
            return values;
        }

        private static int Int(string s, int fallback)
        {
            int value;
            return int.TryParse(s, out value) ? value : fallback;
        }

        private static string Esc(string s)
        {
            return SecurityElement.Escape(s);
        }

        private static Response Ok(object data)
        {
            return Json(new ResultMsg<object> { StatusCode = 200, Message = "成功", Data = data, Status = true, ProcessTime = "0" });
        }

        private static Response Json(object value)
        {
            return Text(200, "application/json; charset=utf-8", JsonConvert.SerializeObject(value));
        }

        private static Response Text(int status, string type, string text)
        {
            return new Response { Status = status, Type = type, Body = Encoding.UTF8.GetBytes(text) };
        }

        private static Response File(string type, string path)
        {
            return new Response { Status = 200, Type = type, Body = System.IO.File.ReadAllBytes(path) };
        }

        private static string ReadLine(Stream stream)
        {
            List<byte> line = new List<byte>();
            int b;
            while ((b = stream.ReadByte()) >= 0 && b != '\n')
                if (b != '\r')
                    line.Add((byte)b);
            return b < 0 && line.Count == 0 ? null : Encoding.UTF8.GetString(line.ToArray());
        }

        private static void Write(Stream stream, byte[] data)
        {
            stream.Write(data, 0, data.Length);
        }

        private class Request
        {
            public string Method, Host, Path, Body = "";
            /// <summary>Whether the request came over TLS (the form relay).</summary>
            public bool Secure;
            public NameValueCollection Query;
            public NameValueCollection Headers = new NameValueCollection();

            /// <summary>A query value, "" when absent.</summary>
            public string this[string key] { get { return Query[key] ?? ""; } }
        }

        private class Response
        {
            public int Status;
            public string Type;
            public byte[] Body;
            public List<string> Headers = new List<string>();
        }
    }
}
