/*
 * Holds shared definitions for the PAC_Utility form: constants, static state, native entry points
 * in coredll.dll and PACSDK.dll, and an FTP account table. PAC_Type maps a controller name to a
 * numeric family code, and it asks for the CPU type for one exact name. PACMoudle and its
 * AM335x_PAC subclass carry feature-visibility flags that all start false.
 */
using System;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PACNET;

namespace XPAC_Utility
{
    /// <summary>
    /// PAC Utility
    /// </summary>
    public partial class PAC_Utility : Form
    {

        #region Define 

        private static String EtherCardName = string.Empty;

        private const int FILE_ATTRIBUTE_NORMAL = 0x80;
        private const int FTPAccountLimit_no = 10;
        private const int User_PWD_len = 20;
        // A dotted IPv4 address anywhere in the text; callers keep the part that matched.
        private static Regex ep = new Regex(@"\d{1,3}\.\d{1,3}\.\d{1,3}\.\d{1,3}");
        private const string Reg8135_subPath = "Comm\\8135";
        private const string EtherCardFileName = "NDS0:";
        private const int IOCTL_NDIS_REBIND_ADAPTER = 0x17002E;

        private int iCPUType;
        private string hardwareName;
        private PAC_Type _pac_type;
        private bool bHIVEReg;
        private uint XResolution, YResolution;

        public static bool bFlag = false;
        private static bool bShowBattery1 = true;
        private static bool bShowBattery2 = true;
        private static bool bShowBattery3 = true;

        #endregion

        #region Pinvoke
        /// <summary>
        /// Handles are declared as int here, so CreateFile, DeviceIoControl and CloseHandle pass
        /// them around as 32-bit values.
        /// </summary>
        [DllImport("coredll.dll", CharSet = CharSet.Unicode)]
        private static extern int CreateFile(string lpFileName, int dwDesiredAccess, int dwShareMode, int lpSecurityAttributes, int dwCreationDisposition, int dwFlagsAndAttributes, int hTemplateFile);

        [DllImport("coredll.dll", CharSet = CharSet.Unicode)]
        private static extern int DeviceIoControl(int hDevice, int dwIoControlCode, string lpInBuffer, int nInBufferSize, byte[] lpOutBuffer, int nOutBufferSize, int lpBytesReturned, int lpOverlapped);

        [DllImport("coredll.dll")]
        private static extern int CloseHandle(int hObject);

        [DllImport("PACSDK.dll", CharSet = CharSet.Unicode)]
        private static extern void _GetEbootBuild_DATE_TIME(string pName, string date);

        [DllImport("PACSDK.dll", CharSet = CharSet.Unicode)]
        private static extern void _GetOSBuild_DATE_TIME(string pName, string date);
        #endregion

        /// <summary>
        /// Fixed-size table of FTP credentials: row i of username and password holds account i,
        /// each row User_PWD_Len bytes, plus a two-byte crc16 field. As a struct, a default value
        /// leaves all three arrays null; only the two-argument constructor allocates them.
        /// </summary>
        public struct FTPConfig
        {
            public byte[,] username;
            public byte[,] password;
            public byte[] crc16;

            private uint _user_pwd_len;//用于指定最大长度.
            private uint _account_no;//账号的个数.

            /// <summary>
            /// 初始化构造函数.
            /// </summary>
            /// <param name="account_no">账户的个数.</param>
            /// <param name="user_pwd_len">账号密码的长度.</param>
            public FTPConfig(uint account_no, uint user_pwd_len)
            {
                // The length is unsigned, so this only catches zero, which is raised to 1 so every
                // account keeps a one-byte row; an account_no of 0 gives arrays with no rows at
                // all.
                if (user_pwd_len <= 0)
                {
                    user_pwd_len = 1;
                }
                username = new byte[account_no, user_pwd_len];//用户名.
                password = new byte[account_no, user_pwd_len];//账户名对应的密码.
                crc16 = new byte[2];
                //初始化为全0.
                for (int i = 0; i < account_no; i++)
                {
                    for (int j = 0; j < user_pwd_len; j++)
                    {
                        username[i, j] = 0;
                        password[i, j] = 0;
                    }
                }
                _user_pwd_len = user_pwd_len;
                _account_no = account_no;
            }

