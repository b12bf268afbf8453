/*
 * Uploads one local file to a socket server in an exchange that the server drives. Start runs
 * Init, which opens the file read-only, adds its MD5 to Infos, creates the upload client, connects
 * on the configured channel and performs a handshake. Process then sends a package description and
 * answers each status the server returns with a file packet or an acknowledgement, until Finish.
 * On Finish, for channel 1, the local upload record is marked complete through the business layer.
 * Infos, so, channelType and the base class's Client and SendBuffer are shared by all these steps.
 */
using System;
using System.Collections.Generic;
using System.Text;
using GALBEZO.Model;
using System.IO;
using GALBEZO.Msg;
using GALBEZO.Tool;
using GALBEZO.BLL;

namespace GALBEZO.Communication
{
    public class SocketUploadServer : SocketServerBase
    {
        private Action<int, string, string> taskProgress;
        /// <summary>
        /// Infos must hold ChannelType, Path and ID entries; a missing key throws
        /// KeyNotFoundException here. Infos refers to the caller's dictionary, which gains an MD5
        /// entry during Init.
        /// </summary>
        public SocketUploadServer(Dictionary<string, string> info, Action<int, string, string> action, SocketOperation so)
        {
            Infos = info;
            taskProgress = action;
            this.so = so;
            channelType = AdditionalMethod.ToInt(Infos["ChannelType"]);
            FileName = Infos["Path"].ToString();
            ID = Infos["ID"].ToString();
        }

        /// <summary>
        /// 待上传文件名
        /// </summary>
        public string FileName { get; private set; }
        public string ID { get; private set; }
        /// <summary>
        /// 资料包信息
        /// </summary>
        public Dictionary<string, string> Infos { get; private set; }

        /// <summary>
        /// 通道
        /// </summary>
        private int channelType;
        /// <summary>
        /// 服务
        /// </summary>
        private SocketOperation so;

        /// <summary>
        /// The steps run in order and stop at the first failure. The client needs the open file,
        /// and the handshake needs the connected socket.
        /// </summary>
        private bool Init()
        {
            FileStream file = null;
            //文件验证
            if (!InitFile(FileName, out file))
            {
                return false;
            }

            // Client is assigned only after the file opens, which is why Start tests Client for
            // null on failure.
            Client = new SocketClientUpload(ID, taskProgress, file);

            //网络连接
            if (!InitSocket(ID, file))
            {
                return false;
            }

            //数据初始化
            if (!InitProtocol())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 初始化文件信息
        /// </summary>
        private bool InitFile(string fileName, out FileStream file)
        {
            file = null;

            //初始化文件
            try
            {
                // FileShare.Read lets other readers open the file during the upload but blocks
                // writers.
                file = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);
            }
            catch (System.Exception ex)
            {
                ShowInfo.ShowError(ex.Message);
                return false;
            }
            string md5 = Security.MD5ByHashAlgorithm(file);
            // Add throws if Infos already has an MD5 key, so a second Init on the same Infos
            // throws here.
            Infos.Add("MD5", md5);
            return true;
        }

        /// <summary>
        /// 初始化网络连接
        /// </summary>
        private bool InitSocket(string id, FileStream file)
        {
            // After a failed connect the client is disposed here, and Start still calls
            // CloseSocket on it afterwards.
            if (!Client.Connect(channelType))
            {
                Client.Dispose();
                return false;
            }

            //设置任务状态为开始
            Client.CTaskStatus = TaskStatus.Start;
            return true;
        }
        /// <summary>
        /// 初始化传输协议
        /// </summary>
        private bool InitProtocol()
        {
            // The handshake names the operation and a fixed key. It succeeds only if a text reply
            // arrives and parses as a SocketMsg<string> with Success status; a null parse counts
            // as failure.
            SocketInit init = new SocketInit();
            init.Operation = so;
            init.Key = "YOUR_PROTOCOL_KEY";
            init.Type = ResultType.SysData;
            init.Body = "";

            PrepareTextMsg(Formatting.SetJson(init), true);
            if (Send())
            {
                string result;
                if (ReciveForText(out result))
                {
                    var json = Formatting.GetJson<SocketMsg<string>>(result);
                    if (json != null && json.Status == SocketStatus.Success)
                        return true;
                    else
                        return false;
                }
                else return false;
            }
            else return false;
        }

