/*
 * Shows and edits the drawing options, image and target sizes, wait times, language and
 * page-visibility flags kept as static members of ParamsRead. Loading and the read button copy
 * those values into the controls. The write button checks every field first and only then copies
 * all values back, so a rejected entry leaves ParamsRead unchanged.
 */
using Sunny.UI;
using System;
using System.Windows.Forms;
using CALNEMEX.Tools;

namespace CALNEMEX
{
    public partial class SystemParamsForm : UIForm
    {
        public SystemParamsForm()
        {
            InitializeComponent();
        }

        private void SystemParamsForm_Load(object sender, EventArgs e)
        {
            // Reuses the read handler, which ignores its sender and arguments, so the form opens
            // showing the current settings.
            btn_Read_Click(null, null);
        }

        /// <summary>
        /// 读取
        /// </summary>
        private void btn_Read_Click(object sender, EventArgs e)
        {
            cb_DrawRadarFlag.Checked = ParamsRead.B_DrawRadarFlag;
            cb_DrawAngleH.Checked = ParamsRead.B_DrawAngleH;
            cb_DrawTriggleLine.Checked = ParamsRead.B_DrawTriggleLine;
            cb_DrawImage.Checked = ParamsRead.B_Image;

            tb_ImageSize.Text = ParamsRead.ImageSize + "";
            tb_Length.Text = ParamsRead.TarLength + "";
            tb_Width.Text = ParamsRead.TarWidth + "";
            tb_SetOutTime.Text = ParamsRead.SetOuttime + "";
            cb_ShowAcquFunc.Checked = ParamsRead.B_ShowAcquFunc;
            cmb_Language.Text = ParamsRead.Language;
            tb_WaitTimeForSendFile.Text = ParamsRead.TimeInteval + "";
            cb_ShowAlgoTabPage.Checked = ParamsRead.B_ShowAlgoTabPage;
        }

        /// <summary>
        /// 写入
        /// </summary>
        private void btn_Write_Click(object sender, EventArgs e)
        {
            // Returns without saving when Tool.ControlChildIsEmpty reports an empty field on this
            // form; it looks at direct children only, so the group and the panel holding the fields.
            if (Tool.ControlChildIsEmpty(gb_SystemParams) || Tool.ControlChildIsEmpty(pan_Other)) return;

            // A failed parse, from letters or a number too big for int, leaves the value at 0. The
            // next check rejects 0 for image size, length and width but accepts it for the two
            // wait times.
            int.TryParse(tb_ImageSize.Text, out int imageSize);
            int.TryParse(tb_Length.Text, out int tarLength);
            int.TryParse(tb_Width.Text, out int tarWidth);
            int.TryParse(tb_SetOutTime.Text, out int outTime);
            int.TryParse(tb_WaitTimeForSendFile.Text, out int waitTimeForSendFile);
            // Any rejected value returns silently, with no message, before anything is assigned.
            if (imageSize <= 0 || tarLength <= 0 || tarWidth <= 0 || outTime < 0 || waitTimeForSendFile < 0) return;

            ParamsRead.B_DrawRadarFlag = cb_DrawRadarFlag.Checked;
            ParamsRead.B_DrawAngleH = cb_DrawAngleH.Checked;
            ParamsRead.B_DrawTriggleLine = cb_DrawTriggleLine.Checked;
            ParamsRead.B_Image = cb_DrawImage.Checked;
            ParamsRead.ImageSize = imageSize;
            ParamsRead.TarLength = tarLength;
            ParamsRead.TarWidth = tarWidth;
            ParamsRead.SetTarSize();
            ParamsRead.SetOuttime = outTime;
            ParamsRead.B_ShowAcquFunc = cb_ShowAcquFunc.Checked;
            ParamsRead.Language = cmb_Language.Text;
            ParamsRead.TimeInteval = waitTimeForSendFile;
            ParamsRead.B_ShowAlgoTabPage = cb_ShowAlgoTabPage.Checked;
        }
    }
}
