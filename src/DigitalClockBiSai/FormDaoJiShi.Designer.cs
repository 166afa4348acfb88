namespace DigitalClockBiSai
{
    partial class FormDaoJiShi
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDaoJiShi));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblDays = new System.Windows.Forms.Label();
            this.digitalClockCtrl1 = new SriClocks.DigitalClockCtrl();
            this.contextMenuStripcTime = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.隐藏名称HToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.显示名称MToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemTopMost = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuNoneBoard = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuFullScreen = new System.Windows.Forms.ToolStripMenuItem();
            this.labelCtrl1 = new LabelCtrlzz.LabelCtrl();
            this.contextMenuStripTitle = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.设置字体FToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置颜色CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.隐藏名称HToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.axWindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.contextMenuStripcTime.SuspendLayout();
            this.contextMenuStripTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.ControlText;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelCtrl1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.ForeColor = System.Drawing.Color.Red;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(748, 394);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 85F));
            this.tableLayoutPanel2.Controls.Add(this.lblDays, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.digitalClockCtrl1, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(4, 82);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 307F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(740, 308);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // lblDays
            // 
            this.lblDays.AutoSize = true;
            this.lblDays.BackColor = System.Drawing.SystemColors.ControlText;
            this.lblDays.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDays.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDays.Location = new System.Drawing.Point(4, 0);
            this.lblDays.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDays.Name = "lblDays";
            this.lblDays.Size = new System.Drawing.Size(103, 308);
            this.lblDays.TabIndex = 2;
            this.lblDays.Text = "XX天";
            this.lblDays.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // digitalClockCtrl1
            // 
            this.digitalClockCtrl1.BackColor = System.Drawing.Color.Black;
            this.digitalClockCtrl1.ContextMenuStrip = this.contextMenuStripcTime;
            this.digitalClockCtrl1.CountDownTime = 10000;
            this.digitalClockCtrl1.CountDownTimeLeft = 10000D;
            this.digitalClockCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.digitalClockCtrl1.Location = new System.Drawing.Point(115, 4);
            this.digitalClockCtrl1.Margin = new System.Windows.Forms.Padding(4);
            this.digitalClockCtrl1.Name = "digitalClockCtrl1";
            this.digitalClockCtrl1.SetClockType = SriClocks.ClockType.Clock;
            this.digitalClockCtrl1.Size = new System.Drawing.Size(621, 300);
            this.digitalClockCtrl1.TabIndex = 0;
            this.digitalClockCtrl1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FormDaoJiShi_MouseUp);
            // 
            // contextMenuStripcTime
            // 
            this.contextMenuStripcTime.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripcTime.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.隐藏名称HToolStripMenuItem,
            this.显示名称MToolStripMenuItem,
            this.MenuItemTopMost,
            this.MenuNoneBoard,
            this.MenuFullScreen});
            this.contextMenuStripcTime.Name = "contextMenuStripcTime";
            this.contextMenuStripcTime.Size = new System.Drawing.Size(145, 114);
            // 
            // 隐藏名称HToolStripMenuItem
            // 
            this.隐藏名称HToolStripMenuItem.Name = "隐藏名称HToolStripMenuItem";
            this.隐藏名称HToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.隐藏名称HToolStripMenuItem.Text = "隐藏名称(&H)";
            this.隐藏名称HToolStripMenuItem.Click += new System.EventHandler(this.隐藏名称HToolStripMenuItem_Click);
            // 
            // 显示名称MToolStripMenuItem
            // 
            this.显示名称MToolStripMenuItem.Name = "显示名称MToolStripMenuItem";
            this.显示名称MToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.显示名称MToolStripMenuItem.Text = "显示名称(&M)";
            this.显示名称MToolStripMenuItem.Click += new System.EventHandler(this.显示名称MToolStripMenuItem_Click);
            // 
            // MenuItemTopMost
            // 
            this.MenuItemTopMost.Checked = true;
            this.MenuItemTopMost.CheckOnClick = true;
            this.MenuItemTopMost.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MenuItemTopMost.Name = "MenuItemTopMost";
            this.MenuItemTopMost.Size = new System.Drawing.Size(144, 22);
            this.MenuItemTopMost.Text = "置顶(&T)";
            this.MenuItemTopMost.Click += new System.EventHandler(this.MenuItemTopMost_Click);
            // 
            // MenuNoneBoard
            // 
            this.MenuNoneBoard.CheckOnClick = true;
            this.MenuNoneBoard.Name = "MenuNoneBoard";
            this.MenuNoneBoard.Size = new System.Drawing.Size(144, 22);
            this.MenuNoneBoard.Text = "无边框(&B)";
            this.MenuNoneBoard.Click += new System.EventHandler(this.MenuNoneBoard_Click);
            // 
            // MenuFullScreen
            // 
            this.MenuFullScreen.CheckOnClick = true;
            this.MenuFullScreen.Name = "MenuFullScreen";
            this.MenuFullScreen.Size = new System.Drawing.Size(144, 22);
            this.MenuFullScreen.Text = "全屏(&P)";
            this.MenuFullScreen.Click += new System.EventHandler(this.MenuFullScreen_Click);
            // 
            // labelCtrl1
            // 
            this.labelCtrl1.ContextMenuStrip = this.contextMenuStripTitle;
            this.labelCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCtrl1.ForeColor = System.Drawing.Color.Red;
            this.labelCtrl1.LabelBackColor = System.Drawing.Color.Black;
            this.labelCtrl1.LabelFont = new System.Drawing.Font("Arial", 44F);
            this.labelCtrl1.LabelForeColor = System.Drawing.Color.Red;
            this.labelCtrl1.LabelText = "自定义Label控件";
            this.labelCtrl1.Location = new System.Drawing.Point(2, 2);
            this.labelCtrl1.Margin = new System.Windows.Forms.Padding(2);
            this.labelCtrl1.Name = "labelCtrl1";
            this.labelCtrl1.Size = new System.Drawing.Size(744, 74);
            this.labelCtrl1.TabIndex = 1;
            // 
            // contextMenuStripTitle
            // 
            this.contextMenuStripTitle.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripTitle.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.设置字体FToolStripMenuItem,
            this.设置颜色CToolStripMenuItem,
            this.隐藏名称HToolStripMenuItem1});
            this.contextMenuStripTitle.Name = "contextMenuStripTitle";
            this.contextMenuStripTitle.Size = new System.Drawing.Size(142, 70);
            // 
            // 设置字体FToolStripMenuItem
            // 
            this.设置字体FToolStripMenuItem.Name = "设置字体FToolStripMenuItem";
            this.设置字体FToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.设置字体FToolStripMenuItem.Text = "设置字体(&F)";
            this.设置字体FToolStripMenuItem.Click += new System.EventHandler(this.设置字体FToolStripMenuItem_Click);
            // 
            // 设置颜色CToolStripMenuItem
            // 
            this.设置颜色CToolStripMenuItem.Name = "设置颜色CToolStripMenuItem";
            this.设置颜色CToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.设置颜色CToolStripMenuItem.Text = "设置颜色(&C)";
            this.设置颜色CToolStripMenuItem.Click += new System.EventHandler(this.设置颜色CToolStripMenuItem_Click);
            // 
            // 隐藏名称HToolStripMenuItem1
            // 
            this.隐藏名称HToolStripMenuItem1.Name = "隐藏名称HToolStripMenuItem1";
            this.隐藏名称HToolStripMenuItem1.Size = new System.Drawing.Size(141, 22);
            this.隐藏名称HToolStripMenuItem1.Text = "隐藏名称(&H)";
            this.隐藏名称HToolStripMenuItem1.Click += new System.EventHandler(this.隐藏名称HToolStripMenuItem1_Click);
            // 
            // axWindowsMediaPlayer1
            // 
            this.axWindowsMediaPlayer1.Enabled = true;
            this.axWindowsMediaPlayer1.Location = new System.Drawing.Point(162, 0);
            this.axWindowsMediaPlayer1.Name = "axWindowsMediaPlayer1";
            this.axWindowsMediaPlayer1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWindowsMediaPlayer1.OcxState")));
            this.axWindowsMediaPlayer1.Size = new System.Drawing.Size(107, 60);
            this.axWindowsMediaPlayer1.TabIndex = 3;
            this.axWindowsMediaPlayer1.Visible = false;
            // 
            // FormDaoJiShi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(748, 394);
            this.Controls.Add(this.axWindowsMediaPlayer1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormDaoJiShi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "多环节倒计时";
            this.Load += new System.EventHandler(this.FormDaoJiShi_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FormDaoJiShi_KeyUp);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FormDaoJiShi_MouseUp);
            this.Resize += new System.EventHandler(this.FormDaoJiShi_Resize);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.contextMenuStripcTime.ResumeLayout(false);
            this.contextMenuStripTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private SriClocks.DigitalClockCtrl digitalClockCtrl1;
        private System.Windows.Forms.Label lblDays;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripTitle;
        private System.Windows.Forms.ToolStripMenuItem 设置字体FToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置颜色CToolStripMenuItem;
        private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1;
        private LabelCtrlzz.LabelCtrl labelCtrl1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripcTime;
        private System.Windows.Forms.ToolStripMenuItem 显示名称MToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuItemTopMost;
        private System.Windows.Forms.ToolStripMenuItem MenuNoneBoard;
        private System.Windows.Forms.ToolStripMenuItem MenuFullScreen;
        private System.Windows.Forms.ToolStripMenuItem 隐藏名称HToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 隐藏名称HToolStripMenuItem;
    }
}
