/*
 * Runs the setup window of a multi-stage countdown: the user builds an ordered list of stages
 * (name, duration, optional end music), picks reminder and manual music, background, time format
 * and display options, then opens the countdown window. On Load it checks a license value and a
 * launch counter in the registry, then LoadConfig fills the list and controls from cf, the shared
 * ConfigFile instance. Most handlers write a changed setting into cf at once. The stage list and
 * several check-box flags are written as a batch by SaveHuanJieToConfig and the flag blocks in
 * btn_Click and Form1_FormClosing. Stages are stored as fields joined by "@@", each stage ended by
 * "$$", and PlayMusic treats "@@" in a music string as a multi-file playlist.
 */
using AxWMPLib;
using Microsoft.Win32;
using Microsoft.Win32.SafeHandles;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Windows.Forms;

namespace DaoJiShi
{
    public partial class Form1 : Form
    {
        #region 变量……
        /// <summary>
        /// Supplies the MAC address used by the license check in Form1_Load.
        /// </summary>
        private Computer gComputer;
        /// <summary>
        /// MAC address string; replaced by the sentinel "MACFAILDZZY" when the lookup yields empty
        /// or "unknow", and its first two characters are matched against the stored license.
        /// </summary>
        private string gsMACAddress;
        /// <summary>
        /// Static, so one registration flag serves the whole process; in this class it is set only
        /// in Form1_Load, and while it is false every stage is capped at 120 seconds in LoadConfig
        /// and btnAdd_Click.
        /// </summary>
        internal static bool gbRegistered;
        /// <summary>
        /// Serial number for the next list row, recomputed as Items.Count + 1 before each add and
        /// rewritten as 1..n after deletions, so the first column follows row position.
        /// </summary>
        private int gnListViewNo;//当前在列表的序号顺序
        /// <summary>
        /// Launch counter read from and written back to the registry value "usetime".
        /// </summary>
        private int gnUseTime = 1;//使用次数
        /// <summary>
        /// Shared settings store; every handler here reads and writes settings through its string
        /// indexer.
        /// </summary>
        ConfigFile cf = ConfigFile.Instanse;   //global
        #endregion

        #region 窗体初始化……
        public Form1()
        {
            InitializeComponent();
        }
        private void Form1_Load(object sender, EventArgs e)
        {
            #region 检查授权文件
            gComputer = new Computer();
            gsMACAddress = "";
            gsMACAddress = gComputer.MacAddress;
            // An empty or "unknow" address is swapped for a fixed sentinel, so the prefix taken
            // below and the license test always work on a non-empty value.
            if (gsMACAddress == "" || gsMACAddress == "unknow")
            {
                gsMACAddress = "MACFAILDZZY";
            }
            // First two characters of the address; a license counts for this machine only if it
            // contains them, unless the sentinel is in use.
            string fmac = gsMACAddress.Substring(0, 2);
            RegistryKey rootkey = Registry.LocalMachine;
            // Opened writable because usetime is rewritten on every launch.
            RegistryKey hkml = rootkey.OpenSubKey(@"SOFTWARE\Prirevik\DaoJiShi", true);
            // First launch: the key is created with an empty license and a count of 1, so
            // gbRegistered stays false.
            if (hkml == null)
            {
                hkml = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Prirevik\DaoJiShi");
                hkml.SetValue("license", "");
                hkml.SetValue("usetime", "1");
                gnUseTime = 1;
            }
            else
            {
                object regkey = hkml.GetValue("license");
                string mKey = regkey.ToString();
                // A license must be longer than 7 characters and contain "OU"; it must then also
                // contain the MAC prefix, except when the address could not be read, where these
                // two tests alone set the flag.
                if (mKey.Length > 7 && mKey.Contains("OU"))
                {
                    if (gsMACAddress != "MACFAILDZZY")
                    {
                        if (mKey.Contains(fmac))
                        {
                            gbRegistered = true;
                        }
                    }
                    else
                    {
                        gbRegistered = true;
                    }
                }
                // Each later launch raises the stored count by one, e.g. "4" is read, becomes 5
                // and is written back as "5".
                string sUseTime = hkml.GetValue("usetime").ToString();
                gnUseTime = int.Parse(sUseTime);
                gnUseTime++;
                sUseTime = System.Convert.ToString(gnUseTime);
                hkml.SetValue("usetime", sUseTime);
            }
            rootkey.Close();
            #endregion

            #region 读取设置
            // Runs after the license check because LoadConfig caps stage durations while
            // gbRegistered is false.
            LoadConfig();
            #endregion

            this.toolStripStatusLabel1.Text = "欢迎使用Contoso多环节倒计时！";

        }

