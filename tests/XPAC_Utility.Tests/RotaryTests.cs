/*
 * Tests the rotary switch page: positions are read from values under LANNOTRA, set by a file
 * dialog or by typing, cleared by emptying a box, and limited to positions 7 to 9 on a device of
 * another family.
 */
using Xunit;

namespace XPAC_Utility.Tests
{
    public class RotaryTests
    {
        [Fact]
        public void PositionsAreSetClearedAndReadBack()
        {
            // The before action stores position 5, so its box is filled when the page opens.
            Rig.Run(Rig.Device(), rig =>
            {
                rig.Show("tabRotarySwitch");
                Assert.Equal("\\five.exe", Rig.Shown(rig.Text("textBoxRotarySwitch5")));
                string exe = System.IO.Path.Combine(Rig.Folder, "WorkSchedule.exe");
                // While Pick is set, Rig's timer types this path into the file dialog and clicks
                // Open; it is reset to null so that later file dialogs are cancelled.
                rig.Pick = exe;
                rig.Click("buttonRotarySwitch2");
                rig.Pick = null;
                rig.Type("textBoxRotarySwitch9", "\\nine.exe");
                // Emptying a box deletes the stored value instead of storing an empty string, as
                // the check for null below shows.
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
            // On this model only positions 7 to 9 are written, so the typed position 2 is dropped
            // while position 8 is stored.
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
