/*
 * Runs the Display and IP Config pages. The slider value and the comboBox1 index pick a size and a
 * rate from tables chosen by iCPUType, so these tables must keep the lengths and order that
 * InitDisplay gave the controls. buttonDisplay_Click parses the chosen size and writes it in the
 * registry layout of the CPU type. Each IP button picks an adapter key by CPU type and passes its
 * own page controls to SetIPConfig. SetIPConfig writes each TCP/IP field through SetAddress, then
 * either saves the hive and reboots or calls SaveIfManual and ApplyIpAddress for the adapter.
 */
using System;
using System.Windows.Forms;
using PACNET;

namespace XPAC_Utility
{
    public partial class PAC_Utility : Form
    {
        /************************************* Display ***************************************/

        /// <summary>
        /// The size at each slider position, as ReadDisplay tells them apart for the CPU type.
        /// </summary>
        private string[] DisplaySizes()
        {
            // Entry 0 is an empty string, so slider position 0 labels no size. The lists differ in
            // length, so InitDisplay sets the slider maximum from whichever list the CPU type
            // gets.
            if (iCPUType == PAC_Type.WP523x || iCPUType == PAC_Type.WP9xxx)
                return new string[] { "", "640 x 480", "800 x 480", "800 x 600", "1024 x 768" };
            else if (iCPUType == PAC_Type.ATOM)
                return new string[] { "", "640 x 480", "800 x 600", "1024 x 768", "1280 x 1024", "1400 x 1050" };
            else
                return new string[] { "", "640 x 480", "800 x 600", "1024 x 768", "1152 x 864", "1280 x 1024" };
        }

        /// <summary>
        /// The refresh rate at each comboBox1 index, as ReadDisplay tells them apart.
        /// </summary>
        private uint[] DisplayRates()
        {
            // comboBox1 holds one item per entry in this order, and buttonDisplay_Click indexes
            // this array with SelectedIndex, so the two must stay in step.
            if (iCPUType == PAC_Type.WP523x || iCPUType == PAC_Type.WP9xxx)
                return new uint[] { 60, 75 };
            else if (iCPUType == PAC_Type.ATOM)
                return new uint[] { 60, 70, 75, 85 };
            else
                return new uint[] { 60, 70, 75 };
        }

        /// <summary>
        /// Needs iCPUType already set, because both tables depend on it; the load handler calls it
        /// right after GetPAC_Type.
        /// </summary>
        private void InitDisplay()
        {
            foreach (uint rate in DisplayRates())
                comboBox1.Items.Add(rate + " Hz");
            // For example, an ATOM list has 6 entries, so Maximum is 5 and every slider value
            // indexes the list.
            trackBar1.Maximum = DisplaySizes().Length - 1;
        }

        private void trackBar1_ValueChanged(object sender, EventArgs e)
        {
            // The table is rebuilt on each change. The index stays in range because the slider
            // never passes the Maximum that InitDisplay set.
            this.label3.Text = "Screen resolution: " + DisplaySizes()[trackBar1.Value];
            buttonDisplay.Enabled = true;
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            buttonDisplay.Enabled = true;
        }

        /// <summary>
        /// Writes the chosen size and rate where ReadDisplay reads them for the CPU type.
        /// </summary>
        private void buttonDisplay_Click(object sender, EventArgs e)
        {
            // With no rate chosen, SelectedIndex is -1 and would fall outside DisplayRates, so the
            // click stops here.
            if (comboBox1.SelectedIndex < 0)
            {
                MessageBox.Show("Please select a refresh rate!", "Warning !");
                return;
            }
            // Splitting "800 x 600" on " x " gives "800" and "600", which the next two lines parse
            // as width and height.
            string[] size = DisplaySizes()[trackBar1.Value].Split(new string[] { " x " }, StringSplitOptions.None);
            uint width = uint.Parse(size[0]);
            uint height = uint.Parse(size[1]);
            uint rate = DisplayRates()[comboBox1.SelectedIndex];

            if (iCPUType == PAC_Type.WP523x || iCPUType == PAC_Type.WP9xxx)
            {
                // Packs all three values into one number. For example, 800 x 480 at 60 Hz gives
                // 80000000 + 48000 + 60 = 80048060. The fields stay apart only while height is
                // below 1000 and rate below 100, which this table's entries keep.
                SetReg("HKEY_LOCAL_MACHINE\\System\\GDI\\Drivers\\resolution", width * 100000 + height * 100 + rate);
            }
            else if (iCPUType == PAC_Type.ATOM)
            {
                SetReg("HKEY_LOCAL_MACHINE\\Drivers\\Display\\Intel\\ALL\\1\\General\\Width", width);
                SetReg("HKEY_LOCAL_MACHINE\\Drivers\\Display\\Intel\\ALL\\1\\General\\Height", height);
                SetReg("HKEY_LOCAL_MACHINE\\Drivers\\Display\\Intel\\ALL\\1\\General\\Refresh", rate);
            }
            else if (iCPUType == PAC_Type.LX800)
            {
                // For example, 800 x 600 at 75 Hz is stored as the string "800 600 75" with its
                // length. A CPU type in none of the three branches writes nothing here but still
                // reaches SaveIfManual.
                string resolution = width + " " + height + " " + rate;
                SetReg("HKEY_LOCAL_MACHINE\\SOFTWARE\\Geode\\Resolution", resolution, resolution.Length);
            }

            // Saves only when "Manual Save To Flash" is chosen.
            SaveIfManual();
        }