        /// <summary>
        /// 文件上传服务
        /// </summary>
        public override object Start()
        {
            // The id is returned on every path, successful or not, so the return value identifies
            // the task rather than reporting the outcome.
            string id = Infos["ID"].ToString();
            if (Init())
            {
                if (!Process())
                {
                    Client.CloseSocket();
                    return id;
                }
                Client.CloseSocket();
            }
            else
            {
                // Client can be null here when the file could not be opened, since the client is
                // created only after that check.
                if (Client != null)
                    Client.CloseSocket();
            }
            return id;
        }

        /// <summary>
        /// 处理
        /// </summary>
        protected override bool Process()
        {
            // Each server reply names the next step, and this side answers with one message per
            // reply. The loop ends on Finish, an error, an unknown status, or when receiving
            // stops.
            if (ProcessSoftMsg())
            {
                SocketMsg<MessageUploadOut> upload;
                while (ReciveMsg<MessageUploadOut>(out upload))
                {
                    if (upload == null)
                    {
                        return false;
                    }
                    switch (upload.Status)
                    {
                        case SocketStatus.Success:
                            switch (upload.Result.Status)
                            {
                                case UploadStatus.Finish:
                                    // Finish ends the loop, and its Message carries the new item
                                    // id used for the local record.
                                    return ProcessFinish(upload.Result, upload.Message);
                                case UploadStatus.Start:
                                case UploadStatus.Doing:
                                    if (!ProcessUploadFile(upload.Result))
                                        return false;
                                    break;
                                case UploadStatus.Sign:
                                    if (!ProcessOSS(upload.Result))
                                        return false;
                                    break;
                                case UploadStatus.Insert:
                                    if (!ProcessInsert(upload.Result))
                                        return false;
                                    break;
                                default:
                                    // Any other upload status stops the upload as failed.
                                    return false;
                            }
                            break;
                        case SocketStatus.Error:
                            ShowInfo.ShowError(upload.Message);
                            return false;
                        default:
                            return false;
                    }
                }
                return false;
            }
            return false;
        }




