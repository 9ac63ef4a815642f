/*
 * Writes either static TCP/IP settings or DHCP for the 8135 Ethernet adapter into the registry
 * when the form's button is clicked, then rebuilds the adapter's driver key. The click handler
 * calls btn8135Set, which either turns DHCP on or checks each address text box against the shared
 * ep pattern, trims the box to the matched text and stores it through SetReg.
 * BuildReg_Portfor8135series then opens Reg8135_subPath under HKEY_LOCAL_MACHINE and writes the
 * driver name, bus, interrupt, I/O and buffer values plus a Linkage route. The Dispose override
 * releases the designer components container.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Win32;
using PACNET;

namespace XPAC_Utility
{
    public partial class PAC_Utility :Form
    {
        //--8135 ip set button
        private void btn8135Set()
        {
            // Any state other than the DHCP radio button being checked takes the static path,
            // which first records DHCP as off (0).
            if (radioButtonDHCP1.Checked != true)
            {
                SetReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\TcpIp\\EnableDHCP", 0u);

                // Only the matched part of the text is kept, so the box is rewritten with it
                // before saving, and the stored length is that of the trimmed text.
                if (ep.IsMatch(textBoxIPAddress2.Text))
                {
                    textBoxIPAddress2.Text = ep.Match(textBoxIPAddress2.Text).ToString();
                    SetReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\TcpIp\\IpAddress", textBoxIPAddress2.Text, textBoxIPAddress2.Text.Length);
                }
                else
                {
                    // An invalid address writes no IpAddress value. Retry clears and focuses the
                    // box, and Cancel focuses the tab control. In both cases the method goes on to
                    // the mask and the remaining fields.
                    DialogResult ir = MessageBox.Show("IP input invalid!", "Warning !", MessageBoxButtons.RetryCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    if (ir == DialogResult.Retry)
                    {
                        textBoxIPAddress2.Text = "";
                        textBoxIPAddress2.Focus();
                    }
                    else if (ir == DialogResult.Cancel)
                    {
                        tabControl.Focus();
                    }
                }

                if (ep.IsMatch(textBoxMask2.Text))
                {
                    textBoxMask2.Text = ep.Match(textBoxMask2.Text).ToString();
                    SetReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\TcpIp\\Subnetmask", textBoxMask2.Text, textBoxMask2.Text.Length);
                }
                else
                {
                    DialogResult ir = MessageBox.Show("Mask input invalid!", "Warning !", MessageBoxButtons.RetryCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    if (ir == DialogResult.Retry)
                    {
                        textBoxMask2.Text = "";
                        textBoxMask2.Focus();
                    }
                    else if (ir == DialogResult.Cancel)
                    {
                        tabControl.Focus();
                    }
                }

                // Unlike IP and mask, a gateway or DNS that does not match is not reported, and an
                // empty string is written instead.
                if (ep.IsMatch(textBoxGateway2.Text))
                {
                    textBoxGateway2.Text = ep.Match(textBoxGateway2.Text).ToString();
                    SetReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\TcpIp\\DefaultGateway", textBoxGateway2.Text, textBoxGateway2.Text.Length);
                }
                else
                {
                    SetReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\TcpIp\\DefaultGateway", "",User_PWD_len);
                }

                if (ep.IsMatch(textBoxDNS2.Text))
                {
                    textBoxDNS2.Text = ep.Match(textBoxDNS2.Text).ToString();
                    SetReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\TcpIp\\DNS", textBoxDNS2.Text,User_PWD_len);
                }
                else
                {
                    SetReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\TcpIp\\DNS", "", User_PWD_len);
                }
            }

            else if (radioButtonDHCP1.Checked == true)
            {
                // With DHCP chosen, the TcpIp key goes through PAC_Reg.RegDeleteValue before
                // EnableDHCP is set to 1.
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\TcpIp");
                SetReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\TcpIp\\EnableDHCP", 1u);
            }
            
            // The driver key is rebuilt for slot 0 after either path, even when a field was
            // rejected.
            BuildReg_Portfor8135series(0);
        }

        //--Build 8135 COM set registry
        private void BuildReg_Portfor8135series(int slot_port)
        {
            int Start_irq= 25; //0x19 Start by 25(=0x19)

            //Access local machine
            RegistryKey rkLocalMachine = Registry.LocalMachine;
            RegistryKey rkSet = rkLocalMachine.OpenSubKey(Reg8135_subPath, true);
            // A negative slot_port skips every write and only closes the keys.
            if (slot_port >= 0)
            {
                rkSet.SetValue("DisplayName", "8135 Fast Ethernet Adapter");
                rkSet.SetValue("Group", "NDIS");
                rkSet.SetValue("ImagePath", "8135.dll");
                RegistryKey rkSubParam = rkSet.CreateSubKey("Parms");

                rkSubParam.SetValue("BusNumber", 1, RegistryValueKind.DWord);
                rkSubParam.SetValue("BusType", 1, RegistryValueKind.DWord);
                rkSubParam.SetValue("IrqNumber", (148), RegistryValueKind.DWord);
                // SysIntr and IoAddress shift with the slot. Slot 0 gives SysIntr 25 and IoAddress
                // 4096*1+0x10 = 0x1010, and slot 1 gives 26 and 0x2010. IrqNumber stays 148 for
                // every slot.
                rkSubParam.SetValue("SysIntr", (Start_irq + slot_port), RegistryValueKind.DWord);
                UInt32 io_address = (UInt32)(4096 * (slot_port + 1) + 0x10); //by 0x10
                rkSubParam.SetValue("IoAddress", io_address, RegistryValueKind.DWord);
                rkSubParam.SetValue("XmitBuffer", (32), RegistryValueKind.DWord);
                rkSubParam.SetValue("RecvBuffer", (32), RegistryValueKind.DWord);
                rkSubParam.Close();

                RegistryKey rkSubLink = rkSet.CreateSubKey("Linkage");
                // Route is stored as a one-item multi-string holding "8135".
                rkSubLink.SetValue("Route", new string[] { "8135" }, RegistryValueKind.MultiString);
                rkSubLink.Close();
            }
            rkSet.Close();
            rkLocalMachine.Close();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            btn8135Set();
        }
              
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, not from the finalizer
            // path, and the base form cleans up afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
          
            base.Dispose(disposing);
        }
    }
}
