/*
 * Keeps a rolling list of at most 1000 target records, newest first, and shows it in the grid.
 * Batches from MainForm.DataGridReceived are added under a lock on the list and raise a refresh
 * flag. A 200 ms timer polls that flag and rebinds the grid to a copy of the list on the UI
 * thread, so a burst of batches causes at most one rebind per tick. Clearing empties the list and
 * raises the same flag.
 */
using LanguageLib;
using LogProc;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using CALNEMEX.Model;

namespace CALNEMEX
{
    public partial class ShowInfoDataGridForm : UIForm
    {
        /// <summary>
        /// Shared by the event handler, the timer thread and the clear command, which lock on this
        /// list itself.
        /// </summary>
        List<TargetInfo> TarDatas = new List<TargetInfo>();

		System.Timers.Timer timer = new System.Timers.Timer(200);
		/// <summary>
		/// Set whenever the list changes and reset by the timer, so the grid is rebound only after
		/// new data or a clear.
		/// </summary>
		bool nextRefresh = false;

        public ShowInfoDataGridForm()
        {
            InitializeComponent();
        }

        private void ShowInfoDataGridForm_Load(object sender, EventArgs e)
        {
			timer.AutoReset = true;
			timer.Elapsed += Timer_Elapsed;
			timer.Start();

			ts_Clear.Text = LanguageManager.Instance["Clear"];
			this.TarDatas.Clear();
			MainForm.DataGridReceived += ReceiveGridData;
        }

		private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
			List<TargetInfo> data = null;

			try
			{

				if (nextRefresh)
				{
					nextRefresh = false;
				}
				else
					return;

				// Binds a copy rather than the live list, so entries added after the copy never
				// change the rows on screen.
				lock (TarDatas)
					data = TarDatas.ToList();
				if (dgv_TargetInfos.InvokeRequired)
				{
					// Elapsed runs on a thread-pool thread, so the rebind is posted to the grid's
					// UI thread; BeginInvoke does not wait for it.
					this.dgv_TargetInfos.BeginInvoke(new MethodInvoker(() =>
					{
						this.dgv_TargetInfos.DataSource = null;
						this.dgv_TargetInfos.DataSource = data;
					}));
				}
				else
				{
					this.dgv_TargetInfos.DataSource = null;
					this.dgv_TargetInfos.DataSource = data;
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex.ToString());
			}
		}

        /// <summary>
        /// 接受数据
        /// </summary>
        /// <param name="data"></param>
        private void ReceiveGridData(List<TargetInfo> data)
        {
            try
            {
                if (data == null)
                    return;

                // 转为对象
                lock (TarDatas)
                    data?.ForEach(AddTarget);

				// Items go to the front one by one, so a batch a, b, c leaves c, b, a at the top;
				// the flag lets the next tick rebind.
				nextRefresh = true;

            }
            catch (Exception ex)
            {
                Log.Error("ReceiveGridData Ex\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// 添加目标
        /// </summary>
        /// <param name="tar"></param>
        private void AddTarget(TargetInfo tar)
        {
            try
            {
                // Runs with the list locked. At 1000 entries the last, oldest entry is dropped
                // before the new one goes to index 0, so the count stays at 1000.
                if (this.TarDatas.Count >= 1000)
                {
                    this.TarDatas.RemoveAt(this.TarDatas.Count - 1);
                }
                this.TarDatas.Insert(0, tar);
            }
            catch (Exception ex)
            {
                Log.Error("AddTarget Ex\r\n" + ex.ToString());
            }
        }

        private void ShowInfoDataGridForm_FormClosed(object sender, FormClosedEventArgs e)
        {
			timer?.Stop();
			// The event is static, so without this it would keep calling ReceiveGridData on the
			// closed form.
			MainForm.DataGridReceived -= ReceiveGridData;
		}

        /// <summary>
        /// 右键菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void dgv_TargetInfos_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {                
                // 右键菜单
                if (e.Button == MouseButtons.Right)
                {
                    this.Items_clear.Show(dgv_TargetInfos, e.X + 5, e.Y + 5);
                }
            }
            catch (Exception ex)
            {
                Log.Error("dgv_TargetInfos_MouseUp Ex \r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// 清除数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ts_Clear_Click(object sender, EventArgs e)
        {
            lock (TarDatas)
                this.TarDatas.Clear();
            // The rows disappear only when the next timer tick rebinds the now empty list.
            nextRefresh = true;
            this.dgv_TargetInfos.Refresh();
        }
    }
}