        /// <summary>
        /// 处理：发送软件包信息
        /// </summary>
        public bool ProcessSoftMsg()
        {
            // The file is reached through the client's File, which InitFile opened; only its name
            // and length are used here.
            SocketClientUpload send = Client as SocketClientUpload;
            FileInfo fileInfo = new FileInfo(send.File.Name);

            switch (channelType)
            {
                // Channel 1 sends a description that matches the operation. The three cases differ
                // only in the SoftInfo built from Infos and in the log text.
                case 1:
                    switch (so)
                    {
                        case SocketOperation.SchUpload:
                            Record("小学上传", "客户端");

                            SocketMsg<UploadInfo<FileReceivePClientInfo>> info1 = new SocketMsg<UploadInfo<FileReceivePClientInfo>>();
                            info1.Result = new UploadInfo<FileReceivePClientInfo>();
                            info1.Status = SocketStatus.Success;
                            info1.Result.FileName = fileInfo.Name;
                            info1.Result.FileSize = send.File.Length;
                            info1.Result.PacketLength = 204800;//200K 0.2MB 1024 * 200 
                            // Example: a 500,000-byte file with 204,800-byte packets gives
                            // Ceiling(2.44) = 3 packets, and the last packet holds 90,400 bytes.
                            info1.Result.PacketCount = (int)Math.Ceiling((double)info1.Result.FileSize / (double)info1.Result.PacketLength);
                            info1.Result.SoftInfo = FileReceivePClientInfo.CreateClientSoftInfo(Infos);

                            PrepareTextMsg(Formatting.SetJson(info1), false);
                            break;
                        case SocketOperation.EditorUpload:
                            Record("小学上传", "编辑端");

                            SocketMsg<UploadInfo<FileReceivePEditorInfo>> info2 = new SocketMsg<UploadInfo<FileReceivePEditorInfo>>();
                            info2.Result = new UploadInfo<FileReceivePEditorInfo>();
                            info2.Status = SocketStatus.Success;
                            info2.Result.FileName = fileInfo.Name;
                            info2.Result.FileSize = send.File.Length;
                            info2.Result.PacketLength = 204800;//200K 0.2MB 1024 * 200 
                            info2.Result.PacketCount = (int)Math.Ceiling((double)info2.Result.FileSize / (double)info2.Result.PacketLength);
                            info2.Result.SoftInfo = FileReceivePEditorInfo.CreateEditorSoftInfo(Infos);

                            PrepareTextMsg(Formatting.SetJson(info2), false);
                            break;
                        case SocketOperation.SchReplace:
                            Record("小学资料替换", "编辑端");

                            SocketMsg<UploadInfo<FileReceivePEditorReplaceInfo>> info3 = new SocketMsg<UploadInfo<FileReceivePEditorReplaceInfo>>();
                            info3.Result = new UploadInfo<FileReceivePEditorReplaceInfo>();
                            info3.Status = SocketStatus.Success;
                            info3.Result.FileName = fileInfo.Name;
                            info3.Result.FileSize = send.File.Length;
                            info3.Result.PacketLength = 204800;//200K 0.2MB 1024 * 200 
                            info3.Result.PacketCount = (int)Math.Ceiling((double)info3.Result.FileSize / (double)info3.Result.PacketLength);
                            info3.Result.SoftInfo = FileReceivePEditorReplaceInfo.CreateEditorReplaceSoftInfo(Infos);


                            PrepareTextMsg(Formatting.SetJson(info3), false);
                            break;
                        default:
                            return false;
                    }
                    break;
                case 2://线初后台
                    switch (so)
                    {
                        // Channel 2 accepts these two operations but prepares no description, so
                        // Send is reached without anything being added to the buffer here.
                        case SocketOperation.SchUpload:
                        case SocketOperation.EditorUpload:
                            break;
                        default:
                            return false;
                    }
                    break;
                // Any other channel, or an operation not listed for the channel, fails without
                // sending.
                default:
                    return false;
            }

            return Send();
        }

