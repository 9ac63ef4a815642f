/*
 * Exercises the general pages, the menu and the device-only actions through Rig, checking registry
 * values and the lines the simulated device records. The registry save mode chosen on the General
 * tab decides whether an apply on another page also saves the registry. The autorun boxes and the
 * USB disk name each write a single value, and the battery fields show what the device reports.
 * Menu items are checked for save, reboot, restoring defaults, About and Exit. Two tool buttons
 * are checked for starting their tool only once.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace XPAC_Utility.Tests
{
    public class GeneralTests
    {
        [Fact]
        public void ManualSaveIsStoredAndMakesApplySave()
        {
            Rig.Run(Rig.Device(), rig =>
            {
                // Automatic save is the default. Choosing manual stores RegistryFlags 0, and
                // choosing automatic again stores 1.
                Assert.True(rig.Find<RadioButton>("radioButton1").Checked);
                rig.Tick("radioButton2");
                Assert.Equal(0, Rig.Reg("init\\BootVars", "RegistryFlags"));
                rig.Show("tabAutoExe");
                rig.Click("buttonAutoExecutionClean");
                // In manual mode an apply on the auto-execution page also saves the registry,
                // recorded as regsave, and shows the save message.
                rig.Click("buttonAutoExecutionSetting");
                Assert.Contains("device: regsave HKEY_LOCAL_MACHINE", rig.Recorded());
                Assert.Contains("System Message: Registry save", rig.Dialogs);

                rig.Show("tabGeneral");
                // The chosen mode is still selected after a switch of tab.
                Assert.True(rig.Find<RadioButton>("radioButton2").Checked);
                rig.Tick("radioButton1");
                Assert.Equal(1, Rig.Reg("init\\BootVars", "RegistryFlags"));
            });
        }

        [Fact]
        public void AutorunBoxesWriteTheirValues()
        {
            Rig.Run(Rig.Device(), rig =>
            {
                rig.Tick("checkBoxAutorunCE");
                Assert.Equal(1, Rig.Reg("LANNOTRA\\AutoRunCE", "USBdevice"));
                // The SD card box is set through CheckState, and each state writes SDCard at once:
                // Checked gives 1, Unchecked gives 0.
                rig.Find<CheckBox>("cbxAutorunSD").CheckState = CheckState.Checked;
                Assert.Equal(1, Rig.Reg("LANNOTRA\\AutoRunCE", "SDCard"));
                rig.Find<CheckBox>("cbxAutorunSD").CheckState = CheckState.Unchecked;
                Assert.Equal(0, Rig.Reg("LANNOTRA\\AutoRunCE", "SDCard"));
            });
        }

        [Fact]
        public void BatteryLinesShowTheDevicesLevels()
        {
            // Batteries 2 and 3 are low in the simulated device. Battery 1 has no line there, and
            // Sys.GetBatteryLevel reports any value other than "low" as normal.
            Rig.Run(Rig.Device("battery2=low", "battery3=low"), rig =>
            {
                // The wait gives the page time to fill its battery fields before they are read.
                rig.Wait(1000);
                Assert.Equal("Normal", rig.Text("txtbBattery1"));
                Assert.Equal("Low", rig.Text("txtbBattery2"));
                Assert.Equal("Low", rig.Text("txtbBattery3"));
            });
            // A family device has no RTC battery line.
            Rig.Run(Rig.Device("model=WP8148", "battery3=low"), rig =>
            {
                rig.Wait(1000);
                Assert.Equal("Normal", rig.Text("txtbBattery1"));
                Assert.False(rig.Find<Label>("label9").Visible);
                Assert.False(rig.Find<TextBox>("txtbBattery3").Visible);
                // Even with battery3=low, the hidden field does not show Low, and the CE autorun
                // box is hidden as well.
                Assert.NotEqual("Low", rig.Text("txtbBattery3"));
                Assert.False(rig.Find<CheckBox>("checkBoxAutorunCE").Visible);
            });
        }

        [Fact]
        public void ConfigureAndBacklightStartTheirToolOnce()
        {
            // The second pair of clicks, 1.5 s after the first, must not start either tool again:
            // the record holds one start each. It is sorted so the order in which the two tools
            // start does not matter.
            Environment.SetEnvironmentVariable("DEVICE_TOOL_HOLD_MS", "4000");
            try
            {
                Rig.Run(Rig.Device(), rig =>
                {
                    rig.Click("button1");
                    rig.Click("button3");
                    rig.Wait(1500);
                    rig.Click("button1");
                    rig.Click("button3");
                    rig.Wait(500);
                    Assert.Equal(new[] { "device: started BacklightSetting.exe", "device: started TimeServerSetting.exe" },
                        rig.Recorded().OrderBy(l => l));
                });
            }
            finally
            {
                // Cleared in finally, even when an assertion fails, because environment variables
                // are process-wide and would reach later tests.
                Environment.SetEnvironmentVariable("DEVICE_TOOL_HOLD_MS", null);
            }
        }

        [Fact]
        public void General2ShowsAndSetsTheUsbDiskName()
        {
            Rig.Run(Rig.Device(), rig =>
            {
                rig.Show("tabGeneral2");
                // The name defaults to USB Disk. The set button writes the new name to the
                // USBHDProfile Folder value, and reopening the tab shows it with no dialog.
                Assert.Equal("USB Disk", rig.Text("txtUsbHdDevice"));
                rig.Type("txtUsbHdDevice", "Hard Disk");
                rig.Click("btnSetCfUsbName");
                Assert.Equal("Hard Disk", Rig.Reg("System\\StorageManager\\Profiles\\USBHDProfile", "Folder"));
                rig.Show("tabGeneral2");
                Assert.Equal("Hard Disk", rig.Text("txtUsbHdDevice"));
                Assert.Empty(rig.Dialogs);
            });
        }

        [Fact]
        public void SaveAndRebootAreDoneByTheDevice()
        {
            Rig.Run(Rig.Device(), rig =>
            {
                // Save alone records one regsave and shows the save message.
                rig.Menu("Save");
                Assert.Equal(new[] { "device: regsave HKEY_LOCAL_MACHINE" }, rig.Recorded());
                Assert.Equal(new[] { "System Message: Registry save" }, rig.Dialogs);
                // Save and Reboot records a regsave followed by a reboot, and Reboot records a
                // reboot alone, giving the four lines below in this order.
                rig.Menu("Save and Reboot");
                rig.Menu("&Reboot");
                Assert.Equal(new[] { "device: regsave HKEY_LOCAL_MACHINE", "device: regsave HKEY_LOCAL_MACHINE", "device: reboot", "device: reboot" }, rig.Recorded());
            });
        }

        [Fact]
        public void RestoreDefaultsClearsWhatThePagesWrote()
        {
            Rig.Run(Rig.Device(), rig =>
            {
                // AutoHide is ticked because of the value preset by the last argument to Rig.Run.
                Assert.True(rig.Find<CheckBox>("checkBoxAutoHide").Checked);
                rig.Menu("Restore Utility Default Settings");
                // Restoring defaults deletes each preset value rather than zeroing it and sets
                // RegistryFlags back to 1, the automatic mode. It also unticks the boxes and saves
                // the registry.
                Assert.Null(Rig.Reg("SOFTWARE\\Microsoft\\Shell\\AutoHide", "Default"));
                Assert.Null(Rig.Reg("LANNOTRA\\AutoRunCE", "USBdevice"));
                Assert.Null(Rig.Reg("init", "Launch83"));
                Assert.Null(Rig.Reg("DelayAutoExe", "DelayTime4"));
                Assert.Null(Rig.Reg("LANNOTRA", "RotarySwitch9"));
                Assert.Equal(1, Rig.Reg("init\\BootVars", "RegistryFlags"));
                Assert.False(rig.Find<CheckBox>("checkBoxAutoHide").Checked);
                Assert.False(rig.Find<CheckBox>("checkBoxAutorunCE").Checked);
                Assert.Contains("device: regsave HKEY_LOCAL_MACHINE", rig.Recorded());
            }, () =>
            {
                Rig.SetReg("SOFTWARE\\Microsoft\\Shell\\AutoHide", "Default", 1);
                Rig.SetReg("LANNOTRA\\AutoRunCE", "USBdevice", 1);
                Rig.SetReg("init", "Launch83", "\\d.exe");
                Rig.SetReg("DelayAutoExe", "DelayTime4", 3);
                Rig.SetReg("LANNOTRA", "RotarySwitch9", "\\r.exe");
            });
        }

        [Fact]
        public void AboutNamesTheVersionAndExitCloses()
        {
            Rig.Run(Rig.Device(), rig =>
            {
                rig.Menu("&About");
                // About gives exactly one dialog, with the name and version.
                Assert.Equal(new[] { "About: XPAC Utility\nVersion 1.0.0.0" }, rig.Dialogs);
                rig.Menu("E&xit");
                // Exit may either dispose or hide the form; both are accepted.
                Assert.True(rig.Form.IsDisposed || !rig.Form.Visible);
            });
        }
    }
}
