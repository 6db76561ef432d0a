/*
 * Builds four controls for each of three serial ports in a loop and keeps them in parallel arrays
 * indexed by port, 0 for RS-232, 1 for RS-485 and 2 for GPS, plus one box for the node id.
 * LoadData copies DeviceState.ComPorts into the controls through the Load helper, one call per
 * port, and SaveData writes each control back to the matching field by the same index.
 */
using System.Windows.Forms;

namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
    /// <summary>
    /// The COM ports dialog opened from the system page: baud rate, parity, data and stop bits of
    /// the RS-232, RS-485 and GPS ports and the RS-485 node id (DeviceState.ComPorts).
    /// </summary>
    public class Mv3PlusDeviceConfigurationSystemComPorts : Mv3PlusSettingsDialog
    {
        /// <summary>
        /// Each array holds one control per port, in the order of the ports array in the
        /// constructor; LoadData and SaveData rely on that order.
        /// </summary>
        private readonly ComboBox[] _baudrates = new ComboBox[3];
        private readonly ComboBox[] _parities = new ComboBox[3];
        private readonly NumericUpDown[] _databits = new NumericUpDown[3];
        private readonly NumericUpDown[] _stopbits = new NumericUpDown[3];
        private readonly NumericUpDown _numericUpDownNodeId;

        public Mv3PlusDeviceConfigurationSystemComPorts(Mv3PlusStateDevice deviceState)
            : base(deviceState, CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationButtonCOMPorts))
        {
            string[] ports = { "RS-232", "RS-485", "GPS" };
            for (int i = 0; i < ports.Length; i++)
            {
                _baudrates[i] = AddComboBox(ports[i] + " baud rate", typeof(Mv3PlusHttpEnums.Baudrate));
                _parities[i] = AddComboBox(ports[i] + " parity", typeof(Mv3PlusHttpEnums.Parity));
                // Data bits range from 5 to 8 and stop bits from 1 to 2; the node id below takes 0
                // to 255.
                _databits[i] = AddNumericUpDown(ports[i] + " data bits", 5, 8);
                _stopbits[i] = AddNumericUpDown(ports[i] + " stop bits", 1, 2);
            }
            _numericUpDownNodeId = AddNumericUpDown("RS-485 node id", 0, 255);
        }

        public override void LoadData()
        {
            StateDeviceComPorts ports = DeviceState.ComPorts;
            // Index and field prefix must match, e.g. index 1 is the RS-485 row, so it gets the
            // Rs485 fields.
            Load(0, ports.Rs232Baudrate, ports.Rs232Parity, ports.Rs232Databit, ports.Rs232Stopbit);
            Load(1, ports.Rs485Baudrate, ports.Rs485Parity, ports.Rs485Databit, ports.Rs485Stopbit);
            Load(2, ports.GpsBaudrate, ports.GpsParity, ports.GpsDatabit, ports.GpsStopbit);
            ConfigUtilities.SetValue(_numericUpDownNodeId, ports.NodeId);
        }

        public override void SaveData()
        {
            StateDeviceComPorts ports = DeviceState.ComPorts;
            // Combo box values come back as int? and are cast to the nullable enum, so a null
            // result stays null.
            ports.Rs232Baudrate = (Mv3PlusHttpEnums.Baudrate?)ConfigUtilities.GetValue(_baudrates[0]);
            ports.Rs232Parity = (Mv3PlusHttpEnums.Parity?)ConfigUtilities.GetValue(_parities[0]);
            ports.Rs232Databit = ConfigUtilities.GetValue(_databits[0]);
            ports.Rs232Stopbit = ConfigUtilities.GetValue(_stopbits[0]);
            ports.Rs485Baudrate = (Mv3PlusHttpEnums.Baudrate?)ConfigUtilities.GetValue(_baudrates[1]);
            ports.Rs485Parity = (Mv3PlusHttpEnums.Parity?)ConfigUtilities.GetValue(_parities[1]);
            ports.Rs485Databit = ConfigUtilities.GetValue(_databits[1]);
            ports.Rs485Stopbit = ConfigUtilities.GetValue(_stopbits[1]);
            ports.GpsBaudrate = (Mv3PlusHttpEnums.Baudrate?)ConfigUtilities.GetValue(_baudrates[2]);
            ports.GpsParity = (Mv3PlusHttpEnums.Parity?)ConfigUtilities.GetValue(_parities[2]);
            ports.GpsDatabit = ConfigUtilities.GetValue(_databits[2]);
            ports.GpsStopbit = ConfigUtilities.GetValue(_stopbits[2]);
            ports.NodeId = ConfigUtilities.GetValue(_numericUpDownNodeId);
        }

        /// <summary>
        /// Enums are handed to the combo boxes as int?, so a null baud rate or parity reaches
        /// ConfigUtilities.SetValue as null, just as a null data or stop bit count does.
        /// </summary>
        private void Load(int port, Mv3PlusHttpEnums.Baudrate? baudrate, Mv3PlusHttpEnums.Parity? parity, int? databit, int? stopbit)
        {
            ConfigUtilities.SetValue(_baudrates[port], (int?)baudrate);
            ConfigUtilities.SetValue(_parities[port], (int?)parity);
            ConfigUtilities.SetValue(_databits[port], databit);
            ConfigUtilities.SetValue(_stopbits[port], stopbit);
        }
    }
}