        /// <summary>
        /// Restores the stage list and every option from cf; for the option keys, a null or empty
        /// value leaves the designer default in place.
        /// </summary>
        protected void LoadConfig()
        {
            // Points cf at config.ini in the application base directory before any key is read.
            cf.fileName = System.AppDomain.CurrentDomain.BaseDirectory + "\\config.ini";
            #region HuanJie
            string HuanJie = cf["HuanJie"];
            int nTimeTotal = 0;
            // Stages are separated by "$$". SaveHuanJieToConfig ends every stage with "$$", so
            // "a@@…$$b@@…$$" splits into two stages plus an empty trailing entry, which the
            // field-count test below drops.
            string[] arrayHuanjie = HuanJie.Trim().Split(new string[] { "$$" }, StringSplitOptions.None);
            int nArrayHuanJie = arrayHuanjie.Count();
            if (nArrayHuanJie > 0)
            {
                foreach (string itemHuanjie in arrayHuanjie)
                {
                    // Fields of one stage, in save order: name, duration text, duration in
                    // seconds, play flag text, music path.
                    string[] arrayXiangHuanjie = itemHuanjie.Split(new string[] { "@@" }, StringSplitOptions.None);
                    int nLenXHJ = arrayXiangHuanjie.Count();
                    // Only entries with exactly five fields become rows; anything else, including
                    // the empty trailing piece, is skipped.
                    if (nLenXHJ == 5)
                    {
                        // A stage whose seconds field is not an integer string is dropped like a
                        // malformed one, and the rest of the load goes on.
                        if (!int.TryParse(arrayXiangHuanjie[2], out nTimeTotal))
                        {
                            continue;
                        }
                        // Unregistered copies cap a stage at 120 seconds, e.g. a saved 300 is
                        // reloaded as 120 with its text rewritten to 2 minutes, the same cap
                        // btnAdd_Click applies.
                        if (!gbRegistered && nTimeTotal > 120)
                        {
                            arrayXiangHuanjie[1] = "0小时2分钟0秒";
                            arrayXiangHuanjie[2] = "120";
                        }

                        ListViewItem newitem = new ListViewItem();
                        // SubItems[0] then carries the serial number and the five Adds fill
                        // columns 1 to 5 in the order of the designer's column headers.
                        newitem.SubItems.Clear();
                        // Numbered from the current row count, so rows loaded in order get 1, 2, 3
                        // and so on.
                        gnListViewNo = listViewHuanJie.Items.Count;
                        gnListViewNo = gnListViewNo + 1;
                        newitem.SubItems[0].Text = gnListViewNo.ToString();
                        newitem.SubItems.Add(arrayXiangHuanjie[0]);
                        newitem.SubItems.Add(arrayXiangHuanjie[1]);
                        newitem.SubItems.Add(arrayXiangHuanjie[2]);
                        newitem.SubItems.Add(arrayXiangHuanjie[3]);
                        newitem.SubItems.Add(arrayXiangHuanjie[4]);
                        listViewHuanJie.Items.Add(newitem);
                    }
                }
            }
            #endregion

            #region TiXing
            string sTiXingRed = cf["TiXingRed"];
            if (!string.IsNullOrEmpty(sTiXingRed))
            {
                // Handlers store "1" or "0"; any stored value containing "1" counts as checked
                // here and in the flag blocks below.
                if (sTiXingRed.Contains("1"))
                {
                    // If this changes the box, checkBoxTiXingRed_CheckedChanged runs and writes
                    // the same flag back into cf.
                    checkBoxTiXingRed.Checked = true;
                }
                else
                {
                    checkBoxTiXingRed.Checked = false;
                }
            }
            #endregion
            #region ShouDong
            string sShouDong = cf["ShouDong"];
            if (!string.IsNullOrEmpty(sShouDong))
            {
                if (sShouDong.Contains("1"))
                {
                    // Setting a radio button raises its CheckedChanged handler, which writes
                    // ShouDong back into cf with the matching value.
                    radioButtonShouDong.Checked = true;
                }
                else
                {
                    radioButtonZiDong.Checked = true;
                }
            }
            #endregion
            #region TimeFormat
            string bTimeFormat = cf["TimeFormat"];
            if (!string.IsNullOrEmpty(bTimeFormat))
            {
                // Only "HHmmss" and "ss" are recognised; any other non-empty value selects
                // minutes:seconds, the designer default.
                if ("HHmmss" == bTimeFormat)
                {
                    rbHHmmss.Checked = true;
                }
                else if ("ss" == bTimeFormat)
                {
                    rbss.Checked = true;
                }
                else
                {
                    rbmmss.Checked = true;
                }
            }
            #endregion
            string bPlayMusic = string.Empty;
            #region PlayMusic
            bPlayMusic = cf["PlayMusic"];
            if (!string.IsNullOrEmpty(bPlayMusic))
            {
                if (bPlayMusic.Contains("1"))
                {
                    checkBoxPlayMusic.Checked = true;
                }
                else
                {
                    checkBoxPlayMusic.Checked = false;
                }
            }
            //Music
            string fMusic = string.Empty;
            fMusic = cf["Music"];
            if (!string.IsNullOrEmpty(fMusic))
            {
                // The end-of-stage music path is restored even when PlayMusic is off, so ticking
                // the box later reuses it.
                tbMusic.Text = fMusic;
            }
            #endregion
            string bPlayMusicTiXing = string.Empty;
            #region PlayMusicTiXing
            bPlayMusicTiXing = cf["PlayMusicTiXing"];
            if (!string.IsNullOrEmpty(bPlayMusicTiXing))
            {
                if (bPlayMusicTiXing.Contains("1"))
                {
                    checkBoxPlayMusicTiXing.Checked = true;
                }
                else
                {
                    checkBoxPlayMusicTiXing.Checked = false;
                }
            }
            //MusicTiXing
            string fMusicTiXing = string.Empty;
            fMusicTiXing = cf["MusicTiXing"];
            if (!string.IsNullOrEmpty(fMusicTiXing))
            {
                textBoxMusicTiXing.Text = fMusicTiXing;
            }
            //TimeTiXing
            string fTimeTiXing = string.Empty;
            fTimeTiXing = cf["TimeTiXing"];
            if (!string.IsNullOrEmpty(fTimeTiXing))
            {
                // Assigned straight to the up-down, whose designer range is 5 to 3600 seconds with
                // 30 as the default.
                nudPlayMusicTiXing.Value = System.Convert.ToDecimal(fTimeTiXing);
            }
            #endregion
            string fMusicShouDong = string.Empty;
            #region MusicShouDong
            fMusicShouDong = cf["MusicShouDong"];
            if (!string.IsNullOrEmpty(fMusicShouDong))
            {
                textBoxMusicShouDong.Text = fMusicShouDong;
            }
            #endregion

            #region Bg
            //Background
            string sBgType = cf["Background"];
            // Only the exact value "Picture" switches the radio button; otherwise the designer's
            // colour choice stays checked.
            if (!string.IsNullOrEmpty(sBgType) && sBgType == "Picture")
            {
                rbBackgroundPicture.Checked = true;
            }
            //BackgroundColor
            string sBgColor = cf["BackgroundColor"];
            if (!string.IsNullOrEmpty(sBgColor))
            {
                // Read back with FromHtml from the form written by rbBackgroundColor_Click.
                lblSetColor.BackColor = ColorTranslator.FromHtml(sBgColor);
            }
            //BackgroundImage
            string sBgImage = cf["BackgroundImage"];
            // The image is applied only if the saved path still exists, so a moved or deleted file
            // leaves the plain background.
            if (!string.IsNullOrEmpty(sBgImage) && System.IO.File.Exists(sBgImage))
            {
                pictureBoxBJ.ImageLocation = sBgImage;
                pictureBoxBJ.SizeMode = PictureBoxSizeMode.StretchImage;
                this.BackgroundImage = Image.FromFile(sBgImage);
                this.BackgroundImageLayout = ImageLayout.Stretch;
                // Transparent controls let the form image show through, as pictureBoxBJ_Click also
                // does after a new choice.
                SetButtonTransparent();
            }
            #endregion

            #region FuShu
            string bFuShu = string.Empty;
            bFuShu = cf["FuShu"];
            if (!string.IsNullOrEmpty(bFuShu))
            {
                if (bFuShu.Contains("1"))
                {
                    checkBoxFuShu.Checked = true;
                }
                else
                {
                    checkBoxFuShu.Checked = false;
                }
            }
            #endregion
            string bFuShuRed = string.Empty;
            #region FuShuRed
            bFuShuRed = cf["FuShuRed"];
            if (!string.IsNullOrEmpty(bFuShuRed))
            {
                if (bFuShuRed.Contains("1"))
                {
                    // Loaded after FuShu, so a checked red option forces checkBoxFuShu on through
                    // checkBoxFuShuRed_CheckedChanged even if FuShu was stored as "0".
                    checkBoxFuShuRed.Checked = true;
                }
                else
                {
                    checkBoxFuShuRed.Checked = false;
                }
            }
            #endregion
            
            
        }
        #endregion

