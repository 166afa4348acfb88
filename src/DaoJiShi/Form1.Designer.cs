namespace DaoJiShi
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.注册RToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助HToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.textBoxMusicTiXing = new System.Windows.Forms.TextBox();
            this.btnTingZhiTiXing = new System.Windows.Forms.Button();
            this.btnShiTingTiXing = new System.Windows.Forms.Button();
            this.btnXuanZeTiXing = new System.Windows.Forms.Button();
            this.nudPlayMusicTiXing = new System.Windows.Forms.NumericUpDown();
            this.checkBoxPlayMusicTiXing = new System.Windows.Forms.CheckBox();
            this.btnTingZhi = new System.Windows.Forms.Button();
            this.btnShiTing = new System.Windows.Forms.Button();
            this.btnXuanZe = new System.Windows.Forms.Button();
            this.tbMusic = new System.Windows.Forms.TextBox();
            this.checkBoxPlayMusic = new System.Windows.Forms.CheckBox();
            this.btn = new System.Windows.Forms.Button();
            this.numericUpDownHours = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownMins = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDownSecs = new System.Windows.Forms.NumericUpDown();
            this.btnResetBJ = new System.Windows.Forms.Button();
            this.pictureBoxBJ = new System.Windows.Forms.PictureBox();
            this.btnResetColor = new System.Windows.Forms.Button();
            this.lblSetColor = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbBackgroundPicture = new System.Windows.Forms.RadioButton();
            this.rbBackgroundColor = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.rbHHmmss = new System.Windows.Forms.RadioButton();
            this.rbmmss = new System.Windows.Forms.RadioButton();
            this.rbss = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnTingZhiShouDong = new System.Windows.Forms.Button();
            this.btnShiTingShouDong = new System.Windows.Forms.Button();
            this.btnXuanZeShouDong = new System.Windows.Forms.Button();
            this.radioButtonShouDong = new System.Windows.Forms.RadioButton();
            this.radioButtonZiDong = new System.Windows.Forms.RadioButton();
            this.checkBoxTiXingRed = new System.Windows.Forms.CheckBox();
            this.tbMingCheng = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxMusicShouDong = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.listViewHuanJie = new System.Windows.Forms.ListView();
            this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader7 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader8 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader9 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.contextMenuStripHuanJie = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清空CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.试听音乐PToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.axWindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.checkBoxFuShu = new System.Windows.Forms.CheckBox();
            this.checkBoxFuShuRed = new System.Windows.Forms.CheckBox();
            this.lblTiXing = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.checkBoxJiXuDaoJiShi = new System.Windows.Forms.CheckBox();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPlayMusicTiXing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMins)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSecs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBJ)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.contextMenuStripHuanJie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.注册RToolStripMenuItem,
            this.帮助HToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(890, 25);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 注册RToolStripMenuItem
            // 
            this.注册RToolStripMenuItem.Name = "注册RToolStripMenuItem";
            this.注册RToolStripMenuItem.Size = new System.Drawing.Size(60, 21);
            this.注册RToolStripMenuItem.Text = "注册(&R)";
            this.注册RToolStripMenuItem.Click += new System.EventHandler(this.注册RToolStripMenuItem_Click);
            // 
            // 帮助HToolStripMenuItem
            // 
            this.帮助HToolStripMenuItem.Name = "帮助HToolStripMenuItem";
            this.帮助HToolStripMenuItem.Size = new System.Drawing.Size(60, 21);
            this.帮助HToolStripMenuItem.Text = "关于(&A)";
            this.帮助HToolStripMenuItem.Click += new System.EventHandler(this.帮助HToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 505);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(890, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(131, 17);
            this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            // 
            // textBoxMusicTiXing
            // 
            this.textBoxMusicTiXing.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxMusicTiXing.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.textBoxMusicTiXing.Location = new System.Drawing.Point(398, 352);
            this.textBoxMusicTiXing.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxMusicTiXing.Name = "textBoxMusicTiXing";
            this.textBoxMusicTiXing.Size = new System.Drawing.Size(95, 21);
            this.textBoxMusicTiXing.TabIndex = 46;
            // 
            // btnTingZhiTiXing
            // 
            this.btnTingZhiTiXing.BackColor = System.Drawing.SystemColors.Control;
            this.btnTingZhiTiXing.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnTingZhiTiXing.Location = new System.Drawing.Point(559, 350);
            this.btnTingZhiTiXing.Margin = new System.Windows.Forms.Padding(4);
            this.btnTingZhiTiXing.Name = "btnTingZhiTiXing";
            this.btnTingZhiTiXing.Size = new System.Drawing.Size(25, 25);
            this.btnTingZhiTiXing.TabIndex = 45;
            this.btnTingZhiTiXing.Text = "停";
            this.toolTip1.SetToolTip(this.btnTingZhiTiXing, "试听音乐");
            this.btnTingZhiTiXing.UseVisualStyleBackColor = false;
            this.btnTingZhiTiXing.Click += new System.EventHandler(this.btnTingZhiTiXing_Click);
            // 
            // btnShiTingTiXing
            // 
            this.btnShiTingTiXing.BackColor = System.Drawing.SystemColors.Control;
            this.btnShiTingTiXing.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnShiTingTiXing.Location = new System.Drawing.Point(530, 350);
            this.btnShiTingTiXing.Margin = new System.Windows.Forms.Padding(4);
            this.btnShiTingTiXing.Name = "btnShiTingTiXing";
            this.btnShiTingTiXing.Size = new System.Drawing.Size(25, 25);
            this.btnShiTingTiXing.TabIndex = 44;
            this.btnShiTingTiXing.Text = "听";
            this.toolTip1.SetToolTip(this.btnShiTingTiXing, "试听音乐");
            this.btnShiTingTiXing.UseVisualStyleBackColor = false;
            this.btnShiTingTiXing.Click += new System.EventHandler(this.btnShiTingTiXing_Click);
            // 
            // btnXuanZeTiXing
            // 
            this.btnXuanZeTiXing.BackColor = System.Drawing.SystemColors.Control;
            this.btnXuanZeTiXing.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnXuanZeTiXing.Location = new System.Drawing.Point(501, 350);
            this.btnXuanZeTiXing.Margin = new System.Windows.Forms.Padding(4);
            this.btnXuanZeTiXing.Name = "btnXuanZeTiXing";
            this.btnXuanZeTiXing.Size = new System.Drawing.Size(25, 25);
            this.btnXuanZeTiXing.TabIndex = 43;
            this.btnXuanZeTiXing.Text = "…";
            this.toolTip1.SetToolTip(this.btnXuanZeTiXing, "选择音乐");
            this.btnXuanZeTiXing.UseVisualStyleBackColor = false;
            this.btnXuanZeTiXing.Click += new System.EventHandler(this.btnXuanZeTiXing_Click);
            // 
            // nudPlayMusicTiXing
            // 
            this.nudPlayMusicTiXing.BackColor = System.Drawing.SystemColors.Window;
            this.nudPlayMusicTiXing.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.nudPlayMusicTiXing.Location = new System.Drawing.Point(150, 352);
            this.nudPlayMusicTiXing.Margin = new System.Windows.Forms.Padding(4);
            this.nudPlayMusicTiXing.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.nudPlayMusicTiXing.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudPlayMusicTiXing.Name = "nudPlayMusicTiXing";
            this.nudPlayMusicTiXing.Size = new System.Drawing.Size(45, 21);
            this.nudPlayMusicTiXing.TabIndex = 41;
            this.nudPlayMusicTiXing.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // checkBoxPlayMusicTiXing
            // 
            this.checkBoxPlayMusicTiXing.AutoSize = true;
            this.checkBoxPlayMusicTiXing.Location = new System.Drawing.Point(300, 354);
            this.checkBoxPlayMusicTiXing.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxPlayMusicTiXing.Name = "checkBoxPlayMusicTiXing";
            this.checkBoxPlayMusicTiXing.Size = new System.Drawing.Size(96, 16);
            this.checkBoxPlayMusicTiXing.TabIndex = 40;
            this.checkBoxPlayMusicTiXing.Text = "播放提醒音乐";
            this.checkBoxPlayMusicTiXing.UseVisualStyleBackColor = true;
            // 
            // btnTingZhi
            // 
            this.btnTingZhi.BackColor = System.Drawing.SystemColors.Control;
            this.btnTingZhi.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnTingZhi.Location = new System.Drawing.Point(396, 97);
            this.btnTingZhi.Margin = new System.Windows.Forms.Padding(4);
            this.btnTingZhi.Name = "btnTingZhi";
            this.btnTingZhi.Size = new System.Drawing.Size(25, 25);
            this.btnTingZhi.TabIndex = 39;
            this.btnTingZhi.Text = "停";
            this.toolTip1.SetToolTip(this.btnTingZhi, "试听音乐");
            this.btnTingZhi.UseVisualStyleBackColor = false;
            this.btnTingZhi.Click += new System.EventHandler(this.btnTingZhi_Click);
            // 
            // btnShiTing
            // 
            this.btnShiTing.BackColor = System.Drawing.SystemColors.Control;
            this.btnShiTing.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnShiTing.Location = new System.Drawing.Point(367, 97);
            this.btnShiTing.Margin = new System.Windows.Forms.Padding(4);
            this.btnShiTing.Name = "btnShiTing";
            this.btnShiTing.Size = new System.Drawing.Size(25, 25);
            this.btnShiTing.TabIndex = 38;
            this.btnShiTing.Text = "听";
            this.toolTip1.SetToolTip(this.btnShiTing, "试听音乐");
            this.btnShiTing.UseVisualStyleBackColor = false;
            this.btnShiTing.Click += new System.EventHandler(this.btnShiTing_Click);
            // 
            // btnXuanZe
            // 
            this.btnXuanZe.BackColor = System.Drawing.SystemColors.Control;
            this.btnXuanZe.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnXuanZe.Location = new System.Drawing.Point(338, 97);
            this.btnXuanZe.Margin = new System.Windows.Forms.Padding(4);
            this.btnXuanZe.Name = "btnXuanZe";
            this.btnXuanZe.Size = new System.Drawing.Size(25, 25);
            this.btnXuanZe.TabIndex = 37;
            this.btnXuanZe.Text = "…";
            this.toolTip1.SetToolTip(this.btnXuanZe, "选择音乐");
            this.btnXuanZe.UseVisualStyleBackColor = false;
            this.btnXuanZe.Click += new System.EventHandler(this.btnXuanZe_Click);
            // 
            // tbMusic
            // 
            this.tbMusic.BackColor = System.Drawing.SystemColors.Window;
            this.tbMusic.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tbMusic.Location = new System.Drawing.Point(136, 99);
            this.tbMusic.Margin = new System.Windows.Forms.Padding(4);
            this.tbMusic.Name = "tbMusic";
            this.tbMusic.Size = new System.Drawing.Size(194, 21);
            this.tbMusic.TabIndex = 36;
            // 
            // checkBoxPlayMusic
            // 
            this.checkBoxPlayMusic.AutoSize = true;
            this.checkBoxPlayMusic.BackColor = System.Drawing.SystemColors.Window;
            this.checkBoxPlayMusic.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.checkBoxPlayMusic.Location = new System.Drawing.Point(15, 101);
            this.checkBoxPlayMusic.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxPlayMusic.Name = "checkBoxPlayMusic";
            this.checkBoxPlayMusic.Size = new System.Drawing.Size(120, 16);
            this.checkBoxPlayMusic.TabIndex = 35;
            this.checkBoxPlayMusic.Text = "结束播放音乐提醒";
            this.checkBoxPlayMusic.UseVisualStyleBackColor = false;
            // 
            // btn
            // 
            this.btn.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn.Location = new System.Drawing.Point(466, 444);
            this.btn.Name = "btn";
            this.btn.Size = new System.Drawing.Size(89, 56);
            this.btn.TabIndex = 47;
            this.btn.Text = "开始倒计时";
            this.btn.UseVisualStyleBackColor = true;
            this.btn.Click += new System.EventHandler(this.btn_Click);
            // 
            // numericUpDownHours
            // 
            this.numericUpDownHours.BackColor = System.Drawing.SystemColors.Window;
            this.numericUpDownHours.ForeColor = System.Drawing.SystemColors.WindowText;
            this.numericUpDownHours.Location = new System.Drawing.Point(82, 63);
            this.numericUpDownHours.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDownHours.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.numericUpDownHours.Name = "numericUpDownHours";
            this.numericUpDownHours.Size = new System.Drawing.Size(51, 21);
            this.numericUpDownHours.TabIndex = 48;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label2.Location = new System.Drawing.Point(145, 67);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 49;
            this.label2.Text = "小时";
            // 
            // numericUpDownMins
            // 
            this.numericUpDownMins.BackColor = System.Drawing.SystemColors.Window;
            this.numericUpDownMins.ForeColor = System.Drawing.SystemColors.WindowText;
            this.numericUpDownMins.Location = new System.Drawing.Point(194, 63);
            this.numericUpDownMins.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDownMins.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericUpDownMins.Name = "numericUpDownMins";
            this.numericUpDownMins.Size = new System.Drawing.Size(51, 21);
            this.numericUpDownMins.TabIndex = 50;
            this.numericUpDownMins.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label3.Location = new System.Drawing.Point(256, 67);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 51;
            this.label3.Text = "分钟";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label4.Location = new System.Drawing.Point(366, 67);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 53;
            this.label4.Text = "秒";
            // 
            // numericUpDownSecs
            // 
            this.numericUpDownSecs.BackColor = System.Drawing.SystemColors.Window;
            this.numericUpDownSecs.ForeColor = System.Drawing.SystemColors.WindowText;
            this.numericUpDownSecs.Location = new System.Drawing.Point(308, 63);
            this.numericUpDownSecs.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDownSecs.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericUpDownSecs.Name = "numericUpDownSecs";
            this.numericUpDownSecs.Size = new System.Drawing.Size(51, 21);
            this.numericUpDownSecs.TabIndex = 52;
            // 
            // btnResetBJ
            // 
            this.btnResetBJ.Location = new System.Drawing.Point(151, 114);
            this.btnResetBJ.Margin = new System.Windows.Forms.Padding(4);
            this.btnResetBJ.Name = "btnResetBJ";
            this.btnResetBJ.Size = new System.Drawing.Size(87, 31);
            this.btnResetBJ.TabIndex = 57;
            this.btnResetBJ.Text = "恢复背景图片";
            this.btnResetBJ.UseVisualStyleBackColor = true;
            this.btnResetBJ.Click += new System.EventHandler(this.btnResetBJ_Click);
            // 
            // pictureBoxBJ
            // 
            this.pictureBoxBJ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxBJ.Location = new System.Drawing.Point(152, 25);
            this.pictureBoxBJ.Margin = new System.Windows.Forms.Padding(5);
            this.pictureBoxBJ.Name = "pictureBoxBJ";
            this.pictureBoxBJ.Size = new System.Drawing.Size(86, 86);
            this.pictureBoxBJ.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBJ.TabIndex = 56;
            this.pictureBoxBJ.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxBJ, "左键点击设置背景图片");
            this.pictureBoxBJ.Click += new System.EventHandler(this.pictureBoxBJ_Click);
            // 
            // btnResetColor
            // 
            this.btnResetColor.Location = new System.Drawing.Point(28, 115);
            this.btnResetColor.Margin = new System.Windows.Forms.Padding(4);
            this.btnResetColor.Name = "btnResetColor";
            this.btnResetColor.Size = new System.Drawing.Size(87, 31);
            this.btnResetColor.TabIndex = 58;
            this.btnResetColor.Text = "恢复背景颜色";
            this.btnResetColor.UseVisualStyleBackColor = true;
            this.btnResetColor.Click += new System.EventHandler(this.btnResetColor_Click);
            // 
            // lblSetColor
            // 
            this.lblSetColor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblSetColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSetColor.Location = new System.Drawing.Point(29, 25);
            this.lblSetColor.Name = "lblSetColor";
            this.lblSetColor.Size = new System.Drawing.Size(86, 86);
            this.lblSetColor.TabIndex = 59;
            this.toolTip1.SetToolTip(this.lblSetColor, "左键点击设置背景颜色");
            this.lblSetColor.Click += new System.EventHandler(this.lblSetColor_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(24, 96);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 60;
            this.label5.Text = "F10：重置";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(100, 96);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(125, 12);
            this.label6.TabIndex = 61;
            this.label6.Text = "回车键：重新设置时间";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbBackgroundPicture);
            this.groupBox1.Controls.Add(this.rbBackgroundColor);
            this.groupBox1.Controls.Add(this.lblSetColor);
            this.groupBox1.Controls.Add(this.btnResetColor);
            this.groupBox1.Controls.Add(this.pictureBoxBJ);
            this.groupBox1.Controls.Add(this.btnResetBJ);
            this.groupBox1.Location = new System.Drawing.Point(611, 39);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(252, 156);
            this.groupBox1.TabIndex = 62;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "背景设置";
            // 
            // rbBackgroundPicture
            // 
            this.rbBackgroundPicture.AutoSize = true;
            this.rbBackgroundPicture.Location = new System.Drawing.Point(130, 77);
            this.rbBackgroundPicture.Name = "rbBackgroundPicture";
            this.rbBackgroundPicture.Size = new System.Drawing.Size(14, 13);
            this.rbBackgroundPicture.TabIndex = 61;
            this.rbBackgroundPicture.TabStop = true;
            this.rbBackgroundPicture.UseVisualStyleBackColor = true;
            this.rbBackgroundPicture.Click += new System.EventHandler(this.rbBackgroundPicture_Click);
            // 
            // rbBackgroundColor
            // 
            this.rbBackgroundColor.AutoSize = true;
            this.rbBackgroundColor.Checked = true;
            this.rbBackgroundColor.Location = new System.Drawing.Point(9, 77);
            this.rbBackgroundColor.Name = "rbBackgroundColor";
            this.rbBackgroundColor.Size = new System.Drawing.Size(14, 13);
            this.rbBackgroundColor.TabIndex = 60;
            this.rbBackgroundColor.TabStop = true;
            this.rbBackgroundColor.UseVisualStyleBackColor = true;
            this.rbBackgroundColor.Click += new System.EventHandler(this.rbBackgroundColor_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(24, 117);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 12);
            this.label7.TabIndex = 63;
            this.label7.Text = "F12：全屏";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(100, 117);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(83, 12);
            this.label8.TabIndex = 64;
            this.label8.Text = "Esc：退出全屏";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Location = new System.Drawing.Point(611, 269);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(252, 154);
            this.groupBox2.TabIndex = 65;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "倒计时界面快捷键";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(26, 69);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(173, 12);
            this.label14.TabIndex = 68;
            this.label14.Text = "上箭头or左箭头：返回上一环节";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(24, 48);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(173, 12);
            this.label13.TabIndex = 67;
            this.label13.Text = "下箭头or右箭头：进入下一环节";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(24, 25);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(125, 12);
            this.label12.TabIndex = 66;
            this.label12.Text = "空格键：开始或者暂停";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(26, 136);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(119, 12);
            this.label11.TabIndex = 65;
            this.label11.Text = "M：手动播放提醒音乐";
            // 
            // rbHHmmss
            // 
            this.rbHHmmss.AutoSize = true;
            this.rbHHmmss.Location = new System.Drawing.Point(15, 25);
            this.rbHHmmss.Name = "rbHHmmss";
            this.rbHHmmss.Size = new System.Drawing.Size(83, 16);
            this.rbHHmmss.TabIndex = 66;
            this.rbHHmmss.Text = "时：分：秒";
            this.rbHHmmss.UseVisualStyleBackColor = true;
            this.rbHHmmss.Click += new System.EventHandler(this.rbHHmmss_Click);
            // 
            // rbmmss
            // 
            this.rbmmss.AutoSize = true;
            this.rbmmss.Checked = true;
            this.rbmmss.Location = new System.Drawing.Point(111, 25);
            this.rbmmss.Name = "rbmmss";
            this.rbmmss.Size = new System.Drawing.Size(59, 16);
            this.rbmmss.TabIndex = 67;
            this.rbmmss.TabStop = true;
            this.rbmmss.Text = "分：秒";
            this.rbmmss.UseVisualStyleBackColor = true;
            this.rbmmss.Click += new System.EventHandler(this.rbmmss_Click);
            // 
            // rbss
            // 
            this.rbss.AutoSize = true;
            this.rbss.Location = new System.Drawing.Point(186, 25);
            this.rbss.Name = "rbss";
            this.rbss.Size = new System.Drawing.Size(35, 16);
            this.rbss.TabIndex = 68;
            this.rbss.Text = "秒";
            this.rbss.UseVisualStyleBackColor = true;
            this.rbss.Click += new System.EventHandler(this.rbss_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rbHHmmss);
            this.groupBox3.Controls.Add(this.rbmmss);
            this.groupBox3.Controls.Add(this.rbss);
            this.groupBox3.Location = new System.Drawing.Point(611, 206);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(252, 48);
            this.groupBox3.TabIndex = 69;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "时间显示格式";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 70;
            this.label1.Text = "倒计时长：";
            // 
            // btnTingZhiShouDong
            // 
            this.btnTingZhiShouDong.BackColor = System.Drawing.SystemColors.Control;
            this.btnTingZhiShouDong.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnTingZhiShouDong.Location = new System.Drawing.Point(559, 381);
            this.btnTingZhiShouDong.Margin = new System.Windows.Forms.Padding(4);
            this.btnTingZhiShouDong.Name = "btnTingZhiShouDong";
            this.btnTingZhiShouDong.Size = new System.Drawing.Size(25, 25);
            this.btnTingZhiShouDong.TabIndex = 76;
            this.btnTingZhiShouDong.Text = "停";
            this.toolTip1.SetToolTip(this.btnTingZhiShouDong, "试听音乐");
            this.btnTingZhiShouDong.UseVisualStyleBackColor = false;
            this.btnTingZhiShouDong.Click += new System.EventHandler(this.btnTingZhiShouDong_Click);
            // 
            // btnShiTingShouDong
            // 
            this.btnShiTingShouDong.BackColor = System.Drawing.SystemColors.Control;
            this.btnShiTingShouDong.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnShiTingShouDong.Location = new System.Drawing.Point(530, 381);
            this.btnShiTingShouDong.Margin = new System.Windows.Forms.Padding(4);
            this.btnShiTingShouDong.Name = "btnShiTingShouDong";
            this.btnShiTingShouDong.Size = new System.Drawing.Size(25, 25);
            this.btnShiTingShouDong.TabIndex = 75;
            this.btnShiTingShouDong.Text = "听";
            this.toolTip1.SetToolTip(this.btnShiTingShouDong, "试听音乐");
            this.btnShiTingShouDong.UseVisualStyleBackColor = false;
            this.btnShiTingShouDong.Click += new System.EventHandler(this.btnShiTingShouDong_Click);
            // 
            // btnXuanZeShouDong
            // 
            this.btnXuanZeShouDong.BackColor = System.Drawing.SystemColors.Control;
            this.btnXuanZeShouDong.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnXuanZeShouDong.Location = new System.Drawing.Point(501, 381);
            this.btnXuanZeShouDong.Margin = new System.Windows.Forms.Padding(4);
            this.btnXuanZeShouDong.Name = "btnXuanZeShouDong";
            this.btnXuanZeShouDong.Size = new System.Drawing.Size(25, 25);
            this.btnXuanZeShouDong.TabIndex = 74;
            this.btnXuanZeShouDong.Text = "…";
            this.toolTip1.SetToolTip(this.btnXuanZeShouDong, "选择音乐");
            this.btnXuanZeShouDong.UseVisualStyleBackColor = false;
            this.btnXuanZeShouDong.Click += new System.EventHandler(this.btnXuanZeShouDong_Click);
            // 
            // radioButtonShouDong
            // 
            this.radioButtonShouDong.AutoSize = true;
            this.radioButtonShouDong.Checked = true;
            this.radioButtonShouDong.Location = new System.Drawing.Point(26, 22);
            this.radioButtonShouDong.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonShouDong.Name = "radioButtonShouDong";
            this.radioButtonShouDong.Size = new System.Drawing.Size(71, 16);
            this.radioButtonShouDong.TabIndex = 1;
            this.radioButtonShouDong.TabStop = true;
            this.radioButtonShouDong.Text = "手动模式";
            this.toolTip1.SetToolTip(this.radioButtonShouDong, "当前环节结束时，手动进入下一环节并开始倒计时");
            this.radioButtonShouDong.UseVisualStyleBackColor = true;
            this.radioButtonShouDong.CheckedChanged += new System.EventHandler(this.radioButtonShouDong_CheckedChanged);
            // 
            // radioButtonZiDong
            // 
            this.radioButtonZiDong.AutoSize = true;
            this.radioButtonZiDong.Location = new System.Drawing.Point(150, 22);
            this.radioButtonZiDong.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonZiDong.Name = "radioButtonZiDong";
            this.radioButtonZiDong.Size = new System.Drawing.Size(71, 16);
            this.radioButtonZiDong.TabIndex = 0;
            this.radioButtonZiDong.Text = "自动模式";
            this.toolTip1.SetToolTip(this.radioButtonZiDong, "当前环节结束时，自动进入下一环节并开始倒计时");
            this.radioButtonZiDong.UseVisualStyleBackColor = true;
            this.radioButtonZiDong.CheckedChanged += new System.EventHandler(this.radioButtonZiDong_CheckedChanged);
            // 
            // checkBoxTiXingRed
            // 
            this.checkBoxTiXingRed.AutoSize = true;
            this.checkBoxTiXingRed.Location = new System.Drawing.Point(239, 354);
            this.checkBoxTiXingRed.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxTiXingRed.Name = "checkBoxTiXingRed";
            this.checkBoxTiXingRed.Size = new System.Drawing.Size(60, 16);
            this.checkBoxTiXingRed.TabIndex = 97;
            this.checkBoxTiXingRed.Text = "变红色";
            this.toolTip1.SetToolTip(this.checkBoxTiXingRed, "到达最后一个环节的这个提醒时间时，将倒计时时间变成红色显示");
            this.checkBoxTiXingRed.UseVisualStyleBackColor = true;
            this.checkBoxTiXingRed.CheckedChanged += new System.EventHandler(this.checkBoxTiXingRed_CheckedChanged);
            // 
            // tbMingCheng
            // 
            this.tbMingCheng.Location = new System.Drawing.Point(85, 25);
            this.tbMingCheng.Margin = new System.Windows.Forms.Padding(4);
            this.tbMingCheng.Name = "tbMingCheng";
            this.tbMingCheng.Size = new System.Drawing.Size(336, 21);
            this.tbMingCheng.TabIndex = 72;
            this.tbMingCheng.Text = "设置名称或为空";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(17, 30);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 71;
            this.label9.Text = "环节名称：";
            // 
            // textBoxMusicShouDong
            // 
            this.textBoxMusicShouDong.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxMusicShouDong.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.textBoxMusicShouDong.Location = new System.Drawing.Point(97, 383);
            this.textBoxMusicShouDong.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxMusicShouDong.Name = "textBoxMusicShouDong";
            this.textBoxMusicShouDong.Size = new System.Drawing.Size(396, 21);
            this.textBoxMusicShouDong.TabIndex = 77;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.SystemColors.Window;
            this.label10.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label10.Location = new System.Drawing.Point(12, 387);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 12);
            this.label10.TabIndex = 73;
            this.label10.Text = "手动提醒音乐";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnAdd);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.numericUpDownSecs);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.numericUpDownMins);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.numericUpDownHours);
            this.groupBox4.Controls.Add(this.tbMingCheng);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.tbMusic);
            this.groupBox4.Controls.Add(this.checkBoxPlayMusic);
            this.groupBox4.Controls.Add(this.btnXuanZe);
            this.groupBox4.Controls.Add(this.btnShiTing);
            this.groupBox4.Controls.Add(this.btnTingZhi);
            this.groupBox4.Location = new System.Drawing.Point(14, 202);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(570, 136);
            this.groupBox4.TabIndex = 92;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "环节";
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.btnAdd.Location = new System.Drawing.Point(468, 47);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(83, 71);
            this.btnAdd.TabIndex = 77;
            this.btnAdd.Text = "增加";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // listViewHuanJie
            // 
            this.listViewHuanJie.AllowDrop = true;
            this.listViewHuanJie.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader1,
            this.columnHeader2});
            this.listViewHuanJie.ContextMenuStrip = this.contextMenuStripHuanJie;
            this.listViewHuanJie.FullRowSelect = true;
            this.listViewHuanJie.HideSelection = false;
            this.listViewHuanJie.Location = new System.Drawing.Point(14, 39);
            this.listViewHuanJie.Margin = new System.Windows.Forms.Padding(5);
            this.listViewHuanJie.Name = "listViewHuanJie";
            this.listViewHuanJie.Size = new System.Drawing.Size(570, 155);
            this.listViewHuanJie.TabIndex = 93;
            this.listViewHuanJie.UseCompatibleStateImageBehavior = false;
            this.listViewHuanJie.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "序号";
            this.columnHeader6.Width = 40;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "环节名称";
            this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader7.Width = 110;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "环节时长";
            this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader8.Width = 130;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "环节时长（秒）";
            this.columnHeader9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader9.Width = 110;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "播放";
            this.columnHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader1.Width = 40;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "音乐文件";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 115;
            // 
            // contextMenuStripHuanJie
            // 
            this.contextMenuStripHuanJie.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripHuanJie.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除DToolStripMenuItem,
            this.清空CToolStripMenuItem,
            this.试听音乐PToolStripMenuItem});
            this.contextMenuStripHuanJie.Name = "contextMenuStripHuanJie";
            this.contextMenuStripHuanJie.Size = new System.Drawing.Size(140, 70);
            // 
            // 删除DToolStripMenuItem
            // 
            this.删除DToolStripMenuItem.Name = "删除DToolStripMenuItem";
            this.删除DToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.删除DToolStripMenuItem.Text = "删除(&D)";
            this.删除DToolStripMenuItem.Click += new System.EventHandler(this.删除DToolStripMenuItem_Click);
            // 
            // 清空CToolStripMenuItem
            // 
            this.清空CToolStripMenuItem.Name = "清空CToolStripMenuItem";
            this.清空CToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.清空CToolStripMenuItem.Text = "清空(&C)";
            this.清空CToolStripMenuItem.Click += new System.EventHandler(this.清空CToolStripMenuItem_Click);
            // 
            // 试听音乐PToolStripMenuItem
            // 
            this.试听音乐PToolStripMenuItem.Name = "试听音乐PToolStripMenuItem";
            this.试听音乐PToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.试听音乐PToolStripMenuItem.Text = "试听音乐(&P)";
            this.试听音乐PToolStripMenuItem.Click += new System.EventHandler(this.试听音乐PToolStripMenuItem_Click);
            // 
            // axWindowsMediaPlayer1
            // 
            this.axWindowsMediaPlayer1.Enabled = true;
            this.axWindowsMediaPlayer1.Location = new System.Drawing.Point(314, 422);
            this.axWindowsMediaPlayer1.Name = "axWindowsMediaPlayer1";
            this.axWindowsMediaPlayer1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWindowsMediaPlayer1.OcxState")));
            this.axWindowsMediaPlayer1.Size = new System.Drawing.Size(146, 57);
            this.axWindowsMediaPlayer1.TabIndex = 0;
            this.axWindowsMediaPlayer1.Visible = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.radioButtonShouDong);
            this.groupBox5.Controls.Add(this.radioButtonZiDong);
            this.groupBox5.Location = new System.Drawing.Point(611, 430);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox5.Size = new System.Drawing.Size(252, 49);
            this.groupBox5.TabIndex = 94;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "进入下一环节模式";
            // 
            // checkBoxFuShu
            // 
            this.checkBoxFuShu.AutoSize = true;
            this.checkBoxFuShu.Location = new System.Drawing.Point(12, 20);
            this.checkBoxFuShu.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxFuShu.Name = "checkBoxFuShu";
            this.checkBoxFuShu.Size = new System.Drawing.Size(240, 16);
            this.checkBoxFuShu.TabIndex = 95;
            this.checkBoxFuShu.Text = "倒计时结束之后，继续倒计时，显示负数";
            this.checkBoxFuShu.UseVisualStyleBackColor = true;
            // 
            // checkBoxFuShuRed
            // 
            this.checkBoxFuShuRed.AutoSize = true;
            this.checkBoxFuShuRed.Location = new System.Drawing.Point(12, 42);
            this.checkBoxFuShuRed.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxFuShuRed.Name = "checkBoxFuShuRed";
            this.checkBoxFuShuRed.Size = new System.Drawing.Size(132, 16);
            this.checkBoxFuShuRed.TabIndex = 96;
            this.checkBoxFuShuRed.Text = "负数时，用红色显示";
            this.checkBoxFuShuRed.UseVisualStyleBackColor = true;
            this.checkBoxFuShuRed.CheckedChanged += new System.EventHandler(this.checkBoxFuShuRed_CheckedChanged);
            // 
            // lblTiXing
            // 
            this.lblTiXing.AutoSize = true;
            this.lblTiXing.BackColor = System.Drawing.SystemColors.Window;
            this.lblTiXing.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblTiXing.Location = new System.Drawing.Point(12, 356);
            this.lblTiXing.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTiXing.Name = "lblTiXing";
            this.lblTiXing.Size = new System.Drawing.Size(137, 12);
            this.lblTiXing.TabIndex = 98;
            this.lblTiXing.Text = "距最后一个环节结束还有";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.SystemColors.Window;
            this.label15.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label15.Location = new System.Drawing.Point(198, 356);
            this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 99;
            this.label15.Text = "秒时，";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.checkBoxFuShu);
            this.groupBox6.Controls.Add(this.checkBoxFuShuRed);
            this.groupBox6.Location = new System.Drawing.Point(14, 416);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(285, 63);
            this.groupBox6.TabIndex = 100;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "倒计时时间显示负数";
            // 
            // checkBoxJiXuDaoJiShi
            // 
            this.checkBoxJiXuDaoJiShi.AutoSize = true;
            this.checkBoxJiXuDaoJiShi.Location = new System.Drawing.Point(27, 485);
            this.checkBoxJiXuDaoJiShi.Name = "checkBoxJiXuDaoJiShi";
            this.checkBoxJiXuDaoJiShi.Size = new System.Drawing.Size(360, 16);
            this.checkBoxJiXuDaoJiShi.TabIndex = 101;
            this.checkBoxJiXuDaoJiShi.Text = "每一个环节结束之后，是否还继续倒计时。若勾选，表示继续。";
            this.checkBoxJiXuDaoJiShi.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(890, 527);
            this.Controls.Add(this.checkBoxJiXuDaoJiShi);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.lblTiXing);
            this.Controls.Add(this.checkBoxTiXingRed);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.listViewHuanJie);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.textBoxMusicShouDong);
            this.Controls.Add(this.btnTingZhiShouDong);
            this.Controls.Add(this.btnShiTingShouDong);
            this.Controls.Add(this.btnXuanZeShouDong);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn);
            this.Controls.Add(this.textBoxMusicTiXing);
            this.Controls.Add(this.btnTingZhiTiXing);
            this.Controls.Add(this.btnShiTingTiXing);
            this.Controls.Add(this.btnXuanZeTiXing);
            this.Controls.Add(this.nudPlayMusicTiXing);
            this.Controls.Add(this.checkBoxPlayMusicTiXing);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.axWindowsMediaPlayer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "多环节倒计时v4.9";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPlayMusicTiXing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMins)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSecs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBJ)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.contextMenuStripHuanJie.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 注册RToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 帮助HToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.TextBox textBoxMusicTiXing;
        private System.Windows.Forms.Button btnTingZhiTiXing;
        private System.Windows.Forms.Button btnShiTingTiXing;
        private System.Windows.Forms.Button btnXuanZeTiXing;
        private System.Windows.Forms.NumericUpDown nudPlayMusicTiXing;
        private System.Windows.Forms.CheckBox checkBoxPlayMusicTiXing;
        private System.Windows.Forms.Button btnTingZhi;
        private System.Windows.Forms.Button btnShiTing;
        private System.Windows.Forms.Button btnXuanZe;
        private System.Windows.Forms.TextBox tbMusic;
        private System.Windows.Forms.CheckBox checkBoxPlayMusic;
        private System.Windows.Forms.Button btn;
        private System.Windows.Forms.NumericUpDown numericUpDownHours;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDownMins;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericUpDownSecs;
        private System.Windows.Forms.Button btnResetBJ;
        private System.Windows.Forms.PictureBox pictureBoxBJ;
        private System.Windows.Forms.Button btnResetColor;
        private System.Windows.Forms.Label lblSetColor;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbBackgroundColor;
        private System.Windows.Forms.RadioButton rbBackgroundPicture;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rbHHmmss;
        private System.Windows.Forms.RadioButton rbmmss;
        private System.Windows.Forms.RadioButton rbss;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox tbMingCheng;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBoxMusicShouDong;
        private System.Windows.Forms.Button btnTingZhiShouDong;
        private System.Windows.Forms.Button btnShiTingShouDong;
        private System.Windows.Forms.Button btnXuanZeShouDong;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.ListView listViewHuanJie;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripHuanJie;
        private System.Windows.Forms.ToolStripMenuItem 删除DToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清空CToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 试听音乐PToolStripMenuItem;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton radioButtonShouDong;
        private System.Windows.Forms.RadioButton radioButtonZiDong;
        private System.Windows.Forms.CheckBox checkBoxFuShu;
        private System.Windows.Forms.CheckBox checkBoxFuShuRed;
        private System.Windows.Forms.CheckBox checkBoxTiXingRed;
        private System.Windows.Forms.Label lblTiXing;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox checkBoxJiXuDaoJiShi;
    }
}