        /************************************* IP Config *************************************/

        private void buttonSetting1_Click(object sender, EventArgs e)
        {
            // SV32xx and VPx231 have a branch only for the first adapter, so buttonSetting2_Click
            // does nothing on them.
            if (iCPUType == PAC_Type.SV32xx || iCPUType == PAC_Type.WP523x || iCPUType == PAC_Type.WP9xxx || iCPUType == PAC_Type.VPx231)
                SetIPConfig("Comm\\LAN1", "LAN1", radioButtonDHCP1, textBoxIPAddress1, textBoxMask1, textBoxGateway1, textBoxDNS1, checkBox4);
            else if (iCPUType == PAC_Type.ATOM)
                SetIPConfig("Comm\\PCI\\E1Q51CE61", "E1Q51CE61", radioButtonDHCP1, textBoxIPAddress1, textBoxMask1, textBoxGateway1, textBoxDNS1, checkBox4);
            else if (iCPUType == PAC_Type.LX800)
                SetIPConfig("Comm\\PCI\\FETCE5B1", "FETCE5B1", radioButtonDHCP1, textBoxIPAddress1, textBoxMask1, textBoxGateway1, textBoxDNS1, checkBox4);
        }

        private void buttonSetting2_Click(object sender, EventArgs e)
        {
            if (iCPUType == PAC_Type.WP523x || iCPUType == PAC_Type.WP9xxx)
                SetIPConfig("Comm\\LAN2", "LAN2", radioButtonDHCP2, textBoxIPAddress2, textBoxMask2, textBoxGateway2, textBoxDNS2, checkBox5);
            else if (iCPUType == PAC_Type.ATOM)
                SetIPConfig("Comm\\PCI\\E1Q51CE62", "E1Q51CE62", radioButtonDHCP2, textBoxIPAddress2, textBoxMask2, textBoxGateway2, textBoxDNS2, checkBox5);
            else if (iCPUType == PAC_Type.LX800)
                SetIPConfig("Comm\\PCI\\FETCE5B2", "FETCE5B2", radioButtonDHCP2, textBoxIPAddress2, textBoxMask2, textBoxGateway2, textBoxDNS2, checkBox5);
        }

        /// <summary>
        /// Writes one adapter's TCP/IP settings field by field, as btn8135Set does, then reboots
        /// or rebinds the adapter; after a warning neither, so that the user retypes first.
        /// </summary>
        private void SetIPConfig(string adapterKey, string adapter, RadioButton dhcp, TextBox ip, TextBox mask, TextBox gateway, TextBox dns, CheckBox reboot)
        {
            // For example, "Comm\\LAN1" gives "HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\",
            // and each value name is appended to it.
            string tcpip = "HKEY_LOCAL_MACHINE\\" + adapterKey + "\\Parms\\TcpIp\\";
            if (dhcp.Checked)
            {
                SetReg(tcpip + "EnableDHCP", 1u);
            }
            else
            {
                SetReg(tcpip + "EnableDHCP", 0u);
                // &= is used instead of &&, so the mask is still checked, and warned about, when
                // the IP address has already failed.
                bool valid = SetAddress(tcpip + "IpAddress", ip, "IP input invalid!");
                valid &= SetAddress(tcpip + "Subnetmask", mask, "Mask input invalid!");
                // Gateway and DNS pass no warning, so SetAddress returns true for them and they
                // can never stop the apply step.
                SetAddress(tcpip + "DefaultGateway", gateway, null);
                SetAddress(tcpip + "DNS", dns, null);
                // The values written so far stay in the registry, but without saving, rebooting or
                // rebinding, so the user can retype first.
                if (!valid)
                    return;
            }

            if (reboot.Checked)
            {
                // The reboot path saves the hive whatever the save mode is, so the new settings
                // are in place after the restart.
                PAC_Reg.RegSave("HKEY_LOCAL_MACHINE");
                Sys.Reboot();
            }
            else
            {
                SaveIfManual();
                // EtherCardName is a shared field, and it is set before ApplyIpAddress is given
                // it.
                EtherCardName = adapter;
                ApplyIpAddress(EtherCardName);
            }
        }

        /// <summary>
        /// Writes the address that ep matches in the box. Without one, a warning (when given)
        /// offers Retry, which clears the box for re-entry; else an empty value is written.
        /// Returns false when it warned.
        /// </summary>
        private bool SetAddress(string keyName, TextBox box, string warning)
        {
            if (ep.IsMatch(box.Text))
            {
                // Only the matched part is kept, so the box afterwards shows exactly the text that
                // is written.
                box.Text = ep.Match(box.Text).ToString();
                SetReg(keyName, box.Text, box.Text.Length);
            }
            else if (warning == null)
            {
                // An optional field whose text does not match, including an empty box, gets an
                // empty string written.
                SetReg(keyName, "", User_PWD_len);
            }
            else
            {
                DialogResult ir = MessageBox.Show(warning, "Warning !", MessageBoxButtons.RetryCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                if (ir == DialogResult.Retry)
                {
                    box.Text = "";
                    box.Focus();
                }
                else if (ir == DialogResult.Cancel)
                {
                    tabControl.Focus();
                }
                // Retry and Cancel both return false. Retry empties and focuses the box; Cancel
                // moves focus to the tab control.
                return false;
            }
            return true;
        }
    }
}
