/*
 * Holds nullable serial settings for the RS-232, RS-485 and GPS ports plus a node id, where null
 * means the value is not set. Equals compares all thirteen fields, so two instances match only
 * when each setting is equal, or null on both sides.
 */
using System;

namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
    public class StateDeviceComPorts
    {
        /// <summary>
        /// Baud rate and parity use Mv3PlusHttpEnums values, while data bits and stop bits are
        /// plain integers.
        /// </summary>
        public Nullable<Mv3PlusHttpEnums.Baudrate> Rs232Baudrate = null;
        public Nullable<Mv3PlusHttpEnums.Parity> Rs232Parity = null;
        public Nullable<int> Rs232Databit = null;
        public Nullable<int> Rs232Stopbit = null;
                
        public Nullable<Mv3PlusHttpEnums.Baudrate> Rs485Baudrate = null;
        public Nullable<Mv3PlusHttpEnums.Parity> Rs485Parity = null;
        public Nullable<int> Rs485Databit = null;
        public Nullable<int> Rs485Stopbit = null;
                
        public Nullable<Mv3PlusHttpEnums.Baudrate> GpsBaudrate = null;
        public Nullable<Mv3PlusHttpEnums.Parity> GpsParity = null;
        public Nullable<int> GpsDatabit = null;
        public Nullable<int> GpsStopbit = null;
                
        public Nullable<int> NodeId = null;

        public override bool Equals(object obj)
        {
            // Requiring the exact same runtime type means a subclass instance never equals a base
            // instance, even when every field matches.
            if ((obj == null) || (this.GetType() != obj.GetType()))
            {
                return false;
            }
            StateDeviceComPorts s = obj as StateDeviceComPorts;
            if (s == null)
            {
                return false;
            }

            // The lifted != on Nullable treats two nulls as equal and null against any value as
            // different, so a null Rs232Baudrate compared with a set one makes Equals return
            // false.
            if (this.Rs232Baudrate != s.Rs232Baudrate)
            {
                return false;
            }
            if (this.Rs232Parity != s.Rs232Parity)
            {
                return false;
            }
            if (this.Rs232Databit != s.Rs232Databit)
            {
                return false;
            }
            if (this.Rs232Stopbit != s.Rs232Stopbit)
            {
                return false;
            }

            if (this.Rs485Baudrate != s.Rs485Baudrate)
            {
                return false;
            }
            if (this.Rs485Parity != s.Rs485Parity)
            {
                return false;
            }
            if (this.Rs485Databit != s.Rs485Databit)
            {
                return false;
            }
            if (this.Rs485Stopbit != s.Rs485Stopbit)
            {
                return false;
            }

            if (this.GpsBaudrate != s.GpsBaudrate)
            {
                return false;
            }
            if (this.GpsParity != s.GpsParity)
            {
                return false;
            }
            if (this.GpsDatabit != s.GpsDatabit)
            {
                return false;
            }
            if (this.GpsStopbit != s.GpsStopbit)
            {
                return false;
            }

            if (this.NodeId != s.NodeId)
            {
                return false;
            }

            // Reached only when all thirteen field comparisons matched.
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
