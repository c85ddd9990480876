using System;
using System.Windows.Forms;

namespace ClientProgrammingSoftwave
{
    public partial class DeviceInfoForm : Form
    {
        public DeviceInfoForm()
        {
            InitializeComponent();

            comboBox_DeviceType.Items.AddRange(MainForm.DEVICE_TYPE);       // 设备类型
            comboBox_FreqRange.Items.AddRange(MainForm.FREQ_RANGE);         // 频段

            // 显示当前工程的设备类型和频段
            int typeIndex = Array.IndexOf(MainForm.DEVICE_TYPE, Convert.ToString(MainForm.dtDeviceInfo.Rows[0]["DeviceType"]));
            comboBox_DeviceType.SelectedIndex = typeIndex < 0 ? 0 : typeIndex;
            comboBox_FreqRange.SelectedIndex = Convert.ToInt32(MainForm.dtDeviceInfo.Rows[0]["FreqRangeIndex"]);
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            MainForm.dtDeviceInfo.Rows[0]["DeviceType"] = comboBox_DeviceType.Text;                  // 设备类型
            MainForm.dtDeviceInfo.Rows[0]["FreqRangeIndex"] = comboBox_FreqRange.SelectedIndex;      // 频段选择

            // 通道最大数目，与打开文件相同：类型 0 为 CHANNEL_SIZE_1220 个，其它为 CHANNEL_SIZE_2220 个
            if (comboBox_DeviceType.SelectedIndex == 0)
            {
                MainForm.CHANNEL_SIZE = MainForm.CHANNEL_SIZE_1220;
            }
            else
            {
                MainForm.CHANNEL_SIZE = MainForm.CHANNEL_SIZE_2220;
            }

            this.DialogResult = DialogResult.OK;
        }
    }
}
