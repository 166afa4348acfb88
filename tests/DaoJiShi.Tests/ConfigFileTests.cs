using System.IO;
using Xunit;

namespace DaoJiShi.Tests
{
    public class ConfigFileTests
    {
        [Fact]
        public void MissingKeyIsNullEmptyValueIsEmpty()
        {
            using (var sb = new Sandbox("HuanJie=", "Title=x"))
            {
                ConfigFile cf = ConfigFile.Instanse;
                cf.fileName = sb.ConfigPath;
                Assert.Null(cf["Music"]);
                Assert.Equal("", cf["HuanJie"]);
            }
        }

        [Fact]
        public void SettingAKeyRewritesOnlyThatLineAndKeepsEqualsSignsAndChinese()
        {
            using (var sb = new Sandbox("TimeFont=宋体, 9pt", "Title=标题", "TimeFontSize=1"))
            {
                ConfigFile cf = ConfigFile.Instanse;
                cf.fileName = sb.ConfigPath;
                cf["TimeFont"] = "宋体, 99.75pt, style=Bold";
                cf["New"] = "a@@b$$";

                Assert.Equal(new[] { "TimeFont=宋体, 99.75pt, style=Bold", "Title=标题", "TimeFontSize=1", "New=a@@b$$" }, File.ReadAllLines(sb.ConfigPath));
                Assert.Equal("宋体, 99.75pt, style=Bold", cf["TimeFont"]);
            }
        }

        [Fact]
        public void SettingCreatesTheFile()
        {
            using (var sb = new Sandbox())
            {
                File.Delete(sb.ConfigPath);
                ConfigFile.Instanse.fileName = sb.ConfigPath;
                ConfigFile.Instanse["ShouDong"] = "1";
                Assert.Equal(new[] { "ShouDong=1" }, File.ReadAllLines(sb.ConfigPath));
            }
        }
    }
}
