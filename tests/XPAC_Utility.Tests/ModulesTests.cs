/*
 * Each test runs the real window through Rig.Run on a device file of its own and an emptied
 * registry, drives the multi-serial module tree, the backplane page and the memory page by control
 * name, and then checks the registry values and the device log lines that the window leaves
 * behind. ModulesTests share one device layout with modules in slots 1 and 3, and MemoryTests use
 * the shipped device unchanged.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace XPAC_Utility.Tests
{
    public class ModulesTests
    {
        /// <summary>
        /// Rig.Device replaces slot1 and slot3 and drops the slot2 line: since "slot2=" equals its
        /// own key, the old line is removed and nothing is added.
        /// </summary>
        static readonly string Modules = Rig.Device("slot1=bus 8114", "slot2=", "slot3=bus 8112");

        /// <summary>
        /// Rig.Reg gives null when the driver key or its Index value is absent, so a null here
        /// means no driver was written for that port.
        /// </summary>
        static object Index(int slot, int port)
        {
            return Rig.Reg("Drivers\\BuiltIn\\MultiIO_Slot" + slot + "_Port" + port, "Index");
        }

        [Fact]
        public void TheTreeShowsTheMultiSerialModulesWithTheirPorts()
        {
            Rig.Run(Modules, rig =>
            {
                rig.Show("tabPageIOModules");
                TreeNodeCollection nodes = rig.Find<TreeView>("treeView").Nodes;
                // Only slots 1 and 3 become nodes, because slot 2 has no line in this device file.
                Assert.Equal(new[] { "Slot 1: 8114", "Slot 3: 8112" }, nodes.Cast<TreeNode>().Select(n => n.Text));
                // The test expects the first module to get four ports numbered from COM6, and the
                // next module to continue at COM10 with two ports.
                Assert.Equal(new[] { "COM6", "COM7", "COM8", "COM9" }, nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(new[] { "COM10", "COM11" }, nodes[1].Nodes.Cast<TreeNode>().Select(n => n.Text));
            });
        }

        [Fact]
        public void SetWritesOneDriverAPortInSequenceOrSlotOrder()
        {
            Rig.Run(Modules, rig =>
            {
                rig.Show("tabPageIOModules");
                // Sequence order is the default: the six ports are numbered 6 to 11 across both
                // slots, with no gaps.
                rig.Click("btn_ComSaveReg");
                Assert.Equal(new object[] { 6, 7, 8, 9, 10, 11 }, new[] { Index(1, 0), Index(1, 1), Index(1, 2), Index(1, 3), Index(3, 0), Index(3, 1) });
                Assert.Equal(26, Rig.Reg("Drivers\\BuiltIn\\MultiIO_Slot1_Port0", "SysIntr"));
                Assert.Equal(28, Rig.Reg("Drivers\\BuiltIn\\MultiIO_Slot3_Port1", "SysIntr"));
                Assert.Equal("COM", Rig.Reg("Drivers\\BuiltIn\\MultiIO_Slot3_Port1", "Prefix"));

                // In slot order, slot 3 starts at 14 instead of 10; the expected values fit a
                // block of four numbers per slot, 6 + (3 − 1) × 4 = 14.
                rig.Tick("rbtn_SlotOrder");
                rig.Click("btn_ComSaveReg");
                Assert.Equal(new object[] { 6, 9, 14, 15 }, new[] { Index(1, 0), Index(1, 3), Index(3, 0), Index(3, 1) });
                // Neither save may raise a dialog, since Rig's timer would record any dialog it
                // closed.
                Assert.Empty(rig.Dialogs);
            });
        }

        [Fact]
        public void AStartBelow6OrNotANumberWarnsAndWritesNothing()
        {
            Rig.Run(Modules, rig =>
            {
                rig.Show("tabPageIOModules");
                // "5" is below the lowest allowed start of 6 and "abc" is not a number; each one
                // gives one dialog, and the first driver key stays unwritten.
                rig.Type("txt_ComPortStartNum", "5");
                rig.Click("btn_ComSaveReg");
                rig.Type("txt_ComPortStartNum", "abc");
                rig.Click("btn_ComSaveReg");
                Assert.Equal(2, rig.Dialogs.Count);
                Assert.Null(Index(1, 0));
            });
        }

        [Fact]
        public void InitializeStartsEachWrittenDriver()
        {
            Rig.Run(Modules, rig =>
            {
                rig.Show("tabPageIOModules");
                rig.Click("btn_ComSaveReg");
                // The saved keys must exist first, because one activate line is expected for each
                // written key, in slot and port order.
                rig.Click("buttonInitializeMultiIOModules");
                Assert.Equal(new[] { "Slot1_Port0", "Slot1_Port1", "Slot1_Port2", "Slot1_Port3", "Slot3_Port0", "Slot3_Port1" }
                    .Select(k => "device: activate Drivers\\BuiltIn\\MultiIO_" + k), rig.Recorded());
            });
        }

        [Fact]
        public void BackplaneCompatibilityShowsListsAndStoresTheMode()
        {
            // The before action stores BKCP = 1 before the window opens, and the page shows that
            // value as the WP radio button.
            Rig.Run(Rig.Device(), rig =>
            {
                rig.Show("tabPageBKCP");
                Assert.True(rig.Find<RadioButton>("rbtnBKCPWP").Checked);
                Assert.Contains("WP523x", rig.Text("textBox5"));
                rig.Tick("rbtnBKCPXP");
                Assert.Contains("XP8X4X", rig.Text("textBox5"));
                rig.Click("buttonBKCP");
                // Ticking the XP button only changes the listed text; the stored mode becomes 0
                // and the device is told only when buttonBKCP is clicked.
                Assert.Equal(0, Rig.Reg("LANNOTRA", "BKCP"));
                Assert.Equal(new[] { "device: bkcp 0" }, rig.Recorded());
                // Show leaves the page and selects it again, so the radio button is set from the
                // stored value rather than left from the tick.
                rig.Show("tabPageBKCP");
                Assert.True(rig.Find<RadioButton>("rbtnBKCPXP").Checked);
            }, () => Rig.SetReg("LANNOTRA", "BKCP", 1));
        }
    }

    public class MemoryTests
    {
        [Fact]
        public void MemoryDivisionIsShownMovedAndSet()
        {
            Rig.Run(Rig.Device(), rig =>
            {
                rig.Show("tabConfigSet");
                // On the shipped device, storage plus program come to 65536K, and the slider moves
                // memory between the two labels.
                Assert.Equal("16384K", rig.Text("labelAllocStor"));
                Assert.Equal("49152K", rig.Text("labelAllocPro"));
                Assert.Equal("4096K", rig.Text("labelUseStor"));
                Assert.Equal("20480K", rig.Text("labelUsePro"));
                rig.Find<TrackBar>("trackBar2").Value = 20480;
                Assert.Equal("20480K", rig.Text("labelAllocStor"));
                // The program share follows the slider: 65536 − 20480 = 45056.
                Assert.Equal("45056K", rig.Text("labelAllocPro"));
                rig.Click("buttonSaveSRAMSize");
                Assert.Equal(new[] { "device: memory division 20480K storage" }, rig.Recorded());
                // The program started again on the same registry folder.
                rig.Form.Close();
                // A second window on the same registry folder must read the saved division back;
                // Rig.Run's cleanup disposes of this new form.
                rig.Form = new PAC_Utility();
                rig.Form.Show();
                rig.Show("tabConfigSet");
                Assert.Equal("20480K", rig.Text("labelAllocStor"));
                Assert.Equal("45056K", rig.Text("labelAllocPro"));
            });
        }

        [Fact]
        public void TheMemorySliderSpansOnlyUnusedRam()
        {
            Rig.Run(Rig.Device(), rig =>
            {
                rig.Show("tabConfigSet");
                TrackBar slider = rig.Find<TrackBar>("trackBar2");
                Assert.Equal(4096, slider.Minimum);
                // The slider's range is bounded by the memory already in use: storage in use gives
                // the minimum, 4096, and the total less the program memory in use gives the
                // maximum, 65536 − 20480 = 45056.
                Assert.Equal(65536 - 20480, slider.Maximum);
            });
        }
    }
}
