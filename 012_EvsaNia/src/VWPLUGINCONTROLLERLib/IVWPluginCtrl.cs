/*
 * Declares a COM interface for a plugin controller, with properties for a server address, a port,
 * a tunnel port, a timeout and a blocking setting, plus methods to connect, disconnect and read
 * back a configuration string. Every member carries a dispatch id that ties it to the COM server's
 * member, and strings cross as BSTRs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
#pragma warning disable CS1591

namespace VWPLUGINCONTROLLERLib
{
    /// <summary>
    /// The Guid must equal the server's interface id; the TypeIdentifier scope and name let the
    /// runtime treat this local declaration as the same type as an equivalent one declared
    /// elsewhere.
    /// </summary>
    [TypeIdentifier("67186a07-49be-3ff4-8f60-181a364e451a", "VWPLUGINCONTROLLERLib.IVWPluginCtrl")]
    [ComImport]
    [Guid("76412199-4D18-4431-BEC1-ACCCF1153F73")]
    public interface IVWPluginCtrl
    {
        [DispId(1)]
        string Server
        {
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(2)]
        int Port
        {
            [DispId(2)]
            get;
            [DispId(2)]
            [param: In]
            set;
        }

        /// <summary>
        /// Dispatch id 36 sits out of sequence with its neighbours; ids follow the server, not the
        /// order of declaration here.
        /// </summary>
        [DispId(36)]
        int TunnelPort
        {
            [DispId(36)]
            get;
            [DispId(36)]
            [param: In]
            set;
        }

        [DispId(3)]
        int TimeOut
        {
            [DispId(3)]
            get;
            [DispId(3)]
            [param: In]
            set;
        }

        [DispId(4)]
        int Blocking
        {
            [DispId(4)]
            get;
            [DispId(4)]
            [param: In]
            set;
        }

        /// <summary>
        /// Returns an int whose meaning is set by the COM object, not by this interface.
        /// </summary>
        [DispId(6)]
        int Connect();

        [DispId(7)]
        void Disconnect();

        /// <summary>
        /// The BSTR returned by the server is converted by the marshaller into a managed string.
        /// </summary>
        [DispId(16)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetConfig();
    }
}
