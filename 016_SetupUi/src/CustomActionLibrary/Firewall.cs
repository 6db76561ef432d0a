/*
 * Finds a free TCP port and opens or closes it in the Windows Firewall through the HNetCfg COM
 * objects. FindFirstAvailablePort walks upward from 19738 and asks IsPortInUse, which looks only
 * at the TCP listeners active at that moment. OpenPort and OpenPortUdp either re-enable an
 * existing rule with the same number and protocol or add a new named rule to the current profile's
 * globally open ports. ClosePort and ClosePortUDP disable and remove the matching rule. Every
 * firewall call reads FirewallManager, which creates a new manager object on each access.
 */
using System;
using System.Net.NetworkInformation;
using NetFwTypeLib;

namespace CustomActionLibrary
{
    public class Firewall
    {
        private const String TruNavRule = "GalteBex Navigator";
        private const String TruNavRuleUdp = "GalteBex Navigator Udp";
        public int FindFirstAvailablePort()
        {
            // The upper bound is exclusive, so 65535 is never tried, and a port held only by a UDP
            // socket counts as free here.
            for (int i = 19738; i < 65535; i++)
            {
                if (!IsPortInUse(i))
                {
                    return i;
                }
            }

            throw new Exception(CoordinatorText.GetText(TextId.Firewall_PortNotFoundError));
        }

        public bool IsPortInUse(int port)
        {
            // Listeners are matched by port number alone, whatever their local address or IP
            // version.
            var activePorts = IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpListeners();
            foreach (var p in activePorts)
            {
                if (p.Port == port)
                {
                    return true;
                }
            }
            return false;
        }

        #region Enable/Disable Firewall Port

        /// <summary>
        /// The match is by number only, so the first rule found with this number, TCP or UDP,
        /// decides the result; no rule gives false.
        /// </summary>
        public bool IsPortOpen(int portNumber)
        {
            var port = GetFirewallPort(portNumber);

            return port != null && port.Enabled;
        }

        public void OpenPort(int portNumber)
        {
            // An existing TCP rule with the same number is re-enabled as it stands, keeping its
            // name.
            var port = GetFirewallPort(portNumber, NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_TCP);

            if (port != null)
            {
                port.Enabled = true;
                return;
            }

            // With throwOnError set to false, an unregistered ProgID yields a null type, and
            // CreateInstance then throws ArgumentNullException.
            port = Activator.CreateInstance(Type.GetTypeFromProgID("HNetCfg.FwOpenPort", false)) as INetFwOpenPort;
            port.Port = portNumber;
            port.Name = TruNavRule;
            port.Enabled = true;

            // The rule is added only to the current profile, so other firewall profiles are left
            // unchanged.
            FirewallManager.LocalPolicy.CurrentProfile.GloballyOpenPorts.Add(port);
        }

        public void OpenPortUdp(int portNumber)
        {
            var port = GetFirewallPort(portNumber, NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_UDP);

            if (port != null)
            {
                port.Enabled = true;
                return;
            }

            port = Activator.CreateInstance(Type.GetTypeFromProgID("HNetCfg.FwOpenPort", false)) as INetFwOpenPort;
            port.Port = portNumber;
            port.Name = TruNavRuleUdp;
            port.Protocol = NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_UDP;
            port.Enabled = true;

            FirewallManager.LocalPolicy.CurrentProfile.GloballyOpenPorts.Add(port);
        }

        /// <summary>
        /// Only the TCP rule on this number is disabled and removed; a UDP rule is left as it is.
        /// </summary>
        public void ClosePort(int portNumber)
        {
            // This uses the protocol-agnostic check, so if the first rule found for this number is
            // disabled, or there is none, the method returns before touching the TCP rule.
            if (!IsPortOpen(portNumber))
            {
                return;
            }

            var tcpPort = GetFirewallPort(portNumber, NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_TCP);
            if (tcpPort != null)
            {
                tcpPort.Enabled = false;
            }
            FirewallManager.LocalPolicy.CurrentProfile.GloballyOpenPorts.Remove(portNumber,
                NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_TCP);
            if (FirewallManager.LocalPolicy.CurrentProfile.AuthorizedApplications == null)
            {
                return;
            }
            FirewallManager.LocalPolicy.CurrentProfile.AuthorizedApplications.Remove(TruNavRule);
        }

        public void ClosePortUDP(int portNumber)
        {
            // The same number-only check as in ClosePort gates this method, so the rule it tests
            // may be the TCP one.
            if (!IsPortOpen(portNumber))
            {
                return;
            }

            var udpPort = GetFirewallPort(portNumber, NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_UDP);
            if (udpPort != null)
            {
                udpPort.Enabled = false;
            }
            FirewallManager.LocalPolicy.CurrentProfile.GloballyOpenPorts.Remove(portNumber,
                NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_UDP);
            if (FirewallManager.LocalPolicy.CurrentProfile.AuthorizedApplications == null)
            {
                return;
            }
            FirewallManager.LocalPolicy.CurrentProfile.AuthorizedApplications.Remove(TruNavRuleUdp);
        }

        #endregion Enable/Disable Firewall Port

        #region private stuffs

        /// <summary>
        /// Create an instance of firewall manager
        /// </summary>
        private INetFwMgr FirewallManager => Activator.CreateInstance(Type.GetTypeFromProgID("HNetCfg.FwMgr", false)) as INetFwMgr;

        /// <summary>
        /// Returns the first rule in enumeration order with this number regardless of protocol, or
        /// null.
        /// </summary>
        private INetFwOpenPort GetFirewallPort(int portNumber)
        {
            foreach (INetFwOpenPort port in FirewallManager.LocalPolicy.CurrentProfile.GloballyOpenPorts)
            {
                if (port.Port == portNumber)
                {
                    return port;
                }
            }

            return null;
        }

        /// <summary>
        /// Narrows the same scan to one protocol, so that the open and close methods act on a
        /// single rule.
        /// </summary>
        private INetFwOpenPort GetFirewallPort(int portNumber, NET_FW_IP_PROTOCOL_ protocol)
        {
            foreach (INetFwOpenPort port in FirewallManager.LocalPolicy.CurrentProfile.GloballyOpenPorts)
            {
                if (port.Port == portNumber && port.Protocol == protocol)
                {
                    return port;
                }
            }

            return null;
        }
        #endregion private stuffs
    }
}
