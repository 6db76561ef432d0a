/*
 * Keeps Windows services alive through heartbeats kept in the coordinator data store. One timer
 * writes a Running heartbeat for this process's service type and machine. A second timer reads the
 * latest heartbeat of each monitored service type and asks the service utilities to restart any
 * service judged not alive. StartHeartbeats must run before monitoring has any effect, since the
 * health check returns early until the heartbeat timer exists.
 */
using System;
using System.Collections.Generic;
using System.ServiceProcess;
using System.Timers;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Server
{
    public class WinServiceManager
    {
        private WinServiceUtilities _serviceUtils;
        private ServiceTypeEnum _serviceType;
        private bool _hasServiceError;
        private List<ServiceTypeEnum> _servicesToCheck;
        private Timer _serviceHealthCheckTimer;
        private TimeSpan MaxWaitTime = TimeSpan.FromSeconds(20);

        private Timer _heartBeatTimer;         
        /// <summary>
        /// Stays zero until StartHeartbeats reads the configured limit; liveness checks only run
        /// after that point.
        /// </summary>
        private TimeSpan _allowedInactivity = TimeSpan.Zero;

        public WinServiceManager()
        {
            _serviceUtils = new WinServiceUtilities();
            _servicesToCheck = new List<ServiceTypeEnum>();
        }

        public void Dispose()
        {
            if (_heartBeatTimer != null)
            {
                _heartBeatTimer.Close();
                _heartBeatTimer.Dispose();
            }

            if (_serviceHealthCheckTimer != null)
            {
                _serviceHealthCheckTimer.Close();
                _serviceHealthCheckTimer.Dispose();
            }
        }

        private void InitializeServiceHealthCheckTimer()
        {
            if (_serviceHealthCheckTimer != null)
                return;

            var interval = Builder.CoordinatorDataStore.SettingsServer.Business.HeartBeatServiceCheckInterval;
            // A zero or negative configured interval makes the Timer constructor throw.
            _serviceHealthCheckTimer = new Timer(interval.TotalMilliseconds);
            // One-shot timer: the Elapsed handler restarts it in finally, so each check waits a
            // full interval after the previous one ends and slow checks never overlap.
            _serviceHealthCheckTimer.AutoReset = false;
            _serviceHealthCheckTimer.Elapsed += _serviceHealthCheckTimer_Elapsed;
            _serviceHealthCheckTimer.Start();
        }

        public void MonitorService(ServiceTypeEnum serviceType)
        {
            // Duplicate service types are ignored, so each is checked once per tick; the first
            // registration also starts the health check timer.
            if (_servicesToCheck.Contains(serviceType))
                return;

            _servicesToCheck.Add(serviceType);
            if(_serviceHealthCheckTimer == null)
                this.InitializeServiceHealthCheckTimer();
        }

        private void _serviceHealthCheckTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Exceptions are swallowed so a failing check never stops the timer from being
            // rescheduled.
            try
            {
                EnsureHeartbeatsAreAlive();
            }
            catch { /* ignore */ }
            finally
            {
                _serviceHealthCheckTimer.Start();
            }
        }

        private void EnsureServicesAreRunning()
        {
            foreach (ServiceTypeEnum serviceType in _servicesToCheck)
            {
                var serviceName = serviceType.ToString();
                if (!_serviceUtils.IsServiceRunning(serviceName))
                    _serviceUtils.TryRestartingService(serviceName);
            }
        }

        public void StartHeartbeats(ServiceTypeEnum serviceType)
        {
            if (_heartBeatTimer != null)
                return;
            
            _serviceType = serviceType;
            _allowedInactivity = Builder.CoordinatorDataStore.SettingsServer.Business.HeartBeatAllowedInactivity;

            var heartbeatInterval = Builder.CoordinatorDataStore.SettingsServer.Business.HeartBeatInterval;
            _heartBeatTimer = new Timer(heartbeatInterval.TotalMilliseconds);
            _heartBeatTimer.AutoReset = false;
            _heartBeatTimer.Elapsed += _heartbeatTimer_Elapsed;
            _heartBeatTimer.Start();
        }

        public void HeartbeatAdd(ServiceControllerStatus serviceStatus)
        {
            // The status is stored as the enum's name, such as "Running" or "Stopped", which
            // IsAlive compares as a string.
            Builder.CoordinatorDataStore.HeartbeatAdd(_serviceType, Builder.CoordinatorSettings.Machine.Id,
                                                      serviceStatus.ToString(), _hasServiceError);
        }

        private void _heartbeatTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                HeartbeatAdd(ServiceControllerStatus.Running);
            }
            catch { /* ignore */ }
            finally
            {
                _heartBeatTimer.Start();
            }
        }

        private void EnsureHeartbeatsAreAlive()
        {
            if (_heartBeatTimer == null)
                return;

            foreach (var serviceType in _servicesToCheck)
            {
                // The enum name doubles as the Windows service name passed to the restart call.
                var serviceName = serviceType.ToString();
                if (IsAlive(serviceType) == false)
                    _serviceUtils.TryRestartingService(serviceName);
            }
        }

        /// <summary>
        /// Checks run in a fixed order: a failed lookup means dead, no record means alive, an error
        /// flag means dead, a Stopped status means alive. Otherwise the heartbeat is alive only if
        /// its age on the server clock is within the allowed inactivity. For example, with 60
        /// seconds allowed, a timestamp 90 seconds before ServerTime gives 90 &gt; 60, so the
        /// service is restarted.
        /// </summary>
        private bool IsAlive(ServiceTypeEnum serviceType)
        {
            Heartbeat heartbeat = null;
            try
            {
                heartbeat = Builder.CoordinatorDataStore
                    .HeartbeatGet(serviceType, Builder.CoordinatorSettings.Machine.Id);
            }
            catch
            {
                return false;
            }

            if (heartbeat == null)
                return true;

            if (heartbeat.HasError)
                return false;

            if (heartbeat.StatusMessage == ServiceControllerStatus.Stopped.ToString())
                return true;

            if (heartbeat.ServerTime.Subtract(heartbeat.Timestamp) > _allowedInactivity)
                return false;

            return true;
        }
    }
}
