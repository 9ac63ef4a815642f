using PACNET;
using System;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;                   // For Registry
using System.IO;                         // For DirectoryInfo
using System.Runtime.InteropServices;    // For DllImport

namespace XPAC_Utility
{
    public partial class PAC_Utility : Form
    {

        private void SetReg(string KeyName, uint Val)
        {
            PAC_Reg.RegSetDWORD(KeyName, Val);
        }

        private bool FindReg(string KeyName)
        {
            return PAC_Reg.RegKeyExist(KeyName);
        }

        /// <summary>
        /// Fills the slot list. Each CPU-type branch decides which slots exist and how each
        /// module's name is read.
        /// </summary>
        private void ScanSlot()
        {
            int i;
            TextBox[] o_slotText = new TextBox[8] { textBoxSlot0, textBoxSlot1, textBoxSlot2, textBoxSlot3, textBoxSlot4, textBoxSlot5, textBoxSlot6, textBoxSlot7 };
            Label[] o_slotLabel = new Label[8] { labelSlot0, labelSlot1, labelSlot2, labelSlot3, labelSlot4, labelSlot5, labelSlot6, labelSlot7 };

            // These CPU types have no module in slot 0, so its label and box are hidden and the
            // scan covers slots 1 to 7.
            if ((iCPUType == 1) || (iCPUType == 2))
            {
                labelSlot0.Visible = false;
                textBoxSlot0.Visible = false;

                for (i = 1; i < 8; i++)
                {
                    o_slotText[i].Text = " ";
                    string sName = new string(' ', 30);

                    // A return of 0xFF means the name could not be read this way, so the module is
                    // asked directly over the serial port. Any other positive return means sName
                    // holds the name. Zero or a negative return leaves the box blank.
                    int iRtn = Sys.GetModuleName((byte)i, ref sName);

                    if (iRtn == 0xFF)
                    {
                        IntPtr hCOM = UART.Open("");

                        if (hCOM.ToInt32() > 0)
                        {
                            Byte[] cmdbuf = new byte[32];
                            // The slot has to be selected before the command is sent, or the
                            // "$00M" query would be answered by whichever slot was selected last.
                            Sys.ChangeSlot(Convert.ToByte(i));
                            UART.SendCmd(hCOM, MISC.AnsiString("$00M"), cmdbuf);
                            String s = PACNET.MISC.WideString(cmdbuf);
                            // The first three characters of the reply are dropped and only the
                            // rest is shown as the module name.
                            o_slotText[i].Text = s.Substring(3);
                            // The port is opened and closed once per slot, so no handle stays open
                            // between slots or after the scan.
                            UART.Close(hCOM);
                            for (int ii = 0; ii < 32; ii++)
                            {
                                cmdbuf[ii] = 0x00;
                            }
                        }
                        else
                        {
                            // Shown when the serial port could not be opened, so the box does not
                            // look like an empty slot.
                            o_slotText[i].Text = "OPEN ERR!";
                        }
                    }
                    else if (iRtn > 0)
                    {
                        o_slotText[i].Text = sName;
                        sName = " ";
                    }
                }
            }
            else if ((iCPUType == 18) || (iCPUType == 19))
            {
                // Boxes and labels from the reported slot count up to 8 are hidden. For example, a
                // count of 4 hides slots 4 to 7.
                i = PACNET.Sys.GetSlotCount();
                for (; i < 8; i++)
                {
                    o_slotText[i].Visible = false;
                    o_slotLabel[i].Visible = false;
                }
                
                int nSlot = PACNET.Sys.GetSlotCount();
                // The count is capped at 8 because only eight boxes and labels exist. A larger
                // count would index past the end of the arrays.
                if (nSlot > 8) nSlot = 8;

                // On these CPU types, scanning starts at slot 0. The steps match the branch above.
                for (i = 0; i < nSlot; i++)
                {
                    o_slotText[i].Text = " ";
                    string sName = new string(' ', 30);

                    int iRtn = Sys.GetModuleName((byte)i, ref sName);

                    if (iRtn == 0xFF)
                    {
                        IntPtr hCOM = UART.Open("");

                        if (hCOM.ToInt32() > 0)
                        {
                            Byte[] cmdbuf = new byte[32];
                            Sys.ChangeSlot(Convert.ToByte(i));
                            UART.SendCmd(hCOM, MISC.AnsiString("$00M"), cmdbuf);
                            String s = PACNET.MISC.WideString(cmdbuf);
                            o_slotText[i].Text = s.Substring(3);
                            UART.Close(hCOM);
                            for (int ii = 0; ii < 32; ii++)
                            {
                                cmdbuf[ii] = 0x00;
                            }
                        }
                        else
                        {
                            o_slotText[i].Text = "OPEN ERR!";
                        }
                    }
                    else if (iRtn > 0) // NON-IO modules
                    {
                        o_slotText[i].Text = sName;
                        sName = " ";
                    }
                }
            }
            else if (iCPUType == 0x11)
            {
                for (i = 1; i < 8; i++)
                {
                    if (i == 1)
                        o_slotText[i].Text = "";
                    else
                        o_slotText[i].Enabled = false;
                }
            }
            else
            {
                // Any other CPU type gets no scan, and slots 1 to 7 are disabled.
                for (i = 1; i < 8; i++)
                {
                    o_slotText[i].Enabled = false;
                }
            }
        }
        
