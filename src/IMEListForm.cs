/*
 * Lists a device's input methods and enables, then selects, the one whose ID is typed in. The
 * device is picked by the ADB工具 window when that window is open and its device box is ticked.
 * Otherwise plain adb is used.
 */
using static CallaTor.ToolsLib;

namespace CallaTor
{
    public partial class IMEListForm : Form
    {
        public IMEListForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The adb call for the device picked in the open ADB工具 window.
        /// </summary>
        private static string Adb()
        {
            ADBToolsForm tools = Application.OpenForms["ADBToolsForm"] as ADBToolsForm;
            // The window is looked up on each call, so a device picked after this form opened
            // still applies.
            return (tools != null && tools.ChooseDeviceCheckBox.Checked) ? "adb -s " + tools.deviceBox.Text : "adb";
        }

        private void RefreshListData(object sender, EventArgs e)
        {
            // Runs on Load and on the 刷新 button; -a also lists methods that are not yet enabled.
            IMEListBox.Text = Output(Adb() + " shell ime list -a -s");
        }

        private void ActivateButton_Click(object sender, EventArgs e)
        {
            if (IMEIDTextBox.Text == "")
            {
                _ = MessageBox.Show("输入为空", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Joined with &&, so the set step runs only if the enable step succeeds.
                DoJob($"{Adb()} shell ime enable {IMEIDTextBox.Text} && {Adb()} shell ime set {IMEIDTextBox.Text}");
            }
        }
    }
}
