namespace FenvoBex.TruNav.Client
{
    using System;
    using System.Windows.Forms;
    using System.Timers;
    using Common;
    using EvsaNia;

    /// <summary>
    /// Class to handle polling the digital outputs shown on maps and updating their state.
    /// </summary>
    public class CoordinatorDigitalOutputStatus
    {
        /// <summary>
        /// System.Timers.Timer raises Elapsed on thread-pool threads, not on the UI thread.
        /// </summary>
        private System.Timers.Timer _digitalOutputTimer;

        public CoordinatorDigitalOutputStatus()
        {
            _digitalOutputTimer = new System.Timers.Timer();
            _digitalOutputTimer.Elapsed += PollingDigitalOutput_Tick;
            _digitalOutputTimer.Interval = 2000;  // 2 seconds
            // Polling starts as soon as the object is constructed, every 2000 ms.
            _digitalOutputTimer.Enabled = true;
        }

        public void PollingStop()
        {
            _digitalOutputTimer.Stop();
        }

        public void PollingStart()
        {
            _digitalOutputTimer.Start();
        }

        void PollingDigitalOutput_Tick(object sender, EventArgs e)
        {
            // Stopping for the whole poll keeps slow polls from overlapping. The next tick then
            // comes 2 s after the poll finishes, not 2 s after the previous tick.
            _digitalOutputTimer.Stop();
            PollDigitalOutputs();

            _digitalOutputTimer.Start();
        }

        /// <summary>
        /// Polling Digital Outputs to retrieve their state and update the inventory.
        /// </summary>
        private void PollDigitalOutputs()
        {
            foreach (var device in Builder.CoordinatorViewer.DigitalOutputDevicesOnMaps)
            {
                PollDigitalOutputs(device);
            }
        }

        /// <summary>
        /// Polling Digital Outputs to retrieve their state and update the inventory.
        /// </summary>
        private void PollDigitalOutputs(Device device)
        {
            try
            {
                // Disconnected devices are skipped, and each device's failure is logged on its own
                // so the remaining devices are still polled.
                if (!device.IsConnected)
                { 
                    return;
                }
                    
                Builder.CoordinatorHal.UpdateDigitalAlarmIO(device);
                
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogWarning(string.Format("Exception occured polling digital output {0}. {1}", device.Title, ex.ToString()));
            }
        }

    }
}
