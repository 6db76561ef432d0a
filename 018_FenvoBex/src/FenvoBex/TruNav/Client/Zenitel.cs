/*
 * Uses WS-Discovery (April 2005) to find endpoints advertising the NetworkVideoTransmitter
 * contract in the namespace from the resources. Endpoints whose scope paths contain both Zenitel
 * markers are reported as IP speakers. Each SendProbeMessage call creates a new DiscoveryClient
 * and starts an asynchronous find lasting up to 30 seconds. Each endpoint found arrives in
 * HandleResponse through FindProgressChanged, so devices are reported one by one while the search
 * runs.
 */
using System;
using System.ServiceModel.Discovery;
using System.Xml;
using EvsaNia;

namespace FenvoBex.TruNav.Client
{
    public class Zenitel : Driver
    {
        public Zenitel()
            : base(EquipmentManufacturer.UltraSync)
        {
        }

        public override void SendProbeMessage()
        {
            var discoClient = new DiscoveryClient(new UdpDiscoveryEndpoint(DiscoveryVersion.WSDiscoveryApril2005));
            discoClient.FindProgressChanged += HandleResponse;
            var criteria = new FindCriteria();
            criteria.Duration = TimeSpan.FromSeconds(30);
            // There is no result limit, so the search runs for its full 30-second duration unless
            // it is stopped elsewhere.
            criteria.MaxResults = int.MaxValue;
            criteria.ContractTypeNames.Add(new XmlQualifiedName("NetworkVideoTransmitter", DeviceNetIP.Resources.Strings.DiscoveryNamespace()));
            discoClient.FindAsync(criteria);
        }

        protected void HandleResponse(object sender, FindProgressChangedEventArgs e)
        {
            if (e.EndpointDiscoveryMetadata == null)
                return;

            if (e.EndpointDiscoveryMetadata.ListenUris.Count == 0)
                return;

            bool isZenitel = false;
            foreach (var scope in e.EndpointDiscoveryMetadata.Scopes)
            {
                // Both markers must appear in the same scope's uppercased path, so they match only
                // if the resource values are themselves uppercase.
                if (scope.AbsolutePath.ToUpperInvariant().Contains(DeviceNetIP.Resources.Strings.ZenitelScopeFirst()) && scope.AbsolutePath.ToUpperInvariant().Contains(DeviceNetIP.Resources.Strings.ZenitelScopeSecond()))
                {
                    isZenitel = true;
                }
            }

            if (!isZenitel)
                return;

            // Zenitel IPM
            var hardware = new HardwareInfo();
            // The host of the first listen URI is parsed as a literal IP; a host name there makes
            // IPAddress.Parse throw FormatException.
            hardware.IpAddress = System.Net.IPAddress.Parse(e.EndpointDiscoveryMetadata.ListenUris[0].Host);
            hardware.Classification = EquipmentType.IPSpeaker;
            hardware.Manufacturer = EquipmentManufacturer.Zenitel;
            hardware.Model = DeviceNetIP.Resources.Strings.ZenitelModel();
            // The port is fixed at 8095, and the mask and gateway are Any because WS-Discovery
            // metadata does not carry them.
            hardware.Port = 8095;
            hardware.SubnetMask = System.Net.IPAddress.Any;
            hardware.Gateway = System.Net.IPAddress.Any;
            FireHardwareFound(hardware);
        }

        public override void Dispose()
        {
        }
    }
}
