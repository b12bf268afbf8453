/*
 * Uploads one file to a server over a socket in 204800-byte chunks and can resume a partial
 * upload. StartSend drives the run: it opens the file, registers a ClientSocketInfo, connects,
 * sends a header through SendMessage and then reads the server's count of bytes it already holds.
 * With that count it picks SendFile for a fresh upload or ContinueSendFile to resume. If the info
 * is still registered and not paused afterwards, LastProcess waits for the server's confirmation
 * codes and records the finished upload locally. The info's status is shared with whatever pauses
 * the upload, and Wait makes the chunk loops return.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using GALBEZO.BLL;
using GALBEZO.Model;
using GALBEZO.Msg;
using GALBEZO.Tool;

namespace GALBEZO.Communication
{
    /// <summary>
    /// 上传文件
    /// </summary>
    public class FileSendPSocket
    {
        /// <summary>
        /// 获取文件
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <param name="name">基础文件名</param>
        /// <param name="time">创建时间</param>
        /// <returns>文件流</returns>
        public FileStream GetFileStream(string fileName, out string name, out DateTime time)
        {
            // The out parameters get initial values first, then are overwritten with the file's
            // last-write time (not its creation time) and its name without the directory.
            time = DateTime.Now;
            name = ""; FileInfo info = new FileInfo(fileName);
            FileStream stream = info.OpenRead();
            time = info.LastWriteTime;
            name = info.Name;
            return stream;
        }
        
        /// <summary>
        /// 开始上传
        /// </summary>
        /// <param name="infos">上传信息</param>
        /// <param name="fileName">读取文件</param>
        /// <param name="changeThreadBar">改变进度条</param>
        /// <param name="sendCode">发送指令</param>
        /// <returns>ID</returns>
        public string StartSend(Dictionary<string, string> infos, string fileName, Action<int, string, string> changeThreadBar, string sendCode)
        {
            // CreateInfo adds the info to the shared list at once, so each early exit below calls
            // Dispose to remove it again.
            string id = infos["ID"].ToString();
            ClientSocketInfo info = CreateInfo(id, changeThreadBar);
            string sendFileName; DateTime sendTime; long packetDonSize = 0;

            FileStream fileStream = null;
            try
            {
                //打开文件
                fileStream = GetFileStream(fileName, out sendFileName, out sendTime);
                if (fileStream == null) { return id; }
            }
            catch (Exception e)
            {
                // An open failure is shown, reported as paused and released, and the id is
                // returned; no exception reaches the caller.
                ShowInfo.ShowError(e.Message.ToString());
                info.ChangeThreadBar(-1, id, "暂停上传");
                info.Dispose();
                return id;
            }
            info.File = fileStream;

            // For example, a 500000-byte file gives 500000 / 204800 = 2 full chunks and 500000 -
            // 409600 = 90400 bytes left over for a final short chunk.
            long FileSize = fileStream.Length;
            int packetCountSize = (int)(FileSize / 204800);
            int lastDataPacket = (int)(FileSize - (204800 * packetCountSize));

            //根据连接状态处理，如果有保存的连接信息，重新获取连接并使用，如果没有建立新连接
            if (!SocketConnection.Reconnection(id, int.Parse(infos["ChannelType"]), info))
            {
                info.Dispose();
                return id;
            }

            // Start must be set before sending, since the chunk loops only read and send while the
            // status is Start.
            info.SocketStatus = Status.Start;
            info.ChangeThreadBar(-1, id, "正在连接");
            //发送信息
            try
            {
                // Unlike the other failures, a header failure releases the info and then rethrows
                // to the caller.
                SendMessage(infos, info, sendFileName, sendTime, sendCode, 204800, FileSize);
            }
            catch (Exception)
            {
                info.Dispose();
                throw;
            }

            try
            {
                //获取服务器端回应已经发送的文件大小
                long.TryParse(Encoding.GetEncoding("UTF-8").GetString(SocketData.ReceiveData(info.Client)), out packetDonSize);
            }
            catch (Exception) { }

            // Resume example: for the 500000-byte file with 204800 bytes already held, 295200
            // bytes remain, giving 1 full chunk and a remainder of 90400. packetCountSize stays 2,
            // so progress is still measured against the whole file.
            if (packetDonSize > 0)
            {
                //重连
              int needpacketCount = (int)((fileStream.Length - packetDonSize) / 204800);
                lastDataPacket = (int)(fileStream.Length - packetDonSize) - (204800 * needpacketCount);

                ContinueSendFile(needpacketCount, packetDonSize, id, info, fileStream, packetCountSize, lastDataPacket);
            }
            else
            {
                //发送数据文件
                SendFile(id, info, fileStream, packetCountSize, lastDataPacket);
            }

            // Runs after either send path, unless it stopped on pause or failed and released the
            // info. It waits for the server's verdict and releases the info.
            if (info.SocketStatus != Status.Wait && ClientSocketInfo.ConnectionClient.Contains(info))
                LastProcess(info, id, sendCode);//完成接下来的工作

            return id;
        }

        /// <summary>
        /// 客户端软件上传所需字段
        /// </summary>
        /// <param name="infos">信息</param>
        /// <returns>软件信息</returns>
        FileReceivePClientInfo CreateClientSoftInfo(Dictionary<string, string> infos)
        {
            int num = 0;
            FileReceivePClientInfo value = new FileReceivePClientInfo()
            {
                UserID = int.TryParse(infos["userid"], out num) ? num : 0,
                UserName = infos["username"],
                ChannelID = int.TryParse(infos["ChannelID"], out num) ? num : 0,
                ClassID = int.TryParse(infos["ClassID"], out num) ? num : 0,
                ChapterID = int.TryParse(infos["ChapterID"], out num) ? num : 0,
                NodeID = int.TryParse(infos["NodeID"], out num) ? num : 0,
                SpecialID = int.TryParse(infos["SpecialID"], out num) ? num : 0,
                Prefixion = infos["Prefixion"],
                SoftName = infos["Name"],
                Version = infos["Version"],
                VersionID = int.TryParse(infos["VersionID"], out num) ? num : 0,
                AreaID = int.TryParse(infos["AreaID"], out num) ? num : 0,
                Keyword = infos["Keys"],
                SoftType = infos["Type"],
                SoftTypeID = int.TryParse(infos["TypeID"], out num) ? num : 0,
                SoftLanguage = infos["Cate"],
                SoftCateID = int.TryParse(infos["CateID"], out num) ? num : 0,
                Author = infos["SchoolName"],
                AuthorID = int.TryParse(infos["SchoolID"], out num) ? num : 0,
                Intro = infos["Info"],
                GradeID = int.TryParse(infos["GradeID"], out num) ? num : 0,
                CopyrightType = int.TryParse(infos["Year"], out num) ? num : 0,
            };
            return value;
        }

        /// <summary>
        /// 编辑部软件上传所需字段
        /// </summary>
        /// <param name="infos">信息</param>
        /// <returns>软件信息</returns>
        FileReceivePEditorInfo CreateEditorSoftInfo(Dictionary<string, string> infos)
        {
            int num = 0;
            decimal dec = 0;
            // Same fields as the client form, plus extra ones. Money and Point are 0 when their
            // text is empty or not a number. The flags are 1 only for the exact text "是". MainFile is
            // the part of Path after the last backslash, or the whole Path if it has none.
            FileReceivePEditorInfo value = new FileReceivePEditorInfo()
            {
                UserID = int.TryParse(infos["userid"], out num) ? num : 0,
                UserName = infos["username"],
                ChannelID = int.TryParse(infos["ChannelID"], out num) ? num : 0,
                ClassID = int.TryParse(infos["ClassID"], out num) ? num : 0,
                ChapterID = int.TryParse(infos["ChapterID"], out num) ? num : 0,
                NodeID = int.TryParse(infos["NodeID"], out num) ? num : 0,
                SpecialID = int.TryParse(infos["SpecialID"], out num) ? num : 0,
                Prefixion = infos["Prefixion"],
                SoftName = infos["Name"],
                Version = infos["Version"],
                VersionID = int.TryParse(infos["VersionID"], out num) ? num : 0,
                AreaID = int.TryParse(infos["AreaID"], out num) ? num : 0,
                Keyword = infos["Keys"],
                SoftType = infos["Type"],
                SoftTypeID = int.TryParse(infos["TypeID"], out num) ? num : 0,
                SoftLanguage = infos["Cate"],
                SoftCateID = int.TryParse(infos["CateID"], out num) ? num : 0,
                Author = infos["SchoolName"],
                AuthorID = int.TryParse(infos["SchoolID"], out num) ? num : 0,
                Intro = infos["Info"],
                GradeID = int.TryParse(infos["GradeID"], out num) ? num : 0,
                CopyrightType = int.TryParse(infos["Year"], out num) ? num : 0,
                Money = decimal.TryParse(infos["Money"], out dec) ? dec : 0,
                Point = decimal.TryParse(infos["Point"], out dec) ? dec : 0,
                IsSupply = infos["IsSupply"] == "是" ? 1 : 0,//是否 Supply
                IsSchool = infos["IsSchool"] == "是" ? 1 : 0,
                IsAward = infos["IsBoutique"] == "是" ? 1 : 0,
                UploadUser = infos["UploadUser"],
                PToM = (infos["PToM"] == "是") ? 1 : 0,
                CensorUser = infos["CensorUser"].ToString(),
                MainFile=infos["Path"].ToString().Substring(infos["Path"].LastIndexOf('\\')+1),
            };
            return value;
        }

        /// <summary>
        /// 发送信息
        /// </summary>
        /// <param name="infos">信息</param>
        /// <param name="clinetInfo">连接用户</param>
        /// <param name="name">文件名</param>
        /// <param name="createTime">文件创建时间</param>
        /// <param name="sendCode">指令</param>
        /// <param name="packetSize">包大小</param>
        /// <param name="packetCountSize">文件大小</param>
        void SendMessage(Dictionary<string, string> infos, ClientSocketInfo clinetInfo, string name, DateTime createTime, string sendCode, long packetSize, long packetCountSize)
        {
            //发送密钥
            SocketData.SendData(clinetInfo, Encoding.GetEncoding("UTF-8").GetBytes("YOUR_UPLOAD_KEY"));
            // The header is a fixed sequence of separate sends: key, command code, the form as
            // JSON (only for codes "0x002" and "0x003"), file name, last-write time and file size.
            // The receiver must read them in this same order.
            SocketData.SendData(clinetInfo, Encoding.GetEncoding("UTF-8").GetBytes(sendCode));//发送命令码
            
            switch (sendCode)
            {
                case "0x002"://客户
                    SocketData.SendData(clinetInfo, Encoding.GetEncoding("UTF-8").GetBytes(Tool.Formatting.SetJson(CreateClientSoftInfo(infos))));//序列化表单信息
                    break;
                case "0x003"://编辑
                    SocketData.SendData(clinetInfo, Encoding.GetEncoding("UTF-8").GetBytes(Tool.Formatting.SetJson(CreateEditorSoftInfo(infos))));//序列化表单信息
                    break;
            }
            SocketData.SendData(clinetInfo, Encoding.GetEncoding("UTF-8").GetBytes(name));//发送文件名
            // The time is formatted with a 24-hour clock, e.g. 2020-01-02 15:04:05.
            SocketData.SendData(clinetInfo, Encoding.GetEncoding("UTF-8").GetBytes(createTime.ToString("yyyy-MM-dd HH:mm:ss")));//发送文件时间
            // packetCountSize holds the file length in bytes here, as StartSend passes FileSize.
            SocketData.SendData(clinetInfo, Encoding.GetEncoding("UTF-8").GetBytes(packetCountSize.ToString()));//发送文件大小
            
        }

        /// <summary>
        /// 创建连接信息
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="changeThreadBar">改变进度条方法</param>
        /// <returns>用户连接信息</returns>
        private ClientSocketInfo CreateInfo(string id, Action<int, string, string> changeThreadBar)
        {
            // Registering the info in the shared list makes it reachable for a pause and lets
            // StartSend later test whether it was released.
            ClientSocketInfo info = new ClientSocketInfo();
            info.Tag = id;
            info.ChangeThreadBar = changeThreadBar;
            ClientSocketInfo.ConnectionClient.Add(info);
            return info;
        }

        /// <summary>
        /// 发送文件
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="clientInfo">连接用户</param>
        /// <param name="file">文件流</param>
        /// <param name="packetCount">读取次数</param>
        /// <param name="lastDataPacket">剩余量</param>
        private void SendFile(string id, ClientSocketInfo clientInfo, FileStream file, int packetCount, int lastDataPacket)
        {
            try
            {
                // The status is read before every chunk, so a pause set from another thread takes
                // effect between chunks. When the status is neither Wait nor Start, an iteration
                // sends nothing.
                byte[] dataPacket = new byte[204800];

                int done = 0;
                int load = 0;
                clientInfo.ChangeThreadBar(load, id, "正在上传");
                for (int i = 0; i < packetCount; i++)
                {
                    done++;
                    if (clientInfo.SocketStatus == Status.Wait)
                    {
                        //有暂停操作
                        clientInfo.ChangeThreadBar(load, id, "暂停上传");
                        return;
                    }
                    if (clientInfo.SocketStatus == Status.Start)
                    {
                        file.Read(dataPacket, 0, dataPacket.Length); //读取文件
                        SocketData.SendData(clientInfo, dataPacket);//将文件发送

                        // Progress is reported only when the whole percentage rises. For example,
                        // with 2 chunks the first reports 50 and the second 100.
                        if ((int)(done / (float)packetCount * 100) > load)
                        {
                            load = (int)(done / (float)packetCount * 100);
                            clientInfo.ChangeThreadBar(load, id, "正在上传");
                        }
                    }
                }

                // The short final chunk uses a buffer of exactly the leftover size and is sent
                // only if the upload is still in Start.
                if (lastDataPacket != 0 && clientInfo.SocketStatus == Status.Start)
                {

                    dataPacket = new byte[lastDataPacket];
                    file.Read(dataPacket, 0, dataPacket.Length);
                    SocketData.SendData(clientInfo, dataPacket);
                }
                load = 100;
                clientInfo.ChangeThreadBar(load, id, "最后验证");
            }
            catch (Exception)
            {
                // On any error the failure is reported at 0 and the info is disposed, which
                // removes it from the list so StartSend skips LastProcess.
                clientInfo.ChangeThreadBar(0, id, "上传失败，请重新上传");
                clientInfo.Dispose();
            }
        }

        /// <summary>
        /// 继续发送文件
        /// </summary>
        /// <param name="needPacketCount">剩余信息包数量</param>
        /// <param name="done">已经发送的信息大小</param>
        /// <param name="id">ID</param>
        /// <param name="clientInfo">连接用户</param>
        /// <param name="file">文件流</param>
        /// <param name="packetCount">信息包数量</param>
        /// <param name="lastDataPacket">剩余量</param>
        private void ContinueSendFile(int needPacketCount, long done, string id, ClientSocketInfo clientInfo, FileStream file, int packetCount, int lastDataPacket)
        {
            try
            {
                int kbSize = 204800;
                byte[] dataPacket = new byte[kbSize];

                // The stream is positioned at the server's byte count, and pos starts as the
                // number of whole chunks already held. For example, 204800 bytes held out of 2
                // chunks gives pos 1 and a starting progress of 50.
                file.Seek(done, SeekOrigin.Begin);
                int pos = (int)(done / kbSize);
                int load = (int)(pos / (float)packetCount * 100);
                clientInfo.ChangeThreadBar(load, id, "正在上传");
                for (int i = 0; i < needPacketCount; i++)
                {
                    pos++;
                    if (clientInfo.SocketStatus == Status.Wait)
                    {
                        //有暂停操作
                        clientInfo.ChangeThreadBar(load, id, "暂停上传");
                        return;
                    }
                    if (clientInfo.SocketStatus == Status.Start)
                    {
                        file.Read(dataPacket, 0, dataPacket.Length); //读取文件
                        SocketData.SendData(clientInfo, dataPacket);//将文件发送

                        // Because pos counts from the chunks already sent and packetCount is the
                        // total for the whole file, progress continues from where the earlier
                        // upload stopped.
                        if ((int)(pos / (float)packetCount * 100) > load)
                        {
                            load = (int)(pos / (float)packetCount * 100);
                            clientInfo.ChangeThreadBar(load, id, "正在上传");
                        }
                    }
                }
                

                if (lastDataPacket != 0 && clientInfo.SocketStatus == Status.Start)
                {
                    dataPacket = new byte[lastDataPacket];
                    file.Read(dataPacket, 0, dataPacket.Length);
                    SocketData.SendData(clientInfo, dataPacket);
                }
                load = 100;
                clientInfo.ChangeThreadBar(load, id, "最后验证");
            }
            catch (Exception)
            {
                // Same failure handling as SendFile: the info is released, so no final check
                // follows.
                clientInfo.ChangeThreadBar(0, id, "上传失败，请重新上传");
                clientInfo.Dispose();
            }
        }

        /// <summary>
        /// 最后处理
        /// </summary>
        /// <param name="info">连接</param>
        /// <param name="id">ID</param>
        /// <param name="sendCode">指令</param>
        private void LastProcess(ClientSocketInfo info, string id, string sendCode)
        {
            // Expects two replies in order, "0x005" then "0x006". Only then is the local upload
            // record with this id updated to progress 100 and SoftID "0", with the completion
            // message. Any other reply reports failure.
            string statu = Encoding.GetEncoding("UTF-8").GetString(SocketData.ReceiveData(info.Client));
            if (statu.Equals("0x005"))
            {
                statu = Encoding.GetEncoding("UTF-8").GetString(SocketData.ReceiveData(info.Client));
                if (statu.Equals("0x006"))
                {
                    //更新本地数据库
                    GALBEZO.Model.Pal_ListUpload model = new GALBEZO.Model.Pal_ListUpload();
                    model.ID = int.Parse(id);
                    model.ProgressValue = 100;
                    model.SoftID = "0";
                    model.State = "上传完毕";
                    new GALBEZO.BLL.Pal_ListUploadBLL().UpdateUploadList(model);
                    info.ChangeThreadBar(0, id, "上传完毕");

                    info.Dispose();
                }
                else
                {
                    info.ChangeThreadBar(0, id, "上传失败，请重新上传");
                }
            }
            else
            {
                info.ChangeThreadBar(0, id, "上传失败，请重新上传");
            }

            // Every outcome ends by releasing the connection and removing the info from the shared
            // list.
            info.Dispose();
        }
    }
}
