/*
 * A fixed-size, always-on-top WinForms dialog that turns button clicks into adb command strings
 * and hands each one to ToolsLib.DoJob. Most action handlers read their text boxes, put a default
 * in place of a blank entry, pass the entry and the device ID through ArgumentsAreSafe, and then
 * pick a plain command or a device-targeted one based on ChooseDeviceCheckBox. The device checkbox
 * and ID box are seeded from MainForm when the form is built, and the handlers read them again on
 * each click. The watch/ADB checkbox pair switches a read-only command display and whether its
 * execute button is visible.
 */
using System;
using System.Windows.Forms;
namespace CallaTor
{
    public class ADBToolsForm : Form
    {
        private System.ComponentModel.IContainer components = null;

        private Label ChangeDPILabel;

        private TextBox InputDPISizeBox;

        private Button ChangeDPIButton;

        private Label Reslabel;

        private TextBox InputWidthBox;

        private TextBox InputHeigthBox;

        private Label xlabel;

        private Button ChangeScreenButton;

        private Button GetInformationButton;

        /// <summary>
        /// Public, as is deviceBox. When checked, handlers put deviceBox.Text after the command
        /// prefix or after "adb -s" to address one device, and ArgumentsAreSafe validates that ID
        /// too.
        /// </summary>
        public CheckBox ChooseDeviceCheckBox;

        public TextBox deviceBox;

        private Label ScreenToolsLabel;

        private Label SeniorToolsLabel;

        private Label Cut;

        private Button ShellButton;

        private Label BELNELIXPartLabel;

        private Label Cut2;

        private Label Cut3;

        /// <summary>
        /// Read-only display. The two checkbox click handlers swap its text between
        /// ToolsLib.BELNELIX4XWatchCommand and ToolsLib.BELNELIX4XPCCommand, and it starts with the
        /// designer's setprop text.
        /// </summary>
        private TextBox BELNELIX4XCommandTextBox;

        private Label BELNELIX4X;

        private Button AllowADeBugButton;

        private Button OpenWirelessDebugButton;

        /// <summary>
        /// Port for adb tcpip; a blank or spaces-only entry becomes 5555.
        /// </summary>
        private TextBox GetTcpipBox;

        private Button RebootButton;

        /// <summary>
        /// ToNormal starts checked in the designer. All six mode buttons share the form as parent,
        /// so they act as one group with at most one checked.
        /// </summary>
        private RadioButton ToNormal;

        private RadioButton ToFastBoot;

        private RadioButton To9008;

        private RadioButton ToDownload;

        /// <summary>
        /// WatchPart and PCPart act as a two-way switch: each click handler turns its own box on
        /// and the other off. PCPart starts checked.
        /// </summary>
        private CheckBox WatchPart;

        private CheckBox PCPart;

        private RadioButton ToRecovery;

        private LinkLabel TellEStore;

        private Label Byee;

        private RadioButton ToBootloader;

        private Label Cut4;

        private Label AppsToolsLabel;

        private TextBox UninstalAppTextBox;

        private Button UninstallAppButton;

        private Button DisableAppButton;

        private Button EnableAppButton;

        /// <summary>
        /// Shared by the enable and disable buttons; both take the package name from this box.
        /// </summary>
        private TextBox EnableAppTextBox;

        private Button GotoIMEForm;

        public ADBToolsForm()
        {
            // Controls must exist before the next two lines set them. The device choice is then
            // seeded from MainForm.DeviceBox_on and MainForm.Device_ID, so this form opens with
            // the same target.
            InitializeComponent();
            ChooseDeviceCheckBox.Checked = MainForm.DeviceBox_on();
            deviceBox.Text = MainForm.Device_ID();
        }

