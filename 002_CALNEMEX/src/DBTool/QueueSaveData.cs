/*
 * Separates writing from receiving: AddQueue only queues, one background thread drains the queue
 * into a UTF-8 file opened in append mode, and Dispose waits for the queue to empty before closing
 * the file.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Text;
using System.Threading;

namespace CALNEMEX.DBTool
{
    /// <summary>
    /// 目标数据存储：接收线程只入队，后台线程按序追加写入本次连接的文本文件
    /// </summary>
    public class QueueSaveData : IDisposable
    {
        private readonly BlockingCollection<string> queue = new BlockingCollection<string>();
        private readonly StreamWriter writer;
        private readonly Thread thread;

        /// <summary>
        /// 在 folderPath 中为本次连接新建一个文件，如 Targets_20260101120000.txt
        /// </summary>
        public QueueSaveData(string folderPath)
        {
            string file = Path.Combine(folderPath, "Targets_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".txt");
            writer = new StreamWriter(file, true, Encoding.UTF8);
            // As a background thread, it does not keep the process alive if Dispose is never
            // called.
            thread = new Thread(Write) { IsBackground = true, Name = "QueueSaveData" };
            thread.Start();
        }

        /// <summary>
        /// 记录入队，不阻塞调用线程
        /// </summary>
        public void AddQueue(string record)
        {
            try { queue.Add(record); }
            catch (InvalidOperationException) { }  // 已 Dispose：断开时接收线程可能还送来最后一帧
        }

        private void Write()
        {
            try
            {
                foreach (string record in queue.GetConsumingEnumerable())
                {
                    writer.WriteLine(record);
                    // Flushes only when the queue is empty at that moment, so a burst of 50
                    // records gives one flush after the 50th.
                    if (queue.Count == 0)
                        writer.Flush();
                }
            }
            catch (Exception ex)
            {
                LogProc.Log.Error("QueueSaveData Write Ex\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// 写完已入队的记录后关闭文件
        /// </summary>
        public void Dispose()
        {
            // Order matters: CompleteAdding ends the consuming loop once the queue is drained,
            // Join waits for that loop, and only then is the writer closed.
            queue.CompleteAdding();
            thread.Join();
            writer.Dispose();
        }
    }
}
