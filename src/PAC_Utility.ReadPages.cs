/*
 * Fills the form's tab pages with device settings read from the registry and writes two shell
 * check boxes back to it. tabControl_SelectedIndexChanged maps the selected page's name to a
 * reader, and any exception from a reader ends in a warning box. The readers share iCPUType, which
 * picks the network adapter and display keys to read. ReadRotarySwitch recomputes iCPUType from
 * HardwareID, and ReadGeneral sets bHIVEReg for other code in the class. Values come through two
 * GetReg overloads: one reads a DWORD and the other reads a string into a 256-character buffer.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;
using PACNET;
namespace XPAC_Utility
{
	public partial class PAC_Utility : System.Windows.Forms.Form
	{

		/// <summary>
		/// A DWORD of exactly 1 checks a box and any other value clears it. If the check boxes'
		/// change handlers are wired, setting Checked here also writes 1 or 0 back whenever the
		/// state flips.
		/// </summary>
		public void ReadGeneral()
		{
			uint dwAutoHide,dwAlwaysOnTop;

			dwAutoHide = GetReg("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Shell\\AutoHide\\Default");
			if( dwAutoHide == 1 )
			{
				this.checkBoxAutoHide.Checked = true;
			}
			else
			{
				this.checkBoxAutoHide.Checked = false;
			}
			dwAlwaysOnTop = GetReg("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Shell\\OnTop\\Default");
			if( dwAlwaysOnTop == 1 )
				this.checkBoxAlwaysOnTop.Checked = true;
			else
				this.checkBoxAlwaysOnTop.Checked = false;


			// bHIVEReg and the radioButton1/radioButton2 pair both record whether RegistryFlags
			// equals 1.
			if ( GetReg("HKEY_LOCAL_MACHINE\\init\\BootVars\\RegistryFlags") == 1 )	
			{
				// If the key or ProfileDir is absent, OpenSubKey or GetValue returns null and the
				// next member access throws; from the tab handler, that exception ends in its
				// warning box.
				RegistryKey soft = Registry.LocalMachine.OpenSubKey("init\\BootVars");
				string sProfData = (string)soft.GetValue("ProfileDir");
				soft.Close();

				// The case-sensitive search means menu items 3 and 4 are enabled only when
				// ProfileDir contains "Default". In the other RegistryFlags branch they are always
				// enabled.
				if ( sProfData.IndexOf("Default") >= 0 )
				{
					this.menuItem3.Enabled = true;
					this.menuItem4.Enabled = true;
				}
				else
				{
					this.menuItem3.Enabled = false;
					this.menuItem4.Enabled = false;
				}
				radioButton1.Checked = true;
				bHIVEReg = true;
			}
			else
			{
				this.menuItem3.Enabled = true;
				this.menuItem4.Enabled = true;
				this.radioButton2.Checked = true;
				bHIVEReg = false;
			}
			// The battery timer is switched on each time this reader runs.
			this.timerBattery1.Enabled = true;

			if ( GetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\AutoRunCE\\USBdevice") == 1 )
				this.checkBoxAutorunCE.Checked = true;
			else
				this.checkBoxAutorunCE.Checked = false;

			if ( GetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\AutoRunCE\\SDCard") == 1 )
				this.cbxAutorunSD.Checked = true;
			else
				this.cbxAutorunSD.Checked = false;
		}

		/// <summary>
		/// A missing USBHDProfile key or Folder value makes this line throw instead of leaving the
		/// box unchanged.
		/// </summary>
		public void ReadGeneral2()
		{
			txtUsbHdDevice.Text = Registry.LocalMachine.OpenSubKey("System\\StorageManager\\Profiles\\USBHDProfile").GetValue ("Folder").ToString();
		}
		/// <summary>
		/// Each of the two ports is handled alike: the CPU type picks the adapter key, and
		/// EnableDHCP 0 loads the static addresses. EnableDHCP 1 blanks the boxes and loads the
		/// lease values only if DhcpIpAddress can be read. Any other EnableDHCP value leaves both
		/// the radio buttons and the boxes as they were.
		/// </summary>
		public void ReadIPConfig()
		{
			uint dwDHCP;

			if( iCPUType == PAC_Type.SV32xx || iCPUType == PAC_Type.WP523x || iCPUType == PAC_Type.WP9xxx || iCPUType == PAC_Type.VPx231 )
				dwDHCP = GetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\EnableDHCP");
			else if( iCPUType == PAC_Type.ATOM )
				dwDHCP = GetReg("HKEY_LOCAL_MACHINE\\Comm\\PCI\\E1Q51CE61\\Parms\\TcpIp\\EnableDHCP");
            else if(iCPUType == PAC_Type.LX800)
                dwDHCP = GetReg("HKEY_LOCAL_MACHINE\\Comm\\PCI\\FETCE5B1\\Parms\\TcpIp\\EnableDHCP"); 
            else
                dwDHCP = 0;
			


			// The MAC label is refreshed for every CPU type, even those whose addresses are not
			// read.
			labelMAC1.Text = Sys.GetMacAddress(1);

			// A CPU type outside the listed ones also arrives here with dwDHCP = 0, so the static
			// radio button is checked but no branch below fills the boxes.
			if ( dwDHCP == 0 ) //disable
			{
				radioButtonIP1.Checked = true;
				if( iCPUType == PAC_Type.SV32xx || iCPUType == PAC_Type.WP523x || iCPUType == PAC_Type.WP9xxx ||iCPUType == PAC_Type.VPx231 )
				{
					textBoxIPAddress1.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\IpAddress",FILE_ATTRIBUTE_NORMAL);
					textBoxMask1.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\Subnetmask",FILE_ATTRIBUTE_NORMAL);
					textBoxGateway1.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\DefaultGateway",FILE_ATTRIBUTE_NORMAL);
					textBoxDNS1.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\DNS",FILE_ATTRIBUTE_NORMAL);
				}
				else if( iCPUType == PAC_Type.ATOM )
				{
					textBoxIPAddress1.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\PCI\\E1Q51CE61\\Parms\\TcpIp\\IpAddress",FILE_ATTRIBUTE_NORMAL);
					textBoxMask1.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\PCI\\E1Q51CE61\\Parms\\TcpIp\\Subnetmask",FILE_ATTRIBUTE_NORMAL);
					textBoxGateway1.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\PCI\\E1Q51CE61\\Parms\\TcpIp\\DefaultGateway",FILE_ATTRIBUTE_NORMAL);
					textBoxDNS1.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\PCI\\E1Q51CE61\\Parms\\TcpIp\\DNS",FILE_ATTRIBUTE_NORMAL);
				}
                else if (iCPUType == PAC_Type.LX800)
                {
                    textBoxIPAddress1.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\PCI\\FETCE5B1\\Parms\\TcpIp\\IpAddress", FILE_ATTRIBUTE_NORMAL);
                    textBoxMask1.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\PCI\\FETCE5B1\\Parms\\TcpIp\\Subnetmask", FILE_ATTRIBUTE_NORMAL);
                    textBoxGateway1.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\PCI\\FETCE5B1\\Parms\\TcpIp\\DefaultGateway", FILE_ATTRIBUTE_NORMAL);
                    textBoxDNS1.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\PCI\\FETCE5B1\\Parms\\TcpIp\\DNS", FILE_ATTRIBUTE_NORMAL);
                }
			}
			else if ( dwDHCP == 1 )
			{
				// This buffer only receives the probe read; the boxes are filled by fresh GetReg
				// calls, not from it.
				string tempstring = new string(' ',FILE_ATTRIBUTE_NORMAL);
				radioButtonDHCP1.Checked = true;

				// The boxes are blanked first, so a failed probe leaves them showing a space
				// rather than the previous adapter's values.
				this.textBoxIPAddress1.Text = " ";
				this.textBoxMask1.Text = " ";
				this.textBoxGateway1.Text = " ";
				this.textBoxDNS1.Text = " ";
				if( iCPUType == PAC_Type.SV32xx || iCPUType == PAC_Type.WP523x || iCPUType == PAC_Type.WP9xxx || iCPUType == PAC_Type.VPx231)
				{
					// The probe's success alone decides whether the four lease values are read;
					// when it fails, all four boxes stay blank.
					if( PAC_Reg.RegGetString("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\DhcpIpAddress",tempstring,128) )
					{
						textBoxIPAddress1.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\DhcpIpAddress",FILE_ATTRIBUTE_NORMAL);
						textBoxMask1.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\DhcpSubnetmask",FILE_ATTRIBUTE_NORMAL);
						textBoxGateway1.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\DhcpDefaultGateway",FILE_ATTRIBUTE_NORMAL);
						textBoxDNS1.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\DhcpDNS",FILE_ATTRIBUTE_NORMAL);
					}
				}
				else if( iCPUType == PAC_Type.ATOM )
				{
					if( PAC_Reg.RegGetString("HKEY_LOCAL_MACHINE\\Comm\\PCI\\E1Q51CE61\\Parms\\TcpIp\\DhcpIpAddress",tempstring,128) )
					{
						textBoxIPAddress1.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\PCI\\E1Q51CE61\\Parms\\TcpIp\\DhcpIpAddress",FILE_ATTRIBUTE_NORMAL);
						textBoxMask1.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\PCI\\E1Q51CE61\\Parms\\TcpIp\\DhcpSubnetmask",FILE_ATTRIBUTE_NORMAL);
						textBoxGateway1.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\PCI\\E1Q51CE61\\Parms\\TcpIp\\DhcpDefaultGateway",FILE_ATTRIBUTE_NORMAL);
						textBoxDNS1.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\PCI\\E1Q51CE61\\Parms\\TcpIp\\DhcpDNS",FILE_ATTRIBUTE_NORMAL);
					}
				}
                else if (iCPUType == PAC_Type.LX800)
                {
                    if (PAC_Reg.RegGetString("HKEY_LOCAL_MACHINE\\Comm\\PCI\\FETCE5B1\\Parms\\TcpIp\\DhcpIpAddress", tempstring, 128))
                    {
                        textBoxIPAddress1.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\PCI\\FETCE5B1\\Parms\\TcpIp\\DhcpIpAddress", FILE_ATTRIBUTE_NORMAL);
                        textBoxMask1.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\PCI\\FETCE5B1\\Parms\\TcpIp\\DhcpSubnetmask", FILE_ATTRIBUTE_NORMAL);
                        textBoxGateway1.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\PCI\\FETCE5B1\\Parms\\TcpIp\\DhcpDefaultGateway", FILE_ATTRIBUTE_NORMAL);
                        textBoxDNS1.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\PCI\\FETCE5B1\\Parms\\TcpIp\\DhcpDNS", FILE_ATTRIBUTE_NORMAL);
                    }
                }
			}

			uint dwDHCP2;
			// Only WP523x and WP9xxx have a LAN2 key here; SV32xx and VPx231 fall to dwDHCP2 = 0
			// and the static branch reads nothing for the second port.
			if( iCPUType == PAC_Type.WP523x || iCPUType == PAC_Type.WP9xxx )
				dwDHCP2 = GetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\EnableDHCP");
			else if( iCPUType == PAC_Type.ATOM )
				dwDHCP2 = GetReg("HKEY_LOCAL_MACHINE\\Comm\\PCI\\E1Q51CE62\\Parms\\TcpIp\\EnableDHCP");
            else if (iCPUType == PAC_Type.LX800)
                dwDHCP2 = GetReg("HKEY_LOCAL_MACHINE\\Comm\\PCI\\FETCE5B2\\Parms\\TcpIp\\EnableDHCP"); 
            else
                dwDHCP2 = 0;


			// The second MAC label is set before the branch, just as the first one is.
			labelMAC2.Text = Sys.GetMacAddress(2);

			if ( dwDHCP2 == 0 )//disable
			{
				radioButtonIP2.Checked = true;
				if( iCPUType == PAC_Type.WP523x || iCPUType == PAC_Type.WP9xxx )
				{
					this.textBoxIPAddress2.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\IpAddress",FILE_ATTRIBUTE_NORMAL);
					this.textBoxMask2.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\Subnetmask",FILE_ATTRIBUTE_NORMAL);
					this.textBoxGateway2.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\DefaultGateway",FILE_ATTRIBUTE_NORMAL);
					this.textBoxDNS2.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\DNS",FILE_ATTRIBUTE_NORMAL);
				}
				else if( iCPUType == PAC_Type.ATOM )
				{
					this.textBoxIPAddress2.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\PCI\\E1Q51CE62\\Parms\\TcpIp\\IpAddress",FILE_ATTRIBUTE_NORMAL);
					this.textBoxMask2.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\PCI\\E1Q51CE62\\Parms\\TcpIp\\Subnetmask",FILE_ATTRIBUTE_NORMAL);
					this.textBoxGateway2.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\PCI\\E1Q51CE62\\Parms\\TcpIp\\DefaultGateway",FILE_ATTRIBUTE_NORMAL);
					this.textBoxDNS2.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\PCI\\E1Q51CE62\\Parms\\TcpIp\\DNS",FILE_ATTRIBUTE_NORMAL);
				}
                else if (iCPUType == PAC_Type.LX800)
                {
                    textBoxIPAddress2.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\PCI\\FETCE5B2\\Parms\\TcpIp\\IpAddress", FILE_ATTRIBUTE_NORMAL);
                    textBoxMask2.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\PCI\\FETCE5B2\\Parms\\TcpIp\\Subnetmask", FILE_ATTRIBUTE_NORMAL);
                    textBoxGateway2.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\PCI\\FETCE5B2\\Parms\\TcpIp\\DefaultGateway", FILE_ATTRIBUTE_NORMAL);
                    textBoxDNS2.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\PCI\\FETCE5B2\\Parms\\TcpIp\\DNS", FILE_ATTRIBUTE_NORMAL);
                }
			}
			else if ( dwDHCP2 == 1)
			{
				string tempstring2 = new string(' ',FILE_ATTRIBUTE_NORMAL);
				radioButtonDHCP2.Checked = true;

				this.textBoxIPAddress2.Text = " ";
				this.textBoxMask2.Text = " ";
				this.textBoxGateway2.Text = " ";
				this.textBoxDNS2.Text = " ";
				if( iCPUType == PAC_Type.WP523x || iCPUType == PAC_Type.WP9xxx)
				{
					if( PAC_Reg.RegGetString("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\DhcpIpAddress",tempstring2,128) )
					{
						this.textBoxIPAddress2.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\DhcpIpAddress",FILE_ATTRIBUTE_NORMAL);
						this.textBoxMask2.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\DhcpSubnetmask",FILE_ATTRIBUTE_NORMAL);
						this.textBoxGateway2.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\DhcpDefaultGateway",FILE_ATTRIBUTE_NORMAL);
						this.textBoxDNS2.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\DhcpDNS",FILE_ATTRIBUTE_NORMAL);
					}
				}
				else if( iCPUType == PAC_Type.ATOM )
				{
					if( PAC_Reg.RegGetString("HKEY_LOCAL_MACHINE\\Comm\\PCI\\E1Q51CE62\\Parms\\TcpIp\\DhcpIpAddress",tempstring2,128) )
					{
						this.textBoxIPAddress2.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\PCI\\E1Q51CE62\\Parms\\TcpIp\\DhcpIpAddress",FILE_ATTRIBUTE_NORMAL);
						this.textBoxMask2.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\PCI\\E1Q51CE62\\Parms\\TcpIp\\DhcpSubnetmask",FILE_ATTRIBUTE_NORMAL);
						this.textBoxGateway2.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\PCI\\E1Q51CE62\\Parms\\TcpIp\\DhcpDefaultGateway",FILE_ATTRIBUTE_NORMAL);
						this.textBoxDNS2.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\PCI\\E1Q51CE62\\Parms\\TcpIp\\DhcpDNS",FILE_ATTRIBUTE_NORMAL);
					}
				}
                else if (iCPUType == PAC_Type.LX800)
                {
                    if (PAC_Reg.RegGetString("HKEY_LOCAL_MACHINE\\Comm\\PCI\\FETCE5B2\\Parms\\TcpIp\\DhcpIpAddress", tempstring2, 128))
                    {
                        this.textBoxIPAddress2.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\PCI\\FETCE5B2\\Parms\\TcpIp\\DhcpIpAddress", FILE_ATTRIBUTE_NORMAL);
                        this.textBoxMask2.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\PCI\\FETCE5B2\\Parms\\TcpIp\\DhcpSubnetmask", FILE_ATTRIBUTE_NORMAL);
                        this.textBoxGateway2.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\PCI\\FETCE5B2\\Parms\\TcpIp\\DhcpDefaultGateway", FILE_ATTRIBUTE_NORMAL);
                        this.textBoxDNS2.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\PCI\\FETCE5B2\\Parms\\TcpIp\\DhcpDNS", FILE_ATTRIBUTE_NORMAL);
                    }
                }
			}
		}

		/// <summary>
		/// Both flags treat 0 as disabled and any nonzero value as enabled, unlike ReadGeneral,
		/// where only 1 counts as on.
		/// </summary>
		public void ReadNetwork()
		{
			uint dwFTPDEnable,dwFTPDAnonym;

            dwFTPDEnable = GetReg("HKEY_LOCAL_MACHINE\\Comm\\FTPD\\IsEnabled");
			dwFTPDAnonym = GetReg("HKEY_LOCAL_MACHINE\\Comm\\FTPD\\AllowAnonymous"); 

			this.textBoxFTP.Text = " ";
			// The replacement is the full 256-character buffer returned by GetReg, whatever Length
			// says.
			this.textBoxFTP.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\FTPD\\DefaultDir",256);

			this.textBoxHTTP.Text = " ";
			// The "/" is a subkey name under VROOTS, and its Default value is read as the HTTP
			// root.
			this.textBoxHTTP.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\HTTPD\\VROOTS\\/\\Default",256);

			if ( dwFTPDEnable == 0 )
				this.radioButtonFTPDisable.Checked = true;
			else
				this.radioButtonFTPEnable.Checked = true;

			if ( dwFTPDAnonym == 0 )
				this.radioButtonAnonymousDisable.Checked = true;
			else
				this.radioButtonAnonymousEnable.Checked = true;
		}
		
		public void ReadAutoExecution()
		{
			// An array creation with both a size and an initializer requires FTPAccountLimit_no to
			// be a constant equal to the ten boxes listed, so changing that constant breaks both
			// arrays here.
			TextBox[] textBoxProgram = new TextBox[FTPAccountLimit_no] {
										   this.textBoxProgram1,this.textBoxProgram2,
										   this.textBoxProgram3,this.textBoxProgram4,
										   this.textBoxProgram5,this.textBoxProgram6,
										   this.textBoxProgram7,this.textBoxProgram8,
										   this.textBoxProgram9,this.textBoxProgram10};
			TextBox[] txDelayTime = new TextBox[FTPAccountLimit_no] {
										 this.textBoxdelay11,this.textBoxdelay12,
										 this.textBoxdelay13,this.textBoxdelay14,
										 this.textBoxdelay15,this.textBoxdelay16,
										 this.textBoxdelay17,this.textBoxdelay18,
										 this.textBoxdelay19,this.textBoxdelay20};
			for( int i = 0 ; i < FTPAccountLimit_no ; i++ )
			{
				// The delay box text picks the source: "0" reads init\Launch8N, anything else
				// DelayAutoExe\appN, so the delay boxes must hold current values before this runs,
				// which is why ReadDelayTimes() precedes it.
				if( txDelayTime[i].Text == "0" )
				{
					// The index is appended to the key name, so i = 0 reads Launch80 and i = 9
					// reads Launch89. The else branch reads app0 through app9 in the same way.
					textBoxProgram[i].Text = GetReg("HKEY_LOCAL_MACHINE\\init\\Launch8" + i,FILE_ATTRIBUTE_NORMAL);
				}
				else
				{
					textBoxProgram[i].Text = GetReg("HKEY_LOCAL_MACHINE\\DelayAutoExe\\app" + i,FILE_ATTRIBUTE_NORMAL);
				}
			}
		}

		/// <summary>
		/// The array size rule from ReadAutoExecution applies here too: FTPAccountLimit_no must
		/// equal the ten rotary boxes.
		/// </summary>
		public void ReadRotarySwitch()
		{
			TextBox[] textBoxrotary = new TextBox[FTPAccountLimit_no] {
										  this.textBoxRotarySwitch0,this.textBoxRotarySwitch1,
										  this.textBoxRotarySwitch2,this.textBoxRotarySwitch3,
										  this.textBoxRotarySwitch4,this.textBoxRotarySwitch5,
										  this.textBoxRotarySwitch6,this.textBoxRotarySwitch7,
										  this.textBoxRotarySwitch8,this.textBoxRotarySwitch9};

            // These lines overwrite hardwareName, _pac_type and iCPUType, so visiting this tab
            // also refreshes the CPU type that the IP and display readers rely on.
            hardwareName = HardwareID();
            _pac_type = new PAC_Type();
            iCPUType = _pac_type.GetPAC_Type(hardwareName);  

			if( iCPUType == PAC_Type.SV32xx || iCPUType == PAC_Type.WP523x || iCPUType == PAC_Type.WP9xxx || iCPUType == PAC_Type.VPx231 )
			{
				// On SV32xx to VPx231 only switch positions 7 to 9 are loaded from the registry,
				// on others positions 2 to 9; lower boxes are left untouched.
				for( int i = 7 ; i < FTPAccountLimit_no ; i++ )
				{
					// The key names run from RotarySwitch7 to RotarySwitch9, each index appended
					// as digits.
					textBoxrotary[i].Text = GetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\RotarySwitch" + i,FILE_ATTRIBUTE_NORMAL);
				}
			}
			else
			{
				for( int i = 2 ; i < FTPAccountLimit_no ; i++ )
				{
					textBoxrotary[i].Text = GetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\RotarySwitch" + i,FILE_ATTRIBUTE_NORMAL);
				}
			}

		}

		/// <summary>
		/// The slider positions differ by platform: 800 x 600 is 3 on WP523x and WP9xxx but 2 on
		/// ATOM and LX800. Every value assigned must lie within trackBar1's Minimum and Maximum, or
		/// assigning Value throws.
		/// </summary>
		public void ReadDisplay()
		{
			uint dwWidth,dwRefresh;

			// SV32xx is let into the outer test but only WP523x and WP9xxx read the packed value,
			// so on SV32xx the slider and label keep whatever they last showed.
			if( iCPUType == PAC_Type.SV32xx || iCPUType == PAC_Type.WP523x || iCPUType == PAC_Type.WP9xxx )
			{
				if( iCPUType == PAC_Type.WP523x || iCPUType == PAC_Type.WP9xxx)
				{
					// This single DWORD packs width, height and refresh as decimal digits. For
					// example, 102476860 / 100 = 1024768 selects 1024 x 768 and slider 4, and
					// 102476860 % 100 = 60 selects index 0.
					dwRefresh = GetReg("HKEY_LOCAL_MACHINE\\System\\GDI\\Drivers\\resolution");
					// Only a refresh of 60 maps to index 0; every other refresh, such as 75, maps
					// to index 1.
					if( (dwRefresh%100) == 60 )
						comboBox1.SelectedIndex = 0;
					else
						comboBox1.SelectedIndex = 1;

					switch( dwRefresh/100 )
					{
						// A packed resolution that matches no case falls back to 800 x 600 and
						// slider 3 rather than leaving the controls as they were.
						default:
							trackBar1.Value = 3;
							this.label3.Text = "Screen resolution: 800 x 600";
							break;
						case 1024768:
							trackBar1.Value = 4;
							this.label3.Text = "Screen resolution: 1024 x 768";
							break;
						case 800600:
							trackBar1.Value = 3;
							this.label3.Text = "Screen resolution: 800 x 600";
							break;
						case 800480:
							trackBar1.Value = 2;
							this.label3.Text = "Screen resolution: 800 x 480";
							break;
						case 640480:
							trackBar1.Value = 1;
							this.label3.Text = "Screen resolution: 640 x 480";
							break;
					}
				}
			}
			else
			{
				if( iCPUType == PAC_Type.ATOM )
				{
					// Width and refresh are separate DWORDs on ATOM, and a value matching no case
					// leaves the slider, label or combo box unchanged.
					dwWidth = GetReg("HKEY_LOCAL_MACHINE\\Drivers\\Display\\Intel\\ALL\\1\\General\\Width");
					switch( dwWidth)
					{
						case 640:
							this.label3.Text = "Screen resolution: 640 x 480";
							trackBar1.Value = 1;
							break;
						case 800:
							this.label3.Text = "Screen resolution: 800 x 600";
							trackBar1.Value = 2;
							break;
						case 1024:
							this.label3.Text = "Screen resolution: 1024 x 768";
							trackBar1.Value = 3;
							break;
						case 1280:
							this.label3.Text = "Screen resolution: 1280 x 1024";
							trackBar1.Value = 4;
							break;
						case 1400:
							this.label3.Text = "Screen resolution: 1400 x 1050";
							trackBar1.Value = 5;
							break;
					}
					dwRefresh = GetReg("HKEY_LOCAL_MACHINE\\Drivers\\Display\\Intel\\ALL\\1\\General\\Refresh");
					switch( dwRefresh)
					{
						case 60:
							comboBox1.SelectedIndex = 0;
							break;
						case 70:
							comboBox1.SelectedIndex = 1;
							break;
						case 75:
							comboBox1.SelectedIndex = 2;
							break;
						case 85:
							comboBox1.SelectedIndex = 3;
							break;
					}
				}
                else if (iCPUType == PAC_Type.LX800)
                {
                    string tempstring;
                    string[] strArray;
                    // The value is expected as text, as in "1024 768 75", giving width, height and
                    // refresh as the first three tokens.
                    tempstring = GetReg("HKEY_LOCAL_MACHINE\\SOFTWARE\\Geode\\Resolution", FILE_ATTRIBUTE_NORMAL);
                    // Splitting on both space and NUL separates the tokens. A doubled separator
                    // yields an empty token and shifts the positions, and entries after index 2
                    // are never read.
                    strArray = tempstring.Split(new char[] { ' ', '\0' });

                    this.XResolution = System.Convert.ToUInt32(strArray[0]);
                    this.YResolution = System.Convert.ToUInt32(strArray[1]);

                    // The match is an exact string comparison, so "1024" matches but "01024"
                    // leaves the slider and label unchanged.
                    switch (strArray[0])
                    {
                        case "640":
                            this.label3.Text = "Screen resolution: 640 x 480";
                            trackBar1.Value = 1;
                            break;
                        case "800":
                            this.label3.Text = "Screen resolution: 800 x 600";
                            trackBar1.Value = 2;
                            break;
                        case "1024":
                            this.label3.Text = "Screen resolution: 1024 x 768";
                            trackBar1.Value = 3;
                            break;
                        case "1152":
                            this.label3.Text = "Screen resolution: 1152 x 864";
                            trackBar1.Value = 4;
                            break;
                        case "1280":
                            this.label3.Text = "Screen resolution: 1280 x 1024";
                            trackBar1.Value = 5;
                            break;
                    }
                    // Only refresh rates of 60, 70 and 75 are mapped here; any other rate leaves
                    // comboBox1 as it was.
                    switch (strArray[2])
                    {
                        case "60":
                            comboBox1.SelectedIndex = 0;
                            break;
                        case "70":
                            comboBox1.SelectedIndex = 1;
                            break;
                        case "75":
                            comboBox1.SelectedIndex = 2;
                            break;
                    }

                }
			}
		}

		/// <summary>
		/// The settings shown come from the registry each time a page is selected, so they reflect
		/// the moment of the visit.
		/// </summary>
		private void tabControl_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int pageID = tabControl.SelectedIndex;
			try
			{
				// Dispatch keys on the page's Name property, so renaming a page in the designer
				// silently stops its refresh; a name with no case does nothing.
				switch(this.tabControl.TabPages[pageID].Name)
				{
					case "tabGeneral":
						ReadGeneral();
						break;
					case "tabGeneral2":
						ReadGeneral2();
						break;
					case "tabPageDisplay":
						ReadDisplay();
						break;
					case "tabPageIP":
						ReadIPConfig();
						break;
					case "tabNetwork":
						ReadNetwork();
						break;
					case "tabInfo":
						ScanSlot();
						break;
					case "tabAutoExe":
						// ReadAutoExecution depends on the delay boxes that ReadDelayTimes fills,
						// so this order must be kept.
						ReadDelayTimes();
						ReadAutoExecution();
						break;
					case "tabRotarySwitch":
						ReadRotarySwitch();
						break;
					case "tabPageIOModules":
						MultiIO();
						break;
					case "tabPageBKCP":
						ReadBKCP();
						break;
					case "tabConfigSet":
						ReadSystemMemory();
						break;
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("Unexpected error occurs!\n" + ex.Message, "Warning!");
			}		
		}

		/// <summary>
		/// Writes 1 when checked and 0 otherwise, the same encoding ReadGeneral treats as on and
		/// off.
		/// </summary>
		private void checkBoxAutoHide_CheckStateChanged(object sender, System.EventArgs e)
		{
			if ( this.checkBoxAutoHide.Checked )
				SetReg("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Shell\\AutoHide\\Default",1u);
			else
				SetReg("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Shell\\AutoHide\\Default",0u);
		}

		/// <summary>
		/// Uses the same 1 and 0 encoding for the OnTop value as the handler above uses for
		/// AutoHide.
		/// </summary>
		private void checkBoxAlwaysOnTop_CheckStateChanged(object sender, System.EventArgs e)
		{
			if ( this.checkBoxAlwaysOnTop.Checked )
				SetReg("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Shell\\OnTop\\Default",1u);
			else
				SetReg("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Shell\\OnTop\\Default",0u);
		}

		/// <summary>
		/// Callers pass FILE_ATTRIBUTE_NORMAL or 256 as Length; the returned buffer is 256
		/// characters either way.
		/// </summary>
		private string GetReg(string KeyName, int Length)
		{
			// 0x100 is 256 characters, and this length is what the library is told below.
			string keyValue = new string(' ', 0x100);
			
			// The library is told the size of the buffer allocated above, so a longer value is
			// cut to it.
			PAC_Reg.RegGetString(KeyName, keyValue , (uint)keyValue.Length);
			
			// The value returned is the buffer string that was passed to the library.
			return keyValue;
		}

		/// <summary>
		/// Callers compare the result only with 0 and 1, so other values fall into each caller's
		/// else or default path.
		/// </summary>
		private uint GetReg(string KeyName)
		{
			return PAC_Reg.RegGetDWORD(KeyName);
		}

		/// <summary>
		/// The size passed to the library is Length times four; for example, a Length of 64 passes
		/// 256.
		/// </summary>
		private void SetReg(string KeyName, string assignStr, int Length)
		{
			PAC_Reg.RegSetString( KeyName, assignStr, (uint)(Length * 4));
		}

	}
}
