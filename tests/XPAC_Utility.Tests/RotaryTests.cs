using System.Windows.Forms;
using Xunit;

namespace XPAC_Utility.Tests
{
    public class RotaryTests
    {
        [Fact]
        public void UntickingTheDelayBoxRoutesEveryProgramToLaunch()
        {
            Rig.Run(Rig.Device(), rig =>
            {
                rig.Show("tabAutoExe");
                rig.Click("buttonAutoExecutionClean");
                rig.Type("textBoxProgram1", "\\a.exe");
                rig.Type("textBoxdelay11", "5");
                rig.Click("buttonAutoExecutionSetting");
                Assert.Equal("\\a.exe", Rig.Reg("DelayAutoExe", "app0"));

                rig.Tick("checkBoxDelay");
                Assert.Equal("0", rig.Text("textBoxdelay11"));
                Assert.False(rig.Find<TextBox>("textBoxdelay20").Enabled);
                rig.Click("buttonAutoExecutionSetting");
                Assert.Equal("\\a.exe", Rig.Reg("init", "Launch80"));
                Assert.Null(Rig.Reg("DelayAutoExe", "app0"));
            });
        }

        [Fact]
        public void WorkScheduleStartsItsTool()
        {
            Rig.Run(Rig.Device(), rig =>
            {
                rig.Show("tabAutoExe");
                rig.Click("buttonWorkSchedule");
                rig.Wait(1000);
                Assert.Equal(new[] { "device: started WorkSchedule.exe" }, rig.Recorded());
            });
        }

        [Fact]
        public void PositionsAreSetClearedAndReadBack()
        {
            Rig.Run(Rig.Device(), rig =>
            {
                rig.Show("tabRotarySwitch");
                Assert.Equal("\\five.exe", Rig.Shown(rig.Text("textBoxRotarySwitch5")));
                string exe = System.IO.Path.Combine(Rig.Folder, "WorkSchedule.exe");
                rig.Pick = exe;
                rig.Click("buttonRotarySwitch2");
                rig.Pick = null;
                rig.Type("textBoxRotarySwitch9", "\\nine.exe");
                rig.Type("textBoxRotarySwitch5", "");
                rig.Click("buttonRotarySwitch");
                Assert.Equal(exe, Rig.Reg("LANNOTRA", "RotarySwitch2"));
                Assert.Equal("\\nine.exe", Rig.Reg("LANNOTRA", "RotarySwitch9"));
                Assert.Null(Rig.Reg("LANNOTRA", "RotarySwitch5"));

                rig.Show("tabRotarySwitch");
                Assert.Equal(exe, Rig.Shown(rig.Text("textBoxRotarySwitch2")));
                Assert.Equal("\\nine.exe", Rig.Shown(rig.Text("textBoxRotarySwitch9")));
            }, () => Rig.SetReg("LANNOTRA", "RotarySwitch5", "\\five.exe"));
        }

        [Fact]
        public void AFamilyDeviceWritesPositions7To9Only()
        {
            Rig.Run(Rig.Device("model=WP5231"), rig =>
            {
                rig.Show("tabRotarySwitch");
                rig.Type("textBoxRotarySwitch2", "\\two.exe");
                rig.Type("textBoxRotarySwitch8", "\\eight.exe");
                rig.Click("buttonRotarySwitch");
                Assert.Null(Rig.Reg("LANNOTRA", "RotarySwitch2"));
                Assert.Equal("\\eight.exe", Rig.Reg("LANNOTRA", "RotarySwitch8"));
            });
        }
    }
}