        private void GetEbootVersion()
        {
            char[] ebDate = new char[64];
            string s = new string(ebDate);

            _GetEbootBuild_DATE_TIME(null, s);
            // Shows the version followed by ", " and the build date and time string.
            textBoxEbootVersion.Text = PACNET.Sys.GetEbootVersion() + " , " + s;
        }

        private void GetOSVersion()
        {
            char[] OsDate = new char[64];
            string s1 = new string(OsDate);

            _GetOSBuild_DATE_TIME(null, s1);
            string s2 = PACNET.Sys.GetOSVersion();
            string s = "";

            // A dot is put between each pair of characters in the OS version, but not after the
            // last one. For example, "123" becomes "1.2.3".
            for (int i = 0; i < s2.Length; i++)
            {
                s += s2.Substring(i, 1);

                if ((i + 1) != s2.Length)
                    s += ".";
            }

            textBoxOS.Text = s + " , " + s1;
        }

        private void GetDotNetCFVersion()
        {
            uint uCount;
            string s1 = new string(' ', 16);
            string s2 = new string(' ', 16);

            uCount = PAC_Reg.RegCountValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\.NETCompactFramework");

            // With a single value under the key, that value is shown as it is.
            if (uCount == 1)
            {
                PAC_Reg.RegGetValueByIndex("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\.NETCompactFramework", 0, s1);
                textBoxNETCF.Text = s1;
            }
            else
            {
                PAC_Reg.RegGetValueByIndex("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\.NETCompactFramework", 0, s1);
                PAC_Reg.RegGetValueByIndex("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\.NETCompactFramework", 1, s2);
                // With two or more values, only the first two are compared, using the leading
                // digit of each. The larger one is shown. For example, "3.5..." wins over
                // "2.0...". If the first character is not a digit, Convert.ToInt32 throws.
                if (Convert.ToInt32(s1.Substring(0, 1)) > Convert.ToInt32(s2.Substring(0, 1)))
                    textBoxNETCF.Text = s1;
                else
                    textBoxNETCF.Text = s2;
            }
        }

        private void GetSQLVersion()
        {
            // The 32-character space buffer matches the length passed to RegGetString.
            string s1 = new string(' ', 32);

            PAC_Reg.RegGetString("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Microsoft SQL Server Compact Edition\\v3.5\\Version", s1, 32);

            textBoxSQL.Text = s1;
        }

        private int GetCPLDVersion()
        {
            // The version is the upper four bits of the byte read from port 0xD800. For example,
            // 0x35 gives 3.
            return ((Sys.inp(0xD800) & 0xF0) >> 4);
        }

        private void buttonBrowse1_Click(object sender, EventArgs e)
        {
            textBoxProgram1.Text = OpenDlgEXE();
        }

        private void buttonBrowse2_Click(object sender, EventArgs e)
        {
            textBoxProgram2.Text = OpenDlgEXE();
        }

