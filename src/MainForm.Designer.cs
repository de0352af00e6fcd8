namespace CallaTor
{
    partial class MainForm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CheckBox TopMostCheckBox;
        private MenuStrip menuStrip;
        private ToolStripMenuItem 菜单ToolStripMenuItem;
        private ToolStripMenuItem WirelessConnecterItem;
        private ToolStripMenuItem ADBToolItem;
        private ToolStripMenuItem RestartADBServerItem;
        private ToolStripMenuItem CopyrightItem;
        private Button ADBInstallButton;
        private OpenFileDialog chooseAPKDialog;
        public TextBox APKPathConfigTbox;
        private CheckBox CheckSignBox;
        private LinkLabel ChooseApk;
        private Button OpenSelectDeviceFormButton;
        public static CheckBox choosedeviceBox;
        public static TextBox deviceBox;


        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            TopMostCheckBox = new CheckBox();
            menuStrip = new MenuStrip();
            菜单ToolStripMenuItem = new ToolStripMenuItem();
            WirelessConnecterItem = new ToolStripMenuItem();
            ADBToolItem = new ToolStripMenuItem();
            RestartADBServerItem = new ToolStripMenuItem();
            CopyrightItem = new ToolStripMenuItem();
            APKPathConfigTbox = new TextBox();
            ADBInstallButton = new Button();
            chooseAPKDialog = new OpenFileDialog();
            CheckSignBox = new CheckBox();
            ChooseApk = new LinkLabel();
            choosedeviceBox = new CheckBox();
            deviceBox = new TextBox();
            OpenSelectDeviceFormButton = new Button();
            menuStrip.SuspendLayout();
            SuspendLayout();
            // 
            // TopMostCheckBox
            // 
            TopMostCheckBox.AutoSize = true;
            TopMostCheckBox.Location = new Point(12, 122);
            TopMostCheckBox.Name = "TopMostCheckBox";
            TopMostCheckBox.Size = new Size(61, 24);
            TopMostCheckBox.TabIndex = 0;
            TopMostCheckBox.Text = "置顶";
            TopMostCheckBox.UseVisualStyleBackColor = true;
            TopMostCheckBox.CheckedChanged += TopMostCheckBoxChange;
            // 
            // menuStrip
            // 
            menuStrip.BackColor = SystemColors.ButtonFace;
            menuStrip.ImageScalingSize = new Size(20, 20);
            menuStrip.Items.AddRange(new ToolStripItem[] { 菜单ToolStripMenuItem });
            menuStrip.Location = new Point(0, 0);
            menuStrip.Name = "menuStrip";
            menuStrip.Size = new Size(335, 28);
            menuStrip.TabIndex = 1;
            menuStrip.Text = "menuStrip1";
            // 
            // 菜单ToolStripMenuItem
            // 
            菜单ToolStripMenuItem.BackColor = SystemColors.ControlLight;
            菜单ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { WirelessConnecterItem, ADBToolItem, RestartADBServerItem, CopyrightItem });
            菜单ToolStripMenuItem.Name = "菜单ToolStripMenuItem";
            菜单ToolStripMenuItem.Size = new Size(53, 24);
            菜单ToolStripMenuItem.Text = "菜单";
            // 
            // WirelessConnecterItem
            // 
            WirelessConnecterItem.Name = "WirelessConnecterItem";
            WirelessConnecterItem.Size = new Size(183, 26);
            WirelessConnecterItem.Text = "无线连接";
            WirelessConnecterItem.Click += WirelessConnecterItemClick;
            // 
            // ADBToolItem
            // 
            ADBToolItem.Name = "ADBToolItem";
            ADBToolItem.Size = new Size(183, 26);
            ADBToolItem.Text = "ADB工具";
            ADBToolItem.Click += ADBToolItemClick;
            // 
            // RestartADBServerItem
            // 
            RestartADBServerItem.Name = "RestartADBServerItem";
            RestartADBServerItem.Size = new Size(183, 26);
            RestartADBServerItem.Text = "重启ADB服务";
            RestartADBServerItem.Click += RestartADBServerItemClick;
            // 
            // CopyrightItem
            // 
            CopyrightItem.Name = "CopyrightItem";
            CopyrightItem.Size = new Size(183, 26);
            CopyrightItem.Text = "关于";
            CopyrightItem.Click += CopyrightItemClick;
            // 
            // APKPathConfigTbox
            // 
            APKPathConfigTbox.AllowDrop = true;
            APKPathConfigTbox.Location = new Point(113, 28);
            APKPathConfigTbox.Name = "APKPathConfigTbox";
            APKPathConfigTbox.PlaceholderText = "输入APK路径";
            APKPathConfigTbox.Size = new Size(196, 27);
            APKPathConfigTbox.TabIndex = 3;
            APKPathConfigTbox.Tag = "";
            APKPathConfigTbox.DragEnter += APKPathConfigTboxDragEnter;
            // 
            // ADBInstallButton
            // 
            ADBInstallButton.Location = new Point(31, 61);
            ADBInstallButton.Name = "ADBInstallButton";
            ADBInstallButton.Size = new Size(138, 55);
            ADBInstallButton.TabIndex = 4;
            ADBInstallButton.Text = "安装";
            ADBInstallButton.UseVisualStyleBackColor = true;
            ADBInstallButton.Click += ADBInstallButtonClick;
            // 
            // chooseAPKDialog
            // 
            chooseAPKDialog.FileName = "openFileDialog1";
            // 
            // CheckSignBox
            // 
            CheckSignBox.AutoSize = true;
            CheckSignBox.Location = new Point(175, 59);
            CheckSignBox.Name = "CheckSignBox";
            CheckSignBox.Size = new Size(119, 24);
            CheckSignBox.TabIndex = 5;
            CheckSignBox.Text = "签上TestKey";
            CheckSignBox.UseVisualStyleBackColor = true;
            CheckSignBox.CheckedChanged += CheckSignBoxChange;
            // 
            // ChooseApk
            // 
            ChooseApk.AutoSize = true;
            ChooseApk.Location = new Point(34, 31);
            ChooseApk.Name = "ChooseApk";
            ChooseApk.Size = new Size(73, 20);
            ChooseApk.TabIndex = 6;
            ChooseApk.TabStop = true;
            ChooseApk.Text = "APK路径:";
            ChooseApk.LinkClicked += ChooseApkLinkClicked;
            // 
            // choosedeviceBox
            // 
            choosedeviceBox.AutoSize = true;
            choosedeviceBox.Location = new Point(175, 79);
            choosedeviceBox.Name = "choosedeviceBox";
            choosedeviceBox.Size = new Size(91, 24);
            choosedeviceBox.TabIndex = 7;
            choosedeviceBox.Text = "指定设备";
            choosedeviceBox.UseVisualStyleBackColor = true;
            choosedeviceBox.Click += choosedeviceBox_Click;
            // 
            // deviceBox
            // 
            deviceBox.Location = new Point(175, 100);
            deviceBox.Name = "deviceBox";
            deviceBox.PlaceholderText = "输入设备ID";
            deviceBox.Size = new Size(134, 27);
            deviceBox.TabIndex = 8;
            // 
            // OpenSelectDeviceFormButton
            // 
            OpenSelectDeviceFormButton.Font = new Font("Microsoft YaHei UI", 7F);
            OpenSelectDeviceFormButton.Location = new Point(260, 79);
            OpenSelectDeviceFormButton.Name = "OpenSelectDeviceFormButton";
            OpenSelectDeviceFormButton.Size = new Size(49, 24);
            OpenSelectDeviceFormButton.TabIndex = 9;
            OpenSelectDeviceFormButton.Text = "选择";
            OpenSelectDeviceFormButton.UseVisualStyleBackColor = true;
            OpenSelectDeviceFormButton.Click += OpenSelectDeviceFormButtonClick;
            // 
            // MainForm
            // 
            AutoScaleDimensions = new SizeF(9F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(335, 149);
            Controls.Add(OpenSelectDeviceFormButton);
            Controls.Add(deviceBox);
            Controls.Add(choosedeviceBox);
            Controls.Add(ChooseApk);
            Controls.Add(CheckSignBox);
            Controls.Add(ADBInstallButton);
            Controls.Add(APKPathConfigTbox);
            Controls.Add(TopMostCheckBox);
            Controls.Add(menuStrip);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MainMenuStrip = menuStrip;
            MaximizeBox = false;
            Name = "MainForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "BELNELIX-Tools";
            Load += TopMostFormLoad;
            menuStrip.ResumeLayout(false);
            menuStrip.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
