/*
 * Covers start-up and the general and information pages: the two shell check boxes write their
 * values as they are ticked, device facts are shown as the device file reports them, and the
 * visible and enabled slot boxes depend on the model's family and slot count. PAC_Type's
 * name-to-type mapping is checked against the reported CPU type. The last test starts the program
 * twice as separate processes under mono, on a registry folder of its own, and expects the second
 * copy to exit while the first keeps running.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace XPAC_Utility.Tests
{
    public class StartTests
    {
        [Fact]
        public void WindowOpensOnTheShippedDeviceAndReadsTheGeneralPage()
        {
            Rig.Run(Rig.Device(), rig =>
            {
                Assert.Equal("XPAC Utility 1.0.0.0", rig.Form.Text);
                Assert.True(rig.Find<CheckBox>("checkBoxAutoHide").Checked);
                Assert.False(rig.Find<CheckBox>("checkBoxAlwaysOnTop").Checked);
                // Each tick writes at once: OnTop becomes 1, and AutoHide, stored as 1 by the
                // before action, becomes 0.
                rig.Tick("checkBoxAlwaysOnTop");
                Assert.Equal(1, Rig.Reg("SOFTWARE\\Microsoft\\Shell\\OnTop", "Default"));
                rig.Tick("checkBoxAutoHide");
                Assert.Equal(0, Rig.Reg("SOFTWARE\\Microsoft\\Shell\\AutoHide", "Default"));
                Assert.Empty(rig.Dialogs);
            }, () => Rig.SetReg("SOFTWARE\\Microsoft\\Shell\\AutoHide", "Default", 1));
        }

        [Fact]
        public void DeviceInformationShowsWhatTheDeviceReports()
        {
            Rig.Run(Rig.Device(), rig =>
            {
                // All expected values come from the shipped device.ini. The boxes read through the
                // registry go through Shown because their text can hold a NUL.
                Assert.Equal("XP8X4X", rig.Text("textBox1"));
                Assert.Equal("01-2345-6789-AB", rig.Text("textBoxSerialNumber"));
                Assert.Equal("1.2", rig.Text("textBoxBackplane"));
                Assert.Equal("3", rig.Text("textBoxCPLD"));
                Assert.Equal("1.2.3 , 2026/05/04 10:20:30", Rig.Shown(rig.Text("textBoxOS")));
                Assert.Equal("1.0.7 , 2026/04/01 08:00:00", Rig.Shown(rig.Text("textBoxEbootVersion")));
                Assert.Equal("3.5.7283.00", Rig.Shown(rig.Text("textBoxNETCF")));
                Assert.Equal("3.5.8080.0", Rig.Shown(rig.Text("textBoxSQL")));
                Assert.Equal("2.1.0.4", rig.Text("textBoxXPacSDK"));
                Assert.Equal("41 °C", rig.Text("textBox2"));

                rig.Show("tabInfo");
                // Slot 0 is hidden on this model. A slot with nothing in it shows a single space,
                // as slot 4 does.
                Assert.False(rig.Find<TextBox>("textBoxSlot0").Visible);
                Assert.Equal("8114", rig.Text("textBoxSlot1"));
                Assert.Equal("87017", rig.Text("textBoxSlot2"));
                Assert.Equal(" ", rig.Text("textBoxSlot4"));
                Assert.Empty(rig.Dialogs);
            });
        }

        [Fact]
        public void SlotsOfAFamilyDeviceFollowItsSlotCount()
        {
            // A slot count of 3 leaves boxes 0 to 2 visible and hides box 3 and label 7; slot 1
            // keeps the shipped module.
            Rig.Run(Rig.Device("model=WP8148", "cputype=0", "slotcount=3", "slot0=bus 8144", "slot2=serial 87019"), rig =>
            {
                rig.Show("tabInfo");
                Assert.Equal("8144", rig.Text("textBoxSlot0"));
                Assert.Equal("8114", rig.Text("textBoxSlot1"));
                Assert.Equal("87019", rig.Text("textBoxSlot2"));
                Assert.True(rig.Find<TextBox>("textBoxSlot2").Visible);
                Assert.False(rig.Find<TextBox>("textBoxSlot3").Visible);
                Assert.False(rig.Find<Label>("labelSlot7").Visible);
            });
        }

        [Fact]
        public void OtherFamiliesScanNoSlots()
        {
            // WP523x (0x11) keeps slot 1 only; any other type disables slots 1 to 7.
            Rig.Run(Rig.Device("model=WP5231", "cputype=0"), rig =>
            {
                rig.Show("tabInfo");
                // On the first device, slot 1 stays enabled but empty. On the second, every slot
                // box from 1 on is disabled, yet slot 0 is still visible.
                Assert.Equal("", rig.Text("textBoxSlot1"));
                Assert.True(rig.Find<TextBox>("textBoxSlot1").Enabled);
                Assert.False(rig.Find<TextBox>("textBoxSlot2").Enabled);
            });
            Rig.Run(Rig.Device("model=SV3210", "cputype=0"), rig =>
            {
                rig.Show("tabInfo");
                Assert.False(rig.Find<TextBox>("textBoxSlot1").Enabled);
                Assert.Equal("", rig.Text("textBoxSlot1"));
                Assert.True(rig.Find<TextBox>("textBoxSlot0").Visible);
            });
        }

        [Fact]
        public void ModelNamesGiveTheirCpuType()
        {
            // The mapping depends on the name prefix and also on the device's CPU type: a
            // lowercase name still maps and an unmatched name gives 0, while under cputype=7 even
            // the first name gives 0.
            Rig.Run(Rig.Device("cputype=2"), rig =>
            {
                PAC_Type types = new PAC_Type();
                Assert.Equal(PAC_Type.ATOM, types.GetPAC_Type("XP8X4X"));
                Assert.Equal(PAC_Type.VPx231, types.GetPAC_Type("VP4231"));
                Assert.Equal(PAC_Type.SV32xx, types.GetPAC_Type("VP2131"));
                Assert.Equal(PAC_Type.SV32xx, types.GetPAC_Type("SV32"));
                Assert.Equal(PAC_Type.SV32xx, types.GetPAC_Type("iWS-3210"));
                Assert.Equal(PAC_Type.WP523x, types.GetPAC_Type("WP2231"));
                Assert.Equal(PAC_Type.WP9xxx, types.GetPAC_Type("wp9421"));
                Assert.Equal(0, types.GetPAC_Type("LP8841"));
            });
            Rig.Run(Rig.Device("cputype=7"), rig => Assert.Equal(0, new PAC_Type().GetPAC_Type("XP8X4X")));
        }

        [Fact]
        public void OsVersionIsDottedAndTheLargerNetCfIsShown()
        {
            // Mono's registry lists 1.0.4292.00 before 2.0.7045.00: the later value is the larger.
            Rig.Run(Rig.Device("os.version=7", "reg.SOFTWARE\\Microsoft\\.NETCompactFramework\\3.5.7283.00="), rig =>
            {
                // A version with no dots is shown as it is, with no dots added.
                Assert.Equal("7 , 2026/05/04 10:20:30", Rig.Shown(rig.Text("textBoxOS")));
                Assert.Equal("2.0.7045.00", Rig.Shown(rig.Text("textBoxNETCF")));
            }, () => Rig.SetReg("SOFTWARE\\Microsoft\\.NETCompactFramework", "1.0.4292.00", 1));
            // With the extra older key gone, the same larger version is still the one shown.
            Rig.Run(Rig.Device("reg.SOFTWARE\\Microsoft\\.NETCompactFramework\\3.5.7283.00="), rig =>
                Assert.Equal("2.0.7045.00", Rig.Shown(rig.Text("textBoxNETCF"))));
        }

        [Fact]
        public void ASecondCopyEndsAndTheFirstStays()
        {
            // The child processes get a registry folder and log of their own through their
            // environment, so they never touch the registry that Rig empties.
            string dir = Path.Combine(Path.GetTempPath(), "xpac-copy-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Func<Process> start = () =>
            {
                ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Path.Combine(Rig.Folder, "XPAC_Utility.exe") + "\"");
                info.UseShellExecute = false;
                info.EnvironmentVariables["MONO_REGISTRY_PATH"] = dir;
                info.EnvironmentVariables["PACNET_DEVICE"] = Path.Combine(Rig.Folder, "device.ini");
                info.EnvironmentVariables["DEVICE_LOG"] = Path.Combine(dir, "device.log");
                return Process.Start(info);
            };
            Process first = start(), second = null;
            try
            {
                // The first copy is given time to start before the second one is launched.
                System.Threading.Thread.Sleep(4000);
                second = start();
                // The second copy must end by itself within 30 seconds while the first one is
                // still running.
                Assert.True(second.WaitForExit(30000));
                Assert.False(first.HasExited);
            }
            finally
            {
                // Any copy still running is killed and waited for, so the folder can be deleted
                // afterwards.
                foreach (Process p in new[] { first, second })
                {
                    if (p != null && !p.HasExited)
                        p.Kill();
                    if (p != null)
                        p.WaitForExit();
                }
                Directory.Delete(dir, true);
            }
        }
    }
}
