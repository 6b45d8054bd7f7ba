/*
 * Applies the form's overall direction choice to its six per-channel direction selectors, and
 * releases the form's designer components when it is disposed. The handler runs after the overall
 * drop-down closes; disposal frees the component container before handing off to the base form.
 */
using AForge.Video.DirectShow;
using NPlot;
using Sunny.UI;
using System;
using System.Drawing.Imaging;
using System.Timers;
using System.Windows.Forms;
using CALNEMEX.Model;
using static CALNEMEX.Model.EnumClass;

namespace CALNEMEX
{
    /// <summary>
    /// 软件主界面
    /// </summary>
    public partial class MainForm : UIForm
    {

        #region 方位选择

        private void cmb_Direction_All_DropDownClosed(object sender, EventArgs e)
        {
            // Runs each time the list closes, even when the choice did not change, so the current
            // value is simply read and applied again.
            Direction direction = (Direction)cmb_Direction_All.SelectedValue;

            // Both, Go and Come copy the overall choice into all six channel selectors and lock them; any
            // other choice only unlocks them and leaves their current values unchanged.
            if (direction == Direction.Both || direction == Direction.Go || direction == Direction.Come)
            {
                cmb_Direction1.Enabled = false;
                cmb_Direction2.Enabled = false;
                cmb_Direction3.Enabled = false;
                cmb_Direction4.Enabled = false;
                cmb_Direction5.Enabled = false;
                cmb_Direction6.Enabled = false;

                // The enum is assigned as its integer code, so each selector's bound values are
                // matched against that number.
                cmb_Direction1.SelectedValue = (int)direction;
                cmb_Direction2.SelectedValue = (int)direction;
                cmb_Direction3.SelectedValue = (int)direction;
                cmb_Direction4.SelectedValue = (int)direction;
                cmb_Direction5.SelectedValue = (int)direction;
                cmb_Direction6.SelectedValue = (int)direction;
            }
            else
            {
                // Unlocking keeps each channel's last value, including one copied from an earlier
                // Both, Go or Come choice.
                cmb_Direction1.Enabled = true;
                cmb_Direction2.Enabled = true;
                cmb_Direction3.Enabled = true;
                cmb_Direction4.Enabled = true;
                cmb_Direction5.Enabled = true;
                cmb_Direction6.Enabled = true;
            }
        }
        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The container is only disposed on the managed path, when disposing is true, and only
            // if the designer created one.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call comes last, after the components have been released.
            base.Dispose(disposing);
        }
    }
}
