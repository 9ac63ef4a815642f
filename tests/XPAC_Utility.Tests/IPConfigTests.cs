/*
 * Checks the IP page. Each setting button writes either the typed address, mask, gateway and DNS,
 * or DHCP, under the TcpIp key of that LAN's adapter. It then has the device rebind that adapter,
 * or save and reboot when the reboot box is ticked. The adapter key depends on the LAN and on the
 * CPU type, and Fill types the four fields of the LAN named by its suffix.
 */
using System.Windows.Forms;
using Xunit;

namespace XPAC_Utility.Tests
{
    public class IPConfigTests
    {
        /// <summary>
        /// The TcpIp key of LAN1's adapter on the default device.
        /// </summary>
        const string Fetce = "Comm\\PCI\\FETCE5B1\\Parms\\TcpIp";

        static void Fill(Rig rig, string lan, string ip, string mask, string gateway, string dns)
        {
            rig.Type("textBoxIPAddress" + lan, ip);
            rig.Type("textBoxMask" + lan, mask);
            rig.Type("textBoxGateway" + lan, gateway);
            rig.Type("textBoxDNS" + lan, dns);
        }

        [Fact]
        public void Lan1AssignedAddressesAreWrittenAndTheAdapterRebound()
        {
            Rig.Run(Rig.Device(), rig =>
            {
                rig.Show("tabPageIP");
                // Static addressing is selected by default, so EnableDHCP is written as 0 and the
                // four strings exactly as typed. The only record is the rebind of that adapter.
                Assert.True(rig.Find<RadioButton>("radioButtonIP1").Checked);
                Fill(rig, "1", "192.168.1.5", "255.255.255.0", "192.168.1.1", "8.8.8.8");
                rig.Click("buttonSetting1");
                Assert.Equal(0, Rig.Reg(Fetce, "EnableDHCP"));
                Assert.Equal("192.168.1.5", Rig.Reg(Fetce, "IpAddress"));
                Assert.Equal("255.255.255.0", Rig.Reg(Fetce, "Subnetmask"));
                Assert.Equal("192.168.1.1", Rig.Reg(Fetce, "DefaultGateway"));
                Assert.Equal("8.8.8.8", Rig.Reg(Fetce, "DNS"));
                Assert.Equal(new[] { "device: rebind FETCE5B1" }, rig.Recorded());

                // Reopening the tab shows the written address and gateway.
                rig.Show("tabPageIP");
                Assert.Equal("192.168.1.5", Rig.Shown(rig.Text("textBoxIPAddress1")));
                Assert.Equal("192.168.1.1", Rig.Shown(rig.Text("textBoxGateway1")));
            });
        }

        [Fact]
        public void Lan2DhcpOnCpuType2()
        {
            // With cputype=2, LAN2 uses the E1Q51CE62 adapter. Choosing DHCP there writes
            // EnableDHCP 1 and rebinds that adapter.
            Rig.Run(Rig.Device("cputype=2"), rig =>
            {
                rig.Show("tabPageIP");
                rig.Tick("radioButtonDHCP2");
                rig.Click("buttonSetting2");
                Assert.Equal(1, Rig.Reg("Comm\\PCI\\E1Q51CE62\\Parms\\TcpIp", "EnableDHCP"));
                Assert.Equal(new[] { "device: rebind E1Q51CE62" }, rig.Recorded());
            });
        }

        [Fact]
        public void TheRebootBoxRebootsInsteadOfRebinding()
        {
            Rig.Run(Rig.Device(), rig =>
            {
                rig.Show("tabPageIP");
                // An empty gateway is still written, as an empty string, not skipped.
                Fill(rig, "1", "10.0.0.2", "255.0.0.0", "", "");
                rig.Tick("checkBox4");
                rig.Click("buttonSetting1");
                Assert.Equal("", Rig.Reg(Fetce, "DefaultGateway"));
                // With the reboot box ticked, the record shows a registry save then a reboot and
                // no rebind.
                Assert.Equal(new[] { "device: regsave HKEY_LOCAL_MACHINE", "device: reboot" }, rig.Recorded());
            });
        }

        [Fact]
        public void AnInvalidIpWarnsAndTheOtherFieldsAreStillWritten()
        {
            Rig.Run(Rig.Device(), rig =>
            {
                rig.Show("tabPageIP");
                // An address of only three parts is rejected with one warning, answered with
                // Retry. The field is cleared and IpAddress is not written, while mask and gateway
                // still are.
                Fill(rig, "1", "10.1.2", "255.0.0.0", "10.0.0.1", "10.0.0.9");
                rig.Answer = "Retry";
                rig.Click("buttonSetting1");
                Assert.Equal(new[] { "Warning !: IP input invalid!" }, rig.Dialogs);
                Assert.Equal("", rig.Text("textBoxIPAddress1"));
                Assert.Null(Rig.Reg(Fetce, "IpAddress"));
                Assert.Equal("255.0.0.0", Rig.Reg(Fetce, "Subnetmask"));
                Assert.Equal("10.0.0.1", Rig.Reg(Fetce, "DefaultGateway"));
            });
        }

        [Fact]
        public void Button4WritesThe8135AdapterWithItsGateway()
        {
            Rig.Run(Rig.Device(), rig =>
            {
                rig.Show("tabPageIP");
                Fill(rig, "2", "172.16.0.5", "255.255.0.0", "172.16.0.1", "172.16.0.2");
                // button4 takes the LAN2 fields, writes them under the 8135 adapter including the
                // gateway, and sets SysIntr under its Parms key to 25.
                rig.Click("button4");
                const string tcpip = "Comm\\8135\\Parms\\TcpIp";
                Assert.Equal("172.16.0.5", Rig.Reg(tcpip, "IpAddress"));
                Assert.Equal("255.255.0.0", Rig.Reg(tcpip, "Subnetmask"));
                Assert.Equal("172.16.0.1", Rig.Reg(tcpip, "DefaultGateway"));
                Assert.Equal(25, Rig.Reg("Comm\\8135\\Parms", "SysIntr"));
            });
        }
    }
}