        private void buttonBrowse3_Click(object sender, EventArgs e)
        {
            textBoxProgram3.Text = OpenDlgEXE();
        }

        private void buttonBrowse4_Click(object sender, EventArgs e)
        {
            textBoxProgram4.Text = OpenDlgEXE();
        }

        private void buttonBrowse5_Click(object sender, EventArgs e)
        {
            textBoxProgram5.Text = OpenDlgEXE();
        }

        private void buttonBrowse6_Click(object sender, EventArgs e)
        {
            textBoxProgram6.Text = OpenDlgEXE();
        }

        private void buttonBrowse7_Click(object sender, EventArgs e)
        {
            textBoxProgram7.Text = OpenDlgEXE();
        }

        private void buttonBrowse8_Click(object sender, EventArgs e)
        {
            textBoxProgram8.Text = OpenDlgEXE();
        }

        private void buttonBrowse9_Click(object sender, EventArgs e)
        {
            textBoxProgram9.Text = OpenDlgEXE();
        }

        private void buttonBrowse10_Click(object sender, EventArgs e)
        {
            textBoxProgram10.Text = OpenDlgEXE();
        }

        /// <summary>
        /// Returns the chosen path, or "" if the user cancels. It returns null if the dialog throws
        /// ArgumentException. A TextBox shows a null Text as empty, so callers treat it the same as
        /// a cancel.
        /// </summary>
        public String OpenDlgEXE()
        {
            string s = "";
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.Filter = "exe files (*.exe)|*.exe| bat files (*.bat)|*.bat";

			try
			{
				if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					s = "";
					s = ofd.FileName;
				}
			}
			catch (ArgumentException ae)
			{
			    System.Windows.Forms.MessageBox.Show("Unable to load file: " + ae.Message);
			    s = null;
			}
			// The dialog is disposed on every path, including after the exception is shown.
			ofd.Dispose();
            return s;
        }

