/*
 * Drives the auto-execution page through Rig and checks where each program is stored. A program
 * with no delay goes to init as a Launch8N string with a Depend8N entry. A delayed program goes to
 * DelayAutoExe as appN with DelayTimeN. For field k, the program and Launch entries use N = k − 1,
 * while DelayTime uses k itself. The tests also cover the delay box, a rejected delay and the
 * WorkSchedule button.
 */
using System.Windows.Forms;
using Xunit;

namespace XPAC_Utility.Tests
{
    public class AutoExecutionTests
    {
        [Fact]
        public void ProgramsLandInLaunchOrDelayAutoExeByTheirDelay()
        {
            Rig.Run(Rig.Device(), rig =>
            {
                rig.Show("tabAutoExe");
                rig.Click("buttonAutoExecutionClean");
                string exe = System.IO.Path.Combine(Rig.Folder, "WorkSchedule.exe");
                // The file chosen in the browse dialog becomes program 1. Pick is set back to null
                // right after; with no file picked, a browse acts as cancelled, as the second test
                // shows.
                rig.Pick = exe;
                rig.Click("buttonBrowse1");
                rig.Pick = null;
                rig.Type("textBoxProgram2", "\\b.exe");
                rig.Type("textBoxdelay12", "5");
                rig.Click("buttonAutoExecutionSetting");
                // Program 1 has no delay, so it lands in init as Launch80 with Depend80, and its
                // DelayAutoExe slot app0 stays empty. Program 2, delayed 5 s, goes the other way:
                // app1 and DelayTime2 are set and Launch81 is absent.
                Assert.Equal(exe, Rig.Reg("init", "Launch80"));
                Assert.Equal(new byte[] { 0x47, 0 }, Rig.Reg("init", "Depend80"));
                Assert.Null(Rig.Reg("DelayAutoExe", "app0"));
                Assert.Equal("\\b.exe", Rig.Reg("DelayAutoExe", "app1"));
                Assert.Null(Rig.Reg("init", "Launch81"));
                Assert.Equal(5, Rig.Reg("DelayAutoExe", "DelayTime2"));
                // Depend82 was preset by the last argument to Rig.Run and is gone after the apply,
                // so a Depend entry for an unused slot is not left behind.
                Assert.Null(Rig.Reg("init", "Depend82"));
                // One nonzero delay among the fields is enough for the delay box to end up ticked.
                Assert.True(rig.Find<CheckBox>("checkBoxDelay").Checked);

                // Showing the tab again reads the stored programs and delays back into the fields.
                rig.Show("tabAutoExe");
                Assert.Equal(exe, Rig.Shown(rig.Text("textBoxProgram1")));
                Assert.Equal("5", rig.Text("textBoxdelay12"));
                Assert.Equal("\\b.exe", Rig.Shown(rig.Text("textBoxProgram2")));

                rig.Type("textBoxProgram2", "\\c.exe");
                rig.Type("textBoxdelay12", "5s");
                rig.Dialogs.Clear();
                rig.Click("buttonAutoExecutionSetting");
                // A delay with non-digits raises this one warning, and app1 keeps the program
                // saved before, so \c.exe is not written.
                Assert.Equal(new[] { "Warning !: The delay time should be a whole number of seconds!" }, rig.Dialogs);
                Assert.Equal("\\b.exe", Rig.Reg("DelayAutoExe", "app1"));
            }, () => Rig.SetReg("init", "Depend82", new byte[] { 0x47, 0 }));
        }

        [Fact]
        public void AllDelaysZeroUntickTheDelayBoxAndACancelledBrowseEmptiesTheProgram()
        {
            Rig.Run(Rig.Device(), rig =>
            {
                rig.Show("tabAutoExe");
                rig.Click("buttonAutoExecutionClean");
                rig.Type("textBoxProgram3", "\\c.exe");
                rig.Type("textBoxdelay13", "00");
                rig.Click("buttonAutoExecutionSetting");
                // The text "00" still counts as a delay here: the program goes to DelayAutoExe as
                // app2 and the box is ticked.
                Assert.Equal("\\c.exe", Rig.Reg("DelayAutoExe", "app2"));
                Assert.True(rig.Find<CheckBox>("checkBoxDelay").Checked);

                // Pick is null in this test, so the browse finds no file and empties the program
                // field.
                rig.Click("buttonBrowse3");
                Assert.Equal("", rig.Text("textBoxProgram3"));
                rig.Type("textBoxdelay13", "0");
                rig.Click("buttonAutoExecutionSetting");
                // With the only delay now "0", the emptied program is written to Launch82 as an
                // empty string rather than removed. Its app2 entry is deleted and the box is
                // unticked.
                Assert.Equal("", Rig.Reg("init", "Launch82"));
                Assert.Null(Rig.Reg("DelayAutoExe", "app2"));
                Assert.False(rig.Find<CheckBox>("checkBoxDelay").Checked);
            });
        }

        [Fact]
        public void UntickingTheDelayBoxRoutesEveryProgramToLaunch()
        {
            Rig.Run(Rig.Device(), rig =>
            {
                rig.Show("tabAutoExe");
                rig.Click("buttonAutoExecutionClean");
                rig.Type("textBoxProgram1", "\\a.exe");
                rig.Type("textBoxdelay11", "5");
                rig.Click("buttonAutoExecutionSetting");
                Assert.Equal("\\a.exe", Rig.Reg("DelayAutoExe", "app0"));

                // Unticking the box resets each delay field to 0 and disables the delay fields, so
                // the next apply moves \a.exe from app0 to Launch80.
                rig.Tick("checkBoxDelay");
                Assert.Equal("0", rig.Text("textBoxdelay11"));
                Assert.False(rig.Find<TextBox>("textBoxdelay20").Enabled);
                rig.Click("buttonAutoExecutionSetting");
                Assert.Equal("\\a.exe", Rig.Reg("init", "Launch80"));
                Assert.Null(Rig.Reg("DelayAutoExe", "app0"));
            });
        }

        [Fact]
        public void WorkScheduleStartsItsTool()
        {
            Rig.Run(Rig.Device(), rig =>
            {
                rig.Show("tabAutoExe");
                rig.Click("buttonWorkSchedule");
                // The wait leaves time for the tool start to be recorded before the record is
                // read.
                rig.Wait(1000);
                Assert.Equal(new[] { "device: started WorkSchedule.exe" }, rig.Recorded());
            });
        }
    }
}
