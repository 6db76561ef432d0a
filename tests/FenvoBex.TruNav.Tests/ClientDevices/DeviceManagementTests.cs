/*
 * Tests reach CoordinatorDeviceManagement's non-public members through reflection. A
 * FormDeviceManagement is written into the private _formDeviceManagement field. DisplayItem,
 * ExportList and HandleCommandSucceeded are then invoked by name, so their output lands in that
 * form's discovered-hardware list view. Records come from Recorder, with IP, MAC and type varied
 * for each case. The assertions read rows, columns, an exported file and a computed address.
 */
using System;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Client;
using Xunit;

namespace FenvoBex.TruNav.Tests.ClientDevices
{
    /// <summary>
    /// Device management through CoordinatorDeviceManagement and its window: found
    /// hardware listed under the recorders filter, a repeated answer dropped, the list exported,
    /// and the address block given to several devices.
    /// </summary>
    public class DeviceManagementTests
    {
        /// <summary>
        /// Finds the method by name among public and non-public instance members. GetMethod gives
        /// null when nothing matches, so a renamed method fails here with NullReferenceException.
        /// An exception thrown inside the method arrives wrapped in TargetInvocationException.
        /// </summary>
        private static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        /// <summary>
        /// Every field is fixed except IP and MAC, so the duplicate and missing-MAC cases differ
        /// only in those two. Callers change Classification or MacAddress on the result afterwards.
        /// </summary>
        private static HardwareInfo Recorder(string ip, string mac)
        {
            return new HardwareInfo
            {
                Manufacturer = EquipmentManufacturer.Hikvision,
                Classification = EquipmentType.VideoRecorder,
                Model = "NVR-8",
                IpAddress = IPAddress.Parse(ip),
                Port = 80,
                SubnetMask = IPAddress.Parse("255.255.255.0"),
                MacAddress = PhysicalAddress.Parse(mac),
                FirmwareVersion = "V4.1",
                SerialNumber = "SN1"
            };
        }

        [Fact]
        public void FoundRecorders_AreListedOnceUnderTheProductNameAndExported()
        {
            var coordinator = new CoordinatorDeviceManagement();
            using (var form = new FormDeviceManagement())
            {
                // This is set before any call, because DisplayItem and the other methods write
                // into this form's controls.
                typeof(CoordinatorDeviceManagement).GetField("_formDeviceManagement", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(coordinator, form);
                var group = new ListViewGroup("g");
                form.listViewHardwareDiscovered.Groups.Add(group);

                Call(coordinator, "DisplayItem", Recorder("10.0.0.5", "00-11-22-33-44-55"), group);
                Call(coordinator, "DisplayItem", Recorder("10.0.0.6", "00-11-22-33-44-55"), group);
                var camera = Recorder("10.0.0.7", "00-11-22-33-44-66");
                camera.Classification = EquipmentType.VideoCamera;
                Call(coordinator, "DisplayItem", camera, group);

                // Recorders are the filter; the same MAC answering again is not listed twice.
                Assert.Single(form.listViewHardwareDiscovered.Items);
                ListViewItem row = form.listViewHardwareDiscovered.Items[0];
                Assert.Equal(FenvoBex.TruNav.Client.EquipmentManufacturerConverter.GetDisplayText(EquipmentManufacturer.Aritech), row.Text);
                Assert.Equal("10.0.0.5:80", row.SubItems[form.columnHeaderIpAddressPort.Index].Text);

                // A GUID in N format makes the name unique for each run, and the finally removes
                // the file even when an assertion fails.
                string file = Path.Combine(Path.GetTempPath(), "trunav-j1-" + Guid.NewGuid().ToString("N") + ".csv");
                try
                {
                    Call(coordinator, "ExportList", file);
                    string[] lines = File.ReadAllLines(file);
                    // There is one line besides the line for the single row, so neither the
                    // dropped duplicate nor the camera is exported.
                    Assert.Equal(2, lines.Length);
                    Assert.Contains("NVR-8", lines[1]);
                    Assert.Contains("10.0.0.5:80", lines[1]);
                }
                finally
                {
                    File.Delete(file);
                }
            }
            coordinator.Dispose();
        }

        [Fact]
        public void RecordersWithoutMacAddress_AreListed_AndACommandResultFindsItsRow()
        {
            var coordinator = new CoordinatorDeviceManagement();
            using (var form = new FormDeviceManagement())
            {
                typeof(CoordinatorDeviceManagement).GetField("_formDeviceManagement", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(coordinator, form);
                var group = new ListViewGroup("g");
                form.listViewHardwareDiscovered.Groups.Add(group);
                var noMac = Recorder("10.0.0.5", "00-11-22-33-44-55");
                noMac.MacAddress = null;
                var emptyMac = Recorder("10.0.0.6", "00-11-22-33-44-55");
                emptyMac.MacAddress = new PhysicalAddress(new byte[0]);
                var rebooted = Recorder("10.0.0.7", "00-11-22-33-44-77");

                // Both lack a usable MAC (one null, one zero-length), so neither is taken as a
                // repeat of the other and both rows stay, which the count of 3 checks.
                Call(coordinator, "DisplayItem", noMac, group);
                Call(coordinator, "DisplayItem", emptyMac, group);
                Call(coordinator, "DisplayItem", rebooted, group);
                // The third argument is null. The message must still reach the row added for
                // rebooted, the third one, even though the rows before it have no MAC.
                Call(coordinator, "HandleCommandSucceeded", "Reboot", rebooted, null);

                Assert.Equal(3, form.listViewHardwareDiscovered.Items.Count);
                Assert.Contains("Reboot", form.listViewHardwareDiscovered.Items[2].SubItems[form.columnHeaderMessage.Index].Text);
            }
            coordinator.Dispose();
        }

        [Fact]
        public void NetworkSettings_ConsecutiveAddressesCarryIntoTheNextOctet()
        {
            var coordinator = new CoordinatorDeviceManagement();
            // 254 + 3 = 257, which is 256 + 1. One carries into the third octet (1 becomes 2) and
            // 1 is left in the last octet, so .1.255 and .2.0 are counted as ordinary steps, not
            // skipped.
            IPAddress last = coordinator.IncrementIpAddress(IPAddress.Parse("192.168.1.254"), IPAddress.Parse("255.255.0.0"), 3);
            Assert.Equal(IPAddress.Parse("192.168.2.1"), last);
            coordinator.Dispose();
        }
    }
}
