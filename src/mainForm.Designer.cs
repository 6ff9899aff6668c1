namespace USB_Control_Panel
{
    partial class mainForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainForm));
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.btQuit = new System.Windows.Forms.Button();
            this.btDownload = new System.Windows.Forms.Button();
            this.btContinue = new System.Windows.Forms.Button();
            this.gbDeviceSelect = new System.Windows.Forms.GroupBox();
            this.rbMPS = new System.Windows.Forms.RadioButton();
            this.rbMAT = new System.Windows.Forms.RadioButton();
            this.rbPS = new System.Windows.Forms.RadioButton();
            this.rbAT = new System.Windows.Forms.RadioButton();
            this.rbSW = new System.Windows.Forms.RadioButton();
            this.gbNote = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.gbPortSelect = new System.Windows.Forms.GroupBox();
            this.btSetIP = new System.Windows.Forms.Button();
            this.btSetBaud = new System.Windows.Forms.Button();
            this.rbLAN = new System.Windows.Forms.RadioButton();
            this.rbUSB = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.gbPortSet = new System.Windows.Forms.GroupBox();
            this.tbDeviceIP = new System.Windows.Forms.TextBox();
            this.lbLocalIP = new System.Windows.Forms.Label();
            this.lbDevicePort = new System.Windows.Forms.Label();
            this.btRefreshLocalIP = new System.Windows.Forms.Button();
            this.lbDeviceIPDis = new System.Windows.Forms.Label();
            this.btConnectDevice = new System.Windows.Forms.Button();
            this.nudDevicePort = new System.Windows.Forms.NumericUpDown();
            this.btRefreshCOM = new System.Windows.Forms.Button();
            this.cbbBaud = new System.Windows.Forms.ComboBox();
            this.cbbLocalIP = new System.Windows.Forms.ComboBox();
            this.cbbPortUSB = new System.Windows.Forms.ComboBox();
            this.lbDeviceIP = new System.Windows.Forms.Label();
            this.lb_PN = new System.Windows.Forms.Label();
            this.lbDeviceNO = new System.Windows.Forms.Label();
            this.lbBaudrate = new System.Windows.Forms.Label();
            this.labelComPort = new System.Windows.Forms.Label();
            this.lbVer = new System.Windows.Forms.Label();
            this.helpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.orderMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.operateManual = new System.Windows.Forms.ToolStripMenuItem();
            this.commandTool = new System.Windows.Forms.ToolStripMenuItem();
            this.msMainMenu = new System.Windows.Forms.MenuStrip();
            this.downMenu = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.gbDeviceSelect.SuspendLayout();
            this.gbNote.SuspendLayout();
            this.gbPortSelect.SuspendLayout();
            this.gbPortSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDevicePort)).BeginInit();
            this.msMainMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbLogo
            // 
            this.pbLogo.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbLogo, "pbLogo");
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.TabStop = false;
            // 
            // btQuit
            // 
            resources.ApplyResources(this.btQuit, "btQuit");
            this.btQuit.Name = "btQuit";
            this.btQuit.UseVisualStyleBackColor = true;
            this.btQuit.Click += new System.EventHandler(this.btQuit_Click);
            // 
            // btDownload
            // 
            resources.ApplyResources(this.btDownload, "btDownload");
            this.btDownload.Name = "btDownload";
            this.btDownload.UseVisualStyleBackColor = true;
            this.btDownload.Click += new System.EventHandler(this.btDownload_Click);
            // 
            // btContinue
            // 
            resources.ApplyResources(this.btContinue, "btContinue");
            this.btContinue.Name = "btContinue";
            this.btContinue.UseVisualStyleBackColor = true;
            this.btContinue.Click += new System.EventHandler(this.btContinue_Click);
            // 
            // gbDeviceSelect
            // 
            this.gbDeviceSelect.BackColor = System.Drawing.SystemColors.MenuBar;
            this.gbDeviceSelect.Controls.Add(this.rbMPS);
            this.gbDeviceSelect.Controls.Add(this.rbMAT);
            this.gbDeviceSelect.Controls.Add(this.rbPS);
            this.gbDeviceSelect.Controls.Add(this.rbAT);
            this.gbDeviceSelect.Controls.Add(this.rbSW);
            resources.ApplyResources(this.gbDeviceSelect, "gbDeviceSelect");
            this.gbDeviceSelect.ForeColor = System.Drawing.Color.Blue;
            this.gbDeviceSelect.Name = "gbDeviceSelect";
            this.gbDeviceSelect.TabStop = false;
            // 
            // rbMPS
            // 
            resources.ApplyResources(this.rbMPS, "rbMPS");
            this.rbMPS.Name = "rbMPS";
            this.rbMPS.TabStop = true;
            this.rbMPS.UseVisualStyleBackColor = true;
            this.rbMPS.Click += new System.EventHandler(this.gbDeviceSelect_Click);
            // 
            // rbMAT
            // 
            resources.ApplyResources(this.rbMAT, "rbMAT");
            this.rbMAT.Name = "rbMAT";
            this.rbMAT.TabStop = true;
            this.rbMAT.UseVisualStyleBackColor = true;
            this.rbMAT.Click += new System.EventHandler(this.gbDeviceSelect_Click);
            // 
            // rbPS
            // 
            resources.ApplyResources(this.rbPS, "rbPS");
            this.rbPS.Name = "rbPS";
            this.rbPS.TabStop = true;
            this.rbPS.UseVisualStyleBackColor = true;
            this.rbPS.Click += new System.EventHandler(this.gbDeviceSelect_Click);
            // 
            // rbAT
            // 
            resources.ApplyResources(this.rbAT, "rbAT");
            this.rbAT.Name = "rbAT";
            this.rbAT.TabStop = true;
            this.rbAT.UseVisualStyleBackColor = true;
            this.rbAT.Click += new System.EventHandler(this.gbDeviceSelect_Click);
            // 
            // rbSW
            // 
            resources.ApplyResources(this.rbSW, "rbSW");
            this.rbSW.Name = "rbSW";
            this.rbSW.TabStop = true;
            this.rbSW.UseVisualStyleBackColor = true;
            this.rbSW.Click += new System.EventHandler(this.gbDeviceSelect_Click);
            // 
            // gbNote
            // 
            this.gbNote.Controls.Add(this.label3);
            this.gbNote.Controls.Add(this.label2);
            resources.ApplyResources(this.gbNote, "gbNote");
            this.gbNote.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(45)))), ((int)(((byte)(0)))));
            this.gbNote.Name = "gbNote";
            this.gbNote.TabStop = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // gbPortSelect
            // 
            this.gbPortSelect.Controls.Add(this.btSetIP);
            this.gbPortSelect.Controls.Add(this.btSetBaud);
            this.gbPortSelect.Controls.Add(this.rbLAN);
            this.gbPortSelect.Controls.Add(this.rbUSB);
            this.gbPortSelect.Controls.Add(this.label1);
            resources.ApplyResources(this.gbPortSelect, "gbPortSelect");
            this.gbPortSelect.ForeColor = System.Drawing.Color.Blue;
            this.gbPortSelect.Name = "gbPortSelect";
            this.gbPortSelect.TabStop = false;
            // 
            // btSetIP
            // 
            this.btSetIP.BackColor = System.Drawing.SystemColors.MenuBar;
            resources.ApplyResources(this.btSetIP, "btSetIP");
            this.btSetIP.ForeColor = System.Drawing.SystemColors.MenuBar;
            this.btSetIP.Image = global::USB_Control_Panel.Properties.Resources.set2;
            this.btSetIP.Name = "btSetIP";
            this.btSetIP.UseVisualStyleBackColor = false;
            this.btSetIP.Click += new System.EventHandler(this.btSetIP_Click);
            // 
            // btSetBaud
            // 
            this.btSetBaud.BackColor = System.Drawing.SystemColors.MenuBar;
            resources.ApplyResources(this.btSetBaud, "btSetBaud");
            this.btSetBaud.ForeColor = System.Drawing.SystemColors.MenuBar;
            this.btSetBaud.Image = global::USB_Control_Panel.Properties.Resources.set2;
            this.btSetBaud.Name = "btSetBaud";
            this.btSetBaud.UseVisualStyleBackColor = false;
            this.btSetBaud.Click += new System.EventHandler(this.btSetBaud_Click);
            // 
            // rbLAN
            // 
            resources.ApplyResources(this.rbLAN, "rbLAN");
            this.rbLAN.Name = "rbLAN";
            this.rbLAN.TabStop = true;
            this.rbLAN.UseVisualStyleBackColor = true;
            this.rbLAN.CheckedChanged += new System.EventHandler(this.rbLAN_CheckedChanged_1);
            this.rbLAN.Click += new System.EventHandler(this.gbPortSelect_Click);
            // 
            // rbUSB
            // 
            resources.ApplyResources(this.rbUSB, "rbUSB");
            this.rbUSB.Name = "rbUSB";
            this.rbUSB.TabStop = true;
            this.rbUSB.UseVisualStyleBackColor = true;
            this.rbUSB.CheckedChanged += new System.EventHandler(this.rbUSB_CheckedChanged_1);
            this.rbUSB.Click += new System.EventHandler(this.gbPortSelect_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // gbPortSet
            // 
            this.gbPortSet.Controls.Add(this.tbDeviceIP);
            this.gbPortSet.Controls.Add(this.lbLocalIP);
            this.gbPortSet.Controls.Add(this.lbDevicePort);
            this.gbPortSet.Controls.Add(this.btRefreshLocalIP);
            this.gbPortSet.Controls.Add(this.lbDeviceIPDis);
            this.gbPortSet.Controls.Add(this.btConnectDevice);
            this.gbPortSet.Controls.Add(this.nudDevicePort);
            this.gbPortSet.Controls.Add(this.btRefreshCOM);
            this.gbPortSet.Controls.Add(this.cbbBaud);
            this.gbPortSet.Controls.Add(this.cbbLocalIP);
            this.gbPortSet.Controls.Add(this.cbbPortUSB);
            this.gbPortSet.Controls.Add(this.lbDeviceIP);
            this.gbPortSet.Controls.Add(this.lb_PN);
            this.gbPortSet.Controls.Add(this.lbDeviceNO);
            this.gbPortSet.Controls.Add(this.lbBaudrate);
            this.gbPortSet.Controls.Add(this.labelComPort);
            resources.ApplyResources(this.gbPortSet, "gbPortSet");
            this.gbPortSet.Name = "gbPortSet";
            this.gbPortSet.TabStop = false;
            // 
            // tbDeviceIP
            // 
            resources.ApplyResources(this.tbDeviceIP, "tbDeviceIP");
            this.tbDeviceIP.ForeColor = System.Drawing.Color.Blue;
            this.tbDeviceIP.Name = "tbDeviceIP";
            this.tbDeviceIP.TextChanged += new System.EventHandler(this.cbb_SelectedIndexChanged);
            // 
            // lbLocalIP
            // 
            resources.ApplyResources(this.lbLocalIP, "lbLocalIP");
            this.lbLocalIP.ForeColor = System.Drawing.Color.Blue;
            this.lbLocalIP.Name = "lbLocalIP";
            // 
            // lbDevicePort
            // 
            resources.ApplyResources(this.lbDevicePort, "lbDevicePort");
            this.lbDevicePort.ForeColor = System.Drawing.Color.Blue;
            this.lbDevicePort.Name = "lbDevicePort";
            // 
            // btRefreshLocalIP
            // 
            this.btRefreshLocalIP.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btRefreshLocalIP, "btRefreshLocalIP");
            this.btRefreshLocalIP.ForeColor = System.Drawing.SystemColors.MenuBar;
            this.btRefreshLocalIP.Image = global::USB_Control_Panel.Properties.Resources.Refresh;
            this.btRefreshLocalIP.Name = "btRefreshLocalIP";
            this.btRefreshLocalIP.UseVisualStyleBackColor = false;
            this.btRefreshLocalIP.Click += new System.EventHandler(this.btRefreshLocalIP_Click);
            // 
            // lbDeviceIPDis
            // 
            resources.ApplyResources(this.lbDeviceIPDis, "lbDeviceIPDis");
            this.lbDeviceIPDis.ForeColor = System.Drawing.Color.Blue;
            this.lbDeviceIPDis.Name = "lbDeviceIPDis";
            // 
            // btConnectDevice
            // 
            resources.ApplyResources(this.btConnectDevice, "btConnectDevice");
            this.btConnectDevice.ForeColor = System.Drawing.Color.Blue;
            this.btConnectDevice.Name = "btConnectDevice";
            this.btConnectDevice.UseVisualStyleBackColor = true;
            this.btConnectDevice.Click += new System.EventHandler(this.btConnectDevice_Click);
            // 
            // nudDevicePort
            // 
            resources.ApplyResources(this.nudDevicePort, "nudDevicePort");
            this.nudDevicePort.ForeColor = System.Drawing.Color.Blue;
            this.nudDevicePort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudDevicePort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDevicePort.Name = "nudDevicePort";
            this.nudDevicePort.Value = new decimal(new int[] {
            5100,
            0,
            0,
            0});
            this.nudDevicePort.ValueChanged += new System.EventHandler(this.cbb_SelectedIndexChanged);
            // 
            // btRefreshCOM
            // 
            resources.ApplyResources(this.btRefreshCOM, "btRefreshCOM");
            this.btRefreshCOM.ForeColor = System.Drawing.SystemColors.MenuBar;
            this.btRefreshCOM.Image = global::USB_Control_Panel.Properties.Resources.Refresh;
            this.btRefreshCOM.Name = "btRefreshCOM";
            this.btRefreshCOM.UseVisualStyleBackColor = true;
            this.btRefreshCOM.Click += new System.EventHandler(this.btRefreshCOM_Click);
            // 
            // cbbBaud
            // 
            resources.ApplyResources(this.cbbBaud, "cbbBaud");
            this.cbbBaud.ForeColor = System.Drawing.Color.Blue;
            this.cbbBaud.FormattingEnabled = true;
            this.cbbBaud.Items.AddRange(new object[] {
            resources.GetString("cbbBaud.Items"),
            resources.GetString("cbbBaud.Items1")});
            this.cbbBaud.Name = "cbbBaud";
            this.cbbBaud.SelectedIndexChanged += new System.EventHandler(this.cbb_SelectedIndexChanged);
            this.cbbBaud.TextChanged += new System.EventHandler(this.cbb_SelectedIndexChanged);
            this.cbbBaud.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbb_KeyPress);
            // 
            // cbbLocalIP
            // 
            resources.ApplyResources(this.cbbLocalIP, "cbbLocalIP");
            this.cbbLocalIP.ForeColor = System.Drawing.Color.Blue;
            this.cbbLocalIP.FormattingEnabled = true;
            this.cbbLocalIP.Name = "cbbLocalIP";
            this.cbbLocalIP.SelectedIndexChanged += new System.EventHandler(this.cbb_SelectedIndexChanged);
            this.cbbLocalIP.TextChanged += new System.EventHandler(this.cbb_SelectedIndexChanged);
            this.cbbLocalIP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbb_KeyPress);
            // 
            // cbbPortUSB
            // 
            resources.ApplyResources(this.cbbPortUSB, "cbbPortUSB");
            this.cbbPortUSB.ForeColor = System.Drawing.Color.Blue;
            this.cbbPortUSB.FormattingEnabled = true;
            this.cbbPortUSB.Name = "cbbPortUSB";
            this.cbbPortUSB.SelectedIndexChanged += new System.EventHandler(this.cbb_SelectedIndexChanged);
            this.cbbPortUSB.TextChanged += new System.EventHandler(this.cbb_SelectedIndexChanged);
            this.cbbPortUSB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbb_KeyPress);
            // 
            // lbDeviceIP
            // 
            resources.ApplyResources(this.lbDeviceIP, "lbDeviceIP");
            this.lbDeviceIP.ForeColor = System.Drawing.Color.Blue;
            this.lbDeviceIP.Name = "lbDeviceIP";
            // 
            // lb_PN
            // 
            resources.ApplyResources(this.lb_PN, "lb_PN");
            this.lb_PN.BackColor = System.Drawing.SystemColors.MenuBar;
            this.lb_PN.ForeColor = System.Drawing.Color.Blue;
            this.lb_PN.Name = "lb_PN";
            // 
            // lbDeviceNO
            // 
            resources.ApplyResources(this.lbDeviceNO, "lbDeviceNO");
            this.lbDeviceNO.BackColor = System.Drawing.SystemColors.MenuBar;
            this.lbDeviceNO.ForeColor = System.Drawing.Color.Blue;
            this.lbDeviceNO.Name = "lbDeviceNO";
            // 
            // lbBaudrate
            // 
            resources.ApplyResources(this.lbBaudrate, "lbBaudrate");
            this.lbBaudrate.ForeColor = System.Drawing.Color.Blue;
            this.lbBaudrate.Name = "lbBaudrate";
            // 
            // labelComPort
            // 
            resources.ApplyResources(this.labelComPort, "labelComPort");
            this.labelComPort.ForeColor = System.Drawing.Color.Blue;
            this.labelComPort.Name = "labelComPort";
            // 
            // lbVer
            // 
            resources.ApplyResources(this.lbVer, "lbVer");
            this.lbVer.Name = "lbVer";
            // 
            // helpMenu
            // 
            this.helpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.orderMenu,
            this.operateManual,
            this.commandTool});
            this.helpMenu.Image = global::USB_Control_Panel.Properties.Resources.help;
            this.helpMenu.Name = "helpMenu";
            resources.ApplyResources(this.helpMenu, "helpMenu");
            // 
            // orderMenu
            // 
            this.orderMenu.Name = "orderMenu";
            resources.ApplyResources(this.orderMenu, "orderMenu");
            this.orderMenu.Click += new System.EventHandler(this.orderMenu_Click);
            // 
            // operateManual
            // 
            this.operateManual.Name = "operateManual";
            resources.ApplyResources(this.operateManual, "operateManual");
            this.operateManual.Click += new System.EventHandler(this.operateManual_Click);
            // 
            // commandTool
            // 
            this.commandTool.Name = "commandTool";
            resources.ApplyResources(this.commandTool, "commandTool");
            this.commandTool.Click += new System.EventHandler(this.commandToolToolStripMenuItem_Click);
            // 
            // msMainMenu
            // 
            this.msMainMenu.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            resources.ApplyResources(this.msMainMenu, "msMainMenu");
            this.msMainMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.msMainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.downMenu,
            this.helpMenu});
            this.msMainMenu.Name = "msMainMenu";
            // 
            // downMenu
            // 
            this.downMenu.Name = "downMenu";
            resources.ApplyResources(this.downMenu, "downMenu");
            this.downMenu.Click += new System.EventHandler(this.downMenu_Click);
            // 
            // mainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.lbVer);
            this.Controls.Add(this.gbPortSet);
            this.Controls.Add(this.gbPortSelect);
            this.Controls.Add(this.gbNote);
            this.Controls.Add(this.gbDeviceSelect);
            this.Controls.Add(this.btContinue);
            this.Controls.Add(this.btDownload);
            this.Controls.Add(this.btQuit);
            this.Controls.Add(this.pbLogo);
            this.Controls.Add(this.msMainMenu);
            this.ForeColor = System.Drawing.Color.Blue;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "mainForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.mainForm_FormClosing);
            this.Load += new System.EventHandler(this.mainForm_Load_1);
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.gbDeviceSelect.ResumeLayout(false);
            this.gbDeviceSelect.PerformLayout();
            this.gbNote.ResumeLayout(false);
            this.gbNote.PerformLayout();
            this.gbPortSelect.ResumeLayout(false);
            this.gbPortSelect.PerformLayout();
            this.gbPortSet.ResumeLayout(false);
            this.gbPortSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDevicePort)).EndInit();
            this.msMainMenu.ResumeLayout(false);
            this.msMainMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pbLogo;
        private System.Windows.Forms.Button btQuit;
        private System.Windows.Forms.Button btDownload;
        private System.Windows.Forms.Button btContinue;
        private System.Windows.Forms.GroupBox gbDeviceSelect;
        private System.Windows.Forms.RadioButton rbMPS;
        private System.Windows.Forms.RadioButton rbMAT;
        private System.Windows.Forms.RadioButton rbPS;
        private System.Windows.Forms.RadioButton rbAT;
        private System.Windows.Forms.RadioButton rbSW;
        private System.Windows.Forms.GroupBox gbNote;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox gbPortSelect;
        private System.Windows.Forms.Button btSetIP;
        private System.Windows.Forms.RadioButton rbLAN;
        private System.Windows.Forms.RadioButton rbUSB;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gbPortSet;
        private System.Windows.Forms.Label lbDeviceIPDis;
        private System.Windows.Forms.Button btRefreshLocalIP;
        private System.Windows.Forms.ComboBox cbbLocalIP;
        private System.Windows.Forms.Label lbDevicePort;
        private System.Windows.Forms.Button btConnectDevice;
        private System.Windows.Forms.Button btRefreshCOM;
        private System.Windows.Forms.ComboBox cbbBaud;
        private System.Windows.Forms.ComboBox cbbPortUSB;
        private System.Windows.Forms.Label lbLocalIP;
        private System.Windows.Forms.Label lbDeviceIP;
        private System.Windows.Forms.NumericUpDown nudDevicePort;
        private System.Windows.Forms.Label lbDeviceNO;
        private System.Windows.Forms.Label lbBaudrate;
        private System.Windows.Forms.Label labelComPort;
        private System.Windows.Forms.TextBox tbDeviceIP;
        private System.Windows.Forms.Label lbVer;
        private System.Windows.Forms.Button btSetBaud;
        private System.Windows.Forms.ToolStripMenuItem helpMenu;
        private System.Windows.Forms.ToolStripMenuItem orderMenu;
        private System.Windows.Forms.ToolStripMenuItem operateManual;
        private System.Windows.Forms.MenuStrip msMainMenu;
        private System.Windows.Forms.ToolStripMenuItem downMenu;
        private System.Windows.Forms.ToolStripMenuItem commandTool;
        private System.Windows.Forms.Label lb_PN;
    }
}
