/*
 * Switches a named privilege on or off in the current process's access token through advapi32
 * functions declared here with P/Invoke. EnableDisablePrivilege opens the token with query and
 * adjust rights, looks up the privilege's LUID by name, packs it as the single entry of a
 * TOKEN_PRIVILEGES value and applies it. The token handle is closed on every path after it was
 * opened. SetPrivalige applies this to SE_DEBUG_NAME, and each failing step returns false rather
 * than throwing.
 */
using System;
using System.Security.Principal;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Security.AccessControl;
using System.Security;

namespace JalviRen
{
    class UpgradePrivalige
    {

        #region Structures
        /// <summary>
        /// Pack = 1 places the count, the 64-bit LUID and the attributes end to end in 16 bytes,
        /// the shape of a token-privileges block holding one privilege.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        internal struct TokPriv1Luid
        {
            public Int32 Count;
            public Int64 Luid;
            public Int32 Attr;
        }
        #endregion


        #region Constants
        /// <summary>
        /// Attribute value that marks a privilege as enabled; EnableDisablePrivilege writes 0
        /// instead to disable it.
        /// </summary>
        internal const Int32 SE_PRIVILEGE_ENABLED = 0x00000002;
        internal const Int32 TOKEN_ADJUST_PRIVILEGES = 0x0020;
        #endregion

        #region P/Invoke Prototypes
        #region ✲ 权限操作相关 :  CloseHandle、GetCurrentProcess
        [DllImport("kernel32", SetLastError = true)]
        internal static extern bool CloseHandle(IntPtr handle);

        //获取当前进程
        [DllImport("kernel32.dll", SetLastError = true)]
        internal static extern IntPtr GetCurrentProcess();
        #endregion

        #region ✲ 权限操作相关 :  OpenProcessToken
        /// <summary>
        /// TokenHandle receives the opened token, which the caller must release with CloseHandle.
        /// </summary>
        [DllImport("advapi32", SetLastError = true)]
        public static extern bool OpenProcessToken(
            IntPtr ProcessHandle,    // handle to process
            TokenAccessLevels DesiredAccess, // desired access to process
            ref IntPtr TokenHandle   // handle to open access token
        );
        #endregion
        #region ✲ 权限操作相关 :  AdjustTokenPrivileges
        [DllImport("advapi32.dll", SetLastError = true)]
        public static extern bool AdjustTokenPrivileges(
            IntPtr TokenHandle,
            bool DisableAllPrivileges,
            ref TOKEN_PRIVILEGES NewState,
            UInt32 Bufferlength,
            IntPtr PreviousState,
            IntPtr ReturnLength
        );
        #endregion
        #region ✲ 权限操作相关 :  LookupPrivilegeValue
        /// <summary>
        /// A null lpSystemName looks the name up on the local system; pluid receives the identifier
        /// used in the token adjustment.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true)]
        public static
        extern bool LookupPrivilegeValue(
            string lpSystemName,
            string lpName,
            out LUID pluid
        );
        #endregion
        #endregion


        //=================≥===============≥===============≥==============≥==================≥
        #region ≠ Structures

        public struct TOKEN_PRIVILEGES
        {
            private uint prvct;
            /// <summary>
            /// ByValArray with SizeConst = 1 marshals the array inline as exactly one element, so
            /// Privileges must hold one entry before the struct is passed to AdjustTokenPrivileges.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
            private LUID_AND_ATTRIBUTES[] privileges;
            #region ▶ Properties
            public uint PrivilegeCount
            {
                get { return prvct; }
                set { prvct = value; }
            }

            public LUID_AND_ATTRIBUTES[] Privileges
            {
                get { return privileges; }
                set { privileges = value; }
            }
            #endregion

        }

        /// <summary>
        /// Two 32-bit halves, unsigned low part first, so the struct marshals as the 64-bit
        /// identifier LookupPrivilegeValue fills in.
        /// </summary>
        public struct LUID
        {
            private uint lp;
            private int hp;
            #region ▶ Properties
            public uint LowPart
            {
                get { return lp; }
                set { lp = value; }
            }

            public int HighPart
            {
                get { return hp; }
                set { hp = value; }
            }
            #endregion
        }
        public struct LUID_AND_ATTRIBUTES
        {
            private LUID luid;
            private uint attributes;
            #region ▶ Properties
            public LUID LUID
            {
                get { return luid; }
                set { luid = value; }
            }
            public uint Attributes
            {
                get { return attributes; }
                set { attributes = value; }
            }
            #endregion
        }
        #endregion



        //=================≥===============≥===============≥==============≥==================≥

        #region ≠ Private constant { null }
        #region ▶ Private constant :  SE_DEBUG_NAME
        internal const string SE_DEBUG_NAME = "SeDebugPrivilege";
        #endregion
        #endregion



        //=================≥===============≥===============≥==============≥==================≥
        #region ≠ 权限操作相关 :  EnableDisablePrivilege         ->  关闭/打开 指定权限 
        /// <param name="PrivilegeName">String PrivilegeName( SE_SHUTDOWN_NAME 为关机权限) </param>
        /// <param name="EnableDisable">如果为True：打开，False：关闭</param>
        public static bool EnableDisablePrivilege(string PrivilegeName, bool EnableDisable)
        {
            IntPtr hToken = IntPtr.Zero;
            // The handle comes from Process.GetCurrentProcess(). AdjustPrivileges is the right the
            // change needs, and Query is requested with it.
            if (!OpenProcessToken(System.Diagnostics.Process.GetCurrentProcess().Handle,
             TokenAccessLevels.Query | TokenAccessLevels.AdjustPrivileges,
             ref hToken))
            {
                return false;
            }
            TOKEN_PRIVILEGES tkp = new TOKEN_PRIVILEGES();
            tkp.PrivilegeCount = 1;
            tkp.Privileges = new LUID_AND_ATTRIBUTES[1];

            LUID luid;
            // On failure the already opened token is closed before returning false, as in the
            // later failure branch.
            if (!LookupPrivilegeValue(null, PrivilegeName, out luid))
            {
                CloseHandle(hToken);
                return false;
            }

            tkp.Privileges[0].LUID = luid;
            // True sets SE_PRIVILEGE_ENABLED (2), and false writes 0, which disables the
            // privilege.
            tkp.Privileges[0].Attributes = (uint)(EnableDisable ? SE_PRIVILEGE_ENABLED : 0);
            // DisableAllPrivileges is false, so only the privilege in tkp changes. PreviousState
            // and ReturnLength are IntPtr.Zero, so the earlier state is not returned.
            if (!AdjustTokenPrivileges(hToken, false, ref tkp, (256), IntPtr.Zero, IntPtr.Zero))
            {
                CloseHandle(hToken);
                return false;
            }
            CloseHandle(hToken);
            return true;
        }
        #endregion

        #region ≠ Public Methods { null }
        #region ▶ Public Methods :  SetPrivalige ->提权  
        /// <summary>
        /// Returns false when the token could not be opened, the name looked up or the adjustment
        /// applied, and true otherwise.
        /// </summary>
        public static bool SetPrivalige()
        {
            return EnableDisablePrivilege(SE_DEBUG_NAME, true);
        }
        #endregion


        #endregion

    }
}
