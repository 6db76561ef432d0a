/*
 * Keeps one DeviceDiagnostics entry per Device behind a lock on the instance, ignoring repeated
 * adds so the first entry for a device stays. Devices and Diagnostics hand out fresh list copies
 * taken under that lock, so callers can iterate them while other threads add or clear.
 */
using System.Collections.Generic;
using EvsaNia;

namespace FenvoBex.TruNav.Server
{
    class DeviceResponses
    {
        Dictionary<Device, DeviceDiagnostics> _dictionary { get; set; } = new Dictionary<Device, DeviceDiagnostics>();

        public int Count
        {
            get
            {
                return _dictionary.Count;
            }
        }

        public void Clear()
        {
            lock (this)
            {
                _dictionary.Clear();
            }
        }

        public void Add(Device device, DeviceDiagnostics diagnostics)
        {
            lock (this)
            {
                // Dictionary.Add would throw on a duplicate key; returning here keeps the first
                // diagnostics stored for a device instead.
                if (_dictionary.ContainsKey(device))
                    return; // Already exists -> ignore

                _dictionary.Add(device, diagnostics);
            }
        }

        public List<Device> Devices
        {
            get
            {
                lock (this)
                {
                    List<Device> list = new List<Device>();
                    list.AddRange(_dictionary.Keys);
                    return list;
                }
            }
        }

        public List<DeviceDiagnostics> Diagnostics
        {
            get
            {
                lock (this)
                {
                    List<DeviceDiagnostics> list = new List<DeviceDiagnostics>();
                    list.AddRange(_dictionary.Values);
                    return list;
                }
            }
        }

    }
}
