/*
 * Lists a switch's ports, or only the one port given, and keeps the list current. The constructor
 * subscribes to the shared DeviceUpdate event, starts a statistics run and draws the ports once.
 * Every later update for this switch redraws the list on the UI thread, and closing the form
 * unsubscribes. The Refresh button asks for fresh port status, starts a run and redraws at once;
 * the update that follows redraws again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Network statistics of a switch (or of one of its ports): asks the switch to run its
    /// statistics (CoordinatorNetworkSwitch.RunNetworkStatistics) and lists the ports as the switch
    /// reports them (number, title, link, PoE, device found), refreshed whenever the switch updates.
    /// Clear resets the switch's port counters. The switch model carries no traffic counters, so
    /// none are shown. The navigator closes every window of a switch that is deleted (NetDevice).
    /// </summary>
    public class FormNetworkDeviceNetStatistics : Form
    {
        /// <summary>
        /// When null, every port of the switch is listed; otherwise only the port with the same
        /// PortNumber.
        /// </summary>
        private readonly NetworkSwitchPort _port;
        private ListView listViewPorts;

        public FormNetworkDeviceNetStatistics(NetworkSwitchDevice networkSwitch, NetworkSwitchPort port)
        {
            NetDevice = networkSwitch;
            _port = port;
            InitializeComponent();
            // A null port selects the whole-switch text; a given port selects the port text.
            Text = CoordinatorText.GetText(port == null ? TextId.Navigator_RunDeviceNetworkStatistics : TextId.Navigator_NetworkSwitchPortStatistics) + " - " + networkSwitch.Title;
            // InitializeComponent has already created listViewPorts, which ShowPorts needs.
            // Subscribing before the run starts means any update the run raises reaches this form.
            Builder.CoordinatorNetworkDevice.DeviceUpdate += CoordinatorNetworkDevice_DeviceUpdate;
            Builder.CoordinatorNetworkDevice.RunNetworkStatistics(networkSwitch);
            ShowPorts();
        }

        public NetworkSwitchDevice NetDevice { get; private set; }

        private void CoordinatorNetworkDevice_DeviceUpdate(NetworkSwitchDevice device)
        {
            // Updates for other switches, and updates that arrive after disposal, are ignored.
            if (device != NetDevice || IsDisposed)
                return;
            if (InvokeRequired)
            {
                // Events may come from another thread, so the redraw is queued onto the UI thread.
                BeginInvoke(new MethodInvoker(ShowPorts));
                return;
            }
            ShowPorts();
        }

        private void ShowPorts()
        {
            listViewPorts.BeginUpdate();
            listViewPorts.Items.Clear();
            foreach (NetworkSwitchPort port in NetDevice.Ports)
            {
                // Ports are matched by number rather than by reference, so the filter still works
                // if the Ports list holds new port objects after an update.
                if (_port != null && port.PortNumber != _port.PortNumber)
                    continue;
                listViewPorts.Items.Add(new ListViewItem(new[]
                {
                    port.PortNumber.ToString(),
                    port.Title,
                    port.IsActive.ToString(),
                    port.IsPoE.ToString(),
                    port.Device == null ? string.Empty : port.Device.Title
                }));
            }
            listViewPorts.EndUpdate();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Without this the shared coordinator would keep calling into a closed form and keep
            // it alive.
            Builder.CoordinatorNetworkDevice.DeviceUpdate -= CoordinatorNetworkDevice_DeviceUpdate;
            base.OnFormClosed(e);
        }

        private void InitializeComponent()
        {
            listViewPorts = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
            listViewPorts.Columns.Add(CoordinatorText.GetText(TextId.FormNetworkDeviceStatistics_PortNumber), 90);
            listViewPorts.Columns.Add(CoordinatorText.GetText(TextId.General_Name), 160);
            listViewPorts.Columns.Add("Link", 70);
            listViewPorts.Columns.Add("PoE", 70);
            listViewPorts.Columns.Add(CoordinatorText.GetText(TextId.Common_Camera), 160);
            var buttonRefresh = new Button { Text = CoordinatorText.GetText(TextId.Common_Refresh), AutoSize = true };
            var buttonClear = new Button { Text = CoordinatorText.GetText(TextId.Common_Clear), AutoSize = true };
            var buttonClose = new Button { Text = CoordinatorText.GetText(TextId.Common_Close), AutoSize = true };
            buttonRefresh.Click += (s, e) =>
            {
                Builder.CoordinatorNetworkDevice.NetworkSwitchPortsStatusRefresh(NetDevice);
                Builder.CoordinatorNetworkDevice.RunNetworkStatistics(NetDevice);
                ShowPorts();
            };
            buttonClear.Click += (s, e) => Builder.CoordinatorNetworkDevice.ClearNetworkPortsStatistics(NetDevice);
            buttonClose.Click += (s, e) => Close();
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.Add(buttonClose);
            buttons.Controls.Add(buttonClear);
            buttons.Controls.Add(buttonRefresh);

            Controls.Add(listViewPorts);
            Controls.Add(buttons);
            ClientSize = new Size(600, 360);
            Name = "FormNetworkDeviceNetStatistics";
            Padding = new Padding(8);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
