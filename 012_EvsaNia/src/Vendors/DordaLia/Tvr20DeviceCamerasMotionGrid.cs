/*
 * Dialog for editing one camera's motion-detection grid, trigger, sensitivity and target size,
 * optionally drawn over a snapshot of that camera. The constructor stores the incoming values,
 * LoadData pushes them into the controls, and SaveData reads the edited controls back into the
 * public fields. GetSnapshot captures a JPEG to a temp file, either from the camera's existing
 * live display or from a hidden live stream it opens over the device's HTTP interface, and uses it
 * as the grid background. Changing the trigger to Off clears and disables the grid at once.
 * Closing the form disposes the snapshot image and deletes its file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Xml;
using EvsaNia.Vendors.Caldaro;

namespace EvsaNia.Vendors.DordaLia
{
    /// <summary>
    /// Class for viewing, and editing the motion scope of cameras. It is possible to specify sensitivity and choice of trigger.
    /// </summary>
    public class Tvr20DeviceCamerasMotionGrid : Form
    {
        #region Fields (2)

        private readonly string _tempFileName = Path.GetTempPath() + "test.bmp";

        private IContainer components;
        private MotionGridControl motionGridControl;
        private Button buttonCancel;
        private Button buttonOk;
        private Label labelInstructionsHowToUse;
        private Label labelTrigger;
        private Label labelSensitivity;
        private ComboBox comboBoxTrigger;
        private NumericUpDown numericUpDownSensitivity;
        private Label labelTargetSize;
        private NumericUpDown numericUpDownTargetSize;
        /// <summary>
        /// The grid size is 22 columns by 16 rows, and the constructor applies it to the control.
        /// </summary>
        private int _col = 22;
        private string _filepathForSnapshot;

        /// <summary>
        /// Stored zero-based: LoadData adds 1 and SaveData subtracts 1, so a stored 4 shows as 5 in
        /// the spinner, and only stored values 0 to 8 fit its range of 1 to 9.
        /// </summary>
        public int MotionSensitivity;

        public Tvr20Enums.MotionTrigger MotionTrigger;

        private int _row = 16;
        /// <summary>
        /// Raw grid bytes passed to MotionGridControl.SetMotionScope and read back with
        /// GetMotionScope; their layout is set by that control.
        /// </summary>
        private byte[] _motionScope;
        private int _selectedCameraNumber;
        private Image _snapshotImage;
        /// <summary>
        /// Must lie within the spinner's range of 1 to 352, or LoadData throws when it assigns the
        /// value.
        /// </summary>
        public int _targetSize;

        /// <summary>
        /// Maps combo display text to trigger values; it is bound as the combo's data source, so
        /// its entries are the choices the user sees.
        /// </summary>
        private Dictionary<string, Tvr20Enums.MotionTrigger> _motionTrigger =
            new Dictionary<string, Tvr20Enums.MotionTrigger>();

        #endregion Fields

        #region Constructors (1)

        /// <summary>
        /// InitializeComponent must run first because the later steps write to its controls, and
        /// _selectedCameraNumber must be set before InitializeComboboxes, which puts it into the
        /// Alarm label. The controls show the stored values only after LoadData.
        /// </summary>
        public Tvr20DeviceCamerasMotionGrid(byte[] motionScope, Tvr20Enums.MotionTrigger motionTrigger,
            int motionSensitivity, int selectedCameraNumber, int targetSize)
        {
            // Windows Form Designer support
            InitializeComponent();

            MotionScope = motionScope;
            MotionSensitivity = motionSensitivity;
            MotionTrigger = motionTrigger;
            _selectedCameraNumber = selectedCameraNumber;
            motionGridControl.Row = _row;
            motionGridControl.Col = _col;
            _targetSize = targetSize;
            InitializeComboboxes();
            LocalizeControls();
        }

        #endregion Constructors

        #region Source (1)

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            buttonOk = new Button();
            buttonCancel = new Button();
            labelInstructionsHowToUse = new Label();
            labelTrigger = new Label();
            labelSensitivity = new Label();
            comboBoxTrigger = new ComboBox();
            numericUpDownSensitivity = new NumericUpDown();
            motionGridControl = new MotionGridControl();
            labelTargetSize = new Label();
            numericUpDownTargetSize = new NumericUpDown();
            ((ISupportInitialize) (numericUpDownSensitivity)).BeginInit();
            ((ISupportInitialize) (motionGridControl)).BeginInit();
            ((ISupportInitialize) (numericUpDownTargetSize)).BeginInit();
            SuspendLayout();
            // 
            // buttonOk
            // 
            buttonOk.DialogResult = DialogResult.OK;
            buttonOk.Location = new Point(349, 448);
            buttonOk.Name = "buttonOk";
            buttonOk.Size = new Size(75, 23);
            buttonOk.TabIndex = 2;
            buttonOk.Text = "OK";
            buttonOk.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Location = new Point(446, 448);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new Size(75, 23);
            buttonCancel.TabIndex = 3;
            buttonCancel.Text = "Cancel";
            buttonCancel.UseVisualStyleBackColor = true;
            // 
            // labelInstructionsHowToUse
            // 
            labelInstructionsHowToUse.AutoEllipsis = true;
            labelInstructionsHowToUse.AutoSize = true;
            labelInstructionsHowToUse.Location = new Point(58, 25);
            labelInstructionsHowToUse.Name = "labelInstructionsHowToUse";
            labelInstructionsHowToUse.Size = new Size(169, 13);
            labelInstructionsHowToUse.TabIndex = 3;
            labelInstructionsHowToUse.Text = "Hold down the Ctrl key to deselect";
            // 
            // labelTrigger
            // 
            labelTrigger.AutoEllipsis = true;
            labelTrigger.Location = new Point(62, 377);
            labelTrigger.Name = "labelTrigger";
            labelTrigger.Size = new Size(73, 13);
            labelTrigger.TabIndex = 4;
            labelTrigger.Text = "Trigger:";
            // 
            // labelSensitivity
            // 
            labelSensitivity.AutoEllipsis = true;
            labelSensitivity.Location = new Point(62, 405);
            labelSensitivity.Name = "labelSensitivity";
            labelSensitivity.Size = new Size(73, 13);
            labelSensitivity.TabIndex = 5;
            labelSensitivity.Text = "Sensitivity:";
            // 
            // comboBoxTrigger
            // 
            comboBoxTrigger.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxTrigger.FormattingEnabled = true;
            comboBoxTrigger.Location = new Point(141, 377);
            comboBoxTrigger.Name = "comboBoxTrigger";
            comboBoxTrigger.Size = new Size(121, 21);
            comboBoxTrigger.TabIndex = 0;
            comboBoxTrigger.SelectionChangeCommitted += comboBoxTrigger_SelectionChangeCommitted;
            // 
            // numericUpDownSensitivity
            // 
            numericUpDownSensitivity.Location = new Point(141, 406);
            numericUpDownSensitivity.Maximum = new decimal(new int[]
                {
                    9,
                    0,
                    0,
                    0
                });
            numericUpDownSensitivity.Minimum = new decimal(new int[]
                {
                    1,
                    0,
                    0,
                    0
                });
            numericUpDownSensitivity.Name = "numericUpDownSensitivity";
            numericUpDownSensitivity.Size = new Size(121, 20);
            numericUpDownSensitivity.TabIndex = 1;
            numericUpDownSensitivity.Value = new decimal(new int[]
                {
                    1,
                    0,
                    0,
                    0
                });
            // 
            // motionGridControl
            // 
            motionGridControl.BackgroundImageLayout = ImageLayout.Stretch;
            motionGridControl.Col = 22;
            motionGridControl.Location = new Point(58, 51);
            motionGridControl.MultiSelect = true;
            motionGridControl.Name = "motionGridControl";
            motionGridControl.Row = 16;
            motionGridControl.ShowGrid = true;
            motionGridControl.Size = new Size(418, 304);
            motionGridControl.TabIndex = 0;
            motionGridControl.TabStop = false;
            // 
            // labelTargetSize
            // 
            labelTargetSize.AutoEllipsis = true;
            labelTargetSize.Location = new Point(58, 435);
            labelTargetSize.Name = "labelTargetSize";
            labelTargetSize.Size = new Size(73, 13);
            labelTargetSize.TabIndex = 6;
            labelTargetSize.Text = "Target Size:";
            // 
            // numericUpDownTargetSize
            // 
            numericUpDownTargetSize.Location = new Point(141, 434);
            numericUpDownTargetSize.Maximum = new decimal(new int[]
                {
                    352,
                    0,
                    0,
                    0
                });
            numericUpDownTargetSize.Minimum = new decimal(new int[]
                {
                    1,
                    0,
                    0,
                    0
                });
            numericUpDownTargetSize.Name = "numericUpDownTargetSize";
            numericUpDownTargetSize.Size = new Size(121, 20);
            numericUpDownTargetSize.TabIndex = 7;
            numericUpDownTargetSize.Value = new decimal(new int[]
                {
                    1,
                    0,
                    0,
                    0
                });
            // 
            // Tvr20DeviceCamerasMotionGrid
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(547, 483);
            Controls.Add(numericUpDownTargetSize);
            Controls.Add(labelTargetSize);
            Controls.Add(numericUpDownSensitivity);
            Controls.Add(comboBoxTrigger);
            Controls.Add(labelSensitivity);
            Controls.Add(labelTrigger);
            Controls.Add(labelInstructionsHowToUse);
            Controls.Add(buttonCancel);
            Controls.Add(buttonOk);
            Controls.Add(motionGridControl);
            Name = "Tvr20DeviceCamerasMotionGrid";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Motion Grid";
            FormClosed += Tr20DeviceCamerasMotionGrid_FormClosed;
            ((ISupportInitialize) (numericUpDownSensitivity)).EndInit();
            ((ISupportInitialize) (motionGridControl)).EndInit();
            ((ISupportInitialize) (numericUpDownTargetSize)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        #endregion Source

        #region Properties (4)

        /// <summary>
        /// Get or set the motion scope byte array.
        /// </summary>
        public byte[] MotionScope
        {
            get { return _motionScope; }
            set { _motionScope = value; }
        }

        public int TargetSize
        {
            get { return _targetSize; }
            set { _targetSize = value; }
        }

        #endregion Properties

        #region Methods (13)

        /// <summary>
        /// Linear search over the dictionary keys; returns the data of the first camera whose
        /// Number matches, or null if none does. GetSnapshot passes a number one lower than its own
        /// argument.
        /// </summary>
        private Tvr20Driver.CameraData GetCameraDataByCameraNumber(Dictionary<Camera, Tvr20Driver.CameraData> cameraData,
            int cameraNumber)
        {
            foreach (Camera key in cameraData.Keys)
            {
                if (key.Number == cameraNumber)
                {
                    return cameraData[key];
                }
            }
            return null;
        }

        /// <summary>
        /// Runs after InitializeComponent, so these lookups replace the designer's default English
        /// texts.
        /// </summary>
        private void LocalizeControls()
        {
            buttonOk.Text = CoordinatorText.GetText(TextId.CommonButtonOk);
            buttonCancel.Text = CoordinatorText.GetText(TextId.CommonButtonCancel);
            labelInstructionsHowToUse.Text = CoordinatorText.GetText(TextId.DordaliaTvr20MotionLabelInstructions);
            labelTrigger.Text = CoordinatorText.GetText(TextId.DordaliaTvr20MotionLabelTrigger);
            labelSensitivity.Text = CoordinatorText.GetText(TextId.DordaliaTvr20MotionLabelSensitivity);
            labelTargetSize.Text = CoordinatorText.GetText(TextId.DordaliaTvr20MotionLabelTargetSize);
        }

        /// <summary>
        /// Add motion trigger options
        /// </summary>
        private void InitializeComboboxes()
        {
            // LoadData uses the trigger's numeric enum value as the combo index, so the order of
            // these Add calls must match those values. Add throws on a duplicate key, so this
            // method may run only once.
            _motionTrigger.Add("Off", Tvr20Enums.MotionTrigger.Off);
            _motionTrigger.Add("Event", Tvr20Enums.MotionTrigger.Event);
            // For camera 3 the label reads "Alarm 3".
            _motionTrigger.Add(string.Format("Alarm {0}", _selectedCameraNumber), Tvr20Enums.MotionTrigger.Alarm);

            // Binding to the KeyValuePair Key and Value properties makes SelectedItem a
            // KeyValuePair, which GetMotionTriggerFromSelected matches against the dictionary.
            comboBoxTrigger.DisplayMember = "Key";
            comboBoxTrigger.ValueMember = "Value";
            //Clear datasource binding
            comboBoxTrigger.DataSource = null;
            comboBoxTrigger.DataSource = new BindingSource(_motionTrigger, null);
        }

        /// <summary>
        /// Returns without changes when no camera data matches. Otherwise it chooses between the
        /// camera's existing live display and a newly opened hidden stream, writes a JPEG to a
        /// fresh temp path and loads it as the grid background. On capture failure the background
        /// is cleared.
        /// </summary>
        public void GetSnapshot(Tvr20StateDevice deviceState, int cameraNumber)
        {
            Tvr20Driver.CameraData cameraData = GetCameraDataByCameraNumber(deviceState.CameraData, cameraNumber - 1);

            if (cameraData == null)
            {
                return;
            }

            bool hasToCloseLiveStream = false;

            if (!cameraData.HasVideo || cameraData.VideoDisplayContainer == null ||
                string.IsNullOrEmpty(cameraData.LiveSessionId))
            {
                this.OpenLiveStreamForSnapshot(cameraData, deviceState, cameraNumber);
                hasToCloseLiveStream = true;
            }

            // Each call creates a new GUID-named path, and only the latest one is kept for
            // deletion when the form closes.
            _filepathForSnapshot = Path.GetTempPath();
            _filepathForSnapshot += Guid.NewGuid().ToString() + ".jpg";


            if (hasToCloseLiveStream)
            {
                // Up to five capture attempts with 500 ms pauses between them: counter passes 4,
                // 3, 2 and 1, and after the fifth failure the 0 <= 0 check breaks the loop with
                // counter at -1.
                int counter = 4;
                while (cameraData.hiddenFormForOcx.tvr20HiddenOcx.OnButtonJpgEx(0, _filepathForSnapshot) == -1)
                {
                    if (counter-- <= 0)
                    {
                        break;
                    }
                    System.Threading.Thread.Sleep(500);
                }

                // The hidden stream is logged out whether or not the capture succeeded, and before
                // the result is checked.
                cameraData.hiddenFormForOcx.tvr20HiddenOcx.Logout();
                // Only a run that failed every attempt leaves counter below zero; a success exits
                // the loop with counter at 0 or more.
                if (counter < 0)
                {
                    motionGridControl.BackgroundImage = null;
                    return;
                }
            }
            else
            {
                if (cameraData.VideoDisplayContainer.VideoDisplay.OnButtonJpgEx(0, _filepathForSnapshot) == -1)
                {
                    motionGridControl.BackgroundImage = null;
                    return;
                }
            }

            // Image.FromFile keeps the file open until the image is disposed, which is why
            // FormClosed disposes the image before deleting the file.
            _snapshotImage = Image.FromFile(_filepathForSnapshot);
            motionGridControl.BackgroundImage = _snapshotImage;
        }

        /// <summary>
        /// Dereferences both the background and _snapshotImage, so it needs a successful
        /// GetSnapshot first; after one they hold the same image.
        /// </summary>
        public void RemoveSnapshot()
        {
            motionGridControl.BackgroundImage.Dispose();
            _snapshotImage.Dispose();
        }

        /// <summary>
        /// Creates the hidden OCX host form once per camera, placed off screen and then reused. It
        /// registers a stream over HTTP, connects the OCX to the returned stream id, asks the
        /// device to start that camera's stream and then configures the OCX display.
        /// </summary>
        private void OpenLiveStreamForSnapshot(Tvr20Driver.CameraData cameraData, Tvr20StateDevice deviceState,
            int cameraNumber)
        {
            if (cameraData.hiddenFormForOcx == null)
            {
                cameraData.hiddenFormForOcx = new HiddenFormForOcx();
                cameraData.hiddenFormForOcx.Location = new Point(-8000, -8000);
                cameraData.hiddenFormForOcx.Show();
            }

            var http = new Tvr20Http(deviceState.Device);


            // SendCommandGetMethod appends "&cid=GE&rnd=...", so the command must already contain
            // a query string.
            string response = SendCommandGetMethod(deviceState.Device, "/Live.cgi?cmd=register_stream");

            // An empty reply returns before the OCX is connected, and GetSnapshot's capture
            // attempts then run against an unconnected control.
            if (response.Length <= 0)
            {
                return;
            }

            // ParseResultValue returns "-1" when the reply is not usable XML, and that value is
            // then used as the stream id.
            string streamId = ParseResultValue(response);
            cameraData.hiddenFormForOcx.tvr20HiddenOcx.LiveStream(deviceState.Device.Address, deviceState.Device.Port,
                streamId, 0, "GE");

            // One bit per camera with camera 1 as bit 0: camera 1 gives 1 and camera 3 gives 4.
            int camera = 1 << (cameraNumber - 1);
            SendCommandGetMethod(deviceState.Device,
                string.Format("/Live.cgi?cid=GE&cmd=stream_ctrl&stream_id={0}&camera={1}&action=start&audio={2}",
                    streamId, camera, 0));

            this.InitializeHiddenOcx(cameraData, cameraNumber);
        }

        /// <summary>
        /// Maps display channel 0 to the zero-based camera index and mutes audio before the capture
        /// is taken from channel 0.
        /// </summary>
        private void InitializeHiddenOcx(Tvr20Driver.CameraData cameraData, int cameraNumber)
        {
            cameraData.hiddenFormForOcx.tvr20HiddenOcx.SetDisplayMode(1);
            cameraData.hiddenFormForOcx.tvr20HiddenOcx.SetCameraMap(0, (short) (cameraNumber - 1));
            cameraData.hiddenFormForOcx.tvr20HiddenOcx.SetVolume(0);
            cameraData.hiddenFormForOcx.tvr20HiddenOcx.SetCovertMask(0xFFFF);
            cameraData.hiddenFormForOcx.tvr20HiddenOcx.SetFitScreen(1);
        }

        /// <summary>
        /// Load data from this class into the controls.
        /// </summary>
        public void LoadData()
        {
            // The grid accepts edits only when the trigger is not Off.
            if (MotionTrigger == Tvr20Enums.MotionTrigger.Off)
            {
                motionGridControl.Enabled = false;
            }
            else
            {
                motionGridControl.Enabled = true;
            }
            motionGridControl.SetMotionScope(MotionScope);

            // When no entry matches, GetMotionTriggerFromMapping returns a default pair whose
            // Value is the enum's zero value, so index 0 is selected.
            comboBoxTrigger.SelectedIndex = (int) GetMotionTriggerFromMapping(MotionTrigger).Value;

            numericUpDownSensitivity.Value = MotionSensitivity + 1;

            numericUpDownTargetSize.Value = TargetSize;
        }

        /// <summary>
        /// Save changes made to the controls in this class.
        /// </summary>
        public void SaveData()
        {
            // A null or unmatched SelectedItem gives the default pair, so MotionTrigger becomes
            // the enum's zero value.
            MotionTrigger = GetMotionTriggerFromSelected(comboBoxTrigger.SelectedItem).Value;
            if (MotionTrigger == Tvr20Enums.MotionTrigger.Off)
            {
                // Clearing before GetMotionScope means the saved scope reflects an empty grid
                // whenever the trigger is Off.
                motionGridControl.Clear();
            }

            MotionScope = motionGridControl.GetMotionScope();
            MotionSensitivity = (int) numericUpDownSensitivity.Value - 1;
            TargetSize = (int) numericUpDownTargetSize.Value;
        }

        #region Event Handlers (2)

        /// <summary>
        /// File.Exists returns false for a null path, so closing the form without a snapshot skips
        /// the delete.
        /// </summary>
        private void Tr20DeviceCamerasMotionGrid_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_snapshotImage != null)
            {
                _snapshotImage.Dispose();
            }
            if (File.Exists(_filepathForSnapshot))
            {
                File.Delete(_filepathForSnapshot);
            }
        }

        /// <summary>
        /// Value.Equals boxes the comparison, so a null argument never matches and the default
        /// pair, with a null key and the enum's zero value, is returned.
        /// </summary>
        private KeyValuePair<string, Tvr20Enums.MotionTrigger> GetMotionTriggerFromMapping(
            Tvr20Enums.MotionTrigger? motionTrigger)
        {
            foreach (var kvp in _motionTrigger)
            {
                if (kvp.Value.Equals(motionTrigger))
                {
                    return kvp;
                }
            }
            return new KeyValuePair<string, Tvr20Enums.MotionTrigger>();
        }

        /// <summary>
        /// KeyValuePair.Equals compares key and value field by field, so only an equal pair
        /// matches; null or any other type yields the default pair.
        /// </summary>
        private KeyValuePair<string, Tvr20Enums.MotionTrigger> GetMotionTriggerFromSelected(object selectedItem)
        {
            foreach (var kvp in _motionTrigger)
            {
                if (kvp.Equals(selectedItem))
                {
                    return kvp;
                }
            }
            return new KeyValuePair<string, Tvr20Enums.MotionTrigger>();
        }

        public string SendCommandGetMethod(Device device, string command)
        {
            Stream stream = null;
            WebResponse response = null;
            try
            {
                //Build the HTTP GET Message
                var request =
                    WebRequest.Create(string.Format("http://{0}:{1}{2}&cid=GE&rnd={3}", device.Address, device.Port,
                        command, DateTime.Now.Ticks)) as HttpWebRequest;

                request.Method = "GET";
                request.Accept = "*";

                //pack user credentials
                request.Credentials =
                    new NetworkCredential(device.UserName, device.Password);

                request.ContentType = "application/x-www-form-urlencoded";
                // The connection is closed after each request rather than reused.
                request.KeepAlive = false;

                //Send the request
                response = request.GetResponse();

                stream = response.GetResponseStream();


                var streamReader = new StreamReader(stream);
                var readbuff = new char[256];
                var endOfdata = 0;

                var getReceivedStatus = new System.Text.StringBuilder();


                do
                {
                    // Read returns 0 at the end of the stream, which ends the loop.
                    endOfdata = streamReader.Read(readbuff, 0, 256);
                    if (endOfdata != 0)
                        getReceivedStatus.Append(new string(readbuff, 0, endOfdata).Trim(new[] {'\0'}));
                } while (endOfdata > 0);


                return getReceivedStatus.ToString();
            }
            catch (WebException exception)
            {
                // Callers see a plain Exception and must inspect InnerException to tell a network
                // failure from any other failure.
                throw new Exception("Unable to connect to device. Please check IP address and port number.", exception);
            }
            catch (Exception exception)
            {
                throw new Exception("Error retrieving data from device", exception);
            }
            finally
            {
                if (stream != null)
                    stream.Close();

                if (response != null)
                    response.Close();
            }
        }


        /// <summary>
        /// Parses the given xml string, retrieving the value of the Result XML tag.
        /// </summary>
        /// <param name="xmlString">An XML string.</param>
        /// <returns>a string representation of the value from "Result" xml tag.</returns>
        private string ParseResultValue(string xmlString)
        {
            // Returns the inner XML of the first element named exactly "result" (lowercase,
            // case-sensitive). Malformed XML or a missing element raises an exception, which is
            // turned into "-1".
            try
            {
                var doc = new XmlDocument();
                // With no resolver, external DTDs and entities are never fetched while the reply
                // is parsed.
                doc.XmlResolver = null;
                doc.LoadXml(xmlString);

                return doc.GetElementsByTagName("result").Item(0).InnerXml;
            }
            catch (Exception)
            {
                return "-1";
            }
        }


        /// <summary>
        /// Applies the new trigger to MotionTrigger at once. Switching back from Off reloads
        /// MotionScope, the value from the constructor or the last SaveData, so grid edits not yet
        /// saved are lost.
        /// </summary>
        private void comboBoxTrigger_SelectionChangeCommitted(object sender, EventArgs e)
        {
            MotionTrigger = GetMotionTriggerFromSelected(comboBoxTrigger.SelectedItem).Value;
            if (MotionTrigger == Tvr20Enums.MotionTrigger.Off)
            {
                motionGridControl.Clear();
                motionGridControl.Enabled = false;
            }
            else
            {
                motionGridControl.SetMotionScope(MotionScope);
                motionGridControl.Enabled = true;
            }
        }

        #endregion Event Handlers

        #endregion Methods
    }
}
