/*
 * Maps each Device to the ManualResetEvent its poll is waiting on, and every member locks the
 * instance so the polling thread, pool work items and HAL callbacks can share it. The expected
 * order is Add, then SetEvent from whichever path finishes the poll, then
 * CloseAllManualResetEvents and Clear once the wait is over.
 */
using System.Collections.Generic;
using System.Threading;
using EvsaNia;

namespace FenvoBex.TruNav.Server
{
    class PollingThreadsByDevice
    {
        Dictionary<Device, ManualResetEvent> Dictionary = new Dictionary<Device, ManualResetEvent>();

        // Constructor ------------------------------------------------
        public PollingThreadsByDevice()
        {
        }

        // Properties -------------------------------------------------
        public int Count
        {
            get
            {
                lock (this)
                {
                    return Dictionary.Count;
                }
            }
        }

        public void Clear()
        {
            lock (this)
            {
                Dictionary.Clear();
            }
        }

        public void SetEvent(Device device)
        {
            lock (this)
            {
                // A device that is not registered, for example after Clear, is ignored, so late or
                // repeated completions cause no error.
                if (Dictionary.ContainsKey(device) == false)
                {
                    return;
                }

                var manualResettEvent = Dictionary[device];
                // CloseAllManualResetEvents closes handles before Clear removes them; this check
                // skips Set on an event closed in that gap.
                if (manualResettEvent.SafeWaitHandle.IsClosed == false)
                {
                    manualResettEvent.Set();
                }

            }
        }

        public void CloseAllManualResetEvents()
        {
            lock (this)
            {
                // ManualResetEvents locks this again; Monitor locks are reentrant, so the nested
                // lock on the same thread does not block.
                foreach (ManualResetEvent resetEvent in ManualResetEvents)
                {
                    resetEvent.Close();
                    resetEvent.Dispose();
                }

            }
        }

        public void Add(Device device, ManualResetEvent manualResetEvent)
        {
            lock (this)
            {
                // On a duplicate the first event stays registered and the passed one is not
                // stored.
                if (Dictionary.ContainsKey(device))
                    return; // Already exists -> ignore

                Dictionary.Add(device, manualResetEvent);
            }
        }

        public List<Device> Devices
        {
            get
            {
                lock (this)
                {
                    List<Device> list = new List<Device>();
                    list.AddRange(Dictionary.Keys);
                    return list;
                }
            }
        }

        public List<ManualResetEvent> ManualResetEvents
        {
            get
            {
                lock (this)
                {
                    List<ManualResetEvent> list = new List<ManualResetEvent>();
                    list.AddRange(Dictionary.Values);
                    return list;
                }
            }
        }

    }
}
