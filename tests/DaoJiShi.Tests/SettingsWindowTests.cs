/*
 * Drives the settings window through its private handlers and checks what it reads from and writes
 * to config.ini and the licence registry values, with Sandbox isolating both. Stage lists are
 * stored as entries ending in $$ whose fields are split by @@: name, time text, seconds, a 是/否
 * flag set from checkBoxPlayMusic, and music file. Each list row shows a number followed by these
 * fields. Handlers are called by name with Ui.Call, setting a control's Checked raises its own
 * handler, and message boxes are answered through Ui.Modal.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DaoJiShi.Tests
{
    /// <summary>The settings window (Form1) and the dialogs it opens.</summary>
    public class SettingsWindowTests
    {
        /// <summary>
        /// Texts of all columns of a row, the number first.
        /// </summary>
        static string[] Row(ListViewItem item)
        {
            return item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
        }

        static ListView List(Form1 f1)
        {
            return Ui.Get<ListView>(f1, "listViewHuanJie");
        }

        [Fact]
        public void Start_CountsTheUseReadsTheSettingsAndCapsLongStagesWhenUnregistered()
        {
            using (var sb = new Sandbox("HuanJie=甲@@0小时1分钟0秒@@60@@是@@a.mp3$$坏@@60$$乙@@0小时5分钟0秒@@300@@否@@$$",
                "TimeFormat=ss", "ShouDong=0", "FuShuRed=1", "Music=a.mp3", "TimeTiXing=30"))
            {
                sb.SetLicence("", "5");
                Form1 f1 = sb.Show<Form1>();

                // Each start adds one to usetime, so 5 becomes 6.
                Assert.Equal("6", sb.Licence("usetime"));
                Assert.False(Ui.Get<bool>(f1, "gbRegistered"));
                Assert.Equal(new[] { "1", "甲", "0小时1分钟0秒", "60", "是", "a.mp3" }, Row(List(f1).Items[0]));
                // The two-field entry is skipped, and with no licence the 300-second stage is cut
                // to 120 and its time text rewritten to match.
                Assert.Equal(new[] { "2", "乙", "0小时2分钟0秒", "120", "否", "" }, Row(List(f1).Items[1]));
                Assert.Equal(2, List(f1).Items.Count);
                Assert.True(Ui.Get<RadioButton>(f1, "rbss").Checked);
                Assert.True(Ui.Get<RadioButton>(f1, "radioButtonZiDong").Checked);
                Assert.True(Ui.Get<CheckBox>(f1, "checkBoxFuShu").Checked);
                // FuShuRed=1 both checks and locks checkBoxFuShu.
                Assert.False(Ui.Get<CheckBox>(f1, "checkBoxFuShu").Enabled);
                Assert.Equal("a.mp3", Ui.Get<TextBox>(f1, "tbMusic").Text);
                Assert.Equal(30m, Ui.Get<NumericUpDown>(f1, "nudPlayMusicTiXing").Value);
                Assert.Equal("欢迎使用Contoso多环节倒计时！", Ui.Get<ToolStripStatusLabel>(f1, "toolStripStatusLabel1").Text);
            }
        }

        [Fact]
        public void FirstStart_CreatesAnEmptyLicenceAndAUseCountOfOne()
        {
            using (var sb = new Sandbox("HuanJie="))
            {
                // Deleting the key Sandbox just wrote makes Form1 find no licence at all.
                Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(Sandbox.KeyPath);
                sb.Show<Form1>();

                Assert.Equal("", sb.Licence("license"));
                Assert.Equal("1", sb.Licence("usetime"));
            }
        }

        [Fact]
        public void AddStage_PutsANumberedRowWithItsMusic()
        {
            using (var sb = new Sandbox("HuanJie="))
            {
                Form1 f1 = sb.Show<Form1>();
                // An empty name shows as <空>, and the music column is filled only while
                // checkBoxPlayMusic is checked.
                Ui.Get<TextBox>(f1, "tbMingCheng").Text = "";
                Ui.Get<NumericUpDown>(f1, "numericUpDownMins").Value = 0;
                Ui.Get<NumericUpDown>(f1, "numericUpDownSecs").Value = 30;
                Ui.Get<CheckBox>(f1, "checkBoxPlayMusic").Checked = true;
                Ui.Get<TextBox>(f1, "tbMusic").Text = "end.mp3";
                Ui.Call(f1, "btnAdd_Click");
                Ui.Get<CheckBox>(f1, "checkBoxPlayMusic").Checked = false;
                // Rows are numbered in the order they were added.
                Ui.Call(f1, "btnAdd_Click");

                Assert.Equal(new[] { "1", "<空>", "0小时0分钟30秒", "30", "是", "end.mp3" }, Row(List(f1).Items[0]));
                Assert.Equal(new[] { "2", "<空>", "0小时0分钟30秒", "30", "否", "" }, Row(List(f1).Items[1]));
            }
        }

        [Fact]
        public void AddStage_RefusesZeroAndCutsOverTwoMinutesWhenUnregistered()
        {
            using (var sb = new Sandbox("HuanJie="))
            {
                Form1 f1 = sb.Show<Form1>();
                Ui.Get<NumericUpDown>(f1, "numericUpDownMins").Value = 0;
                // Zero minutes here is refused with a message box and adds no row.
                Assert.Equal(new[] { "设置的倒计时时长有误，请重新设置！" }, Ui.Modal(() => Ui.Call(f1, "btnAdd_Click")));
                Assert.Empty(List(f1).Items);

                Ui.Get<NumericUpDown>(f1, "numericUpDownMins").Value = 5;
                // Five minutes is over the unregistered limit: the row is still added, but with
                // 120 seconds.
                Assert.Equal(new[] { "该软件还没有注册！最多只可以设置2分钟！" }, Ui.Modal(() => Ui.Call(f1, "btnAdd_Click")));
                Assert.Equal("0小时2分钟0秒", List(f1).Items[0].SubItems[2].Text);
                Assert.Equal("120", List(f1).Items[0].SubItems[3].Text);
            }
        }

        [Fact]
        public void StageListMenu_DeletesRenumbersPreviewsAndClearsAfterYes()
        {
            using (var sb = new Sandbox("HuanJie=A@@x@@1@@是@@a.mp3$$B@@x@@2@@是@@b.mp3$$C@@x@@3@@是@@c.mp3$$"))
            {
                Form1 f1 = sb.Show<Form1>();
                ListView list = List(f1);
                list.Items[0].Selected = true;
                list.Items[2].Selected = true;
                // Items 0 and 2 are both removed by one call, and the remaining row is renumbered
                // from 1 while its other columns stay as loaded.
                Ui.Call(f1, "删除DToolStripMenuItem_Click");
                Assert.Single(list.Items);
                Assert.Equal(new[] { "1", "B", "x", "2", "是", "b.mp3" }, Row(list.Items[0]));

                list.Items[0].Selected = true;
                // Preview plays the music of the selected row.
                Assert.Contains("播放: b.mp3", Ui.Output(() => Ui.Call(f1, "试听音乐PToolStripMenuItem_Click")));

                // Answering No to the confirmation keeps the list.
                Ui.Modal(() => Ui.Call(f1, "清空CToolStripMenuItem_Click"), DialogResult.No);
                Assert.Single(list.Items);
                Assert.Equal(new[] { "是否要清空全部环节？" }, Ui.Modal(() => Ui.Call(f1, "清空CToolStripMenuItem_Click"), DialogResult.Yes));
                Assert.Empty(list.Items);
            }
        }

        /// <summary>
        /// Each case names a music box, its preview and stop handlers, and the message shown when
        /// the box is empty.
        /// </summary>
        [Theory]
        [InlineData("tbMusic", "btnShiTing_Click", "btnTingZhi_Click", "请选择倒计时结束时需要播放的音乐！")]
        [InlineData("textBoxMusicTiXing", "btnShiTingTiXing_Click", "btnTingZhiTiXing_Click", "请选择倒计时结束前需要播放的提醒音乐！")]
        [InlineData("textBoxMusicShouDong", "btnShiTingShouDong_Click", "btnTingZhiShouDong_Click", "请选择需要手动播放的提醒音乐！")]
        public void Music_PreviewNeedsAFilePlaysEveryItemAndStops(string box, string preview, string stop, string message)
        {
            using (var sb = new Sandbox("HuanJie="))
            {
                Form1 f1 = sb.Show<Form1>();
                Assert.Equal(new[] { message }, Ui.Modal(() => Ui.Call(f1, preview)));

                Ui.Get<TextBox>(f1, box).Text = "a.mp3@@b.mp3";
                // Several files joined by @@ are played as one list, printed with shuffle and loop
                // off.
                Assert.Contains("播放: a.mp3 | b.mp3 shuffle=off loop=off", Ui.Output(() => Ui.Call(f1, preview)));
                Ui.Get<TextBox>(f1, box).Text = "one.mp3";
                // The NewLine right after the name shows that a single file is played without the
                // list options.
                Assert.Contains("播放: one.mp3" + System.Environment.NewLine, Ui.Output(() => Ui.Call(f1, preview)));
                // Stop prints its own line, whatever was played.
                Assert.Equal("停止播放", Ui.Output(() => Ui.Call(f1, stop)).Trim());
            }
        }

        [Fact]
        public void Background_ColourIsSavedAndResetAndAPictureMakesTheLabelsTransparent()
        {
            using (var sb = new Sandbox("HuanJie="))
            {
                // A real 4×4 bitmap is saved over the empty file so Form1 can load it as
                // BackgroundImage.
                string image = sb.NewFile("bj.png");
                using (var bitmap = new Bitmap(4, 4))
                {
                    bitmap.Save(image);
                }
                // The picture settings are appended after the empty HuanJie line written by
                // Sandbox.
                File.AppendAllLines(sb.ConfigPath, new[] { "Background=Picture", "BackgroundImage=" + image });
                Form1 f1 = sb.Show<Form1>();
                Assert.True(Ui.Get<RadioButton>(f1, "rbBackgroundPicture").Checked);
                Assert.NotNull(f1.BackgroundImage);
                // With a picture background, labels get a transparent back colour.
                Assert.Equal(Color.Transparent, Ui.Get<Label>(f1, "label1").BackColor);

                Ui.Call(f1, "btnResetBJ_Click");
                Assert.Null(f1.BackgroundImage);
                // Resetting clears the image and saves an empty BackgroundImage.
                Assert.Equal("", sb.Config("BackgroundImage"));

                Ui.Get<Label>(f1, "lblSetColor").BackColor = Color.Red;
                Ui.Call(f1, "rbBackgroundColor_Click");
                Assert.Equal("Color", sb.Config("Background"));
                // The colour is saved by its name, taken from lblSetColor.
                Assert.Equal("Red", sb.Config("BackgroundColor"));
                Ui.Call(f1, "btnResetColor_Click");
                Assert.Equal("WhiteSmoke", sb.Config("BackgroundColor"));
            }
        }

        [Fact]
        public void Options_AreSavedAtOnceAndRedNegativeLocksNegativeOn()
        {
            using (var sb = new Sandbox("HuanJie="))
            {
                Form1 f1 = sb.Show<Form1>();
                Ui.Call(f1, "rbHHmmss_Click");
                Assert.Equal("HHmmss", sb.Config("TimeFormat"));
                // Setting Checked raises the control's own handler, which saves at once with no
                // Save click.
                Ui.Get<RadioButton>(f1, "radioButtonZiDong").Checked = true;
                Assert.Equal("0", sb.Config("ShouDong"));
                Ui.Get<CheckBox>(f1, "checkBoxTiXingRed").Checked = true;
                Assert.Equal("1", sb.Config("TiXingRed"));

                CheckBox fuShu = Ui.Get<CheckBox>(f1, "checkBoxFuShu");
                Ui.Get<CheckBox>(f1, "checkBoxFuShuRed").Checked = true;
                // Checking checkBoxFuShuRed forces checkBoxFuShu on and disables it; unchecking
                // only enables it again, leaving it checked.
                Assert.True(fuShu.Checked && !fuShu.Enabled);
                Ui.Get<CheckBox>(f1, "checkBoxFuShuRed").Checked = false;
                Assert.True(fuShu.Checked && fuShu.Enabled);
            }
        }

        [Fact]
        public void StartButton_RefusesAReminderWithoutFileElseSavesAndOpensTheCountdown()
        {
            using (var sb = new Sandbox("HuanJie=A@@0小时0分钟9秒@@9@@否@@$$"))
            {
                Form1 f1 = sb.Show<Form1>();
                Ui.Get<CheckBox>(f1, "checkBoxPlayMusicTiXing").Checked = true;
                // An enabled reminder without a file stops the start before Form2 opens.
                Assert.Equal(new[] { "请选择倒计时结束前需要播放的提醒音乐！" }, Ui.Modal(() => Ui.Call(f1, "btn_Click")));
                Assert.Null(Ui.Open<Form2>());

                Ui.Get<TextBox>(f1, "textBoxMusicTiXing").Text = "tixing.mp3";
                Ui.Get<NumericUpDown>(f1, "nudPlayMusicTiXing").Value = 10;
                Ui.Get<CheckBox>(f1, "checkBoxJiXuDaoJiShi").Checked = true;
                Ui.Call(f1, "btn_Click");

                Assert.Equal("1", sb.Config("PlayMusicTiXing"));
                Assert.Equal("10", sb.Config("TimeTiXing"));
                Assert.Equal("1", sb.Config("JiXuDaoJiShi"));
                // The list is saved in the same format it was read in.
                Assert.Equal("A@@0小时0分钟9秒@@9@@否@@$$", sb.Config("HuanJie"));
                Form2 f2 = Ui.Open<Form2>();
                // Form2 shows the 9-second stage as 00:09.
                Assert.Equal("00:09", Ui.Get<Label>(f2, "lblTime").Text);
            }
        }

        [Fact]
        public void Closing_SavesTheListAndOptionsAndTheNextStartShowsThem()
        {
            using (var sb = new Sandbox("HuanJie="))
            {
                Form1 f1 = sb.Show<Form1>();
                Ui.Get<TextBox>(f1, "tbMingCheng").Text = "开场";
                Ui.Call(f1, "btnAdd_Click");
                Ui.Get<CheckBox>(f1, "checkBoxFuShu").Checked = true;
                Ui.Get<CheckBox>(f1, "checkBoxPlayMusicTiXing").Checked = true;
                Ui.Get<NumericUpDown>(f1, "nudPlayMusicTiXing").Value = 45;
                // Closing Form1 saves the list and options; the stage added with only a name set
                // is saved with 120 seconds.
                f1.Close();
                Assert.Equal("开场@@0小时2分钟0秒@@120@@否@@$$", sb.Config("HuanJie"));

                // A second Form1 reads the saved list and options back.
                Form1 again = sb.Show<Form1>();
                Assert.Equal("开场", List(again).Items[0].SubItems[1].Text);
                Assert.True(Ui.Get<CheckBox>(again, "checkBoxFuShu").Checked);
                Assert.True(Ui.Get<CheckBox>(again, "checkBoxPlayMusicTiXing").Checked);
                Assert.Equal(45m, Ui.Get<NumericUpDown>(again, "nudPlayMusicTiXing").Value);
            }
        }

        [Fact]
        public void RegisterMenu_ShowsTheMachineCodeAndStoresACodeThatAnUnknownValueDoesNotRegister()
        {
            using (var sb = new Sandbox("HuanJie="))
            {
                Form1 f1 = sb.Show<Form1>();
                Ui.Call(f1, "注册RToolStripMenuItem_Click");
                Register register = Ui.Open<Register>();
                // The Register dialog opens modeless, owned by the settings window, with
                // Computer().MacAddress in tbJiQiMa.
                Assert.Same(f1, register.Owner);
                Assert.Equal(new Computer().MacAddress, Ui.Get<TextBox>(register, "tbJiQiMa").Text);

                // An empty code is refused and nothing is stored.
                Assert.Equal(new[] { "请输入注册码！" }, Ui.Modal(() => Ui.Call(register, "btnRegister_Click")));
                Assert.Equal("", sb.Licence("license"));

                Ui.Get<TextBox>(register, "tbZhuCeMa").Text = "12345678";
                Assert.Equal(new[] { "注册码已保存，重新启动软件后生效！" }, Ui.Modal(() => Ui.Call(register, "btnRegister_Click")));
                Assert.Equal("12345678", sb.Licence("license"));
                // A code is stored as given, and the dialog disposes itself.
                Assert.True(register.IsDisposed);

                Form1 again = sb.Show<Form1>();
                // On the next start the stored value does not count as registered.
                Assert.False(Ui.Get<bool>(again, "gbRegistered"));
            }
        }

        [Fact]
        public void AboutMenu_OpensAndCloses()
        {
            using (var sb = new Sandbox("HuanJie="))
            {
                Form1 f1 = sb.Show<Form1>();
                Ui.Call(f1, "帮助HToolStripMenuItem_Click");
                About about = Ui.Open<About>();
                // The About dialog opens modeless, and its OK handler closes it.
                Assert.Equal("多环节倒计时v4.9", Ui.Get<Label>(about, "lblName").Text);
                Ui.Call(about, "btnOK_Click");
                Assert.Null(Ui.Open<About>());
            }
        }
    }
}
