/*
 * Lists the devices whose configuration can be read as template choices. Picking a template
 * refills the destination list with the other devices of the same type that accept a
 * configuration. Both action buttons stay disabled until a template and at least one destination
 * are chosen. The caller reads SourceDevice and CheckedDestinationDevices after a button press.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Bulk configuration: a stored device is the template (SourceDevice, whose stored settings are
    /// copied), and the other devices of the same type that accept a configuration are the
    /// destinations (CheckedDestinationDevices). CoordinatorNavigator hooks buttonConfigureNow and
    /// buttonSchedule and makes one bulk-configuration task per destination.
    /// </summary>
    public class FormDevicesConfigureBulk : Form
    {
        public Button buttonConfigureNow;
        public Button buttonSchedule;
        private ComboBox comboBoxSource;
        private CheckedListBox checkedListBoxDestinations;

        public FormDevicesConfigureBulk()
        {
            InitializeComponent();
            // Only devices that can report their configuration can be a template. The list is
            // filled once, at construction, from the data store's devices at that moment.
            foreach (Device device in Builder.CoordinatorDataStore.Devices)
            {
                if (device.Capabilities.ConfigurationGet)
                    comboBoxSource.Items.Add(new DeviceItem(device));
            }
            // No template is selected yet, so this disables both action buttons.
            EnableButtons();
        }

        public Device SourceDevice
        {
            get
            {
                // Null while nothing is selected in the drop-down list.
                var item = comboBoxSource.SelectedItem as DeviceItem;
                return item == null ? null : item.Device;
            }
        }

        public List<Device> CheckedDestinationDevices
        {
            get
            {
                // A new list on each read; empty when nothing is checked.
                var devices = new List<Device>();
                foreach (DeviceItem item in checkedListBoxDestinations.CheckedItems)
                    devices.Add(item.Device);
                return devices;
            }
        }

        private void ComboBoxSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing drops every check made for the previous template, so a template change
            // always starts with no destinations.
            checkedListBoxDestinations.Items.Clear();
            Device source = SourceDevice;
            if (source != null)
            {
                foreach (Device device in Builder.CoordinatorDataStore.Devices)
                {
                    // The comparison is by reference, so the template itself is left out. Each
                    // destination must also have the same type and accept a configuration.
                    if (device != source && device.Type == source.Type && device.Capabilities.ConfigurationSet)
                        checkedListBoxDestinations.Items.Add(new DeviceItem(device));
                }
            }
            // Needed here because clearing the list unchecked everything.
            EnableButtons();
        }

        private void EnableButtons()
        {
            // Both buttons share one rule: a template plus at least one checked destination.
            bool enable = SourceDevice != null && checkedListBoxDestinations.CheckedItems.Count > 0;
            buttonConfigureNow.Enabled = enable;
            buttonSchedule.Enabled = enable;
        }

        private class DeviceItem
        {
            public DeviceItem(Device device)
            {
                Device = device;
            }

            public Device Device { get; private set; }

            public override string ToString()
            {
                return string.Format("{0} ({1})", Device.Title, Device.Address);
            }
        }

        private void InitializeComponent()
        {
            comboBoxSource = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
            checkedListBoxDestinations = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            buttonConfigureNow = new Button { Text = CoordinatorText.GetText(TextId.FormDeviceConfigureBulk_ConfigureNow), AutoSize = true };
            buttonSchedule = new Button { Text = CoordinatorText.GetText(TextId.Schedule), AutoSize = true };
            var buttonCancel = new Button { Text = CoordinatorText.GetText(TextId.Common_Cancel), DialogResult = DialogResult.Cancel, AutoSize = true };
            comboBoxSource.SelectedIndexChanged += ComboBoxSource_SelectedIndexChanged;
            // ItemCheck fires before the check state changes.
            checkedListBoxDestinations.ItemCheck += (s, e) => BeginInvoke(new MethodInvoker(EnableButtons));

            var groupSource = new GroupBox { Dock = DockStyle.Top, Height = 70, Text = CoordinatorText.GetText(TextId.FormDeviceConfigureBulk_GroupBoxSourceCaption) };
            groupSource.Controls.Add(comboBoxSource);
            groupSource.Controls.Add(new Label { Dock = DockStyle.Top, Text = CoordinatorText.GetText(TextId.FormDeviceConfigureBulk_SelectTemplate), Height = 18 });
            var groupDestinations = new GroupBox { Dock = DockStyle.Fill, Text = CoordinatorText.GetText(TextId.FormDeviceConfigureBulk_GroupBoxSettingsCaption) };
            groupDestinations.Controls.Add(checkedListBoxDestinations);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.Add(buttonCancel);
            buttons.Controls.Add(buttonSchedule);
            buttons.Controls.Add(buttonConfigureNow);

            Controls.Add(groupDestinations);
            Controls.Add(groupSource);
            Controls.Add(buttons);
            CancelButton = buttonCancel;
            ClientSize = new Size(480, 400);
            MinimizeBox = false;
            Name = "FormDevicesConfigureBulk";
            Padding = new Padding(8);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = CoordinatorText.GetText(TextId.Navigator_ToolStripMenuItemServerTasksBulkConfiguration);
        }
    }
}
