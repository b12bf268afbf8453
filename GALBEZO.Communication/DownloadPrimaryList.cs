/*
 * Fetches course-resource listings and details as XML from fixed content endpoints through
 * PostInfoGet.GetInfo and turns them into a header dictionary plus an item table. Each list method
 * only builds a query string with page size 30 and passes the returned text to the first GetSoft
 * overload. That overload splits the root's children into four header entries and item rows.
 * GetDetail uses the second GetSoft overload, which keeps all root children as name/text pairs and
 * builds no table. The List<string> overloads at the end call the dictionary versions and copy
 * just the values. Errors while loading or reading the XML are caught inside GetSoft, and the raw
 * XML is written to the console instead.
 */
using System.Collections.Generic;
using System.Text;
using System.Data;
using System;
using System.Xml;
using System.IO;
using System.Windows.Forms;
namespace GALBEZO.Communication
{
    /// <summary>
    /// 获取课件信息列表　新小学专用
    /// </summary>
    public class DownloadPrimaryList
    {

        #region 获取课件信息方法

        /// <summary>
        /// Parses a listing response. Both outputs are created before any parsing, so they are
        /// non-null even when parsing later fails. Example: a root with children A, B, C, D, item,
        /// item yields detail with keys A to D and two table rows.
        /// </summary>
        public static void GetSoft(string xml, out Dictionary<string, string> detail, out DataTable dt)
        {
            // Column order matters because GetSoft fills cells by index, so the nth child of each
            // item lands in the nth column here.
            dt = new DataTable();//课件介绍信息表
            dt.Columns.Add("编号");
            dt.Columns.Add("标题");
            dt.Columns.Add("信息");
            dt.Columns.Add("类型");
            dt.Columns.Add("格式");
            dt.Columns.Add("内容");
            detail = new Dictionary<string, string>();
            XmlDocument doc = new XmlDocument();
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.IgnoreComments = true;//忽略文档里面的注释
            XmlReader reader = XmlReader.Create(new MemoryStream(Encoding.UTF8.GetBytes(xml)), settings);
            try
            {
                doc.Load(reader);
                XmlNodeList nList = doc.ChildNodes;
                // ChildNodes[1] is taken as the root element, which holds when the document begins
                // with an XML declaration at index 0.
                nList = nList[1].ChildNodes;
                // A root with more than two children is treated as a real listing. A shorter root
                // is treated as a server message, and the text of its second child is shown to the
                // user.
                if (nList.Count > 2)
                {
                    // Indexes 0 through 3 are the header fields, keyed by element name. A repeated
                    // name makes Add throw, which ends parsing in the catch below.
                    for (int i = 0; i <= 3; i++)
                    {
                        detail.Add(nList[i].Name, nList[i].InnerText);
                    }
                    if (nList.Count > 4)
                    {
                        // Each child from index 4 on is one item. Its own children fill columns by
                        // position, so an item may have at most six children to fit dt.
                        for (int i = 4; i < nList.Count; i++)
                        {
                            DataRow dr = dt.NewRow();
                            for (int j = 0; j < nList[i].ChildNodes.Count; j++)
                            {
                                dr[j] = nList[i].ChildNodes[j].InnerText;
                            }
                            dt.Rows.Add(dr);
                        }
                    }
                }
                else
                {
                    MessageBox.Show(nList[1].InnerText, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception)
            {
                // Any failure in loading or indexing lands here. The raw response is printed, and
                // the outputs keep whatever was filled before the failure.
                Console.WriteLine(xml);
            }

        }

        /// <summary>
        /// Detail variant: every child of the root becomes a name/text entry in document order, and
        /// no table is built. The same more-than-two-children rule and message-box fallback apply.
        /// </summary>
        public static void GetSoft(string xml, out Dictionary<string, string> detail)
        {
            detail = new Dictionary<string, string>();
            XmlDocument doc = new XmlDocument();
            // With no resolver, external resources referenced by the XML are not fetched during
            // LoadXml.
            doc.XmlResolver = null;
            doc.Normalize();
            try
            {
                doc.LoadXml(xml);

                XmlNodeList nList = doc.ChildNodes;
                nList = nList[1].ChildNodes;
                if (nList.Count > 2)
                {
                    for (int i = 0; i < nList.Count; i++)
                    {
                        // A duplicate element name throws on Add and is caught below, leaving only
                        // the entries added before it.
                        detail.Add(nList[i].Name, nList[i].InnerText);
                    }
                }
                else
                {
                    MessageBox.Show(nList[1].InnerText, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception)
            {
                Console.WriteLine(xml);
            }
        }


        /// <summary>
        /// 获取详细信息中的软件信息
        /// </summary>
        /// <param name="softID"></param>
        /// <param name="detail"></param>
        /// <returns></returns>
        public static bool GetDetail(string softID, out Dictionary<string, string> detail)
        {
            // detail starts as null. A failed fetch throws before GetSoft runs, so it returns
            // false with detail still null.
            detail = null;
            try
            {
                GetSoft(PostInfoGet.GetInfo("http://content.example/showsoft.aspx?IntroNum=" + 80 + "&SoftID=" + softID)//简介的数量，默认是80个字符
                        , out detail);
                // Returns true whenever GetInfo does not throw. Parse errors are absorbed inside
                // GetSoft, so true does not guarantee that detail has entries.
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 获取学科内容相关信息列表
        /// <param name="page">页码</param>
        /// <param name="channelID">学科编号</param>
        /// <param name="versionID">版本编号</param>
        /// <param name="gradeID">年级编号</param>
        /// <param name="detail"></param>
        /// <param name="dt"></param>
        /// </summary>
        public static void GetList(long page, string channelID, string versionID, string gradeID, out Dictionary<string, string> detail, out DataTable dt)
        {

            // Builds a paged subject listing query from page, channel, version and grade, each
            // appended as given, and parses the reply into detail and dt.
            GetSoft(PostInfoGet.GetInfo("http://content.example/ShowSoftListXML.aspx?"
                                    + "pagesize=" + 30
                                    + "&Page=" + page
                                    + "&ChannelID=" + channelID
                                    + "&VersionID=" + versionID
                                    + "&GradeID=" + gradeID)
                , out detail, out dt);
        }


        /// <summary>
        /// 获取学科最新列表
        /// </summary>
        /// <param name="channelID">学科编号</param>
        /// <param name="detail"></param>
        /// <param name="dt"></param>
        public static void GetListChannelNew(string channelID, out Dictionary<string, string> detail, out DataTable dt)
        {

            // Without a page argument, the page parameter is left out of the query; the overload
            // below adds it.
            GetSoft(PostInfoGet.GetInfo("http://content.example/NewUpdateXML.aspx?"
                                            + "pagesize=" + 30
                                            + "&channelid=" + channelID)
                , out detail, out dt);

        }

        /// <summary>
        /// 获取学科最新列表
        /// </summary>
        /// <param name="channelID">学科编号</param>
        /// <param name="page">页码</param>
        /// <param name="detail"></param>
        /// <param name="dt"></param>
        public static void GetListChannelNew(string channelID, long page, out Dictionary<string, string> detail, out DataTable dt)
        {

            // Page-specific form of the newest list, with page placed before channelid in the
            // query.
            GetSoft(PostInfoGet.GetInfo("http://content.example/NewUpdateXML.aspx?"
                                            + "pagesize=" + 30
                                            + "&page=" + page
                                            + "&channelid=" + channelID)
                , out detail, out dt);

        }

        /// <summary>
        /// 获取学科最热列表
        /// </summary>
        /// <param name="channelID">学科编号</param>
        /// <param name="detail"></param>
        /// <param name="dt"></param>
        public static void GetListChannelHot(string channelID, out Dictionary<string, string> detail, out DataTable dt)
        {

            // Same shape as the newest-list calls, against the hot-list endpoint.
            GetSoft(PostInfoGet.GetInfo("http://content.example/NewHotXML.aspx?"
                                            + "pagesize=" + 30
                                            + "&channelid=" + channelID)
                , out detail, out dt);

        }

        /// <summary>
        /// 获取学科最热列表
        /// </summary>
        /// <param name="channelID">学科编号</param>
        /// <param name="page">页码</param>
        /// <param name="detail"></param>
        /// <param name="dt"></param>
        public static void GetListChannelHot(string channelID, long page, out Dictionary<string, string> detail, out DataTable dt)
        {

            GetSoft(PostInfoGet.GetInfo("http://content.example/NewHotXML.aspx?"
                                            + "pagesize=" + 30
                                            + "&page=" + page
                                            + "&channelid=" + channelID)
                , out detail, out dt);
        }

        /// <summary>
        /// 获取学科推荐列表
        /// </summary>
        /// <param name="channelID">学科编号</param>
        /// <param name="detail"></param>
        /// <param name="dt"></param>
        public static void GetListChannelRecommend(string channelID, out Dictionary<string, string> detail, out DataTable dt)
        {

            // Same shape again, against the recommended-list endpoint.
            GetSoft(PostInfoGet.GetInfo("http://content.example/NewRecommendXML.aspx?"
                                            + "pagesize=" + 30
                                            + "&channelid=" + channelID)
                , out detail, out dt);
        }

        /// <summary>
        /// 获取学科推荐列表
        /// </summary>
        /// <param name="channelID">学科编号</param>
        /// <param name="page">页码</param>
        /// <param name="detail"></param>
        /// <param name="dt"></param>
        public static void GetListChannelRecommend(string channelID, long page, out Dictionary<string, string> detail, out DataTable dt)
        {

            GetSoft(PostInfoGet.GetInfo("http://content.example/NewRecommendXML.aspx?"
                                            + "pagesize=" + 30
                                            + "&page=" + page
                                            + "&channelid=" + channelID)
                , out detail, out dt);

        }

        /// <summary>
        /// 获取首页最新列表
        /// </summary>
        /// <param name="detail"></param>
        /// <param name="dt"></param>
        public static void GetListHomeNew(out Dictionary<string, string> detail, out DataTable dt)
        {

            // Home-page variants send no channel ID, only the page size, plus the page where one
            // is given.
            GetSoft(PostInfoGet.GetInfo("http://content.example/NewUpdateXML.aspx?"
                                            + "pagesize=" + 30)
                , out detail, out dt);

        }

        /// <summary>
        /// 获取首页最热列表
        /// </summary>
        /// <param name="detail"></param>
        /// <param name="dt"></param>
        public static void GetListHomeHot(out Dictionary<string, string> detail, out DataTable dt)
        {

            GetSoft(PostInfoGet.GetInfo("http://content.example/NewHotXML.aspx?"
                                            + "pagesize=" + 30)
                , out detail, out dt);
        }

        /// <summary>
        /// 获取首页最热列表
        /// </summary>
        /// <param name="page">页码</param>
        /// <param name="detail"></param>
        /// <param name="dt"></param>
        public static void GetListHomeHot(long page, out Dictionary<string, string> detail, out DataTable dt)
        {
            GetSoft(PostInfoGet.GetInfo("http://content.example/NewHotXML.aspx?"
                                            + "pagesize=" + 30
                                            + "&page=" + page)
                , out detail, out dt);
        }

        #endregion


        #region 旧页面（List<string> 详情：按文档顺序的前四项）

        /// <summary>
        /// Legacy form: runs the dictionary overload and copies d.Values into a list, so element
        /// names are dropped and only the header texts remain.
        /// </summary>
        public static void GetList(long page, string channelID, string versionID, string gradeID, out List<string> detail, out DataTable dt)
        {
            Dictionary<string, string> d;
            GetList(page, channelID, versionID, gradeID, out d, out dt);
            detail = new List<string>(d.Values);
        }

        public static void GetListHomeNew(out List<string> detail, out DataTable dt)
        {
            Dictionary<string, string> d;
            GetListHomeNew(out d, out dt);
            detail = new List<string>(d.Values);
        }

        public static void GetListHomeHot(out List<string> detail, out DataTable dt)
        {
            Dictionary<string, string> d;
            GetListHomeHot(out d, out dt);
            detail = new List<string>(d.Values);
        }

        public static void GetListHomeHot(long page, out List<string> detail, out DataTable dt)
        {
            Dictionary<string, string> d;
            GetListHomeHot(page, out d, out dt);
            detail = new List<string>(d.Values);
        }

        public static void GetListChannelNew(string channelID, long page, out List<string> detail, out DataTable dt)
        {
            Dictionary<string, string> d;
            GetListChannelNew(channelID, page, out d, out dt);
            detail = new List<string>(d.Values);
        }

        /// <summary>
        /// The incoming values of the ref parameters are ignored; both are overwritten with the
        /// fresh results.
        /// </summary>
        public static void GetListChannelNew(string channelID, ref List<string> detail, ref DataTable dt)
        {
            Dictionary<string, string> d;
            GetListChannelNew(channelID, out d, out dt);
            detail = new List<string>(d.Values);
        }

        public static void GetListChannelHot(string channelID, long page, out List<string> detail, out DataTable dt)
        {
            Dictionary<string, string> d;
            GetListChannelHot(channelID, page, out d, out dt);
            detail = new List<string>(d.Values);
        }

        /// <summary>
        /// As with the ref form above, whatever the caller passed in for detail and dt is
        /// discarded.
        /// </summary>
        public static void GetListChannelHot(string channelID, ref List<string> detail, ref DataTable dt)
        {
            Dictionary<string, string> d;
            GetListChannelHot(channelID, out d, out dt);
            detail = new List<string>(d.Values);
        }

        public static void GetListChannelRecommend(string channelID, long page, out List<string> detail, out DataTable dt)
        {
            Dictionary<string, string> d;
            GetListChannelRecommend(channelID, page, out d, out dt);
            detail = new List<string>(d.Values);
        }

        public static void GetListChannelRecommend(string channelID, ref List<string> detail, ref DataTable dt)
        {
            Dictionary<string, string> d;
            GetListChannelRecommend(channelID, out d, out dt);
            detail = new List<string>(d.Values);
        }
        #endregion

    }
}
