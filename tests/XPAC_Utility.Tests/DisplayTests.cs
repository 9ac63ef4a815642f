/*
 * Checks the display page for the three ways a resolution is stored. The default device uses a
 * "width height refresh" string under SOFTWARE\Geode; cputype=2 uses three DWORDs for the Intel
 * driver; the WP models use one packed number under System\GDI\Drivers. Choose applies a slider
 * position and rate index, and AssertShown reopens the tab to check that the stored value reads
 * back as the same position, rate and size label.
 */
using System.Windows.Forms;
using Xunit;

namespace XPAC_Utility.Tests
{
    public class DisplayTests
    {
        static void Choose(Rig rig, int position, int rate)
        {
            rig.Find<TrackBar>("trackBar1").Value = position;
            rig.Find<ComboBox>("comboBox1").SelectedIndex = rate;
            Assert.True(rig.Find<Button>("buttonDisplay").Enabled);
            rig.Click("buttonDisplay");
        }

        static void AssertShown(Rig rig, int position, int rate, string size)
        {
            rig.Show("tabPageDisplay");
            Assert.Equal(position, rig.Find<TrackBar>("trackBar1").Value);
            Assert.Equal(rate, rig.Find<ComboBox>("comboBox1").SelectedIndex);
            Assert.Equal("Screen resolution: " + size, rig.Text("label3"));
            Assert.Empty(rig.Dialogs);
        }

        [Fact]
        public void GeodeResolutionOfCpuType1()
        {
            Rig.Run(Rig.Device(), rig =>
            {
                // The default device starts at position 2 (800 x 600) and rate 0. Position 4 with
                // rate index 2 is stored as 1152 x 864 at 75.
                AssertShown(rig, 2, 0, "800 x 600");
                Assert.Equal(5, rig.Find<TrackBar>("trackBar1").Maximum);
                Choose(rig, 4, 2);
                Assert.Equal("1152 864 75", Rig.Reg("SOFTWARE\\Geode", "Resolution"));
                AssertShown(rig, 4, 2, "1152 x 864");
            });
        }

        [Fact]
        public void IntelWidthHeightRefreshOfCpuType2()
        {
            Rig.Run(Rig.Device("cputype=2"), rig =>
            {
                rig.Show("tabPageDisplay");
                Assert.Equal(4, rig.Find<ComboBox>("comboBox1").Items.Count);
                Choose(rig, 5, 3);
                Assert.Equal(1400, Rig.Reg("Drivers\\Display\\Intel\\ALL\\1\\General", "Width"));
                Assert.Equal(1050, Rig.Reg("Drivers\\Display\\Intel\\ALL\\1\\General", "Height"));
                Assert.Equal(85, Rig.Reg("Drivers\\Display\\Intel\\ALL\\1\\General", "Refresh"));
                AssertShown(rig, 5, 3, "1400 x 1050");
            });
        }

        [Fact]
        public void PackedResolutionOfTheFamilies()
        {
            Rig.Run(Rig.Device("model=WP8148"), rig =>
            {
                rig.Show("tabPageDisplay");
                Assert.Equal(4, rig.Find<TrackBar>("trackBar1").Maximum);
                Choose(rig, 3, 0);
                // On WP8148 the slider stops at 4 and the positions map differently: position 3
                // here is 800 x 600. At rate index 0 that packs as 80060060, and position 1 with
                // rate index 1 as 64048075. Width, height and refresh digits run together, so
                // 64048075 reads back as 640 x 480.
                Assert.Equal(80060060, Rig.Reg("System\\GDI\\Drivers", "resolution"));
                Choose(rig, 1, 1);
                Assert.Equal(64048075, Rig.Reg("System\\GDI\\Drivers", "resolution"));
                AssertShown(rig, 1, 1, "640 x 480");
            });
        }

        [Fact]
        public void ApplyWithNoRateSelectedWarnsAndWritesNothing()
        {
            Rig.Run(Rig.Device("cputype=2"), rig =>
            {
                rig.Show("tabPageDisplay");
                // The Intel rate list starts with nothing selected, which is the state this test
                // clicks into.
                Assert.Equal(-1, rig.Find<ComboBox>("comboBox1").SelectedIndex);
                rig.Find<TrackBar>("trackBar1").Value = 3;
                rig.Click("buttonDisplay");
                Assert.Equal(new[] { "Warning !: Please select a refresh rate!" }, rig.Dialogs);
                Assert.Null(Rig.Reg("Drivers\\Display\\Intel\\ALL\\1\\General", "Width"));
                // The form stays open after the warning.
                Assert.True(rig.Form.Visible);
            });
        }

        [Fact]
        public void AnUnlistedPackedSizeShowsAs800x600()
        {
            // A packed value matching no entry reads back as position 3, rate 0 and 800 x 600,
            // with no dialog.
            Rig.Run(Rig.Device("model=WP5231"), rig => AssertShown(rig, 3, 0, "800 x 600"),
                () => Rig.SetReg("System\\GDI\\Drivers", "resolution", 12345660));
        }
    }
}
