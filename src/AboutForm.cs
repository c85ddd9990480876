using System.Windows.Forms;

namespace ClientProgrammingSoftwave
{
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();
            label2.Text = "Версия " + Application.ProductVersion;       // 软件版本
        }
    }
}
