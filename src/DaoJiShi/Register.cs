using Microsoft.Win32;
using System;
using System.Windows.Forms;

namespace DaoJiShi
{
    public partial class Register : Form
    {
        public Register()
        {
            InitializeComponent();
        }

        private void Register_Load(object sender, EventArgs e)
        {
            //机器码：本机网卡的MAC地址，授权检查读的就是它
            tbJiQiMa.Text = new Computer().MacAddress;
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            string sKey = tbZhuCeMa.Text.Trim();
            if (sKey == "")
            {
                MessageBox.Show("请输入注册码！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tbZhuCeMa.Focus();
                return;
            }
            // 保存到启动时检查授权的注册表项，下次启动时才检查
            RegistryKey hkml = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Prirevik\DaoJiShi");
            hkml.SetValue("license", sKey);
            hkml.Close();
            MessageBox.Show("注册码已保存，重新启动软件后生效！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }
    }
}