        /// <summary>
        /// Writes the boot list for all ten program boxes. Box N maps to Depend8(N-1),
        /// Launch8(N-1), DelayAutoExe\app(N-1) and DelayTimeN. For example, box 1 uses Depend80,
        /// Launch80, app0 and DelayTime1.
        /// </summary>
        private void buttonAutoExecutionSetting_Click(object sender, EventArgs e)
        {
            // An empty box removes the matching Depend value. A filled box writes the same fixed
            // two-byte binary value.
            if (textBoxProgram1.Text == "")
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Depend80");
            else
            {
                RegistryKey rkInit1 = Registry.LocalMachine.OpenSubKey("init", true);
                rkInit1.SetValue("Depend80", new byte[] { 71, 0 }, RegistryValueKind.Binary);
            }

            if (textBoxProgram2.Text == "")
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Depend81");
            else
            {
                RegistryKey k_rkInit2 = Registry.LocalMachine.OpenSubKey("init", true);
                k_rkInit2.SetValue("Depend81", new byte[] { 71, 0 }, RegistryValueKind.Binary);
            }

            if (textBoxProgram3.Text == "")
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Depend82");
            else
            {
                RegistryKey k_rkInit3 = Registry.LocalMachine.OpenSubKey("init", true);
                k_rkInit3.SetValue("Depend82", new byte[] { 71, 0 }, RegistryValueKind.Binary);
            }

            if (textBoxProgram4.Text == "")
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Depend83");
            else
            {
                RegistryKey k_rkInit4 = Registry.LocalMachine.OpenSubKey("init", true);
                k_rkInit4.SetValue("Depend83", new byte[] { 71, 0 }, RegistryValueKind.Binary);
            }

            if (textBoxProgram5.Text == "")
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Depend84");
            else
            {
                RegistryKey k_rkInit5 = Registry.LocalMachine.OpenSubKey("init", true);
                k_rkInit5.SetValue("Depend84", new byte[] { 71, 0 }, RegistryValueKind.Binary);
            }

            if (textBoxProgram6.Text == "")
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Depend85");
            else
            {
                RegistryKey k_rkInit6 = Registry.LocalMachine.OpenSubKey("init", true);
                k_rkInit6.SetValue("Depend85", new byte[] { 71, 0 }, RegistryValueKind.Binary);
            }
            if (textBoxProgram7.Text == "")
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Depend86");
            else
            {
                RegistryKey k_rkInit7 = Registry.LocalMachine.OpenSubKey("init", true);
                k_rkInit7.SetValue("Depend86", new byte[] { 71, 0 }, RegistryValueKind.Binary);
            }

            if (textBoxProgram8.Text == "")
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Depend87");
            else
            {
                RegistryKey k_rkInit8 = Registry.LocalMachine.OpenSubKey("init", true);
                k_rkInit8.SetValue("Depend87", new byte[] { 71, 0 }, RegistryValueKind.Binary);
            }

            if (textBoxProgram9.Text == "")
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Depend88");
            else
            {
                RegistryKey k_rkInit9 = Registry.LocalMachine.OpenSubKey("init", true);
                k_rkInit9.SetValue("Depend88", new byte[] { 71, 0 }, RegistryValueKind.Binary);
            }

            if (textBoxProgram10.Text == "")
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Depend89");
            else
            {
                RegistryKey k_rkInit10 = Registry.LocalMachine.OpenSubKey("init", true);
                k_rkInit10.SetValue("Depend89", new byte[] { 71, 0 }, RegistryValueKind.Binary);
            }

            // A delay of exactly "0" registers the program under init\Launch. Any other text
            // registers it under DelayAutoExe instead. The entry on the other side is deleted, so
            // each program is listed in only one place. A text such as "00" counts as delayed.
            if (textBoxdelay11.Text == "0")
            {
                SetReg("HKEY_LOCAL_MACHINE\\init\\Launch80", textBoxProgram1.Text, textBoxProgram1.Text.Length);
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\DelayAutoExe\\app0");
            }
            else
            {
                SetReg("HKEY_LOCAL_MACHINE\\DelayAutoExe\\app0", textBoxProgram1.Text, textBoxProgram1.Text.Length);
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Launch80");
                // The delay check box is ticked as soon as any one program has a delay.
                checkBoxDelay.Checked = true;
            }

            if (textBoxdelay12.Text == "0")
            {
                SetReg("HKEY_LOCAL_MACHINE\\init\\Launch81", textBoxProgram2.Text, textBoxProgram2.Text.Length);
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\DelayAutoExe\\app1");
            }
            else
            {
                SetReg("HKEY_LOCAL_MACHINE\\DelayAutoExe\\app1", textBoxProgram2.Text, textBoxProgram2.Text.Length);
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Launch81");
                checkBoxDelay.Checked = true;
            }

            if (textBoxdelay13.Text == "0")
            {
                SetReg("HKEY_LOCAL_MACHINE\\init\\Launch82", textBoxProgram3.Text, textBoxProgram3.Text.Length);
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\DelayAutoExe\\app2");
            }
            else
            {
                SetReg("HKEY_LOCAL_MACHINE\\DelayAutoExe\\app2", textBoxProgram3.Text, textBoxProgram3.Text.Length);
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Launch82");
                checkBoxDelay.Checked = true;
            }

            if (textBoxdelay14.Text == "0")
            {
                SetReg("HKEY_LOCAL_MACHINE\\init\\Launch83", textBoxProgram4.Text, textBoxProgram4.Text.Length);
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\DelayAutoExe\\app3");
            }
            else
            {
                SetReg("HKEY_LOCAL_MACHINE\\DelayAutoExe\\app3", textBoxProgram4.Text, textBoxProgram4.Text.Length);
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Launch83");
                checkBoxDelay.Checked = true;
            }

            if (textBoxdelay15.Text == "0")
            {
                SetReg("HKEY_LOCAL_MACHINE\\init\\Launch84", textBoxProgram5.Text, textBoxProgram5.Text.Length);
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\DelayAutoExe\\app4");
            }
            else
            {
                SetReg("HKEY_LOCAL_MACHINE\\DelayAutoExe\\app4", textBoxProgram5.Text, textBoxProgram5.Text.Length);
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Launch84");
                checkBoxDelay.Checked = true;
            }

            if (textBoxdelay16.Text == "0")
            {
                SetReg("HKEY_LOCAL_MACHINE\\init\\Launch85", textBoxProgram6.Text, textBoxProgram6.Text.Length);
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\DelayAutoExe\\app5");
            }
            else
            {
                SetReg("HKEY_LOCAL_MACHINE\\DelayAutoExe\\app5", textBoxProgram6.Text, textBoxProgram6.Text.Length);
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Launch85");
                checkBoxDelay.Checked = true;
            }

            if (textBoxdelay17.Text == "0")
            {
                SetReg("HKEY_LOCAL_MACHINE\\init\\Launch86", textBoxProgram7.Text, textBoxProgram7.Text.Length);
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\DelayAutoExe\\app6");
            }
            else
            {
                SetReg("HKEY_LOCAL_MACHINE\\DelayAutoExe\\app6", textBoxProgram7.Text, textBoxProgram7.Text.Length);
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Launch86");
                checkBoxDelay.Checked = true;
            }

            if (textBoxdelay18.Text == "0")
            {
                SetReg("HKEY_LOCAL_MACHINE\\init\\Launch87", textBoxProgram8.Text, textBoxProgram8.Text.Length);
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\DelayAutoExe\\app7");
            }
            else
            {
                SetReg("HKEY_LOCAL_MACHINE\\DelayAutoExe\\app7", textBoxProgram8.Text, textBoxProgram8.Text.Length);
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Launch87");
                checkBoxDelay.Checked = true;
            }

            if (textBoxdelay19.Text == "0")
            {
                SetReg("HKEY_LOCAL_MACHINE\\init\\Launch88", textBoxProgram9.Text, textBoxProgram9.Text.Length);
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\DelayAutoExe\\app8");
            }
            else
            {
                SetReg("HKEY_LOCAL_MACHINE\\DelayAutoExe\\app8", textBoxProgram9.Text, textBoxProgram9.Text.Length);
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Launch88");
                checkBoxDelay.Checked = true;
            }

            if (textBoxdelay20.Text == "0")
            {
                SetReg("HKEY_LOCAL_MACHINE\\init\\Launch89", textBoxProgram10.Text, textBoxProgram10.Text.Length);
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\DelayAutoExe\\app9");
            }
            else
            {
                SetReg("HKEY_LOCAL_MACHINE\\DelayAutoExe\\app9", textBoxProgram10.Text, textBoxProgram10.Text.Length);
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Launch89");
                checkBoxDelay.Checked = true;
            }

            // The check box is cleared again only when all ten delays are exactly "0", so after
            // this step it reflects the final state.
            if (textBoxdelay11.Text == "0" && textBoxdelay12.Text == "0" && textBoxdelay13.Text == "0" 
                && textBoxdelay14.Text == "0" && textBoxdelay15.Text == "0" && textBoxdelay16.Text == "0" 
                && textBoxdelay17.Text == "0" && textBoxdelay18.Text == "0" && textBoxdelay19.Text == "0" 
                && textBoxdelay20.Text == "0")
                    checkBoxDelay.Checked = false;

            // All ten delay times are always written, including zeros. uint.Parse throws on empty,
            // negative or non-numeric text. Because this runs after the Launch and DelayAutoExe
            // entries are written, those entries stay changed even if a parse fails here.
            SetReg("HKEY_LOCAL_MACHINE\\DelayAutoExe\\DelayTime1", uint.Parse(textBoxdelay11.Text));
            SetReg("HKEY_LOCAL_MACHINE\\DelayAutoExe\\DelayTime2", uint.Parse(textBoxdelay12.Text));
            SetReg("HKEY_LOCAL_MACHINE\\DelayAutoExe\\DelayTime3", uint.Parse(textBoxdelay13.Text));
            SetReg("HKEY_LOCAL_MACHINE\\DelayAutoExe\\DelayTime4", uint.Parse(textBoxdelay14.Text));
            SetReg("HKEY_LOCAL_MACHINE\\DelayAutoExe\\DelayTime5", uint.Parse(textBoxdelay15.Text));
            SetReg("HKEY_LOCAL_MACHINE\\DelayAutoExe\\DelayTime6", uint.Parse(textBoxdelay16.Text));
            SetReg("HKEY_LOCAL_MACHINE\\DelayAutoExe\\DelayTime7", uint.Parse(textBoxdelay17.Text));
            SetReg("HKEY_LOCAL_MACHINE\\DelayAutoExe\\DelayTime8", uint.Parse(textBoxdelay18.Text));
            SetReg("HKEY_LOCAL_MACHINE\\DelayAutoExe\\DelayTime9", uint.Parse(textBoxdelay19.Text));
            SetReg("HKEY_LOCAL_MACHINE\\DelayAutoExe\\DelayTime10", uint.Parse(textBoxdelay20.Text));
        }

