/*
 * Holds an intrusion area's identity and status and raises CurrentStatusChanged when CurrentStatus
 * takes a new value. The constructor captures Dispatcher.CurrentDispatcher for the constructing
 * thread. Each raise passes the handlers and this area to that dispatcher's Invoke.
 * GetStatusMessage turns the stored status into text through UltraSyncDriver.
 */
using System;
using System.Collections.Generic;
using System.Windows.Threading;
using EvsaNia;
using System.Xml.Serialization;

namespace FenvoBex.TruNav.Common
{
    public class IntrusionArea
    {
        private AreaStatus _currentStatus;
        private EvsaNia.HalDispatcher _dispatcher;

        #region Public member

        #region IntrusionAreaHandler

        public delegate void IntrusionAreaHandler(IntrusionArea dto);

        #endregion

        public int Id { get; set; }

        public string Title { get; set; }

        public string Status { get; set; }

        public int ParentId { get; set; }

        /// <summary>
        /// XmlSerializer skips this back reference to the panel, whose Areas list can hold this
        /// very area.
        /// </summary>
        [XmlIgnore]
        public IntrusionPanel Panel { get; set; }

        public AreaStatus CurrentStatus
        {
            get { return _currentStatus; }
            set
            {
                // Assigning an equal value returns here, so repeated updates with the same status
                // raise no event.
                if (_currentStatus == value)
                {
                    return;
                }
                _currentStatus = value;
                FireCurrentStatusChanged();
            }
        }

        public bool HasPermission { get; set; }

        [XmlIgnore]
        public List<Camera> LinkedCameras { get; set; }

        #endregion

        public string GetStatusMessage()
        {
            return UltraSyncDriver.GetAreaStateMessage(_currentStatus);
        }

        public IntrusionArea()
        {
            _dispatcher = Dispatcher.CurrentDispatcher;
        }

        #region Event Details

        public event IntrusionAreaHandler CurrentStatusChanged;

        private void FireCurrentStatusChanged()
        {
            if (CurrentStatusChanged == null)
            {
                return;

            }
            _dispatcher.Invoke((Delegate) CurrentStatusChanged, this);
        }

        #endregion
    }
}
