/*
 * Runs a queue of upload tasks one at a time on a background thread. Each task's string result is
 * treated as an id and removed from the pending id list. Instances register in the static task
 * list, which CheckQueue searches by id and which also serves as the lock for edits to the id
 * lists. Pause stops the loop, disposes the related upload clients in most states, deregisters the
 * instance and aborts the thread.
 */
using System;
using System.Collections.Generic;
using GALBEZO.Msg;
using System.Threading.Tasks;
using System.Threading;

namespace GALBEZO.Communication
{
    public class QueueTask : IDisposable
    {
        /// <summary>
        /// The tasks are expected unstarted, because the worker calls Start on each one before
        /// waiting on it.
        /// </summary>
        Queue<Task<string>> que;
        Thread th;
        /// <summary>
        /// The caller's list is stored as is, not copied, so the caller sees ids disappear as tasks
        /// finish.
        /// </summary>
        List<string> queue;
        bool run = true;
        public List<string> Queue { get { return this.queue; } }
        List<string> finished = new List<string>();
        /// <summary>
        /// Stays empty until Start sets it to the first pending id.
        /// </summary>
        string runningid = "";
        public List<string> Finished { get { return this.finished; } }
        public string Runningid { get { return this.runningid; } }
        public bool Run { get { return run; } }
        /// <summary>
        /// Under the registry lock, returns the first instance whose running id or any pending id
        /// equals id, or null. The inner break leaves only the id loop, so the null check below
        /// ends the outer scan.
        /// </summary>
        public static QueueTask CheckQueue(string id)
        {
            QueueTask qtask = null;
            lock (task)
            {
                foreach (QueueTask qt in task)
                {
                    if (qt.Runningid.Equals(id))
                    {
                        qtask = qt;
                        break;
                    }
                    else
                    {
                        foreach (string oid in qt.queue)
                        {
                            if (oid.Equals(id))
                            {
                                qtask = qt;
                                break;
                            }

                        }
                    }
                    if (qtask != null)
                    {
                        break;
                    }
                }
            }
            return qtask;
        }

        /// <summary>
        /// Start reads idList[0], so the list must be non-empty before Start is called.
        /// </summary>
        public QueueTask(List<string> idList,Queue<Task<string>> que)
        {
            this.que = que;
            queue = idList;
        }
        /// <summary>
        /// 任务列表
        /// </summary>
        public static List<QueueTask> task = new List<QueueTask>();

        /// <summary>
        /// Example: with ids [a, b], a task returning "a" leaves [b] and runningid becomes b. The
        /// thread sleeps 100 ms, then runs the next task. Once the list is empty, the instance
        /// removes itself from the registry.
        /// </summary>
        public void Start()
        {
            th = new Thread(() =>
            {
                object locker = new object();
                runningid = this.queue[0];               
                while (this.Run)
                {                  
                    try
                    {
                        lock (locker)
                        {
                            Task<string> t = que.Dequeue();
                            // Run is checked again after the dequeue, so a paused instance does
                            // not start the task it just took.
                            if (Run)
                            {
                                string uid = "0";

                                t.Start();
                                t.Wait();
                                uid = t.Result;                               
                                Finished.Add(uid);
                                lock (task)
                                {
                                    this.queue.Remove(uid);
                                }
                            }
                            if (this.queue.Count == 0)
                            {
                                lock (task)
                                {
                                    task.Remove(this);
                                    break;
                                }                                
                            }
                            else
                            {
                                runningid = this.queue[0];
                                Thread.Sleep(100);
                            }
                        }
                    }
                    catch (Exception er)
                    {
                        // Any failure, including one thrown by a task's Wait, is logged and then
                        // pauses the whole queue.
                        ErrorLog.WriteError(er);
                        Pause();
                    }
                }
            });
            // As a background thread, it does not keep the process alive.
            th.IsBackground = true;
            th.Start();
        }
        /// <summary>
        /// 暂停
        /// </summary>
        public void Pause()
        {
            this.run = false;
            // If no client is found for the running id, the pending clients are not disposed
            // either. The instance is still deregistered.
            SocketClientUpload c = this.FindClientByID(runningid);
            if (c != null)
            {
                if (!c.CTaskStatus.Equals("最后验证") && !c.CTaskStatus.Equals("上传完毕") && !c.CTaskStatus.Equals("正在暂停"))
                {
                        
                    c.Dispose();
                    
                    List<string> ids;
                    lock (task)
                    {
                        // The snapshot lets clients be disposed outside the lock while the worker
                        // may still remove ids.
                        ids = new List<string>(queue);
                    }
                    foreach (string item in ids)
                    {
                        c =this.FindClientByID(item);
                        if (c != null)
                        {
                            c.Dispose();
                        }
                    }
                }
            }
            lock (task)
            {
                task.Remove(this);
            }
            th.Abort();
        }

        /// <summary>
        /// 根据ID查找client
        /// </summary>
        /// <param name="id">希望模型ID</param>
        /// <returns>SocketClientUpload实例</returns>
        SocketClientUpload FindClientByID(string id)
        {
         
            return  SocketClientUpload.GetClientSocketInfoByID(id);
          

        }

        /// <summary>
        /// 释放资源
        /// </summary>
        public void Dispose()
        {
            // Dispose only aborts a started thread. It does not remove the instance from the
            // registry.
            if (th != null)
            {
                try
                {
                    th.Abort();
                    GC.Collect();
                }
                catch (Exception er)
                {
                    ErrorLog.WriteError(er);
                }
            }
        }
    }
}