        /// <summary>
        /// 检查将拼入命令的输入是否只含安全字符
        /// </summary>
        /// <param name="values"></param>
        /// <returns></returns>
        private bool ArgumentsAreSafe(params string[] values)
        {
            var safe = new System.Text.RegularExpressions.Regex("^[A-Za-z0-9._:\\- ]*$");
            // The device ID counts only while the checkbox is on; with it off, any text in
            // deviceBox passes. Null is tested as empty.
            bool ok = !ChooseDeviceCheckBox.Checked || safe.IsMatch(deviceBox.Text ?? "");
            foreach (string value in values)
            {
                // Once ok is false, && skips the remaining regex tests and the result stays false.
                // With no arguments, only the device ID is tested.
                ok = ok && safe.IsMatch(value ?? "");
            }
            // One error box is shown per failed call, whichever value failed, and every caller
            // then returns without running a command.
            if (!ok)
            {
                MessageBox.Show("输入包含非法字符", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return ok;
        }

        /// <summary>
        /// 改变DPI大小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChangeDPIButton_Click(object? sender, EventArgs e)
        {
            // A blank or spaces-only box becomes "reset"; otherwise the raw text, spaces kept, is
            // used. For example, "  " gives ChangeDPI_part + " reset" and "320" gives
            // ChangeDPI_part + " 320".
            string dpi = ((InputDPISizeBox.Text.Replace(" ", "") == "") ? "reset" : InputDPISizeBox.Text);
            if (!ArgumentsAreSafe(dpi))
            {
                return;
            }
            if (!ChooseDeviceCheckBox.Checked)
            {
                ToolsLib.DoJob(ToolsLib.ChangeDPI_part + " " + dpi);
            }
            else
            {
                // With a device, the ID sits between prefix and value: "{ChangeDPI_part} {id}
                // 320".
                ToolsLib.DoJob($"{ToolsLib.ChangeDPI_part} {deviceBox.Text} {dpi}");
            }
        }

        /// <summary>
        /// 改变分辨率
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChangeScreenButton_Click(object? sender, EventArgs e)
        {
            // Blank boxes collapse to "", so only when both are blank is the reset command chosen.
            // If one is blank the size command is still built with an empty slot: width 1080 and a
            // blank height give "{ChangeScreenSize_part} 1080 ".
            string width = ((InputWidthBox.Text.Replace(" ", "") == "") ? "" : InputWidthBox.Text);
            string height = ((InputHeigthBox.Text.Replace(" ", "") == "") ? "" : InputHeigthBox.Text);
            if (!ArgumentsAreSafe(width, height))
            {
                return;
            }
            if (!ChooseDeviceCheckBox.Checked)
            {
                if (width == "" && height == "")
                {
                    // ?? "" turns a null prefix into an empty string. The string concatenations in
                    // the other branches treat null as "" as well.
                    ToolsLib.DoJob(ToolsLib.ResetScreenSize_part ?? "");
                }
                else
                {
                    ToolsLib.DoJob($"{ToolsLib.ChangeScreenSize_part} {width} {height}");
                }
            }
            else if (width == "" && height == "")
            {
                ToolsLib.DoJob(ToolsLib.ResetScreenSize_part + " " + deviceBox.Text);
            }
            else
            {
                ToolsLib.DoJob($"{ToolsLib.ChangeScreenSize_part} {deviceBox.Text} {width} {height}");
            }
        }

        private void GetInformationButton_Click(object? sender, EventArgs e)
        {
            // Called with no values, so only the device ID, if selected, is checked.
            if (!ArgumentsAreSafe())
            {
                return;
            }
            if (!ChooseDeviceCheckBox.Checked)
            {
                ToolsLib.DoJob(ToolsLib.GetInformation_part ?? "");
            }
            else
            {
                ToolsLib.DoJob(ToolsLib.GetInformation_part + " " + deviceBox.Text);
            }
        }

        private void ShellButton_Click(object? sender, EventArgs e)
        {
            if (!ArgumentsAreSafe())
            {
                return;
            }
            if (!ChooseDeviceCheckBox.Checked)
            {
                ToolsLib.DoJob(ToolsLib.LinkShell_part ?? "");
            }
            else
            {
                ToolsLib.DoJob(ToolsLib.LinkShell_part + " " + deviceBox.Text);
            }
        }

        private void AllowADeBugButton_Click(object? sender, EventArgs e)
        {
            if (!ArgumentsAreSafe())
            {
                return;
            }
            if (!ChooseDeviceCheckBox.Checked)
            {
                // Without a device the command comes from ToolsLib.BELNELIX4XPCCommand. With one
                // it is a literal setprop of service.adb.tcp.port to 5555 sent through adb -s.
                ToolsLib.DoJob(ToolsLib.BELNELIX4XPCCommand ?? "");
            }
            else
            {
                ToolsLib.DoJob("adb -s " + deviceBox.Text + " shell setprop service.adb.tcp.port 5555");
            }
        }

        /// <summary>
        /// A CheckBox toggles itself before Click fires, so setting both states here keeps the
        /// clicked box checked even if it was already on. The execute button is hidden while the
        /// watch command is shown.
        /// </summary>
        private void WatchPart_Click(object? sender, EventArgs e)
        {
            WatchPart.Checked = true;
            PCPart.Checked = false;
            BELNELIX4XCommandTextBox.Text = ToolsLib.BELNELIX4XWatchCommand;
            AllowADeBugButton.Hide();
        }

        /// <summary>
        /// Mirror of WatchPart_Click: it shows the PC command and shows the execute button again.
        /// </summary>
        private void PCPart_Click(object? sender, EventArgs e)
        {
            PCPart.Checked = true;
            WatchPart.Checked = false;
            BELNELIX4XCommandTextBox.Text = ToolsLib.BELNELIX4XPCCommand;
            AllowADeBugButton.Show();
        }

        private void RebootButton_Click(object? sender, EventArgs e)
        {
            // Confirmation comes before validation, so a bad device ID is reported only after the
            // user answers Yes. Any answer but Yes returns.
            if (MessageBox.Show("确定重启?", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
            {
                return;
            }

            if (!ArgumentsAreSafe())
            {
                return;
            }

            // Without a device, five modes use ToolsLib constants and recovery uses a literal.
            // With a device, all six are literals of the form "adb -s {id} reboot {mode}", where
            // 9008 maps to edl and normal has no mode word. If no mode is checked, nothing runs.
            if (ChooseDeviceCheckBox.Checked == false)
            {
                if (ToNormal.Checked)
                {
                    ToolsLib.DoJob(ToolsLib.ReBootToNormal);
                }
                else if (ToFastBoot.Checked)
                {
                    ToolsLib.DoJob(ToolsLib.ReBootToFastBoot);
                }
                else if (ToBootloader.Checked)
                {
                    ToolsLib.DoJob(ToolsLib.RebootToBootloader);
                }
                else if (To9008.Checked)
                {
                    ToolsLib.DoJob(ToolsLib.ReBootTo9008);
                }
                else if (ToDownload.Checked)
                {
                    ToolsLib.DoJob(ToolsLib.ReBootToDownload);
                }
                else if (ToRecovery.Checked)
                {
                    ToolsLib.DoJob("adb reboot recovery");
                }
            }
            else if (ToNormal.Checked)
            {
                ToolsLib.DoJob("adb -s " + deviceBox.Text + " reboot");
            }
            else if (ToFastBoot.Checked)
            {
                ToolsLib.DoJob("adb -s " + deviceBox.Text + " reboot fastboot");
            }
            else if (ToBootloader.Checked)
            {
                ToolsLib.DoJob("adb -s " + deviceBox.Text + " reboot bootloader");
            }
            else if (To9008.Checked)
            {
                ToolsLib.DoJob("adb -s " + deviceBox.Text + " reboot edl");
            }
            else if (ToDownload.Checked)
            {
                ToolsLib.DoJob("adb -s " + deviceBox.Text + " reboot download");
            }
            else if (ToRecovery.Checked)
            {
                ToolsLib.DoJob("adb -s " + deviceBox.Text + " reboot recovery");
            }
        }

        private void OpenWirelessDebugButton_Click(object? sender, EventArgs e)
        {
            // For example, blank gives "adb tcpip 5555", and "5037" with device ID X gives "adb -s
            // X tcpip 5037".
            string port = ((GetTcpipBox.Text.Replace(" ", "") == "") ? "5555" : GetTcpipBox.Text);
            if (!ArgumentsAreSafe(port))
            {
                return;
            }
            if (!ChooseDeviceCheckBox.Checked)
            {
                ToolsLib.DoJob("adb tcpip " + port);
            }
            else
            {
                ToolsLib.DoJob("adb -s " + deviceBox.Text + " tcpip " + port);
            }
        }

        private void TellEStore_LinkClicked(object? sender, LinkLabelLinkClickedEventArgs e)
        {
            // Runs the ToolsLib.EeStore string directly; no device choice or input check applies
            // here.
            ToolsLib.DoJob(ToolsLib.EeStore);
        }

        private void ADBToolsForm_Leave(object? sender, EventArgs e)
        {
        }

        private void ADBToolsForm_FormClosing(object? sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// 跳转到IME激活界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GotoIMEForm_Click(object? sender, EventArgs e)
        {
            // Looks up an open form named 激活输入法. A new IMEListForm is shown modally only when none
            // is found or the found one is disposed, and the using declaration disposes it once
            // ShowDialog returns. If such a form is already open, the click does nothing.
            Form form = Application.OpenForms["激活输入法"];
            if (form == null || form.IsDisposed)
            {
                using var imeListForm = new IMEListForm();
                imeListForm.ShowDialog();
            }
        }

        private void PCPart_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void UninstallAppButton_Click(object sender, EventArgs e)
        {

            // The keep-data question is asked before the input is checked, so the user is prompted
            // even when the box is empty. Yes runs pm uninstall -k to keep data (adb uninstall
            // refuses -k), No removes it, and Cancel runs nothing.
            DialogResult dialogResult = MessageBox.Show("保留数据?", "警告", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            // Spaces are removed only for this emptiness test. The original text is what goes to
            // ArgumentsAreSafe and into the command.
            if (UninstalAppTextBox.Text.Replace(" ", "") == "")
            {
                MessageBox.Show("输入为空", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!ArgumentsAreSafe(UninstalAppTextBox.Text))
            {
                return;
            }
            if (!ChooseDeviceCheckBox.Checked)
            {
                if (dialogResult == DialogResult.Yes)
                {
                    ToolsLib.DoJob("adb shell pm uninstall -k " + UninstalAppTextBox.Text);
                }
                else if (dialogResult == DialogResult.No)
                {
                    ToolsLib.DoJob("adb uninstall " + UninstalAppTextBox.Text);
                }
            }
            else
            {
                // With a device, both forms carry "-s {id}" right after adb. A Cancel answer
                // matches neither arm here either.
                if (dialogResult == DialogResult.Yes)
                {
                    ToolsLib.DoJob("adb -s " + deviceBox.Text + " shell pm uninstall -k " + UninstalAppTextBox.Text);
                }
                else if (dialogResult == DialogResult.No)
                {
                    ToolsLib.DoJob("adb -s " + deviceBox.Text + " uninstall " + UninstalAppTextBox.Text);
                }
            }
        }

        /// <summary>
        /// Reads EnableAppTextBox, the same box EnableAppButton_Click uses. It follows the same
        /// empty check, validation and device choice; only the pm verb differs.
        /// </summary>
        private void DisableAppButton_Click(object sender, EventArgs e)
        {
            //禁用
            if (EnableAppTextBox.Text.Replace(" ", "") == "")
            {
                MessageBox.Show("输入为空", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!ArgumentsAreSafe(EnableAppTextBox.Text))
            {
                return;
            }

            if (ChooseDeviceCheckBox.Checked == false)
            {
                // disable-user disables the package for the user. The matching enable path below
                // uses "enable", with or without a device.
                ToolsLib.DoJob("adb shell pm disable-user " + EnableAppTextBox.Text);
            }
            else
            {
                ToolsLib.DoJob("adb -s " + deviceBox.Text + " shell pm disable-user " + EnableAppTextBox.Text);
            }
        }

        private void EnableAppButton_Click(object sender, EventArgs e)
        {
            if (EnableAppTextBox.Text.Replace(" ", "") == "")
            {
                MessageBox.Show("输入为空", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!ArgumentsAreSafe(EnableAppTextBox.Text))
            {
                return;
            }

            if (ChooseDeviceCheckBox.Checked == false)
            {
                ToolsLib.DoJob("adb shell pm enable " + EnableAppTextBox.Text);
            }
            else
            {
                ToolsLib.DoJob("adb -s " + deviceBox.Text + " shell pm enable " + EnableAppTextBox.Text);
            }
        }

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose call (disposing true), not from
            // a finalizer. base.Dispose then handles the form and its child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ADBToolsForm));
            this.ChangeDPILabel = new System.Windows.Forms.Label();
            this.InputDPISizeBox = new System.Windows.Forms.TextBox();
            this.ChangeDPIButton = new System.Windows.Forms.Button();
            this.Reslabel = new System.Windows.Forms.Label();
            this.InputWidthBox = new System.Windows.Forms.TextBox();
            this.InputHeigthBox = new System.Windows.Forms.TextBox();
            this.xlabel = new System.Windows.Forms.Label();
            this.ChangeScreenButton = new System.Windows.Forms.Button();
            this.GetInformationButton = new System.Windows.Forms.Button();
            this.ChooseDeviceCheckBox = new System.Windows.Forms.CheckBox();
            this.deviceBox = new System.Windows.Forms.TextBox();
            this.ScreenToolsLabel = new System.Windows.Forms.Label();
            this.SeniorToolsLabel = new System.Windows.Forms.Label();
            this.Cut = new System.Windows.Forms.Label();
            this.ShellButton = new System.Windows.Forms.Button();
            this.BELNELIXPartLabel = new System.Windows.Forms.Label();
            this.Cut2 = new System.Windows.Forms.Label();
            this.Cut3 = new System.Windows.Forms.Label();
            this.BELNELIX4XCommandTextBox = new System.Windows.Forms.TextBox();
            this.BELNELIX4X = new System.Windows.Forms.Label();
            this.AllowADeBugButton = new System.Windows.Forms.Button();
            this.OpenWirelessDebugButton = new System.Windows.Forms.Button();
            this.GetTcpipBox = new System.Windows.Forms.TextBox();
            this.RebootButton = new System.Windows.Forms.Button();
            this.ToNormal = new System.Windows.Forms.RadioButton();
            this.ToFastBoot = new System.Windows.Forms.RadioButton();
            this.To9008 = new System.Windows.Forms.RadioButton();
            this.ToDownload = new System.Windows.Forms.RadioButton();
            this.WatchPart = new System.Windows.Forms.CheckBox();
            this.PCPart = new System.Windows.Forms.CheckBox();
            this.ToRecovery = new System.Windows.Forms.RadioButton();
            this.TellEStore = new System.Windows.Forms.LinkLabel();
            this.Byee = new System.Windows.Forms.Label();
            this.ToBootloader = new System.Windows.Forms.RadioButton();
            this.Cut4 = new System.Windows.Forms.Label();
            this.AppsToolsLabel = new System.Windows.Forms.Label();
            this.UninstalAppTextBox = new System.Windows.Forms.TextBox();
            this.UninstallAppButton = new System.Windows.Forms.Button();
            this.DisableAppButton = new System.Windows.Forms.Button();
            this.EnableAppButton = new System.Windows.Forms.Button();
            this.EnableAppTextBox = new System.Windows.Forms.TextBox();
            this.GotoIMEForm = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ChangeDPILabel
            // 
            this.ChangeDPILabel.AutoSize = true;
            this.ChangeDPILabel.Location = new System.Drawing.Point(4, 29);
            this.ChangeDPILabel.Name = "ChangeDPILabel";
            this.ChangeDPILabel.Size = new System.Drawing.Size(37, 20);
            this.ChangeDPILabel.TabIndex = 0;
            this.ChangeDPILabel.Text = "DPI:";
            // 
            // InputDPISizeBox
            // 
            this.InputDPISizeBox.Location = new System.Drawing.Point(42, 26);
            this.InputDPISizeBox.Name = "InputDPISizeBox";
            this.InputDPISizeBox.PlaceholderText = "DPI数值";
            this.InputDPISizeBox.Size = new System.Drawing.Size(109, 27);
            this.InputDPISizeBox.TabIndex = 1;
            // 
            // ChangeDPIButton
            // 
            this.ChangeDPIButton.Location = new System.Drawing.Point(157, 24);
            this.ChangeDPIButton.Name = "ChangeDPIButton";
            this.ChangeDPIButton.Size = new System.Drawing.Size(50, 29);
            this.ChangeDPIButton.TabIndex = 2;
            this.ChangeDPIButton.Text = "更改";
            this.ChangeDPIButton.UseVisualStyleBackColor = true;
            this.ChangeDPIButton.Click += new System.EventHandler(this.ChangeDPIButton_Click);
            // 
            // Reslabel
            // 
            this.Reslabel.AutoSize = true;
            this.Reslabel.Location = new System.Drawing.Point(223, 27);
            this.Reslabel.Name = "Reslabel";
            this.Reslabel.Size = new System.Drawing.Size(58, 20);
            this.Reslabel.TabIndex = 3;
            this.Reslabel.Text = "分辨率:";
            // 
            // InputWidthBox
            // 
            this.InputWidthBox.Location = new System.Drawing.Point(276, 25);
            this.InputWidthBox.Name = "InputWidthBox";
            this.InputWidthBox.PlaceholderText = "宽";
            this.InputWidthBox.Size = new System.Drawing.Size(51, 27);
            this.InputWidthBox.TabIndex = 4;
            // 
            // InputHeigthBox
            // 
            this.InputHeigthBox.Location = new System.Drawing.Point(343, 25);
            this.InputHeigthBox.Name = "InputHeigthBox";
            this.InputHeigthBox.PlaceholderText = "高";
            this.InputHeigthBox.Size = new System.Drawing.Size(52, 27);
            this.InputHeigthBox.TabIndex = 5;
            // 
            // xlabel
            // 
            this.xlabel.AutoSize = true;
            this.xlabel.Location = new System.Drawing.Point(326, 27);
            this.xlabel.Name = "xlabel";
            this.xlabel.Size = new System.Drawing.Size(19, 20);
            this.xlabel.TabIndex = 6;
            this.xlabel.Text = "X";
            // 
            // ChangeScreenButton
            // 
            this.ChangeScreenButton.Location = new System.Drawing.Point(399, 25);
            this.ChangeScreenButton.Name = "ChangeScreenButton";
            this.ChangeScreenButton.Size = new System.Drawing.Size(50, 29);
            this.ChangeScreenButton.TabIndex = 7;
            this.ChangeScreenButton.Text = "更改";
            this.ChangeScreenButton.UseVisualStyleBackColor = true;
            this.ChangeScreenButton.Click += new System.EventHandler(this.ChangeScreenButton_Click);
            // 
            // GetInformationButton
            // 
            this.GetInformationButton.Location = new System.Drawing.Point(11, 606);
            this.GetInformationButton.Name = "GetInformationButton";
            this.GetInformationButton.Size = new System.Drawing.Size(203, 44);
            this.GetInformationButton.TabIndex = 8;
            this.GetInformationButton.Text = "获取设备信息";
            this.GetInformationButton.UseVisualStyleBackColor = true;
            this.GetInformationButton.Click += new System.EventHandler(this.GetInformationButton_Click);
            // 
            // ChooseDeviceCheckBox
            // 
            this.ChooseDeviceCheckBox.AutoSize = true;
            this.ChooseDeviceCheckBox.Location = new System.Drawing.Point(359, 601);
            this.ChooseDeviceCheckBox.Name = "ChooseDeviceCheckBox";
            this.ChooseDeviceCheckBox.Size = new System.Drawing.Size(91, 24);
            this.ChooseDeviceCheckBox.TabIndex = 9;
            this.ChooseDeviceCheckBox.Text = "指定设备";
            this.ChooseDeviceCheckBox.UseVisualStyleBackColor = true;
            // 
            // deviceBox
            // 
            this.deviceBox.Location = new System.Drawing.Point(326, 623);
            this.deviceBox.Name = "deviceBox";
            this.deviceBox.PlaceholderText = "设备ID";
            this.deviceBox.Size = new System.Drawing.Size(124, 27);
            this.deviceBox.TabIndex = 10;
            // 
            // ScreenToolsLabel
            // 
            this.ScreenToolsLabel.AutoSize = true;
            this.ScreenToolsLabel.Location = new System.Drawing.Point(4, 3);
            this.ScreenToolsLabel.Name = "ScreenToolsLabel";
            this.ScreenToolsLabel.Size = new System.Drawing.Size(158, 20);
            this.ScreenToolsLabel.TabIndex = 11;
            this.ScreenToolsLabel.Text = "屏幕工具(留空则重置):";
            // 
            // SeniorToolsLabel
            // 
            this.SeniorToolsLabel.AutoSize = true;
            this.SeniorToolsLabel.Location = new System.Drawing.Point(4, 280);
            this.SeniorToolsLabel.Name = "SeniorToolsLabel";
            this.SeniorToolsLabel.Size = new System.Drawing.Size(73, 20);
            this.SeniorToolsLabel.TabIndex = 12;
            this.SeniorToolsLabel.Text = "高级工具:";
            // 
            // Cut
            // 
            this.Cut.AutoSize = true;
            this.Cut.Location = new System.Drawing.Point(-4, 260);
            this.Cut.Name = "Cut";
            this.Cut.Size = new System.Drawing.Size(471, 20);
            this.Cut.TabIndex = 13;
            this.Cut.Text = "-----------------------------------------------------------------------------";
            // 
            // ShellButton
            // 
            this.ShellButton.Location = new System.Drawing.Point(336, 412);
            this.ShellButton.Name = "ShellButton";
            this.ShellButton.Size = new System.Drawing.Size(114, 29);
            this.ShellButton.TabIndex = 14;
            this.ShellButton.Text = "进入Shell";
            this.ShellButton.UseVisualStyleBackColor = true;
            this.ShellButton.Click += new System.EventHandler(this.ShellButton_Click);
            // 
            // BELNELIXPartLabel
            // 
            this.BELNELIXPartLabel.AutoSize = true;
            this.BELNELIXPartLabel.Location = new System.Drawing.Point(5, 462);
            this.BELNELIXPartLabel.Name = "BELNELIXPartLabel";
            this.BELNELIXPartLabel.Size = new System.Drawing.Size(235, 20);
            this.BELNELIXPartLabel.TabIndex = 15;
            this.BELNELIXPartLabel.Text = "Huawei Kid Watch特别功能部分:";
            // 
            // Cut2
            // 
            this.Cut2.AutoSize = true;
            this.Cut2.Location = new System.Drawing.Point(-4, 442);
            this.Cut2.Name = "Cut2";
            this.Cut2.Size = new System.Drawing.Size(471, 20);
            this.Cut2.TabIndex = 16;
            this.Cut2.Text = "-----------------------------------------------------------------------------";
            // 
            // Cut3
            // 
            this.Cut3.AutoSize = true;
            this.Cut3.Location = new System.Drawing.Point(-4, 578);
            this.Cut3.Name = "Cut3";
            this.Cut3.Size = new System.Drawing.Size(471, 20);
            this.Cut3.TabIndex = 17;
            this.Cut3.Text = "-----------------------------------------------------------------------------";
            // 
            // BELNELIX4XCommandTextBox
            // 
            this.BELNELIX4XCommandTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BELNELIX4XCommandTextBox.Location = new System.Drawing.Point(5, 485);
            this.BELNELIX4XCommandTextBox.Name = "BELNELIX4XCommandTextBox";
            this.BELNELIX4XCommandTextBox.ReadOnly = true;
            this.BELNELIX4XCommandTextBox.Size = new System.Drawing.Size(340, 27);
            this.BELNELIX4XCommandTextBox.TabIndex = 18;
            this.BELNELIX4XCommandTextBox.Text = "adb shell setprop service.adb.tcp.port 5555";
            // 
            // BELNELIX4X
            // 
            this.BELNELIX4X.AutoSize = true;
            this.BELNELIX4X.Location = new System.Drawing.Point(5, 522);
            this.BELNELIX4X.Name = "BELNELIX4X";
            this.BELNELIX4X.Size = new System.Drawing.Size(280, 20);
            this.BELNELIX4X.TabIndex = 19;
            this.BELNELIX4X.Text = "4X关闭无线连接授权界面自动退出命令↑ ";
            // 
            // AllowADeBugButton
            // 
            this.AllowADeBugButton.Location = new System.Drawing.Point(291, 518);
            this.AllowADeBugButton.Name = "AllowADeBugButton";
            this.AllowADeBugButton.Size = new System.Drawing.Size(148, 33);
            this.AllowADeBugButton.TabIndex = 22;
            this.AllowADeBugButton.Text = "执行";
            this.AllowADeBugButton.UseVisualStyleBackColor = true;
            this.AllowADeBugButton.Click += new System.EventHandler(this.AllowADeBugButton_Click);
            // 
            // OpenWirelessDebugButton
            // 
            this.OpenWirelessDebugButton.Location = new System.Drawing.Point(11, 414);
            this.OpenWirelessDebugButton.Name = "OpenWirelessDebugButton";
            this.OpenWirelessDebugButton.Size = new System.Drawing.Size(123, 29);
            this.OpenWirelessDebugButton.TabIndex = 23;
            this.OpenWirelessDebugButton.Text = "开启无线调试 :  ";
            this.OpenWirelessDebugButton.UseVisualStyleBackColor = true;
            this.OpenWirelessDebugButton.Click += new System.EventHandler(this.OpenWirelessDebugButton_Click);
            // 
            // GetTcpipBox
            // 
            this.GetTcpipBox.Location = new System.Drawing.Point(140, 414);
            this.GetTcpipBox.Name = "GetTcpipBox";
            this.GetTcpipBox.PlaceholderText = "留空端口号5555";
            this.GetTcpipBox.Size = new System.Drawing.Size(118, 27);
            this.GetTcpipBox.TabIndex = 24;
            // 
            // RebootButton
            // 
            this.RebootButton.Location = new System.Drawing.Point(32, 363);
            this.RebootButton.Name = "RebootButton";
            this.RebootButton.Size = new System.Drawing.Size(390, 37);
            this.RebootButton.TabIndex = 25;
            this.RebootButton.Text = "重启";
            this.RebootButton.UseVisualStyleBackColor = true;
            this.RebootButton.Click += new System.EventHandler(this.RebootButton_Click);
            // 
            // ToNormal
            // 
            this.ToNormal.AutoSize = true;
            this.ToNormal.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ToNormal.Checked = true;
            this.ToNormal.Location = new System.Drawing.Point(32, 303);
            this.ToNormal.Name = "ToNormal";
            this.ToNormal.Size = new System.Drawing.Size(90, 24);
            this.ToNormal.TabIndex = 26;
            this.ToNormal.TabStop = true;
            this.ToNormal.Text = "正常重启";
            this.ToNormal.UseVisualStyleBackColor = true;
            // 
            // ToFastBoot
            // 
            this.ToFastBoot.AutoSize = true;
            this.ToFastBoot.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ToFastBoot.Location = new System.Drawing.Point(313, 333);
            this.ToFastBoot.Name = "ToFastBoot";
            this.ToFastBoot.Size = new System.Drawing.Size(109, 24);
            this.ToFastBoot.TabIndex = 27;
            this.ToFastBoot.Text = "进FastBoot";
            this.ToFastBoot.UseVisualStyleBackColor = true;
            // 
            // To9008
            // 
            this.To9008.AutoSize = true;
            this.To9008.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.To9008.Location = new System.Drawing.Point(189, 333);
            this.To9008.Name = "To9008";
            this.To9008.Size = new System.Drawing.Size(81, 24);
            this.To9008.TabIndex = 28;
            this.To9008.Text = "进9008";
            this.To9008.UseVisualStyleBackColor = true;
            // 
            // ToDownload
            // 
            this.ToDownload.AutoSize = true;
            this.ToDownload.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ToDownload.Location = new System.Drawing.Point(47, 333);
            this.ToDownload.Name = "ToDownload";
            this.ToDownload.Size = new System.Drawing.Size(75, 24);
            this.ToDownload.TabIndex = 29;
            this.ToDownload.Text = "进挖煤";
            this.ToDownload.UseVisualStyleBackColor = true;
            // 
            // WatchPart
            // 
            this.WatchPart.AutoSize = true;
            this.WatchPart.Location = new System.Drawing.Point(358, 474);
            this.WatchPart.Name = "WatchPart";
            this.WatchPart.Size = new System.Drawing.Size(91, 24);
            this.WatchPart.TabIndex = 30;
            this.WatchPart.Text = "手表命令";
            this.WatchPart.UseVisualStyleBackColor = true;
            this.WatchPart.Click += new System.EventHandler(this.WatchPart_Click);
            // 
            // PCPart
            // 
            this.PCPart.AutoSize = true;
            this.PCPart.Checked = true;
            this.PCPart.CheckState = System.Windows.Forms.CheckState.Checked;
            this.PCPart.Location = new System.Drawing.Point(358, 493);
            this.PCPart.Name = "PCPart";
            this.PCPart.Size = new System.Drawing.Size(92, 24);
            this.PCPart.TabIndex = 31;
            this.PCPart.Text = "ADB命令";
            this.PCPart.UseVisualStyleBackColor = true;
            this.PCPart.Click += new System.EventHandler(this.PCPart_Click);
            // 
            // ToRecovery
            // 
            this.ToRecovery.AutoSize = true;
            this.ToRecovery.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ToRecovery.Location = new System.Drawing.Point(157, 303);
            this.ToRecovery.Name = "ToRecovery";
            this.ToRecovery.Size = new System.Drawing.Size(113, 24);
            this.ToRecovery.TabIndex = 32;
            this.ToRecovery.TabStop = true;
            this.ToRecovery.Text = "进Recovery";
            this.ToRecovery.UseVisualStyleBackColor = true;
            // 
            // TellEStore
            // 
            this.TellEStore.AutoSize = true;
            this.TellEStore.Location = new System.Drawing.Point(71, 554);
            this.TellEStore.Name = "TellEStore";
            this.TellEStore.Size = new System.Drawing.Size(205, 20);
            this.TellEStore.TabIndex = 33;
            this.TellEStore.TabStop = true;
            this.TellEStore.Text = "Huawei Kid Watch 应用商店";
            this.TellEStore.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.TellEStore_LinkClicked);
            // 
            // Byee
            // 
            this.Byee.AutoSize = true;
            this.Byee.Location = new System.Drawing.Point(282, 554);
            this.Byee.Name = "Byee";
            this.Byee.Size = new System.Drawing.Size(84, 20);
            this.Byee.TabIndex = 34;
            this.Byee.Text = "来自@某用户";
            // 
            // ToBootloader
            // 
            this.ToBootloader.AutoSize = true;
            this.ToBootloader.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ToBootloader.Location = new System.Drawing.Point(291, 303);
            this.ToBootloader.Name = "ToBootloader";
            this.ToBootloader.Size = new System.Drawing.Size(131, 24);
            this.ToBootloader.TabIndex = 35;
            this.ToBootloader.TabStop = true;
            this.ToBootloader.Text = "进BootLoader";
            this.ToBootloader.UseVisualStyleBackColor = true;
            // 
            // Cut4
            // 
            this.Cut4.AutoSize = true;
            this.Cut4.Location = new System.Drawing.Point(-4, 55);
            this.Cut4.Name = "Cut4";
            this.Cut4.Size = new System.Drawing.Size(471, 20);
            this.Cut4.TabIndex = 36;
            this.Cut4.Text = "-----------------------------------------------------------------------------";
            // 
            // AppsToolsLabel
            // 
            this.AppsToolsLabel.AutoSize = true;
            this.AppsToolsLabel.Location = new System.Drawing.Point(4, 75);
            this.AppsToolsLabel.Name = "AppsToolsLabel";
            this.AppsToolsLabel.Size = new System.Drawing.Size(73, 20);
            this.AppsToolsLabel.TabIndex = 37;
            this.AppsToolsLabel.Text = "软件管理:";
            // 
            // UninstalAppTextBox
            // 
            this.UninstalAppTextBox.Location = new System.Drawing.Point(5, 98);
            this.UninstalAppTextBox.Name = "UninstalAppTextBox";
            this.UninstalAppTextBox.PlaceholderText = "要卸载的软件包名";
            this.UninstalAppTextBox.Size = new System.Drawing.Size(340, 27);
            this.UninstalAppTextBox.TabIndex = 38;
            // 
            // UninstallAppButton
            // 
            this.UninstallAppButton.Location = new System.Drawing.Point(350, 96);
            this.UninstallAppButton.Name = "UninstallAppButton";
            this.UninstallAppButton.Size = new System.Drawing.Size(94, 29);
            this.UninstallAppButton.TabIndex = 39;
            this.UninstallAppButton.Text = "卸载";
            this.UninstallAppButton.UseVisualStyleBackColor = true;
            this.UninstallAppButton.Click += new System.EventHandler(this.UninstallAppButton_Click);
            // 
            // DisableAppButton
            // 
            this.DisableAppButton.Font = new System.Drawing.Font("Microsoft YaHei UI", 8F);
            this.DisableAppButton.Location = new System.Drawing.Point(350, 177);
            this.DisableAppButton.Name = "DisableAppButton";
            this.DisableAppButton.Size = new System.Drawing.Size(94, 28);
            this.DisableAppButton.TabIndex = 41;
            this.DisableAppButton.Text = "禁用";
            this.DisableAppButton.UseVisualStyleBackColor = true;
            this.DisableAppButton.Click += new System.EventHandler(this.DisableAppButton_Click);
            // 
            // EnableAppButton
            // 
            this.EnableAppButton.Font = new System.Drawing.Font("Microsoft YaHei UI", 8F);
            this.EnableAppButton.Location = new System.Drawing.Point(350, 144);
            this.EnableAppButton.Name = "EnableAppButton";
            this.EnableAppButton.Size = new System.Drawing.Size(94, 27);
            this.EnableAppButton.TabIndex = 43;
            this.EnableAppButton.Text = "启用";
            this.EnableAppButton.UseVisualStyleBackColor = true;
            this.EnableAppButton.Click += new System.EventHandler(this.EnableAppButton_Click);
            // 
            // EnableAppTextBox
            // 
            this.EnableAppTextBox.Location = new System.Drawing.Point(4, 161);
            this.EnableAppTextBox.Name = "EnableAppTextBox";
            this.EnableAppTextBox.PlaceholderText = "要启用或禁用的软件包名";
            this.EnableAppTextBox.Size = new System.Drawing.Size(340, 27);
            this.EnableAppTextBox.TabIndex = 42;
            // 
            // GotoIMEForm
            // 
            this.GotoIMEForm.Location = new System.Drawing.Point(-4, 211);
            this.GotoIMEForm.Name = "GotoIMEForm";
            this.GotoIMEForm.Size = new System.Drawing.Size(471, 46);
            this.GotoIMEForm.TabIndex = 44;
            this.GotoIMEForm.Text = "激活输入法";
            this.GotoIMEForm.UseVisualStyleBackColor = true;
            this.GotoIMEForm.Click += new System.EventHandler(this.GotoIMEForm_Click);
            // 
            // ADBToolsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 659);
            this.Controls.Add(this.GotoIMEForm);
            this.Controls.Add(this.EnableAppButton);
            this.Controls.Add(this.EnableAppTextBox);
            this.Controls.Add(this.DisableAppButton);
            this.Controls.Add(this.UninstallAppButton);
            this.Controls.Add(this.UninstalAppTextBox);
            this.Controls.Add(this.AppsToolsLabel);
            this.Controls.Add(this.Cut4);
            this.Controls.Add(this.ToBootloader);
            this.Controls.Add(this.Byee);
            this.Controls.Add(this.TellEStore);
            this.Controls.Add(this.ToRecovery);
            this.Controls.Add(this.PCPart);
            this.Controls.Add(this.WatchPart);
            this.Controls.Add(this.ToDownload);
            this.Controls.Add(this.To9008);
            this.Controls.Add(this.ToFastBoot);
            this.Controls.Add(this.ToNormal);
            this.Controls.Add(this.RebootButton);
            this.Controls.Add(this.GetTcpipBox);
            this.Controls.Add(this.OpenWirelessDebugButton);
            this.Controls.Add(this.AllowADeBugButton);
            this.Controls.Add(this.BELNELIX4X);
            this.Controls.Add(this.BELNELIX4XCommandTextBox);
            this.Controls.Add(this.Cut3);
            this.Controls.Add(this.Cut2);
            this.Controls.Add(this.BELNELIXPartLabel);
            this.Controls.Add(this.ShellButton);
            this.Controls.Add(this.Cut);
            this.Controls.Add(this.SeniorToolsLabel);
            this.Controls.Add(this.ScreenToolsLabel);
            this.Controls.Add(this.deviceBox);
            this.Controls.Add(this.ChooseDeviceCheckBox);
            this.Controls.Add(this.GetInformationButton);
            this.Controls.Add(this.ChangeScreenButton);
            this.Controls.Add(this.xlabel);
            this.Controls.Add(this.InputHeigthBox);
            this.Controls.Add(this.InputWidthBox);
            this.Controls.Add(this.Reslabel);
            this.Controls.Add(this.ChangeDPIButton);
            this.Controls.Add(this.InputDPISizeBox);
            this.Controls.Add(this.ChangeDPILabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ADBToolsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ADB工具";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ADBToolsForm_FormClosing);
            this.Leave += new System.EventHandler(this.ADBToolsForm_Leave);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
