/*
 * Finds the multi-serial modules in the backplane slots, numbers their COM ports, writes and
 * starts one driver key per port, and runs the backplane compatibility and memory division pages.
 * FindMultiIOModules feeds ComPortNumbers and the loops in MultiIO, btn_ComSaveReg_Click and
 * buttonInitializeMultiIOModules_Click. All of these build the key name from MultiIOKeyPrefix,
 * slot and port in the same way, so display, save and activation find the same keys.
 * ReadSystemMemory stores the page size and total in fields that the slider handler and the save
 * button read later. SaveIfManual is the save step that the other pages call after they write.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using PACNET;

namespace XPAC_Utility
{
    public partial class PAC_Utility : Form
    {
        #region Pinvoke
        /// <summary>
        /// Windows CE loads the driver that this HKLM subkey names. Here it gets no extra registry
        /// entries and no parameter, and the returned handle is not kept.
        /// </summary>
        [DllImport("coredll.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr ActivateDeviceEx(string lpszDevKey, IntPtr lpRegEnts, int cRegEnts, IntPtr lpvParam);

        /// <summary>
        /// Reports the object store and program RAM as page counts, together with the page size in
        /// bytes.
        /// </summary>
        [DllImport("coredll.dll")]
        private static extern bool GetSystemMemoryDivision(ref uint lpdwStorePages, ref uint lpdwRamPages, ref uint lpdwPageSize);

        /// <summary>
        /// Takes the new object store size as a page count.
        /// </summary>
        [DllImport("coredll.dll")]
        private static extern uint SetSystemMemoryDivision(uint dwStorePages);

        [DllImport("coredll.dll")]
        private static extern void GlobalMemoryStatus(ref MEMORYSTATUS lpBuffer);

        [DllImport("coredll.dll")]
        private static extern bool GetStoreInformation(ref STORE_INFORMATION lpsi);

        /// <summary>
        /// Passed by ref to native code, so the eight uint fields must keep this order. dwLength is
        /// set to the struct size before the call.
        /// </summary>
        private struct MEMORYSTATUS
        {
            public uint dwLength, dwMemoryLoad, dwTotalPhys, dwAvailPhys, dwTotalPageFile, dwAvailPageFile, dwTotalVirtual, dwAvailVirtual;
        }

        /// <summary>
        /// Both sizes are in bytes; ReadSystemMemory turns them into K.
        /// </summary>
        private struct STORE_INFORMATION
        {
            public uint dwStoreSize, dwFreeSize;
        }
        #endregion

        /************************************* Multi-IO Modules ******************************/

        private const string MultiIOKeyPrefix = "Drivers\\BuiltIn\\MultiIO_";

        /// <summary>
        /// The multi-serial modules (8112, 8114, 8142, 8144; the last digit is the port count) in
        /// the slots ScanSlot scans for the CPU type, by slot.
        /// </summary>
        private SortedList<int, string> FindMultiIOModules(out int firstSlot)
        {
            // A SortedList keyed by slot keeps Keys and Values in ascending slot order, which
            // ComPortNumbers and the display tree depend on.
            SortedList<int, string> modules = new SortedList<int, string>();
            // With -1, a CPU type outside both branches skips the loop and gets an empty list.
            int lastSlot = -1;
            firstSlot = 0;
            if (iCPUType == PAC_Type.LX800 || iCPUType == PAC_Type.ATOM)
            {
                firstSlot = 1;
                lastSlot = 7;
            }
            else if (iCPUType == PAC_Type.WP9xxx || iCPUType == PAC_Type.VPx231)
            {
                // Scans slots 0 up to min(count, 8) - 1. For example, 4 slots gives 0..3, and a
                // count of 0 gives no slots.
                lastSlot = Math.Min(Sys.GetSlotCount(), 8) - 1;
            }
            for (int i = firstSlot; i <= lastSlot; i++)
            {
                // A 30-space buffer goes in by ref, and Trim drops the padding left around the
                // name.
                String strModuleName = new String(' ', 30);
                int slot_num = Sys.GetModuleName((byte)i, ref strModuleName);
                string name = strModuleName.Trim();
                // Results of 0 and 0xFF are skipped, as is any module that is not one of the four
                // names.
                if (slot_num > 0 && slot_num != 0xFF && (name == "8112" || name == "8114" || name == "8142" || name == "8144"))
                    modules.Add(i, name);
            }
            return modules;
        }

        /// <summary>
        /// The COM port number of each module's ports, from the start number: consecutive over the
        /// modules in sequence order, a fixed block of four a slot in slot order.
        /// </summary>
        private int[][] ComPortNumbers(SortedList<int, string> modules, int firstSlot, int start)
        {
            int[][] numbers = new int[modules.Count][];
            int next = start;
            for (int m = 0; m < modules.Count; m++)
            {
                // The fourth character of the name gives the port count: "8114" has '4', so 4
                // ports; "8142" has '2', so 2.
                numbers[m] = new int[modules.Values[m][3] - '0'];
                for (int port = 0; port < numbers[m].Length; port++)
                    numbers[m][port] = rbtn_SlotOrder.Checked ? start + 4 * (modules.Keys[m] - firstSlot) + port : next++;
            }
            return numbers;
        }

        private void MultiIO()
        {
            int firstSlot, start;
            SortedList<int, string> modules = FindMultiIOModules(out firstSlot);
            // A start value that is not a number falls back to 6. Unlike the save button, this
            // does not reject values below 6.
            if (!int.TryParse(txt_ComPortStartNum.Text, out start))
                start = 6;
            int[][] numbers = ComPortNumbers(modules, firstSlot, start);
            treeView.Nodes.Clear();
            for (int m = 0; m < modules.Count; m++)
            {
                TreeNode node = treeView.Nodes.Add("Slot " + modules.Keys[m] + ": " + modules.Values[m]);
                for (int port = 0; port < numbers[m].Length; port++)
                {
                    // A port that "1. Set" wrote shows the number stored in its driver key.
                    RegistryKey key = Registry.LocalMachine.OpenSubKey(MultiIOKeyPrefix + "Slot" + modules.Keys[m] + "_Port" + port);
                    // If a port's key exists but has no Index value, the computed number is shown
                    // instead.
                    node.Nodes.Add("COM" + (key == null ? numbers[m][port] : key.GetValue("Index", numbers[m][port])));
                }
            }
            treeView.ExpandAll();
        }

        private void rbtn_COMx_CheckedChanged(object sender, EventArgs e)
        {
            // The box is editable only while rbtn_COMx is checked, but ComPortNumbers reads it in
            // both modes.
            txt_ComPortStartNum.Enabled = rbtn_COMx.Checked;
        }

        /// <summary>
        /// Writes one COM driver key a port, as BuildReg_Portfor8135series builds its key.
        /// </summary>
        private void btn_ComSaveReg_Click(object sender, EventArgs e)
        {
            int firstSlot, start;
            // Rejects both non-numeric input and values below 6 before any key is written.
            if (!int.TryParse(txt_ComPortStartNum.Text, out start) || start < 6)
            {
                MessageBox.Show("The start COM port number should be a whole number of at least 6!", "Warning !");
                return;
            }
            SortedList<int, string> modules = FindMultiIOModules(out firstSlot);
            int[][] numbers = ComPortNumbers(modules, firstSlot, start);
            for (int m = 0; m < modules.Count; m++)
            {
                int slot = modules.Keys[m];
                for (int port = 0; port < numbers[m].Length; port++)
                {
                    // CreateSubKey opens an existing key or creates it, so pressing the button
                    // again overwrites each port's values.
                    RegistryKey rkSet = Registry.LocalMachine.CreateSubKey(MultiIOKeyPrefix + "Slot" + slot + "_Port" + port);
                    rkSet.SetValue("DisplayName", modules.Values[m] + " COM Port");
                    rkSet.SetValue("Prefix", "COM");
                    rkSet.SetValue("Dll", modules.Values[m] + ".dll");
                    rkSet.SetValue("Index", numbers[m][port], RegistryValueKind.DWord);
                    // Both values come from the slot. For example, slot 3 gives SysIntr 28 and
                    // IoAddress 4096*4 + 0x10 = 16400.
                    rkSet.SetValue("SysIntr", 25 + slot, RegistryValueKind.DWord);
                    rkSet.SetValue("IoAddress", (UInt32)(4096 * (slot + 1) + 0x10), RegistryValueKind.DWord);
                    // Port is the index within the module, from 0 to its port count - 1.
                    rkSet.SetValue("Port", port, RegistryValueKind.DWord);
                    rkSet.Close();
                }
            }
            // Redraws the tree, which now shows the Index values just written.
            MultiIO();
            SaveIfManual();
        }

        /// <summary>
        /// Starts the COM drivers that "1. Set" wrote for the modules found.
        /// </summary>
        private void buttonInitializeMultiIOModules_Click(object sender, EventArgs e)
        {
            int firstSlot;
            SortedList<int, string> modules = FindMultiIOModules(out firstSlot);
            for (int m = 0; m < modules.Count; m++)
            {
                // Uses the same port count as ComPortNumbers, so only keys that the save step
                // could have made are tried. A missing key is skipped.
                for (int port = 0; port < modules.Values[m][3] - '0'; port++)
                {
                    string key = MultiIOKeyPrefix + "Slot" + modules.Keys[m] + "_Port" + port;
                    if (Registry.LocalMachine.OpenSubKey(key) != null)
                        ActivateDeviceEx(key, IntPtr.Zero, 0, IntPtr.Zero);
                }
            }
        }

        /************************************* Backplane Compatibility ***********************/

        private void ReadBKCP()
        {
            // Only the value 1 selects WP compatibility; any other value selects XP.
            if (GetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\BKCP") == 1)
                rbtnBKCPWP.Checked = true;
            else
                rbtnBKCPXP.Checked = true;
        }

        private void rbtnBKCPXP_CheckedChanged(object sender, EventArgs e)
        {
            // Chooses the text by rbtnBKCPWP's state, whichever button raised the event.
            if (rbtnBKCPWP.Checked)
                textBox5.Text = "WP523x\r\nWP9xxx\r\nVPx231\r\n(COM0~COM4)";
            else
                textBox5.Text = "XP8X4X\r\n(COM1~COM5)";
        }

        private void buttonBKCP_Click(object sender, EventArgs e)
        {
            // 1 for WP and 0 for XP: the same value ReadBKCP compares. It is written to the
            // registry and also applied at once through Sys.
            uint mode = rbtnBKCPWP.Checked ? 1u : 0u;
            SetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\BKCP", mode);
            Sys.SetBackplaneCompatibility(mode);
            SaveIfManual();
        }

        /************************************* System Memory Setting *************************/

        private uint memoryPageSize, memoryTotalK;

        /// <summary>
        /// Shows the memory division and use; the slider spans only RAM that neither part uses.
        /// </summary>
        private void ReadSystemMemory()
        {
            // The outputs start at zero, and the result of the call is not checked.
            uint storePages = 0, ramPages = 0, pageSize = 0;
            GetSystemMemoryDivision(ref storePages, ref ramPages, ref pageSize);
            MEMORYSTATUS status = new MEMORYSTATUS();
            // The native call reads dwLength, so it is set to the size of the eight uint fields,
            // 32 bytes.
            status.dwLength = (uint)Marshal.SizeOf(status);
            GlobalMemoryStatus(ref status);
            STORE_INFORMATION store = new STORE_INFORMATION();
            GetStoreInformation(ref store);

            memoryPageSize = pageSize;
            // For example, 2048 store pages of 4096 bytes give 8192K.
            uint storageK = storePages * pageSize / 1024;
            uint programK = ramPages * pageSize / 1024;
            memoryTotalK = storageK + programK;
            // Bytes in use for each part, store minus free and physical minus available, converted
            // to K.
            uint storageUsedK = (store.dwStoreSize - store.dwFreeSize) / 1024;
            uint programUsedK = (status.dwTotalPhys - status.dwAvailPhys) / 1024;

            labelUseStor.Text = storageUsedK + "K";
            labelUsePro.Text = programUsedK + "K";
            // The slider cannot go below the store space in use or take away program RAM in use.
            // For example, with a total of 65536K, 20000K of program RAM used and 3000K of store
            // used, it spans 3000..45536.
            trackBar2.Maximum = (int)(memoryTotalK - programUsedK);
            trackBar2.Minimum = (int)storageUsedK;
            trackBar2.Value = (int)storageK;
            labelAllocStor.Text = storageK + "K";
            labelAllocPro.Text = programK + "K";
        }

        private void trackBar2_ValueChanged(object sender, EventArgs e)
        {
            labelAllocStor.Text = trackBar2.Value + "K";
            // Program memory is whatever part of the total the store does not take.
            labelAllocPro.Text = (memoryTotalK - trackBar2.Value) + "K";
        }

        private void buttonSaveSRAMSize_Click(object sender, EventArgs e)
        {
            // Converts K back to pages: 8192K * 1024 / 4096 = 2048. It needs ReadSystemMemory to
            // have set memoryPageSize, because the division fails at zero.
            SetSystemMemoryDivision((uint)trackBar2.Value * 1024 / memoryPageSize);
        }

        /// <summary>
        /// With "Manual Save To Flash" checked, a page that wrote the registry saves it, as
        /// buttonAutoExecutionSetting_Click does.
        /// </summary>
        private void SaveIfManual()
        {
            // radioButton2 is the manual mode. Otherwise this writes nothing to flash.
            if (radioButton2.Checked)
            {
                PAC_Reg.RegSave("HKEY_LOCAL_MACHINE");
                AutoCloseMsgBox.Show("Registry save", "System Message", 2000);
            }
        }
    }
}
