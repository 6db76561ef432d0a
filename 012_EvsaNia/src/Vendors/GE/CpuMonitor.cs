/*
 * Keeps a shared moving average of total CPU usage, read from the Windows "% Processor Time"
 * performance counter. Instance creates one object with double-checked locking, and its
 * constructor creates the counter only when that category and counter exist; Start, Stop and
 * sampling return at once when it was not created. Start and Stop change a static reference count
 * under lockObject. Start launches one background thread when the count goes to one and no thread
 * is running. That thread samples about every 100 ms, publishes the integer average of the last
 * ten readings in CpuLoad, and exits once the count reaches zero.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Collections.Generic;

namespace EvsaNia.Vendors.GE
{

    /// <summary>
    /// Monitors the Cpu performance
    /// </summary>
    public sealed class CpuMonitor
    {
        

        #region Members

        // performance counter category name for the CPU
        public const string CounterName = "% Processor Time";
        public const string CounterCategory = "Processor";
        /// <summary>
        /// Only exposed through MaxCpuLoad; nothing in this class compares CpuLoad with it.
        /// </summary>
        private const int _maxCpuLoad = 80;
 
        // performance counter stuff, for getting the CPU %
        private PerformanceCounter _performanceCounterCpu;

        // Locking object
        private static object lockObject = new Object();

        // instance fo the singleton
        private static volatile CpuMonitor _cpuMonitor = null;

        // the current cpu load
        private int _cpuLoad = 0;

        public int MaxCpuLoad
        {
            get { return CpuMonitor._maxCpuLoad; }
        }

        /// <summary>
        /// Written by the monitor thread without a lock and 0 until the first sample, so callers
        /// see the most recently published average.
        /// </summary>
        public int CpuLoad
        {
            get { return _cpuLoad; }
        }

        #endregion

        /// <summary>
        /// Rolling window of at most ten readings, changed only by DoMonitorCpuPerformance.
        /// </summary>
        List<int> _cpuPerformanceSamples = new List<int>();

        #region Private Methods

        CpuMonitor()
        {
            if (this.PerformanceCounterCategoryExists(CounterCategory, CounterName))
            {
                // initalize the performance counter
                _performanceCounterCpu = new PerformanceCounter(CounterCategory, CounterName, "_Total", Environment.MachineName);
            }

        }

        #endregion

        #region Singleton

        /// <summary>
        /// Singleton instace
        /// </summary>
        public static CpuMonitor Instance
        {
            get
            {
                // The second null check inside the lock stops two threads that both saw null from
                // creating two instances.
                if (_cpuMonitor == null)
                {
                    lock (lockObject)
                    {
                        if (_cpuMonitor == null)
                        {
                            _cpuMonitor = new CpuMonitor(); 
                        }
                    }
                }

                return _cpuMonitor;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Is the Performance Counter Valid
        /// </summary>
        public bool IsPerformanceCounterValid()
        {
            if (this._performanceCounterCpu == null)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Scans every category on the machine and returns true on the first one with a matching
        /// name that contains the counter.
        /// </summary>
        private bool PerformanceCounterCategoryExists(string counterCategory, string counterName)
        {
            PerformanceCounterCategory[] counters = PerformanceCounterCategory.GetCategories();

            foreach (PerformanceCounterCategory temp in counters)
            {
                if (temp.CategoryName.Equals(counterCategory) && temp.CounterExists(CounterName))
                {
                    return true;
                }
            }

            return false;
        }

        #endregion


        #region Monitoring thread

        /// <summary>
        /// Start the CPU performance monitoring thread
        /// </summary>
        private static volatile int _refernceCount = 0;
        /// <summary>
        /// Set and cleared under lockObject, and non-null while a monitor thread is registered.
        /// </summary>
        Thread _monitorThread = null;

        /// <summary>
        /// Calls must be paired with Stop. For example, two Starts raise the count to 2, and after
        /// one Stop it is 1, so the thread keeps sampling.
        /// </summary>
        public void Start()
        {
            if (this._performanceCounterCpu == null)
                return;

            lock (lockObject)
            {
                // A monitor thread that is still running picks up the new reference itself.
                if (++_refernceCount == 1 && _monitorThread == null)
                {
                    _monitorThread = new Thread(new ThreadStart(MonitorCpuPerformance));
                    _monitorThread.IsBackground = true;
                    _monitorThread.Name = "CPU Cop";
                    _monitorThread.Start();
                }
            }

        }

        /// <summary>
        /// Does not wait for the thread; it stops at its next count check, after the current sample
        /// and sleep.
        /// </summary>
        public void Stop()
        {
            if (this._performanceCounterCpu == null)
                return;

            lock (lockObject)
            {
                --_refernceCount;
                // Extra Stop calls leave the count at zero, so the next Start still reaches 1 and
                // starts a thread.
                if (_refernceCount < 0)
                    _refernceCount = 0;
            }
        }

        public void MonitorCpuPerformance()
        {
            try
            {
                while (true)
                {
                    lock (lockObject)
                    {
                        if (_refernceCount <= 0)
                        {
                            _monitorThread = null;
                            return;
                        }
                    }
                    DoMonitorCpuPerformance();
                    Thread.Sleep(100);
                }
            }
            catch (Exception) { }
            finally
            {
                lock (lockObject)
                {
                    // Clears the field only if it still refers to this thread, so a thread
                    // registered later is not dropped.
                    if (_monitorThread == Thread.CurrentThread)
                        _monitorThread = null;
                }
            }
        }

        private void DoMonitorCpuPerformance()
        {
            if (this._performanceCounterCpu == null)
                return;

            // The cast truncates, so a reading of 42.9 is stored as 42.
            int cpuUsage = (int)_performanceCounterCpu.NextValue();

            // Dropping the oldest reading before adding keeps the window at ten.
            if (_cpuPerformanceSamples.Count == 10)
                _cpuPerformanceSamples.RemoveAt(0);

            _cpuPerformanceSamples.Add(cpuUsage);

            int sum = 0;
            for (int i = 0; i < _cpuPerformanceSamples.Count; i++)
            {
                sum += _cpuPerformanceSamples[i];
            }

            if (_cpuPerformanceSamples.Count == 0)
                return;

            // Integer division; samples 50, 60 and 75 give 185 / 3 = 61.
            _cpuLoad = sum / _cpuPerformanceSamples.Count;
        }

        #endregion


    }

}
