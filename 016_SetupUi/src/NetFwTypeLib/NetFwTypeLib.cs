/*
 * COM interop declarations for the Windows Firewall manager API, embedded as type identifiers,
 * with only the members the setup calls. Control runs down a chain: INetFwMgr.LocalPolicy gives
 * the policy, its CurrentProfile gives the active profile, and that profile's GloballyOpenPorts
 * and AuthorizedApplications collections are where ports are added or removed and applications are
 * removed. Each Guid and DispId must match the system firewall type library, or a call reaches the
 * wrong COM member or fails.
 */
namespace NetFwTypeLib
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Identifies the application by its image file name, passed across as a BSTR; enumerating the
    /// collection comes through IEnumerable.
    /// </summary>
    [ComImport, Guid("644EFD52-CCF9-486C-97A2-39F352570B30"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeIdentifier]
    public interface INetFwAuthorizedApplications : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void Remove([In, MarshalAs(UnmanagedType.BStr)] string imageFileName);
    }

    [ComImport, Guid("F7898AF5-CAC4-4632-A2EC-DA06E5111AF2"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeIdentifier]
    public interface INetFwMgr
    {
        [DispId(1)]
        INetFwPolicy LocalPolicy { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)][return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Describes one port rule: set Name, Protocol, Port and Enabled before passing the object to
    /// INetFwOpenPorts.Add.
    /// </summary>
    [ComImport, Guid("E0483BA0-47FF-4D9C-A6D6-7741D0B195F7"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeIdentifier]
    public interface INetFwOpenPort
    {
        [DispId(1)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1)][return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1)][param: In][param: MarshalAs(UnmanagedType.BStr)] set;
        }
        [DispId(3)]
        NET_FW_IP_PROTOCOL_ Protocol
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(3)][param: In] set;
        }
        /// <summary>
        /// A plain integer; valid TCP and UDP port numbers lie between 1 and 65535.
        /// </summary>
        [DispId(4)]
        int Port
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(4)][param: In] set;
        }
        [DispId(7)]
        bool Enabled
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(7)][param: In] set;
        }
    }

    [ComImport, Guid("C0E9D7FA-E07E-430A-B19A-090CE82D92E2"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeIdentifier]
    public interface INetFwOpenPorts : IEnumerable
    {
        /// <summary>
        /// Puts the described port on the globally open list of the profile this collection came
        /// from.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] INetFwOpenPort Port);
        /// <summary>
        /// An entry is matched by port number and protocol together, so removing TCP 8080 leaves a
        /// UDP 8080 entry in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void Remove([In] int portNumber, [In] NET_FW_IP_PROTOCOL_ ipProtocol);
        /// <summary>
        /// DispId -4 is the standard new-enumerator id; the custom marshaler wraps the COM
        /// IEnumVARIANT as a .NET IEnumerator so foreach can walk the open ports.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    [ComImport, Guid("D46D2478-9AC9-4008-9DC7-5563CE5536CC"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface INetFwPolicy
    {
        [DispId(1)]
        INetFwProfile CurrentProfile { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)][return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, Guid("174A0DDA-E9F9-449D-993B-21AB667CA456"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface INetFwProfile
    {
        [DispId(8)]
        INetFwOpenPorts GloballyOpenPorts { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(10)]
        INetFwAuthorizedApplications AuthorizedApplications { [MethodImpl(MethodImplOptions.InternalCall), DispId(10)][return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// TCP 6 and UDP 0x11 (17) are the standard IP protocol numbers; 0x100 (256) lies outside the 0
    /// to 255 protocol range.
    /// </summary>
    [TypeIdentifier("58fbcf7c-e7a9-467c-80b3-fc65e8fcca08", "NetFwTypeLib.NET_FW_IP_PROTOCOL_")]
    public enum NET_FW_IP_PROTOCOL_
    {
        NET_FW_IP_PROTOCOL_TCP = 6,
        NET_FW_IP_PROTOCOL_UDP = 0x11,
        NET_FW_IP_PROTOCOL_ANY = 0x100
    }
}
