/*
 * Lists running processes from a Toolhelp snapshot and can terminate them by ID. GetProcesses
 * fills one reused 564-byte buffer per entry through Process32First and Process32Next. It decodes
 * each entry with PROCESSENTRY32 and wraps it in a Process1 holding name, ID, thread count and
 * base address. KillLatestProcess and ProcessIsRunning search that list by name, ignoring case,
 * and swallow any exception it raises. Kill opens a process for termination and ends it.
 */
using System.Text;
using System.Collections;
using System.Runtime.InteropServices;

namespace XPAC_Utility
{
    /// <summary>
    /// Process list built from a Toolhelp snapshot.
    /// </summary>
    public class Process1
    {
        #region Pinvoke
        [DllImport("toolhelp.dll")]
        public static extern System.IntPtr CreateToolhelp32Snapshot(uint flags, uint processid);

        [DllImport("toolhelp.dll")]
        public static extern int CloseToolhelp32Snapshot(System.IntPtr handle);

        [DllImport("toolhelp.dll")]
        public static extern int Process32First(System.IntPtr handle, byte[] pe);

        [DllImport("toolhelp.dll")]
        public static extern int Process32Next(System.IntPtr handle, byte[] pe);

        [DllImport("coredll.dll")]
        private extern static System.IntPtr OpenProcess(int flags, bool fInherit, int PID);

        [DllImport("coredll.dll")]
        private extern static bool TerminateProcess(System.IntPtr hProcess, uint ExitCode);

        [DllImport("coredll.dll")]
        private extern static bool CloseHandle(System.IntPtr handle);
        #endregion
        #region Internal Win32 constants

        private const int TH32CS_SNAPPROCESS = 0x00000002;
        private const int PROCESS_TERMINATE = 1;

        #endregion

        //防止进程反复运行.
        public static void KillLatestProcess(string processName)
        {
            // Keeps the first match in snapshot order and kills each later one, and count drops
            // back to 1 after every kill. With three matching entries, the first sets count to 1.
            // The second raises it to 2, is killed and count returns to 1, and the third goes the
            // same way. A failure anywhere ends the loop silently.
            try
            {
                Process1[] processes = GetProcesses();
                int count = 0;//计数器.
                for (int i = 0; i < (processes.Length); i++)
                {
                    Process1 p = processes[i];
                    if (processName.Equals(p.ProcessName, System.StringComparison.OrdinalIgnoreCase) == true)
                    {
                        count++;
                        if (count > 1)
                        {
                            p.Kill();
                            count--;
                        }
                    }
                }
                return;
            }
            catch (System.Exception e)
            {
            }
        }

        /// <summary>
        /// Returns false both when no entry matches and when the snapshot fails, since exceptions
        /// are caught. A process asking about its own name finds itself.
        /// </summary>
        public static bool ProcessIsRunning(string processName)
        {
            try
            {
                Process1[] processes = GetProcesses();
                for (int i = (processes.Length - 1); i >= 0; i--)
                {
                    Process1 p = processes[i];
                    if (processName.Equals(p.ProcessName, System.StringComparison.OrdinalIgnoreCase) == true)
                    {
                        return true;
                    }
                }
            }
            catch (System.Exception e) { }
            return false;
        }

        #region Structures

        /// <summary>
        /// Decodes the Toolhelp entry by byte offsets instead of marshalling. Nine 4-byte fields
        /// fill offsets 0 to 35, and the 520-byte name starts at 36. th32MemoryBase sits at 36 +
        /// 520 = 556 and th32AccessKey at 560, giving a 564-byte entry.
        /// </summary>
        private class PROCESSENTRY32
        {
            private const int SizeOffset = 0 * sizeof(uint);
            private const int UsageOffset = 1 * sizeof(uint);
            private const int ProcessIDOffset = 2 * sizeof(uint);
            private const int DefaultHeapIDOffset = 3 * sizeof(uint);
            private const int ModuleIDOffset = 4 * sizeof(uint);
            private const int ThreadsOffset = 5 * sizeof(uint);
            private const int ParentProcessIDOffset = 6 * sizeof(uint);
            private const int PriClassBaseOffset = 7 * sizeof(uint);

            private const int dwFlagsOffset = 8 * sizeof(uint);

            private const int ExeFileOffset = 36;
            private const int MemoryBaseOffset = ExeFileOffset + 520;
            private const int AccessKeyOffset = MemoryBaseOffset + sizeof(uint);

            private const int Size = 564;

            public uint dwSize;
            public uint cntUsage;
            public uint th32ProcessID;
            public uint th32DefaultHeapID;
            public uint th32ModuleID;
            public uint cntThreads;
            public uint th32ParentProcessID;
            public long pcPriClassBase;
            public uint dwFlags;
            public string szExeFile;
            public uint th32MemoryBase;
            public uint th32AccessKey;

            private const int MAX_PATH = 260;

            public PROCESSENTRY32()
            {
            }

            public PROCESSENTRY32(byte[] aData)
            {
                dwSize = GetUInt(aData, SizeOffset);
                cntUsage = GetUInt(aData, UsageOffset);
                th32ProcessID = GetUInt(aData, ProcessIDOffset);
                th32DefaultHeapID = GetUInt(aData, DefaultHeapIDOffset);
                th32ModuleID = GetUInt(aData, ModuleIDOffset);
                cntThreads = GetUInt(aData, ThreadsOffset);
                th32ParentProcessID = GetUInt(aData, ParentProcessIDOffset);
                // The 4-byte field is read as unsigned and widened into a long.
                pcPriClassBase = GetUInt(aData, PriClassBaseOffset);
                dwFlags = GetUInt(aData, dwFlagsOffset);
                // Length here is a byte count: the whole 520-byte name, MAX_PATH UTF-16
                // characters.
                szExeFile = GetString(aData, ExeFileOffset, MAX_PATH * 2);
                th32MemoryBase = GetUInt(aData, MemoryBaseOffset);
                th32AccessKey = GetUInt(aData, AccessKeyOffset);
            }

