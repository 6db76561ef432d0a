using System;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Starts, stops and restarts the product's Windows services on this computer (language pack
    /// update, database restore). Both service groups the client names are the server part's
    /// services; a service that is not installed here is skipped.
    /// </summary>
    public class CoordinatorServices
    {
        private static readonly TimeSpan MaxWaitTime = TimeSpan.FromSeconds(30);

        private readonly WinServiceUtilities _serviceUtils = new WinServiceUtilities();

        /// <summary>
        /// The Windows services of a service group. Main (the server) and VideoServices (the
        /// services that load the language pack) are both the server part's three services.
        /// </summary>
        private static string[] ServiceNames(ServiceType serviceType)
        {
            return new[]
                   {
                       ServiceTypeEnum.DiagnosticsPollingService.ToString(),
                       ServiceTypeEnum.NotificationProcessorService.ToString(),
                       ServiceTypeEnum.LocalSchedulingService.ToString()
                   };
        }

        public bool IsServiceRunningLocally(ServiceType serviceType)
        {
            foreach (string serviceName in ServiceNames(serviceType))
            {
                if (_serviceUtils.IsServiceRunning(serviceName))
                    return true;
            }
            return false;
        }

        public void StartService(ServiceType serviceType)
        {
            foreach (string serviceName in ServiceNames(serviceType))
            {
                if (_serviceUtils.IsServiceInstalled(serviceName) && !_serviceUtils.IsServiceRunning(serviceName))
                    _serviceUtils.StartService(serviceName, MaxWaitTime);
            }
        }

        public void StopService(ServiceType serviceType)
        {
            foreach (string serviceName in ServiceNames(serviceType))
            {
                if (_serviceUtils.IsServiceRunning(serviceName))
                    _serviceUtils.StopService(serviceName, MaxWaitTime);
            }
        }

        public void RestartService(ServiceType serviceType)
        {
            StopService(serviceType);
            StartService(serviceType);
        }
    }
}
