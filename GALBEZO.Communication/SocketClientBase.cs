/*
 * Base class of the socket clients. Each instance stays in the shared ConnectionClient list from
 * construction until it is disposed. Connect opens a socket for the channel and tries again every
 * second until it connects or CTaskStatus becomes Wait. CloseSocket and Dispose lead into each
 * other, but the teardown runs only once: the socket is closed, the subclass releases its
 * resources, and the instance leaves the list.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Threading;
using GALBEZO.Msg;

namespace GALBEZO.Communication
{
    /// <summary>
    /// Socket连接类属性、方法
    /// </summary>
    public abstract class SocketClientBase : IDisposable
    {
        /// <summary>
        /// Receives the status text of each connecting step, so each subclass decides how to report
        /// it.
        /// </summary>
        public abstract void ConnectCallBack(string msg);
        public TaskStatus CTaskStatus { get; set; }

        /// <summary>
        /// Every instance is registered from construction until Dispose. The list is locked because
        /// instances can be created and disposed on different threads.
        /// </summary>
        protected static List<SocketClientBase> ConnectionClient = new List<SocketClientBase>();

        /// <summary>
        /// C-S通讯Socket
        /// </summary>
        public Socket Client { get; private set; }


        #region 构造函数 & 析构函数
        public SocketClientBase()
        {
            Add(this);
        }

        ~SocketClientBase()
        {
            // The finalizer passes false, so DisposeManager is skipped, but the socket,
            // DisposeUnManager and list removal steps still run.
            Dispose(false);
        }
        #endregion

        #region 其他方法
        private static void Add(SocketClientBase scb)
        {
            lock (ConnectionClient) { ConnectionClient.Add(scb); }
        }
        private static void Remove(SocketClientBase scb)
        {
            lock (ConnectionClient) { ConnectionClient.Remove(scb); }
        }

        #endregion

        #region 工作方法
        /// <summary>
        /// 连接到服务器
        /// </summary>
        public bool Connect(int type)
        {
            ConnectCallBack("等待连接");
            Client = SocketConnection.MainConnectionSocket(type);
            // Retry marks the connecting phase; another thread that sets Wait makes the loop
            // return false at its next check.
            CTaskStatus = TaskStatus.Retry;
            while (!Client.Connected)
            {
                if (CTaskStatus == TaskStatus.Wait)
                {
                    return false;
                }
                ConnectCallBack("正在连接");
                Thread.Sleep(1000);
                // A new socket is made on each attempt, because MainConnectionSocket returns an
                // unconnected socket when the server does not answer.
                Client = SocketConnection.MainConnectionSocket(type);
            }
            ConnectCallBack("连接成功，等待响应");
            return true;
        }

        /// <summary>
        /// 关闭连接
        /// </summary>
        public void CloseSocket()
        {
            try
            {
                lock (this)
                {
                    if (this.Client != null)
                    {
                        // Close(2000) allows up to two seconds for pending data to be sent before
                        // closing.
                        if (this.Client.Connected)
                            this.Client.Close(2000);
                        this.Client.Dispose();
                        this.Client = null;
                    }
                }

                // This Dispose calls CloseSocket again; that nested call finds Client null and
                // _isDisposed true, so it does nothing more.
                this.Dispose();
            }
            catch (ObjectDisposedException objEx)
            {
                // 可忽略错误 
                Console.WriteLine(String.Format("可忽略错误 Error:{0}  .", objEx.Message));
            }
            catch (Exception ex)
            {
                ErrorLog.WriteSocket(ex, "Socket");
            }
        }



        #region IDisposable Members

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        private bool _isDisposed;//判断当前对象是否已经被销毁

        /// 释放托管资源
        protected abstract void DisposeManager();

        /// 释放非托管资源
        protected abstract void DisposeUnManager();

        /// <param name="disposing">是否销毁托管资源和非托管资源</param>

        private void Dispose(bool disposing)
        {
            // A second Dispose call does nothing.
            if (!this._isDisposed)//判断是否已经被销毁
            {
                // The flag is set before CloseSocket runs, so the Dispose that CloseSocket calls
                // back returns at once instead of recursing.
                this._isDisposed = true;
                //如果是销毁所有的资源
                if (disposing)
                {
                    //销毁托管资源
                    this.DisposeManager();
                }
                this.CloseSocket();
                this.DisposeUnManager();
                // Once removed, GetClientSocketInfoByID no longer finds this instance by its task
                // id.
                Remove(this);
                GC.Collect();
            }
            this._isDisposed = true;
        }
        #endregion

        #endregion
    }
}
