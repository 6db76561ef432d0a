namespace DeviceNetIP.Resources
{
    /// <summary>
    /// Fixed texts of the discovery helpers (Planet, TruPortal, UltraSync, Zenitel) and of the
    /// component validation. Written from their callers; the product's own resource is not in the tree.
    /// </summary>
    internal static class Strings
    {
        // Component validation (CoordinatorDllValidation): the assemblies that must be signed with the
        // product's certificate, and that certificate's thumbprint in lower case. No signing
        // certificate ships with this tree: the build makes one and signs these assemblies with it
        // (the client's project, BuildSigning.g.cs).
        public static string CoordinatorAssembly1() { return "FenvoBex.TruNav.Common.dll"; }
        public static string CoordinatorAssembly2() { return "FenvoBex.TruNav.CommonUi.dll"; }
        public static string CoordinatorAssembly3() { return "EvsaNia.dll"; }
        public static string CoordinatorAssembly4() { return "FenvoBex.TruNav.Server.exe"; }
        public static string CoordinatorAssembly5() { return "DeviceManager.dll"; }
        public static string CoordinatorThumbprint() { return BuildSigning.Thumbprint; }

        // Classful subnet masks (TruPortal.GetSubnetMaskFromIp).
        public static string DefaultSubnetMask() { return "255.255.255.0"; }
        public static string ClassASubnetMask() { return "255.0.0.0"; }
        public static string ClassBSubnetMask() { return "255.255.0.0"; }
        public static string ClassCSubnetMask() { return "255.255.255.0"; }
        public static string ReservedSubnetMask() { return "255.255.255.255"; }

        // MAC address texts.
        public static string MacSeparator() { return ":"; }
        public static string MacDelimiter() { return "-"; }
        public static string LeadingZero() { return "0"; }
        public static string MacNamePrefix() { return "Lorreria"; }
        public static string MacNameMarker() { return "- "; }
        public static string MacNameTerminator() { return "."; }

        // TruPortal discovery over multicast DNS.
        public static string MdnsGroupAddress() { return "224.0.0.251"; }
        public static string TruPortalServiceQuery() { return "_http._tcp.local"; }
        public static string TruPortalNamePrefix() { return "Lorreria"; }
        public static string TruPortalModel() { return "TruPortal"; }
        public static string TruPortalMulticastSocketName() { return "TruPortalMulticast"; }
        public static string TruPortalBroadcastSocketName() { return "TruPortalBroadcast"; }
        public static string SerialNumberKey() { return "serial"; }

        // Planet discovery (8-byte signature at the start of each message).
        public static string PlanetSocketName() { return "PlanetBroadcast"; }
        public static string PlanetSignature() { return "PLANET"; }
        public static string PlanetIpChangeAccepted() { return "OK"; }

        // UltraSync discovery.
        public static string UltraSyncSocketName() { return "UltraSyncBroadcast"; }
        public static string UltraSyncStrippedText() { return "\r"; }
        public static string UltraSyncSerialPrefix() { return "SN:"; }
        public static string UltraSyncModelCode1() { return "1"; }
        public static string UltraSyncModelCode2() { return "2"; }
        public static string UltraSyncModelCode3() { return "3"; }
        public static string UltraSyncModelName1() { return "UltraSync Hub"; }
        public static string UltraSyncModelName2() { return "UltraSync Hub Plus"; }
        public static string UltraSyncDefaultModel() { return "UltraSync"; }

        // Zenitel speakers found by WS-Discovery.
        public static string DiscoveryNamespace() { return "http://www.onvif.org/ver10/network/wsdl"; }
        public static string ZenitelScopeFirst() { return "ZENITEL"; }
        public static string ZenitelScopeSecond() { return "IPM"; }
        public static string ZenitelModel() { return "IPM"; }
    }
}
