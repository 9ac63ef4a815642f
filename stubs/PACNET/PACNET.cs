// Stand-in for the controller's device SDK (PACNET.dll). It is not the device: it reads a
// simulated device from a key=value file (PACNET_DEVICE, else device.ini beside this assembly),
// maps PAC_Reg onto Mono's registry (Registry.LocalMachine) and records what only a device can
// do as "device: <action> <details>" lines in the file named by DEVICE_LOG (else standard error).
// Only the members that XPAC_Utility calls are here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Microsoft.Win32;

namespace PACNET
{
    /// <summary>The simulated device file and the record of device actions.</summary>
    public static class Device
    {
        static Dictionary<string, string> values;
        static string loaded;

        public static string Get(string name, string otherwise = "")
        {
            Load();
            string v;
            return values.TryGetValue(name, out v) ? v : otherwise;
        }

        public static int GetInt(string name)
        {
            string v = Get(name, "0");
            return v.StartsWith("0x") ? Convert.ToInt32(v.Substring(2), 16) : int.Parse(v);
        }

        public static void Record(string action)
        {
            string log = Environment.GetEnvironmentVariable("DEVICE_LOG");
            if (string.IsNullOrEmpty(log))
                Console.Error.WriteLine("device: " + action);
            else
                File.AppendAllText(log, "device: " + action + "\n");
        }

        internal static void Load()
        {
            string path = Environment.GetEnvironmentVariable("PACNET_DEVICE");
            if (string.IsNullOrEmpty(path))
                path = Path.Combine(Path.GetDirectoryName(typeof(Device).Assembly.Location), "device.ini");
            // Read again when PACNET_DEVICE names another file.
            if (path == loaded)
                return;
            loaded = path;
            values = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(path))
            {
                int eq = line.IndexOf('=');
                if (line.TrimStart().StartsWith("#") || eq < 0)
                    continue;
                string name = line.Substring(0, eq).Trim(), data = line.Substring(eq + 1).Trim();
                values[name] = data;
                // reg.<key>\<value>=<data> names what the device's registry always holds; it is
                // created when absent ("dword:N" is a DWORD, an empty value name only the key).
                if (name.StartsWith("reg."))
                {
                    string full = "HKEY_LOCAL_MACHINE\\" + name.Substring(4);
                    RegistryKey key = PAC_Reg.OpenKey(full, true);
                    string valueName = full.Substring(full.LastIndexOf('\\') + 1);
                    if (valueName != "" && key.GetValue(valueName) == null)
                    {
                        if (data.StartsWith("dword:"))
                            key.SetValue(valueName, int.Parse(data.Substring(6)), RegistryValueKind.DWord);
                        else
                            key.SetValue(valueName, data);
                    }
                    key.Close();
                }
            }
        }

