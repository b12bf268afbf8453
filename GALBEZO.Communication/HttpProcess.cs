/*
 * Two plain HTTP helpers: an instance GET that reads the body as UTF-8, and a static POST that
 * sends a JSON body and decodes the reply.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace GALBEZO.Communication
{
    public class HttpProcess
    {
        /// <summary>
        /// Adds each entry of headers when headers is not null. Any failure is written to the
        /// console and an empty string is returned, so callers cannot tell an empty body from an
        /// error.
        /// </summary>
        public string GetText(string serviceAddress, Dictionary<string, string> headers)
        {
            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(serviceAddress);
                req.Method = "GET";
                req.ContentType = "text/html;charset=UTF-8";
                if (headers != null)
                {
                    foreach (KeyValuePair<string, string> kvp in headers)
                    {
                        req.Headers.Add((string)kvp.Key, (string)kvp.Value);
                    }
                }

                Stream newStream = ((HttpWebResponse)req.GetResponse()).GetResponseStream();
                StreamReader stream = new StreamReader(newStream, Encoding.UTF8);
                string text = stream.ReadToEnd();
                stream.Close();
                newStream.Close();
                return text;
            }
            catch (Exception ex)
            {
                Console.Write(ex.Message);
                return "";
            }
        }

        /// <summary>
        /// Writes data as the request body and returns the reply text. Unlike GetText, nothing is
        /// caught here, so network and HTTP errors reach the caller.
        /// </summary>
        public static string GetTextByPost(string url, string data, string key)
        {
            //创建Web访问对象
            HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(url);

            req.Method = "post";//若不加，则出错，因为上面代码的实现等同于form表单中method为get的实现
            req.ContentType = "application/json";//必须有，且格式固定

            using (StreamWriter writer = new StreamWriter(req.GetRequestStream()))
            {
                writer.Write(data);
                writer.Close();
            }

            HttpWebResponse response = (HttpWebResponse)req.GetResponse();
            string encoding = response.ContentEncoding;//获取或设置用于通信的编码类型。
            // When the response names no encoding, UTF-8 is used for decoding.
            if (encoding == null || encoding.Length < 1)
            {
                encoding = "UTF-8";
            }
            StreamReader sr = new StreamReader(response.GetResponseStream(), Encoding.GetEncoding(encoding));
            return sr.ReadToEnd();
        }
    }
}
