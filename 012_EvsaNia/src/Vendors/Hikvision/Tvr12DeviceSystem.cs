/*
 * System settings panel for the Tvr12 recorder built on the Netra system form. The two
 * constructors that take a device state run InitializeComponent and then hide the eSATA,
 * auto-archive and hot-spare controls. They show the storage-mode button only when the HDD state
 * supports grouped disks. ShowSerialSettings and ProcessHddManagement replace the base dialogs:
 * one opens the serial-port dialog with RS485 enabled and fixed baud-rate lists, the other opens
 * the group disk management dialog on the current HDD state and cameras.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Serialization;

namespace EvsaNia.Vendors.Hikvision
{
	public class Tvr12DeviceSystem : HikvisionNetraDeviceSystem
	{
		/// <summary>
		/// The hiding step is skipped here, since DisableControls reads _deviceState and this
		/// constructor receives no state.
		/// </summary>
		public Tvr12DeviceSystem() : base() 
		{
            InitializeComponent();
        }

        public Tvr12DeviceSystem(HikvisionStateDevice deviceState)
            : base(deviceState)
		{
			InitializeComponent();

            //Disable Controls
            DisableControls();
		}

        public Tvr12DeviceSystem(HikvisionStateDevice deviceState, ConfigMode mode)
            : base(deviceState, mode)
		{
			InitializeComponent();

            //Disable Controls
            DisableControls();
		}

        /// <summary>
        /// Runs after InitializeComponent so the designer cannot show the controls again; the HDD
        /// null check comes first, so a missing HDD state hides the storage-mode button instead of
        /// throwing.
        /// </summary>
        private void DisableControls()
        {
            //Esata
            labelESata.Visible = false;
            label1.Visible = false;
            comboBoxESata.Visible = false;
                        
            // Group H.Disk Management
            cmdAutoArchive.Visible = false;
            cmdHotSpare.Visible = false;
            //
            // Storage Mode
            //
            buttonStorageMode.Visible = ((_deviceState.SystemState.HDDState != null) &&
                (_deviceState.SystemState.HDDState.IsSupportedGroupHdd));

        }

        /// <summary>
        /// Both ports get the same seven rates from 2400 to 115200 baud, each keyed by its SDK enum
        /// value with the text shown in the list.
        /// </summary>
        protected override void ShowSerialSettings()
        {
            Dictionary<int, string> rs232soure = new Dictionary<int, string>();
            rs232soure.Add((int)NET_DVR_SERIALPORT_BAUDRATE.DEVICE_SERIAL_BAUDRATE_2400, "2400");
            rs232soure.Add((int)NET_DVR_SERIALPORT_BAUDRATE.DEVICE_SERIAL_BAUDRATE_4800, "4800");
            rs232soure.Add((int)NET_DVR_SERIALPORT_BAUDRATE.DEVICE_SERIAL_BAUDRATE_9600, "9600");
            rs232soure.Add((int)NET_DVR_SERIALPORT_BAUDRATE.DEVICE_SERIAL_BAUDRATE_19200, "19200");
            rs232soure.Add((int)NET_DVR_SERIALPORT_BAUDRATE.DEVICE_SERIAL_BAUDRATE_38400, "38400");
            rs232soure.Add((int)NET_DVR_SERIALPORT_BAUDRATE.DEVICE_SERIAL_BAUDRATE_57600, "57600");
            rs232soure.Add((int)NET_DVR_SERIALPORT_BAUDRATE.DEVICE_SERIAL_BAUDRATE_115200, "115200");

            Dictionary<int, string> rs485soure = new Dictionary<int, string>();                        
            rs485soure.Add((int)NET_DVR_SERIALPORT_BAUDRATE.DEVICE_SERIAL_BAUDRATE_2400, "2400");
            rs485soure.Add((int)NET_DVR_SERIALPORT_BAUDRATE.DEVICE_SERIAL_BAUDRATE_4800, "4800");
            rs485soure.Add((int)NET_DVR_SERIALPORT_BAUDRATE.DEVICE_SERIAL_BAUDRATE_9600, "9600");
            rs485soure.Add((int)NET_DVR_SERIALPORT_BAUDRATE.DEVICE_SERIAL_BAUDRATE_19200, "19200");
            rs485soure.Add((int)NET_DVR_SERIALPORT_BAUDRATE.DEVICE_SERIAL_BAUDRATE_38400, "38400");
            rs485soure.Add((int)NET_DVR_SERIALPORT_BAUDRATE.DEVICE_SERIAL_BAUDRATE_57600, "57600");
            rs485soure.Add((int)NET_DVR_SERIALPORT_BAUDRATE.DEVICE_SERIAL_BAUDRATE_115200, "115200");

            // The dialog is modal with this panel as owner, and the using block disposes it once
            // it closes.
            using (HikvisionNetraDeviceSerialPorts deviceSerialPort =
                new HikvisionNetraDeviceSerialPorts(_deviceState, _mode))
            {
                deviceSerialPort.EnableRS485 = true;
                deviceSerialPort.SetRS232BaudRate = rs232soure;
                deviceSerialPort.SetRS485BaudRate = rs485soure;
                deviceSerialPort.ShowDialog(this);
            }
        }


        /// <summary>
        /// Hands the HDD state and the camera list to the group disk dialog, which is shown modally
        /// and disposed on close.
        /// </summary>
        protected override void ProcessHddManagement()
        {
            using (HikvisionNetraGroupHddManagement diskManagement =
                new HikvisionNetraGroupHddManagement(_deviceState.SystemState.HDDState, _deviceState.Cameras))
            {
                diskManagement.ShowDialog(this);   
            }
        }

        #region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Frees the designer container on explicit disposal before the base cleans up.
			if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Tvr12DeviceSystem";
        }
        #endregion

        #endregion
    }
}
