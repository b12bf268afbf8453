/*
 * Each public method picks a log name (Error, Content, Socket, Upload, or one the caller passes)
 * and joins any context and exception text before handing it to Write, which appends it to that
 * name's file.
 */
using System;
using System.IO;

namespace GALBEZO.Msg
{
    /// <summary>
    /// 日志：写在 我的文档\eNet\Log 下，每类一个文件，逐条追加。
    /// </summary>
    public static class ErrorLog
    {
        /// <summary>
        /// Shared by all callers so that entries from different threads are appended one at a time
        /// and not interleaved.
        /// </summary>
        private static readonly object locker = new object();

        public static void WriteError(Exception e)
        {
            Write("Error", e.ToString());
        }

        public static void WriteError(Exception e, string context)
        {
            Write("Error", context + Environment.NewLine + e);
        }

        public static void WriteContent(Exception e, string context)
        {
            Write("Content", context + Environment.NewLine + e);
        }

        public static void WriteContentLog(string content)
        {
            Write("Content", content);
        }

        /// <summary>
        /// 写入名为 logName 的日志（调用方在名字里带上日期，即一天一个文件）
        /// </summary>
        public static void WriteDailyLog(string message, string logName)
        {
            Write(logName, message);
        }

        public static void WriteSocket(Exception e, string context)
        {
            Write("Socket", context + Environment.NewLine + e);
        }

        public static void WriteUpload(Exception e, string context)
        {
            Write("Upload", context + Environment.NewLine + e);
        }

        private static void Write(string logName, string text)
        {
            // Any failure, such as a locked file, is swallowed so that logging never throws into
            // the caller.
            try
            {
                string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "eNet", "Log");
                lock (locker)
                {
                    Directory.CreateDirectory(folder);
                    // Each entry starts with a local timestamp; WriteSocket, for example, appends
                    // to Socket.log, and a multi-line exception continues onto the following
                    // lines.
                    File.AppendAllText(Path.Combine(folder, logName + ".log"),
                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + text + Environment.NewLine);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
