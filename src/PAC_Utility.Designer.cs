using System;
using System.Net.Sockets;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;
using PACNET;
using System.Text.RegularExpressions;

namespace XPAC_Utility
{
	public partial class PAC_Utility : System.Windows.Forms.Form
	{
		private void btn8135Set()
		{
			if (radioButtonDHCP1.Checked == false)
			{
				SetReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\TcpIp\\EnableDHCP", 0u);
				
				if (AddressPattern.IsMatch(textBoxIPAddress2.Text)) 
				{
					Match result = AddressPattern.Match(textBoxIPAddress2.Text);
					textBoxIPAddress2.Text = result.ToString();
					SetReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\TcpIp\\IpAddress", textBoxIPAddress2.Text, textBoxIPAddress2.Text.Length);
				}
				else
				{
					DialogResult ds = MessageBox.Show("IP input invalid!", "Warning !", MessageBoxButtons.RetryCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1); 							
					if (ds == DialogResult.Retry)
					{
						textBoxIPAddress2.Text = "";
						textBoxIPAddress2.Focus();
					}
					else if (ds == DialogResult.Cancel)    	 
					{ 	
						tabControl.Focus();
					}
				} 
				
				if (AddressPattern.IsMatch(textBoxMask2.Text)) 
				{
					Match result = AddressPattern.Match(textBoxMask2.Text);
					textBoxMask2.Text = result.ToString();
					SetReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\TcpIp\\Subnetmask", textBoxMask2.Text, textBoxMask2.Text.Length);
				}
				else
				{
					DialogResult ds = MessageBox.Show("Mask input invalid!", "Warning !", MessageBoxButtons.RetryCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1); 							
					if (ds == DialogResult.Retry)
					{
						textBoxMask2.Text = "";
						textBoxMask2.Focus();
					}
					else if (ds == DialogResult.Cancel)    	 
					{ 	
						tabControl.Focus();
					}
				}
				
				if (AddressPattern.IsMatch(textBoxMask2.Text)) 
				{
					Match result = AddressPattern.Match(textBoxMask2.Text);
					textBoxMask2.Text = result.ToString();
					SetReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\TcpIp\\DefaultGateway", textBoxMask2.Text, textBoxMask2.Text.Length);
				}
				else
				{
					SetReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\TcpIp\\DefaultGateway", "", 20);
				}
				
				if (AddressPattern.IsMatch(textBoxDNS2.Text)) 
				{
					Match result = AddressPattern.Match(textBoxDNS2.Text);
					textBoxDNS2.Text = result.ToString();
					SetReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\TcpIp\\DNS", textBoxDNS2.Text, 20);
				}
				else
				{
					SetReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\TcpIp\\DNS", "", 20);
				}
			}
			else if (radioButtonDHCP1.Checked == true)
			{
				PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\TcpIp");
				SetReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\TcpIp\\EnableDHCP", 1u);
			}
			
			BuildReg_Portfor8135series(Convert.ToInt16("0"));
		}
		
		private void BuildReg_Portfor8135series(int slot_port)
		{
			int sysintr_base = 25;
			//update registry setting
			RegistryKey localMachine =  Registry.LocalMachine; 
			RegistryKey serviceEntry =  localMachine.OpenSubKey(Reg8135_subPath, true);
			if (slot_port >= 0)
			{
				serviceEntry.SetValue("DisplayName", "8135 Fast Ethernet Adapter");
				serviceEntry.SetValue("Group", "NDIS");
				serviceEntry.SetValue("ImagePath", "8135.dll");
				
				RegistryKey key_Parms =  serviceEntry.CreateSubKey("Parms");
				key_Parms.SetValue("BusNumber", 1, RegistryValueKind.DWord);
				key_Parms.SetValue("BusType", 1, RegistryValueKind.DWord);
				key_Parms.SetValue("IrqNumber", 148, RegistryValueKind.DWord);
				key_Parms.SetValue("SysIntr", sysintr_base+slot_port, RegistryValueKind.DWord);
				uint iobase = Convert.ToUInt32(0x1000*(slot_port+1))+0x10;
				key_Parms.SetValue("IoAddress", iobase, RegistryValueKind.DWord);
				key_Parms.SetValue("XmitBuffer", 32, RegistryValueKind.DWord);
				key_Parms.SetValue("RecvBuffer", 32, RegistryValueKind.DWord);
				key_Parms.Close();
				
				RegistryKey key_Linkage =  serviceEntry.CreateSubKey("Linkage");
				string[] ss = {"8135"};
				key_Linkage.SetValue("Route", ss, RegistryValueKind.MultiString);
				key_Linkage.Close();
				
			}
			serviceEntry.Close();
			localMachine.Close();
		}
		
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
