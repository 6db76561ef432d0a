using System;
using System.Runtime.InteropServices;

namespace TestFixture
{
    /// <summary>
    /// Authentication level of COM calls (RPC_C_AUTHN_LEVEL_*).
    /// </summary>
    public enum RpcAuthnLevel
    {
        Default = 0,
        None = 1,
        Connect = 2,
        Call = 3,
        Pkt = 4,
        PktIntegrity = 5,
        PktPrivacy = 6
    }

    /// <summary>
    /// Impersonation level granted to COM servers (RPC_C_IMP_LEVEL_*).
    /// </summary>
    public enum RpcImpLevel
    {
        Default = 0,
        Anonymous = 1,
        Identify = 2,
        Impersonate = 3,
        Delegate = 4
    }

    /// <summary>
    /// Authentication capabilities of the process (EOLE_AUTHENTICATION_CAPABILITIES).
    /// </summary>
    [Flags]
    public enum EoAuthnCap
    {
        None = 0x00,
        MutualAuth = 0x01,
        StaticCloaking = 0x20,
        DynamicCloaking = 0x40,
        AnyAuthority = 0x80,
        MakeFullSIC = 0x100,
        Default = 0x800,
        SecureRefs = 0x02,
        AccessControl = 0x04,
        AppID = 0x08,
        Dynamic = 0x10,
        RequireFullSIC = 0x200,
        AutoImpersonate = 0x400,
        NoCustomMarshal = 0x2000,
        DisableAAA = 0x1000
    }

    /// <summary>
    /// Process-wide COM security, set once before any COM interface is marshalled.
    /// </summary>
    public static class ComSecurity
    {
        [DllImport("ole32.dll", EntryPoint = "CoInitializeSecurity")]
        private static extern int NativeCoInitializeSecurity(IntPtr pVoid, int cAuthSvc, IntPtr asAuthSvc, IntPtr pReserved1,
            RpcAuthnLevel level, RpcImpLevel impers, IntPtr pAuthList, EoAuthnCap dwCapabilities, IntPtr pReserved3);

        /// <summary>
        /// Returns the HRESULT of ole32's CoInitializeSecurity. Where the system has no ole32 (as
        /// under Mono on Linux) there is no COM to secure: E_NOTIMPL is returned and the program
        /// goes on.
        /// </summary>
        public static int CoInitializeSecurity(IntPtr pVoid, int cAuthSvc, IntPtr asAuthSvc, IntPtr pReserved1,
            RpcAuthnLevel level, RpcImpLevel impers, IntPtr pAuthList, EoAuthnCap dwCapabilities, IntPtr pReserved3)
        {
            try
            {
                return NativeCoInitializeSecurity(pVoid, cAuthSvc, asAuthSvc, pReserved1, level, impers, pAuthList, dwCapabilities, pReserved3);
            }
            catch (DllNotFoundException)
            {
                return E_NOTIMPL;
            }
            catch (EntryPointNotFoundException)
            {
                return E_NOTIMPL;
            }
        }

        private const int E_NOTIMPL = unchecked((int)0x80004001);
    }
}
