using System;
using System.Windows.Forms;

namespace ClientProgrammingSoftwave
{
    public partial class InputPasswordForm : Form
    {
        public InputPasswordForm()
        {
            InitializeComponent();
        }

        private void textBox_Password_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 与编程密码相同：只能输入字母、数字和 backspace
            if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // 0x32 帧发送的编程密码及其长度
            MainForm.dtDeviceInfo.Rows[0]["ProgramPassword"] = textBox_Password.Text;
            MainForm.dtDeviceInfo.Rows[0]["ProgramPassword_len"] = textBox_Password.TextLength;    //密码长度
            this.DialogResult = DialogResult.OK;
        }
    }
}
