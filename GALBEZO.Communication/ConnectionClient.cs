/*
 * Keeps the per-upload connection state. Each ClientSocketInfo ties together a socket, the open
 * file stream, an id tag, a status and a progress callback, and the static ConnectionClient list
 * holds every info currently registered. Uploaders add an info to the list and check its status
 * between chunks. Dispose is the teardown step: it sets the status to Wait so a running send loop
 * stops, closes the file and socket, reports through the callback and removes the info from the
 * list. Of the Status values, the send loops act only on Start and Wait.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;
using GALBEZO.Msg;

namespace GALBEZO.Communication
{
    /// <summary>
    /// 上传下载状态
    /// </summary>
    public enum Status
    {
        /// <summary>
        /// 无
        /// </summary>
        None = 0,

        /// <summary>
        /// 等待
        /// </summary>
        Wait = 1,

        /// <summary>
        /// 开始
        /// </summary>
        Start = 2,

        /// <summary>
        /// 重试
        /// </summary>
        Retry = 3,

        /// <summary>
        /// 结束
        /// </summary>
        End = 4,

        /// <summary>
        /// 检查
        /// </summary>
        Check = 5,
    }

    /// <summary>
    /// 客户端信息类
    /// </summary>
    public class ClientSocketInfo : IDisposable
    {
        /// <summary>
        /// 客户端
        /// </summary>
        public static List<ClientSocketInfo> ConnectionClient = new List<ClientSocketInfo>();

        System.IO.FileStream file;

        /// <summary>
        /// 文件流
        /// </summary>
        public System.IO.FileStream File { get { return file; } set { file = value; } }

        System.Net.Sockets.Socket client;

        /// <summary>
        /// 客户端
        /// </summary>
        public System.Net.Sockets.Socket Client { get { return client; } set { client = value; } }

        object tag;

        /// <summary>
        /// 上传标识
        /// </summary>
        public object Tag { get { return tag; } set { tag = value; } }

        Status status;

        /// <summary>
        /// 当前状态
        /// </summary>
        public Status  SocketStatus { get { return status; } set { status = value; } }

        /// <summary>
        /// Called as (progress, tag text, message). Every teardown path calls it with progress -1,
        /// so it and Tag must be set before Dispose runs.
        /// </summary>
        Action<int, string, string> changeThreadBar;

        /// <summary>
        /// 改变进度条
        /// </summary>
        public Action<int, string, string> ChangeThreadBar { get { return changeThreadBar; } set { changeThreadBar = value; } }

        /// <summary>
        /// 析构方法
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {

                try
                {
                    // The calling thread blocks here for one second, again after closing a socket
                    // and again before the final report, so teardown takes up to three seconds.
                    // Setting Wait is what the send loops test before each chunk, so a loop on
                    // another thread stops at its next check.
                    Thread.Sleep(1000);
                    //停止读取文件
                    SocketStatus = Status.Wait;
                    changeThreadBar(-1, tag.ToString(), "正在暂停");
                    if (file != null)
                    {
                        //关闭文件
                        try
                        {
                            // File errors are swallowed so the socket is still closed.
                            file.Flush();
                            file.Close();
                            file.Dispose();
                        }
                        catch (Exception) { }
                    }
                    //判断连接
                    if (client != null)
                    {
                        changeThreadBar(-1, tag.ToString(), "正在暂停");
                        //判断连接是否建立
                        if (client.Connected)
                        {
                            //关闭接受与发送
                            client.Shutdown(SocketShutdown.Both);
                        }

                        //关闭连接
                        client.Close();
                        //释放连接
                        client.Dispose();

                        Thread.Sleep(1000);
                    }
                    
                    Thread.Sleep(1000);
                    changeThreadBar(-1, tag.ToString(), "暂停上传");
                }
                catch (Exception)
                {
                    changeThreadBar(-1, tag.ToString(), "暂停上传");
                }
                //从连接列表中删除
                try
                {
                    // Removal runs even if the block above threw. StartSend checks list membership
                    // afterwards to learn whether the info was already released.
                    ConnectionClient.Remove(this);
                }
                catch(Exception) { }
            }
        }

        /// <summary>
        /// 释放连接
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }
    }
}
