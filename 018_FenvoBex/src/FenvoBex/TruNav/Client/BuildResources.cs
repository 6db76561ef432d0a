namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Failure texts of SocketUnicastTcp: {0} is the socket's thread name, {1} the error's message.
    /// </summary>
    internal static class BuildResources
    {
        internal static string UnicastTcp_TargerMachineNotResponding { get { return "{0}: the target machine is not responding. {1}"; } }
        internal static string UnicastTcp_SocketException { get { return "{0}: socket error. {1}"; } }
        internal static string UnicastTcp_GeneralException { get { return "{0}: error. {1}"; } }
    }
}
