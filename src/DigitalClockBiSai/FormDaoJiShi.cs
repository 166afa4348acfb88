/*
 * Runs a list of timed stages, or 环节, on one digital clock. Load reads the stages and options from
 * config.ini through LoadConfig, then StartDaoJiShi shows the first stage. Each time the clock
 * control raises CountDownDone, OnCountDownDone plays that stage's music, advances gnListIndex and
 * calls StartDaoJiShi again, wrapping to 0 when repetition is on. DengYongHuShouDong handles
 * Space, a left click and skipping with the Right or Down keys. It works through flags shared with
 * StartDaoJiShi: either a two-step wait (load the stage, then start it) or a plain pause/resume
 * toggle. The remaining handlers change the title label, topmost, border and full-screen state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SriClocks;
using DaoJiShi;

namespace DigitalClockBiSai
{
    public partial class FormDaoJiShi : Form
    {
        //保存各个环节的信息
        private struct structHuanJie
        {
            /// <summary>
            /// Text shown in the title label while this stage runs.
            /// </summary>
            public string sMingCheng;
            /// <summary>
            /// Duration in seconds; UpdateMingChengAndTime multiplies it by 1000, so 90 becomes
            /// 90000.
            /// </summary>
            public int nTotalSecs;
            /// <summary>
            /// Music plays at the end of the stage only when this equals "是" exactly.
            /// </summary>
            public string sIsPlayMusic;
            /// <summary>
            /// One file path, or several paths joined by "@@", handed to PlayMusic.
            /// </summary>
            public string sHuanJieMusic;
        };
        //环节列表
        private List<structHuanJie> gListHuanJie;
        //环节内容数量
        private int gnListCount;
        //环节内容索引
        private int gnListIndex;
        //倒计时开始标志
        private bool gbCountDownRun = false;
        //多环节是否执行过一遍 默认值是false
        private bool gbHuanJieZhiXingYiBian = false;
        //用于设置文字字体样式
        private FontStyle gFontStyle;
        //设置字体尺寸
        private float gFontSize;
        //自定义Label控件宽
        private int gLabelWidth = 0;
        //自定义Label控件高
        private int gLabelHeight = 0;
        //等待用户手动标志
        private bool gbDengDaiYongHuShouDong = false;
        /// <summary>
        /// Set once the first step of the two-step wait has loaded the stage, so the next Space or
        /// click starts the clock instead.
        /// </summary>
        private bool gbMingChengAndTimeUpdated = false;
        //环节是否重复
        private bool gbChongFu = false;
        //是否自动开始
        private bool gbZiDong = true;
        //倒计时结束时背景播放的音乐文件全路径 支持多个音乐文件全路径 @@ 隔开
        private string gsMusicFile = String.Empty;
        //名称
        private string gsMingCheng = String.Empty;

        /// <summary>
        /// Shared settings object; its indexer reads and stores keys of the file named by fileName.
        /// </summary>
        private ConfigFile cf = ConfigFile.Instanse;

        public FormDaoJiShi()
        {
            // Builds the controls before the style flags below are applied to the form.
            InitializeComponent();

            // Key events reach the form before the focused child, such as the clock control, so
            // Space, Escape, F12 and the arrows work whatever has focus.
            this.KeyPreview = true;
            // These three styles together give double-buffered painting, which reduces flicker on
            // repaint.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
        }

        /// <summary>
        /// The CountDownDone handler is attached before any stage starts, so the first completed
        /// countdown is always seen.
        /// </summary>
        private void FormDaoJiShi_Load(object sender, EventArgs e)
        {
            //倒计时完成事件
            digitalClockCtrl1.CountDownDone += OnCountDownDone;
            //环节类
            gListHuanJie = new List<structHuanJie>();

            //不显示天数
            lblDays.Visible = false;
            //收窄天数区域
            tableLayoutPanel2.ColumnStyles[0].Width = 1;

            //读取配置文件中的数据 默认配置文件就是当前目录下面的config.ini中
            cf.fileName = AppDomain.CurrentDomain.BaseDirectory + "\\config.ini";

            // Fills gListHuanJie, which must exist before this call because LoadConfig only
            // appends to it.
            LoadConfig();

            //默认置顶
            this.TopMost = true;

            // The count is taken once here; no code below adds or removes stages, so it stays
            // equal to gListHuanJie.Count.
            gnListCount = gListHuanJie.Count;
            gnListIndex = 0;
            
            //如果没有设置任何环节
            if (0 == gnListCount)
            {
                //弹出提示消息
                MessageBox.Show("没有设置任何环节！显示24小时时钟模式",
                    "消息提示",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);

                //显示24小时
                this.digitalClockCtrl1.ClockDisplayFormat = ClockFormat.Format24HourHMSTime;

                // The method returns before StartDaoJiShi, so the clock stays in clock mode and
                // DengYongHuShouDong ignores keys and clicks.
                labelCtrl1.LabelText = "请重新设置各个倒计时环节";
                return;
            }
            
            //开始多环节倒计时程序
            StartDaoJiShi();
        }

        /// <summary>
        /// Reads HuanJie, ZiDong, Music and ChongFu from config.ini into the fields above, and
        /// appends to gListHuanJie without clearing it.
        /// </summary>
        protected void LoadConfig()
        {
            //配置文件名
            cf.fileName = AppDomain.CurrentDomain.BaseDirectory + "\\config.ini";
          
            //环节列表
            string[] huanjies = cf["HuanJie"].Trim().Split(new[] { "$$" }, StringSplitOptions.None);
            // Split always yields at least one element; an empty HuanJie value gives one empty
            // string, which has one field and is dropped below.
            int huanjieCount = huanjies.Count();
            if (huanjieCount > 0)
            {
                foreach (string huanjie in huanjies)
                {
                    string[] aHuanJie = huanjie.Split(new[] { "@@" }, StringSplitOptions.None);

                    // Stages in HuanJie are separated by "$$". Only those with exactly five
                    // "@@"-separated fields are kept. The second field is never read. The third is
                    // the duration in seconds; a stage whose duration is not an integer is skipped
                    // like a malformed one.
                    if (aHuanJie.Count() == 5)
                    {
                        // Example: "开场@@x@@60@@是@@a.mp3" becomes a stage named 开场 that lasts 60
                        // seconds and plays a.mp3 at its end.
                        structHuanJie str;

                        str.sMingCheng = aHuanJie[0];
                        if (!int.TryParse(aHuanJie[2], out str.nTotalSecs))
                        {
                            // No part of str is added in this case, and the loop moves on to the
                            // next "$$" piece.
                            continue;
                        }
                        str.sIsPlayMusic = aHuanJie[3];
                        str.sHuanJieMusic = aHuanJie[4];

                        gListHuanJie.Add(str);
                    }
                }
            }

            //是否自动开始
            string sZiDong = cf["ZiDong"];
            // A missing or empty ZiDong value means stages start by themselves.
            if (String.IsNullOrEmpty(sZiDong))
            {
                gbZiDong = true;
            }
            else
            {
                // Only the exact text "0" selects manual starting; "00", " 0" or "no" all mean
                // automatic.
                if ("0" == sZiDong)
                {
                    //手动开始
                    gbZiDong = false;
                }
                else
                {
                    gbZiDong = true;
                }
            }

            //音乐文件
            string sMusic = cf["Music"];
            // The Music path is kept only when that single file exists; otherwise gsMusicFile
            // stays empty.
            if (!String.IsNullOrEmpty(sMusic))
            {
                if (File.Exists(sMusic))
                {
                    gsMusicFile = sMusic;
                }
            }

            //环节是否重复
            string sChongFu = cf["ChongFu"];
            // A missing ChongFu value leaves gbChongFu at its default false; only the exact text
            // "1" turns repetition on.
            if (!String.IsNullOrEmpty(sChongFu))
            {
                if ("1" == sChongFu)
                {
                    gbChongFu = true;
                }
                else
                {
                    //非"1"都设置为不重复
                    gbChongFu = false;
                }
            }
        }

        //更新名称和时间
        private void UpdateMingChengAndTime()
        {
            // Guards the list index, which is equal to gnListCount after the last stage finishes
            // without repetition.
            if (gnListIndex >= gnListCount)
            {
                return;
            }
            gsMingCheng = gListHuanJie[gnListIndex].sMingCheng;

            labelCtrl1.LabelText = gsMingCheng;

            //设置为倒计时
            digitalClockCtrl1.SetClockType = ClockType.CountDown;
            // Switching to countdown mode comes first, so this duration applies to the countdown;
            // the clock is not started here.
            digitalClockCtrl1.CountDownTime = gListHuanJie[gnListIndex].nTotalSecs * 1000;
        }

        //开始多环节倒计时
        private void StartDaoJiShi()
        {
            //确保执行此函数时 没有超出索引
            if (gnListIndex >= gnListCount)
            {
                //如果超出索引了 则退出
                return;
            }
            //确保第一次执行环节时手动执行
            if (0 == gnListIndex)
            {
                // On the first pass the first stage is only loaded and the clock stays stopped.
                // Because gbDengDaiYongHuShouDong is still false, the user's first Space or click
                // takes the resume branch of DengYongHuShouDong and starts it.
                UpdateMingChengAndTime();

                //当环节结束并且环节重复时，就要手动开始第二次执行
                if (gbHuanJieZhiXingYiBian && gbChongFu)
                {
                    //自动开始
                    if (gbZiDong)
                    {
                        UpdateMingChengAndTime();

                        gbCountDownRun = true;
                        this.digitalClockCtrl1.CountDownRun(true);
                        this.digitalClockCtrl1.ShowTimerStart(true);
                    }
                    //一环节执行完毕后用户手动开始倒计时
                    else
                    {
                        // Arms the two-step wait and clears the updated flag. The first Space or
                        // click reloads the stage's name and time, and the second starts the
                        // clock.
                        gbCountDownRun = false;
                        this.digitalClockCtrl1.CountDownRun(false);
                        this.digitalClockCtrl1.ShowTimerStart(false);
                        gbDengDaiYongHuShouDong = true;
                        gbMingChengAndTimeUpdated = false;
                        // The message box is modal, so no key or click reaches DengYongHuShouDong
                        // until it is closed.
                        MessageBox.Show("当前环节结束！点击空格键或鼠标左键进入下一环节！",
                            "信息提示",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    }
                }
            }
            //如果是其他环节无须重新设置
            else
            {
                //自动开始
                if (gbZiDong)
                {
                    // In automatic mode the next stage is loaded and started in one step, with no
                    // user input.
                    UpdateMingChengAndTime();

                    gbCountDownRun = true;
                    this.digitalClockCtrl1.CountDownRun(true);
                    this.digitalClockCtrl1.ShowTimerStart(true);
                }
                //一环节执行完毕后用户手动开始倒计时
                else
                {
                    gbCountDownRun = false;
                    this.digitalClockCtrl1.CountDownRun(false);
                    this.digitalClockCtrl1.ShowTimerStart(false);
                    gbDengDaiYongHuShouDong = true;
                    gbMingChengAndTimeUpdated = false;
                    MessageBox.Show("当前环节结束！点击空格键或鼠标左键进入下一环节！",
                        "信息提示",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
            }
        }

        //倒计时完成时的响应函数
        private void OnCountDownDone()
        {
            //判断是否播放音乐文件
            if ("是" == gListHuanJie[gnListIndex].sIsPlayMusic)
            {
                //播放音乐文件
                PlayMusic(gListHuanJie[gnListIndex].sHuanJieMusic);
            }

            // Music is chosen from the stage that just ended, so the index advances only after
            // PlayMusic has been called.
            gnListIndex++;

            if (gnListIndex < gnListCount)
            {
                //开始第下一个倒计时环节
                StartDaoJiShi();
            }
            //所有环节结束
            else
            {
                // Stays true from now on, which makes stage 0 behave like later stages in
                // StartDaoJiShi on every repeat.
                gbHuanJieZhiXingYiBian = true;

                //环节重复时从头循环
                if (gbChongFu)
                {
                    // Resetting to 0 sends StartDaoJiShi into its first-stage branch, which now
                    // honours gbZiDong because the pass flag is set.
                    gnListIndex = 0;

                    //重新开始倒计时
                    StartDaoJiShi();
                }
                else
                {
                    //弹出提示对话框
                    MessageBox.Show("所有环节全部结束!",
                        "信息提示",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
            }
        }

        //文件播放方法 默认不循环播放
        protected void PlayMusic(String sMusic)
        {
            //首先无条件停止任何曲目的播放
            axWindowsMediaPlayer1.Ctlcontrols.stop();

            //如果没有音乐文件 函数直接退出
            if (String.IsNullOrEmpty(sMusic))
            {
                // Playback has already been stopped above, so an empty path silences the previous
                // stage's music.
                return;
            }

            //确保音乐文件真的存在
            if (!sMusic.Contains("@@") && !File.Exists(sMusic))
            {
                // A single path must exist on disk; paths joined with "@@" are not checked one by
                // one here.
                return;
            }

            //加载媒体文件
            try
            {
                //播放多个文件的实现考虑使用一种新方法来实现
                if (sMusic.Contains("@@"))
                {
                    // RemoveEmptyEntries drops the empty pieces that "a@@@@b" or a trailing "@@"
                    // would otherwise produce.
                    string[] sMusiceFiles = sMusic.Trim().Split(new[] { "@@" }, StringSplitOptions.RemoveEmptyEntries);
                    // A new playlist replaces the current one, so files from an earlier stage are
                    // not played again.
                    axWindowsMediaPlayer1.currentPlaylist = axWindowsMediaPlayer1.newPlaylist("musiclist", "");

                    //循环添加音乐文件
                    foreach (string sFile in sMusiceFiles)
                    {
                        axWindowsMediaPlayer1.currentPlaylist.appendItem(axWindowsMediaPlayer1.newMedia(sFile));
                    }

                    //播放音乐文件
                    axWindowsMediaPlayer1.Ctlcontrols.play();
                }
                else
                {
                    //播放单个文件
                    axWindowsMediaPlayer1.URL = sMusic;
                    // Setting URL loads the file; play is called explicitly after it.
                    axWindowsMediaPlayer1.Ctlcontrols.play();
                }
            }
            catch (Exception ex)
            {
                //弹出提示消息
                MessageBox.Show("播放出错！请重新选择音乐文件！支持以下音乐文件格式：.mp3 .wav",
                    "消息提示",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// When the window is maximized it is hidden, made borderless and maximized again before
        /// being shown, so the client area covers the whole screen.
        /// </summary>
        private void FormDaoJiShi_Resize(object sender, EventArgs e)
        {
            //此代码可以确保在最大化窗口的同时工作区尺寸也是全屏
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.SetVisibleCore(false);
                this.FormBorderStyle = FormBorderStyle.None;
                this.WindowState = FormWindowState.Maximized;
                this.SetVisibleCore(true);
            }
        }

        private void FormDaoJiShi_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape leaves full screen and unchecks the full-screen menu item so it matches the
            // window.
            if (e.KeyCode == Keys.Escape)
            {
                this.MenuFullScreen.Checked = false;
                this.WindowState = FormWindowState.Normal;
                this.FormBorderStyle = FormBorderStyle.Sizable;
            }
            else if (e.KeyCode == Keys.F12)
            {
                // Does the same as checking full screen, but leaves the menu item unchecked and
                // also forces the window topmost.
                this.SetVisibleCore(false);
                this.FormBorderStyle = FormBorderStyle.None;
                this.WindowState = FormWindowState.Maximized;
                this.SetVisibleCore(true);
                this.TopMost = true;
            }
            else if (e.KeyCode == Keys.Space)
            {
                DengYongHuShouDong();
            }
            else if (e.KeyCode == Keys.Right || e.KeyCode == Keys.Down)
            {
                // Skipping works only while the countdown is paused or stopped. It arms the
                // two-step wait and runs its first step at once, so the next stage shows
                // immediately and the following Space or click starts it. At the last stage there
                // is no next one, so the key does nothing.
                if (!gbCountDownRun && gnListIndex < gnListCount - 1)
                {
                    // With three stages gnListCount - 1 is 2, so from index 1 the key moves to 2,
                    // and from index 2 it is ignored.
                    gnListIndex++;
                    gbDengDaiYongHuShouDong = true;
                    gbMingChengAndTimeUpdated = false;
                    DengYongHuShouDong();
                }
            }
        }

        //设置字体
        private void 设置字体FToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //实例化一个字体对话框
            var fontDialog = new FontDialog();
            //设置当前字体对话框应当选中的字体，根据当前提示Label的字体来赋值
            fontDialog.Font = this.labelCtrl1.LabelFont;

            // The dialog opens with the title label's current color because ShowColor lets it pick
            // color as well as font.
            fontDialog.Color = this.labelCtrl1.LabelForeColor;
            fontDialog.AllowScriptChange = true;
            fontDialog.ShowColor = true;

            //如果未点击取消按钮
            if (DialogResult.Cancel != fontDialog.ShowDialog())
            {
                //设置font对象
                this.labelCtrl1.LabelFont = fontDialog.Font;
                // Font and color are applied together, and only when the dialog was not cancelled.
                this.labelCtrl1.LabelForeColor = fontDialog.Color;
            }
        }

        //设置文字颜色
        private void 设置颜色CToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var colorDialog = new ColorDialog();
            colorDialog.AllowFullOpen = true;
            colorDialog.FullOpen = true;
            colorDialog.ShowHelp = true;
            colorDialog.Color = this.labelCtrl1.LabelForeColor;
            // The result is not checked. After a cancel, Color still holds the value set above, so
            // the label keeps its color.
            colorDialog.ShowDialog();

            this.labelCtrl1.LabelForeColor = colorDialog.Color;
        }

        private void 隐藏名称HToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // A zero-percent title row lets the clock row fill the whole table.
            this.tableLayoutPanel1.RowStyles[0].Height = 0;

            labelCtrl1.Visible = false;
        }

        //等待用户鼠标左键或空格键一下后 再开始显示倒计时
        private void DengYongHuShouDong()
        {
            // Keys and clicks do nothing until some stage has switched the clock to countdown
            // mode.
            if (digitalClockCtrl1.SetClockType == ClockType.CountDown)
            {
                if (gbDengDaiYongHuShouDong)
                {
                    //先更新名称和倒计时时间
                    if (!gbMingChengAndTimeUpdated)
                    {
                        // First press of the two-step wait: shows the stage's name and time
                        // without starting.
                        UpdateMingChengAndTime();
                        gbMingChengAndTimeUpdated = true;
                    }
                    else
                    {
                        // Second press: starts the countdown and ends the wait, so later presses
                        // pause and resume.
                        gbCountDownRun = true;
                        this.digitalClockCtrl1.CountDownRun(true);
                        this.digitalClockCtrl1.ShowTimerStart(true);
                        gbDengDaiYongHuShouDong = false;
                    }
                }
                else
                {
                    //如果倒计时已经开始了
                    if (gbCountDownRun)
                    {
                        gbCountDownRun = false;
                        this.digitalClockCtrl1.CountDownRun(false);
                        this.digitalClockCtrl1.ShowTimerStart(false);
                    }
                    else
                    {
                        // Prevents resuming once every stage has finished without repetition, when
                        // the index equals gnListCount.
                        if (gnListIndex < gnListCount)
                        {
                            gbCountDownRun = true;
                            this.digitalClockCtrl1.CountDownRun(true);
                            this.digitalClockCtrl1.ShowTimerStart(true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Wired both to the form and to the clock control, so a left click anywhere on either acts
        /// like Space.
        /// </summary>
        private void FormDaoJiShi_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                //滑鼠左键一下
                DengYongHuShouDong();
            }
        }

        private void 隐藏名称HToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.tableLayoutPanel1.RowStyles[0].Height = 0;

            labelCtrl1.Visible = false;
        }

        private void 显示名称MToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Restores the 20 percent height the designer gives the title row.
            this.tableLayoutPanel1.RowStyles[0].Height = 20;

            labelCtrl1.Visible = true;
        }

        private void MenuItemTopMost_Click(object sender, EventArgs e)
        {
            // CheckOnClick has already flipped Checked before Click is raised, so the current
            // value is the new choice.
            if (MenuItemTopMost.Checked)
            {
                this.TopMost = true;
            }
            else
            {
                this.TopMost = false;
            }
        }

        private void MenuNoneBoard_Click(object sender, EventArgs e)
        {
            if (MenuNoneBoard.Checked)
            {
                this.FormBorderStyle = FormBorderStyle.None;
                // The chosen border style is also stored in the settings under FormBorderStyle.
                cf["FormBorderStyle"] = "None";
            }
            else
            {
                this.FormBorderStyle = FormBorderStyle.Sizable;
                cf["FormBorderStyle"] = "Sizable";
            }
        }

        /// <summary>
        /// Checked Checked state comes from CheckOnClick; unchecking returns to a normal, sizable
        /// window.
        /// </summary>
        private void MenuFullScreen_Click(object sender, EventArgs e)
        {
            if (MenuFullScreen.Checked)
            {
                this.SetVisibleCore(false);
                this.FormBorderStyle = FormBorderStyle.None;
                this.WindowState = FormWindowState.Maximized;
                this.SetVisibleCore(true);
            }
            else
            {
                this.WindowState = FormWindowState.Normal;
                this.FormBorderStyle = FormBorderStyle.Sizable;
            }
        }
    }
}
