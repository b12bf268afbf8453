/*
 * Signs a user in over a socket and collects the server's reply as key/value pairs. StartSend
 * opens a connection and sends four separate UTF-8 messages in order: a fixed request key, a
 * status code, the user name and the password. It then hands the socket to GetInfo, which reads a
 * status and a payload. On the success status, GetInfo copies the base address, user id, name and
 * signature into BaseUrl, UserID, UserName and Signature. StartSend returns the reply's "message"
 * text and reports the outcome through its out flag.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net.Sockets;
using GALBEZO.Msg;
using GALBEZO.Tool;

namespace GALBEZO.Communication
{
    /// <summary>
    /// 模拟登录
    /// 客户利用用户名和密码登录
    /// </summary>
    public class LoginSocket : RecordLog
    {

        /// <summary>
        /// 利用Socket登录
        /// 如果登录成功,并返回用户信息
        /// </summary>
        /// <param name="value">用户信息,命名,键值对形式。</param>
        /// <returns>返回消息</returns>
        public string StartSend(string username,string password, out bool info,out Dictionary<string, string> value)
        {
            // Both out parameters are assigned before the try so they hold a value on every exit,
            // including the early return and the catch blocks.
            value = new Dictionary<string, string>();
            info = true;
            try
            {
                Socket client = SocketConnection.MainConnectionSocket(2);
                // If the server stays silent for 10 seconds, the receive in GetInfo throws and the
                // general catch returns that exception's text.
                client.ReceiveTimeout = 10000;
                if (!client.Connected)
                {
                    info = false;
                    return "服务器没有响应,请稍后再试！";
                }
                //发登录请求
                string request = "<login-request-key>";
                string request1 = request;
                byte[] u = Encoding.UTF8.GetBytes(request1);
                Security.GetEncByteValue(u);
                SocketData.SendData(client, Encoding.UTF8.GetBytes(request1));
                //登录状态
                string Info = "0x001";
                SocketData.SendData(client, Encoding.UTF8.GetBytes(Info));
                //用户名及密码
                SocketData.SendData(client, Encoding.UTF8.GetBytes(username));
                SocketData.SendData(client, Encoding.UTF8.GetBytes(password));
                info = GetInfo(client, out value);
                // A reply without a "message" pair, or a success reply missing any key GetInfo
                // reads, throws KeyNotFoundException and ends in the generic login-failure text.
                return value["message"].ToString();
            }
            catch (KeyNotFoundException) 
            {
                info = false;
                return "登录失败，请重新登录！";
            }
            catch (Exception ee)
            {
                info = false;
                return ee.Message.ToString(); ;
            }
        }
        /// <summary>
        /// 获取登录信息。
        /// 正确3类信息:(1)Base(2)Token(3)用户信息
        /// 错误信息
        /// </summary>
        /// <returns></returns>
        public bool GetInfo(Socket server, out Dictionary<string, string> value)
        {
            string[] sets = new string[] { "(@@$@@$@@)" };
            value = new Dictionary<string, string>();
            // Two receives in fixed order, status first and payload second, both decoded as UTF-16
            // even though the requests were sent as UTF-8.
            string status = Encoding.Unicode.GetString(SocketData.ReceiveDataWithSecret(server));
            string getinfo = Encoding.Unicode.GetString(SocketData.ReceiveDataWithSecret(server));
            // For example, "message;OK(@@$@@$@@)userid;42" yields message=OK and userid=42, and
            // empty pieces from doubled or trailing separators are dropped.
            string[] seplist = getinfo.Split(sets, StringSplitOptions.RemoveEmptyEntries);
            bool issucc = false;
            foreach (string ms in seplist)
            {
                try
                {
                    // Only the first two parts are used, so text after a second ';' is lost. A
                    // piece with no ';' or a repeated key throws and is skipped, so the first
                    // occurrence of a key wins.
                    string[] info = ms.Split(';');
                    value.Add(info[0], info[1]);
                }
                catch (Exception)
                {
                    continue;
                }
            }
            // Only this exact status is a sign-in; on any other status value holds the server's
            // message and false is returned.
            if (status == "0x00000101")
            {
                //基本地址
                BaseUrl = value["enetapi"];
                UserID = value["userid"];
                UserName = value["username"];
                Signature = value["signature"];
                issucc = true;
                Record("登录","");
            }
            return issucc;
        }

       
    }
}