            public uint User_PWD_Len
            {
                get
                {
                    return _user_pwd_len;
                }
            }

            public uint Account_No
            {
                get
                {
                    return _account_no;
                }
            }
        }
    }


    /// <summary>
    /// LX800 and ATOM must equal the CPU type codes that GetPAC_Type compares against; the other
    /// four family codes start at 16.
    /// </summary>
    public class PAC_Type//PAC的种类
    {
        public const int LX800 = 1;
        public const int ATOM = 2;

        public const int SV32xx = 16;
        public const int WP523x = 17;
        public const int WP9xxx = 18;
        public const int VPx231 = 19;        

        /// <summary>
        /// Returns 0 when no family matches, including "XP8X4X" on a CPU type that is neither ATOM
        /// nor LX800. The exact-name test is case-sensitive, while every prefix test compares
        /// lowercased text.
        /// </summary>
        public int GetPAC_Type(string PACName)
        {
            if (PACName == "XP8X4X")
            {
                int CPUType = Sys.CPUtype;
                if (CPUType == PAC_Type.ATOM)
                {
                    return PAC_Type.ATOM;
                }
                else if (CPUType == PAC_Type.LX800)
                {
                    return PAC_Type.LX800;
                }
            }
            else if((PACName.Substring(0, 2).ToLower() == "wv") || (PACName.Substring(0, 2).ToLower() == "sv") || (PACName.Substring(0, 3).ToLower() == "iws") || (PACName.Substring(0, 2).ToLower() == "vp"))
            {
                // Example: "VP2231" has "231" at index 3 and gives VPx231, while other names in
                // this group give SV32xx. So does "SV", whose Substring(3, 3) throws into the
                // catch.
                try
                {
                    if (PACName.Substring(3, 3).ToLower() == "231")
                    {
                        return PAC_Type.VPx231;
                    }
                    else
                    {
                        return PAC_Type.SV32xx;
                    }
                }
                catch (System.Exception)
                {
                    return PAC_Type.SV32xx;
                }
            }
            else if (PACName.Substring(0, 4).ToLower() == "wp52" || PACName.Substring(0, 4).ToLower() == "wp22")
            {
                return PAC_Type.WP523x;
            }
            else if (PACName.Substring(0, 3).ToLower() == "wp9" || PACName.Substring(0, 3).ToLower() == "wp8")
            {
                return PAC_Type.WP9xxx;
            }

            return 0;
        }

    }
    /// <summary>
    /// AM335x_PAC declares fields with these same names, which hide these rather than replace them.
    /// A PACMoudle reference reads these fields, and an AM335x_PAC reference reads the subclass
    /// ones.
    /// </summary>
    public class PACMoudle
    {
        public bool bDisplaytabPageIOModules = false;
        public bool bDisplaytabGeneral2 = false;
        public bool bDisplaytabPageBKCP = false;
        public bool bDisplayBoxAutorunCE = false;
        public bool bDisplayRTCBattery = false;
    }

    /// <summary>
    /// AM335x系列的不支持某些功能..
    /// </summary>
    public class AM335x_PAC : PACMoudle
    {
        //tabPageIOModules
        public bool bDisplaytabPageIOModules = false;
        //tabGeneral2
        public bool bDisplaytabGeneral2 = false;
        //tabPageBKCP
        public bool bDisplaytabPageBKCP = false;
        //Box_AutorunCE
        public bool bDisplayBoxAutorunCE = false;
        //RTC Battery
        public bool bDisplayRTCBattery = false;
    }
}
