/*
 * Runs a countdown window that steps through an ordered list of timed stages read from the config
 * when the form loads. LoadConfig fills the shared fields and gListHuanJie, and
 * UpdateMingChengAndTime loads the stage at gnListIndex into the title and gnTotalSecs. timer1
 * (1000 ms in the designer) calls timer1_Tick, which takes one second off, fires the reminder and
 * end-of-stage actions, then stops, advances or keeps counting below zero before ShowTime redraws
 * the label. Keys, mouse releases and the context menus all act on the same gnListIndex,
 * gnTotalSecs, timer1.Enabled and gColorTimeBak. On closing, the labels' position, font and colour
 * are written back through cf.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DaoJiShi
{
    public partial class Form2 : Form
    {
        //配置
        ConfigFile cf = ConfigFile.Instanse;
        //倒计数  
        private int gnHours;
        /// <summary>
        /// Scratch values that UpdateMingChengAndTime and ShowTime overwrite each time they format
        /// the label; nothing reads them between calls.
        /// </summary>
        private int gnMinutes;
        private int gnSeconds;
        /// <summary>
        /// Remaining seconds of the current stage. It can go below zero when the timer is left
        /// running past the end of a stage, and ShowTime then prints it with a minus sign.
        /// </summary>
        private int gnTotalSecs = 60;
        private int gnTotalSecsBak = 60;

        //提醒方式
        Boolean gbPlayMusicTiXing;
        String gsMusicFileTiXing = String.Empty;
        /// <summary>
        /// Reminder point in seconds. timer1_Tick compares it with == against gnTotalSecs, so the
        /// reminder fires on the tick that lands exactly on this value and only while the last
        /// stage is running.
        /// </summary>
        double gnTotalSecsTiXing = 0;
        Boolean gbTiXingRed;

        //计时环节
        List<structHuanJie> gListHuanJie;
        /// <summary>
        /// One stage from the HuanJie setting. Field 0 is the name, field 2 the seconds, field 3 is
        /// compared with "是" to decide whether field 4 is played when the stage reaches zero. Field
        /// 1 of the record is not stored.
        /// </summary>
        struct structHuanJie
        {
            public String sMingCheng;
            public int nTotalSecs;
            public String sIsPlayMusic;
            public String sHuanJieMusic;
        }
        /// <summary>
        /// Index of the current stage in gListHuanJie. The navigation code keeps it between 0 and
        /// Count-1, and F10, the reset item and the end of the last stage set it back to 0.
        /// </summary>
        int gnListIndex = 0;

        //音乐  
        String gsMusicFileShouDong = String.Empty;

        //时间格式
        public enum TimeFormat
        {
            TimeFormatHHmmss = 0, // HH:mm:ss   
            TimeFormatmmss = 1,   // mm:ss 
            TimeFormatss = 2       // ss  
        };

        /// <summary>
        /// Also the result for any non-empty TimeFormat value other than "HHmmss" or "ss".
        /// </summary>
        TimeFormat gTimeFormat = TimeFormat.TimeFormatmmss; // 先默认为 mm:ss格式    

        //当前环节名称
        String gsMingCheng = String.Empty;

        //倒计时结束后是否手动切换至下一环节
        Boolean gbShouDong = true;

        //倒计时到时是否继续至指定时间
        Boolean gbFuShu;

        //倒计到是否结束后数字变红 
        Boolean gbFuShuRed;

        //倒计时是否继续 
        Boolean gbJiXuDaoJiShi;

        //数字变红之前的颜色，没有变红时为空
        Color gColorTimeBak = Color.Empty;

        //窗体拖动  
        private Boolean bIsMouseDown = false;           //记录鼠标是否按下  
        /// <summary>
        /// Press position in client coordinates of whichever control got the MouseDown. The form
        /// and both labels share it and bIsMouseDown, and each MouseMove handler adds the pointer's
        /// movement since the press to its own control's position.
        /// </summary>
        private Point pointMouseOffset = new Point();   //记录鼠标指针的坐标

        public Form2()
        {
            // KeyPreview lets Form2_KeyUp see Space, F10, the arrows and the rest even while a
            // child control has focus.
            InitializeComponent();

            //可撑起KeyPreview=true，这样窗体先接收到按键事件
            this.KeyPreview = true;  //窗口ESC事件
            // Double-buffered painting cuts flicker on a label that is redrawn once a second.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
        }
          
        /// <summary>
        /// Builds the stage list and reads the settings. The window starts topmost to match the
        /// checked MenuItemTopMost item.
        /// </summary>
        private void Form2_Load(object sender, EventArgs e)
        {
            // The list must exist before LoadConfig, because LoadConfig appends the parsed stages
            // to it.
            gListHuanJie = new List<structHuanJie>();
            LoadConfig();
            this.TopMost = true;
            gnListIndex = 0;
            // With no stages, the time label keeps its designer text, and StartOrPauseDaoJiShi and
            // UpdateMingChengAndTime both return at once, so the timer can never start.
            if (gListHuanJie.Count == 0)
            {
                MessageBox.Show("没有设置任何环节！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                lblTitle.Text = "请设置各个倒计时环节";
            }
            else
            {
                UpdateMingChengAndTime();
            }
        }//end function

        /// <summary>  
        /// 读取配置 
        /// </summary>  
        protected void LoadConfig()
        {
            //配置文件  
            cf.fileName = AppDomain.CurrentDomain.BaseDirectory + "\\config.ini";

            //标题
            String sTitle = cf["Title"];
            if (!String.IsNullOrEmpty(sTitle))
            {
                lblTitle.Text = sTitle;
            }
            else
            {
                lblTitle.Text = "标题为<空>";
            }

            //标题字体
            String sFontTitle = cf["TitleFont"];
            // The string is in FontConverter's text form, the same form Form2_FormClosing writes
            // with ConvertToString, so a saved font reads back unchanged.
            FontConverter fcTitle = new FontConverter();
            if (!String.IsNullOrEmpty(sFontTitle))
            {
                Font fontTitle = (Font)fcTitle.ConvertFromString(sFontTitle);
                lblTitle.Font = fontTitle;
            }

            //标题颜色
            String sColorTitle = cf["TitleColor"];
            if (!String.IsNullOrEmpty(sColorTitle))
            {
                // FromHtml reads both "#RRGGBB" strings and colour names, which covers what
                // ColorTranslator.ToHtml writes on closing.
                lblTitle.ForeColor = ColorTranslator.FromHtml(sColorTitle);
            }

            //标题位置
            String sPositionTitle = cf["TitlePosition"];
            if (!String.IsNullOrEmpty(sPositionTitle))
            {
                // Expects "x,y". For example "249,40" becomes Point(249, 40). Empty parts are
                // dropped, so "249,,40" also works, but any other count of parts leaves the
                // designer position in place.
                String[] arrayPosition = sPositionTitle.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                if (2 == arrayPosition.Count())
                {
                    int x = Convert.ToInt32(arrayPosition[0]);
                    int y = Convert.ToInt32(arrayPosition[1]);
                    lblTitle.Location = new Point(x, y);
                }
            }

            //字体 
            String sFont = cf["TimeFont"];
            FontConverter fc = new FontConverter();
            if (!String.IsNullOrEmpty(sFont))
            {
                Font font = (Font)fc.ConvertFromString(sFont);
                lblTime.Font = font;
            }

            //颜色
            String sColor = cf["TimeColor"];
            if (!String.IsNullOrEmpty(sColor))
            {
                lblTime.ForeColor = ColorTranslator.FromHtml(sColor);
            }

            //位置
            String sPosition = cf["TimePosition"];
            if (!String.IsNullOrEmpty(sPosition))
            {
                String[] arrayPosition = sPosition.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                if (2 == arrayPosition.Count())
                {
                    int x = Convert.ToInt32(arrayPosition[0]);
                    int y = Convert.ToInt32(arrayPosition[1]);
                    lblTime.Location = new Point(x, y);
                }
            }

            //环节  
            String sHuanJie = cf["HuanJie"];
            // Records are separated by "$$" and fields by "@@", and a record counts only with
            // exactly five fields. For example, a record whose third field is "300" and fourth is
            // "是" adds a 300-second stage that plays its fifth field at zero. If an exception is
            // thrown, the catch ends parsing: stages added so far are kept and loading goes on
            // with the remaining settings.
            try
            {

                String[] arrayH1 = sHuanJie.Trim().Split(new[] { "$$" }, StringSplitOptions.None);
                if (arrayH1.Count() > 0)
                {
                    foreach (String h1 in arrayH1)
                    {
                        String[] arrayH2 = h1.Split(new[] { "@@" }, StringSplitOptions.None); //环节  
                        // A record with any other field count, such as the empty one left by a
                        // trailing "$$", is skipped silently.
                        if (5 == arrayH2.Count())
                        {
                            //添加环节  
                            structHuanJie huanJie;
                            huanJie.sMingCheng = arrayH2[0];
                            // A stage whose duration is not an integer is skipped like a
                            // malformed one; the later stages are still read.
                            if (!int.TryParse(arrayH2[2], out huanJie.nTotalSecs))
                            {
                                continue;
                            }
                            huanJie.sIsPlayMusic = arrayH2[3];
                            huanJie.sHuanJieMusic = arrayH2[4];
                            gListHuanJie.Add(huanJie);
                        }
                    }//end foreach  
                }//end if  
            } //end try  
            catch (System.Exception)
            {
            }

            //时间格式
            String sTimeFormat = cf["TimeFormat"];
            // An empty key keeps the mm:ss default.
            if (!String.IsNullOrEmpty(sTimeFormat))
            {
                if ("HHmmss" == sTimeFormat)
                {
                    gTimeFormat = TimeFormat.TimeFormatHHmmss;
                }
                else if ("ss" == sTimeFormat)
                {
                    gTimeFormat = TimeFormat.TimeFormatss;
                }
                else
                {
                    gTimeFormat = TimeFormat.TimeFormatmmss;
                }
            }

            //提醒方式
            String sPlayMusicTiXing = String.Empty;
            // The reminder sound starts as on if the value contains "1". Each later check can only
            // turn it off: an empty or missing music file, an empty reminder time, or a time under
            // 5 seconds. For example, a valid file with TimeTiXing 3 ends with the flag false.
            // gbTiXingRed is not affected by these checks.
            sPlayMusicTiXing = cf["PlayMusicTiXing"];
            if (!String.IsNullOrEmpty(sPlayMusicTiXing))
            {
                if (sPlayMusicTiXing.Contains("1"))
                {
                    gbPlayMusicTiXing = true;
                }
                else
                {
                    gbPlayMusicTiXing = false;
                }
            }

            //提醒音乐
            String sMusicTiXing = String.Empty;
            sMusicTiXing = cf["MusicTiXing"];
            if (String.IsNullOrEmpty(sMusicTiXing) == true)
            {
                gbPlayMusicTiXing = false;
            }
            else
            {
                gsMusicFileTiXing = sMusicTiXing;
                if (File.Exists(gsMusicFileTiXing) == false)
                {
                    gbPlayMusicTiXing = false;
                }
            }

            //提醒时间
            String sTimeTiXing = String.Empty;
            sTimeTiXing = cf["TimeTiXing"];
            if (String.IsNullOrEmpty(sTimeTiXing))
            {
                gbPlayMusicTiXing = false;
            }
            else
            {
                gnTotalSecsTiXing = Convert.ToInt32(sTimeTiXing);
                if (gnTotalSecsTiXing < 5)
                {
                    gbPlayMusicTiXing = false;
                }
            }

            //手动播放的音乐
            String sMusicShouDong = String.Empty;
            sMusicShouDong = cf["MusicShouDong"];
            if (!String.IsNullOrEmpty(sMusicShouDong))
            {
                gsMusicFileShouDong = sMusicShouDong;
            }

            //背景  
            String sBackground = cf["Background"];
            // "Picture" uses the stretched image if the file exists. Any other non-empty value
            // sets BackgroundColor, or WhiteSmoke when that is empty. An empty key keeps the
            // designer's Window colour.
            if (!String.IsNullOrEmpty(sBackground))
            {
                if ("Picture" == sBackground)
                {
                    //图片背景
                    String sBackgroundImage = cf["BackgroundImage"];
                    // The labels become transparent only when an image is actually set, so the
                    // picture shows behind the text.
                    if (!String.IsNullOrEmpty(sBackgroundImage) && File.Exists(sBackgroundImage) )
                    {
                        this.BackgroundImage = Image.FromFile(sBackgroundImage);
                        this.BackgroundImageLayout = ImageLayout.Stretch;
                        SetButtonTransparent();  
                    }
                }
                else
                {
                    //颜色背景
                    String sBackgroundColor = cf["BackgroundColor"];
                    if (!String.IsNullOrEmpty(sBackgroundColor))
                    {
                        this.BackColor = ColorTranslator.FromHtml(sBackgroundColor);
                    }
                    else
                    {
                        this.BackColor = Color.WhiteSmoke;
                    }
                }
            }//end if  

            //倒计时结束后是否手动切换至下一环节
            String sShouDong = cf["ShouDong"];
            // These flags follow one pattern: exactly "1" means true, any other non-empty value
            // means false, and an empty key keeps the field's initial value (gbShouDong true, the
            // rest false).
            if (!String.IsNullOrEmpty(sShouDong))
            {
                if (sShouDong== "1")
                {
                    gbShouDong = true;
                }
                else
                {
                    gbShouDong = false; //表示自动切换至下一环节
                }
            }//end if  

            //倒计时到提醒时间是否数字变红 
            String sTiXingRed = cf["TiXingRed"];
            if (!String.IsNullOrEmpty(sTiXingRed))
            {
                if (sTiXingRed == "1")
                {
                    gbTiXingRed = true;
                }
                else
                {
                    gbTiXingRed = false; //不变红
                }
            }//end if  

            //倒计时到时是否继续至指定时间
            String sFuShu = cf["FuShu"];
            if (!String.IsNullOrEmpty(sFuShu))
            {
                if (sFuShu == "1")
                {
                    gbFuShu= true;
                }
                else
                {
                    gbFuShu = false; //不继续
                }
            }//end if  


            //倒计到是否结束后数字变红 
            String sFuShuRed = cf["FuShuRed"];
            if (!String.IsNullOrEmpty(sFuShuRed))
            {
                if (sFuShuRed == "1")
                {
                    gbFuShuRed = true;
                }
                else
                {
                    gbFuShuRed = false; //不变红
                }
            }//end if  

            //倒计时是否继续 
            String sJiXuDaoJiShi = cf["JiXuDaoJiShi"];
            if (!String.IsNullOrEmpty(sJiXuDaoJiShi))
            {
                if (sJiXuDaoJiShi == "1")
                {
                    gbJiXuDaoJiShi = true;
                }
                else
                {
                    gbJiXuDaoJiShi = false; //不继续
                }
            }//end if  

        }//end function  

        /// <summary>
        /// Transparent label backgrounds let the form's background image show around the text.
        /// </summary>
        private void SetButtonTransparent()
        {
            lblTitle.BackColor = Color.Transparent;
            lblTime.BackColor = Color.Transparent;
        }

        //数字变红，先记下原来的颜色
        private void SetTimeRed()
        {
            // The original colour is recorded only on the first call, so repeated red calls never
            // store red as the colour to restore. gColorTimeBak is non-empty exactly while this
            // red is applied.
            if (gColorTimeBak.IsEmpty)
            {
                gColorTimeBak = lblTime.ForeColor;
            }
            lblTime.ForeColor = Color.Red;
        }

        //恢复数字变红之前的颜色
        private void RestoreTimeColor()
        {
            // Restores only when a backup exists and then clears it, so the next SetTimeRed
            // records the current colour again.
            if (!gColorTimeBak.IsEmpty)
            {
                lblTime.ForeColor = gColorTimeBak;
                gColorTimeBak = Color.Empty;
            }
        }

        /// <summary>
        /// Loads the stage at gnListIndex into the title and gnTotalSecs and renders it without a
        /// sign. It never starts or stops the timer, so callers decide that.
        /// </summary>
        private void UpdateMingChengAndTime()
        {
            // An out-of-range index, including any index on an empty list, changes nothing.
            if(gnListIndex>= gListHuanJie.Count)
            {
                return;
            }

            //更新环节
            lblTitle.Text = gListHuanJie[gnListIndex].sMingCheng;
            RestoreTimeColor();
            // "<空>" as a stage name means a blank title.
            if(gListHuanJie[gnListIndex].sMingCheng=="<空>")
            {
                lblTitle.Text = "";
            }
            //更新时间
            gnTotalSecs = gListHuanJie[gnListIndex].nTotalSecs;
            // For example, 300 seconds gives 5 and 0, shown as "05:00". In ss format, 75 seconds
            // is shown as "75".
            if (gTimeFormat == TimeFormat.TimeFormatmmss) //mm:ss
                {
                    gnMinutes = gnTotalSecs / 60;
                    gnSeconds = gnTotalSecs % 60;
                    lblTime.Text = String.Format("{0:00}:{1:00}", gnMinutes, gnSeconds);
                }
            else  if (gTimeFormat == TimeFormat.TimeFormatss) //ss
                {
                    lblTime.Text = String.Format("{0:00}", gnTotalSecs);
                }
            else if (gTimeFormat == TimeFormat.TimeFormatHHmmss) //HH:mm:ss
            {
                // For example, 3725 seconds: 3725/3600 = 1 hour, remainder 125 gives 2 minutes and
                // 5 seconds, so "01:02:05".
                gnHours = gnTotalSecs / 3600;
                int nms = gnTotalSecs % 3600;
                gnMinutes = nms / 60;
                gnSeconds = nms % 60;
                lblTime.Text = String.Format("{0:00}:{1:00}:{2:00}", gnHours, gnMinutes, gnSeconds);
            }
        }//end function

        //倒计时  
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Runs once per second while timer1 is enabled. The decrement comes before every
            // check, so the checks see the new value.
            gnTotalSecs--;

            //提醒
            if(gnListIndex == (gListHuanJie.Count-1))
            {
                 // Only the last stage gets the reminder. With a reminder time of 60, the tick
                 // that goes from 61 to 60 plays the sound and turns the digits red, each only if
                 // its flag is on.
                 if (gbPlayMusicTiXing == true && gnTotalSecsTiXing == gnTotalSecs)
                 {
                       PlayMusic( gsMusicFileTiXing,false,false);
                 }
                 if (gbTiXingRed == true && gnTotalSecsTiXing == gnTotalSecs)
                 {
                    SetTimeRed();
                 }
             }//end if

            //时间到
            if (gnTotalSecs == 0)
            {
                // This block runs only on the tick that lands exactly on 0. If the timer keeps
                // running into negative values, later ticks skip it, so end-of-stage music plays
                // once.
                if ("是" == gListHuanJie[gnListIndex].sIsPlayMusic)
                {
                    PlayMusic(gListHuanJie[gnListIndex].sHuanJieMusic, false,false);
                }
                
                //环节结束是否手动选择
                if (gbShouDong == true)
                {
                    // Manual mode. On a stage before the last, the timer stops unless
                    // gbJiXuDaoJiShi keeps it counting below zero. Space or a click then moves on
                    // through StartOrPauseDaoJiShi. On the last stage, gbFuShu decides between
                    // stopping and counting on below zero, with optional red digits.
                    if(gnListIndex < (gListHuanJie.Count - 1))
                    {
                        //倒计时停止
                        if (!gbJiXuDaoJiShi)
                        {
                            timer1.Enabled = false;
                        }
                    }
                    else
                    {
                        //是否继续倒计时至指定时间
                        if (!gbFuShu)
                        {
                            timer1.Enabled = false;
                        }
                        else
                        {
                            if (gbFuShuRed)
                            {
                                SetTimeRed();
                            }
                        }
                    }
                }//end if
                else
                {
                    // Automatic mode moves straight to the next stage while the timer stays
                    // enabled, so the next tick already counts down the new stage.
                    if (gnListIndex < (gListHuanJie.Count - 1))
                    {
                        //切换至下一环节
                        gnListIndex++;
                        UpdateMingChengAndTime();
                    }//end if
                    else
                    {
                        //倒计时终止
                        //是否继续倒计时至指定时间
                        if (!gbFuShu)
                        {
                            timer1.Enabled = false;
                            // The label shows zero while the modal message is open. After it
                            // closes, the first stage is loaded with the timer off, and the
                            // ShowTime at the end of this tick redraws that stage's full time.
                            ShowTime();
                            MessageBox.Show("所有环节已经全部结束！现在开始重置到第一个环节！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            gnListIndex = 0;
                            UpdateMingChengAndTime();
                        }
                        else
                        {
                            if (gbFuShuRed)
                            {
                                SetTimeRed();
                            }
                        }
                    }//end else
                }//end else

            }//end if

            // Always redraws, including negative values, after whatever branch ran above.
            ShowTime();
        }//end function

        //窗体键盘事件
        private void Form2_KeyUp(object sender, KeyEventArgs e)
        {

            //esc退出全屏  
            if (e.KeyCode == Keys.Escape)
            {
                // Escape leaves full screen. It unchecks the menu item so its next click turns
                // full screen back on, and sets a 900×600 bordered window.
                MenuFullScreen.Checked = false;
                this.WindowState = FormWindowState.Normal;
                this.FormBorderStyle = FormBorderStyle.Sizable;
                this.Height = 600;
                this.Width = 900;
            }//end if  

            //F12全屏
            if (e.KeyCode == Keys.F12)
            {
                // The form is hidden while the border and state change and shown again afterwards,
                // then kept topmost. MenuFullScreen's check is not touched here.
                this.SetVisibleCore(false);
                this.FormBorderStyle = FormBorderStyle.None;
                this.WindowState = FormWindowState.Maximized;
                this.SetVisibleCore(true);
                this.TopMost = true;
            }//end if

            //F10重置
            if (e.KeyCode == Keys.F10)
            {
                // Same as the reset menu item: stop, go back to the first stage, reload its time.
                timer1.Enabled = false;
                gnListIndex = 0;
                UpdateMingChengAndTime();
            }//end if

            //空格 开始或暂停
            if (e.KeyCode == Keys.Space)
            {
                StartOrPauseDaoJiShi();
            }//end if

            //回车 设置倒计时时间
            if (e.KeyCode == Keys.Return)
            {
                // Opens the duration dialog, passing the key event args as plain EventArgs.
                设置时长SToolStripMenuItem_Click(sender, e);
            }

            //M播放手动音乐
            if (e.KeyCode == Keys.M)
            {
                PlayMusic(gsMusicFileShouDong, false, false);
            }
            //上下键调整
            if (e.KeyCode == Keys.Right || e.KeyCode == Keys.Down)
            {
                //手动切换
                if (!timer1.Enabled)
                {
                    // Stage switching by arrow keys works only while the timer is stopped. Going
                    // forward past the last stage only shows a message, and F10 goes back to the
                    // start.
                    if (gnListIndex < (gListHuanJie.Count - 1))
                    {
                        gnListIndex++;
                        UpdateMingChengAndTime();
                    }
                    else
                    {
                        MessageBox.Show("已经是最后一个环节！如果需要重置到第一个环节请按F10！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            else if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Up)
            {
                if (!timer1.Enabled)
                {
                    // At index 0 nothing moves back, but the first stage is still reloaded, which
                    // also resets its remaining time.
                    if (gnListIndex > 0)
                    {
                        gnListIndex--;
                    }
                    UpdateMingChengAndTime();
                } 
            }

        }//end function
        //停止和启动倒记时
        private void StartOrPauseDaoJiShi()
        {
            // Space, F10-free starts and every mouse release come through here. With no stages it
            // does nothing.
            if (gListHuanJie.Count == 0)
            {
                return;
            }
            // While time remains, the call only toggles the timer between running and paused.
            if (gnTotalSecs > 0)
            {
                if (timer1.Enabled)
                {
                    timer1.Enabled = false;
                }
                else
                {
                    timer1.Enabled = true;

                }//end else
            }//end if  
            else // 计时结束后
            {
                //切换至下一环节
                if (gnListIndex < (gListHuanJie.Count - 1))
                {
                    // At zero or below on a stage before the last, the next stage is loaded but
                    // left stopped, so one press advances and a second press starts it.
                    timer1.Enabled = false;
                    gnListIndex++;
                    UpdateMingChengAndTime();
                }//end if
                else
                {
                    //倒计时终止
                    //是否继续倒计时至指定时间
                    if (!gbFuShu)
                    {
                        // The last stage ended without counting on: reset to the first stage after
                        // the message, with the timer off.
                        timer1.Enabled = false;
                        MessageBox.Show("所有环节已经全部结束！现在开始重置到第一个环节！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        gnListIndex = 0;
                        UpdateMingChengAndTime();
                    }
                    else
                    {
                        // When counting past zero is allowed, the press toggles the negative count
                        // instead, and reapplies red if gbFuShuRed is set.
                        if (timer1.Enabled)
                        {
                            timer1.Enabled = false;
                        }
                        else
                        {
                            timer1.Enabled = true;
                        }
                        if (gbFuShuRed)
                        {
                            SetTimeRed();
                        }
                    }
                }//end else
            }//end else
        }//end function

        //鼠标事件  
        private void Form2_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button starts a drag. The offset is the press point inside the form's
            // client area.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                pointMouseOffset.X = e.X;
                pointMouseOffset.Y = e.Y;
                bIsMouseDown = true;
            }
        }
        //移动
        private void Form2_MouseMove(object sender, MouseEventArgs e)
        {
            if (bIsMouseDown == true && this.WindowState != FormWindowState.Maximized)
            {
                // For example, pressed at (100,50) and now at (130,50): Left grows by 30, so the
                // window follows the pointer. Dragging is ignored while maximized.
                int x = this.Left + e.X - pointMouseOffset.X;
                int y = this.Top + e.Y - pointMouseOffset.Y;
                //设置窗口的位置
                this.Location = new System.Drawing.Point(x, y);
            }
        }
        //结束
        private void Form2_MouseUp(object sender, MouseEventArgs e)
        {
            // Handles the release of any button, not only the left one.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                bIsMouseDown = false;
            }

            // Every button release on the form, and through the label handlers on either label,
            // toggles or advances the countdown, including the release that ends a drag.
            StartOrPauseDaoJiShi();

        }//end function
        //显示时间
        private void ShowTime()
        {
            String sPreSign = "";
            // The sign is split off and the absolute value formatted. For example, -75 in mm:ss
            // gives 1 and 15, shown as "-01:15".
            int nTime = gnTotalSecs;
            
            if (nTime < 0)
            {
                nTime = -nTime;
                sPreSign = "-";
            }//end if  
            else
            {
                sPreSign = "";
            }//end else  

            // Uses the same splits as UpdateMingChengAndTime, applied to the absolute value.
            if (gTimeFormat == TimeFormat.TimeFormatmmss) //mm:ss
            {
                gnMinutes = nTime / 60;
                gnSeconds = nTime % 60;
                lblTime.Text = sPreSign + String.Format("{0:00}:{1:00}", gnMinutes, gnSeconds);
            }
            else if (gTimeFormat == TimeFormat.TimeFormatss) //ss
            {
                lblTime.Text = sPreSign + String.Format("{0:00}", nTime);
            }
            else if (gTimeFormat == TimeFormat.TimeFormatHHmmss) //HH:mm:ss  
            {
                gnHours = nTime / 3600;
                int nms = nTime % 3600;
                gnMinutes = nms / 60;
                gnSeconds = nms % 60;
                lblTime.Text = sPreSign + String.Format("{0:00}:{1:00}:{2:00}", gnHours, gnMinutes, gnSeconds);
            }//end if  
        }//end function  

        //菜单  
        //置顶  
        private void MenuItemTopMost_Click(object sender, EventArgs e)
        {

            // CheckOnClick has already flipped Checked when Click runs, so Checked is the new
            // state. The same holds for the border, full-screen and show-title items.
            if (MenuItemTopMost.Checked)
            {
                this.TopMost = true;
            }
            else
            {
                this.TopMost = false;
            }

        }//end function  

        //无边框
        private void MenuNoneBoard_Click(object sender, EventArgs e)
        {
            // The chosen style is also stored through cf under FormBorderStyle.
            if (MenuNoneBoard.Checked) //"无边框"
            {
                this.FormBorderStyle = FormBorderStyle.None;
                cf["FormBorderStyle"] = "None";
            }
            else //"有边框"
            {
                this.FormBorderStyle = FormBorderStyle.Sizable;
                cf["FormBorderStyle"] = "Sizable";
            }
        }

        //全屏显示窗口
        private void MenuFullScreen_Click(object sender, EventArgs e)
        {
            // Unchecking the item gives the same 900×600 bordered window as Escape.
            if (MenuFullScreen.Checked)  //全屏
            {
                this.SetVisibleCore(false);
                this.FormBorderStyle = FormBorderStyle.None;
                this.WindowState = FormWindowState.Maximized;
                this.SetVisibleCore(true);
            }//end if  
            else //不全屏
            {
                this.WindowState = FormWindowState.Normal;
                this.FormBorderStyle = FormBorderStyle.Sizable;
                this.Height = 600;
                this.Width = 900;
            }//end else  
        }//end function  

        //设置倒计时时间
        private void 设置时长SToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Topmost is dropped while the dialog is open, then restored, and the menu check is
            // set again to match.
            this.TopMost = false;
            FormSetTime frm = new FormSetTime();
            frm.ShowDialog();

                //总时间 
                gnTotalSecs = frm.TotalSecs;
                // TotalSecs is read before the dialog is disposed and whatever way the dialog was
                // closed. Only gnTotalSecs changes, so moving to another stage or resetting brings
                // back the configured stage times.
                frm.Dispose();
                gnTotalSecsBak = gnTotalSecs;
                //倒计时暂停
                timer1.Enabled = false;
                // The new time is shown paused, and the next start counts down from it.
                ShowTime();
                this.TopMost = true;
                MenuItemTopMost.Checked = true;
        }//end function

        //显示标题
        private void 显示标题XToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (显示标题XToolStripMenuItem.Checked)
            {
                lblTitle.Visible = true;
            }
            else
            {
                lblTitle.Visible = false;
            }
        }

        //播放音乐
        protected void PlayMusic(String sMusic,Boolean bShuffle=false, Boolean bLoop=false)
        {
            //播放背景音乐  
            axWindowsMediaPlayer1.Ctlcontrols.stop();
            // Any current playback stops first, so an empty path only silences the player.
            sMusic = sMusic.Trim();
            if (String.IsNullOrEmpty(sMusic))
            {
                return;
            }//end if  

            //支持多个音乐，用@@隔开  
            try
            {


                // Several files joined by "@@" become a new playlist, and the shuffle and loop
                // modes are set on that path only. A single path is played directly through URL.
                // All callers shown pass false for both modes.
                if (sMusic.Contains("@@"))
                {
                    String[] arrayMusic = sMusic.Trim().Split(new[] { "@@" }, StringSplitOptions.RemoveEmptyEntries);
                    axWindowsMediaPlayer1.currentPlaylist = axWindowsMediaPlayer1.newPlaylist("haiou", "");
                    foreach (String music in arrayMusic)
                    {
                        axWindowsMediaPlayer1.currentPlaylist.appendItem(axWindowsMediaPlayer1.newMedia(music));
                    }//end foreach

                    //播放模式设置
                    if(bShuffle)
                    {
                        axWindowsMediaPlayer1.settings.setMode("shuffle", true); //shuffle
                    }
                    else
                    {
                        axWindowsMediaPlayer1.settings.setMode("shuffle", false); //shuffle
                    }
                    if(bLoop)
                    {
                        axWindowsMediaPlayer1.settings.setMode("loop", true); //loop
                    }
                    else
                    {
                        axWindowsMediaPlayer1.settings.setMode("loop", false); //loop
                    }
                    axWindowsMediaPlayer1.Ctlcontrols.play();
                }//end if  
                else
                {
                    axWindowsMediaPlayer1.URL = sMusic;
                    axWindowsMediaPlayer1.Ctlcontrols.play();
                }
            }
            catch(Exception)
            {
                // Any exception from the player ends in this message instead of escaping the event
                // handler.
                MessageBox.Show("播放出错！请重新选择音乐文件！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }//end function  

        //设置字体
        private void 设置字体FToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FontDialog fd = new FontDialog();
            fd.AllowScriptChange = true;  //设置脚本更改为允许,  
            fd.ShowColor = true;  //展示颜色选项，  
            fd.Font = lblTime.Font;
            fd.Color = lblTime.ForeColor;
            if (fd.ShowDialog() != DialogResult.Cancel)
            {
                lblTime.Font = fd.Font;
                lblTime.ForeColor = fd.Color;
                // Clearing the backup keeps a later RestoreTimeColor from replacing the colour
                // just chosen with the colour from before red.
                gColorTimeBak = Color.Empty;
            }
        }//end function  


        //设置字体颜色
        private void 设置颜色CToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            cd.AllowFullOpen = true;
            cd.FullOpen = true;
            cd.ShowHelp = true;
            cd.Color = lblTime.ForeColor;
            if (cd.ShowDialog() != DialogResult.Cancel)
            {
                lblTime.ForeColor = cd.Color;
                // Same reason as in the font dialog: the new choice becomes the colour to keep.
                gColorTimeBak = Color.Empty;
            }
        }//end function  

        //水平居中
        private void 居中MToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the form's outer Width. For example, (800 - 601) / 2 = 99 with integer
            // division. The vertical position is kept.
            int left = (this.Width - lblTime.Width) / 2;
            lblTime.Location = new Point(left, lblTime.Location.Y);
        }//end function  

        //关闭保存位置信息
        private void Form2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Restored first so a temporary red is not written as the saved time colour.
            RestoreTimeColor();
            //标题位置
            cf["TitlePosition"] = lblTitle.Left.ToString() + "," + lblTitle.Top.ToString();
            //标题字体
            FontConverter fc = new FontConverter();
            // Writes the same text forms LoadConfig parses: "x,y" for positions, FontConverter
            // strings for fonts, HTML colour strings for colours.
            String sFont = fc.ConvertToString(lblTitle.Font);
            cf["TitleFont"] = sFont;
            //标题颜色
            String sColor = ColorTranslator.ToHtml(lblTitle.ForeColor);
            cf["TitleColor"] = sColor;


            //时间位置
            cf["TimePosition"] = lblTime.Left.ToString() + "," + lblTime.Top.ToString();
            //时间字体
            String sTimeFont = fc.ConvertToString(lblTime.Font);
            cf["TimeFont"] = sTimeFont;
            //时间颜色
            String sTimeColor = ColorTranslator.ToHtml(lblTime.ForeColor);
            cf["TimeColor"] = sTimeColor;
        }//end function
        //显示区域拖动开始按下
        private void lblTime_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                pointMouseOffset.X = e.X;
                pointMouseOffset.Y = e.Y;
                bIsMouseDown = true;
            }
        }
        //显示区域移动
        private void lblTime_MouseMove(object sender, MouseEventArgs e)
        {
            if (bIsMouseDown == true)
            {
                // The offset is relative to the label, so this moves the label inside the form
                // rather than moving the window.
                int x = this.lblTime.Left + e.X - pointMouseOffset.X;
                int y = this.lblTime.Top + e.Y - pointMouseOffset.Y;
                //设置时间的位置
                this.lblTime.Location = new System.Drawing.Point(x, y);
            }
        }
        //显示区域拖动结束释放
        private void lblTime_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                bIsMouseDown = false;
            }

            // Releasing on the time label also goes through Form2_MouseUp, so it toggles or
            // advances the countdown too.
            Form2_MouseUp(sender, e);

        }//end function
        //窗体大小变化
        private void Form2_Resize(object sender, EventArgs e)
        {
            // Any switch to maximized, including the title-bar button, becomes borderless full
            // screen and checks the full-screen item.
            if (this.WindowState == FormWindowState.Maximized)
            {
                MenuFullScreen.Checked = true;
                this.SetVisibleCore(false);
                this.FormBorderStyle = FormBorderStyle.None;
                this.WindowState = FormWindowState.Maximized;
                this.SetVisibleCore(true);
            }
        }//end function

        //设置标题字体
        private void 设置标题字体toolStripMenuItem_Click(object sender, EventArgs e)
        {
            FontDialog fd = new FontDialog();
            fd.AllowScriptChange = true;
            fd.ShowColor = true;
            fd.Font = lblTitle.Font;
            fd.Color = lblTitle.ForeColor;
            if (fd.ShowDialog() != DialogResult.Cancel)
            {
                lblTitle.Font = fd.Font;
                lblTitle.ForeColor = fd.Color;
            }
        }

        //设置标题颜色
        private void 设置标题颜色toolStripMenuItem_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            cd.AllowFullOpen = true;
            cd.FullOpen = true;
            cd.ShowHelp = true;
            cd.Color = lblTitle.ForeColor;
            if (cd.ShowDialog() != DialogResult.Cancel)
            {
                lblTitle.ForeColor = cd.Color;
            }
        }

        //标题居中
        private void 标题居中toolStripMenuItem_Click(object sender, EventArgs e)
        {
            int left = (this.Width - lblTitle.Width) / 2;
            lblTitle.Location = new Point(left, lblTitle.Location.Y);
        }

        //标题隐藏
        private void 标题隐藏toolStripMenuItem_Click(object sender, EventArgs e)
        {
            lblTitle.Visible= false;
            // The show-title item is unchecked so that clicking it later shows the title again.
            显示标题XToolStripMenuItem.Checked = false;
        }
        //标题鼠标按下事件
        private void lblTitle_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                pointMouseOffset.X = e.X;
                pointMouseOffset.Y = e.Y;
                bIsMouseDown = true;
            }
        }//end function
        //标题鼠标移动事件
        private void lblTitle_MouseMove(object sender, MouseEventArgs e)
        {
            if (bIsMouseDown == true)
            {
                int x = this.lblTitle.Left + e.X - pointMouseOffset.X;
                int y = this.lblTitle.Top + e.Y - pointMouseOffset.Y;
                //设置标题的位置
                this.lblTitle.Location = new System.Drawing.Point(x, y);
            }
        }//end function
        //标题鼠标弹起事件
        private void lblTitle_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                bIsMouseDown = false;
            }

            Form2_MouseUp(sender, e);

        }//end function

        //重置
        private void 重置RToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same steps as F10.
            timer1.Enabled = false;
            gnListIndex = 0;
            UpdateMingChengAndTime();
        }

        //透明度取消勾选
        private void UnCheckTouMingDu()
        {
            // The opacity items do not use CheckOnClick, so each handler clears every item here
            // and then checks its own, keeping exactly one checked.
            MenuTouMingDu10.Checked = false;
            MenuTouMingDu9.Checked = false;
            MenuTouMingDu8.Checked = false;
            MenuTouMingDu7.Checked = false;
            MenuTouMingDu6.Checked = false;
            MenuTouMingDu5.Checked = false;
            MenuTouMingDu4.Checked = false;
            MenuTouMingDu3.Checked = false;
            MenuTouMingDu2.Checked = false;
            MenuTouMingDu1.Checked = false;
        }
        //设置透明度10
        private void MenuTouMingDu10_Click(object sender, EventArgs e)
        {
            // Opacity applies to the whole window, labels included, not only the background.
            this.Opacity = 1;
            UnCheckTouMingDu();
            MenuTouMingDu10.Checked = true;
        }
        private void MenuTouMingDu9_Click(object sender, EventArgs e)
        {
            this.Opacity = 0.9;
            UnCheckTouMingDu();
            MenuTouMingDu9.Checked = true;
        }

        //设置透明度
        private void MenuTouMingDu8_Click(object sender, EventArgs e)
        {
            this.Opacity = 0.8;
            UnCheckTouMingDu();
            MenuTouMingDu8.Checked = true;
        }

        private void MenuTouMingDu7_Click(object sender, EventArgs e)
        {
            this.Opacity = 0.7;
            UnCheckTouMingDu();
            MenuTouMingDu7.Checked = true;
        }

        private void MenuTouMingDu6_Click(object sender, EventArgs e)
        {
            this.Opacity = 0.6;
            UnCheckTouMingDu();
            MenuTouMingDu6.Checked = true;
        }

        private void MenuTouMingDu5_Click(object sender, EventArgs e)
        {
            this.Opacity = 0.5;
            UnCheckTouMingDu();
            MenuTouMingDu5.Checked = true;
        }

        private void MenuTouMingDu4_Click(object sender, EventArgs e)
        {
            this.Opacity = 0.4;
            UnCheckTouMingDu();
            MenuTouMingDu4.Checked = true;
        }
        //设置透明度
        private void MenuTouMingDu3_Click(object sender, EventArgs e)
        {
            this.Opacity = 0.3;
            UnCheckTouMingDu();
            MenuTouMingDu3.Checked = true;
        }

        private void MenuTouMingDu2_Click(object sender, EventArgs e)
        {
            // This level also sets the background colour to white, and the other levels do not
            // change it back.
            this.BackColor = Color.White;
            this.Opacity = 0.2;
            UnCheckTouMingDu();
            MenuTouMingDu2.Checked = true;
        }

        private void MenuTouMingDu1_Click(object sender, EventArgs e)
        {
            this.Opacity = 0.1;
            UnCheckTouMingDu();
            MenuTouMingDu1.Checked = true;
        }
    }//end class
}//end namespace
