/*
 * Builds the form. On load it reads the model name, turns it into the CPU type that every CPU
 * branch in the pages reads, removes pages and options for that family, and fills the device
 * information. It also holds the General and General2 handlers, the battery timer, the tool
 * launcher and the menu items that save, reboot or remove the utility's registry values. The load
 * handler must set iCPUType before InitDisplay and before the page handler runs.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using PACNET;

namespace XPAC_Utility
{
    public partial class PAC_Utility : Form
    {
        public PAC_Utility()
        {
            // Creates the controls that every handler and page reader uses, so it comes before
            // anything else.
            InitializeComponent();
        }

        private static string Version
        {
            // The assembly version as major.minor.build.revision, shown in the title bar and in
            // About.
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        private void WinPAC_Utility_Load(object sender, EventArgs e)
        {
            // The model name is both displayed and used to work out the CPU type, so it is read
            // first.
            hardwareName = HardwareID();
            _pac_type = new PAC_Type();
            iCPUType = _pac_type.GetPAC_Type(hardwareName);
            this.Text = "XPAC Utility " + Version;
            // Runs only after iCPUType is set, because the display tables depend on it.
            InitDisplay();

            //防止进程反复运行.
            Process1.KillLatestProcess("XPAC_Utility.exe");

            // XP8X4X models show every page and option; the others keep the switches off.
            PACMoudle pacModule;
            // LX800 and ATOM turn on every page and option; WP523x, WP9xxx and VPx231 take
            // AM335x_PAC's settings.
            if (iCPUType == PAC_Type.LX800 || iCPUType == PAC_Type.ATOM)
            {
                pacModule = new PACMoudle();
                pacModule.bDisplaytabPageIOModules = true;
                pacModule.bDisplaytabGeneral2 = true;
                pacModule.bDisplaytabPageBKCP = true;
                pacModule.bDisplayBoxAutorunCE = true;
                pacModule.bDisplayRTCBattery = true;
            }
            else if (iCPUType == PAC_Type.WP523x || iCPUType == PAC_Type.WP9xxx || iCPUType == PAC_Type.VPx231)
                pacModule = new AM335x_PAC();
            else
                pacModule = new PACMoudle();

            // Removed pages leave tabControl, so neither the user nor the tab handler can reach
            // them afterwards.
            if (!pacModule.bDisplaytabPageIOModules)
                tabControl.TabPages.Remove(tabPageIOModules);
            if (!pacModule.bDisplaytabGeneral2)
                tabControl.TabPages.Remove(tabGeneral2);
            if (!pacModule.bDisplaytabPageBKCP)
                tabControl.TabPages.Remove(tabPageBKCP);
            checkBoxAutorunCE.Visible = pacModule.bDisplayBoxAutorunCE;
            label9.Visible = pacModule.bDisplayRTCBattery;
            txtbBattery3.Visible = pacModule.bDisplayRTCBattery;
            // The same switch also stops timerBattery1_Tick from updating the third battery box.
            bShowBattery3 = pacModule.bDisplayRTCBattery;

            // Device Information
            textBox1.Text = hardwareName;
            textBoxSerialNumber.Text = Sys.GetSerialNumber();
            textBoxBackplane.Text = Sys.GetBackplaneVersion();
            // The CPLD version is shown with its ToString form.
            textBoxCPLD.Text = GetCPLDVersion().ToString();
            GetOSVersion();
            GetEbootVersion();
            GetDotNetCFVersion();
            GetSQLVersion();
            textBoxXPacSDK.Text = Sys.GetSDKVersion();
            textBox2.Text = Sys.GetCPUTemperature() + " °C";

            // Reads the General page through the page handler, which reports a failed read.
            tabControl_SelectedIndexChanged(this, EventArgs.Empty);
        }

        private string HardwareID()
        {
            return Sys.GetModelName();
        }

        /// <summary>
        /// Loads DelayAutoExe\DelayTime1..10 into the ten delay boxes, which ReadAutoExecution
        /// needs to pick each program's key.
        /// </summary>
        private void ReadDelayTimes()
        {
            // Box i gets DelayTime(i+1), so the first box shows DelayTime1 and the tenth shows
            // DelayTime10.
            TextBox[] txDelayTime = DelayTimeBoxes();
            for (int i = 0; i < FTPAccountLimit_no; i++)
            {
                txDelayTime[i].Text = GetReg("HKEY_LOCAL_MACHINE\\DelayAutoExe\\DelayTime" + (i + 1)).ToString();
            }
        }

        private TextBox[] DelayTimeBoxes()
        {
            // Builds a new array on each call, always in the same order, because callers index the
            // boxes by position.
            return new TextBox[FTPAccountLimit_no] {
                textBoxdelay11, textBoxdelay12, textBoxdelay13, textBoxdelay14, textBoxdelay15,
                textBoxdelay16, textBoxdelay17, textBoxdelay18, textBoxdelay19, textBoxdelay20};
        }

        /************************************* General ***************************************/

        private void radioButton1_Click(object sender, EventArgs e)
        {
            // Click fires only for user clicks on radioButton1, and this writes 1 or 0 at once,
            // without saving.
            if (radioButton1.Checked)
                SetReg("HKEY_LOCAL_MACHINE\\init\\BootVars\\RegistryFlags", 1u);
            else
                SetReg("HKEY_LOCAL_MACHINE\\init\\BootVars\\RegistryFlags", 0u);
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio handlers keep bHIVEReg true for radioButton1 and false for the manual
            // radioButton2.
            bHIVEReg = radioButton1.Checked;
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            bHIVEReg = !radioButton2.Checked;
        }

        private void checkBoxAutorunCE_CheckStateChanged(object sender, EventArgs e)
        {
            if (this.checkBoxAutorunCE.Checked)
                SetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\AutoRunCE\\USBdevice", 1u);
            else
                SetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\AutoRunCE\\USBdevice", 0u);
        }

        private void cbxAutorunSD_CheckStateChanged(object sender, EventArgs e)
        {
            if (this.cbxAutorunSD.Checked)
                SetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\AutoRunCE\\SDCard", 1u);
            else
                SetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\AutoRunCE\\SDCard", 0u);
        }

        private void timerBattery1_Tick(object sender, EventArgs e)
        {
            // Rebuilt on each tick from the fields, so a change to a bShowBattery field takes
            // effect on the next tick.
            TextBox[] txtbBattery = new TextBox[3] { txtbBattery1, txtbBattery2, txtbBattery3 };
            bool[] bShowBattery = new bool[3] { bShowBattery1, bShowBattery2, bShowBattery3 };
            for (int i = 0; i < 3; i++)
            {
                if (bShowBattery[i])
                    txtbBattery[i].Text = (Sys.GetBatteryLevel(i + 1) == 1) ? "Normal" : "Low";
            }
        }

        /// <summary>
        /// Starts the device's tool program of that name from the utility's folder, unless it
        /// runs already.
        /// </summary>
        private void StartTool(string fileName)
        {
            // Does not start a second copy when a process of that name is already running.
            if (Process1.ProcessIsRunning(fileName))
                return;
            // The tool is looked up next to the utility's own executable, not in the working
            // folder.
            string folder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            System.Diagnostics.Process.Start(Path.Combine(folder, fileName), "");
        }

        private void button1_Click(object sender, EventArgs e)
        {
            StartTool("TimeServerSetting.exe");
        }

        private void button3_Click(object sender, EventArgs e)
        {
            StartTool("BacklightSetting.exe");
        }

        /************************************* General2 **************************************/

        private void btnSetCfUsbName_Click(object sender, EventArgs e)
        {
            SetReg("HKEY_LOCAL_MACHINE\\System\\StorageManager\\Profiles\\USBHDProfile\\Folder", txtUsbHdDevice.Text, txtUsbHdDevice.Text.Length);
            SaveIfManual();
        }

        /************************************* Menu ******************************************/

        private void menuItem3_Click(object sender, EventArgs e)
        {
            // Saves the hive and confirms with a message that closes after 2000 ms.
            PAC_Reg.RegSave("HKEY_LOCAL_MACHINE");
            AutoCloseMsgBox.Show("Registry save", "System Message", 2000);
        }

        private void menuItem4_Click(object sender, EventArgs e)
        {
            PAC_Reg.RegSave("HKEY_LOCAL_MACHINE");
            // Saves first, so registry changes are written before the restart;
            // menuItemReboot_Click reboots without that save.
            Sys.Reboot();
        }

        private void menuItemReboot_Click(object sender, EventArgs e)
        {
            Sys.Reboot();
        }

        /// <summary>
        /// Removes the values this utility writes on its pages (taskbar, autorun, auto execution,
        /// rotary execution), saves, and reads the shown page again.
        /// </summary>
        private void menuItem2_Click(object sender, EventArgs e)
        {
            PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Shell\\AutoHide\\Default");
            PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Shell\\OnTop\\Default");
            PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\LANNOTRA\\AutoRunCE\\USBdevice");
            PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\LANNOTRA\\AutoRunCE\\SDCard");
            // With 10 entries this deletes Depend80..89, Launch80..89, app0..9, DelayTime1..10 and
            // RotarySwitch0..9. DelayTime is numbered from 1, as ReadDelayTimes reads it.
            for (int i = 0; i < FTPAccountLimit_no; i++)
            {
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Depend8" + i);
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Launch8" + i);
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\DelayAutoExe\\app" + i);
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\DelayAutoExe\\DelayTime" + (i + 1));
                PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\LANNOTRA\\RotarySwitch" + i);
            }
            // Saves whatever the save mode is, then rereads the page shown so that it reflects the
            // deleted values.
            PAC_Reg.RegSave("HKEY_LOCAL_MACHINE");
            tabControl_SelectedIndexChanged(this, EventArgs.Empty);
        }

        private void menuItemExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void menuItemAbout_Click(object sender, EventArgs e)
        {
            MessageBox.Show("XPAC Utility\nVersion " + Version, "About");
        }

        private void PAC_Utility_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Stops the timer so that no battery update runs while the form closes.
            this.timerBattery1.Enabled = false;
        }

        // Designer leftovers: nothing to do.
        private void PAC_Utility_Closed(object sender, EventArgs e) { }
        private void label30_ParentChanged(object sender, EventArgs e) { }
        private void label11_ParentChanged(object sender, EventArgs e) { }
        private void pictureBox1_Click(object sender, EventArgs e) { }
        private void tabPageIP_Click(object sender, EventArgs e) { }
    }
}
