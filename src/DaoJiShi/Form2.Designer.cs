namespace DaoJiShi
{
    partial class Form2
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2));
            this.lblTime = new System.Windows.Forms.Label();
            this.contextMenuStripTime = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.设置字体FToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置颜色CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.居中MToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.隐藏HToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStripMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItemTopMost = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuNoneBoard = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuFullScreen = new System.Windows.Forms.ToolStripMenuItem();
            this.显示标题XToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置时长SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.重置RToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.背景透明度ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuTouMingDu10 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuTouMingDu9 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuTouMingDu8 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuTouMingDu7 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuTouMingDu6 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuTouMingDu5 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuTouMingDu4 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuTouMingDu3 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuTouMingDu2 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuTouMingDu1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblTitle = new System.Windows.Forms.Label();
            this.contextMenuStripTitle = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.设置标题字体toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置标题颜色toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.标题居中toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.标题隐藏toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.axWindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
            this.contextMenuStripTime.SuspendLayout();
            this.contextMenuStripMain.SuspendLayout();
            this.contextMenuStripTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.ContextMenuStrip = this.contextMenuStripTime;
            this.lblTime.Font = new System.Drawing.Font("宋体", 99.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTime.ForeColor = System.Drawing.Color.Red;
            this.lblTime.Location = new System.Drawing.Point(102, 199);
            this.lblTime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(601, 133);
            this.lblTime.TabIndex = 2;
            this.lblTime.Text = "00:00:00";
            this.toolTip1.SetToolTip(this.lblTime, "左键拖动；右键设置字体和颜色");
            this.lblTime.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblTime_MouseDown);
            this.lblTime.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblTime_MouseMove);
            this.lblTime.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblTime_MouseUp);
            // 
            // contextMenuStripTime
            // 
            this.contextMenuStripTime.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripTime.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.设置字体FToolStripMenuItem,
            this.设置颜色CToolStripMenuItem,
            this.居中MToolStripMenuItem,
            this.隐藏HToolStripMenuItem});
            this.contextMenuStripTime.Name = "contextMenuStripTitle";
            this.contextMenuStripTime.Size = new System.Drawing.Size(141, 92);
            // 
            // 设置字体FToolStripMenuItem
            // 
            this.设置字体FToolStripMenuItem.Name = "设置字体FToolStripMenuItem";
            this.设置字体FToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.设置字体FToolStripMenuItem.Text = "设置字体(&F)";
            this.设置字体FToolStripMenuItem.Click += new System.EventHandler(this.设置字体FToolStripMenuItem_Click);
            // 
            // 设置颜色CToolStripMenuItem
            // 
            this.设置颜色CToolStripMenuItem.Name = "设置颜色CToolStripMenuItem";
            this.设置颜色CToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.设置颜色CToolStripMenuItem.Text = "设置颜色(&C)";
            this.设置颜色CToolStripMenuItem.Click += new System.EventHandler(this.设置颜色CToolStripMenuItem_Click);
            // 
            // 居中MToolStripMenuItem
            // 
            this.居中MToolStripMenuItem.Name = "居中MToolStripMenuItem";
            this.居中MToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.居中MToolStripMenuItem.Text = "居中(&M)";
            this.居中MToolStripMenuItem.Click += new System.EventHandler(this.居中MToolStripMenuItem_Click);
            // 
            // 隐藏HToolStripMenuItem
            // 
            this.隐藏HToolStripMenuItem.Name = "隐藏HToolStripMenuItem";
            this.隐藏HToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.隐藏HToolStripMenuItem.Text = "隐藏(&H)";
            this.隐藏HToolStripMenuItem.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // contextMenuStripMain
            // 
            this.contextMenuStripMain.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemTopMost,
            this.MenuNoneBoard,
            this.MenuFullScreen,
            this.显示标题XToolStripMenuItem,
            this.设置时长SToolStripMenuItem,
            this.重置RToolStripMenuItem,
            this.背景透明度ToolStripMenuItem});
            this.contextMenuStripMain.Name = "contextMenuStripcTime";
            this.contextMenuStripMain.Size = new System.Drawing.Size(141, 158);
            // 
            // MenuItemTopMost
            // 
            this.MenuItemTopMost.Checked = true;
            this.MenuItemTopMost.CheckOnClick = true;
            this.MenuItemTopMost.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MenuItemTopMost.Name = "MenuItemTopMost";
            this.MenuItemTopMost.Size = new System.Drawing.Size(140, 22);
            this.MenuItemTopMost.Text = "置顶(&T)";
            this.MenuItemTopMost.Click += new System.EventHandler(this.MenuItemTopMost_Click);
            // 
            // MenuNoneBoard
            // 
            this.MenuNoneBoard.CheckOnClick = true;
            this.MenuNoneBoard.Name = "MenuNoneBoard";
            this.MenuNoneBoard.Size = new System.Drawing.Size(140, 22);
            this.MenuNoneBoard.Text = "无边框(&B)";
            this.MenuNoneBoard.Click += new System.EventHandler(this.MenuNoneBoard_Click);
            // 
            // MenuFullScreen
            // 
            this.MenuFullScreen.Checked = true;
            this.MenuFullScreen.CheckOnClick = true;
            this.MenuFullScreen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MenuFullScreen.Name = "MenuFullScreen";
            this.MenuFullScreen.Size = new System.Drawing.Size(140, 22);
            this.MenuFullScreen.Text = "全屏(&P)";
            this.MenuFullScreen.Click += new System.EventHandler(this.MenuFullScreen_Click);
            // 
            // 显示标题XToolStripMenuItem
            // 
            this.显示标题XToolStripMenuItem.Checked = true;
            this.显示标题XToolStripMenuItem.CheckOnClick = true;
            this.显示标题XToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.显示标题XToolStripMenuItem.Name = "显示标题XToolStripMenuItem";
            this.显示标题XToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.显示标题XToolStripMenuItem.Text = "显示标题(&X)";
            this.显示标题XToolStripMenuItem.Click += new System.EventHandler(this.显示标题XToolStripMenuItem_Click);
            // 
            // 设置时长SToolStripMenuItem
            // 
            this.设置时长SToolStripMenuItem.Name = "设置时长SToolStripMenuItem";
            this.设置时长SToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.设置时长SToolStripMenuItem.Text = "设置时长(&S)";
            this.设置时长SToolStripMenuItem.Click += new System.EventHandler(this.设置时长SToolStripMenuItem_Click);
            // 
            // 重置RToolStripMenuItem
            // 
            this.重置RToolStripMenuItem.Name = "重置RToolStripMenuItem";
            this.重置RToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.重置RToolStripMenuItem.Text = "重置(&R)";
            this.重置RToolStripMenuItem.Click += new System.EventHandler(this.重置RToolStripMenuItem_Click);
            // 
            // 背景透明度ToolStripMenuItem
            // 
            this.背景透明度ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuTouMingDu10,
            this.MenuTouMingDu9,
            this.MenuTouMingDu8,
            this.MenuTouMingDu7,
            this.MenuTouMingDu6,
            this.MenuTouMingDu5,
            this.MenuTouMingDu4,
            this.MenuTouMingDu3,
            this.MenuTouMingDu2,
            this.MenuTouMingDu1});
            this.背景透明度ToolStripMenuItem.Name = "背景透明度ToolStripMenuItem";
            this.背景透明度ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.背景透明度ToolStripMenuItem.Text = "背景透明度";
            // 
            // MenuTouMingDu10
            // 
            this.MenuTouMingDu10.Checked = true;
            this.MenuTouMingDu10.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MenuTouMingDu10.Name = "MenuTouMingDu10";
            this.MenuTouMingDu10.Size = new System.Drawing.Size(113, 22);
            this.MenuTouMingDu10.Text = "1.0(浓)";
            this.MenuTouMingDu10.Click += new System.EventHandler(this.MenuTouMingDu10_Click);
            // 
            // MenuTouMingDu9
            // 
            this.MenuTouMingDu9.Name = "MenuTouMingDu9";
            this.MenuTouMingDu9.Size = new System.Drawing.Size(113, 22);
            this.MenuTouMingDu9.Text = "0.9";
            this.MenuTouMingDu9.Click += new System.EventHandler(this.MenuTouMingDu9_Click);
            // 
            // MenuTouMingDu8
            // 
            this.MenuTouMingDu8.Name = "MenuTouMingDu8";
            this.MenuTouMingDu8.Size = new System.Drawing.Size(113, 22);
            this.MenuTouMingDu8.Text = "0.8";
            this.MenuTouMingDu8.Click += new System.EventHandler(this.MenuTouMingDu8_Click);
            // 
            // MenuTouMingDu7
            // 
            this.MenuTouMingDu7.Name = "MenuTouMingDu7";
            this.MenuTouMingDu7.Size = new System.Drawing.Size(113, 22);
            this.MenuTouMingDu7.Text = "0.7";
            this.MenuTouMingDu7.Click += new System.EventHandler(this.MenuTouMingDu7_Click);
            // 
            // MenuTouMingDu6
            // 
            this.MenuTouMingDu6.Name = "MenuTouMingDu6";
            this.MenuTouMingDu6.Size = new System.Drawing.Size(113, 22);
            this.MenuTouMingDu6.Text = "0.6";
            this.MenuTouMingDu6.Click += new System.EventHandler(this.MenuTouMingDu6_Click);
            // 
            // MenuTouMingDu5
            // 
            this.MenuTouMingDu5.Name = "MenuTouMingDu5";
            this.MenuTouMingDu5.Size = new System.Drawing.Size(113, 22);
            this.MenuTouMingDu5.Text = "0.5";
            this.MenuTouMingDu5.Click += new System.EventHandler(this.MenuTouMingDu5_Click);
            // 
            // MenuTouMingDu4
            // 
            this.MenuTouMingDu4.Name = "MenuTouMingDu4";
            this.MenuTouMingDu4.Size = new System.Drawing.Size(113, 22);
            this.MenuTouMingDu4.Text = "0.4";
            this.MenuTouMingDu4.Click += new System.EventHandler(this.MenuTouMingDu4_Click);
            // 
            // MenuTouMingDu3
            // 
            this.MenuTouMingDu3.Name = "MenuTouMingDu3";
            this.MenuTouMingDu3.Size = new System.Drawing.Size(113, 22);
            this.MenuTouMingDu3.Text = "0.3";
            this.MenuTouMingDu3.Click += new System.EventHandler(this.MenuTouMingDu3_Click);
            // 
            // MenuTouMingDu2
            // 
            this.MenuTouMingDu2.Name = "MenuTouMingDu2";
            this.MenuTouMingDu2.Size = new System.Drawing.Size(113, 22);
            this.MenuTouMingDu2.Text = "0.2";
            this.MenuTouMingDu2.Click += new System.EventHandler(this.MenuTouMingDu2_Click);
            // 
            // MenuTouMingDu1
            // 
            this.MenuTouMingDu1.Name = "MenuTouMingDu1";
            this.MenuTouMingDu1.Size = new System.Drawing.Size(113, 22);
            this.MenuTouMingDu1.Text = "0.1(淡)";
            this.MenuTouMingDu1.Click += new System.EventHandler(this.MenuTouMingDu1_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ContextMenuStrip = this.contextMenuStripTitle;
            this.lblTitle.Font = new System.Drawing.Font("宋体", 60F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.ForeColor = System.Drawing.Color.Yellow;
            this.lblTitle.Location = new System.Drawing.Point(249, 40);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(274, 80);
            this.lblTitle.TabIndex = 4;
            this.lblTitle.Text = "倒计时";
            this.toolTip1.SetToolTip(this.lblTitle, "左键拖动；右键设置字体和颜色");
            this.lblTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblTitle_MouseDown);
            this.lblTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblTitle_MouseMove);
            this.lblTitle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblTitle_MouseUp);
            // 
            // contextMenuStripTitle
            // 
            this.contextMenuStripTitle.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripTitle.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.设置标题字体toolStripMenuItem,
            this.设置标题颜色toolStripMenuItem,
            this.标题居中toolStripMenuItem,
            this.标题隐藏toolStripMenuItem});
            this.contextMenuStripTitle.Name = "contextMenuStripTitle";
            this.contextMenuStripTitle.Size = new System.Drawing.Size(141, 92);
            // 
            // 设置标题字体toolStripMenuItem
            // 
            this.设置标题字体toolStripMenuItem.Name = "设置标题字体toolStripMenuItem";
            this.设置标题字体toolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.设置标题字体toolStripMenuItem.Text = "设置字体(&F)";
            this.设置标题字体toolStripMenuItem.Click += new System.EventHandler(this.设置标题字体toolStripMenuItem_Click);
            // 
            // 设置标题颜色toolStripMenuItem
            // 
            this.设置标题颜色toolStripMenuItem.Name = "设置标题颜色toolStripMenuItem";
            this.设置标题颜色toolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.设置标题颜色toolStripMenuItem.Text = "设置颜色(&C)";
            this.设置标题颜色toolStripMenuItem.Click += new System.EventHandler(this.设置标题颜色toolStripMenuItem_Click);
            // 
            // 标题居中toolStripMenuItem
            // 
            this.标题居中toolStripMenuItem.Name = "标题居中toolStripMenuItem";
            this.标题居中toolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.标题居中toolStripMenuItem.Text = "居中(&M)";
            this.标题居中toolStripMenuItem.Click += new System.EventHandler(this.标题居中toolStripMenuItem_Click);
            // 
            // 标题隐藏toolStripMenuItem
            // 
            this.标题隐藏toolStripMenuItem.Name = "标题隐藏toolStripMenuItem";
            this.标题隐藏toolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.标题隐藏toolStripMenuItem.Text = "隐藏(&H)";
            this.标题隐藏toolStripMenuItem.Click += new System.EventHandler(this.标题隐藏toolStripMenuItem_Click);
            // 
            // axWindowsMediaPlayer1
            // 
            this.axWindowsMediaPlayer1.Enabled = true;
            this.axWindowsMediaPlayer1.Location = new System.Drawing.Point(30, 350);
            this.axWindowsMediaPlayer1.Name = "axWindowsMediaPlayer1";
            this.axWindowsMediaPlayer1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWindowsMediaPlayer1.OcxState")));
            this.axWindowsMediaPlayer1.Size = new System.Drawing.Size(112, 75);
            this.axWindowsMediaPlayer1.TabIndex = 3;
            this.axWindowsMediaPlayer1.Visible = false;
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.ContextMenuStrip = this.contextMenuStripMain;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.axWindowsMediaPlayer1);
            this.Controls.Add(this.lblTime);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "倒计时";
            this.toolTip1.SetToolTip(this, "空格键：开始和暂停。F10：重置。");
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form2_FormClosing);
            this.Load += new System.EventHandler(this.Form2_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form2_KeyUp);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form2_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form2_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form2_MouseUp);
            this.Resize += new System.EventHandler(this.Form2_Resize);
            this.contextMenuStripTime.ResumeLayout(false);
            this.contextMenuStripMain.ResumeLayout(false);
            this.contextMenuStripTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripMain;
        private System.Windows.Forms.ToolStripMenuItem MenuItemTopMost;
        private System.Windows.Forms.ToolStripMenuItem MenuNoneBoard;
        private System.Windows.Forms.ToolStripMenuItem MenuFullScreen;
        private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripTime;
        private System.Windows.Forms.ToolStripMenuItem 设置字体FToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置颜色CToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 居中MToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 隐藏HToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem 设置时长SToolStripMenuItem;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripTitle;
        private System.Windows.Forms.ToolStripMenuItem 设置标题字体toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置标题颜色toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 标题居中toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 标题隐藏toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 显示标题XToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 重置RToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 背景透明度ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuTouMingDu10;
        private System.Windows.Forms.ToolStripMenuItem MenuTouMingDu9;
        private System.Windows.Forms.ToolStripMenuItem MenuTouMingDu8;
        private System.Windows.Forms.ToolStripMenuItem MenuTouMingDu7;
        private System.Windows.Forms.ToolStripMenuItem MenuTouMingDu6;
        private System.Windows.Forms.ToolStripMenuItem MenuTouMingDu5;
        private System.Windows.Forms.ToolStripMenuItem MenuTouMingDu4;
        private System.Windows.Forms.ToolStripMenuItem MenuTouMingDu3;
        private System.Windows.Forms.ToolStripMenuItem MenuTouMingDu2;
        private System.Windows.Forms.ToolStripMenuItem MenuTouMingDu1;
    }
}
