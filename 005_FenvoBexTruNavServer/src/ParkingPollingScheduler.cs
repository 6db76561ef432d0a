/*
 * Runs a repeating polling schedule on a one-shot timer that is re-armed after each tick.
 * InitializeAndStart reads the parking settings and fixes the start time at the current time of
 * day. NextPollTime then works out the first wait. On each tick, Timer_Elapsed runs the Elapsed
 * handlers, computes the next poll time and re-arms the timer unless Stop was called. _stateLock
 * keeps the _stopped flag and the timer start or stop in step between Start, Stop and the re-arm
 * on the timer thread.
 */
using System;
using System.Timers;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Server
{
    internal class ParkingPollingScheduler : IDisposable
    {
        /// <summary>
        /// One-shot timer whose interval is reset before each start; it is null after Dispose.
        /// </summary>
        System.Timers.Timer _timer = new System.Timers.Timer();
        readonly object _stateLock = new object();
        /// <summary>
        /// Set by Stop so that a tick already running does not re-arm the timer.
        /// </summary>
        bool _stopped;

        TimeSpan _configuredStartTime;
        TimeSpan _configuredPollingInterval;
        /// <summary>
        /// DateTime.MinValue means no poll has been scheduled yet. It holds the moment NextPollTime
        /// ran, not the poll time it returned.
        /// </summary>
        public DateTime _lastPollingTime;

        /// <summary>
        /// Takes a TimeSpan but stores milliseconds, the unit System.Timers.Timer expects.
        /// </summary>
        public TimeSpan Interval { set { _timer.Interval = value.TotalMilliseconds; } }

        public ParkingPollingScheduler()
        {
            _timer.Enabled = false;
            // AutoReset off makes each tick fire once, so every wait can be recomputed from the
            // schedule.
            _timer.AutoReset = false;
            _timer.Elapsed += new ElapsedEventHandler(Timer_Elapsed);
        }

        void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // The finally block re-arms the timer even if an Elapsed handler throws.
            try
            {
                FireElapsed(sender, e);
            }
            finally
            {
                // Set the interval to create the next polling time.
                var nextPollingTime = NextPollTime();
                var interval = nextPollingTime.Subtract(DateTime.Now);
                // The lock keeps a Stop that runs during the handler from being undone by this
                // restart.
                lock (_stateLock)
                {
                    if (!_stopped)
                    {
                        Interval = interval;
                        _timer.Start();
                    }
                }
            }
        }

        DateTime NextPollTime()
        {
            var now = DateTime.Now;
            DateTime nextPoll;

            // First time, there was not using PollNow button. We should create next polling time using now.
            if (_lastPollingTime == DateTime.MinValue)
            {
                // The start time holds whole seconds only, so today plus start time is at or
                // before now. The loop then steps whole intervals until it passes now.
                nextPoll = now.Date.Add(_configuredStartTime);
                while (nextPoll < now)
                {
                    nextPoll = nextPoll.Add(_configuredPollingInterval);
                }
            }
            else
            {
                nextPoll = _lastPollingTime.Add(_configuredPollingInterval);
                // For example, with start 08:00 and interval 30 min, a last poll at 07:50 reaches
                // 08:20. That crosses the start, so the next poll is 08:00. A last poll at 09:00
                // gives 09:30.
                if (NextPollCrossesOverConfiguredStartTime)
                {
                    // Use day of last polling time/configured start time to create next polling time.
                    nextPoll = _lastPollingTime.Date.Add(_configuredStartTime);
                }
                else
                {
                    // Use last polling time to create next polling time.
                    nextPoll = _lastPollingTime.Add(_configuredPollingInterval);
                }
            }

            // For example, if now is 10:00:00.5 and nextPoll is 10:00:01, the loop adds one
            // interval. This keeps the wait worked out just below clearly positive.
            while (nextPoll < now.AddSeconds(1)) // Guarantee there is time to create configured interval.
            {
                nextPoll = nextPoll.Add(_configuredPollingInterval);
            }

            _lastPollingTime = now;
            var waitInterval = nextPoll.Subtract(DateTime.Now);
            CoordinatorLogging.LogInfo(string.Format(Resources.StringResources.NextPollHasBeenScheduled, waitInterval, nextPoll));

            // This may run on the timer thread, so subscribers get the time there.
            FireNextPollingTimeChanged(nextPoll);

            return nextPoll;
        }

        bool NextPollCrossesOverConfiguredStartTime
        {
            get
            {
                // A last poll at or after the start time of day never counts as crossing.
                if (_lastPollingTime.TimeOfDay >= _configuredStartTime)
                {
                    return false;
                }

                if (_lastPollingTime.Add(_configuredPollingInterval).TimeOfDay < _configuredStartTime)
                {
                    return false;
                }

                return true;
            }
        }

        public void Dispose()
        {
            // The null check makes a second Dispose a no-op.
            if (_timer == null)
            {
                return;
            }
            _timer.Stop();
            _timer.Close();
            _timer.Dispose();
            _timer = null;
        }

        public void InitializeAndStart()
        {
            // Resetting to MinValue makes NextPollTime take its first-time branch.
            _lastPollingTime = DateTime.MinValue;
            if (Builder.CoordinatorDataStore.Settings.Server.Service.ParkingManagement_Enable &&
                !Builder.CoordinatorDataStore.Settings.Server.Service.ParkingManagement_UseNotifications)
            {
                // The scheduler starts only when parking management is enabled and notifications
                // are off. The anchor is now's time of day, so the first poll falls about one
                // interval from now.
                _configuredStartTime = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                _configuredPollingInterval =
                    TimeSpan.FromMinutes(
                        Builder.CoordinatorDataStore.Settings.Server.Service.ParkingManagement_IntervelInMinutes);

                var nextPollingTime = NextPollTime();
                var interval = nextPollingTime.Subtract(DateTime.Now);
                Interval = interval;

                Start();
                CoordinatorLogging.LogInfo(string.Format(Resources.StringResources.ParkingPollingSchedulerStarted, _configuredStartTime));
                CoordinatorLogging.LogInfo(string.Format(Resources.StringResources.ParkingPollingSchedulerPollingInterval, _configuredPollingInterval));
                CoordinatorLogging.LogInfo(Resources.StringResources.ParkingPollingSchedulerWillSleepUntilNextPollingTime);

                FirePollingStatusChanged(true);
            }
        }

        public void Start()
        {
            lock (_stateLock)
            {
                // Clearing _stopped before starting lets later ticks re-arm themselves.
                _stopped = false;
                _timer.Start();
            }
        }

        public void Stop()
        {
            lock (_stateLock)
            {
                _stopped = true;
                _timer.Stop();
            }
        }

        public event ElapsedEventHandler Elapsed;

        void FireElapsed(object sender, ElapsedEventArgs e)
        {
            if (Elapsed == null)
            {
                return;
            }

            Elapsed(sender, e);
        }

        /// <summary>
        /// Receives the poll time that NextPollTime just computed.
        /// </summary>
        public delegate void DateTimeHandler(DateTime nextStartTime);

        public event DateTimeHandler NextPollingTimeChanged;

        void FireNextPollingTimeChanged(DateTime nextStartTime)
        {
            if (NextPollingTimeChanged == null)
            {
                return;
            }

            NextPollingTimeChanged(nextStartTime);
        }

        public delegate void BooleanHandler(bool isRunning);

        public event BooleanHandler PollingStatusChanged;

        /// <summary>
        /// In this code it is raised only with true, from InitializeAndStart.
        /// </summary>
        void FirePollingStatusChanged(bool isRunning)
        {
            if (PollingStatusChanged == null)
            {
                return;
            }

            PollingStatusChanged(isRunning);
        }
    }
}
