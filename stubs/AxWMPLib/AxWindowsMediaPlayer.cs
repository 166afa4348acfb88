// 替代品（stub）：代替 Windows Media Player 的 ActiveX 控件 AxWMPLib.AxWindowsMediaPlayer。
// 它是 Windows 的 COM 控件，这里没有，也不出声音：只有程序调用到的成员，
// play() 和 stop() 各向标准输出写一行，说明本来要播放或停止什么。
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        private readonly PlayerControls gControls;
        private readonly PlayerSettings gSettings = new PlayerSettings();

        public AxWindowsMediaPlayer()
        {
            gControls = new PlayerControls(this);
        }

        //设计器保存的控件状态，这里只保存不使用
        public AxHost.State OcxState { get; set; }

        //当前播放列表
        public Playlist currentPlaylist { get; set; }

        public PlayerControls Ctlcontrols
        {
            get { return gControls; }
        }

        public PlayerSettings settings
        {
            get { return gSettings; }
        }

        //设置单个文件：当前播放列表换成只有这一个文件
        public string URL
        {
            set
            {
                currentPlaylist = newPlaylist("", "");
                currentPlaylist.appendItem(newMedia(value));
            }
        }

        public Playlist newPlaylist(string sName, string sUrl)
        {
            return new Playlist();
        }

        public Media newMedia(string sUrl)
        {
            return new Media(sUrl);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public class Media
        {
            public readonly string sUrl;

            public Media(string sUrl)
            {
                this.sUrl = sUrl;
            }
        }

        public class Playlist
        {
            public readonly List<Media> gListItems = new List<Media>();

            public void appendItem(Media media)
            {
                gListItems.Add(media);
            }
        }

        public class PlayerSettings
        {
            public readonly Dictionary<string, bool> gDictModes = new Dictionary<string, bool>();

            public void setMode(string sMode, bool bOn)
            {
                gDictModes[sMode] = bOn;
            }
        }

        public class PlayerControls
        {
            private readonly AxWindowsMediaPlayer gPlayer;

            public PlayerControls(AxWindowsMediaPlayer player)
            {
                gPlayer = player;
            }

            //写出要播放的文件；列表有多项时，按顺序写出各项和随机、循环模式
            public void play()
            {
                if (gPlayer.currentPlaylist == null)
                {
                    return;
                }
                List<string> listUrls = gPlayer.currentPlaylist.gListItems.ConvertAll(m => m.sUrl);
                string sLine = "播放: " + string.Join(" | ", listUrls);
                if (listUrls.Count > 1)
                {
                    foreach (KeyValuePair<string, bool> mode in gPlayer.settings.gDictModes)
                    {
                        sLine += " " + mode.Key + "=" + (mode.Value ? "on" : "off");
                    }
                }
                Console.WriteLine(sLine);
            }

            public void stop()
            {
                Console.WriteLine("停止播放");
            }
        }
    }
}
