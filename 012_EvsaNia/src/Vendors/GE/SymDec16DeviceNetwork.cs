using System;
using System.Windows.Forms;

namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// Control for setting the network configuration of a GE digital video recorder.
    /// </summary>
    public class SymDec16DeviceNetwork : SymSafeDeviceNetwork
    {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Constructor for a <see cref="SymDec16DeviceNetwork"/>.
        /// </summary>
        public SymDec16DeviceNetwork()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Constructor for a <see cref="SymDec16DeviceNetwork"/>.
        /// </summary>
        /// <param name="deviceState">State of a GE digital video recorder.</param>
        public SymDec16DeviceNetwork(SymSafeStateDevice deviceState) :
            base(deviceState, ConfigMode.Single)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Constructor for a <see cref="SymDec16DeviceNetwork"/>.
        /// </summary>
        /// <param name="deviceState">State of a GE digital video recorder.</param>
        /// <param name="configMode">Configuration behavior:  bulk or individual.</param>
        public SymDec16DeviceNetwork(SymSafeStateDevice deviceState, ConfigMode configMode) :
            base(deviceState, configMode)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer container before handing off to the base control, so parts owned
        /// by this panel are released first and the base then releases its own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed objects are touched only when disposing is true, because on the finalizer
            // path they may already be collected. The null check covers a container that was never
            // created.
            if (disposing)
                if (components != null)
                    components.Dispose();
            // Called on both paths so the base control always releases its handle and child
            // controls.
            base.Dispose(disposing);
        }

        #region Component designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
