/*
 * Shows hardware and software details of the device in a Windows Forms dialog and edits its
 * auto-start and network settings. ScanSlot, the version getters and GetCPLDVersion read values
 * through the PACNET system, registry and UART calls and put the results into text boxes. The
 * auto-execution handlers take up to ten program paths and ten delay times from the form and check
 * every delay first. They then place each program in either the init launch list or the
 * DelayAutoExe list, and call RegSave on HKEY_LOCAL_MACHINE when radioButton2 is checked.
 * ApplyIpAddress asks an adapter to rebind through DeviceIoControl, and the DHCP radio handlers
 * lock or unlock the static address fields.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PACNET;

namespace XPAC_Utility
{
    public partial class PAC_Utility : Form
    {

        private void SetReg(string KeyName, uint Val)
        {
            // Writes Val as a DWORD under the full key path; the auto-execution handler calls this
            // two-argument form for each DelayTimeN value.
            PAC_Reg.RegSetDWORD(KeyName, Val);
        }

        private bool FindReg(string KeyName)
        {
            // Returns whether the given key path exists, as reported by PAC_Reg.
            return PAC_Reg.RegKeyExist(KeyName);
        }

        /// <summary>
        /// Fills the slot text boxes by CPU type. Both arrays are indexed by slot number, so slot i
        /// always maps to textBoxSlot[i] and labelSlot[i]. Only LX800/ATOM and WP9xxx/VPx231 look
        /// up modules. WP523x and every other value just enable or disable boxes.
        /// </summary>
        private void ScanSlot()
        {
            int i;
            // Both arrays are built fresh on each call from the designer controls, so index i
            // always means the same physical slot in every branch below.
            TextBox[] textBoxSlot = new TextBox[8] { textBoxSlot0, textBoxSlot1, textBoxSlot2, textBoxSlot3, textBoxSlot4, textBoxSlot5, textBoxSlot6, textBoxSlot7 };
            Label[] labelSlot = new Label[8] { labelSlot0, labelSlot1, labelSlot2, labelSlot3, labelSlot4, labelSlot5, labelSlot6, labelSlot7 };

            byte[] getModuleInfo;
            String info;
            int slot_num;

            if (iCPUType == PAC_Type.LX800 || iCPUType == PAC_Type.ATOM)
			{
                // Slot 0 is hidden on these CPU types, and the loop starts at 1 so it never
                // queries that slot.
                labelSlot0.Visible = false;     // Turn off Slot0
                textBoxSlot0.Visible = false;   // Turn off Slot0
                for (i = 1; i < 8; i++)			// Slot0 reserved
				{
                    textBoxSlot[i].Text = " ";
                    // A 30-character buffer is passed by ref so GetModuleName can put the module
                    // name into it.
                    String strModuleName = new String(' ', 30);
                    slot_num = Sys.GetModuleName((byte)i, ref strModuleName);
                    if (slot_num == 0xFF)
					{
                        // For a slot the name lookup can't resolve, the module is asked directly
                        // over a UART opened with an empty port name.
                        IntPtr p_hPort = UART.Open("");
                        // Only a positive handle counts as opened; zero or a negative value shows
                        // "OPEN ERR!" in that slot's box instead.
                        if (p_hPort.ToInt32() > 0)
                        {
                            getModuleInfo = new byte[32];
                            // The slot has to be selected before SendCmd, or the "$00M" query goes
                            // to whichever slot was selected last.
                            Sys.ChangeSlot(Convert.ToByte(i));
                            UART.SendCmd(p_hPort, MISC.AnsiString("$00M"), getModuleInfo);
                            info = MISC.WideString(getModuleInfo);
                            // The first three characters of the reply are dropped and the rest is
                            // shown as the module text.
                            textBoxSlot[i].Text = info.Substring(3);
                            UART.Close(p_hPort);
                            // The reply buffer is cleared after each read, although a new 32-byte
                            // array is allocated for every slot anyway.
                            for (int j = 0; j < 32; j++)
                                getModuleInfo[j] = 0x00;
                        }
                        else
                        {
                            textBoxSlot[i].Text = "OPEN ERR!";
                        }
                    }
                    else if (slot_num > 0)
                    {
                        // A positive return other than 0xFF means the lookup found a name; a
                        // return of 0 leaves the box holding the single space set above.
                        textBoxSlot[i].Text = strModuleName;
                        strModuleName = " ";
                    }

                }//for
			}
			else if (iCPUType == PAC_Type.WP9xxx || iCPUType == PAC_Type.VPx231)
			{
                // Boxes from the reported slot count up to 7 are hidden. For example, a count of 3
                // hides boxes 3 to 7 and scans slots 0 to 2.
                for (i = Sys.GetSlotCount(); i < 8; i++)
                {
                    textBoxSlot[i].Visible = false;// Turn off textBoxSlot
                    labelSlot[i].Visible = false; // Turn off LabelSlot
                }
                int SlotCount = Sys.GetSlotCount();
                // The count is capped at 8 so the scan never indexes past the eight-element
                // control arrays; with a count above 8 the hiding loop above doesn't run either.
                if (SlotCount > 8)
                {
                    SlotCount = 8;
                }
                for (i = 0; i < SlotCount; i++)
                {
                    textBoxSlot[i].Text = " "; //Clean textbox
                    String strModuleName = new String(' ', 30);
                    // Unlike the LX800/ATOM branch, this scan starts at slot 0 and keeps it
                    // visible.
                    if (0xFF == (slot_num = Sys.GetModuleName((byte)i, ref strModuleName))) //0xFF:Unknow module;0x00:Empty
                    {
                        IntPtr p_hPort = UART.Open("");
                        if (p_hPort.ToInt32() > 0)
                        {
                            getModuleInfo = new byte[32];
                            Sys.ChangeSlot(Convert.ToByte(i));
                            UART.SendCmd(p_hPort, MISC.AnsiString("$00M"), getModuleInfo);
                            info = MISC.WideString(getModuleInfo);
                            textBoxSlot[i].Text = info.Substring(3);
                            UART.Close(p_hPort);
                            for (int j = 0; j < 32; j++)
                                getModuleInfo[j] = 0x00;
                        }
                        else
                        {
                            textBoxSlot[i].Text = "OPEN ERR!";
                        }
                    }
                    else if (slot_num > 0)
                    {
                        textBoxSlot[i].Text = strModuleName;
                        strModuleName = " ";
                    }
                }//for
            }//if
            else if (iCPUType == PAC_Type.WP523x)
			{
                // Only slot 1 is kept usable, and its text is cleared; boxes 2 to 7 are disabled,
                // and slot 0 is not touched.
                for (i = 1; i < 8; i++)  //Slot 2..7 disabled
                {
                    if (i != 1)
                    {
                        textBoxSlot[i].Enabled = false;
                    }
                    else
					{
                        textBoxSlot[i].Text = "";
					}
                }
			}
			else
			{
                // Any other CPU type disables boxes 1 to 7 and leaves slot 0 as it is.
                for (i = 1; i < 8; i++)
				{
                    textBoxSlot[i].Enabled = false;
				}
			}
        }
      
        private void GetEbootVersion()
        {
            // A 64-character buffer of null characters goes to the build date call and is then
            // shown after the version string.
            String date = new String('\0', 64);
            _GetEbootBuild_DATE_TIME(null, date);

            // The result reads as the boot loader version, then " , ", then the date buffer.
            textBoxEbootVersion.Text = Sys.GetEbootVersion() + " , " + date;
        }

    
	  private void GetOSVersion()
	  {
            // This is the same kind of 64-character date buffer as in GetEbootVersion, here passed
            // to the OS build date call.
            String date = new String('\0', 64);
			
            _GetOSBuild_DATE_TIME(null, date);  //Get OS data and time

            String verStr = Sys.GetOSVersion();
            String verStr1 = ""; 
            // A dot goes between every pair of characters of the raw version string. For example,
            // "600" becomes "6.0.0", and a one-character string gets no dot.
            for (int i = 0; i < verStr.Length; i++)
			{
                verStr1 += verStr.Substring(i, 1);
				if (i + 1 != verStr.Length)
                {
                    verStr1 += ".";
                }
            }	
            textBoxOS.Text =  verStr1+ " , " + date;
        }

        private void GetDotNetCFVersion()
        {
            // The number of values under the .NETCompactFramework key decides whether one version
            // or the larger of two is shown.
            uint sum = PAC_Reg.RegCountValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\.NETCompactFramework");
            String ver1= new String(' ',16);
            String ver2= new String(' ',16);
            
            // With exactly one value, index 0 is shown as read. Every other count, zero included,
            // reads indexes 0 and 1.
            if (sum == 0x01)
            {
                PAC_Reg.RegGetValueByIndex("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\.NETCompactFramework", 0, ver1);
                textBoxNETCF.Text = ver1;
            }
            else
            {
                PAC_Reg.RegGetValueByIndex("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\.NETCompactFramework", 0, ver1);
                PAC_Reg.RegGetValueByIndex("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\.NETCompactFramework", 1, ver2);
                // Only the first character of each value is compared as a number. For example,
                // "2.0…" against "3.5…" gives 2 > 3 false, so ver2 is shown; a tie also shows
                // ver2.
                if (Convert.ToInt32(ver1.Substring(0, 1)) > Convert.ToInt32(ver2.Substring(0, 1)))
                {
                    textBoxNETCF.Text = ver1;
                }
                else
                {
                    textBoxNETCF.Text = ver2;
                }
            }
        }

        private void GetSQLVersion()
        {
            String data = new String(' ', 32);
            // The Version string of the v3.5 key is read into a 32-space buffer with a
            // 32-character limit and shown as it comes back.
            PAC_Reg.RegGetString("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Microsoft SQL Server Compact Edition\\v3.5\\Version", data, 32);
            textBoxSQL.Text = data;
        }

        private int GetCPLDVersion()  // Check CPLD 
        {
            // Only the high nibble of the byte read from port 0xD800 is kept, giving 0 to 15. For
            // example, 0x37 masks to 0x30 and shifts to 3.
            return ((Sys.inp(0xD800) & 0xF0) >> 4);
        }

        /************************************* UI API ***************************************/

        private void buttonBrowse1_Click(object sender, System.EventArgs e)
        {
            // Each Browse button fills its matching program box; a cancelled dialog sets the box
            // to an empty string.
            textBoxProgram1.Text = OpenDlgEXE();
        }

        private void buttonBrowse2_Click(object sender, System.EventArgs e)
        {
            textBoxProgram2.Text = OpenDlgEXE();
        }

        private void buttonBrowse3_Click(object sender, System.EventArgs e)
        {
            textBoxProgram3.Text = OpenDlgEXE();
        }

        private void buttonBrowse4_Click(object sender, System.EventArgs e)
        {
            textBoxProgram4.Text = OpenDlgEXE();
        }

        private void buttonBrowse5_Click(object sender, System.EventArgs e)
        {
            textBoxProgram5.Text = OpenDlgEXE();
        }

        private void buttonBrowse6_Click(object sender, System.EventArgs e)
        {
            textBoxProgram6.Text = OpenDlgEXE();
        }

        private void buttonBrowse7_Click(object sender, System.EventArgs e)
        {
            textBoxProgram7.Text = OpenDlgEXE();   
        }

        private void buttonBrowse8_Click(object sender, System.EventArgs e)
        {
            textBoxProgram8.Text = OpenDlgEXE();    
        }

        private void buttonBrowse9_Click(object sender, System.EventArgs e)
        {
            textBoxProgram9.Text = OpenDlgEXE();   
        }

        private void buttonBrowse10_Click(object sender, System.EventArgs e)
        {
            textBoxProgram10.Text = OpenDlgEXE();
        }

        public String OpenDlgEXE()
        {
            // The default stays "" when the user cancels, so callers see an empty path, which the
            // auto-execution save treats as "no program".
            String filePath = "";
            //Create an Instance of the Open File Dialog Class
            OpenFileDialog openFileDialog1 = new OpenFileDialog() ;

            //Set up Filtering to look for only exe and bat files
            openFileDialog1.Filter =  "exe files (*.exe)|*.exe| bat files (*.bat)|*.bat";
            
            try
            {
                // Only an OK result takes the chosen FileName; any other result keeps the empty
                // default.
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    filePath = openFileDialog1.FileName;
                }
            }
            catch (ArgumentException exception)
            {
                // An ArgumentException from the dialog is reported to the user and gives null
                // instead of "".
                MessageBox.Show("Unable to load file: " + exception.Message);
                filePath = null;
            }
            // The dialog is disposed once a result or an ArgumentException has been handled.
            openFileDialog1.Dispose();
            return filePath;
        }

        private void buttonAutoExecutionSetting_Click(object sender, System.EventArgs e)
        {
            // Every delay is checked before anything is written, so a delay that is no whole
            // number of seconds leaves the registry as it was.
            foreach (TextBox delay in DelayTimeBoxes())
            {
                uint seconds;
                // A value that isn't a non-negative whole number fitting in a uint, such as "",
                // "-1" or "2.5", stops the whole save with a warning.
                if (!uint.TryParse(delay.Text, out seconds))
                {
                    MessageBox.Show("The delay time should be a whole number of seconds!", "Warning !");
                    return;
                }
            }
            // For the Auto Program 1
            if (textBoxProgram1.Text == "")
            {
                // Program k maps to Depend(79+k), Launch(79+k), app(k-1) and DelayTime k. For
                // example, program 4 uses Depend83, Launch83 or app3, and DelayTime4. An empty
                // path removes its Depend value.
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Depend80");
            }
            else
            {
                // A non-empty path writes the same two-byte binary value under HKLM\init; the
                // subkey is opened writable and closed again for each program.
                Microsoft.Win32.RegistryKey Depend80key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("init", true);
                Depend80key.SetValue("Depend80", new byte[] { 0x47, 0x00 }, Microsoft.Win32.RegistryValueKind.Binary);
                Depend80key.Close();

            }
            // For the Auto Program 2
            if (textBoxProgram2.Text == "")
            {
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Depend81");
            }
            else
            {
                Microsoft.Win32.RegistryKey Depend81key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("init", true);
                Depend81key.SetValue("Depend81", new byte[] { 0x47, 0x00 }, Microsoft.Win32.RegistryValueKind.Binary);
                Depend81key.Close();
            }
            // For the Auto Program 3
            if (textBoxProgram3.Text == "")
            {
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Depend82");
            }
            else
            {
                Microsoft.Win32.RegistryKey Depend82key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("init", true);
                Depend82key.SetValue("Depend82", new byte[] { 0x47, 0x00 }, Microsoft.Win32.RegistryValueKind.Binary);
                Depend82key.Close();
            }
            // For the Auto Program 4
            if (textBoxProgram4.Text == "")
            {
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Depend83");
            }
            else
            {
                Microsoft.Win32.RegistryKey Depend83key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("init", true);
                Depend83key.SetValue("Depend83", new byte[] { 0x47, 0x00 }, Microsoft.Win32.RegistryValueKind.Binary);
                Depend83key.Close();
            }
            // For the Auto Program 5
            if (textBoxProgram5.Text == "")
            {
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Depend84");
            }
            else
            {
                Microsoft.Win32.RegistryKey Depend84key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("init", true);
                Depend84key.SetValue("Depend84", new byte[] { 0x47, 0x00 }, Microsoft.Win32.RegistryValueKind.Binary);
                Depend84key.Close();
            }
            // For the Auto Program 6
            if (textBoxProgram6.Text == "")
            {
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Depend85");
            }
            else
            {
                Microsoft.Win32.RegistryKey Depend85key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("init", true);
                Depend85key.SetValue("Depend85", new byte[] { 0x47, 0x00 }, Microsoft.Win32.RegistryValueKind.Binary);
                Depend85key.Close();
            }
            // For the Auto Program 7
            if (textBoxProgram7.Text == "")
            {
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Depend86");
            }
            else
            {
                Microsoft.Win32.RegistryKey Depend86key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("init", true);
                Depend86key.SetValue("Depend86", new byte[] { 0x47, 0x00 }, Microsoft.Win32.RegistryValueKind.Binary);
                Depend86key.Close();
            }
            // For the Auto Program 8
            if (textBoxProgram8.Text == "")
            {
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Depend87");
            }
            else
            {
                Microsoft.Win32.RegistryKey Depend87key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("init", true);
                Depend87key.SetValue("Depend87", new byte[] { 0x47, 0x00 }, Microsoft.Win32.RegistryValueKind.Binary);
                Depend87key.Close();
            }
            // For the Auto Program 9
            if (textBoxProgram9.Text == "")
            {
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Depend88");
            }
            else
            {
                Microsoft.Win32.RegistryKey Depend88key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("init", true);
                Depend88key.SetValue("Depend88", new byte[] { 0x47, 0x00 }, Microsoft.Win32.RegistryValueKind.Binary);
                Depend88key.Close();
            }
            // For the Auto Program 10
            if (textBoxProgram10.Text == "")
            {
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Depend89");
            }
            else
            {
                Microsoft.Win32.RegistryKey Depend89key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("init", true);
                Depend89key.SetValue("Depend89", new byte[] { 0x47, 0x00 }, Microsoft.Win32.RegistryValueKind.Binary);
                Depend89key.Close();
            }


            // For the DelayTime = 0
            if (textBoxdelay11.Text == "0")
            {
                //Auto Program 1
                SetReg("HKEY_LOCAL_MACHINE\\init\\Launch80", textBoxProgram1.Text, textBoxProgram1.Text.Length);
                // A zero delay puts the path in the init Launch list and deletes the app entry
                // under DelayAutoExe, so one program is never listed in both places.
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\DelayAutoExe\\app0");
            }
            else
            {
                //Auto Program 1
                SetReg("HKEY_LOCAL_MACHINE\\DelayAutoExe\\app0", textBoxProgram1.Text, textBoxProgram1.Text.Length);
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Launch80");
                // The checkbox is only ever set here; the all-zero test below is what clears it
                // again.
                checkBoxDelay.Checked = true;
            }

            if (textBoxdelay12.Text == "0")
            {
                //Auto Program 2
                SetReg("HKEY_LOCAL_MACHINE\\init\\Launch81", textBoxProgram2.Text, textBoxProgram2.Text.Length);
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\DelayAutoExe\\app1");
            }
            else
            {
                //Auto Program 2
                SetReg("HKEY_LOCAL_MACHINE\\DelayAutoExe\\app1", textBoxProgram2.Text, textBoxProgram2.Text.Length);
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Launch81");
                checkBoxDelay.Checked = true;
            }

            if (textBoxdelay13.Text == "0")
            {
                //Auto Program 3
                SetReg("HKEY_LOCAL_MACHINE\\init\\Launch82", textBoxProgram3.Text, textBoxProgram3.Text.Length);
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\DelayAutoExe\\app2");
            }
            else
            {
                //Auto Program 3
                SetReg("HKEY_LOCAL_MACHINE\\DelayAutoExe\\app2", textBoxProgram3.Text, textBoxProgram3.Text.Length);
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Launch82");
                checkBoxDelay.Checked = true;
            }

            if (textBoxdelay14.Text == "0")
            {
                //Auto Program 4
                SetReg("HKEY_LOCAL_MACHINE\\init\\Launch83", textBoxProgram4.Text, textBoxProgram4.Text.Length);
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\DelayAutoExe\\app3");
            }
            else
            {
                //Auto Program 4
                SetReg("HKEY_LOCAL_MACHINE\\DelayAutoExe\\app3", textBoxProgram4.Text, textBoxProgram4.Text.Length);
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Launch83");
                checkBoxDelay.Checked = true;
            }

            if (textBoxdelay15.Text == "0")
            {
                //Auto Program 5
                SetReg("HKEY_LOCAL_MACHINE\\init\\Launch84", textBoxProgram5.Text, textBoxProgram5.Text.Length);
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\DelayAutoExe\\app4");
            }
            else
            {
                //Auto Program 5
                SetReg("HKEY_LOCAL_MACHINE\\DelayAutoExe\\app4", textBoxProgram5.Text, textBoxProgram5.Text.Length);
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Launch84");
                checkBoxDelay.Checked = true;
            }

            if (textBoxdelay16.Text == "0")
            {
                //Auto Program 6
                SetReg("HKEY_LOCAL_MACHINE\\init\\Launch85", textBoxProgram6.Text, textBoxProgram6.Text.Length);
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\DelayAutoExe\\app5");
            }
            else
            {
                //Auto Program 6
                SetReg("HKEY_LOCAL_MACHINE\\DelayAutoExe\\app5", textBoxProgram6.Text, textBoxProgram6.Text.Length);
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Launch85");
                checkBoxDelay.Checked = true;
            }

            if (textBoxdelay17.Text == "0")
            {
                //Auto Program 7
                SetReg("HKEY_LOCAL_MACHINE\\init\\Launch86", textBoxProgram7.Text, textBoxProgram7.Text.Length);
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\DelayAutoExe\\app6");
            }
            else
            {
                //Auto Program 7
                SetReg("HKEY_LOCAL_MACHINE\\DelayAutoExe\\app6", textBoxProgram7.Text, textBoxProgram7.Text.Length);
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Launch86");
                checkBoxDelay.Checked = true;
            }

            if (textBoxdelay18.Text == "0")
            {
                //Auto Program 8
                SetReg("HKEY_LOCAL_MACHINE\\init\\Launch87", textBoxProgram8.Text, textBoxProgram8.Text.Length);
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\DelayAutoExe\\app7");
            }
            else
            {
                //Auto Program 8
                SetReg("HKEY_LOCAL_MACHINE\\DelayAutoExe\\app7", textBoxProgram8.Text, textBoxProgram8.Text.Length);
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Launch87");
                checkBoxDelay.Checked = true;
            }

            if (textBoxdelay19.Text == "0")
            {
                //Auto Program 9
                SetReg("HKEY_LOCAL_MACHINE\\init\\Launch88", textBoxProgram9.Text, textBoxProgram9.Text.Length);
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\DelayAutoExe\\app8");
            }
            else
            {
                //Auto Program 9
                SetReg("HKEY_LOCAL_MACHINE\\DelayAutoExe\\app8", textBoxProgram9.Text, textBoxProgram9.Text.Length);
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Launch88");
                checkBoxDelay.Checked = true;
            }

            if (textBoxdelay20.Text == "0")
            {
                //Auto Program10
                SetReg("HKEY_LOCAL_MACHINE\\init\\Launch89", textBoxProgram10.Text, textBoxProgram10.Text.Length);
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\DelayAutoExe\\app9");
            }
            else
            {
                //Auto Program10
                SetReg("HKEY_LOCAL_MACHINE\\DelayAutoExe\\app9", textBoxProgram10.Text, textBoxProgram10.Text.Length);
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Launch89");
                checkBoxDelay.Checked = true;
            }

            // When all ten delays are exactly "0", the checkbox set by any branch above is
            // cleared. With one or more non-"0" delays it stays ticked.
            if (textBoxdelay11.Text == "0"
                && textBoxdelay12.Text == "0"
                && textBoxdelay13.Text == "0"
                && textBoxdelay14.Text == "0"
                && textBoxdelay15.Text == "0"
                && textBoxdelay16.Text == "0"
                && textBoxdelay17.Text == "0"
                && textBoxdelay18.Text == "0"
                && textBoxdelay19.Text == "0"
                && textBoxdelay20.Text == "0")
            {
                checkBoxDelay.Checked = false;


            }

            //Save DelayTime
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

            // RegSave on HKEY_LOCAL_MACHINE is called only when radioButton2 is checked, followed
            // by a message that closes itself after 2000 ms.
            if (radioButton2.Checked)
            {
                PAC_Reg.RegSave("HKEY_LOCAL_MACHINE");
                AutoCloseMsgBox.Show("Registry save", "System Message", 2000);
            }
        }

        private void buttonAutoExecutionClean_Click(object sender, System.EventArgs e)
        {
            //Auto Program
            textBoxProgram1.Text = ("");
            textBoxProgram2.Text = ("");
            textBoxProgram3.Text = ("");
            textBoxProgram4.Text = ("");
            textBoxProgram5.Text = ("");
            textBoxProgram6.Text = ("");
            textBoxProgram7.Text = ("");
            textBoxProgram8.Text = ("");
            textBoxProgram9.Text = ("");
            textBoxProgram10.Text = ("");
            //Delay Time
            textBoxdelay11.Text = ("0");
            textBoxdelay12.Text = ("0");
            textBoxdelay13.Text = ("0");
            textBoxdelay14.Text = ("0");
            textBoxdelay15.Text = ("0");
            textBoxdelay16.Text = ("0");
            textBoxdelay17.Text = ("0");
            textBoxdelay18.Text = ("0");
            textBoxdelay19.Text = ("0");
            textBoxdelay20.Text = ("0");
            //Auto Program Execution checkbox
            checkBoxDelay.Checked = false;
        }

        // Apply IPAddress
        public static bool ApplyIpAddress(string EtherCardName)
        {
            // Restart Etherner Device
            int hDevice = CreateFile(EtherCardFileName, 0, 0, 0, 0x03, FILE_ATTRIBUTE_NORMAL, -1);

            // An invalid handle gives false at once, with nothing to close.
            if (hDevice == -1)
            {
                return false;
            }

            // The input size is the name's UTF-16 byte count plus two bytes for the terminating
            // null. For example, a 5-character name gives 12 bytes. A zero return from the call
            // means failure.
            if (DeviceIoControl(hDevice, IOCTL_NDIS_REBIND_ADAPTER, EtherCardName, (EtherCardName.Length * 2 + 2), null, 0, 0, 0) == 0)
            {
                // The handle is closed on the failure path as well as on success, so no return
                // path leaves it open.
                CloseHandle(hDevice);
                return false;
            }
            CloseHandle(hDevice);
            return true;
        }

        /// <summary>
        /// Radio Button Event for LAN1 
        /// </summary>
        private void radioButtonDHCP1_CheckedChanged(object sender, EventArgs e)
        {
            // With DHCP selected, the four LAN1 address fields become read-only; clearing it makes
            // them editable again.
            if (radioButtonDHCP1.Checked == true)
            {
                //IP_Setting1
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
        /// Radio Button Event for LAN2 
        /// </summary>
        private void radioButtonDHCP2_CheckedChanged(object sender, EventArgs e)
        {
            // This is the same lock and unlock rule as LAN1, applied to the four LAN2 fields.
            if (radioButtonDHCP2.Checked == true)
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
