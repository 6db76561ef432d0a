/*
 * Declares COM interfaces imported by GUID so managed code can be called through them: window
 * lookup for binding UI, a security-problem callback and a service query, along with a three-level
 * message filter enum.
 */
using System.Runtime.InteropServices;

namespace FenvoBex.TruNav.Client
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    /// <summary>
    /// Errors is 0, ErrorsAndWarnings 1 and All 2, each level taking in more messages than the one
    /// before.
    /// </summary>
    internal enum MessageFilter {
        Errors,
        ErrorsAndWarnings,
        All,
    }

    /// <summary>
    /// With InterfaceIsIUnknown the member order is the vtable order, so GetWindow must stay before
    /// OnSecurityProblem; PreserveSig hands the HRESULT back as an int instead of raising an
    /// exception.
    /// </summary>
    [ComImport(), ComVisible(true), Guid("79eac9d7-bafa-11ce-8c82-00aa004ba90b"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IHttpSecurity
    {
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.I4)]
        int GetWindow([In] ref Guid rguidReason, [In, Out] ref IntPtr phwnd);
        [PreserveSig]
        int OnSecurityProblem([In, MarshalAs(UnmanagedType.U4)] uint dwProblem);
    }

    [ComImport(), ComVisible(true), Guid("79eac9d5-bafa-11ce-8c82-00aa004ba90b"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IWindowForBindingUI
    {
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.I4)]
        int GetWindow([In] ref Guid rguidReason, [In, Out] ref IntPtr phwnd);
    }
    /// <summary>
    /// QueryService reports failure through its returned HRESULT; on success ppvObject holds a raw
    /// interface pointer that, by COM convention, the caller must release.
    /// </summary>
    [ComImport(), Guid("6D5140C1-7436-11CE-8034-00AA006009FA"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface UCOMIServiceProvider
    {
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.I4)]
        int QueryService([In] ref Guid guidService,
                                  [In] ref Guid riid,
                                   out IntPtr ppvObject);
    }
}
