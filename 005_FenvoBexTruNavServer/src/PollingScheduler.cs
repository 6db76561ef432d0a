using System;
using System.Timers;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Server
{
    internal class PollingScheduler : IDisposable
    {
        public delegate void DateTimeHandler(DateTime nextStartTime);
        public delegate void BooleanHandler(bool isRunning);

        private Timer _timer = new Timer();
        private readonly object _sync = new object();
        private bool _stopped;
        private TimeSpan _configuredStartTime;
        private TimeSpan _configuredPollingInterval;
        /// <summary>
        /// DateTime.MinValue marks that nothing has been scheduled yet, which sends NextPollTime
        /// down its first-poll path. After that it holds the most recently scheduled time, not the
        /// time a poll finished.
        /// </summary>
        private DateTime _lastPollingTime;

        #region Constructors
        /// <summary>
        /// Default Constructor.  Sets up the internal timer.
        /// </summary>
        public PollingScheduler()
        {
            _timer.Enabled = false;
            // With AutoReset off, the timer fires once per Start; Timer_Elapsed then works out the
            // next due time and sets a fresh Interval.
            _timer.AutoReset = false;
            _timer.Elapsed += new ElapsedEventHandler(Timer_Elapsed);
        }
        #endregion

        /// <summary>
        /// Handles the timer elapsed event, fires the polling event,
        /// schedules the next time to fire.
        /// </summary>
        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Listeners run before the next time is worked out, so a long poll delays
            // rescheduling. Any slot that has already passed is then skipped, not run late.
            try
            {
                FireElapsed(sender, e);
            }
            finally
            {
                //Determine the next time to fire the polling event
                DateTime nextTime = NextPollTime();

                //Get the interval in milliseconds until the next polling interval
                TimeSpan nextInterval = nextTime.Subtract(DateTime.Now);

                //Set the timer interval for the coming polling event
                lock (_sync)
                {
                    if (!_stopped)
                    {
                        this.Interval = nextInterval;
                        _timer.Start();
                    }
                }
            }
        }

        /// <summary>
        /// Calculate when we should next execute, based on the configured start time
        /// of day and the polling interval.  This uses the system's local time.
        /// The result contains both the date and time for the DateTime object.
        /// </summary>
        /// <returns>The DateTime to begin polling.</returns>
        private DateTime NextPollTime()
        {
            var now = DateTime.Now;
            DateTime nextPollingTime;

            //If this is the first polling, start at today's configured start of day
            //and step forward by the polling interval until it is no longer in the past...
            if (_lastPollingTime == DateTime.MinValue)
            {
                nextPollingTime = now.Date.Add(_configuredStartTime);
                // The polling interval must be positive, or this loop and the one below never end.
                // For example, with a start of 08:00, an interval of 6h and now at 15:30, this
                // steps 08:00, 14:00, 20:00 and returns 20:00.
                while (nextPollingTime < now)
                    nextPollingTime = nextPollingTime.Add(_configuredPollingInterval);
            }
            else
            {
                nextPollingTime = _lastPollingTime.Add(_configuredPollingInterval);

                    //If the next poll passes the configured start time, restart at the configured start time on the last polling day.
                    if (this.NextPollCrossesOverConfiguredStartTime)
                        nextPollingTime = _lastPollingTime.Date.Add(_configuredStartTime);
                    else //Otherwise just add the polling interval to the _lastPollingTime.
                        nextPollingTime = _lastPollingTime.Add(_configuredPollingInterval);
            }

            //Add the polling interval as many times as necessary
            //to get it outside the second window, so we don't immediately
            //fire again.  
            //For example: if the poll start time is 8 am, interval 24 hours, 
            //half way through the poll event we recalculate and would set the next
            //time to fire to 8am on the same day if this loop did not exist.
            //It needs to set it to 8 am tomorrow.
            while (nextPollingTime < now.AddSeconds(1))
                nextPollingTime = nextPollingTime.Add(_configuredPollingInterval);

            //Save the new time...
            _lastPollingTime = nextPollingTime;

            //Log it all
            TimeSpan interval = nextPollingTime.Subtract(DateTime.Now);
            CoordinatorLogging.LogInfo($"It has been {interval} since the last DDP. Setting the next DDP to fire on {nextPollingTime}.");

            //Fire our event letting interested parties know when the next timer elapsed event will
            //fire so they can display it
            this.FireNextPollingTimeChanged(nextPollingTime);

            return nextPollingTime;
        }

        /// <summary>
        /// Determines if the next polling time is going to roll over to the next
        /// day based on the configured start time plus the last polling time.
        /// </summary>
        private bool NextPollCrossesOverConfiguredStartTime
        {
            get
            {
                // If the last poll is at or after the start time of day, the rest of that day
                // belongs to the interval cycle.
                if (_lastPollingTime.TimeOfDay >= _configuredStartTime)
                    return false;

                // This returns true only when the last poll is before the start time and one more
                // interval reaches or passes it. For example, with a start of 08:00, an interval
                // of 3h and a last poll at 06:00, the sum is 09:00, so it is true and polling
                // snaps back to 08:00 that day.
                if (_lastPollingTime.Add(_configuredPollingInterval).TimeOfDay < _configuredStartTime)
                    return false;

                return true;
            }
        }

        /// <summary>
        /// Clean up.  Stop the timer and dispose of the timer.
        /// </summary>
        public void Dispose()
        {
            // Returning when the timer is null lets Dispose be called more than once.
            if (_timer == null)
                return;

            _timer.Stop();
            _timer.Close();
            _timer.Dispose();
            _timer = null;
        }

        /// <summary>
        /// Reset polling times, call Start
        /// </summary>
        public void InitializeAndStart()
        {
            // Clearing this first makes the first-poll path rebuild the schedule from the
            // configured start time.
            _lastPollingTime = DateTime.MinValue;
            // Only the hours, minutes and seconds of the setting are kept. Any whole days and
            // fractions of a second are dropped.
            this._configuredStartTime = new TimeSpan(Builder.CoordinatorDataStore.Settings.Server.Service.DiagnosticPolling_PollingStartTimeOfDay.Hours, Builder.CoordinatorDataStore.Settings.Server.Service.DiagnosticPolling_PollingStartTimeOfDay.Minutes, Builder.CoordinatorDataStore.Settings.Server.Service.DiagnosticPolling_PollingStartTimeOfDay.Seconds);
            this._configuredPollingInterval = Builder.CoordinatorDataStore.Settings.Server.Service.DiagnosticPolling_PollingInterval;

            //Set the timer's interval to the time to begin the first poll
            DateTime nextfirstPollingTime = NextPollTime();
            var nexTimerInterval = nextfirstPollingTime.Subtract(DateTime.Now);
            this.Interval = nexTimerInterval;

            this.Start();

            CoordinatorLogging.LogInfo($"Configured start time of day for polling is {_configuredStartTime}");
            CoordinatorLogging.LogInfo($"Configured polling interval is {_configuredPollingInterval}");
            CoordinatorLogging.LogInfo($"Started polling...");

            //Inform anyone who might be interested that the polling status as changed
            //so they can display the changed status.
            FirePollingStatusChanged(true);
        }

        #region Events
        /// <summary>
        /// Fire to indicate that the polling interval has elapsed.
        /// Register with this event to be notified when to poll.
        /// </summary>
        public event ElapsedEventHandler Elapsed;
        private void FireElapsed(object sender, ElapsedEventArgs e)
        {
            if (Elapsed != null)
                Elapsed(sender, e);
        }

        /// <summary>
        /// Fire to send out a message containing the time of the next poll event.  This easily allows this class to inform the user
        /// when the next time the polling event will fire.
        /// </summary>
        public event DateTimeHandler NextPollingTimeChanged;
        private void FireNextPollingTimeChanged(DateTime nextStartTime)
        {
            if (NextPollingTimeChanged != null)
                NextPollingTimeChanged(nextStartTime);
        }

        /// <summary>
        /// Fire when the polling has started or stopped.  Register with this
        /// event to learn if polling has started or stopped.  Informs the boolean
        /// that is part of this event, true = started, false = stopped.
        /// </summary>
        public event BooleanHandler PollingStatusChanged;
        private void FirePollingStatusChanged(bool isRunning)
        {
            if (this.PollingStatusChanged != null)
                PollingStatusChanged(isRunning);
        }

        #endregion Events

        #region Getters and Setters
        /// <summary>
        /// Timer.Interval throws unless the value is above zero and no more than Int32.MaxValue
        /// milliseconds, which is about 24.8 days. So a due time that is already past, or more than
        /// that far ahead, fails here.
        /// </summary>
        public TimeSpan Interval
        {
            set
            {
                //Convert from days to milliseconds or from minutes to milliseconds.
                //The base unit of time for the Timer component is milliseconds
                _timer.Interval = value.TotalMilliseconds;
            }
        }
        #endregion

        #region Wrappers for Timer commands
        /// <summary>
        /// Start is called at the very beginning to start the polling cycle.
        /// </summary>
        public void Start()
        {
            lock (_sync)
            {
                _stopped = false;
                _timer.Start();
            }
        }

        /// <summary>
        /// Stop must be called before changing the polling interval.
        /// </summary>
        public void Stop()
        {
            lock (_sync)
            {
                _stopped = true;
                _timer.Stop();
            }
        }
        #endregion

    }
}
