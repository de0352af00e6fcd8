/*
 * Fills the read-only list with the text from Get_Devices_List when the window loads and again on
 * each refresh, and on confirm copies the typed ID into MainForm's static device box and closes.
 */
using static CallaTor.ToolsLib;

namespace CallaTor
{
    public partial class SelectDeviceForm : Form
    {
        public SelectDeviceForm()
        {
            InitializeComponent();
        }

        private void RefreshListData(object sender, EventArgs e)
        {
            DevicesListBox.Text = Get_Devices_List();
        }

        private void SelectDeviceButtom_Click(object sender, EventArgs e)
        {
            // Only an exact empty string is rejected; an ID of spaces is copied as it stands.
            if (GetDeviceIDTextBox.Text == "")
            {
                _ = MessageBox.Show("输入为空", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                MainForm.deviceBox.Text = GetDeviceIDTextBox.Text;
                Close();
            }
        }

        private void LoadListData(object sender, EventArgs e)
        {
            DevicesListBox.Text = Get_Devices_List();
        }
    }
}