        /// <summary>
        /// Only resets the form to no programs and zero delays. The registry is left unchanged
        /// until the settings button is pressed.
        /// </summary>
        private void buttonAutoExecutionClean_Click(object sender, EventArgs e)
        {
            textBoxProgram1.Text = "";
            textBoxProgram2.Text = "";
            textBoxProgram3.Text = "";
            textBoxProgram4.Text = "";
            textBoxProgram5.Text = "";
            textBoxProgram6.Text = "";
            textBoxProgram7.Text = "";
            textBoxProgram8.Text = "";
            textBoxProgram9.Text = "";
            textBoxProgram10.Text = "";
            textBoxdelay11.Text = "0";
            textBoxdelay12.Text = "0";
            textBoxdelay13.Text = "0";
            textBoxdelay14.Text = "0";
            textBoxdelay15.Text = "0";
            textBoxdelay16.Text = "0";
            textBoxdelay17.Text = "0";
            textBoxdelay18.Text = "0";
            textBoxdelay19.Text = "0";
            textBoxdelay20.Text = "0";
            checkBoxDelay.Checked = false;
        }

        /// <summary>
        /// Opens the NDIS device and asks it to rebind the named adapter, so new address settings
        /// take effect. Returns false if the open or the request fails.
        /// </summary>
        public static bool ApplyIpAddress(string EtherCardName) 
        {
            int hFile = CreateFile(EtherCardFileName, 0, 0, 0, 3, FILE_ATTRIBUTE_NORMAL, -1);

            if (hFile == -1)
            {
                return false;
            }

            byte[] EtherCardChar = System.Text.Encoding.Default.GetBytes(EtherCardName);

            // The input size is counted in bytes of the UTF-16 name plus a two-byte terminator.
            // For example, "PCI\E1" has 6 characters and gives 14 bytes.
            if (DeviceIoControl(hFile, IOCTL_NDIS_REBIND_ADAPTER, EtherCardName, (EtherCardName.Length * 2) + 2, null, 0, 0, 0) == 0) 
            {
                // The handle is closed on both the failure path and the success path.
                CloseHandle(hFile);
                return false;
            }

            CloseHandle(hFile);

            return true;
        }