        #region 菜单事件……
        private void 注册RToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opened modeless with this form as owner, so it stays above Form1 and closes with it.
            Register frmRegister = new Register();
            frmRegister.Owner = this;
            frmRegister.Show();
        }
        private void 帮助HToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same modeless, owned pattern as the register window.
            About fAbout = new About();
            fAbout.Owner = this;
            fAbout.Show();
        }
        #endregion

        #region 播放倒计时结束提醒音乐
        /// <summary>
        /// Picks the end-of-stage music; the dialog starts in a Music folder beside the executable
        /// when one exists, otherwise in the executable's folder.
        /// </summary>
        private void btnXuanZe_Click(object sender, EventArgs e)
        {
            string sProgramePath = Application.StartupPath;
            OpenFileDialog opnfDlg = new OpenFileDialog();
            string sLY = sProgramePath + @"\Music";
            if (System.IO.Directory.Exists(sLY))
            {
                opnfDlg.InitialDirectory = sLY;
            }
            else
            {
                opnfDlg.InitialDirectory = sProgramePath;
            }
            opnfDlg.Filter = "mp3-wav-wma|*.mp3;*.wav;*.wma|所有文件(*.*)|*.*";
            opnfDlg.RestoreDirectory = true;
            if (opnfDlg.ShowDialog() == DialogResult.OK)
            {
                tbMusic.Text = opnfDlg.FileName;
                // The choice goes into cf at once and the play box is ticked, so the next
                // btnAdd_Click takes this path for its stage.
                cf["Music"] = opnfDlg.FileName;
                checkBoxPlayMusic.Checked = true;
            }
        }

        private void btnShiTing_Click(object sender, EventArgs e)
        {
            // With no path, warn and move focus to the chooser instead of playing.
            if (tbMusic.Text == "")
            {
                MessageBox.Show("请选择倒计时结束时需要播放的音乐！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                btnXuanZe.Focus();
                return;
            }
            PlayMusic(tbMusic.Text);
        }
        /// <summary>
        /// 播放音乐
        /// </summary>
        /// <param name="sMusic">音乐文件</param>
        /// <param name="bShuffle">随机播放</param>
        /// <param name="bLoop">循环播放</param>
        protected void PlayMusic(string sMusic, bool bShuffle = false, bool bLoop = false)
        {
            // Stopping first means each call replaces whatever is playing, even when sMusic turns
            // out empty and nothing new starts.
            axWindowsMediaPlayer1.Ctlcontrols.stop();
            sMusic = sMusic.Trim();
            if (string.IsNullOrEmpty(sMusic))
                return;

            try
            {
                //支持任意多个播放文件，用@@分开
                if (sMusic.Contains("@@"))
                {
                    //有多个要播放
                    string[] arraySource = sMusic.Trim().Split(new string[] { "@@" }, StringSplitOptions.RemoveEmptyEntries);
                    //建立播放列表
                    axWindowsMediaPlayer1.currentPlaylist = axWindowsMediaPlayer1.newPlaylist("prirevik", "");
                    // Each "@@"-separated path becomes one playlist entry; RemoveEmptyEntries
                    // drops blanks, e.g. "a.mp3@@@@b.wav" yields two items.
                    foreach (string item in arraySource)
                    {
                        axWindowsMediaPlayer1.currentPlaylist.appendItem(axWindowsMediaPlayer1.newMedia(item));
                    }
                    // Shuffle and loop are set on every multi-file call, so a previous call's
                    // modes do not carry over; the single-file branch leaves them untouched.
                    if (bShuffle)
                    {
                        axWindowsMediaPlayer1.settings.setMode("shuffle", true);
                    }
                    else
                    {
                        axWindowsMediaPlayer1.settings.setMode("shuffle", false);
                    }
                    if (bLoop)
                    {
                        axWindowsMediaPlayer1.settings.setMode("loop", true);
                    }
                    else
                    {
                        axWindowsMediaPlayer1.settings.setMode("loop", false);
                    }
                    axWindowsMediaPlayer1.Ctlcontrols.play();
                }
                else
                {
                    //只有一个要播放的音乐
                    axWindowsMediaPlayer1.URL = sMusic;
                    // A single path is played by assigning URL, which makes it the current media
                    // before play starts.
                    axWindowsMediaPlayer1.Ctlcontrols.play();
                }

            }
            catch (Exception e)
            {
                // Any failure while building or starting playback gets one generic message;
                // nothing is retried.
                MessageBox.Show("播放出错！请重新选择音乐文件！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }



        }
        /// <summary>
        /// One player serves every sound, so each stop button halts whatever is playing.
        /// </summary>
        private void btnTingZhi_Click(object sender, EventArgs e)
        {
            axWindowsMediaPlayer1.Ctlcontrols.stop();
        }
        #endregion

        #region 播放倒计时结束前提醒音乐
        /// <summary>
        /// Chooses the pre-end reminder music with the same dialog setup as btnXuanZe_Click and
        /// stores it under MusicTiXing.
        /// </summary>
        private void btnXuanZeTiXing_Click(object sender, EventArgs e)
        {
            string sProgramePath = Application.StartupPath;
            OpenFileDialog opnfDlg = new OpenFileDialog();
            string sLY = sProgramePath + @"\Music";
            if (System.IO.Directory.Exists(sLY))
            {
                opnfDlg.InitialDirectory = sLY;
            }
            else
            {
                opnfDlg.InitialDirectory = sProgramePath;
            }
            opnfDlg.Filter = "mp3-wav-wma|*.mp3;*.wav;*.wma|所有文件(*.*)|*.*";
            opnfDlg.RestoreDirectory = true;
            if (opnfDlg.ShowDialog() == DialogResult.OK)
            {
                textBoxMusicTiXing.Text = opnfDlg.FileName;
                cf["MusicTiXing"] = opnfDlg.FileName;
                checkBoxPlayMusicTiXing.Checked = true;
            }
        }

        private void btnShiTingTiXing_Click(object sender, EventArgs e)
        {
            if (textBoxMusicTiXing.Text == "")
            {
                MessageBox.Show("请选择倒计时结束前需要播放的提醒音乐！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                btnXuanZeTiXing.Focus();
                return;
            }
            PlayMusic(textBoxMusicTiXing.Text);
        }

        private void btnTingZhiTiXing_Click(object sender, EventArgs e)
        {
            axWindowsMediaPlayer1.Ctlcontrols.stop();
        }

        #endregion

        #region 播放手动提醒音乐

        /// <summary>
        /// Manual reminder music; unlike the other choosers, no check box is ticked because this
        /// sound has no on/off option on this form.
        /// </summary>
        private void btnXuanZeShouDong_Click(object sender, EventArgs e)
        {
            string sProgramePath = Application.StartupPath;
            OpenFileDialog opnfDlg = new OpenFileDialog();
            string sLY = sProgramePath + @"\Music";
            if (System.IO.Directory.Exists(sLY))
            {
                opnfDlg.InitialDirectory = sLY;
            }
            else
            {
                opnfDlg.InitialDirectory = sProgramePath;
            }
            opnfDlg.Filter = "mp3-wav-wma|*.mp3;*.wav;*.wma|所有文件(*.*)|*.*";
            opnfDlg.RestoreDirectory = true;
            if (opnfDlg.ShowDialog() == DialogResult.OK)
            {
                textBoxMusicShouDong.Text = opnfDlg.FileName;
                cf["MusicShouDong"] = opnfDlg.FileName;
            }
        }

        private void btnShiTingShouDong_Click(object sender, EventArgs e)
        {
            // With no path, focus goes to the text box itself rather than to the chooser button.
            if (textBoxMusicShouDong.Text == "")
            {
                MessageBox.Show("请选择需要手动播放的提醒音乐！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                textBoxMusicShouDong.Focus();
                return;
            }
            PlayMusic(textBoxMusicShouDong.Text);
        }

        private void btnTingZhiShouDong_Click(object sender, EventArgs e)
        {
            axWindowsMediaPlayer1.Ctlcontrols.stop();
        }
        #endregion


        #region 开始倒计时
        /// <summary>
        /// Writes the stage list and all options into cf, then opens a new countdown window; a
        /// fresh Form2 is created on every click.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            #region HuanJie
            // The stage list is saved first, so it is in cf even when the reminder check below
            // aborts the start.
            SaveHuanJieToConfig();
            #endregion

            #region ShouDong
            if (radioButtonShouDong.Checked)
            {
                cf["ShouDong"] = "1";
            }
            else
            {
                cf["ShouDong"] = "0";
            }
            #endregion

            #region PlayMusicTiXing
            int tTiXing = 0;
            if (checkBoxPlayMusicTiXing.Checked)
            {
                // Reminder music enabled without a file stops the start here; settings already
                // written above stay in cf.
                if (textBoxMusicTiXing.Text == "")
                {
                    MessageBox.Show("请选择倒计时结束前需要播放的提醒音乐！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    btnXuanZeTiXing.Focus();
                    return;
                }
                else
                {
                    // Lead time in whole seconds taken from the up-down, e.g. 30 for the default;
                    // it is stored only when reminder music is enabled.
                    tTiXing = System.Convert.ToInt32(nudPlayMusicTiXing.Value);
                    cf["PlayMusicTiXing"] = "1";
                    cf["TimeTiXing"] = tTiXing.ToString();
                }
            }
            else
            {
                cf["PlayMusicTiXing"] = "0";
            }
            #endregion

            #region TiXingRed
            if (checkBoxTiXingRed.Checked)
            {
                cf["TiXingRed"] = "1";
            }
            else
            {
                cf["TiXingRed"] = "0";
            }
            #endregion

            #region FuShu
            if (checkBoxFuShu.Checked)
            {
                cf["FuShu"] = "1";
            }
            else
            {
                cf["FuShu"] = "0";
            }
            #endregion
            #region FuShuRed
            if (checkBoxFuShuRed.Checked)
            {
                cf["FuShuRed"] = "1";
            }
            else
            {
                cf["FuShuRed"] = "0";
            }
            #endregion
            #region JiXuDaoJiShi
            // JiXuDaoJiShi is written here but not in Form1_FormClosing or read in LoadConfig, so
            // the box starts unchecked each run.
            if (checkBoxJiXuDaoJiShi.Checked)
            {
                cf["JiXuDaoJiShi"] = "1";
            }
            else
            {
                cf["JiXuDaoJiShi"] = "0";
            }
            #endregion

            //窗口2数字钟
            Form2 f2 = new Form2();
            // Show is modeless, so this window stays usable and several countdown windows can be
            // open at once.
            f2.Show();
        }
        #endregion

        #region 背景颜色
        /// <summary>
        /// The colour dialog starts on the current swatch colour; any result but Cancel is taken,
        /// and the colour-mode handler then stores it.
        /// </summary>
        private void lblSetColor_Click(object sender, EventArgs e)
        {
            ColorDialog clrDlg = new ColorDialog();
            clrDlg.AllowFullOpen = true;
            clrDlg.FullOpen = true;
            clrDlg.ShowHelp = true;
            clrDlg.Color = lblSetColor.BackColor;
            if (clrDlg.ShowDialog() != DialogResult.Cancel)
            {
                lblSetColor.BackColor = clrDlg.Color;
                rbBackgroundColor_Click(sender, e);
            }
        }

        private void btnResetColor_Click(object sender, EventArgs e)
        {
            // WhiteSmoke is the colour the designer gives lblSetColor.
            lblSetColor.BackColor = Color.WhiteSmoke;
            rbBackgroundColor_Click(sender, e);
        }

        /// <summary>
        /// Also called by the two handlers above, so picking or resetting a colour switches to
        /// colour mode and saves it, e.g. WhiteSmoke as "WhiteSmoke" and a custom pick as
        /// "#RRGGBB".
        /// </summary>
        private void rbBackgroundColor_Click(object sender, EventArgs e)
        {
            rbBackgroundColor.Checked = true;
            cf["Background"] = "Color";
            string sColor = System.Drawing.ColorTranslator.ToHtml(lblSetColor.BackColor);
            cf["BackgroundColor"] = sColor;
        }
        #endregion

        #region 背景图片
        /// <summary>
        /// Makes the listed labels, group boxes and two check boxes transparent so a form
        /// background image shows behind them; nothing in this class makes them opaque again.
        /// </summary>
        private void SetButtonTransparent()
        {
            label1.BackColor = Color.Transparent;
            label2.BackColor = Color.Transparent;
            label3.BackColor = Color.Transparent;
            label4.BackColor = Color.Transparent;
            label5.BackColor = Color.Transparent;
            label6.BackColor = Color.Transparent;
            label9.BackColor = Color.Transparent;
            label10.BackColor = Color.Transparent;
            lblTiXing.BackColor = Color.Transparent;
            groupBox1.BackColor = Color.Transparent;
            groupBox2.BackColor = Color.Transparent;
            groupBox3.BackColor = Color.Transparent;
            groupBox4.BackColor = Color.Transparent;
            checkBoxPlayMusic.BackColor = Color.Transparent;
            checkBoxPlayMusicTiXing.BackColor = Color.Transparent;
        }
        /// <summary>
        /// Picks a background image; the dialog opens in a BackgroundImage folder beside the
        /// executable.
        /// </summary>
        private void pictureBoxBJ_Click(object sender, EventArgs e)
        {
            OpenFileDialog opnfDlg = new OpenFileDialog();
            opnfDlg.InitialDirectory = Application.StartupPath + @"\BackgroundImage";
            opnfDlg.Filter = "JPEG和PNG 图片|*.jpg;*.jpeg;*.png|所有文件(*.*)|*.*";
            opnfDlg.RestoreDirectory = true;
            if (opnfDlg.ShowDialog() == DialogResult.OK)
            {
                string sImageFile = opnfDlg.FileName;
                if (System.IO.File.Exists(sImageFile))
                {
                    pictureBoxBJ.ImageLocation = sImageFile;
                    pictureBoxBJ.SizeMode = PictureBoxSizeMode.StretchImage;
                    // The old image is disposed before it is replaced, releasing its GDI+
                    // resources and the file that Image.FromFile keeps open.
                    if (this.BackgroundImage != null)
                    {
                        this.BackgroundImage.Dispose();
                    }
                    this.BackgroundImage = Image.FromFile(sImageFile);
                    this.BackgroundImageLayout = ImageLayout.Stretch;
                    // Choosing a picture also switches the mode and saves both the mode and the
                    // path.
                    rbBackgroundPicture.Checked = true;
                    cf["Background"] = "Picture";
                    cf["BackgroundImage"] = sImageFile;
                    SetButtonTransparent();
                }
            }
        }
        /// <summary>
        /// 清楚已经设置的背景图片
        /// </summary>
        private void btnResetBJ_Click(object sender, EventArgs e)
        {
            // Clears both the preview and the form image; the stored path becomes empty, so
            // LoadConfig applies no image next time, while the mode stays Picture.
            pictureBoxBJ.ImageLocation = null;
            if (this.BackgroundImage != null)
            {
                this.BackgroundImage.Dispose();
            }
            this.BackgroundImage = null;
            rbBackgroundPicture.Checked = true;
            cf["Background"] = "Picture";
            cf["BackgroundImage"] = "";
        }

        private void rbBackgroundPicture_Click(object sender, EventArgs e)
        {
            // Only the mode is written; any image path already stored is kept.
            cf["Background"] = "Picture";
        }
        #endregion
        #region 窗体关闭
        /// <summary>
        /// 窗体关闭
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            #region HuanJie
            // Saves the stage list and option flags on close so the next LoadConfig restores them;
            // mode and file paths are already saved by their own handlers.
            SaveHuanJieToConfig();
            #endregion

            #region TiMe
            // The lead time is stored on close whether or not reminder music is enabled, unlike in
            // btn_Click.
            int tTiXing = System.Convert.ToInt32(nudPlayMusicTiXing.Value);
            cf["TimeTiXing"] = tTiXing.ToString();
            #endregion

            #region  PlayMusicTiXing
            if (checkBoxPlayMusicTiXing.Checked)
            {
                cf["PlayMusicTiXing"] = "1";
            }
            else
            {
                cf["PlayMusicTiXing"] = "0";
            }
            #endregion

            #region TiXingRed
            if (checkBoxTiXingRed.Checked)
            {
                cf["TiXingRed"] = "1";
            }
            else
            {
                cf["TiXingRed"] = "0";
            }
            #endregion

            #region FuShu
            if (checkBoxFuShu.Checked)
            {
                cf["FuShu"] = "1";
            }
            else
            {
                cf["FuShu"] = "0";
            }
            #endregion
            #region FuShuRed
            if (checkBoxFuShuRed.Checked)
            {
                cf["FuShuRed"] = "1";
            }
            else
            {
                cf["FuShuRed"] = "0";
            }
            #endregion

        }

        /// <summary>
        /// 读取列表，保存到配置文件
        /// </summary>
        private void SaveHuanJieToConfig()
        {
            // Serialises rows in display order and leaves out the serial column, which LoadConfig
            // rebuilds from position.
            int nItems = listViewHuanJie.Items.Count;
            if (nItems > 0)
            {
                ListViewItem itemlv;
                string sHuanJie = string.Empty;
                for (int i = 0; i < nItems; i++)
                {
                    itemlv = listViewHuanJie.Items[i];
                    // Each row becomes name@@text@@seconds@@flag@@music$$, e.g. a 90-second row
                    // named "A" without music gives "A@@0小时1分钟30秒@@90@@否@@$$", which splits back
                    // into five fields.
                    sHuanJie += itemlv.SubItems[1].Text + "@@" + itemlv.SubItems[2].Text + "@@" + itemlv.SubItems[3].Text + "@@" + itemlv.SubItems[4].Text + "@@" + itemlv.SubItems[5].Text + "$$";
                }
                cf["HuanJie"] = sHuanJie;
            }
            else
            {
                // An empty list stores an empty string, which LoadConfig splits into a single
                // field-less entry and so adds no rows.
                cf["HuanJie"] = "";
            }
        }
        #endregion

        #region 时间格式
        private void rbHHmmss_Click(object sender, EventArgs e)
        {
            // Format keys are written on Click rather than CheckedChanged, so LoadConfig setting
            // Checked does not write them again.
            cf["TimeFormat"] = "HHmmss";
        }
        private void rbmmss_Click(object sender, EventArgs e)
        {
            cf["TimeFormat"] = "mmss";
        }
        private void rbss_Click(object sender, EventArgs e)
        {
            cf["TimeFormat"] = "ss";
        }
        #endregion

        #region 加入环节
        /// <summary>
        /// Builds one stage row from the duration inputs, name box and end-music settings and
        /// appends it to the list.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            string sHJSC = "";
            int nHJSC = 0;
            // Total seconds, e.g. 1 h 2 min 3 s gives 3600 + 120 + 3 = 3723 with text "1小时2分钟3秒";
            // the up-down limits make 24 h 59 min 59 s = 89999 the largest value.
            nHJSC = System.Convert.ToInt32(numericUpDownHours.Value) * 3600 + System.Convert.ToInt32(numericUpDownMins.Value) * 60 + System.Convert.ToInt32(numericUpDownSecs.Value);
            sHJSC = numericUpDownHours.Value.ToString() + "小时" + numericUpDownMins.Value.ToString() + "分钟" + numericUpDownSecs.Value.ToString() + "秒";
            // All three inputs at zero give 0 and the row is refused.
            if (nHJSC <= 0)
            {
                MessageBox.Show("设置的倒计时时长有误，请重新设置！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Unregistered: the user is warned and the row is still added, at 120 seconds.
            if (nHJSC > 120 && !gbRegistered)
            {
                MessageBox.Show("该软件还没有注册！最多只可以设置2分钟！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                sHJSC = "0小时2分钟0秒";
                nHJSC = 120;
            }
            string sHJMC = tbMingCheng.Text;
            // An empty name is shown as "<空>" rather than as an empty cell.
            if (sHJMC == "")
            {
                sHJMC = "<空>";
            }
            // The music path is taken only while the play box is ticked; the flag column reads 是
            // only when the box is ticked and the path is non-empty.
            string sHJYY = "";
            if (checkBoxPlayMusic.Checked)
            {
                sHJYY = tbMusic.Text;
            }
            string sYsyy = "否";
            if (checkBoxPlayMusic.Checked && sHJYY != "")
            {
                sYsyy = "是";
            }
            ListViewItem newitem = new ListViewItem();
            newitem.SubItems.Clear();
            gnListViewNo = listViewHuanJie.Items.Count;
            gnListViewNo = gnListViewNo + 1;
            newitem.SubItems[0].Text = gnListViewNo.ToString();
            newitem.SubItems.Add(sHJMC);
            newitem.SubItems.Add(sHJSC);
            newitem.SubItems.Add(nHJSC.ToString());
            newitem.SubItems.Add(sYsyy);
            newitem.SubItems.Add(sHJYY);
            listViewHuanJie.Items.Add(newitem);
        }
        #endregion

        #region 右键菜单设置
        /// <summary>
        /// Removes every selected row, then renumbers the rest, e.g. deleting row 2 of 1, 2, 3
        /// leaves rows numbered 1, 2.
        /// </summary>
        private void 删除DToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listViewHuanJie.SelectedItems.Count <= 0)
            {
                return;
            }

            foreach (ListViewItem item in listViewHuanJie.SelectedItems)
            {
                listViewHuanJie.Items.Remove(item);
            }
            int n = listViewHuanJie.Items.Count;
            // Nothing is left, so there is nothing to renumber.
            if (n == 0)
            {
                return;
            }
            gnListViewNo = 0;
            for (int i = 0; i < n; i++)
            {
                ListViewItem item = listViewHuanJie.Items[i];
                gnListViewNo = i + 1;
                item.SubItems[0].Text = gnListViewNo.ToString();
            }
        }

        private void 清空CToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty list returns before asking; otherwise only a Yes answer clears the rows.
            if (listViewHuanJie.Items.Count == 0)
            {
                return;
            }
            if (MessageBox.Show("是否要清空全部环节？", "清空确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                listViewHuanJie.Items.Clear();
            }
            else
            {
                return;
            }
        }

        private void 试听音乐PToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listViewHuanJie.SelectedItems.Count <= 0)
            {
                return;
            }
            // Plays the music column of the first selected row; an empty path makes PlayMusic stop
            // playback and return.
            string sListenMusic = listViewHuanJie.SelectedItems[0].SubItems[5].Text;
            PlayMusic(sListenMusic);
        }
        #endregion

        #region 增加界面单选和复选的响应

        /// <summary>
        /// When the selection moves, both radio handlers run, one for each button, and both write
        /// the same value, so ShouDong matches the checked button.
        /// </summary>
        private void radioButtonZiDong_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonZiDong.Checked)
            {
                cf["ShouDong"] = "0";
            }
            else
            {
                cf["ShouDong"] = "1";
            }
        }

        private void radioButtonShouDong_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonShouDong.Checked)
            {
                cf["ShouDong"] = "1";
            }
            else
            {
                cf["ShouDong"] = "0";
            }
        }

        /// <summary>
        /// Red negatives depend on negative display, so checking this forces checkBoxFuShu on and
        /// disables it; unchecking enables it again but leaves it checked.
        /// </summary>
        private void checkBoxFuShuRed_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxFuShuRed.Checked)
            {
                checkBoxFuShu.Checked = true;
                checkBoxFuShu.Enabled = false;
            }
            else
            {
                checkBoxFuShu.Enabled = true;
            }
        }

        /// <summary>
        /// Saves the red-reminder flag as soon as it changes, including when LoadConfig sets it.
        /// </summary>
        private void checkBoxTiXingRed_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxTiXingRed.Checked)
            {
                cf["TiXingRed"] = "1";
            }
            else
            {
                cf["TiXingRed"] = "0";
            }
        }
        #endregion
    }
}
