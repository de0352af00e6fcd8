/*
 * Main window logic: it builds command strings from the APK path, the TestKey checkbox and an
 * optional device ID and hands them to DoJob, and it opens the other tool windows from the menu.
 * The device checkbox and ID box are static fields, so Device_ID, DeviceBox_on and
 * SelectDeviceForm all share the ones created by the most recent MainForm. The select button
 * starts hidden and is shown only while the device checkbox is ticked.
 */
using static CallaTor.ToolsLib;

namespace CallaTor
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
            // Hidden at start so it matches the unticked device checkbox; choosedeviceBox_Click
            // toggles it afterwards.
            OpenSelectDeviceFormButton.Hide();
        }
        /// <summary>
        /// Reads the static box, so it returns whatever was typed or picked in SelectDeviceForm,
        /// possibly an empty string.
        /// </summary>
        public static string Device_ID()
        {
            return deviceBox.Text;
        }

        public static bool DeviceBox_on()
        {
            return choosedeviceBox.Checked;
        }

        private void TopMostCheckBoxChange(object sender, EventArgs e)
        {
            if (TopMostCheckBox.Checked == true)
                TopMost = true;
            else
                TopMost = false;
        }

        private void WirelessConnecterItemClick(object sender, EventArgs e)
        {
            // Modal, so the main window waits until the wireless form closes, unlike the ADB tools
            // window below, which opens modeless.
            _ = new WirelessForm().ShowDialog();
        }

        private void ADBToolItemClick(object sender, EventArgs e)
        {
            new ADBToolsForm().Show();
        }

        private void ChooseApkLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            chooseAPKDialog.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;//设置对话框初始目录为软件目录
            chooseAPKDialog.Title = "选择APK文件";
            // Each mixed-case spelling of the extension is listed so the filter matches a file
            // whatever the case of its extension.
            chooseAPKDialog.Filter = "APK文件(*.apk,*.APK)|*.apk;*.APK;*.Apk;*.APk;*.ApK;*.aPK;*.aPk;*.apK";
            chooseAPKDialog.FileName = "";
            chooseAPKDialog.RestoreDirectory = true;
            if (chooseAPKDialog.ShowDialog() == DialogResult.OK)
            {
                APKPathConfigTbox.Text = chooseAPKDialog.FileName;
            }
        }

        private void ADBInstallButtonClick(object sender, EventArgs e)
        {
            // Runs before the empty-input check, so the folder is created even when nothing gets
            // installed.
            if (!Directory.Exists(Signed_APK_Save_Path))
            {
                Directory.CreateDirectory(Signed_APK_Save_Path);
            }
            // Only spaces are stripped, so "   " counts as empty but a path made only of tabs is
            // passed on.
            if ((APKPathConfigTbox.Text.Replace(" ", "")) == "")
            {
                _ = MessageBox.Show("输入为空", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Quoting keeps a path with spaces as one argument, e.g. C:\My Apps\a.apk becomes
            // "C:\My Apps\a.apk".
            string quotedApkPath = "\"" + APKPathConfigTbox.Text + "\"";
            // Four command shapes: Installer_part or SignInstaller_part, each with or without the
            // device ID inserted unquoted between the part and the path.
            if (CheckSignBox.Checked == false)
            {
                if (choosedeviceBox.Checked == false)
                {
                    DoJob(Installer_part + " " + quotedApkPath);
                }
                else
                {
                    DoJob(Installer_part + " " + deviceBox.Text + " " + quotedApkPath);
                }
            }
            else
            {

                if (choosedeviceBox.Checked == false)
                {
                    DoJob(SignInstaller_part + " " + quotedApkPath);
                }
                else
                {
                    DoJob(SignInstaller_part + " " + deviceBox.Text + " " + quotedApkPath);
                }
            }

        }

        private void RestartADBServerItemClick(object sender, EventArgs e)
        {
            DoJob(RestartServer_part);
        }

        private void CheckSignBoxChange(object sender, EventArgs e)
        {
            if (CheckSignBox.Checked == true)
            {
                _ = MessageBox.Show("签TestKey是为华为儿童手表用户提供的测试安装方式,\n使用这种方式安装可能会无法运行某些有签名校验的软件\n(其他设备极其不建议开启!!!)",
                    "说明",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }

        private void CopyrightItemClick(object sender, EventArgs e)
        {
            _ = new CopyrightForm().ShowDialog();
        }

        private void TopMostFormLoad(object sender, EventArgs e)
        {
            // Setting Checked raises TopMostCheckBoxChange, which also sets TopMost, so the window
            // opens on top by default.
            TopMostCheckBox.Checked = true;
            TopMost = true;
        }

        private void APKPathConfigTboxDragEnter(object sender, EventArgs e)
        {
            // Wired to DragEnter: a dragged file is accepted and its path lands in the box.
            if (e is DragEventArgs drag && drag.Data.GetData(DataFormats.FileDrop) is string[] files)
            {
                drag.Effect = DragDropEffects.Copy;
                APKPathConfigTbox.Text = files[0];
            }
        }

        /// <summary>
        /// Hooked to Click, which fires after the checkbox has toggled, so Checked already holds
        /// the new state.
        /// </summary>
        public void choosedeviceBox_Click(object sender, EventArgs e)
        {
            if (choosedeviceBox.Checked)
            {
                OpenSelectDeviceFormButton.Show();
            }
            else
            {
                OpenSelectDeviceFormButton.Hide();
            }

        }


        /// <summary>
        /// Modeless, so several selection windows can be open at once; whichever is confirmed last
        /// sets the shared device box.
        /// </summary>
        private void OpenSelectDeviceFormButtonClick(object sender, EventArgs e)
        {
            new SelectDeviceForm().Show();
        }
    }
}
