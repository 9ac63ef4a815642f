using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using XPAC_Utility;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace XPAC_Utility.Tests
{
    /// <summary>
    /// Starts the real window on a device file of the test's own, on one UI thread for all tests,
    /// with a registry emptied first; dialogs are answered by a timer, as a user would.
    /// </summary>
    public sealed class Rig
    {
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Rig()
        {
            Thread ui = new Thread(() => { foreach (Action a in work.GetConsumingEnumerable()) a(); });
            ui.IsBackground = true;
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
        }

        public static string Folder
        {
            get { return Path.GetDirectoryName(typeof(PAC_Utility).Assembly.Location); }
        }

        public PAC_Utility Form;
        public readonly string Log;
        /// <summary>Captions and texts of the dialogs that were shown, in order.</summary>
        public readonly List<string> Dialogs = new List<string>();
        /// <summary>The button that answers the next dialogs (null: close them).</summary>
        public string Answer;
        /// <summary>The file that the next file dialogs open (null: they are cancelled).</summary>
        public string Pick;

        Rig(string device)
        {
            string dir = Path.Combine(Path.GetTempPath(), "xpac-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "device.ini"), device);
            Log = Path.Combine(dir, "device.log");
            Environment.SetEnvironmentVariable("PACNET_DEVICE", Path.Combine(dir, "device.ini"));
            Environment.SetEnvironmentVariable("DEVICE_LOG", Log);
            foreach (string name in Registry.LocalMachine.GetSubKeyNames())
                Registry.LocalMachine.DeleteSubKeyTree(name);
            // The memory division that the coredll stand-in keeps beside the registry.
            File.Delete(Path.Combine(Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH"), "memory-division"));
        }

        /// <summary>The shipped device.ini with the given key=value lines changed or added
        /// ("key=" removes one).</summary>
        public static string Device(params string[] changes)
        {
            List<string> lines = File.ReadAllLines(Path.Combine(Folder, "device.ini")).ToList();
            foreach (string change in changes)
            {
                string key = change.Substring(0, change.IndexOf('=') + 1);
                lines.RemoveAll(l => l.StartsWith(key));
                if (change != key)
                    lines.Add(change);
            }
            return string.Join("\n", lines) + "\n";
        }

        /// <summary>Runs the test on the UI thread with the window shown; before is run first,
        /// on the emptied registry.</summary>
        public static void Run(string device, Action<Rig> test, Action before = null)
        {
            Exception failure = null;
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                work.Add(() =>
                {
                    Rig rig = null;
                    System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer();
                    try
                    {
                        rig = new Rig(device);
                        if (before != null)
                            before();
                        closer.Interval = 50;
                        closer.Tick += (s, e) => rig.CloseDialogs();
                        closer.Start();
                        rig.Form = new PAC_Utility();
                        rig.Form.Show();
                        Application.DoEvents();
                        test(rig);
                    }
                    catch (Exception ex)
                    {
                        failure = ex;
                    }
                    finally
                    {
                        if (rig != null && rig.Form != null && !rig.Form.IsDisposed)
                        {
                            rig.Form.Close();
                            rig.Form.Dispose();
                        }
                        closer.Dispose();
                        if (rig != null)
                            Directory.Delete(Path.GetDirectoryName(rig.Log), true);
                        done.Set();
                    }
                });
                done.WaitOne();
            }
            if (failure != null)
                throw new Exception(failure.Message, failure);
        }

        void CloseDialogs()
        {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (dialog == Form || !dialog.Visible)
                    continue;
                FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                string label = string.Join(" ", dialog.Controls.OfType<Label>().Select(l => l.Text));
                Dialogs.Add(dialog.Text + ": " + (text != null ? text.GetValue(dialog) : label));
                ComboBox fileName = Find<ComboBox>(dialog).FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                if (Pick != null && fileName != null)
                    fileName.Text = Pick;
                Button button = Find<Button>(dialog).FirstOrDefault(b => b.Text.Replace("&", "") == (fileName != null && Pick != null ? "Open" : Answer));
                if (button != null)
                    button.PerformClick();
                else
                    dialog.Close();
            }
        }

        static IEnumerable<T> Find<T>(Control parent) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T)
                    yield return (T)c;
                foreach (T inner in Find<T>(c))
                    yield return inner;
            }
        }

        public T Find<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).Single();
        }

        public void Click(string button)
        {
            Find<Button>(button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>A user's click on a check box or radio button.</summary>
        public void Tick(string control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Find<Control>(control), new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        public void Menu(string text)
        {
            Form.Menu.MenuItems.Cast<MenuItem>().SelectMany(m => m.MenuItems.Cast<MenuItem>()).Single(m => m.Text == text).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Selects the page, as a click on its tab does; a page shown already is
        /// left first, so that it is read anew.</summary>
        public void Show(string page)
        {
            TabControl tabs = Find<TabControl>("tabControl");
            if (tabs.SelectedTab.Name == page)
                tabs.SelectedIndex = tabs.SelectedIndex == 0 ? 1 : 0;
            tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().Single(p => p.Name == page);
            Application.DoEvents();
        }

        public string Text(string control)
        {
            return Find<Control>(control).Text;
        }

        public void Type(string control, string text)
        {
            Find<Control>(control).Text = text;
        }

        /// <summary>Lets the window run (timers, started programs) for a while.</summary>
        public void Wait(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public string[] Recorded()
        {
            return File.Exists(Log) ? File.ReadAllLines(Log) : new string[0];
        }

        /// <summary>HKLM\key's value, or null.</summary>
        public static object Reg(string key, string value)
        {
            RegistryKey k = Registry.LocalMachine.OpenSubKey(key);
            return k == null ? null : k.GetValue(value);
        }

        public static void SetReg(string key, string value, object data)
        {
            Registry.LocalMachine.CreateSubKey(key).SetValue(value, data);
        }

        /// <summary>What a string read through PAC_Reg shows: the text before the NUL.</summary>
        public static string Shown(string text)
        {
            return text.Split('\0')[0];
        }
    }
}
