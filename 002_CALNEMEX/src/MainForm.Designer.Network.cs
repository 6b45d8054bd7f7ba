namespace CALNEMEX
{
    partial class MainForm
    {
        /// <summary>
        /// Sets layout, text and click wiring on controls that must already exist; the method
        /// creates none of them, so running it before the fields are constructed throws
        /// NullReferenceException on the first assignment. Call it once per form: every Click below
        /// is attached with +=, so a second call would run each handler twice per click.
        /// </summary>
        void InitializeNetworkControls()
        {
            btn_Output_Read.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            btn_Output_Read.Location = new System.Drawing.Point(333, 27);
            btn_Output_Read.MinimumSize = new System.Drawing.Size(1, 1);
            btn_Output_Read.Name = "btn_Output_Read";
            btn_Output_Read.Size = new System.Drawing.Size(65, 30);
            btn_Output_Read.TabIndex = 47;
            btn_Output_Read.Text = "读 取";
            // Font and TipsFont are separate Font objects built from the same arguments, so a
            // change to the button's typeface has to be made in both places.
            btn_Output_Read.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            // The handler is attached here and nowhere else in this method, so detaching it must
            // use the same method group.
            btn_Output_Read.Click += btn_Output_Read_Click;
            // 
            // lb_Output
            // 
            lb_Output.BackColor = System.Drawing.Color.Transparent;
            lb_Output.Cursor = System.Windows.Forms.Cursors.Hand;
            lb_Output.Font = new System.Drawing.Font("微软雅黑", 9F);
            lb_Output.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            lb_Output.Location = new System.Drawing.Point(4, 31);
            lb_Output.MinimumSize = new System.Drawing.Size(1, 1);
            lb_Output.Name = "lb_Output";
            lb_Output.Size = new System.Drawing.Size(80, 23);
            lb_Output.StyleCustomMode = true;
            lb_Output.TabIndex = 37;
            lb_Output.Text = "输出接口：";
            lb_Output.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gb_Wifi
            // 
            gb_Wifi.Controls.Add(gb_WifiName);
            gb_Wifi.Controls.Add(btn_WifiParams_Write);
            gb_Wifi.Controls.Add(btn_WifiParams_Read);
            gb_Wifi.Controls.Add(lb_WifiGateway);
            gb_Wifi.Controls.Add(tb_WifiGateway);
            gb_Wifi.Controls.Add(lb_WifiMask);
            gb_Wifi.Controls.Add(tb_WifiMask);
            gb_Wifi.Controls.Add(lb_WifiPort);
            gb_Wifi.Controls.Add(tb_WifiPort);
            gb_Wifi.Controls.Add(lb_WifiIp);
            gb_Wifi.Controls.Add(tb_WifiIp);
            // Docked to the top, this box stacks directly under gb_Tcp, which is also docked to
            // the top. The designer Location of Y 134 equals gb_Tcp's height of 134, and at layout
            // time Dock overrides Location.
            gb_Wifi.Dock = System.Windows.Forms.DockStyle.Top;
            gb_Wifi.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)134);
            gb_Wifi.Location = new System.Drawing.Point(0, 134);
            gb_Wifi.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            gb_Wifi.MinimumSize = new System.Drawing.Size(1, 1);
            gb_Wifi.Name = "gb_Wifi";
            // The 32 px top padding keeps the docked child clear of the title strip. The 2 px
            // sides and 3 px bottom decide where gb_WifiName ends up when it docks to the bottom.
            gb_Wifi.Padding = new System.Windows.Forms.Padding(2, 32, 2, 3);
            // Dock Top replaces this 200 px width with the parent's width. The buttons sit at X
            // 414 and are 65 wide, so they only show once the box is at least 479 px wide.
            gb_Wifi.Size = new System.Drawing.Size(200, 175);
            // TabIndex 2 comes after gb_Tcp's 0, so keyboard focus moves through the two boxes top
            // to bottom, in the order they are stacked.
            gb_Wifi.TabIndex = 2;
            gb_Wifi.Text = "Wifi";
            gb_Wifi.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gb_Wifi.TitleInterval = 0;
            gb_Wifi.TitleTop = 7;
            // 
            // gb_WifiName
            // 
            gb_WifiName.Controls.Add(btn_WifiNamePwd_Write);
            gb_WifiName.Controls.Add(btn_WifiNamePwd_Read);
            gb_WifiName.Controls.Add(lb_WifiPassword);
            gb_WifiName.Controls.Add(tb_WifiPassword);
            gb_WifiName.Controls.Add(lb_WifiName);
            gb_WifiName.Controls.Add(tb_WifiName);
            // Docked to the bottom inside gb_Wifi's padding: X 2 = left padding, width 196 = 200 −
            // 2 − 2, and Y 92 = 175 − 3 − 80. Changing gb_Wifi's height or padding moves this box
            // without any edit here.
            gb_WifiName.Dock = System.Windows.Forms.DockStyle.Bottom;
            gb_WifiName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)134);
            gb_WifiName.Location = new System.Drawing.Point(2, 92);
            gb_WifiName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            gb_WifiName.MinimumSize = new System.Drawing.Size(1, 1);
            gb_WifiName.Name = "gb_WifiName";
            gb_WifiName.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            gb_WifiName.Size = new System.Drawing.Size(196, 80);
            // 47 is higher than every other TabIndex in gb_Wifi (the highest is 46, on the Write
            // button), so Tab reaches the name/password rows last.
            gb_WifiName.TabIndex = 47;
            gb_WifiName.Text = null;
            gb_WifiName.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gb_WifiName.TitleInterval = 0;
            gb_WifiName.TitleTop = 7;
            // 
            // btn_WifiNamePwd_Write
            // 
            btn_WifiNamePwd_Write.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_WifiNamePwd_Write.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            btn_WifiNamePwd_Write.Location = new System.Drawing.Point(412, 44);
            btn_WifiNamePwd_Write.MinimumSize = new System.Drawing.Size(1, 1);
            btn_WifiNamePwd_Write.Name = "btn_WifiNamePwd_Write";
            btn_WifiNamePwd_Write.Size = new System.Drawing.Size(65, 30);
            btn_WifiNamePwd_Write.TabIndex = 48;
            btn_WifiNamePwd_Write.Text = "设 置";
            btn_WifiNamePwd_Write.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            // Reading and writing the name and password are wired separately from the address
            // parameters, which use btn_WifiParams_Read and btn_WifiParams_Write.
            btn_WifiNamePwd_Write.Click += btn_WifiNamePwd_Write_Click;
            // 
            // btn_WifiNamePwd_Read
            // 
            btn_WifiNamePwd_Read.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_WifiNamePwd_Read.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            btn_WifiNamePwd_Read.Location = new System.Drawing.Point(412, 11);
            btn_WifiNamePwd_Read.MinimumSize = new System.Drawing.Size(1, 1);
            btn_WifiNamePwd_Read.Name = "btn_WifiNamePwd_Read";
            btn_WifiNamePwd_Read.Size = new System.Drawing.Size(65, 30);
            btn_WifiNamePwd_Read.TabIndex = 47;
            btn_WifiNamePwd_Read.Text = "读 取";
            btn_WifiNamePwd_Read.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            btn_WifiNamePwd_Read.Click += btn_WifiNamePwd_Read_Click;
            // 
            // lb_WifiPassword
            // 
            lb_WifiPassword.BackColor = System.Drawing.Color.Transparent;
            lb_WifiPassword.Cursor = System.Windows.Forms.Cursors.Hand;
            lb_WifiPassword.Font = new System.Drawing.Font("微软雅黑", 9F);
            lb_WifiPassword.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            lb_WifiPassword.Location = new System.Drawing.Point(204, 32);
            lb_WifiPassword.MinimumSize = new System.Drawing.Size(1, 1);
            lb_WifiPassword.Name = "lb_WifiPassword";
            lb_WifiPassword.Size = new System.Drawing.Size(80, 23);
            lb_WifiPassword.StyleCustomMode = true;
            lb_WifiPassword.TabIndex = 39;
            lb_WifiPassword.Text = "密码：";
            lb_WifiPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_WifiPassword
            // 
            tb_WifiPassword.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            tb_WifiPassword.Cursor = System.Windows.Forms.Cursors.IBeam;
            tb_WifiPassword.DecimalPlaces = 1;
            tb_WifiPassword.Font = new System.Drawing.Font("微软雅黑", 9F);
            tb_WifiPassword.Location = new System.Drawing.Point(290, 29);
            tb_WifiPassword.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            tb_WifiPassword.Maximum = 8D;
            // Input is capped at 8 characters. tb_WifiName uses the same cap, so lengthening one
            // without the other makes the pair inconsistent.
            tb_WifiPassword.MaxLength = 8;
            tb_WifiPassword.Minimum = 0D;
            tb_WifiPassword.MinimumSize = new System.Drawing.Size(1, 16);
            tb_WifiPassword.Name = "tb_WifiPassword";
            tb_WifiPassword.Padding = new System.Windows.Forms.Padding(5);
            tb_WifiPassword.ShowText = false;
            tb_WifiPassword.Size = new System.Drawing.Size(108, 29);
            // Tab order inside this group: name box 36, password box 38, Read 47, Write 48.
            tb_WifiPassword.TabIndex = 38;
            tb_WifiPassword.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            tb_WifiPassword.Watermark = "";
            // 
            // lb_WifiName
            // 
            lb_WifiName.BackColor = System.Drawing.Color.Transparent;
            lb_WifiName.Cursor = System.Windows.Forms.Cursors.Hand;
            lb_WifiName.Font = new System.Drawing.Font("微软雅黑", 9F);
            lb_WifiName.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            lb_WifiName.Location = new System.Drawing.Point(4, 32);
            lb_WifiName.MinimumSize = new System.Drawing.Size(1, 1);
            lb_WifiName.Name = "lb_WifiName";
            lb_WifiName.Size = new System.Drawing.Size(80, 23);
            lb_WifiName.StyleCustomMode = true;
            lb_WifiName.TabIndex = 37;
            lb_WifiName.Text = "名称：";
            lb_WifiName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_WifiName
            // 
            tb_WifiName.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            tb_WifiName.Cursor = System.Windows.Forms.Cursors.IBeam;
            tb_WifiName.DecimalPlaces = 1;
            tb_WifiName.Font = new System.Drawing.Font("微软雅黑", 9F);
            tb_WifiName.Location = new System.Drawing.Point(89, 29);
            tb_WifiName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            tb_WifiName.Maximum = 8D;
            tb_WifiName.MaxLength = 8;
            tb_WifiName.Minimum = 0D;
            tb_WifiName.MinimumSize = new System.Drawing.Size(1, 16);
            tb_WifiName.Name = "tb_WifiName";
            tb_WifiName.Padding = new System.Windows.Forms.Padding(5);
            tb_WifiName.ShowText = false;
            tb_WifiName.Size = new System.Drawing.Size(108, 29);
            tb_WifiName.TabIndex = 36;
            tb_WifiName.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            tb_WifiName.Watermark = "";
            // 
            // btn_WifiParams_Write
            // 
            btn_WifiParams_Write.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_WifiParams_Write.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            btn_WifiParams_Write.Location = new System.Drawing.Point(414, 56);
            btn_WifiParams_Write.MinimumSize = new System.Drawing.Size(1, 1);
            btn_WifiParams_Write.Name = "btn_WifiParams_Write";
            btn_WifiParams_Write.Size = new System.Drawing.Size(65, 30);
            btn_WifiParams_Write.TabIndex = 46;
            btn_WifiParams_Write.Text = "设 置";
            btn_WifiParams_Write.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            // This Write button and btn_WifiParams_Read cover the IP, port, mask and gateway boxes
            // in gb_Wifi, not the name and password in gb_WifiName.
            btn_WifiParams_Write.Click += btn_WifiParams_Write_Click;
            // 
            // btn_WifiParams_Read
            // 
            btn_WifiParams_Read.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_WifiParams_Read.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            btn_WifiParams_Read.Location = new System.Drawing.Point(414, 17);
            btn_WifiParams_Read.MinimumSize = new System.Drawing.Size(1, 1);
            btn_WifiParams_Read.Name = "btn_WifiParams_Read";
            btn_WifiParams_Read.Size = new System.Drawing.Size(65, 30);
            btn_WifiParams_Read.TabIndex = 45;
            btn_WifiParams_Read.Text = "读 取";
            btn_WifiParams_Read.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            btn_WifiParams_Read.Click += btn_WifiParams_Read_Click;
            // 
            // lb_WifiGateway
            // 
            lb_WifiGateway.BackColor = System.Drawing.Color.Transparent;
            lb_WifiGateway.Cursor = System.Windows.Forms.Cursors.Hand;
            lb_WifiGateway.Font = new System.Drawing.Font("微软雅黑", 9F);
            lb_WifiGateway.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            lb_WifiGateway.Location = new System.Drawing.Point(204, 60);
            lb_WifiGateway.MinimumSize = new System.Drawing.Size(1, 1);
            lb_WifiGateway.Name = "lb_WifiGateway";
            lb_WifiGateway.Size = new System.Drawing.Size(80, 23);
            lb_WifiGateway.StyleCustomMode = true;
            lb_WifiGateway.TabIndex = 43;
            lb_WifiGateway.Text = "雷达网关：";
            lb_WifiGateway.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_WifiGateway
            // 
            tb_WifiGateway.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            tb_WifiGateway.Cursor = System.Windows.Forms.Cursors.IBeam;
            tb_WifiGateway.DecimalPlaces = 1;
            tb_WifiGateway.Font = new System.Drawing.Font("微软雅黑", 9F);
            tb_WifiGateway.Location = new System.Drawing.Point(290, 57);
            tb_WifiGateway.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            tb_WifiGateway.MinimumSize = new System.Drawing.Size(1, 16);
            tb_WifiGateway.Name = "tb_WifiGateway";
            tb_WifiGateway.Padding = new System.Windows.Forms.Padding(5);
            tb_WifiGateway.ShowText = false;
            tb_WifiGateway.Size = new System.Drawing.Size(108, 29);
            tb_WifiGateway.TabIndex = 42;
            tb_WifiGateway.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            tb_WifiGateway.Watermark = "";
            // 
            // lb_WifiMask
            // 
            lb_WifiMask.BackColor = System.Drawing.Color.Transparent;
            lb_WifiMask.Cursor = System.Windows.Forms.Cursors.Hand;
            lb_WifiMask.Font = new System.Drawing.Font("微软雅黑", 9F);
            lb_WifiMask.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            lb_WifiMask.Location = new System.Drawing.Point(4, 60);
            lb_WifiMask.MinimumSize = new System.Drawing.Size(1, 1);
            lb_WifiMask.Name = "lb_WifiMask";
            lb_WifiMask.Size = new System.Drawing.Size(80, 23);
            lb_WifiMask.StyleCustomMode = true;
            lb_WifiMask.TabIndex = 41;
            lb_WifiMask.Text = "子网掩码：";
            lb_WifiMask.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_WifiMask
            // 
            tb_WifiMask.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            tb_WifiMask.Cursor = System.Windows.Forms.Cursors.IBeam;
            tb_WifiMask.DecimalPlaces = 1;
            tb_WifiMask.Font = new System.Drawing.Font("微软雅黑", 9F);
            tb_WifiMask.Location = new System.Drawing.Point(89, 57);
            tb_WifiMask.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            tb_WifiMask.MinimumSize = new System.Drawing.Size(1, 16);
            tb_WifiMask.Name = "tb_WifiMask";
            tb_WifiMask.Padding = new System.Windows.Forms.Padding(5);
            tb_WifiMask.ShowText = false;
            tb_WifiMask.Size = new System.Drawing.Size(108, 29);
            tb_WifiMask.TabIndex = 40;
            tb_WifiMask.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            tb_WifiMask.Watermark = "";
            // 
            // lb_WifiPort
            // 
            lb_WifiPort.BackColor = System.Drawing.Color.Transparent;
            lb_WifiPort.Cursor = System.Windows.Forms.Cursors.Hand;
            lb_WifiPort.Font = new System.Drawing.Font("微软雅黑", 9F);
            lb_WifiPort.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            lb_WifiPort.Location = new System.Drawing.Point(204, 21);
            lb_WifiPort.MinimumSize = new System.Drawing.Size(1, 1);
            lb_WifiPort.Name = "lb_WifiPort";
            lb_WifiPort.Size = new System.Drawing.Size(80, 23);
            lb_WifiPort.StyleCustomMode = true;
            lb_WifiPort.TabIndex = 39;
            lb_WifiPort.Text = "雷达端口：";
            lb_WifiPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_WifiPort
            // 
            tb_WifiPort.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            tb_WifiPort.Cursor = System.Windows.Forms.Cursors.IBeam;
            tb_WifiPort.DecimalPlaces = 1;
            tb_WifiPort.Font = new System.Drawing.Font("微软雅黑", 9F);
            tb_WifiPort.Location = new System.Drawing.Point(290, 18);
            tb_WifiPort.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            tb_WifiPort.MaxLength = 8;
            tb_WifiPort.Minimum = 0D;
            tb_WifiPort.MinimumSize = new System.Drawing.Size(1, 16);
            tb_WifiPort.Name = "tb_WifiPort";
            tb_WifiPort.Padding = new System.Windows.Forms.Padding(5);
            tb_WifiPort.ShowText = false;
            tb_WifiPort.Size = new System.Drawing.Size(108, 29);
            tb_WifiPort.TabIndex = 38;
            // Starts at "0" so this integer box holds a parseable number before anything is read
            // into it. tb_TcpPort and tb_AdcPort start the same way.
            tb_WifiPort.Text = "0";
            tb_WifiPort.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // Integer type limits entry to whole numbers. MaxLength 8 limits digit count, not the
            // numeric range.
            tb_WifiPort.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            tb_WifiPort.Watermark = "";
            // 
            // lb_WifiIp
            // 
            lb_WifiIp.BackColor = System.Drawing.Color.Transparent;
            lb_WifiIp.Cursor = System.Windows.Forms.Cursors.Hand;
            lb_WifiIp.Font = new System.Drawing.Font("微软雅黑", 9F);
            lb_WifiIp.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            lb_WifiIp.Location = new System.Drawing.Point(4, 21);
            lb_WifiIp.MinimumSize = new System.Drawing.Size(1, 1);
            lb_WifiIp.Name = "lb_WifiIp";
            lb_WifiIp.Size = new System.Drawing.Size(80, 23);
            lb_WifiIp.StyleCustomMode = true;
            lb_WifiIp.TabIndex = 37;
            lb_WifiIp.Text = "雷达地址：";
            lb_WifiIp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_WifiIp
            // 
            tb_WifiIp.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            // The address, mask, gateway and MAC boxes set no Type, so, unlike the port boxes,
            // their contents are not limited to numbers by this setup.
            tb_WifiIp.Cursor = System.Windows.Forms.Cursors.IBeam;
            tb_WifiIp.DecimalPlaces = 1;
            tb_WifiIp.Font = new System.Drawing.Font("微软雅黑", 9F);
            tb_WifiIp.Location = new System.Drawing.Point(89, 18);
            tb_WifiIp.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            tb_WifiIp.MinimumSize = new System.Drawing.Size(1, 16);
            tb_WifiIp.Name = "tb_WifiIp";
            tb_WifiIp.Padding = new System.Windows.Forms.Padding(5);
            tb_WifiIp.ShowText = false;
            tb_WifiIp.Size = new System.Drawing.Size(108, 29);
            // Tab order in gb_Wifi: IP 36, port 38, mask 40, gateway 42, Read 45, Write 46, then
            // the name group at 47.
            tb_WifiIp.TabIndex = 36;
            tb_WifiIp.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            tb_WifiIp.Watermark = "";
            // 
            // gb_Tcp
            // 
            gb_Tcp.Controls.Add(lb_AdcPort);
            gb_Tcp.Controls.Add(tb_AdcPort);
            gb_Tcp.Controls.Add(lb_MacAddress);
            gb_Tcp.Controls.Add(tb_MacAddress);
            gb_Tcp.Controls.Add(btn_TcpParams_Write);
            gb_Tcp.Controls.Add(btn_TcpParams_Read);
            gb_Tcp.Controls.Add(lb_TcpGateway);
            gb_Tcp.Controls.Add(tb_TcpGateway);
            gb_Tcp.Controls.Add(lb_TcpMask);
            gb_Tcp.Controls.Add(tb_TcpMask);
            gb_Tcp.Controls.Add(lb_TcpPort);
            gb_Tcp.Controls.Add(tb_TcpPort);
            gb_Tcp.Controls.Add(lb_TcpIp);
            gb_Tcp.Controls.Add(tb_TcpIp);
            // Docked to the top at Y 0, this box is the first in the stack, and gb_Wifi follows
            // below it.
            gb_Tcp.Dock = System.Windows.Forms.DockStyle.Top;
            gb_Tcp.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)134);
            gb_Tcp.Location = new System.Drawing.Point(0, 0);
            gb_Tcp.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            gb_Tcp.MinimumSize = new System.Drawing.Size(1, 1);
            gb_Tcp.Name = "gb_Tcp";
            gb_Tcp.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            // Height 134 fits three rows of boxes: the lowest row starts at Y 97 and is 29 tall,
            // so it ends at 126, leaving 8 px.
            gb_Tcp.Size = new System.Drawing.Size(200, 134);
            // TabIndex 0 puts the TCP box first in keyboard order, ahead of gb_Wifi at 2.
            gb_Tcp.TabIndex = 0;
            gb_Tcp.Text = "TCP";
            gb_Tcp.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gb_Tcp.TitleInterval = 0;
            gb_Tcp.TitleTop = 7;
            // 
            // lb_AdcPort
            // 
            lb_AdcPort.BackColor = System.Drawing.Color.Transparent;
            lb_AdcPort.Cursor = System.Windows.Forms.Cursors.Hand;
            lb_AdcPort.Font = new System.Drawing.Font("微软雅黑", 9F);
            lb_AdcPort.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            lb_AdcPort.Location = new System.Drawing.Point(204, 100);
            lb_AdcPort.MinimumSize = new System.Drawing.Size(1, 1);
            lb_AdcPort.Name = "lb_AdcPort";
            lb_AdcPort.Size = new System.Drawing.Size(80, 23);
            lb_AdcPort.StyleCustomMode = true;
            lb_AdcPort.TabIndex = 50;
            lb_AdcPort.Text = "采数端口：";
            lb_AdcPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_AdcPort
            // 
            tb_AdcPort.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            tb_AdcPort.Cursor = System.Windows.Forms.Cursors.IBeam;
            tb_AdcPort.DecimalPlaces = 1;
            tb_AdcPort.Font = new System.Drawing.Font("微软雅黑", 9F);
            tb_AdcPort.Location = new System.Drawing.Point(290, 97);
            tb_AdcPort.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            tb_AdcPort.MaxLength = 8;
            tb_AdcPort.Minimum = 0D;
            tb_AdcPort.MinimumSize = new System.Drawing.Size(1, 16);
            tb_AdcPort.Name = "tb_AdcPort";
            tb_AdcPort.Padding = new System.Windows.Forms.Padding(5);
            tb_AdcPort.ShowText = false;
            tb_AdcPort.Size = new System.Drawing.Size(108, 29);
            tb_AdcPort.TabIndex = 49;
            tb_AdcPort.Text = "0";
            tb_AdcPort.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            tb_AdcPort.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            tb_AdcPort.Watermark = "";
            // 
            // lb_MacAddress
            // 
            lb_MacAddress.BackColor = System.Drawing.Color.Transparent;
            lb_MacAddress.Cursor = System.Windows.Forms.Cursors.Hand;
            lb_MacAddress.Font = new System.Drawing.Font("微软雅黑", 9F);
            lb_MacAddress.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            lb_MacAddress.Location = new System.Drawing.Point(4, 100);
            lb_MacAddress.MinimumSize = new System.Drawing.Size(1, 1);
            lb_MacAddress.Name = "lb_MacAddress";
            lb_MacAddress.Size = new System.Drawing.Size(80, 23);
            lb_MacAddress.StyleCustomMode = true;
            lb_MacAddress.TabIndex = 48;
            lb_MacAddress.Text = "Mac地址：";
            lb_MacAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_MacAddress
            // 
            tb_MacAddress.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            tb_MacAddress.Cursor = System.Windows.Forms.Cursors.IBeam;
            tb_MacAddress.DecimalPlaces = 1;
            tb_MacAddress.Font = new System.Drawing.Font("微软雅黑", 9F);
            tb_MacAddress.Location = new System.Drawing.Point(89, 97);
            tb_MacAddress.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            tb_MacAddress.MinimumSize = new System.Drawing.Size(1, 16);
            tb_MacAddress.Name = "tb_MacAddress";
            tb_MacAddress.Padding = new System.Windows.Forms.Padding(5);
            tb_MacAddress.ShowText = false;
            tb_MacAddress.Size = new System.Drawing.Size(108, 29);
            // TabIndex 47 comes after Read 45 and Write 46, so Tab visits both buttons before the
            // MAC box (47) and the ADC port box (49).
            tb_MacAddress.TabIndex = 47;
            tb_MacAddress.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            tb_MacAddress.Watermark = "";
            // 
            // btn_TcpParams_Write
            // 
            btn_TcpParams_Write.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_TcpParams_Write.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            btn_TcpParams_Write.Location = new System.Drawing.Point(414, 83);
            btn_TcpParams_Write.MinimumSize = new System.Drawing.Size(1, 1);
            btn_TcpParams_Write.Name = "btn_TcpParams_Write";
            btn_TcpParams_Write.Size = new System.Drawing.Size(65, 30);
            btn_TcpParams_Write.TabIndex = 46;
            btn_TcpParams_Write.Text = "设 置";
            btn_TcpParams_Write.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            // This Write button and btn_TcpParams_Read serve all six boxes in gb_Tcp, including
            // the MAC address and ADC port rows.
            btn_TcpParams_Write.Click += btn_TcpParams_Write_Click;
            // 
            // btn_TcpParams_Read
            // 
            btn_TcpParams_Read.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_TcpParams_Read.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            btn_TcpParams_Read.Location = new System.Drawing.Point(412, 29);
            btn_TcpParams_Read.MinimumSize = new System.Drawing.Size(1, 1);
            btn_TcpParams_Read.Name = "btn_TcpParams_Read";
            btn_TcpParams_Read.Size = new System.Drawing.Size(65, 30);
            btn_TcpParams_Read.TabIndex = 45;
            btn_TcpParams_Read.Text = "读 取";
            btn_TcpParams_Read.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            btn_TcpParams_Read.Click += btn_TcpParams_Read_Click;
            // 
            // lb_TcpGateway
            // 
            lb_TcpGateway.BackColor = System.Drawing.Color.Transparent;
            lb_TcpGateway.Cursor = System.Windows.Forms.Cursors.Hand;
            lb_TcpGateway.Font = new System.Drawing.Font("微软雅黑", 9F);
            lb_TcpGateway.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            lb_TcpGateway.Location = new System.Drawing.Point(204, 60);
            lb_TcpGateway.MinimumSize = new System.Drawing.Size(1, 1);
            lb_TcpGateway.Name = "lb_TcpGateway";
            lb_TcpGateway.Size = new System.Drawing.Size(80, 23);
            lb_TcpGateway.StyleCustomMode = true;
            lb_TcpGateway.TabIndex = 43;
            lb_TcpGateway.Text = "雷达网关：";
            lb_TcpGateway.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_TcpGateway
            // 
            tb_TcpGateway.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            tb_TcpGateway.Cursor = System.Windows.Forms.Cursors.IBeam;
            tb_TcpGateway.DecimalPlaces = 1;
            tb_TcpGateway.Font = new System.Drawing.Font("微软雅黑", 9F);
            tb_TcpGateway.Location = new System.Drawing.Point(290, 57);
            tb_TcpGateway.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            tb_TcpGateway.MinimumSize = new System.Drawing.Size(1, 16);
            tb_TcpGateway.Name = "tb_TcpGateway";
            tb_TcpGateway.Padding = new System.Windows.Forms.Padding(5);
            tb_TcpGateway.ShowText = false;
            tb_TcpGateway.Size = new System.Drawing.Size(108, 29);
            tb_TcpGateway.TabIndex = 42;
            tb_TcpGateway.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            tb_TcpGateway.Watermark = "";
            // 
            // lb_TcpMask
            // 
            lb_TcpMask.BackColor = System.Drawing.Color.Transparent;
            lb_TcpMask.Cursor = System.Windows.Forms.Cursors.Hand;
            lb_TcpMask.Font = new System.Drawing.Font("微软雅黑", 9F);
            lb_TcpMask.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            lb_TcpMask.Location = new System.Drawing.Point(4, 60);
            lb_TcpMask.MinimumSize = new System.Drawing.Size(1, 1);
            lb_TcpMask.Name = "lb_TcpMask";
            lb_TcpMask.Size = new System.Drawing.Size(80, 23);
            lb_TcpMask.StyleCustomMode = true;
            lb_TcpMask.TabIndex = 41;
            lb_TcpMask.Text = "子网掩码：";
            lb_TcpMask.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_TcpMask
            // 
            tb_TcpMask.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            tb_TcpMask.Cursor = System.Windows.Forms.Cursors.IBeam;
            tb_TcpMask.DecimalPlaces = 1;
            tb_TcpMask.Font = new System.Drawing.Font("微软雅黑", 9F);
            tb_TcpMask.Location = new System.Drawing.Point(89, 57);
            tb_TcpMask.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            tb_TcpMask.MinimumSize = new System.Drawing.Size(1, 16);
            tb_TcpMask.Name = "tb_TcpMask";
            tb_TcpMask.Padding = new System.Windows.Forms.Padding(5);
            tb_TcpMask.ShowText = false;
            tb_TcpMask.Size = new System.Drawing.Size(108, 29);
            tb_TcpMask.TabIndex = 40;
            tb_TcpMask.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            tb_TcpMask.Watermark = "";
            // 
            // lb_TcpPort
            // 
            lb_TcpPort.BackColor = System.Drawing.Color.Transparent;
            lb_TcpPort.Cursor = System.Windows.Forms.Cursors.Hand;
            lb_TcpPort.Font = new System.Drawing.Font("微软雅黑", 9F);
            lb_TcpPort.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            lb_TcpPort.Location = new System.Drawing.Point(204, 21);
            lb_TcpPort.MinimumSize = new System.Drawing.Size(1, 1);
            lb_TcpPort.Name = "lb_TcpPort";
            lb_TcpPort.Size = new System.Drawing.Size(80, 23);
            lb_TcpPort.StyleCustomMode = true;
            lb_TcpPort.TabIndex = 39;
            lb_TcpPort.Text = "雷达端口：";
            lb_TcpPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_TcpPort
            // 
            tb_TcpPort.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            tb_TcpPort.Cursor = System.Windows.Forms.Cursors.IBeam;
            tb_TcpPort.DecimalPlaces = 1;
            tb_TcpPort.Font = new System.Drawing.Font("微软雅黑", 9F);
            tb_TcpPort.Location = new System.Drawing.Point(290, 18);
            tb_TcpPort.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            tb_TcpPort.MaxLength = 8;
            tb_TcpPort.Minimum = 0D;
            tb_TcpPort.MinimumSize = new System.Drawing.Size(1, 16);
            tb_TcpPort.Name = "tb_TcpPort";
            tb_TcpPort.Padding = new System.Windows.Forms.Padding(5);
            tb_TcpPort.ShowText = false;
            tb_TcpPort.Size = new System.Drawing.Size(108, 29);
            tb_TcpPort.TabIndex = 38;
            tb_TcpPort.Text = "0";
            tb_TcpPort.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            tb_TcpPort.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            tb_TcpPort.Watermark = "";
            // 
            // lb_TcpIp
            // 
            lb_TcpIp.BackColor = System.Drawing.Color.Transparent;
            lb_TcpIp.Cursor = System.Windows.Forms.Cursors.Hand;
            lb_TcpIp.Font = new System.Drawing.Font("微软雅黑", 9F);
            lb_TcpIp.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            lb_TcpIp.Location = new System.Drawing.Point(4, 21);
            lb_TcpIp.MinimumSize = new System.Drawing.Size(1, 1);
            lb_TcpIp.Name = "lb_TcpIp";
            lb_TcpIp.Size = new System.Drawing.Size(80, 23);
            lb_TcpIp.StyleCustomMode = true;
            lb_TcpIp.TabIndex = 37;
            lb_TcpIp.Text = "雷达地址：";
            lb_TcpIp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_TcpIp
            // 
            tb_TcpIp.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            tb_TcpIp.Cursor = System.Windows.Forms.Cursors.IBeam;
            tb_TcpIp.DecimalPlaces = 1;
            tb_TcpIp.Font = new System.Drawing.Font("微软雅黑", 9F);
            tb_TcpIp.Location = new System.Drawing.Point(89, 18);
            tb_TcpIp.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            tb_TcpIp.MinimumSize = new System.Drawing.Size(1, 16);
            tb_TcpIp.Name = "tb_TcpIp";
            tb_TcpIp.Padding = new System.Windows.Forms.Padding(5);
            tb_TcpIp.ShowText = false;
            tb_TcpIp.Size = new System.Drawing.Size(108, 29);
            tb_TcpIp.TabIndex = 36;
            tb_TcpIp.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            tb_TcpIp.Watermark = "";
            // 
            // tab_Algorithm
            // 
            tab_Algorithm.Controls.Add(pan_Algorithm);
            // The tab control arranges its pages, so this Location and Size are only the
            // designer's values. 498×659 matches pan_Algorithm and gb_Algorithm, which both fill
            // the page.
            tab_Algorithm.Location = new System.Drawing.Point(0, 30);
            tab_Algorithm.Name = "tab_Algorithm";
            tab_Algorithm.Size = new System.Drawing.Size(498, 659);
            tab_Algorithm.TabIndex = 3;
            tab_Algorithm.Text = "算法参数";
            tab_Algorithm.UseVisualStyleBackColor = true;
            // 
            // pan_Algorithm
            // 
            pan_Algorithm.Controls.Add(gb_Algorithm);
            // Fill docking makes the panel follow the tab page's size, and gb_Algorithm fills the
            // panel in turn.
            pan_Algorithm.Dock = System.Windows.Forms.DockStyle.Fill;
            pan_Algorithm.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            pan_Algorithm.Location = new System.Drawing.Point(0, 0);
            pan_Algorithm.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            pan_Algorithm.MinimumSize = new System.Drawing.Size(1, 1);
            pan_Algorithm.Name = "pan_Algorithm";
            pan_Algorithm.Size = new System.Drawing.Size(498, 659);
            pan_Algorithm.TabIndex = 0;
            pan_Algorithm.Text = null;
            pan_Algorithm.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gb_Algorithm
            // 
            gb_Algorithm.Controls.Add(tb_TriggleWidth);
            // Each of the 14 algorithm parameters adds four controls (text box, Read, label,
            // Write), 56 in all. None of them is docked, so add order only decides which control
            // is drawn on top where two overlap.
            gb_Algorithm.Controls.Add(btn_TriggleWidth_Read);
            gb_Algorithm.Controls.Add(lb_TriggleWidth);
            gb_Algorithm.Controls.Add(btn_TriggleWidth_Write);
            gb_Algorithm.Controls.Add(tb_CollisionYThres);
            gb_Algorithm.Controls.Add(btn_CollisionYThres_Read);
            gb_Algorithm.Controls.Add(lb_CollisionYThres);
            gb_Algorithm.Controls.Add(btn_CollisionYThres_Write);
            gb_Algorithm.Controls.Add(tb_CollisionXThres);
            gb_Algorithm.Controls.Add(btn_CollisionXThres_Read);
            gb_Algorithm.Controls.Add(lb_CollisionXThres);
            gb_Algorithm.Controls.Add(btn_CollisionXThres_Write);
            gb_Algorithm.Controls.Add(tb_BigCombineRyLimit);
            gb_Algorithm.Controls.Add(btn_BigCombineRyLimit_Read);
            gb_Algorithm.Controls.Add(lb_BigCombineRyLimit);
            gb_Algorithm.Controls.Add(btn_BigCombineRyLimit_Write);
            gb_Algorithm.Controls.Add(tb_BigCombineRxLimit);
            gb_Algorithm.Controls.Add(btn_BigCombineRxLimit_Read);
            gb_Algorithm.Controls.Add(lb_BigCombineRxLimit);
            gb_Algorithm.Controls.Add(btn_BigCombineRxLimit_Write);
            gb_Algorithm.Controls.Add(tb_ObjectRyLimit);
            gb_Algorithm.Controls.Add(btn_ObjectRyLimit_Read);
            gb_Algorithm.Controls.Add(lb_ObjectRyLimit);
            gb_Algorithm.Controls.Add(btn_ObjectRyLimit_Write);
            gb_Algorithm.Controls.Add(tb_ObjectVxLimit);
            gb_Algorithm.Controls.Add(btn_ObjectVxLimit_Read);
            gb_Algorithm.Controls.Add(lb_ObjectVxLimit);
            gb_Algorithm.Controls.Add(btn_ObjectVxLimit_Write);
            gb_Algorithm.Controls.Add(lb_ClusterRyLimit);
            gb_Algorithm.Controls.Add(btn_ClusterRyLimit_Write);
            gb_Algorithm.Controls.Add(btn_ClusterRyLimit_Read);
            gb_Algorithm.Controls.Add(tb_ClusterRyLimit);
            gb_Algorithm.Controls.Add(tb_ClusterVxLimit);
            gb_Algorithm.Controls.Add(btn_ClusterVxLimit_Read);
            gb_Algorithm.Controls.Add(lb_ClusterVxLimit);
            gb_Algorithm.Controls.Add(btn_ClusterVxLimit_Write);
            gb_Algorithm.Controls.Add(lb_GoRangSNRLimit);
            gb_Algorithm.Controls.Add(btn_GoRangSNRLimit_Write);
            gb_Algorithm.Controls.Add(btn_GoRangSNRLimit_Read);
            gb_Algorithm.Controls.Add(tb_GoRangSNRLimit);
            gb_Algorithm.Controls.Add(tb_ComeRangSNRLimit);
            gb_Algorithm.Controls.Add(btn_ComeRangSNRLimit_Read);
            gb_Algorithm.Controls.Add(lb_ComeRangSNRLimit);
            gb_Algorithm.Controls.Add(btn_ComeRangSNRLimit_Write);
            gb_Algorithm.Controls.Add(lb_VMinEnergy);
            gb_Algorithm.Controls.Add(btn_VMinEnergy_Write);
            gb_Algorithm.Controls.Add(btn_VMinEnergy_Read);
            gb_Algorithm.Controls.Add(tb_VMinEnergy);
            gb_Algorithm.Controls.Add(tb_VSNRByRangStep);
            gb_Algorithm.Controls.Add(btn_VSNRByRangStep_Read);
            gb_Algorithm.Controls.Add(lb_VSNRByRangStep);
            gb_Algorithm.Controls.Add(btn_VSNRByRangStep_Write);
            gb_Algorithm.Controls.Add(lb_VInitSNR);
            gb_Algorithm.Controls.Add(btn_VInitSNR_Write);
            gb_Algorithm.Controls.Add(btn_VInitSNR_Read);
            gb_Algorithm.Controls.Add(tb_VInitSNR);
            // Fill docking sizes the group box to the panel; the 32 px top padding keeps the same
            // title strip as the other group boxes.
            gb_Algorithm.Dock = System.Windows.Forms.DockStyle.Fill;
            gb_Algorithm.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)134);
            gb_Algorithm.Location = new System.Drawing.Point(0, 0);
            gb_Algorithm.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            gb_Algorithm.MinimumSize = new System.Drawing.Size(1, 1);
            gb_Algorithm.Name = "gb_Algorithm";
            gb_Algorithm.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            gb_Algorithm.Size = new System.Drawing.Size(498, 659);
            gb_Algorithm.TabIndex = 1;
            gb_Algorithm.Text = null;
            gb_Algorithm.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gb_Algorithm.TitleInterval = 0;
            gb_Algorithm.TitleTop = 7;
            // 
            // tb_TriggleWidth
            // 
            tb_TriggleWidth.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            tb_TriggleWidth.Cursor = System.Windows.Forms.Cursors.IBeam;
            tb_TriggleWidth.DecimalPlaces = 1;
            tb_TriggleWidth.Font = new System.Drawing.Font("微软雅黑", 9F);
            tb_TriggleWidth.Location = new System.Drawing.Point(180, 468);
            tb_TriggleWidth.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            tb_TriggleWidth.MinimumSize = new System.Drawing.Size(1, 16);
            tb_TriggleWidth.Name = "tb_TriggleWidth";
            tb_TriggleWidth.Padding = new System.Windows.Forms.Padding(5);
            tb_TriggleWidth.ShowText = false;
            tb_TriggleWidth.Size = new System.Drawing.Size(108, 29);
            tb_TriggleWidth.TabIndex = 208;
            tb_TriggleWidth.Text = "0.0";
            tb_TriggleWidth.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // The tooltip and the watermark both show "[0.1,2.0]". If the range changes, update
            // both strings together. toolTip_Message must already be created when this line runs.
            toolTip_Message.SetToolTip(tb_TriggleWidth, "[0.1,2.0]");
            // No Minimum or Maximum is set on this box, so the [0.1,2.0] range reaches the user
            // only as hint text. The start value 0.0 lies below that range's lower bound of 0.1.
            tb_TriggleWidth.Type = Sunny.UI.UITextBox.UIEditType.Double;
            tb_TriggleWidth.Watermark = "[0.1,2.0]";
            // 
            // btn_TriggleWidth_Read
            // 
            btn_TriggleWidth_Read.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_TriggleWidth_Read.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            // The box ends at X 288 (180 + 108), which leaves a 24 px gap before this Read button
            // at X 312.
            btn_TriggleWidth_Read.Location = new System.Drawing.Point(312, 467);
            btn_TriggleWidth_Read.MinimumSize = new System.Drawing.Size(1, 1);
            btn_TriggleWidth_Read.Name = "btn_TriggleWidth_Read";
            btn_TriggleWidth_Read.Size = new System.Drawing.Size(65, 30);
            btn_TriggleWidth_Read.TabIndex = 209;
            btn_TriggleWidth_Read.Text = "读 取";
            btn_TriggleWidth_Read.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            // Unlike the network buttons, each algorithm parameter has its own Read and Write
            // handlers, so a read here touches only this one value.
            btn_TriggleWidth_Read.Click += btn_TriggleWidth_Read_Click;
            // 
            // lb_TriggleWidth
            // 
            lb_TriggleWidth.BackColor = System.Drawing.Color.Transparent;
            lb_TriggleWidth.Cursor = System.Windows.Forms.Cursors.Hand;
            lb_TriggleWidth.Font = new System.Drawing.Font("微软雅黑", 9F);
            lb_TriggleWidth.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            lb_TriggleWidth.Location = new System.Drawing.Point(1, 471);
            lb_TriggleWidth.MinimumSize = new System.Drawing.Size(1, 1);
            lb_TriggleWidth.Name = "lb_TriggleWidth";
            // At 172 px this label is wider than the 80 px labels in the network groups. Starting
            // at X 1, it ends at 173, just before the text box at X 180, so it can't grow much
            // further without overlapping the box.
            lb_TriggleWidth.Size = new System.Drawing.Size(172, 23);
            lb_TriggleWidth.StyleCustomMode = true;
            lb_TriggleWidth.TabIndex = 211;
        }
    }
}