        private void radioButtonDHCP1_CheckedChanged(object sender, EventArgs e)
        {
            // When enable DHCP, the manual setting will be disabled.
            if (radioButtonDHCP1.Checked)
            {                  
                textBoxIPAddress1.ReadOnly = true;
                textBoxMask1.ReadOnly = true;
                textBoxGateway1.ReadOnly = true;
                textBoxDNS1.ReadOnly = true;
            }
            else
            {
                textBoxIPAddress1.ReadOnly = false;
                textBoxMask1.ReadOnly = false;
                textBoxGateway1.ReadOnly = false;
                textBoxDNS1.ReadOnly = false;
            }
        }

        /// <summary>
        /// Does the same as the first adapter's handler, for the second adapter's fields.
        /// </summary>
        private void radioButtonDHCP2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonDHCP2.Checked)
            {
                textBoxIPAddress2.ReadOnly = true;
                textBoxMask2.ReadOnly = true;
                textBoxGateway2.ReadOnly = true;
                textBoxDNS2.ReadOnly = true;
            }
            else
            {
                textBoxIPAddress2.ReadOnly = false;
                textBoxMask2.ReadOnly = false;
                textBoxGateway2.ReadOnly = false;
                textBoxDNS2.ReadOnly = false;
            }
        }
    }
}
