/*
 * Drives the countdown screen through its KeyUp handler and checks the stage name label and the
 * digital clock as stages start, advance and end, polling with Ui.WaitFor so the clock's timer can
 * tick.
 */
using System.Windows.Forms;
using DigitalClockBiSai;
using LabelCtrlzz;
using SriClocks;
using Xunit;

namespace DaoJiShi.Tests
{
    /// <summary>FormDaoJiShi, the screen from another version that is built but not opened.</summary>
    public class FormDaoJiShiTests
    {
        [Fact]
        public void Stages_ShowTheNameCountDownAfterSpaceAndGoOnToTheNext()
        {
            // Stages of 1 and 2 seconds; the clock's left time is in milliseconds, so the first
            // stage starts at 1000.
            using (var sb = new Sandbox("HuanJie=甲@@x@@1@@否@@$$乙@@x@@2@@否@@$$", "ZiDong=1"))
            {
                FormDaoJiShi form = sb.Show<FormDaoJiShi>();
                LabelCtrl name = Ui.Get<LabelCtrl>(form, "labelCtrl1");
                DigitalClockCtrl clock = Ui.Get<DigitalClockCtrl>(form, "digitalClockCtrl1");
                Assert.Equal("甲", name.LabelText);
                Assert.Equal(ClockType.CountDown, clock.SetClockType);
                // False means the time stays at 1000 or more for 0.3 s, so nothing runs before
                // Space.
                Assert.False(Ui.WaitFor(() => clock.CountDownTimeLeft < 1000, 0.3));

                Ui.Key(form, Keys.Space);
                Assert.True(Ui.WaitFor(() => name.LabelText == "乙", 3));
                // The second stage starts near its full 2000 and then falls by itself.
                Assert.InRange(clock.CountDownTimeLeft, 1000, 2000);
                Assert.True(Ui.WaitFor(() => clock.CountDownTimeLeft < 1900, 1));
            }
        }

        [Fact]
        public void RightAtTheLastStage_StaysThereAndTheCountdownEnds()
        {
            using (var sb = new Sandbox("HuanJie=甲@@x@@1@@否@@$$乙@@x@@1@@否@@$$", "ZiDong=1"))
            {
                FormDaoJiShi form = sb.Show<FormDaoJiShi>();
                DigitalClockCtrl clock = Ui.Get<DigitalClockCtrl>(form, "digitalClockCtrl1");
                Ui.Key(form, Keys.Right);
                Assert.Equal("乙", Ui.Get<LabelCtrl>(form, "labelCtrl1").LabelText);
                // A second Right on the last stage keeps 乙 shown.
                Ui.Key(form, Keys.Right);
                Ui.Key(form, Keys.Space);
                // The end message box comes when the countdown reaches 0, and any other modal
                // dialog is closed.
                Assert.Equal(new[] { "所有环节全部结束!" }, Ui.Modal(() => Ui.WaitFor(() => clock.CountDownTimeLeft == 0, 3),
                    onDialog: dialog => dialog.Close()));
            }
        }

        [Fact]
        public void NoStages_SaysSoAndShowsTheClock()
        {
            using (var sb = new Sandbox("HuanJie="))
            {
                FormDaoJiShi form = null;
                // The message box is shown during Show itself, so Show runs inside Ui.Modal.
                Assert.Equal(new[] { "没有设置任何环节！显示24小时时钟模式" }, Ui.Modal(() => form = sb.Show<FormDaoJiShi>()));
                Assert.Equal(ClockType.Clock, Ui.Get<DigitalClockCtrl>(form, "digitalClockCtrl1").SetClockType);
                Assert.Equal("请重新设置各个倒计时环节", Ui.Get<LabelCtrl>(form, "labelCtrl1").LabelText);
            }
        }
    }
}
