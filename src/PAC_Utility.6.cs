using System;
using System.Windows.Forms;

namespace XPAC_Utility
{
    // Handlers that the open page issues fill in.
    public partial class PAC_Utility : Form
    {
        private void radioButton6_CheckedChanged(object sender, EventArgs e) { }
        private void radioButton4_CheckedChanged(object sender, EventArgs e) { }
        private void button5_Click(object sender, EventArgs e) { }
        private void button4_Click(object sender, EventArgs e) { }
        private void button3_Click(object sender, EventArgs e) { }
        private void button2_Click(object sender, EventArgs e) { }
        private void tabControl_subFTP_SelectedIndexChanged(object sender, EventArgs e) { }
        private void listViewFTP_SelectedIndexChanged(object sender, EventArgs e) { }
        private void btnFTPLogin_Add_Click(object sender, EventArgs e) { }
        private void btnFTPLogin_Del_Click(object sender, EventArgs e) { }
        private void butFileServerSetting_Click(object sender, EventArgs e) { }
        private void checkBoxDelay_CheckStateChanged(object sender, EventArgs e) { }
        private void buttonWorkSchedule_Click(object sender, EventArgs e) { }
        private void buttonRotarySwitch2_Click(object sender, EventArgs e) { }
        private void buttonRotarySwitch3_Click(object sender, EventArgs e) { }
        private void buttonRotarySwitch4_Click(object sender, EventArgs e) { }
        private void buttonRotarySwitch5_Click(object sender, EventArgs e) { }
        private void buttonRotarySwitch6_Click(object sender, EventArgs e) { }
        private void buttonRotarySwitch7_Click(object sender, EventArgs e) { }
        private void buttonRotarySwitch8_Click(object sender, EventArgs e) { }
        private void buttonRotarySwitch9_Click(object sender, EventArgs e) { }
        private void buttonRotarySwitch_Click(object sender, EventArgs e) { }
        private void MultiIO() { }
        private void rbtn_COMx_CheckedChanged(object sender, EventArgs e) { }
        private void btn_ComSaveReg_Click(object sender, EventArgs e) { }
        private void buttonInitializeMultiIOModules_Click(object sender, EventArgs e) { }
        private void ReadBKCP() { }
        private void rbtnBKCPXP_CheckedChanged(object sender, EventArgs e) { }
        private void buttonBKCP_Click(object sender, EventArgs e) { }
        private void trackBar2_ValueChanged(object sender, EventArgs e) { }
        private void buttonSaveSRAMSize_Click(object sender, EventArgs e) { }
    }
}
