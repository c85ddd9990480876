using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace ClientProgrammingSoftwave
{
    public partial class ComForm : Form
    {
        public ComForm()
        {
            InitializeComponent();

            comboBox_Com.Items.AddRange(SerialPort.GetPortNames());      // 当前系统的串口名

            // 选中当前串口，没有则选第一个
            int index = comboBox_Com.Items.IndexOf(MainForm.comPort ?? "");
            if (index < 0 && comboBox_Com.Items.Count > 0)
            {
                index = 0;
            }
            comboBox_Com.SelectedIndex = index;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            MainForm.comPort = comboBox_Com.Text;       // 连接串口
            MainForm.ConfSave = 1;                      // 保存配置
            this.DialogResult = DialogResult.OK;
        }
    }
}
