using VWEVENTCONTROLLERLib;

namespace EvsaNia.Vendors.Caldaro
{
    /// <summary>
    /// The recorder's event controller (VWEventCtrlClass) with its Event raised again together with
    /// the controller that received it, so one handler can serve several recorders and cameras.
    /// </summary>
    public class Garnofen40EventControllerEx : VWEventCtrlClass
    {
        public delegate void EventReceivedHandler(object sender, string eventName, string eventData);

        /// <summary>Raised for every event the controller receives, with this controller as sender.</summary>
        public event EventReceivedHandler EventReceived;

        public Garnofen40EventControllerEx()
        {
            Event += OnEvent;
        }

        private void OnEvent(string eventName, string eventData)
        {
            EventReceivedHandler handler = EventReceived;
            if (handler != null)
            {
                handler(this, eventName, eventData);
            }
        }
    }
}
