using System;
using System.Windows.Forms;

namespace DaoJiShi
{
    public partial class FormSetTime : Form
    {
        /// <summary>
        /// 设置的总秒数
        /// </summary>
        public int TotalSecs { get; private set; }

        public FormSetTime()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int nTotalSecs = System.Convert.ToInt32(numericUpDownHours.Value) * 3600 + System.Convert.ToInt32(numericUpDownMins.Value) * 60 + System.Convert.ToInt32(numericUpDownSecs.Value);
            // 未注册的软件最多2分钟，与增加环节时相同
            if (nTotalSecs > 120 && !Form1.gbRegistered)
            {
                MessageBox.Show("该软件还没有注册！最多只可以设置2分钟！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                nTotalSecs = 120;
            }
            TotalSecs = nTotalSecs;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
