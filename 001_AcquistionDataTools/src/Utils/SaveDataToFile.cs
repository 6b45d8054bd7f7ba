/*
 * Writes each SaveData call to its own numbered file, named from the save path, the radar type and
 * the construction time. Interlocked keeps the numbering and the written count correct when calls
 * run concurrently.
 */
using System;
using System.IO;
using System.Threading;
using LogProc;

namespace AcquistionData_Tools.Utils
{
    /// <summary>
    /// 一次采集的文件写入：每次 SaveData 写一个新文件
    /// {保存路径}/{雷达类型}_{开始时间}_{序号}.bin，内容为传入的字节（整帧首尾相接）。
    /// 可由多个任务同时调用：序号各自分配，No 为已写成的文件数。
    /// </summary>
    public class SaveDataToFile
    {
        private readonly string savePath;
        private readonly string radarType;
        private readonly string startTime = DateTime.Now.ToString("yyyyMMdd_HHmmss_fff");
        private int nextNo;
        private int no;

        public int No => no;

        public SaveDataToFile(string savePath, string radarType)
        {
            this.savePath = savePath;
            this.radarType = radarType;
        }

        public void SaveData(byte[] data)
        {
            // Numbers start at 1 and print as 0001; from 10000 on they take five digits.
            int fileNo = Interlocked.Increment(ref nextNo);
            try
            {
                File.WriteAllBytes(Path.Combine(savePath, $"{radarType}_{startTime}_{fileNo:D4}.bin"), data);
                // Counted only after a successful write, so No can lag behind the highest number
                // used.
                Interlocked.Increment(ref no);
            }
            catch (Exception ex)
            {
                Log.Error("SaveData Ex\r\n" + ex.ToString());
            }
        }
    }
}
