/*
 * Shows text pushed through MainForm.DataReceived in a rich text box, each update replacing the
 * whole text and scrolling to its end. A static helper appends text to any such box from any
 * thread. A text-change handler trims the first half of the lines once the text nears the box's
 * maximum length. The context menu clears the box, and closing the form detaches from the static
 * event.
 */
using LanguageLib;
using LogProc;
using Sunny.UI;
using System;
using System.Windows.Forms;

namespace CALNEMEX
{
    /// <summary>
    /// 显示参数窗口
    /// </summary>
    public partial class ShowInfoForm : UIForm
    {
        private delegate void WriteLogUnSafe(UIRichTextBox logRichTxt, string strLog);

        public ShowInfoForm()
        {
            InitializeComponent();
        }

        private void ShowInfoForm_Load(object sender, EventArgs e)
        {
            ts_Clear.Text = LanguageManager.Instance["Clear"];
            this.rtb_TargetsInfo.Clear();
            MainForm.DataReceived += ReceiveData;
        }

        /// <summary>
        /// 接受数据
        /// </summary>
        /// <param name="data"></param>
        private void ReceiveData(string data)
        {
            // Invoke blocks the raising thread until the UI thread has set the text.
            this.Invoke(new Action(() =>
            {
                this.rtb_TargetsInfo.Text = data;
                // 滚动到最后一行
                this.rtb_TargetsInfo.SelectionStart = this.rtb_TargetsInfo.TextLength;
                this.rtb_TargetsInfo.ScrollToCaret();
            }));
        }

        /// <summary>
        /// On another thread it calls itself again through Invoke, so the append always runs on the
        /// box's UI thread and the caller waits for it.
        /// </summary>
        public static void WriteLog(UIRichTextBox logRichTxt, string strLog)
        {
            if (logRichTxt.InvokeRequired)
            {
                WriteLogUnSafe handler = new WriteLogUnSafe(WriteLog);
                logRichTxt.Invoke(handler, new object[] { logRichTxt, strLog });
            }
            else
            {
                logRichTxt.AppendText(strLog);
            }
        }

        /// <summary>
        /// 日志过长，清空一部分 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rtb_TargetsInfo_TextChanged(object sender, EventArgs e)
        {
            if (this.rtb_TargetsInfo.TextLength > (this.rtb_TargetsInfo.MaxLength - 100000))
            {
                int lineCount = this.rtb_TargetsInfo.Lines.Length;
                this.rtb_TargetsInfo.SelectionStart = 0;
                this.rtb_TargetsInfo.SelectionLength = this.rtb_TargetsInfo.GetFirstCharIndexFromLine(lineCount / 2) - 1;
                this.rtb_TargetsInfo.SelectedText = " ";
            }

            // Runs on every change, keeping the newest text in view.
            this.rtb_TargetsInfo.SelectionStart = this.rtb_TargetsInfo.TextLength;
            this.rtb_TargetsInfo.ScrollToCaret();
        }

        private void ShowInfoForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The event is static, so without this it would keep calling ReceiveData on the closed
            // form.
            MainForm.DataReceived -= ReceiveData;
        }

        /// <summary>
        /// 右键菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void rtb_TargetInfo_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // 右键菜单
                if (e.Button == MouseButtons.Right)
                {
                    this.Items_clear.Show(rtb_TargetsInfo, e.X + 5, e.Y + 5);
                }
            }
            catch (Exception ex)
            {
                Log.Error("rtb_TargetInfo_MouseUp Ex \r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// 清除数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ts_Clear_Click(object sender, EventArgs e)
        {
            this.rtb_TargetsInfo.Clear();
        }
    }
}
