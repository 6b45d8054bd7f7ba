namespace Device_Tools
{
    partial class VideoSetForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.lb_IP = new Sunny.UI.UILabel();
            this.tb_IP = new Sunny.UI.UITextBox();
            this.lb_Port = new Sunny.UI.UILabel();
            this.tb_Port = new Sunny.UI.UITextBox();
            this.lb_UserName = new Sunny.UI.UILabel();
            this.tb_UserName = new Sunny.UI.UITextBox();
            this.lb_Password = new Sunny.UI.UILabel();
            this.tb_Password = new Sunny.UI.UITextBox();
            this.btn_OK = new Sunny.UI.UIButton();
            this.btn_Cancel = new Sunny.UI.UIButton();
            this.SuspendLayout();
            // 
            // lb_IP
            // 
            this.lb_IP.Location = new System.Drawing.Point(20, 55);
            this.lb_IP.Name = "lb_IP";
            this.lb_IP.Size = new System.Drawing.Size(80, 23);
            this.lb_IP.Text = "地址：";
            this.lb_IP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_IP
            // 
            this.tb_IP.Location = new System.Drawing.Point(105, 55);
            this.tb_IP.Name = "tb_IP";
            this.tb_IP.Size = new System.Drawing.Size(170, 23);
            this.tb_IP.TabIndex = 0;
            // 
            // lb_Port
            // 
            this.lb_Port.Location = new System.Drawing.Point(20, 90);
            this.lb_Port.Name = "lb_Port";
            this.lb_Port.Size = new System.Drawing.Size(80, 23);
            this.lb_Port.Text = "端口：";
            this.lb_Port.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_Port
            // 
            this.tb_Port.Location = new System.Drawing.Point(105, 90);
            this.tb_Port.Name = "tb_Port";
            this.tb_Port.Size = new System.Drawing.Size(170, 23);
            this.tb_Port.TabIndex = 1;
            this.tb_Port.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            // 
            // lb_UserName
            // 
            this.lb_UserName.Location = new System.Drawing.Point(20, 125);
            this.lb_UserName.Name = "lb_UserName";
            this.lb_UserName.Size = new System.Drawing.Size(80, 23);
            this.lb_UserName.Text = "用户名：";
            this.lb_UserName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_UserName
            // 
            this.tb_UserName.Location = new System.Drawing.Point(105, 125);
            this.tb_UserName.Name = "tb_UserName";
            this.tb_UserName.Size = new System.Drawing.Size(170, 23);
            this.tb_UserName.TabIndex = 2;
            // 
            // lb_Password
            // 
            this.lb_Password.Location = new System.Drawing.Point(20, 160);
            this.lb_Password.Name = "lb_Password";
            this.lb_Password.Size = new System.Drawing.Size(80, 23);
            this.lb_Password.Text = "密码：";
            this.lb_Password.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_Password
            // 
            this.tb_Password.Location = new System.Drawing.Point(105, 160);
            this.tb_Password.Name = "tb_Password";
            this.tb_Password.PasswordChar = '*';
            this.tb_Password.Size = new System.Drawing.Size(170, 23);
            this.tb_Password.TabIndex = 3;
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(60, 205);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(90, 32);
            this.btn_OK.TabIndex = 4;
            this.btn_OK.Text = "确定";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(170, 205);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(90, 32);
            this.btn_Cancel.TabIndex = 5;
            this.btn_Cancel.Text = "取消";
            // 
            // VideoSetForm
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(320, 260);
            this.Controls.Add(this.lb_IP);
            this.Controls.Add(this.tb_IP);
            this.Controls.Add(this.lb_Port);
            this.Controls.Add(this.tb_Port);
            this.Controls.Add(this.lb_UserName);
            this.Controls.Add(this.tb_UserName);
            this.Controls.Add(this.lb_Password);
            this.Controls.Add(this.tb_Password);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaximizeBox = false;
            this.Name = "VideoSetForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "摄像头登录";
            this.TitleFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ResumeLayout(false);

        }

        #endregion

        private Sunny.UI.UILabel lb_IP;
        private Sunny.UI.UITextBox tb_IP;
        private Sunny.UI.UILabel lb_Port;
        private Sunny.UI.UITextBox tb_Port;
        private Sunny.UI.UILabel lb_UserName;
        private Sunny.UI.UITextBox tb_UserName;
        private Sunny.UI.UILabel lb_Password;
        private Sunny.UI.UITextBox tb_Password;
        private Sunny.UI.UIButton btn_OK;
        private Sunny.UI.UIButton btn_Cancel;
    }
}
