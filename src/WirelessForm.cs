/*
 * Starts adb connect to the typed IP:port address and closes at once, without waiting for the
 * connection.
 */
using static CallaTor.ToolsLib;

namespace CallaTor
{
    public partial class WirelessForm : Form
    {
        public WirelessForm()
        {
            InitializeComponent();
        }

        private void ConnectButton_Click(object sender, EventArgs e)
        {
            // An empty box leaves the window open so the address can be typed.
            if (AddressTextBox.Text == "")
            {
                _ = MessageBox.Show("输入为空", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                DoJob("adb connect " + AddressTextBox.Text);
                Close();
            }
        }
    }
}
