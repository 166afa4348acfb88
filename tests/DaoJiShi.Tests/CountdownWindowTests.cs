using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace DaoJiShi.Tests
{
    /// <summary>The countdown window (Form2) and its set-time dialog.</summary>
    public class CountdownWindowTests
    {
        static string Time(Form2 f2)
        {
            return Ui.Get<Label>(f2, "lblTime").Text;
        }

        static string Title(Form2 f2)
        {
            return Ui.Get<Label>(f2, "lblTitle").Text;
        }

        static bool Running(Form2 f2)
        {
            return Ui.Get<Timer>(f2, "timer1").Enabled;
        }

        static string Tick(Form2 f2, int times = 1)
        {
            return Ui.Output(() =>
            {
                for (int i = 0; i < times; i++)
                {
                    Ui.Call(f2, "timer1_Tick");
                }
            });
        }

        [Fact]
        public void Opening_ShowsTheFirstStageInTheSavedFormatAndBackground()
        {
            using (var sb = new Sandbox("HuanJie=<空>@@x@@75@@否@@$$B@@x@@5@@否@@$$", "TimeFormat=mmss",
                "Background=Color", "BackgroundColor=#0000FF", "TimeColor=#00FF00"))
            {
                Form2 f2 = sb.Show<Form2>();
                Assert.Equal("", Title(f2));
                Assert.Equal("01:15", Time(f2));
                Assert.Equal(Color.Blue.ToArgb(), f2.BackColor.ToArgb());
                Assert.Equal(Color.Lime.ToArgb(), Ui.Get<Label>(f2, "lblTime").ForeColor.ToArgb());
                Assert.False(Running(f2));
            }
        }

        [Theory]
        [InlineData("HuanJie=")]
        [InlineData("Title=x")]
        public void Opening_WithoutStagesSaysSo(string config)
        {
            using (var sb = new Sandbox(config))
            {
                Form2 f2 = null;
                Assert.Equal(new[] { "没有设置任何环节！" }, Ui.Modal(() => f2 = sb.Show<Form2>()));
                Assert.Equal("请设置各个倒计时环节", Title(f2));
                Ui.Key(f2, Keys.Space);
                Assert.False(Running(f2));
            }
        }

        [Fact]
        public void Opening_SkipsAStageWithABadDuration()
        {
            using (var sb = new Sandbox("HuanJie=A@@x@@2@@否@@$$坏@@x@@zz@@否@@$$C@@x@@3@@否@@$$"))
            {
                Form2 f2 = sb.Show<Form2>();
                Assert.Empty(Ui.Modal(() => Ui.Key(f2, Keys.Right)));
                Assert.Equal("C", Title(f2));
                Assert.Equal(new[] { "已经是最后一个环节！如果需要重置到第一个环节请按F10！" }, Ui.Modal(() => Ui.Key(f2, Keys.Right)));
            }
        }

        [Theory]
        [InlineData("HHmmss", "01:02:05")]
        [InlineData("mmss", "62:05")]
        [InlineData("ss", "3725")]
        public void TimeFormats(string format, string shown)
        {
            using (var sb = new Sandbox("HuanJie=A@@x@@3725@@否@@$$", "TimeFormat=" + format))
            {
                Assert.Equal(shown, Time(sb.Show<Form2>()));
            }
        }

        [Fact]
        public void Automatic_CountsPlaysTheStageMusicMovesOnRemindsInTheLastStageAndRewinds()
        {
            using (var sb = new Sandbox("HuanJie=A@@x@@2@@是@@a.mp3$$B@@x@@7@@是@@b.mp3$$", "ShouDong=0",
                "TimeTiXing=5", "TiXingRed=1", "PlayMusicTiXing=1", "TimeColor=Blue"))
            {
                string tiXing = sb.NewFile("tixing.mp3");
                System.IO.File.AppendAllLines(sb.ConfigPath, new[] { "MusicTiXing=" + tiXing });
                Form2 f2 = sb.Show<Form2>();

                Ui.Key(f2, Keys.Space);
                Assert.True(Running(f2));
                Ui.Call(f2, "Form2_MouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Assert.False(Running(f2));
                Ui.Key(f2, Keys.Space);

                Assert.Equal("", Tick(f2));
                Assert.Equal("00:01", Time(f2));
                Assert.Contains("播放: a.mp3", Tick(f2));
                Assert.Equal("B", Title(f2));
                Assert.Equal("00:07", Time(f2));
                Assert.True(Running(f2));

                Assert.DoesNotContain("tixing", Tick(f2));
                Assert.Equal(Color.Blue, Ui.Get<Label>(f2, "lblTime").ForeColor);
                Assert.Contains("播放: " + tiXing, Tick(f2));
                Assert.Equal(Color.Red, Ui.Get<Label>(f2, "lblTime").ForeColor);

                Tick(f2, 4);
                string output = null;
                Assert.Equal(new[] { "所有环节已经全部结束！现在开始重置到第一个环节！" }, Ui.Modal(() => output = Tick(f2)));
                Assert.Contains("播放: b.mp3", output);
                Assert.Equal("A", Title(f2));
                Assert.Equal("00:02", Time(f2));
                Assert.False(Running(f2));
                Assert.Equal(Color.Blue, Ui.Get<Label>(f2, "lblTime").ForeColor);
            }
        }

        [Fact]
        public void Manual_StopsAtZeroWaitsForAPressThenCountsNegativeInRed()
        {
            using (var sb = new Sandbox("HuanJie=A@@x@@1@@否@@$$B@@x@@1@@否@@$$", "ShouDong=1", "FuShu=1", "FuShuRed=1", "JiXuDaoJiShi=0", "TimeColor=Blue"))
            {
                Form2 f2 = sb.Show<Form2>();
                Ui.Key(f2, Keys.Space);
                Tick(f2);
                Assert.False(Running(f2));
                Assert.Equal("A", Title(f2));

                Ui.Key(f2, Keys.Space);
                Assert.Equal("B", Title(f2));
                Assert.False(Running(f2));
                Ui.Key(f2, Keys.Space);
                Assert.Equal(Color.Blue, Ui.Get<Label>(f2, "lblTime").ForeColor);
                Tick(f2);
                Assert.True(Running(f2));
                Assert.Equal(Color.Red, Ui.Get<Label>(f2, "lblTime").ForeColor);
                Tick(f2, 75);
                Assert.Equal("-01:15", Time(f2));
                f2.Close();
                Assert.Equal("Blue", sb.Config("TimeColor"));
            }
        }

        [Fact]
        public void Manual_WithContinueKeepsCountingPastZero()
        {
            using (var sb = new Sandbox("HuanJie=A@@x@@1@@否@@$$B@@x@@1@@否@@$$", "ShouDong=1", "JiXuDaoJiShi=1"))
            {
                Form2 f2 = sb.Show<Form2>();
                Ui.Key(f2, Keys.Space);
                Tick(f2, 2);
                Assert.True(Running(f2));
                Assert.Equal("-00:01", Time(f2));
            }
        }

        [Fact]
        public void Keys_ResetMoveBetweenStagesAndPlayTheManualMusic()
        {
            using (var sb = new Sandbox("HuanJie=A@@x@@3@@否@@$$B@@x@@4@@否@@$$", "MusicShouDong=shoudong.mp3"))
            {
                Form2 f2 = sb.Show<Form2>();
                Ui.Key(f2, Keys.Right);
                Assert.Equal("B", Title(f2));
                Assert.Equal(new[] { "已经是最后一个环节！如果需要重置到第一个环节请按F10！" }, Ui.Modal(() => Ui.Key(f2, Keys.Down)));
                Ui.Key(f2, Keys.Left);
                Assert.Equal("A", Title(f2));

                Ui.Key(f2, Keys.Space);
                Tick(f2);
                Ui.Key(f2, Keys.Right);
                Assert.Equal("A", Title(f2));
                Ui.Key(f2, Keys.F10);
                Assert.False(Running(f2));
                Assert.Equal("00:03", Time(f2));

                Assert.Contains("播放: shoudong.mp3", Ui.Output(() => Ui.Key(f2, Keys.M)));
            }
        }

        [Fact]
        public void Enter_SetsTheTimeFromTheDialogCappedWhenUnregistered()
        {
            using (var sb = new Sandbox("HuanJie=A@@x@@3@@否@@$$"))
            {
                Form2 f2 = sb.Show<Form2>();
                Ui.Key(f2, Keys.Space);
                Ui.Modal(() => Ui.Key(f2, Keys.Return), onDialog: dialog => SetTime(dialog, 0, 1, 30));
                Assert.Equal("01:30", Time(f2));
                Assert.False(Running(f2));

                var messages = Ui.Modal(() => Ui.Call(f2, "设置时长SToolStripMenuItem_Click"), onDialog: dialog => SetTime(dialog, 0, 5, 0));
                Assert.Equal(new[] { "该软件还没有注册！最多只可以设置2分钟！" }, messages);
                Assert.Equal("02:00", Time(f2));
            }
        }

        static void SetTime(Form dialog, int hours, int mins, int secs)
        {
            Assert.IsType<FormSetTime>(dialog);
            Ui.Get<NumericUpDown>(dialog, "numericUpDownHours").Value = hours;
            Ui.Get<NumericUpDown>(dialog, "numericUpDownMins").Value = mins;
            Ui.Get<NumericUpDown>(dialog, "numericUpDownSecs").Value = secs;
            Ui.Get<Button>(dialog, "btnOK").PerformClick();
        }

        [Fact]
        public void Window_FullScreenTopMostBorderOpacityAndDragging()
        {
            using (var sb = new Sandbox("HuanJie=A@@x@@3@@否@@$$"))
            {
                Form2 f2 = sb.Show<Form2>();
                Ui.Key(f2, Keys.F12);
                Assert.Equal(FormBorderStyle.None, f2.FormBorderStyle);
                Assert.True(f2.TopMost);
                Ui.Key(f2, Keys.Escape);
                Assert.Equal(FormBorderStyle.Sizable, f2.FormBorderStyle);
                Assert.Equal(new Size(900, 600), f2.Size);

                Ui.Get<ToolStripMenuItem>(f2, "MenuItemTopMost").Checked = false;
                Ui.Call(f2, "MenuItemTopMost_Click");
                Assert.False(f2.TopMost);
                Ui.Get<ToolStripMenuItem>(f2, "MenuNoneBoard").Checked = true;
                Ui.Call(f2, "MenuNoneBoard_Click");
                Assert.Equal(FormBorderStyle.None, f2.FormBorderStyle);
                Assert.Equal("None", sb.Config("FormBorderStyle"));

                Ui.Call(f2, "MenuTouMingDu5_Click");
                Assert.Equal(0.5, f2.Opacity, 2);
                Assert.True(Ui.Get<ToolStripMenuItem>(f2, "MenuTouMingDu5").Checked);
                Assert.False(Ui.Get<ToolStripMenuItem>(f2, "MenuTouMingDu10").Checked);

                Point start = f2.Location;
                Ui.Call(f2, "Form2_MouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
                Ui.Call(f2, "Form2_MouseMove", new MouseEventArgs(MouseButtons.Left, 0, 25, 30, 0));
                Assert.Equal(new Point(start.X + 15, start.Y + 20), f2.Location);
            }
        }

        [Fact]
        public void TitleAndTime_CentreHideDragAndComeBackAtTheNextOpening()
        {
            using (var sb = new Sandbox("HuanJie=A@@x@@3@@否@@$$"))
            {
                Form2 f2 = sb.Show<Form2>();
                Label time = Ui.Get<Label>(f2, "lblTime");
                Label title = Ui.Get<Label>(f2, "lblTitle");
                Ui.Call(f2, "居中MToolStripMenuItem_Click");
                Assert.Equal((f2.Width - time.Width) / 2, time.Left);

                Ui.Call(f2, "标题隐藏toolStripMenuItem_Click");
                Assert.False(title.Visible);
                ToolStripMenuItem show = Ui.Get<ToolStripMenuItem>(f2, "显示标题XToolStripMenuItem");
                Assert.False(show.Checked);
                show.Checked = true;
                Ui.Call(f2, "显示标题XToolStripMenuItem_Click");
                Assert.True(title.Visible);

                Point titleAt = title.Location;
                Ui.Call(f2, "lblTitle_MouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Ui.Call(f2, "lblTitle_MouseMove", new MouseEventArgs(MouseButtons.Left, 0, 45, 25, 0));
                Ui.Call(f2, "lblTitle_MouseUp", new MouseEventArgs(MouseButtons.Left, 1, 45, 25, 0));
                Assert.Equal(new Point(titleAt.X + 40, titleAt.Y + 20), title.Location);

                time.Location = new Point(33, 44);
                time.Font = new Font("Arial", 40F, FontStyle.Italic);
                time.ForeColor = Color.FromArgb(0, 128, 255);
                title.ForeColor = Color.FromArgb(1, 2, 3);
                f2.Close();
                Assert.Equal("33,44", sb.Config("TimePosition"));
                Assert.Equal((titleAt.X + 40) + "," + (titleAt.Y + 20), sb.Config("TitlePosition"));

                Form2 again = sb.Show<Form2>();
                Label timeAgain = Ui.Get<Label>(again, "lblTime");
                // Mono scales the form for its font after Load, so the restored place comes back a little larger.
                Assert.InRange(timeAgain.Left, 33, 40);
                Assert.InRange(timeAgain.Top, 44, 53);
                Assert.Equal(40F, timeAgain.Font.Size);
                Assert.True(timeAgain.Font.Italic);
                Assert.Equal(Color.FromArgb(0, 128, 255).ToArgb(), timeAgain.ForeColor.ToArgb());
                Assert.Equal(Color.FromArgb(1, 2, 3).ToArgb(), Ui.Get<Label>(again, "lblTitle").ForeColor.ToArgb());
            }
        }
    }
}
