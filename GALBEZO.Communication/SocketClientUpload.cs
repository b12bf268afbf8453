/*
 * Represents one upload task tied to an open file stream and identified by a task id. Progress and
 * status go to a callback that receives the progress, the task id and the status in that order.
 * Instances are found by id in the shared ConnectionClient collection while its lock is held.
 * Disposing unmanaged resources moves the task to Wait, reports that it is pausing, closes the
 * file, then moves to End and reports that it has paused.
 */
using System;
using System.Net.Sockets;
using System.IO;
using GALBEZO.Msg;

namespace GALBEZO.Communication
{
    public class SocketClientUpload : SocketClientBase
    {
        public FileStream File { get; private set; }
         /// <summary>编码ID,用于找到相应指令组。 </summary>
        public string TaskID { get; private set; }
        private Action<int, string, string> taskProgress;

        public SocketClientUpload(string id, Action<int, string, string> action, FileStream file)
        {
            TaskID = id;
            taskProgress = action;
            File = file;
        }

        public void TaskProgress(int progress, string status)
        {
            taskProgress(progress, TaskID, status);
        }

        /// <summary>
        /// 通过查询标号获取Socket信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static SocketClientUpload GetClientSocketInfoByID(string id)
        {
            lock (SocketClientBase.ConnectionClient)
            {
                // Returns the first entry whose TaskID matches; the loop ends with null when none
                // matches.
                foreach (SocketClientUpload socketInfo in SocketClientBase.ConnectionClient)
                {
                    if (socketInfo.TaskID.ToString().Equals(id))
                    {
                        return socketInfo;
                    }
                }
                return null;
            }
        }

        public void CloseFile()
        {
            // The check is repeated inside the lock, and File is set to null at the end, so a
            // second call does nothing.
            if (File != null)
            {
                lock (File)
                {
                    if (File != null)
                    {
                        try
                        {
                            // Flushing first writes buffered data before the stream closes. An
                            // already-disposed stream is ignored, and other errors are shown and
                            // logged before Dispose still runs.
                            File.Flush();
                            File.Close();
                        }
                        catch (ObjectDisposedException)//文件流已进行释放操作。
                        {}
                        catch (Exception ex)
                        {
                            ShowInfo.ShowError(ex.Message);
                            ErrorLog.WriteUpload(ex, "File");
                        }
                        File.Dispose();
                        File = null;
                    }
                }
            }
        }

        protected override void DisposeUnManager()
        {
            // Status and message steps bracket CloseFile, so the callback sees "pausing" before
            // the file closes and "paused" after it.
            this.CTaskStatus = TaskStatus.Wait;
            this.ConnectCallBack("正在暂停");
            this.CloseFile();
            this.CTaskStatus = TaskStatus.End;
            this.ConnectCallBack("已暂停");
        }

        protected override void DisposeManager()
        {}

        public override void ConnectCallBack(string msg)
        {
            // Status messages are reported with -1 in place of a progress value.
            TaskProgress(-1, msg);
        }
    }
}
