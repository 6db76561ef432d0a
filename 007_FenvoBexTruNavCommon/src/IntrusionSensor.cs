/*
 * Holds one intrusion sensor's state flags and raises CurrentStatusChanged when CurrentState or
 * Enabled is assigned. Raising goes through a dispatcher only if SetDispatcherBeforeEventSubscribe
 * ran first; otherwise handlers are called directly. GetStatusMessage builds text from the stored
 * state and enabled flag through UltraSyncDriver. IntrusionSensorEventStatus is a separate holder
 * of bypass, chime and notify flags.
 */
using System;
using System.Collections.Generic;
using System.Windows.Threading;
using System.Xml.Serialization;
using EvsaNia;

namespace FenvoBex.TruNav.Common
{
    public  class IntrusionSensor
    {
        private SensorState _currentState;
        private bool _isEnabled;
        private bool _isBypassed;
        private bool _isChime;
        private bool _isNotify;
        private bool _isReady;

        /// <summary>
        /// Null until SetDispatcherBeforeEventSubscribe is called; nothing else assigns it.
        /// </summary>
        private EvsaNia.HalDispatcher _dispatcher;

        #region Public member

        #region IntrusionSensorHandler

        public delegate void IntrusionSensorHandler(IntrusionSensor dto);

        #endregion

        public int Id { get; set; }

        [XmlIgnore]
        public IntrusionPanel Panel { get; set; }

        public string Title { get; set; }

        public string Status { get; set; }

        [XmlIgnore]
        public List<Camera> LinkedCameras { get; set; }

        public SensorState CurrentState
        {
            get { return _currentState; }
            set
            {
                // Every assignment raises the event, even when the new state equals the old one,
                // unlike IntrusionArea.CurrentStatus.
                _currentState = value;
                FireCurrentStatusChanged();
            }
        }

        public bool Enabled
        {
            get { return _isEnabled; }
            set
            {
                // This setter also raises on every assignment. The enabled flag feeds
                // GetStatusMessage, so a change here can change the message that handlers read.
                _isEnabled = value;
                FireCurrentStatusChanged();
            }
        }

        public bool IsBypassed
        {
            get { return _isBypassed; }
            set
            {
                // The equality check only skips a redundant write; this setter raises no event
                // either way.
                if(_isBypassed == value)
                {
                    return;
                }
                _isBypassed = value;
            }
        }

        public bool IsChime
        {
            get
            {
                return _isChime;
            }
            set
            {
                // IsChime, IsNotify and IsReady are plain stores that raise no event. Subscribers
                // see their values only when CurrentState or Enabled is next assigned.
                _isChime = value;
            }
        }

        public bool IsNotify
        {
            get
            {
                return _isNotify;
            }
            set
            {
                _isNotify = value;
            }
        }

        public bool IsReady
        {
            get { return _isReady; }
            set { _isReady = value; }
        }

        public string GetStatusMessage()
        {
            return UltraSyncDriver.GetSensorStateMessage(_currentState, _isEnabled);
        }

        #endregion

        /// <summary>
        /// Holds its own Bypass, Chime and Notify values; nothing here copies them to or from
        /// IsBypassed, IsChime or IsNotify.
        /// </summary>
        public IntrusionSensorEventStatus EventStatus { get; set; }

        public IntrusionSensor()
        {
        }

        /// <summary>
        /// Call this on the UI thread before subscribing. If it is never called, events are raised
        /// on whichever thread fires them.
        /// </summary>
        public void SetDispatcherBeforeEventSubscribe()
        {
            _dispatcher = Dispatcher.CurrentDispatcher;
        }

        #region Event Details

        public event IntrusionSensorHandler CurrentStatusChanged;

        private void FireCurrentStatusChanged()
        {
            if (CurrentStatusChanged == null)
            {
                return;
            }
            // Without a dispatcher set beforehand, handlers run on the firing thread.
            if (_dispatcher == null)
            {
                CurrentStatusChanged(this);
                return;
            }
            _dispatcher.Invoke((Delegate) CurrentStatusChanged, this);
        }

        #endregion
    }

    public  class IntrusionSensorEventStatus
    {
        public bool  Bypass
        {
            get;
            set;
        }

        public bool  Chime
        {
            get;
            set;
        }

        public bool Notify
        {
            get;
            set;
        }
    }
}