        /// <summary>Copies text into the caller's string in place, as the native SDK fills the
        /// buffer it is given: at most the buffer's length, a NUL after it when there is room, the
        /// rest kept.</summary>
        public static unsafe void Fill(string buffer, string text)
        {
            if (buffer == null)
                return;
            fixed (char* p = buffer)
            {
                int n = Math.Min(text.Length, buffer.Length);
                for (int i = 0; i < n; i++)
                    p[i] = text[i];
                if (n < buffer.Length)
                    p[n] = '\0';
            }
        }
    }

    public static class Sys
    {
        static int slot;

        public static int CPUtype { get { return Device.GetInt("cputype"); } }

        public static string GetModelName() { return Device.Get("model"); }

        public static string GetSerialNumber() { return Device.Get("serial"); }

        public static string GetOSVersion() { return Device.Get("os.version"); }

        public static string GetEbootVersion() { return Device.Get("eboot.version"); }

        public static string GetSDKVersion() { return Device.Get("sdk.version"); }

        public static string GetBackplaneVersion() { return Device.Get("backplane.version"); }

        public static string GetMacAddress(int lan) { return Device.Get("mac" + lan); }

        public static int GetCPUTemperature() { return Device.GetInt("temperature"); }

        /// <summary>1 while battery n is normal, 0 when it is low.</summary>
        public static int GetBatteryLevel(int n) { return Device.Get("battery" + n) == "low" ? 0 : 1; }

        public static int GetSlotCount() { return Device.GetInt("slotcount"); }

        /// <summary>0 for an empty slot, 0xFF for a module that only answers over the serial
        /// bus ("serial NAME"), else 1 with the name the bus reports ("bus NAME").</summary>
        public static int GetModuleName(byte slot, ref string name)
        {
            string[] module = Device.Get("slot" + slot).Split(' ');
            if (module[0] == "serial")
                return 0xFF;
            if (module[0] != "bus")
                return 0;
            name = module[1];
            return 1;
        }

        public static void ChangeSlot(byte slot) { Sys.slot = slot; }

        internal static int Slot { get { return slot; } }

        public static int inp(ushort port) { return Device.GetInt("port." + port.ToString("X4")); }

        public static void Reboot() { Device.Record("reboot"); }

        /// <summary>Switches the COM port mapping: 1 as the WinPAC devices (COM0~COM4), 0 as
        /// XPAC (COM1~COM5).</summary>
        public static void SetBackplaneCompatibility(uint mode) { Device.Record("bkcp " + mode); }
    }

    public static class UART
    {
        public static IntPtr Open(string config) { return new IntPtr(1); }

        public static void Close(IntPtr port) { }

        /// <summary>Answers the DCON command "$00M" with "!00" and the name of the serial module
        /// in the slot chosen last; any other command or slot gets no answer.</summary>
        public static bool SendCmd(IntPtr port, byte[] command, byte[] reply)
        {
            string[] module = Device.Get("slot" + Sys.Slot).Split(' ');
            if (MISC.WideString(command) != "$00M" || module[0] != "serial")
                return false;
            byte[] answer = MISC.AnsiString("!00" + module[1]);
            Array.Copy(answer, reply, Math.Min(answer.Length, reply.Length));
            return true;
        }
    }

    public static class MISC
    {
        public static byte[] AnsiString(string text) { return Encoding.ASCII.GetBytes(text + "\0"); }

        public static string WideString(byte[] bytes)
        {
            int end = Array.IndexOf(bytes, (byte)0);
            return Encoding.ASCII.GetString(bytes, 0, end < 0 ? bytes.Length : end);
        }
    }

    /// <summary>"HKEY_LOCAL_MACHINE\key\...\value" on Registry.LocalMachine: the last part names
    /// the value (or, for the key calls, the last key).</summary>
    public static class PAC_Reg
    {
        internal static RegistryKey OpenKey(string path, bool write)
        {
            string sub = path.Substring(path.IndexOf('\\') + 1);
            sub = sub.Substring(0, Math.Max(0, sub.LastIndexOf('\\')));
            return write ? Registry.LocalMachine.CreateSubKey(sub) : Registry.LocalMachine.OpenSubKey(sub);
        }

        static object Read(string path)
        {
            Device.Load();
            RegistryKey key = OpenKey(path, false);
            return key == null ? null : key.GetValue(path.Substring(path.LastIndexOf('\\') + 1));
        }

        static bool Write(string path, object data, RegistryValueKind kind)
        {
            RegistryKey key = OpenKey(path, true);
            key.SetValue(path.Substring(path.LastIndexOf('\\') + 1), data, kind);
            key.Close();
            return true;
        }

        static RegistryKey WholeKey(string path) { return OpenKey(path + "\\", false); }

        public static uint RegGetDWORD(string path)
        {
            object data = Read(path);
            return data is int ? unchecked((uint)(int)data) : 0;
        }

        public static bool RegSetDWORD(string path, uint data)
        {
            return Write(path, unchecked((int)data), RegistryValueKind.DWord);
        }

        public static bool RegGetString(string path, string buffer, uint size)
        {
            object data = Read(path);
            if (data == null)
                return false;
            Device.Fill(buffer, data.ToString());
            return true;
        }

        /// <summary>Writes the text up to its first NUL, as the native call reads a C string.</summary>
        public static bool RegSetString(string path, string data, uint size)
        {
            int end = data.IndexOf('\0');
            return Write(path, end < 0 ? data : data.Substring(0, end), RegistryValueKind.String);
        }

        public static bool RegDeleteValue(string path)
        {
            RegistryKey key = OpenKey(path, false);
            if (key == null)
                return false;
            key.Close();
            key = OpenKey(path, true);
            key.DeleteValue(path.Substring(path.LastIndexOf('\\') + 1), false);
            key.Close();
            return true;
        }

        public static bool RegKeyExist(string path)
        {
            Device.Load();
            return WholeKey(path) != null;
        }

        public static uint RegCountValue(string path)
        {
            Device.Load();
            RegistryKey key = WholeKey(path);
            return key == null ? 0 : (uint)key.ValueCount;
        }

        /// <summary>Fills the buffer with the name of the key's value at the index.</summary>
        public static bool RegGetValueByIndex(string path, uint index, string buffer)
        {
            Device.Load();
            RegistryKey key = WholeKey(path);
            if (key == null || index >= key.ValueCount)
                return false;
            Device.Fill(buffer, key.GetValueNames()[index]);
            return true;
        }

        /// <summary>Saves the hive to flash on the device; here the store is flushed and the save
        /// recorded.</summary>
        public static bool RegSave(string root)
        {
            Registry.LocalMachine.Flush();
            Device.Record("regsave " + root);
            return true;
        }
    }
}
