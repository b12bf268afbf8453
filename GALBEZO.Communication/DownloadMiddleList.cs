/*
 * Fetches XML listings and details from a resource service and turns them into a dictionary of
 * header fields plus a six-column DataTable of list rows. The public list methods differ only in
 * the query they build. Each passes the fetched text to one of the two GetSoft overloads, which do
 * all the parsing and show the service's message when a reply carries no data. Search and
 * duplicate lookups go to MiddleSearch instead, and preview data is read as JSON. The List<string>
 * overloads call the dictionary versions and copy out the values.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using GALBEZO.BLL;
using System.Xml;
using System.IO;
using System.Web.UI;
using System.Windows.Forms;
using GALBEZO.Model;
using GALBEZO.Msg;
using GALBEZO.Tool;

namespace GALBEZO.Communication
{
    /// <summary>
    /// 资源中心搜索类
    /// </summary>
    public class DownloadMiddleList
    {
        #region 公共请求资料库方法
        /// <summary>
        /// Parsing takes the root's first four children as header fields keyed by element name.
        /// Every later child becomes one row, with its child texts filling the columns in order.
        /// Example: a root with four header elements and three item elements yields four detail
        /// entries and three rows.
        /// </summary>
        public static void GetSoft(string xml, out Dictionary<string, string> detail, out DataTable dt)
        {
            dt = new DataTable();
            dt.Columns.Add("编号");
            dt.Columns.Add("标题");
            dt.Columns.Add("信息");
            dt.Columns.Add("类型");
            dt.Columns.Add("格式");
            dt.Columns.Add("内容");
            detail = new Dictionary<string, string>();
            XmlDocument Doc = new XmlDocument();
            XmlReaderSettings setting = new XmlReaderSettings();
            setting.IgnoreComments = true;
            XmlReader XR = XmlReader.Create(new MemoryStream(Encoding.UTF8.GetBytes(xml)), setting);
            StringBuilder detailInfo = new StringBuilder();
            try
            {
                Doc.Load(XR);

                XmlNodeList xl = Doc.ChildNodes;
                // Index 1 skips the top-level node before the root element, such as an XML
                // declaration.
                xl = xl[1].ChildNodes;
                // A root with two children or fewer is treated as a message reply: the second
                // child's text is shown, and both outputs stay empty.
                if (xl.Count > 2)
                {
                    for (int i = 0; i < 4; i++)//搜索详细
                    {
                        // Header names must differ, because Dictionary.Add throws on a repeated
                        // key and the catch below then ends parsing.
                        detail.Add(xl[i].Name, xl[i].InnerText);
                    }
                    if (xl.Count > 4)
                    {
                        for (int i = 4; i < xl.Count; i++)//搜索列表
                        {
                            DataRow dr = dt.NewRow();
                            for (int j = 0; j < xl[i].ChildNodes.Count; j++)
                            {
                                // Column j gets the j-th child, so a row element with more than
                                // six children throws here and parsing stops with only the rows
                                // added so far.
                                dr[j] = xl[i].ChildNodes[j].InnerText;
                            }
                            dt.Rows.Add(dr);
                        }
                    }
                }
                else
                {
                    MessageBox.Show(xl[1].InnerText, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception)
            {
                // A parse failure only writes the raw text to the console. The caller still gets
                // the table and dictionary as they were filled up to that point.
                Console.WriteLine(xml);
            }
        }

        /// <summary>
        /// Unlike the overload above, this one puts every child of the root into the dictionary and
        /// builds no table.
        /// </summary>
        public static void GetSoft(string xml, out Dictionary<string, string> detail)
        {
            detail = new Dictionary<string, string>();
            XmlDocument Doc = new XmlDocument();
            // With no resolver, external entities and DTDs referenced by the text are not fetched
            // during LoadXml.
            Doc.XmlResolver = null;
            Doc.Normalize();
            StringBuilder detailInfo = new StringBuilder();
            try
            {
                Doc.LoadXml(xml);

                XmlNodeList xl = Doc.ChildNodes;
                xl = xl[1].ChildNodes;
                if (xl.Count > 2)
                {
                    for (int i = 0; i < xl.Count; i++)//搜索详细
                    {
                        try
                        {
                            detail.Add(xl[i].Name, xl[i].InnerText);
                        }
                        catch (ArgumentException)
                        {
                            // A repeated element name is stored with its index in front. For
                            // example, a second "Title" at index 5 becomes "5Title". If that key
                            // is also taken, the exception reaches the outer catch.
                            detail.Add(i + xl[i].Name, xl[i].InnerText);
                        }
                    }
                }
                else
                {
                    MessageBox.Show(xl[1].InnerText, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception)
            {
                // Every failure, including malformed text, is reported to the user as a missing
                // record.
                MessageBox.Show("未找到对应记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public static bool GetDetail(string softID, out Dictionary<string, string> detail)
        {

            detail = null;
            try
            {
                // GetSoft catches its own parse errors, so false comes from an exception outside
                // parsing, such as one from GetInfo. In that case detail is left null.
                GetSoft(PostInfoGet.GetInfo("http://resources.example/showsoft.aspx?IntroNum=80&SoftID=" + softID), out detail);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 获取预览
        /// </summary>
        /// <param name="softID"></param>
        public static E_Preview GetPreView(string softID)
        {
            try
            {
                // The path segment is the value Security.GetEncValue returns for a fixed prefix
                // joined to the id. The JSON reply becomes an E_Preview, and any failure in
                // fetching or parsing gives null.
                return Tool.Formatting.GetJson<E_Preview>(PostInfoGet.GetHtml("http://resources.example:1523/Preview/" + GALBEZO.Tool.Security.GetEncValue("YOUR_PREVIEW_SALT," + softID)));
            }
            catch (Exception)
            {
                return null;
            }
        }



        /// <summary>
        /// 获取搜索结果
        /// </summary>
        public static DataTable GetSearch(string url, int curPage, int channel, int version, int type, int cate, string keyword, int consume, string userID, string signature, out int rowCount, out int pageCount)
        {
            rowCount = 0;
            pageCount = 0;

            // The page size is fixed at 30, and rowCount and pageCount come back from
            // MiddleSearch.Load.
            return MiddleSearch.Load(url, keyword, curPage, channel, version, type, cate, consume, 30, userID,signature,out rowCount,out pageCount);
        }

        /// <summary>
        /// 获取搜索结果
        /// </summary>
        public static DataTable GetSearch(string url, string keyword,string userID, string signature)
        {
            int r, p;
            // This asks for the first page with channel, version, type, category and consume all
            // zero and a page size of one. The row and page counts are discarded.
            return MiddleSearch.Load(url, keyword, 1, 0, 0, 0, 0, 0, 1, userID,signature,out r, out p);
        }

        /// <summary>
        /// 获取去重
        /// </summary>
        public static DataTable GetRepetition(int curPage, int channel, int version, int type, int cate, string keyword, out int rowCount, out int pageCount)
        {
            rowCount = 0;
            pageCount = 0;


            // Uses the same fixed page size of 30 as the search.
            return MiddleSearch.Repetition(keyword, curPage, channel, version, type, cate, 30,out rowCount,out pageCount);
        }

        /// <summary>
        /// 获取资料列表
        /// </summary>
        public static void GetList(long page, string classID, string gradeID, out Dictionary<string, string> detail, out DataTable dt)
        {
            // Unused filters are still sent with empty values. This method and the list methods
            // below all ask for 30 items and parse the reply through the table overload of
            // GetSoft.
            GetSoft(PostInfoGet.GetInfo("http://resources.example/showsoftclass.aspx?pagesize=" + 30 + "&page=" + page + "&classid=" + classID + "&specialid=" + "&chapterid=" + "&nodeid="
                   + "&yearid=" + "&areaid=" + "&gradeid=" + gradeID + "&typeid=" + "&isrecommend =" + "&ishot ="), out detail, out dt);
        }

        /// <summary>
        /// 获取资料列表最新【学科】
        /// </summary>
        public static void GetListChannelNew(string channelID, out Dictionary<string, string> detail, out DataTable dt)
        {

            GetSoft(PostInfoGet.GetInfo("http://resources.example//soft/Newupdate.aspx?pagesize=" + 30 + "&channelid=" + channelID), out detail, out dt);

        }

        public static void GetListChannelNew(string channelID, long page, out Dictionary<string, string> detail, out DataTable dt)
        {

            GetSoft(PostInfoGet.GetInfo("http://resources.example//soft/Newupdate.aspx?pagesize=" + 30 + "&curpage=" + page + "&channelid=" + channelID), out detail, out dt);

        }

        /// <summary>
        /// 获取资料列表最热搜索【学科】
        /// </summary>
        public static void GetListChannelHot(string channelID, out Dictionary<string, string> detail, out DataTable dt)
        {

            GetSoft(PostInfoGet.GetInfo("http://resources.example//soft/NewHot.aspx?pagesize=" + 30 + "&channelid=" + channelID), out detail, out dt);

        }

        public static void GetListChannelHot(string channelID, long page, out Dictionary<string, string> detail, out DataTable dt)
        {
            GetSoft(PostInfoGet.GetInfo("http://resources.example//soft/NewHot.aspx?pagesize=" + 30 + "&curpage=" + page + "&channelid=" + channelID), out detail, out dt);
        }

        /// <summary>
        /// 获取资料列表推荐搜索【学科】
        /// </summary>
        public static void GetListChannelRecommend(string channelID, out Dictionary<string, string> detail, out DataTable dt)
        {

            GetSoft(PostInfoGet.GetInfo("http://resources.example//soft/NewRecommend.aspx?pagesize=" + 30 + "&channelid=" + channelID), out detail, out dt);

        }


        public static void GetListChannelRecommend(string channelID, long page, out Dictionary<string, string> detail, out DataTable dt)
        {

            GetSoft(PostInfoGet.GetInfo("http://resources.example//soft/NewRecommend.aspx?pagesize=" + 30 + "&curpage=" + page + "&channelid=" + channelID), out detail, out dt);

        }


        /// <summary>
        /// 获取资料列表[首页]
        /// </summary>
        public static void GetListHomeNew(out Dictionary<string, string> detail, out DataTable dt)
        {

            GetSoft(PostInfoGet.GetInfo("http://resources.example//soft/Newupdate.aspx?pagesize=" + 30), out detail, out dt);
        }

        /// <summary>
        /// 获取资料列表[首页热门]
        /// </summary>
        public static void GetListHomeHot(out Dictionary<string, string> detail, out DataTable dt)
        {

            // The home hot list sends the isrecommend flag set to 1 and no channel.
            GetSoft(PostInfoGet.GetInfo("http://resources.example//soft/NewHot.aspx?pagesize=" + 30 + "&isrecommend =1"), out detail, out dt);
        }

        public static void GetListHomeHot(long page, out Dictionary<string, string> detail, out DataTable dt)
        {

            GetSoft(PostInfoGet.GetInfo("http://resources.example//soft/NewHot.aspx?pagesize=" + 30 + "&curpage=" + page + "&isrecommend =1"), out detail, out dt);
        }




        #region 旧页面（List<string> 详情：按文档顺序的前四项）

        /// <summary>
        /// d.Values is copied in the dictionary's enumeration order. GetSoft adds the header
        /// entries in document order and removes none, and if GetSoft stopped early there can be
        /// fewer than four values.
        /// </summary>
        public static void GetList(long page, string classID, string gradeID, out List<string> detail, out DataTable dt)
        {
            Dictionary<string, string> d;
            GetList(page, classID, gradeID, out d, out dt);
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

        public static void GetListChannelNew(string channelID, out List<string> detail, out DataTable dt)
        {
            Dictionary<string, string> d;
            GetListChannelNew(channelID, out d, out dt);
            detail = new List<string>(d.Values);
        }

        public static void GetListChannelNew(string channelID, long page, out List<string> detail, out DataTable dt)
        {
            Dictionary<string, string> d;
            GetListChannelNew(channelID, page, out d, out dt);
            detail = new List<string>(d.Values);
        }

        public static void GetListChannelHot(string channelID, out List<string> detail, out DataTable dt)
        {
            Dictionary<string, string> d;
            GetListChannelHot(channelID, out d, out dt);
            detail = new List<string>(d.Values);
        }

        public static void GetListChannelHot(string channelID, long page, out List<string> detail, out DataTable dt)
        {
            Dictionary<string, string> d;
            GetListChannelHot(channelID, page, out d, out dt);
            detail = new List<string>(d.Values);
        }

        public static void GetListChannelRecommend(string channelID, out List<string> detail, out DataTable dt)
        {
            Dictionary<string, string> d;
            GetListChannelRecommend(channelID, out d, out dt);
            detail = new List<string>(d.Values);
        }

        public static void GetListChannelRecommend(string channelID, long page, out List<string> detail, out DataTable dt)
        {
            Dictionary<string, string> d;
            GetListChannelRecommend(channelID, page, out d, out dt);
            detail = new List<string>(d.Values);
        }
        #endregion

        #endregion
    }
}
