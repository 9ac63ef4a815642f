using System;
using System.Windows.Forms;

namespace XPAC_Utility
{
    // Handlers that the open page issues fill in.
    public partial class PAC_Utility : Form
    {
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
