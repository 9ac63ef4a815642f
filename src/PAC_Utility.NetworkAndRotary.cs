/*
 * Runs the Network page (FTP and HTTP switches, root folders and the FTP account table), the Auto
 * Execution delay switch and the Rotary Execution page. The account table is stored as one binary
 * registry value. Each add and each delete reads the whole value through ReadFTPConfig, changes
 * one row, writes the whole value back with a new CRC through WriteFTPConfig, and then
 * ReadFTPAccounts refreshes the list. Folder and program paths are cut at the first NUL, trimmed,
 * and written with their length.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using PACNET;

namespace XPAC_Utility
{
    public partial class PAC_Utility : Form
    {
        /************************************* Network ***************************************/

        private void radioButtonFTPEnable_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both when the button is checked and when it is unchecked, so
            // each change is written at once, without SaveIfManual.
            if (this.radioButtonFTPEnable.Checked)
                SetReg("HKEY_LOCAL_MACHINE\\Comm\\FTPD\\IsEnabled", 1u);
            else
                SetReg("HKEY_LOCAL_MACHINE\\Comm\\FTPD\\IsEnabled", 0u);
        }

        private void radioButtonAnonymousEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButtonAnonymousEnable.Checked)
                SetReg("HKEY_LOCAL_MACHINE\\Comm\\FTPD\\AllowAnonymous", 1u);
            else
                SetReg("HKEY_LOCAL_MACHINE\\Comm\\FTPD\\AllowAnonymous", 0u);
        }

        private void buttonFTP_Click(object sender, EventArgs e)
        {
            // Keeps only the text before any NUL character and trims it. The same string sets the
            // length passed to SetReg.
            string folder = textBoxFTP.Text.Split('\0')[0].Trim();
            SetReg("HKEY_LOCAL_MACHINE\\Comm\\FTPD\\DefaultDir", folder, folder.Length);
            SaveIfManual();
        }

        private void buttonHTTP_Click(object sender, EventArgs e)
        {
            string folder = textBoxHTTP.Text.Split('\0')[0].Trim();
            SetReg("HKEY_LOCAL_MACHINE\\Comm\\HTTPD\\VROOTS\\/\\Default", folder, folder.Length);
            SaveIfManual();
        }

        private void btnFtpPath_Click(object sender, EventArgs e)
        {
            ChooseFolder(textBoxFTP);
        }

        private void btnHttpPath_Click(object sender, EventArgs e)
        {
            ChooseFolder(textBoxHTTP);
        }

        private void ChooseFolder(TextBox box)
        {
            // The dialog is disposed after use. If it is cancelled, the box keeps its old text.
            using (FolderBrowserDialog folderDialog = new FolderBrowserDialog())
            {
                if (folderDialog.ShowDialog() == DialogResult.OK)
                    box.Text = folderDialog.SelectedPath;
            }
        }

        private const string FTPAccountsKey = "Comm\\FTPD";
        private const string FTPAccountsValue = "Accounts";

        /// <summary>
        /// The account table as stored: the user name rows, the password rows, then the CRC-16
        /// of both (low byte first). A missing value, or one whose CRC does not match, is empty.
        /// </summary>
        private FTPConfig ReadFTPConfig()
        {
            // Every early return below hands back this freshly built config, so a missing or
            // damaged value reads as a table with no stored accounts.
            FTPConfig config = new FTPConfig(FTPAccountLimit_no, User_PWD_len);
            RegistryKey key = Registry.LocalMachine.OpenSubKey(FTPAccountsKey);
            byte[] data = (key == null) ? null : key.GetValue(FTPAccountsValue) as byte[];
            // Each table is one row per account and User_PWD_len bytes per row, so the stored
            // value is the two tables followed by the 2 CRC bytes.
            int size = FTPAccountLimit_no * User_PWD_len;
            if (data == null || data.Length != 2 * size + 2)
                return config;
            // The CRC covers only the two tables. For example, a CRC of 0x1234 must be stored as
            // 0x34 followed by 0x12.
            ushort crc = Crc16(data, 2 * size);
            if (data[2 * size] != (byte)crc || data[2 * size + 1] != (byte)(crc >> 8))
                return config;
            // BlockCopy copies the 2-D array in row-major order, so row i starts at byte i *
            // User_PWD_len of its block.
            Buffer.BlockCopy(data, 0, config.username, 0, size);
            Buffer.BlockCopy(data, size, config.password, 0, size);
            config.crc16[0] = data[2 * size];
            config.crc16[1] = data[2 * size + 1];
            return config;
        }

        private void WriteFTPConfig(FTPConfig config)
        {
            int size = FTPAccountLimit_no * User_PWD_len;
            // The whole value is rebuilt from both tables. The CRC is also copied into
            // config.crc16, so the object matches what was stored.
            byte[] data = new byte[2 * size + 2];
            Buffer.BlockCopy(config.username, 0, data, 0, size);
            Buffer.BlockCopy(config.password, 0, data, size, size);
            ushort crc = Crc16(data, 2 * size);
            config.crc16[0] = data[2 * size] = (byte)crc;
            config.crc16[1] = data[2 * size + 1] = (byte)(crc >> 8);
            RegistryKey key = Registry.LocalMachine.CreateSubKey(FTPAccountsKey);
            key.SetValue(FTPAccountsValue, data, RegistryValueKind.Binary);
            key.Close();
        }

        /// <summary>CRC-16 (polynomial 0xA001 reflected, start 0xFFFF) of the first count bytes.</summary>
        private static ushort Crc16(byte[] data, int count)
        {
            // Each byte is XORed into the low byte, then 8 right shifts follow, each XORed with
            // 0xA001 when the bit shifted out was 1. A count of 0 returns 0xFFFF.
            ushort crc = 0xFFFF;
            for (int i = 0; i < count; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (ushort)(((crc & 1) != 0) ? ((crc >> 1) ^ 0xA001) : (crc >> 1));
            }
            return crc;
        }

        private static string FTPField(byte[,] rows, int row)
        {
            string text = "";
            // Reads up to the first zero byte, or the end of the row when no zero byte comes
            // first. Each byte becomes one char.
            for (int j = 0; j < rows.GetLength(1) && rows[row, j] != 0; j++)
                text += (char)rows[row, j];
            return text;
        }

        private static void SetFTPField(byte[,] rows, int row, string text)
        {
            for (int j = 0; j < rows.GetLength(1); j++)
                rows[row, j] = (j < text.Length) ? (byte)text[j] : (byte)0;
        }

        private void ReadFTPAccounts()
        {
            FTPConfig config = ReadFTPConfig();
            listViewFTP.Items.Clear();
            // Rows with an empty name are skipped, so the list shows only used rows and does not
            // show which row each one came from.
            for (int i = 0; i < config.Account_No; i++)
            {
                if (FTPField(config.username, i) != "")
                    listViewFTP.Items.Add(new ListViewItem(new string[] { FTPField(config.username, i), FTPField(config.password, i) }));
            }
        }

        private void tabControl_subFTP_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads the list from the registry each time the accounts tab is selected.
            if (tabControl_subFTP.SelectedTab == tabPage2)
                ReadFTPAccounts();
        }

        private void listViewFTP_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listViewFTP.SelectedItems.Count > 0)
            {
                txtFTPUsername.Text = listViewFTP.SelectedItems[0].SubItems[0].Text;
                txtFTPPassword.Text = listViewFTP.SelectedItems[0].SubItems[1].Text;
            }
        }

        private void btnFTPLogin_Add_Click(object sender, EventArgs e)
        {
            FTPConfig config = ReadFTPConfig();
            int free = -1;
            // Scans from the last row down, so free ends at the lowest empty row. For example,
            // with rows 2 and 5 empty, free is 2.
            for (int i = (int)config.Account_No - 1; i >= 0; i--)
            {
                if (FTPField(config.username, i) == "")
                    free = i;
            }
            // Checks come in this order: empty name, then length, then free space. Only when all
            // pass is the table written.
            if (txtFTPUsername.Text == "")
                MessageBox.Show("Please input the user name!", "Warning !");
            else if (txtFTPUsername.Text.Length > User_PWD_len || txtFTPPassword.Text.Length > User_PWD_len)
                MessageBox.Show("User name and password may have at most " + User_PWD_len + " characters!", "Warning !");
            else if (free < 0)
                MessageBox.Show("At most " + FTPAccountLimit_no + " accounts can be added!", "Warning !");
            else
            {
                SetFTPField(config.username, free, txtFTPUsername.Text);
                SetFTPField(config.password, free, txtFTPPassword.Text);
                // Writes the table, saves it in manual mode, and then rereads it for the list.
                WriteFTPConfig(config);
                SaveIfManual();
                ReadFTPAccounts();
            }
        }

        private void btnFTPLogin_Del_Click(object sender, EventArgs e)
        {
            FTPConfig config = ReadFTPConfig();
            // Only the first row whose name matches is cleared, because of the break. An empty
            // name box deletes nothing, but the list is still reloaded.
            for (int i = 0; i < config.Account_No; i++)
            {
                if (txtFTPUsername.Text != "" && FTPField(config.username, i) == txtFTPUsername.Text)
                {
                    SetFTPField(config.username, i, "");
                    SetFTPField(config.password, i, "");
                    WriteFTPConfig(config);
                    SaveIfManual();
                    break;
                }
            }
            ReadFTPAccounts();
        }

        private void butFileServerSetting_Click(object sender, EventArgs e)
        {
            StartTool("FileServerSetting.exe");
        }

        /************************************* Auto Execution ********************************/

        private void checkBoxDelay_CheckStateChanged(object sender, EventArgs e)
        {
            // Unchecking resets each delay to "0" and disables the box. Checking only re-enables
            // the boxes and leaves their values as they are.
            foreach (TextBox delay in DelayTimeBoxes())
            {
                if (!checkBoxDelay.Checked)
                    delay.Text = "0";
                delay.Enabled = checkBoxDelay.Checked;
            }
        }

        private void buttonWorkSchedule_Click(object sender, EventArgs e)
        {
            StartTool("WorkSchedule.exe");
        }

        /************************************* Rotary Execution ******************************/

        private void buttonRotarySwitch2_Click(object sender, EventArgs e)
        {
            // Whatever OpenDlgEXE returns replaces the box text. Positions 0 and 1 have no browse
            // handler here.
            textBoxRotarySwitch2.Text = OpenDlgEXE();
        }

        private void buttonRotarySwitch3_Click(object sender, EventArgs e)
        {
            textBoxRotarySwitch3.Text = OpenDlgEXE();
        }

        private void buttonRotarySwitch4_Click(object sender, EventArgs e)
        {
            textBoxRotarySwitch4.Text = OpenDlgEXE();
        }

        private void buttonRotarySwitch5_Click(object sender, EventArgs e)
        {
            textBoxRotarySwitch5.Text = OpenDlgEXE();
        }

        private void buttonRotarySwitch6_Click(object sender, EventArgs e)
        {
            textBoxRotarySwitch6.Text = OpenDlgEXE();
        }

        private void buttonRotarySwitch7_Click(object sender, EventArgs e)
        {
            textBoxRotarySwitch7.Text = OpenDlgEXE();
        }

        private void buttonRotarySwitch8_Click(object sender, EventArgs e)
        {
            textBoxRotarySwitch8.Text = OpenDlgEXE();
        }

        private void buttonRotarySwitch9_Click(object sender, EventArgs e)
        {
            textBoxRotarySwitch9.Text = OpenDlgEXE();
        }

        /// <summary>
        /// Writes the switch positions that ReadRotarySwitch reads for the CPU type; a box that
        /// shows nothing removes its value.
        /// </summary>
        private void buttonRotarySwitch_Click(object sender, EventArgs e)
        {
            // Indexed by switch position. An array created with a size and an initializer needs a
            // constant size equal to the element count, so FTPAccountLimit_no is 10.
            TextBox[] textBoxrotary = new TextBox[FTPAccountLimit_no] {
                textBoxRotarySwitch0, textBoxRotarySwitch1, textBoxRotarySwitch2, textBoxRotarySwitch3,
                textBoxRotarySwitch4, textBoxRotarySwitch5, textBoxRotarySwitch6, textBoxRotarySwitch7,
                textBoxRotarySwitch8, textBoxRotarySwitch9};
            // Positions below first are neither written nor removed. For example, ATOM writes
            // RotarySwitch2..9, and WP9xxx writes only 7..9.
            int first = (iCPUType == PAC_Type.SV32xx || iCPUType == PAC_Type.WP523x || iCPUType == PAC_Type.WP9xxx || iCPUType == PAC_Type.VPx231) ? 7 : 2;
            for (int i = first; i < FTPAccountLimit_no; i++)
            {
                string program = textBoxrotary[i].Text.Split('\0')[0].Trim();
                // A box that is empty after trimming has its value deleted, so a cleared box
                // removes its program.
                if (program == "")
                    PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\LANNOTRA\\RotarySwitch" + i);
                else
                    SetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\RotarySwitch" + i, program, program.Length);
            }

            // Saves only in manual mode, like the other page buttons.
            SaveIfManual();
        }
    }
}