        #region 处理:上传文件
        /// <summary>
        /// 处理数据包发送
        /// </summary>
        public bool ProcessUploadFile(MessageUploadOut upload)
        {
            SocketClientUpload send = Client as SocketClientUpload;
            // The position comes from the server's FileLengthSent. Each packet therefore starts
            // where the server says it stopped, whatever position hashing or an earlier read left
            // in the stream.
            send.File.Position = upload.FileLengthSent;
            send.TaskProgress(upload.Progress, "正在上传");
            // The buffer size is the server's PacketLength, and count is the number of bytes
            // actually read, which is smaller on the last packet.
            byte[] buf = new byte[upload.PacketLength];
            int count = send.File.Read(buf, 0, upload.PacketLength);

            // The header carries the packet count, a fixed packet length of 204800, the next
            // packet index and the real byte count.
            SocketMsg<MessageUpload> upload1 = SocketMsg<MessageUpload>.Get(SocketStatus.Success, "", MessageUpload.Get(upload.PacketCount, 1024 * 200, upload.PacketIndex + 1, count));
            byte[] info = Encoding.UTF8.GetBytes(Formatting.SetJson(upload1));
            info = ByteArrayProcess.CompressByteArray(info);

            // The frame holds the compressed header's length as an int, then the compressed
            // header, then the whole buffer. On a short last packet the bytes past count are
            // zeros, and the header's count gives the real length.
            SendBuffer.StartPacket();
            SendBuffer.Manager.WriteInt(info.Length, true);
            SendBuffer.Manager.WriteBuffer(info);
            SendBuffer.Manager.WriteBuffer(buf);
            SendBuffer.EndPacket();

            return Send();
        }
        /// <summary>
        /// OSSs上传
        /// </summary>
        public bool ProcessOSS(MessageUploadOut upload)
        {
            SocketClientUpload send = Client as SocketClientUpload;
            send.TaskProgress(upload.Progress, "正在上传");

            // The Sign step needs only an acknowledgement: a zeroed MessageUpload framed like a
            // data packet but with no file data.
            SocketMsg<MessageUpload> upload1 = SocketMsg<MessageUpload>.Get(SocketStatus.Success, "", MessageUpload.Get(0, 0, 0, 0));
            byte[] info = Encoding.UTF8.GetBytes(Formatting.SetJson(upload1));
            info = ByteArrayProcess.CompressByteArray(info);

            SendBuffer.StartPacket();
            SendBuffer.Manager.WriteInt(info.Length, true);
            SendBuffer.Manager.WriteBuffer(info);
            SendBuffer.EndPacket();

            return Send();

        }
        /// <summary>
        /// 入库
        /// </summary>
        public bool ProcessInsert(MessageUploadOut upload)
        {
            SocketClientUpload send = Client as SocketClientUpload;
            send.TaskProgress(upload.Progress, "最后验证");

            // This sends the same zeroed acknowledgement as ProcessOSS; only the progress text
            // differs.
            SocketMsg<MessageUpload> upload1 = SocketMsg<MessageUpload>.Get(SocketStatus.Success, "", MessageUpload.Get(0, 0, 0, 0));
            byte[] info = Encoding.UTF8.GetBytes(Formatting.SetJson(upload1));
            info = ByteArrayProcess.CompressByteArray(info);

            SendBuffer.StartPacket();
            SendBuffer.Manager.WriteInt(info.Length, true);
            SendBuffer.Manager.WriteBuffer(info);
            SendBuffer.EndPacket();

            return Send();
        }
        /// <summary>
        /// 处理一：软件包上传完成
        /// </summary>
        public bool ProcessFinish(MessageUploadOut upload, string softID)
        {
            SocketClientUpload send = Client as SocketClientUpload;
            
            send.TaskProgress(upload.Progress, "上传完毕");

            SocketMsg<MessageUpload> upload1 = SocketMsg<MessageUpload>.Get(SocketStatus.Success, "", MessageUpload.Get(0, 0, 0, 0));
            byte[] info = Encoding.UTF8.GetBytes(Formatting.SetJson(upload1));
            info = ByteArrayProcess.CompressByteArray(info);

            SendBuffer.StartPacket();
            SendBuffer.Manager.WriteInt(info.Length, true);
            SendBuffer.Manager.WriteBuffer(info);
            SendBuffer.EndPacket();

            Send();

            // The file is closed and the record updated whatever the Send above returned.
            send.CloseFile();


            // Only channel 1 updates a local record. Other channels just close the file, and an
            // operation not listed here leaves records unchanged.
            switch (channelType)
            {
                case 1:
                    switch (so)
                    {
                        case SocketOperation.SchUpload:
                            Pal_ListUpload updateUpload = new Pal_ListUpload();
                            // int.Parse throws FormatException if the ID entry is not an integer,
                            // and nothing in this class catches it.
                            updateUpload.ID = int.Parse(Infos["ID"].ToString());
                            updateUpload.ProgressValue = 100;
                            updateUpload.SoftID = softID;
                            updateUpload.State = "上传完毕";
                            new Pal_ListUploadBLL().UpdateUploadList(updateUpload);

                            Record("小学上传", "客户端,上传成功资料ID:" + softID);
                            break;
                        case SocketOperation.EditorUpload:

                            Pal_PEditorListUpload update = new Pal_PEditorListUpload();
                            update.ID = int.Parse(Infos["ID"].ToString());
                            update.ProgressValue = 100;
                            update.SoftID = softID;
                            update.State = "上传完毕";
                            new Pal_PEditorListUploadBLL().UpdateUploadList(update);

                            Record("小学上传", "编辑端,上传成功资料ID:" + softID);
                            break;
                        case SocketOperation.SchReplace:

                            Pal_MReplace replace = new Pal_MReplace();
                            replace.ID = int.Parse(Infos["ID"].ToString());
                            replace.ProgressValue = 100;
                            replace.State = "上传完毕";
                            new Pal_MReplaceBLL().UpdateUploadList(replace);

                            Record("小学资料替换", "编辑端,上传成功资料ID:" + replace.SoftID);
                            break;
                    }
                    break;
            }

            return true;
        }

        #endregion
    }
}
