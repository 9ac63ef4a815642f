/*
 * Tests the network page: the FTP and anonymous switches, the FTP and HTTP root folders, and the
 * FTP account table stored as bytes under Comm\FTPD. Each test goes through Rig.Run with an
 * emptied registry. ShowLogin, Add and Listed drive the login sub-page, where accounts are entered
 * through two boxes and read back from the list view as "user/password".
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace XPAC_Utility.Tests
{
    public class NetworkTests
    {
        /// <summary>
        /// The login sub-page is reloaded only when its selection changes, so index 0 is chosen
        /// first to force the change even if index 1 is already shown; DoEvents lets the handlers
        /// run before the list is read.
        /// </summary>
        static void ShowLogin(Rig rig)
        {
            rig.Show("tabNetwork");
            TabControl sub = rig.Find<TabControl>("tabControl_subFTP");
            sub.SelectedIndex = 0;
            sub.SelectedIndex = 1;
            Application.DoEvents();
        }

        static void Add(Rig rig, string user, string password)
        {
            rig.Type("txtFTPUsername", user);
            rig.Type("txtFTPPassword", password);
            rig.Click("btnFTPLogin_Add");
        }

        static string[] Listed(Rig rig)
        {
            // Each row is joined from its first two columns, so "alice" with "pw1" reads
            // "alice/pw1".
            return rig.Find<ListView>("listViewFTP").Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text + "/" + i.SubItems[1].Text).ToArray();
        }

        [Fact]
        public void FtpSwitchesAreWrittenAndReadBack()
        {
            Rig.Run(Rig.Device(), rig =>
            {
                rig.Show("tabNetwork");
                // The FTP enable button is checked at start only because the before action stores
                // IsEnabled = 1.
                Assert.True(rig.Find<RadioButton>("radioButtonFTPEnable").Checked);
                rig.Tick("radioButtonFTPDisable");
                rig.Tick("radioButtonAnonymousEnable");
                // Ticking the radio buttons writes the registry at once; no save button is clicked
                // in between.
                Assert.Equal(0, Rig.Reg("Comm\\FTPD", "IsEnabled"));
                Assert.Equal(1, Rig.Reg("Comm\\FTPD", "AllowAnonymous"));
                rig.Show("tabNetwork");
                Assert.True(rig.Find<RadioButton>("radioButtonFTPDisable").Checked);
                Assert.True(rig.Find<RadioButton>("radioButtonAnonymousEnable").Checked);
            }, () => Rig.SetReg("Comm\\FTPD", "IsEnabled", 1));
        }

        [Fact]
        public void FtpAndHttpDirectoriesAreWrittenAndReadBack()
        {
            Rig.Run(Rig.Device(), rig =>
            {
                rig.Show("tabNetwork");
                rig.Type("textBoxFTP", "\\Temp\\ftp");
                rig.Click("buttonFTP");
                rig.Type("textBoxHTTP", "\\Web");
                rig.Click("buttonHTTP");
                Assert.Equal("\\Temp\\ftp", Rig.Reg("Comm\\FTPD", "DefaultDir"));
                Assert.Equal("\\Web", Rig.Reg("Comm\\HTTPD\\VROOTS\\/", "Default"));
                rig.Show("tabNetwork");
                // Values read back through the registry may carry a NUL and trailing text, and
                // Shown keeps only the part before the NUL.
                Assert.Equal("\\Temp\\ftp", Rig.Shown(rig.Text("textBoxFTP")));
                Assert.Equal("\\Web", Rig.Shown(rig.Text("textBoxHTTP")));
            });
        }

        [Fact]
        public void APathTypedIntoANeverSetBoxIsStoredAsTyped()
        {
            Rig.Run(Rig.Device(), rig =>
            {
                rig.Show("tabNetwork");
                // Insert throws unless the box already holds at least 90 characters; the test
                // expects only the inserted path to be stored, with none of the box's earlier
                // text.
                rig.Type("textBoxFTP", rig.Text("textBoxFTP").Insert(90, "\\ABC"));
                rig.Click("buttonFTP");
                Assert.Equal("\\ABC", Rig.Reg("Comm\\FTPD", "DefaultDir"));
            });
        }

        [Fact]
        public void AccountsAreAddedListedAndDeleted()
        {
            Rig.Run(Rig.Device(), rig =>
            {
                ShowLogin(rig);
                Add(rig, "alice", "pw1");
                Add(rig, "bob", "pw2");
                // Leaving for the general page and showing the login sub-page again makes the list
                // come from the stored table instead of from the rows just added.
                rig.Show("tabGeneral");
                ShowLogin(rig);
                Assert.Equal(new[] { "alice/pw1", "bob/pw2" }, Listed(rig));

                // Selecting a row fills both boxes, and btnFTPLogin_Del then removes that account.
                rig.Find<ListView>("listViewFTP").Items[0].Selected = true;
                Application.DoEvents();
                Assert.Equal("alice", rig.Text("txtFTPUsername"));
                Assert.Equal("pw1", rig.Text("txtFTPPassword"));
                rig.Click("btnFTPLogin_Del");
                Assert.Equal(new[] { "bob/pw2" }, Listed(rig));
                Assert.Empty(rig.Dialogs);
            });
        }

        [Fact]
        public void BadAccountsWarnAndWriteNothing()
        {
            Rig.Run(Rig.Device(), rig =>
            {
                ShowLogin(rig);
                // An empty name and a 21-character name each give one dialog, and the account
                // value is never created.
                Add(rig, "", "pw");
                Add(rig, new string('u', 21), "pw");
                Assert.Equal(2, rig.Dialogs.Count);
                Assert.Null(Rig.Reg("Comm\\FTPD", "Accounts"));

                // Ten accounts fill the table. The eleventh gives a third dialog, and it leaves
                // the stored bytes identical and the list at ten rows.
                for (int i = 0; i < 10; i++)
                    Add(rig, "user" + i, "pw");
                byte[] full = (byte[])Rig.Reg("Comm\\FTPD", "Accounts");
                Add(rig, "user10", "pw");
                Assert.Equal(3, rig.Dialogs.Count);
                Assert.Equal(full, Rig.Reg("Comm\\FTPD", "Accounts"));
                Assert.Equal(10, Listed(rig).Length);
            });
        }

        [Fact]
        public void ATableWithAWrongCrcListsNoAccounts()
        {
            Rig.Run(Rig.Device(), rig =>
            {
                ShowLogin(rig);
                Add(rig, "alice", "pw1");
                byte[] table = (byte[])Rig.Reg("Comm\\FTPD", "Accounts");
                // XOR with 0xFF changes the last byte whatever its value, so the table's check no
                // longer matches, and the test expects the whole table to be dropped when it is
                // loaded again.
                table[table.Length - 1] ^= 0xFF;
                Rig.SetReg("Comm\\FTPD", "Accounts", table);
                ShowLogin(rig);
                Assert.Empty(Listed(rig));
            });
        }

        [Fact]
        public void FileServerSettingsStartsItsTool()
        {
            Rig.Run(Rig.Device(), rig =>
            {
                rig.Show("tabNetwork");
                rig.Find<TabControl>("tabControl_subFTP").SelectedIndex = 2;
                rig.Click("butFileServerSetting");
                // Wait keeps pumping messages for a second, so that starting the tool has time to
                // write its log line.
                rig.Wait(1000);
                Assert.Equal(new[] { "device: started FileServerSetting.exe" }, rig.Recorded());
            });
        }
    }
}
