/*
 * Uploads one local file to a server over a socket, resuming from an offset the server reports.
 * StartSend opens the file and can first ask a web service whether the file's SHA-1 is already
 * known. It then sends a header (codes, a JSON description chosen by sendCode, name, last-write
 * time, length), reads the resume offset, and streams the body in 204800-byte packets through
 * SendFile or ContinueSendFile. Both loops read the CTaskStatus of the shared SocketClientUpload
 * before each packet, so another thread can pause them. LastProcess then reads the server's
 * verdict, updates the matching upload-list record and disposes the connection; each early return
 * before sending also disposes it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using GALBEZO.BLL;
using GALBEZO.Model;
using GALBEZO.Msg;
using GALBEZO.Tool;

namespace GALBEZO.Communication
{
    public class FileSendMSocket : RecordLog
    {
        /// <summary>
        /// Opens the file read-only and returns the open stream, which the caller must dispose. It
        /// reports the file's last-write time through time and its bare name without directory
        /// through name. A missing or locked file makes the open throw; StartSend catches that and
        /// pauses the task.
        /// </summary>
        public FileStream GetFileStream(string fileName, out string name, out DateTime time)
        {
            time = DateTime.Now;
            name = "";
            System.IO.FileInfo file = new FileInfo(fileName);//根据路径创建该文件的对象
            FileStream fileStream = file.OpenRead();//以只读的方式打开指定的文件
            time = file.LastWriteTime;
            name = file.Name;
            return fileStream;
        }

        /// <summary>
        /// Runs one whole upload and always returns infos["ID"], whether it succeeds, fails or
        /// pauses. Outcomes reach the caller only through action and the dialogs. infos must hold
        /// the keys ID, userid, ChannelType, signature, enetapi, Path and checkrepeat, because the
        /// indexer throws on a missing key. infos must not already hold Sha1, because
        /// Dictionary.Add throws on a duplicate key.
        /// </summary>
        public string StartSend(Dictionary<string, string> infos, Action<int, string, string> action, string sendCode)
        {
            string id = infos["ID"].ToString();
            //创建客户端Socket，连接到服务器
            string fileName;
            DateTime createTime;
            long seekSite = 0;

            FileStream file = null;

            string userID = infos["userid"].ToString();
            int sType = AdditionalMethod.ToInt(infos["ChannelType"]);
            string signature = infos["signature"].ToString();
            string enetapi = infos["enetapi"].ToString();
            string path = infos["Path"].ToString();
            bool checkrepeat = false;
            // The ?. guards only against a null value under checkrepeat, not a missing key. Text
            // that is not a bool leaves checkrepeat false, so the repeat check is skipped.
            bool.TryParse(infos["checkrepeat"]?.ToString() ?? "false",out checkrepeat);
            // file is still null here. The stream opened below goes to the send methods directly,
            // not through this object.
            SocketClientUpload serverInfo = new SocketClientUpload(id, action, file);

            // On a failed connect, action is not invoked. The method just disposes the client and
            // returns the ID.
            if (!serverInfo.Connect(sType))
            {
                serverInfo.Dispose();
                return id;
            }

            try
            {
                file = GetFileStream(path, out fileName, out createTime);

                if (file == null) { serverInfo.Dispose(); return id; }
            }
            catch (Exception ex)
            {
                ShowInfo.ShowError(ex.Message.ToString());
                action.Invoke(-1, id, "已暂停");
                serverInfo.Dispose();
                return id;
            }



            //Sha1验证
            try
            {
            // Hashing reads the stream. This is why both send methods move file.Position before
            // sending.
            string sha1 = Security.GetSHA1(file);
            if(checkrepeat)
            {
                var softInfo = new SoftInfo();
                // A null result covers a non-200 status and any request or parse error. It is
                // handled below like a repeat: the task is shown paused and the upload stops.
                var validate = softInfo.CheckRepeat(enetapi, sha1, file.Length, userID, signature);

                if(validate != null)
                {
                    if(validate.Repeat)
                    {
                        action.Invoke(-1, id, "已暂停");
                        ShowInfo.ShowError("该资源与示例平台资源" + validate.InfoID + "重复，无法再次上传。");
                        serverInfo.Dispose();
                        return id;
                    }
                }
                else
                {
                    action.Invoke(-1, id, "已暂停");
                    ShowInfo.ShowError("上传时出现问题，请重启客户端后再试。");
                    serverInfo.Dispose();
                    return id;
                }
            }

            infos.Add("Sha1", sha1);

            long packetCountSize = file.Length;        //数据包总长度
            // Splits the length into full packets plus a remainder. For example, a file of 500000
            // bytes gives packetCount 2 (409600 bytes) and lastDataPacket 90400. A file shorter
            // than 204800 bytes gives packetCount 0, and the whole file goes as the remainder.
            int packetCount = (int)(packetCountSize / 204800);    //数据包总个数
            int lastDataPacket = (int)(packetCountSize - 204800 * packetCount);   //最后一个数据包中的数据字节个数

            serverInfo.CTaskStatus = TaskStatus.Start;
            serverInfo.TaskProgress(-1, "正在连接");
            // The last argument is the full file length, sent to the server before it replies with
            // a resume offset.
            SendMessage(infos, serverInfo, fileName, createTime, sendCode, 204800, packetCountSize);


            //断点发送请求
            try
            {
                // The server answers the header with a resume offset as UTF-8 text. If the receive
                // fails or the text is not a number, seekSite stays 0 and the whole file is sent
                // from the start.
                long.TryParse(Encoding.GetEncoding("UTF-8").GetString(SocketData.ReceiveDataWithSecret(serverInfo.Client)), out seekSite);//断点
            }
            catch (Exception) { }


            if (seekSite > 0)
            {
                // Recomputes the packets still to send from the offset. With 500000 bytes and
                // seekSite 204800, ss = 295200 / 204800 = 1 full packet, and lastDataPacket =
                // 500000 - 204800 - 204800 = 90400. packetCount keeps the whole-file value so
                // progress stays relative to the full file.
                int ss = (int)((file.Length - seekSite) / 204800);
                lastDataPacket = (int)(file.Length - seekSite - 204800 * ss);
                ContinueSendFile(ss, seekSite, id, serverInfo, file, packetCount, lastDataPacket);
            }
            else
            {
                SendFile(id, serverInfo, file, packetCount, lastDataPacket);
            }

            // A pause has disposed the connection already. Otherwise, also after a failed send,
            // this waits for the server's verdict and disposes the connection.
            if (serverInfo.CTaskStatus != TaskStatus.End)
                LastProcess(id, infos, sendCode, serverInfo);
            return id;
            }
            finally
            {
                // The finally disposes the stream on every path after it opened, including
                // exceptions from the hash or the repeat check, which propagate to the caller.
                file.Dispose();
            }
        }

        /// <summary>
        /// Sends the header as separate framed messages in a fixed order the server reads: the
        /// verification text, sendCode, the JSON description for that code, file name, last-write
        /// time as yyyy-MM-dd HH:mm:ss, and total length in bytes. A sendCode outside the switch
        /// sends no JSON message, but the name, time and length still follow.
        /// </summary>
        private void SendMessage(Dictionary<string, string> infos, SocketClientUpload clinetInfo, string fileName, DateTime createTime, string sendCode, long packetSize, long packetCountSize)
        {
            SocketData.SendData(clinetInfo.Client, Encoding.GetEncoding("UTF-8").GetBytes("<TEST_CODE>"));//发送验证码
            SocketData.SendData(clinetInfo.Client, Encoding.GetEncoding("UTF-8").GetBytes(sendCode));
            switch (sendCode)
            {
                case "0x002":
                    Record("中学上传", "客户端");
                    SocketData.SendData(clinetInfo.Client, Encoding.GetEncoding("UTF-8").GetBytes(Formatting.SetJson(FileReceiveMClientInfo.CreateClientSoftInfo(infos))));
                    break;
                case "0x003":
                    Record("中学上传", "编辑端");
                    var v = Formatting.SetJson(FileReceiveMEditorInfo.CreateEditorSoftInfo(infos)); 
                    // Only the editor-upload JSON is also written to the content log before
                    // sending.
                    ErrorLog.WriteContentLog(v);
                    SocketData.SendData(clinetInfo.Client, Encoding.GetEncoding("UTF-8").GetBytes(v));
                    break;
                case "0x004":
                    Record("中学资料替换", "编辑端");
                    SocketData.SendData(clinetInfo.Client, Encoding.GetEncoding("UTF-8").GetBytes(Formatting.SetJson(FileReceiveEditorReplaceInfo.CreateEditorReplaceSoftInfo(infos))));
                    break;
                case "0x008":
                    Record("中学上传", "客服端");
                    SocketData.SendData(clinetInfo.Client, Encoding.GetEncoding("UTF-8").GetBytes(Formatting.SetJson(FileReceiveMSupportInfo.CreateSupportSoftInfo(infos))));
                    break;
                case "0x009":
                    Record("中学征集上传", "编辑端");
                    SocketData.SendData(clinetInfo.Client, Encoding.GetEncoding("UTF-8").GetBytes(Formatting.SetJson(FileReceiveEditorCollectInfo.CreateEditorCollectSoftInfo(infos))));
                    break;
            }
            SocketData.SendData(clinetInfo.Client, Encoding.GetEncoding("UTF-8").GetBytes(fileName));
            SocketData.SendData(clinetInfo.Client, Encoding.GetEncoding("UTF-8").GetBytes(createTime.ToString("yyyy-MM-dd HH:mm:ss")));
            SocketData.SendData(clinetInfo.Client, Encoding.GetEncoding("UTF-8").GetBytes(packetCountSize.ToString()));//数据包总长度
        }

        /// <summary>
        /// Sends the file from byte 0. Each full packet goes as its own 204800-byte message, then
        /// the remainder as one shorter message. Once all are sent, the status becomes Wait and
        /// progress shows 100.
        /// </summary>
        private void SendFile(string id, SocketClientUpload info, FileStream file, int packetCount, int lastDataPacket)
        {
            try
            {
                //发送每一个数据文件
                byte[] buffer = new byte[204800];

                int nStep = 0;
                int progress = 0;
                info.TaskProgress(progress, "正在上传");
                // Rewinds after the SHA-1 hash consumed the stream.
                file.Position = 0;
                for (int i = 0; i < packetCount; i++)
                {
                    nStep++;
                    // The status is checked before every packet, so another thread can pause
                    // between packets (Wait while pausing, End once paused). Retry neither reads
                    // nor sends the packet, but the loop still advances.
                    if (info.CTaskStatus == TaskStatus.Wait || info.CTaskStatus == TaskStatus.End)
                    {
                        info.TaskProgress(progress, "已暂停");
                        return;
                    }
                    if (info.CTaskStatus == TaskStatus.Start)
                    {
                        file.Read(buffer, 0, buffer.Length);
                        SocketData.SendData(info.Client, buffer);

                        // Progress is the whole-number percent of full packets sent, reported only
                        // when it grows. With packetCount 2, it goes 50 then 100. The remainder
                        // does not count toward this percent.
                        if ((int)((float)nStep / (float)packetCount * 100) > progress)
                        {
                            progress = (int)((float)nStep / (float)packetCount * 100);
                            info.TaskProgress(progress, "正在上传");
                        }
                    }
                }
                //发送剩余的字节
                if (lastDataPacket != 0)
                {
                    // A new buffer of exactly the remainder's length, so the last message carries
                    // no padding.
                    buffer = new byte[lastDataPacket];
                    file.Read(buffer, 0, buffer.Length);
                    SocketData.SendData(info.Client, buffer);
                }
                progress = 100;
                // Setting Wait after the last byte is what StartSend tests, together with End, to
                // decide whether LastProcess still runs.
                info.CTaskStatus = TaskStatus.Wait;
                info.TaskProgress(progress, "最后验证");
            }
            catch (Exception e)
            {
                // Send or read errors are only logged with the current stream position. StartSend
                // then still runs LastProcess on the same connection.
                ErrorLog.WriteUpload(e, "Position:" + file.Position + " ID:" + id);
            }
        }

        /// <summary>
        /// Resumes a send at byte offset done. needPacketCount full packets follow, then
        /// lastDataPacket bytes, both computed from the offset by StartSend. Unlike SendFile, the
        /// remainder is sent only while the status is still Start.
        /// </summary>
        private void ContinueSendFile(int needPacketCount, long done, string id, SocketClientUpload info, FileStream file, int packetCount, int lastDataPacket)
        {
            try
            {
                int DefPacketSize = 204800;//默认包的大小
                //发送每一个数据文件
                byte[] b = new byte[DefPacketSize];
                file.Position = done;//定位到起始位置
                // Seeds the step and percent from packets already on the server. With done 204800
                // and packetCount 2, nStep is 1 and the first report is 50 percent.
                int nStep = (int)(done / DefPacketSize);
                int nProgress = (int)(((float)nStep / (float)packetCount) * 100);

                info.TaskProgress(nProgress, "正在上传");
                for (int i = 0; i < needPacketCount; i++)
                {
                    nStep++;
                    if (info.CTaskStatus == TaskStatus.Wait || info.CTaskStatus == TaskStatus.End)
                    {
                        info.TaskProgress(nProgress, "已暂停");
                        return;
                    }
                    if (info.CTaskStatus == TaskStatus.Start)
                    {
                        file.Read(b, 0, b.Length);
                        SocketData.SendData(info.Client, b);

                        if ((int)(((float)nStep / (float)packetCount) * 100) > nProgress)
                        {
                            nProgress = (int)(((float)nStep / (float)packetCount) * 100);
                            info.TaskProgress(nProgress, "正在上传");
                        }
                    }
                }
                //发送剩余的字节
                if (lastDataPacket != 0 && info.CTaskStatus == TaskStatus.Start)
                {
                    b = new byte[lastDataPacket];
                    file.Read(b, 0, b.Length);
                    SocketData.SendData(info.Client, b);
                }
                nProgress = 100;
                info.CTaskStatus = TaskStatus.Wait;
                info.TaskProgress(nProgress, "最后验证");
            }
            catch (Exception e)
            {
                // Logs the resume offset as well, so a failed resume can be matched to where it
                // began.
                ErrorLog.WriteUpload(e, "Position:" + file.Position + " Done:" + done + " ID:" + id);
            }
        }

        /// <summary>
        /// Reads the server's closing messages in order. The first must be 0x005, then 0x006; for
        /// 0x002 and 0x003 a third message carries the server's ID for the uploaded item. Any other
        /// reply, or an exception, shows an error and reports a failed upload with progress 0. The
        /// connection is disposed at the end on every path, because the catch does not rethrow.
        /// </summary>
        private void LastProcess(string id, Dictionary<string, string> infos, string sendCode, SocketClientUpload info)
        {
            try
            {
                string message = Encoding.GetEncoding("UTF-8").GetString(SocketData.ReceiveDataWithSecret(info.Client));
                if (message.Equals("0x005"))
                {
                    message = Encoding.GetEncoding("UTF-8").GetString(SocketData.ReceiveDataWithSecret(info.Client));
                    if (message.Equals("0x006"))
                    {
                        switch (sendCode)
                        {
                            case "0x002":
                                // The third message is stored as SoftID in the local upload-list
                                // row whose ID is the task ID.
                                message = Encoding.GetEncoding("UTF-8").GetString(SocketData.ReceiveDataWithSecret(info.Client));
                                Pal_ListUpload upload = new Pal_ListUpload
                                {
                                    ID = AdditionalMethod.ToInt(id),
                                    ProgressValue = 100,
                                    SoftID = message,
                                    State = "上传完毕"
                                };
                                new Pal_ListUploadBLL().UpdateUploadList(upload);
                                info.TaskProgress(100, "上传完毕");
                                Record("中学上传", "客户端,上传成功资料ID:" + message);
                                break;
                            case "0x003":
                                message = Encoding.GetEncoding("UTF-8").GetString(SocketData.ReceiveDataWithSecret(info.Client));
                                Pal_MEditorListUpload editorUpload = new Pal_MEditorListUpload
                                {
                                    ID = AdditionalMethod.ToInt(id),
                                    ProgressValue = 100,
                                    SoftID = message,
                                    State = "上传完毕"
                                };
                                new Pal_MEditorListUploadBLL().UpdateUploadList(editorUpload);
                                info.TaskProgress(100, "上传完毕");
                                Record("中学上传", "编辑端,上传成功资料ID:" + message);
                                break;
                            // The replace and collect uploads read no third message. Their rows
                            // are updated with progress and state only.
                            case "0x004":
                                Pal_MReplace dbEditorReplaceUpload = new Pal_MReplace
                                {
                                    ID = AdditionalMethod.ToInt(id),
                                    ProgressValue = 100,
                                    State = "上传完毕"
                                };
                                new Pal_MReplaceBLL().UpdateUploadList(dbEditorReplaceUpload);
                                info.TaskProgress(100, "上传完毕");
                                Record("中学资料替换", "编辑端,上传成功资料ID:" + dbEditorReplaceUpload.SoftID);
                                break;
                            case "0x009":
                                Pal_MEditorCollectListUpload dbEditorCollect = new Pal_MEditorCollectListUpload
                                {
                                    ID = AdditionalMethod.ToInt(id),
                                    ProgressValue = 100,
                                    State = "上传完毕"
                                };
                                new Pal_MEditorCollectListUploadBLL().UpdateUploadList(dbEditorCollect);
                                info.TaskProgress(100, "上传完毕");
                                Record("中学征集上传", "编辑端,上传成功");
                                break;
                            // Any other code, 0x008 included, only reports completion and writes
                            // no local record.
                            default:
                                info.TaskProgress(100, "上传完毕");
                                break;
                        }
                    }
                    else
                    {
                        ShowInfo.ShowError("最后验证时出现错误，请稍后再试！");
                        ErrorLog.WriteUpload(new Exception(message), "Method:LastProcess");
                        info.TaskProgress(0, "上传失败，请重新上传");
                    }
                }
                else
                {
                    ShowInfo.ShowError("文件传输时出现错误，请联系e网通客服！");
                    ErrorLog.WriteUpload(new Exception(message), "Method:LastProcess");
                    info.TaskProgress(0, "上传失败，请重新上传");
                }
            }
            catch (Exception e)
            {
                ShowInfo.ShowError("资料上传时出现错误，请联系e网通客服！");
                ErrorLog.WriteUpload(e, "ID:" + id);
                info.TaskProgress(0, "上传失败，请重新上传");
            }
            info.Dispose();
        }
    }
}