            private static uint GetUInt(byte[] aData, int Offset)
            {
                return System.BitConverter.ToUInt32(aData, Offset);
            }

            private static void SetUInt(byte[] aData, int Offset, int Value)
            {
                byte[] result;
                result = System.BitConverter.GetBytes(Value);
                System.Buffer.BlockCopy(result, 0, aData, Offset, result.Length);
            }

            private static ushort GetUShort(byte[] aData, int Offset)
            {
                return System.BitConverter.ToUInt16(aData, Offset);
            }

            private static void SetUShort(byte[] aData, int Offset, int Value)
            {
                byte[] Result;

                Result = System.BitConverter.GetBytes((short)Value);
                System.Buffer.BlockCopy(Result, 0, aData, Offset, Result.Length);
            }

            private static string GetString(byte[] aData, int Offset, int Length)
            {
                return System.Text.Encoding.Unicode.GetString(aData, Offset, Length);
            }

            private static void SetString(byte[] aData, int Offset, string Value)
            {
                byte[] Result;

                Result = System.Text.Encoding.ASCII.GetBytes(Value);
                System.Buffer.BlockCopy(Result, 0, aData, Offset, Result.Length);
            }

            /// <summary>
            /// Only dwSize is written, because Process32First needs it set to the entry size; the
            /// rest of the 564-byte buffer starts zeroed.
            /// </summary>
            public byte[] ToByteArray()
            {
                byte[] Result = new byte[Size];

                SetUInt(Result, SizeOffset, Size);

                return Result;
            }

            public string Name
            {
                get
                {
                    // The fixed 260-character field is padded with NUL characters, and the name is
                    // the text before the first one.
                    return szExeFile.Substring(0, szExeFile.IndexOf('\0'));
                }
            }

            public ulong PID
            {
                get
                {
                    return th32ProcessID;
                }
            }

            public ulong BaseAddress//进程基地址
            {
                get
                {
                    return th32MemoryBase;
                }
            }

            public ulong ThreadCount
            {
                get
                {
                    return cntThreads;
                }
            }
        }

        #endregion

        #region Public structure members

        private string processName;
        public string ProcessName
        {
            get
            {
                return processName;
            }
        }

        private System.IntPtr processId;
        public System.IntPtr ProcessId
        {
            get
            {
                return processId;
            }
        }

        private int threadCount;
        public int ThreadCount
        {
            get
            {
                return threadCount;
            }
        }

        /// <summary>
        /// BaseAddess and BaseAddress both return this same field.
        /// </summary>
        private int baseAddress;
        public int BaseAddess
        {
            get
            {
                return baseAddress;
            }

        }

        public int BaseAddress
        {
            get
            {
                return baseAddress;
            }
        }

        #endregion

        public void Kill()
        {
            // Asks only for terminate access. The process ends with exit code 0, and the handle is
            // closed whether or not TerminateProcess succeeded.
            System.IntPtr PrcHandle = OpenProcess(PROCESS_TERMINATE, false, (int)this.processId);
            // OpenProcess returns a null handle when it fails.
            if (PrcHandle != System.IntPtr.Zero)
            {
                TerminateProcess(PrcHandle, 0);
                CloseHandle(PrcHandle);
            }
        }

        public static Process1[] GetProcesses()
        {
            ArrayList l = new ArrayList();
            System.IntPtr hSnap = CreateToolhelp32Snapshot(TH32CS_SNAPPROCESS, 0);
            // Any handle value of zero or below, which includes INVALID_HANDLE_VALUE (-1), counts
            // as failure and raises an exception.
            if ((int)hSnap > 0)
            {
                try
                {
                    PROCESSENTRY32 pe32ter, pe32 = new PROCESSENTRY32();
                    // One buffer serves every entry, and the dwSize written here stays in it
                    // across the Process32First and Process32Next calls.
                    byte[] data = pe32.ToByteArray();
                    int result = Process32First(hSnap, data);
                    // Each call returns 1 while it has filled an entry; any other value ends the
                    // loop once the snapshot has no more entries.
                    while (result == 1)
                    {
                        pe32ter = new PROCESSENTRY32(data);
                        // PID, thread count and base address are narrowed through int, and the
                        // name comes from the entry decoded just above.
                        Process1 proc = new Process1(new System.IntPtr((int)pe32ter.PID), pe32ter.Name, (int)pe32ter.ThreadCount, (int)pe32ter.BaseAddress);
                        l.Add(proc);
                        result = Process32Next(hSnap, data);
                    }
                }
                catch (System.Exception e)
                {
                    // Only the message is carried into the new exception, not the original type or
                    // stack. The finally block still closes the snapshot.
                    throw new System.Exception("Exception: " + e.Message);
                }
                finally
                {
                    CloseToolhelp32Snapshot(hSnap);
                }
                return (Process1[])l.ToArray(typeof(Process1));
            }
            else
                throw new System.Exception("Unable to create snapshot");
        }

        /// <summary>
        /// Leaves every field at its default, so ProcessName is null and ProcessId is zero.
        /// </summary>
        public Process1()
        {
        }

        private Process1(System.IntPtr id, string procname, int threadcount, int baseaddress)
        {
            this.processId = id;
            this.processName = procname;
            this.threadCount = threadcount;
            this.baseAddress = baseaddress;
        }

        public override string ToString()
        {
            return this.processName;
        }
    }

}
