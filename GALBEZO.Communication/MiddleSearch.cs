/*
 * Runs resource searches against a search service and returns the matches as a DataTable trimmed
 * to four columns: softlist_Id, softid, softname and filetype. Load calls an API that wraps an XML
 * dataset in a JSON envelope and authenticates with userid and signature headers. Repetition calls
 * a fixed lookup endpoint that returns the XML directly. Both read the record and page counts from
 * the dataset's first table and the rows from its third. UrlEncode percent-encodes the keyword for
 * both.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Net;
using System.Xml;
using GALBEZO.Model;
using GALBEZO.Model.User;
namespace GALBEZO.Communication
{
    /// <summary>
    /// 通过中间服务器进行搜索
    /// </summary>
    public class MiddleSearch
    {
        /// <summary>
        /// 加载指定条件的课件列表信息
        /// </summary>
        /// <param name="url">Api的连接URL</param>
        /// <param name="channel"></param>
        /// <param name="cate"></param>
        /// <param name="consume"></param>
        /// <param name="keyword"></param>
        /// <param name="page"></param>
        /// <param name="type"></param>
        /// <param name="version"></param>
        /// <param name="pageSize"></param>
        /// <param name="rowCount"></param>
        /// <param name="pageCount"></param>
        /// <returns></returns>
        public static DataTable Load(string url, string keyword, int page, int channel, int version,
            int type, int cate, int consume, int pageSize, string userID, string signature,
            out int rowCount, out int pageCount)
        {
            // Counts default to zero and dt to an empty table. The caller gets these when the
            // status is not 200, when there are no records, or when anything throws before rows
            // are taken.
            rowCount = 0;
            pageCount = 0;
            DataTable dt = new DataTable();
            try
            {
                string queryString = "";
                // Only the keyword is encoded; the numeric filters are appended as decimal digits.
                queryString = queryString + "keyword=" + UrlEncode(keyword);
                queryString = queryString + "&page=" + page;
                queryString = queryString + "&channel=" + channel;
                queryString = queryString + "&version=" + version;
                queryString = queryString + "&consume=" + consume;
                queryString = queryString + "&type=" + type;
                queryString = queryString + "&cate=" + cate;
                queryString = queryString + "&pagesize=" + pageSize;

                // url needs its own trailing separator, since Soft/Search is appended directly.
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url + "Soft/Search?" + queryString);
                Console.WriteLine(req.RequestUri.ToString());
                req.Method = "GET";
                req.Headers.Add("userid", userID);//注意，字母必须是小写
                req.Headers.Add("signature", signature);
                // A 10000 ms timeout. If it expires, the call throws, the catch swallows the
                // exception, and the empty defaults are returned.
                req.Timeout = 10000;
                req.ContentType = "application/json";
                WebResponse res = req.GetResponse();
                System.IO.StreamReader sr = new System.IO.StreamReader(res.GetResponseStream());
                string result = sr.ReadToEnd();
                // The reply is JSON whose Data field carries an XML document as a string, and that
                // XML is parsed only when StatusCode is 200.
                ResultMsg<string> resultMsg = Tool.AdditionalMethod.JsonToT<ResultMsg<string>>(result);
                DataSet ds = new DataSet();
                if (resultMsg.StatusCode == 200)
                {
                    System.IO.Stream stream = new System.IO.MemoryStream(Encoding.UTF8.GetBytes(resultMsg.Data));
                    ds.ReadXml(XmlReader.Create(stream));
                    // The first row of table 0 holds recordcount and pagecount. A zero count skips
                    // the trimming and returns the empty table.
                    rowCount = Convert.ToInt32(ds.Tables[0].Rows[0]["recordcount"]);
                    if (rowCount > 0)
                    {
                        dt = ds.Tables[2];
                        pageCount = Convert.ToInt32(ds.Tables[0].Rows[0]["pagecount"]);
                        // The primary key and relations are cleared so they do not block removing
                        // the columns that take part in them.
                        dt.PrimaryKey = null;
                        ds.Relations.Clear();
                        dt.Dispose();
                        bool canBreak;
                        // Removes one unwanted column per pass and then restarts, because changing
                        // Columns inside foreach would break the enumerator. Example: softid,
                        // size, softname, date needs three passes: size goes, then date, then a
                        // pass with no removal ends the loop.
                        do
                        {
                            canBreak = true;
                            foreach (DataColumn dc in dt.Columns)
                            {
                                if (!dc.ColumnName.Equals("softlist_Id") && !dc.ColumnName.Equals("softid") && !dc.ColumnName.Equals("softname") && !dc.ColumnName.Equals("filetype"))
                                {
                                    canBreak = false;
                                    dt.Columns.Remove(dc);
                                    break;
                                }
                            }
                        } while (!canBreak);
                    }
                }
                ds.Dispose();
                res.Close();
                req.Abort();
            }
            catch (Exception)
            {
            }

            return dt;
        }

        /// <summary>
        /// 加载指定条件的课件列表信息
        /// </summary>
        /// <param name="channel"></param>
        /// <param name="cate"></param>
        /// <param name="keyword"></param>
        /// <param name="page"></param>
        /// <param name="type"></param>
        /// <param name="version"></param>
        /// <param name="pageSize"></param>
        /// <param name="rowCount"></param>
        /// <param name="pageCount"></param>
        /// <returns></returns>
        public static DataTable Repetition(string keyword, int page, int channel, int version,
            int type, int cate, int pageSize,
            out int rowCount, out int pageCount)
        {
            rowCount = 0;
            pageCount = 0;
            DataTable dt = new DataTable();
            try
            {
                string queryString = "key=YOUR_SEARCH_KEY&keyword=" + UrlEncode(keyword) +
                    "&page=" + page + "&channel=" + channel + "&version=" + version + "&type=" + type +
                    "&cate=" + cate + "&pagesize=" + pageSize;
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create("http://lookup.example/GetSearchForCmsRepeaterValide.ashx?" + queryString);
                req.Method = "GET";
                req.ContentType = "application/x-www-form-urlencoded";
                WebResponse res = req.GetResponse();
                DataSet ds = new DataSet();
                // Same flow as Load but with no auth headers and no status envelope: the response
                // body is read straight into the DataSet as XML.
                ds.ReadXml(XmlReader.Create(res.GetResponseStream()));
                rowCount = Convert.ToInt32(ds.Tables[0].Rows[0]["recordcount"]);
                // The counts and column trimming follow Load exactly.
                if (rowCount > 0)
                {
                    dt = ds.Tables[2];
                    pageCount = Convert.ToInt32(ds.Tables[0].Rows[0]["pagecount"]);
                    dt.PrimaryKey = null;
                    ds.Relations.Clear();
                    dt.Dispose();
                    bool canBreak;
                    do
                    {
                        canBreak = true;
                        foreach (DataColumn dc in dt.Columns)
                        {
                            if (!dc.ColumnName.Equals("softlist_Id") && !dc.ColumnName.Equals("softid") && !dc.ColumnName.Equals("softname") && !dc.ColumnName.Equals("filetype"))
                            {
                                canBreak = false;
                                dt.Columns.Remove(dc);
                                break;
                            }
                        }
                    } while (!canBreak);
                }
                ds.Dispose();
                res.Close();
                req.Abort();
            }
            catch (Exception)
            {
            }

            return dt;
        }

        /// <summary>
        /// 将指定的内容转成UTF8格式
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string UrlEncode(string str)
        {
            // Encodes every UTF-8 byte as % followed by lowercase hex, letters and digits
            // included. Example: "a b" gives %61%20%62. A null str throws here; inside Load or
            // Repetition that is caught and yields the empty result.
            StringBuilder sb = new StringBuilder();
            byte[] byStr = System.Text.Encoding.UTF8.GetBytes(str); //默认是System.Text.Encoding.Default.GetBytes(str)
            for (int i = 0; i < byStr.Length; i++)
            {
                sb.Append("%" + Convert.ToString(byStr[i], 16));
            }
            return (sb.ToString());
        }
    }
}
