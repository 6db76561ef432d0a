/*
 * Modal dialog for adding a device. It copies the HAL's supported device types, sorts them, binds
 * them to the type combo box, and for each selected type puts the connection panel returned by the
 * HAL into panelMiddle. The Device property reads the result back from whichever DeviceConnectUi
 * is first in panelMiddle. OK runs that panel's validation, then asks the two uniqueness event
 * subscribers for error messages, and any message keeps the dialog open. PasswordConfirmationSet
 * reuses the dialog for an existing device, leaving only the password editable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using FenvoBex.TruNav.CommonUi;

namespace EvsaNia
{
	public partial class FormDeviceAdd : NavModalForm
	{
		private readonly HalFacade _hal;
		/// <summary>
		/// Sorted in place by PopulateDeviceTypes; the DeviceTypes setter swaps in the caller's
		/// list, which then gets sorted too.
		/// </summary>
		private List<DeviceType> _deviceTypes = new List<DeviceType>();

		public FormDeviceAdd(HalFacade hal)
		{
			_hal = hal;
			// InitializeComponent must run first, because LocalizeControls and Initialize touch
			// controls it creates.
			InitializeComponent();
			LocalizeControls();
			Initialize();
		}

		public void Initialize()
		{
			_deviceTypes.Clear();
			// copying because we need to be able to sort this without accidentally modifying hal.SupportedDeviceTypes
			_deviceTypes.AddRange(_hal.SupportedDeviceTypes);
			PopulateDeviceTypes();
		}

		private class SortByDeviceType : IComparer<DeviceType>
		{
			public int Compare(DeviceType type1, DeviceType type2)
			{
				// Compares enum names ignoring case, not display text, so the list order follows
				// the names.
				return string.Compare(type1.ToString(), type2.ToString(), true);
			}
		}

		private void PopulateDeviceTypes()
		{
			var compareDeviceTypes = new SortByDeviceType();
			_deviceTypes.Sort(compareDeviceTypes);

			var dataSource = new List<KeyValuePair<DeviceType, string>>();
			// index counts only items added to dataSource, so defaultIndex points into dataSource
			// and not into _deviceTypes. For example, sorted [A, IPSpeakerZenitel, TvRecorder]
			// gives TvRecorder index 1. If TvRecorder is absent the first item is selected.
			int index = 0, defaultIndex = 0;
			foreach (var deviceType in _deviceTypes)
			{
				if (deviceType == DeviceType.IPSpeakerZenitel)
				{
					continue;
				}

				dataSource.Add(new KeyValuePair<DeviceType, string>(deviceType, DeviceTypeConverter.GetDisplayText(deviceType)));
				if (deviceType == DeviceType.TvRecorder)
				{
					defaultIndex = index;
				}

				++index;
			}

			comboBoxDeviceType.BeginUpdate();
			// for some stupid reasoning, RoundComboBox existing implementation has issues with insertion to data source and
			// value member/display member api of Combobox. i'm not spending time on that, i'm just going to create a new binding
			// source, attached to the original datasource
			// otherwise all of the items will end up getting replaced with empty strings!
			// ALSO, DataSource orbits around the 'Items' property, just that it takes over the control and doesn't allow further
			// inserts and removed.
			var source = new BindingSource {DataSource = dataSource};
			comboBoxDeviceType.DataSource = source;
			comboBoxDeviceType.DisplayMember = "Value";
			comboBoxDeviceType.ValueMember = "Key";

			// With one entry or none there is nothing to choose.
			comboBoxDeviceType.Enabled = dataSource.Count > 1;
			comboBoxDeviceType.EndUpdate();

			// if i don't do just this much, then attempting to cast SelectedValue ends up with 'null'
			if (_deviceTypes.Count == 0) return;
			// Setting SelectedIndex raises SelectedIndexChanged, which loads the matching
			// connection panel.
			comboBoxDeviceType.SelectedIndex = defaultIndex;
		}

		public Device Device
		{
			get
			{
				Device device = null;
				// Pushes the currently selected type into the panel before asking it for the
				// device.
				DeviceAdd.DeviceType = DeviceType;
				device = DeviceAdd.Device;
				if (device != null)
				{
					if (String.IsNullOrEmpty(device.Model))
					{
						device.Model = comboBoxDeviceType.Text;
					}
				}
				return device;
			}
			set
			{
				DeviceAdd.Device = value;
			}
		}

		public void PasswordConfirmationSet(Device device)
		{
			DeviceAdd.Device = device;
			// Changing the type can raise SelectedIndexChanged, which may put a different panel in
			// panelMiddle. DeviceAdd is looked up again on each line below, so these fields go to
			// the panel present after the selection.
			comboBoxDeviceType.SelectedValue = device.Type;
			DeviceAdd.Title = device.Title;
			DeviceAdd.Address = device.Address;
			DeviceAdd.Port = device.Port;
			DeviceAdd.Username = device.UserName;
			DeviceAdd.StreamingProtocol = device.StreamingProtocol;

			comboBoxDeviceType.Enabled = false;
			DeviceAdd.textBoxDeviceTitle.Enabled = false;
			DeviceAdd.textBoxDeviceAddress.Enabled = false;
			DeviceAdd.numericUpDownDevicePort.Enabled = false;
			DeviceAdd.comboBoxStreamingType.Enabled = false;
			DeviceAdd.textBoxUsername.Enabled = false;

			checkBoxAddDeviceOffline.Visible = false;
			DeviceAdd.textBoxPassword.Enabled = true;
		}

		/// <summary>
		/// Falls back to UnKnown when nothing is selected or the value is not a DeviceType.
		/// </summary>
		private DeviceType DeviceType => comboBoxDeviceType.SelectedValue is DeviceType type
			? type
			: DeviceType.UnKnown;

		#region Support-JK-6544-FirstLaunch-ViperWiz
		public DeviceConnectUi DeviceAdd
		{
			get
			{
				// Null when the panel is empty, and also, through the cast, when its first child
				// is not a DeviceConnectUi.
				if (panelMiddle.Controls.Count == 0)
				{
					return null;
				}
				return panelMiddle.Controls[0] as DeviceConnectUi;
			}
		}

		public List<DeviceType> DeviceTypes
		{
			get { return _deviceTypes; }
			set
			{
				_deviceTypes = value;
				PopulateDeviceTypes();
			}
		}

		public bool AddDeviceOffline => checkBoxAddDeviceOffline.Checked;


		private void LocalizeControls()
		{
			Text = CoordinatorText.GetText(TextId.FormDeviceAdd_Title);
			labelDeviceType.Text = CoordinatorText.GetText(TextId.FormDeviceAdd_labelDeviceType);
			checkBoxAddDeviceOffline.Text = CoordinatorText.GetText(TextId.FormDeviceAdd_checkBoxAddDeviceOffline);
			buttonCancel.Text = CoordinatorText.GetText(TextId.CommonButtonCancel);
			buttonOk.Text = CoordinatorText.GetText(TextId.CommonButtonOk);
			checkBoxUltraSync.Text = CoordinatorText.GetText(TextId.CommonUltraSync);
		}
		#endregion

		private void comboBoxDeviceType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// SelectedItem is null while the bound list is empty.
			if (comboBoxDeviceType.SelectedItem is null) return;

			var deviceType = ((KeyValuePair<DeviceType, string>)comboBoxDeviceType.SelectedItem).Key;
			var deviceAdd = _hal.GetDeviceConnectUi(deviceType);
			// Repoints the field so the UltraSync handlers below act on the newly chosen panel
			// rather than the designer-created one.
			deviceConnectUi = deviceAdd;

			if (deviceAdd != null) deviceAdd.UltraSyncRegister += UltraSyncRegister;
			// Runs after the field is repointed, so if the box was checked, CheckStateChanged
			// disables registration on the new panel.
			checkBoxUltraSync.Checked = false;
			UltraSyncSupportedDeviceEnable(deviceType);

			panelMiddle.Controls.Clear();
			if (deviceAdd is null) return;

			deviceAdd.Dock = DockStyle.Fill;
			panelMiddle.Controls.Add(deviceAdd);
			// OK is enabled only when the panel offers at least one streaming protocol.
			buttonOk.Enabled = deviceAdd.StreamingProtocols != null && deviceAdd.StreamingProtocols.Length > 0;
		}

		private void UltraSyncSupportedDeviceEnable(DeviceType type)
		{
			checkBoxUltraSync.Enabled = type == DeviceType.Garnofen23 ||
				type == DeviceType.Garnofen12 ||
				type == DeviceType.Tvr17 ||
				type == DeviceType.Tvr18;
		}

		/// <summary>
		/// Writes the HAL's response into the panel's address box. Failures are shown in a message
		/// box, and the cursor is restored in either case.
		/// </summary>
		private async Task UltraSyncRegister(string ultraSyncSid)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				string response = await _hal.HandleUltraSyncDeviceRequest(ultraSyncSid);
				deviceConnectUi.textBoxDeviceAddress.Text = response;
			}
			catch (Exception ex)
			{
				MessageBox.Show("Error: " + ex.Message);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void FormDeviceAdd_FormClosing(object sender, FormClosingEventArgs e)
		{
			// allow cancel
			if (DialogResult == DialogResult.Cancel)
				return;

			// A failed panel validation cancels the close. Cancel skips validation.
			e.Cancel = !DeviceAdd.Validate();
		}

		/// <summary>
		/// Handlers return an error message; null or empty means the value is unique. With no
		/// subscribers ?.Invoke yields null, which counts as unique.
		/// </summary>
		public delegate string StringHandler(string text);
		public event StringHandler IsDeviceTitleUnique;
		private string FireIsDeviceTitleUnique(string title)
		{
			return IsDeviceTitleUnique?.Invoke(title);
		}
		public event StringHandler IsDeviceAddressUnique;
		private string FireIsDeviceAddressUnique(string address)
		{
			return IsDeviceAddressUnique?.Invoke(address);
		}

		private void buttonOk_Click(object sender, EventArgs e)
		{
			// buttonOk carries DialogResult.OK from the designer, so it is reset to None to keep
			// the form open until every check passes.
			DialogResult = DialogResult.None;
			if (!DeviceAdd.Validate()) return;

			if (Device == null)
			{
				MessageBox.Show("Device is not initialized.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			var bError = false;

			// Both checks always run, so title and address errors can show together.
			var result = FireIsDeviceTitleUnique(Device.Title);
			if (!string.IsNullOrEmpty(result))
			{
				bError = true;
				DeviceAdd.errorProvider.SetError(DeviceAdd.textBoxDeviceTitle, result);
			}

			result = FireIsDeviceAddressUnique(Device.Address);
			if (!string.IsNullOrEmpty(result))
			{
				bError = true;
				DeviceAdd.errorProvider.SetError(DeviceAdd.textBoxDeviceAddress, result);
				// The same address message is also flagged on the port control.
				DeviceAdd.errorProvider.SetError(DeviceAdd.numericUpDownDevicePort, result);
			}

			if (bError) return;

			DialogResult = DialogResult.OK;
		}

		private void checkBoxUltraSync_CheckStateChanged(object sender, EventArgs e)
		{
			// Forwards the checkbox state to whichever panel the last type selection installed.
			deviceConnectUi.UltraSyncDeviceRegisterEnable(checkBoxUltraSync.Checked);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelDeviceType = new System.Windows.Forms.Label();
			this.panelTop = new System.Windows.Forms.Panel();
			this.comboBoxDeviceType = new FenvoBex.TruNav.CommonUi.RoundComboBox("aComboBoxDeviceType");
			this.panelBottom = new System.Windows.Forms.Panel();
			this.buttonCancel = new FenvoBex.TruNav.CommonUi.NavButton();
			this.buttonOk = new FenvoBex.TruNav.CommonUi.NavButton();
			this.checkBoxAddDeviceOffline = new FenvoBex.TruNav.CommonUi.RoundCheckBox("aCheckBoxAddDeviceOffline");
			this.panelMiddle = new System.Windows.Forms.Panel();
			this.deviceConnectUi = new EvsaNia.DeviceConnectUi();
			this.checkBoxUltraSync = new FenvoBex.TruNav.CommonUi.RoundCheckBox();
			this.panelTop.SuspendLayout();
			this.panelBottom.SuspendLayout();
			this.panelMiddle.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelDeviceType
			// 
			this.labelDeviceType.AutoSize = true;
			this.labelDeviceType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(202)))), ((int)(((byte)(222)))));
			this.labelDeviceType.Location = new System.Drawing.Point(34, 14);
			this.labelDeviceType.Name = "labelDeviceType";
			this.labelDeviceType.Size = new System.Drawing.Size(81, 13);
			this.labelDeviceType.TabIndex = 0;
			this.labelDeviceType.Text = "Recorder Type:";
			this.labelDeviceType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelTop
			// 
			this.panelTop.Controls.Add(this.checkBoxUltraSync);
			this.panelTop.Controls.Add(this.comboBoxDeviceType);
			this.panelTop.Controls.Add(this.labelDeviceType);
			this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelTop.Location = new System.Drawing.Point(7, 32);
			this.panelTop.Name = "panelTop";
			this.panelTop.Size = new System.Drawing.Size(407, 36);
			this.panelTop.TabIndex = 0;
			// 
			// comboBoxDeviceType
			// 
			this.comboBoxDeviceType.BackColor = System.Drawing.Color.Transparent;
			this.comboBoxDeviceType.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.comboBoxDeviceType.DataSource = null;
			this.comboBoxDeviceType.DisplayMember = "";
			this.comboBoxDeviceType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBoxDeviceType.DropDownHeight = 160;
			this.comboBoxDeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxDeviceType.DropDownWidth = 71;
			this.comboBoxDeviceType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.comboBoxDeviceType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.comboBoxDeviceType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(97)))), ((int)(((byte)(106)))));
			this.comboBoxDeviceType.FormattingEnabled = true;
			this.comboBoxDeviceType.IntegralHeight = false;
			this.comboBoxDeviceType.Location = new System.Drawing.Point(120, 10);
			this.comboBoxDeviceType.Margin = new System.Windows.Forms.Padding(5, 1, 5, 1);
			this.comboBoxDeviceType.MaxDropDownItems = 8;
			this.comboBoxDeviceType.Name = "comboBoxDeviceType";
			this.comboBoxDeviceType.SelectedIndex = -1;
			this.comboBoxDeviceType.SelectedItem = null;
			this.comboBoxDeviceType.SelectedValue = null;
			this.comboBoxDeviceType.Size = new System.Drawing.Size(150, 21);
			this.comboBoxDeviceType.Sorted = false;
			this.comboBoxDeviceType.TabIndex = 1;
			this.comboBoxDeviceType.ValueMember = "";
			this.comboBoxDeviceType.SelectedIndexChanged += new System.EventHandler(this.comboBoxDeviceType_SelectedIndexChanged);
			// 
			// panelBottom
			// 
			this.panelBottom.Controls.Add(this.buttonCancel);
			this.panelBottom.Controls.Add(this.buttonOk);
			this.panelBottom.Controls.Add(this.checkBoxAddDeviceOffline);
			this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelBottom.Location = new System.Drawing.Point(7, 316);
			this.panelBottom.Name = "panelBottom";
			this.panelBottom.Size = new System.Drawing.Size(407, 71);
			this.panelBottom.TabIndex = 1;
			// 
			// buttonCancel
			// 
			this.buttonCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(41)))), ((int)(((byte)(48)))));
			this.buttonCancel.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(97)))), ((int)(((byte)(106)))));
			this.buttonCancel.ButtonImage = null;
			this.buttonCancel.ButtonImageHover = null;
			this.buttonCancel.CausesValidation = false;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.buttonCancel.Location = new System.Drawing.Point(249, 32);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.OnHoverButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(184)))), ((int)(((byte)(0)))));
			this.buttonCancel.OnHoverTextColor = System.Drawing.Color.White;
			this.buttonCancel.Size = new System.Drawing.Size(88, 25);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(202)))), ((int)(((byte)(222)))));
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// buttonOk
			// 
			this.buttonOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(41)))), ((int)(((byte)(48)))));
			this.buttonOk.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(97)))), ((int)(((byte)(106)))));
			this.buttonOk.ButtonImage = null;
			this.buttonOk.ButtonImageHover = null;
			this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.buttonOk.Location = new System.Drawing.Point(155, 32);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.OnHoverButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(184)))), ((int)(((byte)(0)))));
			this.buttonOk.OnHoverTextColor = System.Drawing.Color.White;
			this.buttonOk.Size = new System.Drawing.Size(88, 25);
			this.buttonOk.TabIndex = 1;
			this.buttonOk.Text = "OK";
			this.buttonOk.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(202)))), ((int)(((byte)(222)))));
			this.buttonOk.UseVisualStyleBackColor = true;
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// checkBoxAddDeviceOffline
			// 
			this.checkBoxAddDeviceOffline.AutoEllipsis = false;
			this.checkBoxAddDeviceOffline.AutoSize = true;
			this.checkBoxAddDeviceOffline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(41)))), ((int)(((byte)(48)))));
			this.checkBoxAddDeviceOffline.ChangeOnClick = true;
			this.checkBoxAddDeviceOffline.Checked = false;
			this.checkBoxAddDeviceOffline.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this.checkBoxAddDeviceOffline.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.checkBoxAddDeviceOffline.LabelText = "Add Recorder Offline";
			this.checkBoxAddDeviceOffline.Location = new System.Drawing.Point(37, 8);
			this.checkBoxAddDeviceOffline.Margin = new System.Windows.Forms.Padding(0);
			this.checkBoxAddDeviceOffline.Name = "checkBoxAddDeviceOffline";
			this.checkBoxAddDeviceOffline.Size = new System.Drawing.Size(144, 17);
			this.checkBoxAddDeviceOffline.TabIndex = 0;
			this.checkBoxAddDeviceOffline.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.checkBoxAddDeviceOffline.UseVisualStyleBackColor = true;
			this.checkBoxAddDeviceOffline.ViewerCheckBox = false;
			// 
			// panelMiddle
			// 
			this.panelMiddle.Controls.Add(this.deviceConnectUi);
			this.panelMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelMiddle.Location = new System.Drawing.Point(7, 68);
			this.panelMiddle.Name = "panelMiddle";
			this.panelMiddle.Size = new System.Drawing.Size(407, 248);
			this.panelMiddle.TabIndex = 1;
			// 
			// deviceConnectUi
			// 
			this.deviceConnectUi.Address = "";
			this.deviceConnectUi.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.deviceConnectUi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(41)))), ((int)(((byte)(48)))));
			this.deviceConnectUi.Device = null;
			this.deviceConnectUi.Dock = System.Windows.Forms.DockStyle.Fill;
			this.deviceConnectUi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(202)))), ((int)(((byte)(222)))));
			this.deviceConnectUi.Location = new System.Drawing.Point(0, 0);
			this.deviceConnectUi.Name = "deviceConnectUi";
			this.deviceConnectUi.Password = "";
			this.deviceConnectUi.Port = 0;
			this.deviceConnectUi.Size = new System.Drawing.Size(407, 248);
			this.deviceConnectUi.StreamingProtocol = EvsaNia.VideoStreamingProtocol.None;
			this.deviceConnectUi.StreamingProtocols = null;
			this.deviceConnectUi.TabIndex = 0;
			this.deviceConnectUi.Title = "";
			this.deviceConnectUi.Username = "";
			this.deviceConnectUi.UseSecurePort = false;
			// 
			// checkBoxUltraSync
			// 
			this.checkBoxUltraSync.AutoEllipsis = false;
			this.checkBoxUltraSync.AutoSize = true;
			this.checkBoxUltraSync.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(41)))), ((int)(((byte)(48)))));
			this.checkBoxUltraSync.ChangeOnClick = true;
			this.checkBoxUltraSync.Checked = false;
			this.checkBoxUltraSync.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this.checkBoxUltraSync.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.checkBoxUltraSync.LabelText = "UltraSync";
			this.checkBoxUltraSync.Location = new System.Drawing.Point(289, 11);
			this.checkBoxUltraSync.Margin = new System.Windows.Forms.Padding(0);
			this.checkBoxUltraSync.Name = "checkBoxUltraSync";
			this.checkBoxUltraSync.Size = new System.Drawing.Size(118, 18);
			this.checkBoxUltraSync.TabIndex = 2;
			this.checkBoxUltraSync.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.checkBoxUltraSync.UseVisualStyleBackColor = true;
			this.checkBoxUltraSync.ViewerCheckBox = false;
			this.checkBoxUltraSync.CheckStateChanged += new System.EventHandler(this.checkBoxUltraSync_CheckStateChanged);
			// 
			// FormDeviceAdd
			// 
			this.AcceptButton = this.buttonOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(421, 394);
			this.Controls.Add(this.panelMiddle);
			this.Controls.Add(this.panelBottom);
			this.Controls.Add(this.panelTop);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormDeviceAdd";
			this.Text = "Add Device";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDeviceAdd_FormClosing);
			this.Controls.SetChildIndex(this.panelTop, 0);
			this.Controls.SetChildIndex(this.panelBottom, 0);
			this.Controls.SetChildIndex(this.panelMiddle, 0);
			this.panelTop.ResumeLayout(false);
			this.panelTop.PerformLayout();
			this.panelBottom.ResumeLayout(false);
			this.panelBottom.PerformLayout();
			this.panelMiddle.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private IContainer components;
		private Label labelDeviceType;
		private RoundComboBox comboBoxDeviceType;
		private Panel panelTop;
		private Panel panelBottom;
		private NavButton buttonCancel;
		private NavButton buttonOk;
		private RoundCheckBox checkBoxAddDeviceOffline;
		private Panel panelMiddle;
		/// <summary>
		/// Starts as the designer-created panel and is replaced on each type selection.
		/// </summary>
		private DeviceConnectUi deviceConnectUi;
		private RoundCheckBox checkBoxUltraSync;
	}
}
