/*
 * A modal dialog that gathers discovery-message fields from text boxes preloaded with sample
 * values, and on Ok packs them into one byte array. The click handler appends the fixed fields and
 * the length-prefixed ASCII strings in order. It then inserts a two-byte length after the version
 * byte and a two-byte checksum after the MAC bytes. The caller reads DiscoveryMessage,
 * DestinationIpAddress and DestinationPort once the dialog returns OK; Cancel closes it without
 * running the handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Net;

namespace TestFixture
{
    /// <summary>
    /// Internal form to display an AMS Auto Discovery Message
    /// </summary>
    public class FormAutoDiscoveryMessage : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only on an explicit Dispose call, not during
            // finalization, before the base form disposes its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label12 = new System.Windows.Forms.Label();
            this.buttonOk = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxStreamType = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxDeviceTitle = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxDeviceType = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxFirmware = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxSerialNumber = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxMacAddress = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxDevicePort = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxDeviceIpAddress = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxMessageType = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxMessageVersion = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxStartOfMessage = new System.Windows.Forms.TextBox();
            this.textBoxDestinationIpAddress = new System.Windows.Forms.TextBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.numericUpDownDestinationPort = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDestinationPort)).BeginInit();
            this.SuspendLayout();
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(9, 17);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(73, 13);
            this.label12.TabIndex = 77;
            this.label12.Text = "Destination IP";
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(101, 255);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(91, 23);
            this.buttonOk.TabIndex = 76;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(214, 209);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(63, 13);
            this.label11.TabIndex = 75;
            this.label11.Text = "Stream type";
            // 
            // textBoxStreamType
            // 
            this.textBoxStreamType.Location = new System.Drawing.Point(288, 209);
            this.textBoxStreamType.MaxLength = 255;
            this.textBoxStreamType.Name = "textBoxStreamType";
            this.textBoxStreamType.Size = new System.Drawing.Size(111, 20);
            this.textBoxStreamType.TabIndex = 74;
            this.textBoxStreamType.Text = "TCP";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(214, 182);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 13);
            this.label10.TabIndex = 73;
            this.label10.Text = "Device title";
            // 
            // textBoxDeviceTitle
            // 
            this.textBoxDeviceTitle.Location = new System.Drawing.Point(288, 182);
            this.textBoxDeviceTitle.MaxLength = 255;
            this.textBoxDeviceTitle.Name = "textBoxDeviceTitle";
            this.textBoxDeviceTitle.Size = new System.Drawing.Size(111, 20);
            this.textBoxDeviceTitle.TabIndex = 72;
            this.textBoxDeviceTitle.Text = "VEHICLE_ID";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(214, 155);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 13);
            this.label9.TabIndex = 71;
            this.label9.Text = "Device type";
            // 
            // textBoxDeviceType
            // 
            this.textBoxDeviceType.Location = new System.Drawing.Point(288, 155);
            this.textBoxDeviceType.MaxLength = 255;
            this.textBoxDeviceType.Name = "textBoxDeviceType";
            this.textBoxDeviceType.Size = new System.Drawing.Size(111, 20);
            this.textBoxDeviceType.TabIndex = 70;
            this.textBoxDeviceType.Text = "Mv3Plus";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(214, 129);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 13);
            this.label8.TabIndex = 69;
            this.label8.Text = "Firmware";
            // 
            // textBoxFirmware
            // 
            this.textBoxFirmware.Location = new System.Drawing.Point(288, 129);
            this.textBoxFirmware.MaxLength = 255;
            this.textBoxFirmware.Name = "textBoxFirmware";
            this.textBoxFirmware.Size = new System.Drawing.Size(111, 20);
            this.textBoxFirmware.TabIndex = 68;
            this.textBoxFirmware.Text = "FIRMWARE";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(9, 209);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 13);
            this.label7.TabIndex = 67;
            this.label7.Text = "Serial #";
            // 
            // textBoxSerialNumber
            // 
            this.textBoxSerialNumber.Location = new System.Drawing.Point(101, 209);
            this.textBoxSerialNumber.MaxLength = 255;
            this.textBoxSerialNumber.Name = "textBoxSerialNumber";
            this.textBoxSerialNumber.Size = new System.Drawing.Size(109, 20);
            this.textBoxSerialNumber.TabIndex = 66;
            this.textBoxSerialNumber.Text = "SERIAL NUMBER";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 183);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 13);
            this.label6.TabIndex = 65;
            this.label6.Text = "MAC address";
            // 
            // textBoxMacAddress
            // 
            this.textBoxMacAddress.Location = new System.Drawing.Point(101, 183);
            this.textBoxMacAddress.MaxLength = 6;
            this.textBoxMacAddress.Name = "textBoxMacAddress";
            this.textBoxMacAddress.Size = new System.Drawing.Size(109, 20);
            this.textBoxMacAddress.TabIndex = 64;
            this.textBoxMacAddress.Text = "ABCDEF";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 156);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 13);
            this.label5.TabIndex = 63;
            this.label5.Text = "Device port";
            // 
            // textBoxDevicePort
            // 
            this.textBoxDevicePort.Location = new System.Drawing.Point(101, 156);
            this.textBoxDevicePort.MaxLength = 5;
            this.textBoxDevicePort.Name = "textBoxDevicePort";
            this.textBoxDevicePort.Size = new System.Drawing.Size(109, 20);
            this.textBoxDevicePort.TabIndex = 62;
            this.textBoxDevicePort.Text = "80";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 129);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 13);
            this.label4.TabIndex = 61;
            this.label4.Text = "Device address";
            // 
            // textBoxDeviceIpAddress
            // 
            this.textBoxDeviceIpAddress.Location = new System.Drawing.Point(101, 129);
            this.textBoxDeviceIpAddress.MaxLength = 255;
            this.textBoxDeviceIpAddress.Name = "textBoxDeviceIpAddress";
            this.textBoxDeviceIpAddress.Size = new System.Drawing.Size(109, 20);
            this.textBoxDeviceIpAddress.TabIndex = 60;
            this.textBoxDeviceIpAddress.Text = "172.16.3.3";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 98);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 13);
            this.label3.TabIndex = 59;
            this.label3.Text = "Message type";
            // 
            // textBoxMessageType
            // 
            this.textBoxMessageType.Location = new System.Drawing.Point(101, 98);
            this.textBoxMessageType.MaxLength = 2;
            this.textBoxMessageType.Name = "textBoxMessageType";
            this.textBoxMessageType.Size = new System.Drawing.Size(30, 20);
            this.textBoxMessageType.TabIndex = 58;
            this.textBoxMessageType.Text = "1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 13);
            this.label2.TabIndex = 57;
            this.label2.Text = "Message version";
            // 
            // textBoxMessageVersion
            // 
            this.textBoxMessageVersion.Location = new System.Drawing.Point(101, 71);
            this.textBoxMessageVersion.MaxLength = 2;
            this.textBoxMessageVersion.Name = "textBoxMessageVersion";
            this.textBoxMessageVersion.Size = new System.Drawing.Size(30, 20);
            this.textBoxMessageVersion.TabIndex = 56;
            this.textBoxMessageVersion.Text = "1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 13);
            this.label1.TabIndex = 55;
            this.label1.Text = "Start of message";
            // 
            // textBoxStartOfMessage
            // 
            this.textBoxStartOfMessage.Location = new System.Drawing.Point(101, 44);
            this.textBoxStartOfMessage.MaxLength = 2;
            this.textBoxStartOfMessage.Name = "textBoxStartOfMessage";
            this.textBoxStartOfMessage.Size = new System.Drawing.Size(30, 20);
            this.textBoxStartOfMessage.TabIndex = 54;
            this.textBoxStartOfMessage.Text = "SM";
            // 
            // textBoxDestinationIpAddress
            // 
            this.textBoxDestinationIpAddress.Location = new System.Drawing.Point(101, 17);
            this.textBoxDestinationIpAddress.Name = "textBoxDestinationIpAddress";
            this.textBoxDestinationIpAddress.Size = new System.Drawing.Size(109, 20);
            this.textBoxDestinationIpAddress.TabIndex = 53;
            this.textBoxDestinationIpAddress.Text = "230.1.1.1";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(199, 255);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(95, 23);
            this.buttonCancel.TabIndex = 78;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // numericUpDownDestinationPort
            // 
            this.numericUpDownDestinationPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericUpDownDestinationPort.Location = new System.Drawing.Point(217, 16);
            this.numericUpDownDestinationPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownDestinationPort.Name = "numericUpDownDestinationPort";
            this.numericUpDownDestinationPort.Size = new System.Drawing.Size(61, 20);
            this.numericUpDownDestinationPort.TabIndex = 79;
            this.numericUpDownDestinationPort.Value = new decimal(new int[] {
            1600,
            0,
            0,
            0});
            // 
            // FormAutoDiscoveryMessage
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(411, 288);
            this.Controls.Add(this.numericUpDownDestinationPort);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.textBoxStreamType);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.textBoxDeviceTitle);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textBoxDeviceType);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textBoxFirmware);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBoxSerialNumber);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBoxMacAddress);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBoxDevicePort);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxDeviceIpAddress);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxMessageType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxMessageVersion);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxStartOfMessage);
            this.Controls.Add(this.textBoxDestinationIpAddress);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAutoDiscoveryMessage";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormAutoDiscoveryMessage";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDestinationPort)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Controls created and laid out by InitializeComponent; the Ok handler reads their Text
        /// and Value.
        /// </summary>
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBoxStreamType;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBoxDeviceTitle;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBoxDeviceType;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxFirmware;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxSerialNumber;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxMacAddress;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxDevicePort;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxDeviceIpAddress;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxMessageType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxMessageVersion;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxStartOfMessage;
        private System.Windows.Forms.TextBox textBoxDestinationIpAddress;
        private System.Windows.Forms.Button buttonCancel;

        private System.Windows.Forms.NumericUpDown numericUpDownDestinationPort;
        
        /// <summary>
        /// Instantiates a form to allow the user to create a AutoDiscovery message.
        /// </summary>
        public FormAutoDiscoveryMessage()
        {
            // Creates the controls with their sample defaults; the control fields read by
            // buttonOk_Click are null until this runs.
            InitializeComponent();
        }

        /// <summary>
        /// Each property entered is assembled in this order
        /// </summary>
        public byte[] DiscoveryMessage;

        /// <summary>
        /// Records the destination IP address
        /// </summary>
        public string DestinationIpAddress;

        /// <summary>
        /// Records the destination port
        /// </summary>
        public int DestinationPort;
        
        private void buttonOk_Click(object sender, EventArgs e)
        {
            // The destination is recorded before any parsing, so if a later Convert or
            // IPAddress.Parse call throws, these two fields keep the new values while
            // DiscoveryMessage and DialogResult are left unchanged.
            DestinationIpAddress = textBoxDestinationIpAddress.Text;
            // The spin box keeps the value in 0..65535 (default 1600), so the cast to int loses
            // nothing.
            DestinationPort = (int)numericUpDownDestinationPort.Value;
            // Bytes are appended in wire order without the length or checksum, which are inserted
            // afterwards because both depend on the rest. Each string gets a one-byte count of its
            // characters, which equals its ASCII byte count; the 255-character MaxLength keeps
            // that count within Convert.ToByte's range.
            List<byte> messageBytes = new List<byte>();
            //2 - Start of Message
            messageBytes.AddRange(ASCIIEncoding.ASCII.GetBytes(textBoxStartOfMessage.Text));
            //1 - Message version number
            messageBytes.Add(Convert.ToByte(textBoxMessageVersion.Text));
            //1 - Message type
            messageBytes.Add(Convert.ToByte(textBoxMessageType.Text));
            //4 - IP address                        
            messageBytes.AddRange(IPAddress.Parse(textBoxDeviceIpAddress.Text).GetAddressBytes());
            //2 - Port
            byte[] portArray = BitConverter.GetBytes(Convert.ToUInt16(textBoxDevicePort.Text));
            // BitConverter yields host byte order; on a little-endian host, reversing gives
            // big-endian, e.g. port 80 becomes 0x00, 0x50.
            Array.Reverse(portArray);
            messageBytes.AddRange(portArray);
            //6 - MAC address
            messageBytes.AddRange(ASCIIEncoding.ASCII.GetBytes(textBoxMacAddress.Text));
            //1 - Serial Number length
            messageBytes.Add(Convert.ToByte(textBoxSerialNumber.Text.Length));
            //n - Serial number
            messageBytes.AddRange(ASCIIEncoding.ASCII.GetBytes(textBoxSerialNumber.Text));
            //1 - Firmware Version length
            messageBytes.Add(Convert.ToByte(textBoxFirmware.Text.Length));
            //n - Firmware version
            messageBytes.AddRange(ASCIIEncoding.ASCII.GetBytes(textBoxFirmware.Text));
            //1 - Device type length
            messageBytes.Add(Convert.ToByte(textBoxDeviceType.Text.Length));
            //n - Device Type
            messageBytes.AddRange(ASCIIEncoding.ASCII.GetBytes(textBoxDeviceType.Text));
            //1 - Device title length
            messageBytes.Add(Convert.ToByte(textBoxDeviceTitle.Text.Length));
            //n - Device title
            messageBytes.AddRange(ASCIIEncoding.ASCII.GetBytes(textBoxDeviceTitle.Text));

            //1 - Stream type length
            messageBytes.Add(Convert.ToByte(textBoxStreamType.Text.Length));
            //n - Stream type
            messageBytes.AddRange(ASCIIEncoding.ASCII.GetBytes(textBoxStreamType.Text));

            //Calculate Header Length
            ushort headerLength = GetHeaderLength(messageBytes.ToArray());
            // With the defaults the body is 62 bytes, so the header length is 66, the size of the
            // final array once length and checksum are inserted; reversed on a little-endian host
            // it becomes 0x00, 0x42.
            byte[] len = BitConverter.GetBytes(headerLength);
            Array.Reverse(len);
            // Index 3 follows the two start-of-message bytes and the version byte, pushing the
            // message type to index 5; this holds only when the start-of-message text is exactly
            // two ASCII characters.
            messageBytes.Insert(3, len[0]);
            messageBytes.Insert(4, len[1]);
            //Calculate Checksum
            ushort CheckSum = GetChecksum(messageBytes.ToArray());
            // The checksum covers every byte so far, including the inserted length, but not
            // itself.
            byte[] checkSumBytes = BitConverter.GetBytes(CheckSum);
            Array.Reverse(checkSumBytes);
            // Index 18 comes right after 2 start, 1 version, 2 length, 1 type, 4 address, 2 port
            // and 6 MAC bytes; these offsets hold only for an IPv4 address and a six-character MAC
            // text.
            messageBytes.Insert(18, checkSumBytes[0]);
            messageBytes.Insert(19, checkSumBytes[1]);
            DiscoveryMessage = messageBytes.ToArray();
            // Setting DialogResult closes the modal dialog and returns OK to the ShowDialog
            // caller.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Computes the header length for an AMS Auto Discovery Message
        /// </summary>
        /// <param name="discoveryMessage"></param>
        /// <returns></returns>
        private ushort GetHeaderLength(byte[] discoveryMessage)
        {
            // Adds two bytes for the length field and two for the checksum, neither yet in the
            // array passed in, so the result equals the final message size; Convert.ToUInt16
            // throws OverflowException past 65535.
            int reservedbytes = 2;
            int sizebytes = 2;
            return Convert.ToUInt16(discoveryMessage.Length + reservedbytes + sizebytes);
        }

        /// <summary>
        /// Computes the checksum for an AMS Auto Discovery Message
        /// </summary>
        /// <param name="discoveryMessage"></param>
        /// <returns></returns>
        private ushort GetChecksum(byte[] discoveryMessage)
        {
            // Sums each byte as an unsigned value into an int; an empty array gives 0.
            int checksum = 0;
            for (int x = 0; x < discoveryMessage.Length; x++)
            {
                checksum += discoveryMessage[x];
            }
            //keep only the low 16 bits
            ushort result = Convert.ToUInt16(checksum & 0xffff);
            // For example, bytes summing to 70000 give 70000 & 0xFFFF = 4464.
            return result;
        }
    }
}
