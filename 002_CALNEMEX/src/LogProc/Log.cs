/*
 * Appends timestamped lines tagged with a level to a per-day file. Writes from all threads go
 * through one lock, and any failure is swallowed.
 */
using System;
using System.IO;

namespace LogProc
{
    /// <summary>
    /// 日志：每天一个文件 Log/yyyyMMdd.log，放在程序目录下。可在任意线程调用，从不抛出异常。
    /// </summary>
    public static class Log
    {
        private static readonly object locker = new object();

        public static void Error(string message)
        {
            Write("ERROR", message);
        }

        public static void Debug(string message)
        {
            Write("DEBUG", message);
        }

        private static void Write(string level, string message)
        {
            try
            {
                // The time is taken before the lock, so under contention lines may land slightly
                // out of timestamp order; the file name and the line both use this same instant.
                DateTime now = DateTime.Now;
                string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
                lock (locker)
                {
                    Directory.CreateDirectory(dir);
                    File.AppendAllText(Path.Combine(dir, now.ToString("yyyyMMdd") + ".log"),
                        now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " [" + level + "] " + message + Environment.NewLine);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
