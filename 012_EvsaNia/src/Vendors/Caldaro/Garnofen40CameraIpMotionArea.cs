/*
 * Shows a fixed-size dialog where the user picks motion-detection cells on a 20 by 20 grid laid
 * over a still image from the camera, then writes the picks back into the camera data it was
 * given. The camera-data constructor starts two things. It adds an off-screen video display that
 * connects once its window handle exists. It also starts a background worker that only sleeps
 * until it is cancelled. When the first frame arrives, it is saved as a bitmap and becomes the
 * grid background, and the worker is cancelled. The worker's completion handler then disconnects
 * and disposes the display. Cells are read from and saved to a comma-separated RoiString of "1"
 * and "0" entries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using AxLorvoNo;

namespace EvsaNia.Vendors.Caldaro {
    public class Garnofen40CameraIpMotionArea : Form {
        private IContainer components = null;
        private Label labelDeselectMessage;
        private Button buttonCancel;
        private Button buttonOK;
        protected MotionGridControl motionGrid;
        private string _bmpFileName = string.Empty;
        /// <summary>
        /// Recomputed in the constructor as 1000 / motionGrid.Row, which with Row = 20 gives the
        /// same 50.
        /// </summary>
        private int _pixelsPerBlock = 50;
        List<Rectangle> regions = new List<Rectangle>();
        private Camera _camera;
        private Garnofen40Driver.CameraData _cameraData;
        /// <summary>
        /// Lives only from GetImageFromDisplay until the worker completes, and is then set to null.
        /// </summary>
        private AxVWDisplay _vwDisplay;
        /// <summary>
        /// Cancelling this worker is the signal that the snapshot has arrived and the display can
        /// be torn down.
        /// </summary>
        private BackgroundWorker _disposeImageWorker;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.labelDeselectMessage = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.motionGrid = new EvsaNia.Vendors.Caldaro.MotionGridControl();
            ((System.ComponentModel.ISupportInitialize)(this.motionGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // labelDeselectMessage
            // 
            this.labelDeselectMessage.AutoEllipsis = true;
            this.labelDeselectMessage.ForeColor = System.Drawing.Color.Black;
            this.labelDeselectMessage.Location = new System.Drawing.Point(12, 8);
            this.labelDeselectMessage.Name = "labelDeselectMessage";
            this.labelDeselectMessage.Size = new System.Drawing.Size(459, 13);
            this.labelDeselectMessage.TabIndex = 6;
            this.labelDeselectMessage.Text = "Hold down the Ctrl key to deselect.";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.ForeColor = System.Drawing.Color.Black;
            this.buttonCancel.Location = new System.Drawing.Point(246, 365);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.ForeColor = System.Drawing.Color.Black;
            this.buttonOK.Location = new System.Drawing.Point(165, 365);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // motionGrid
            // 
            this.motionGrid.BackColor = System.Drawing.Color.Black;
            this.motionGrid.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.motionGrid.Col = 20;
            this.motionGrid.Location = new System.Drawing.Point(12, 27);
            this.motionGrid.MultiSelect = true;
            this.motionGrid.Name = "motionGrid";
            this.motionGrid.Row = 20;
            this.motionGrid.ShowGrid = true;
            this.motionGrid.Size = new System.Drawing.Size(460, 320);
            this.motionGrid.TabIndex = 4;
            this.motionGrid.TabStop = false;
            this.motionGrid.RegionSelected += new EvsaNia.Vendors.Caldaro.MotionGridControl.RegionSelectHandler(this.motionGrid_RegionSelected);
            // 
            // Garnofen40CameraIpMotionArea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(483, 400);
            this.Controls.Add(this.labelDeselectMessage);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.motionGrid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Garnofen40CameraIpMotionArea";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Motion Grid Setup";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Garnofen40CameraIpMotionArea_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.motionGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Returns the same object passed to the constructor, which SaveState updates in place when
        /// OK is clicked.
        /// </summary>
        public Garnofen40Driver.CameraData CameraData {
            get { return _cameraData; }
        }

        public Garnofen40CameraIpMotionArea(Camera camera, Garnofen40Driver.CameraData cameraData) {
            // InitializeComponent must run first, because the next lines read motionGrid.Row and
            // LocalizeControls overwrites the control texts.
            InitializeComponent();
            LocalizeControls();

            // Integer division, so 1000 / 20 = 50, and a row count of 30 would give 33.
            _pixelsPerBlock = 1000 / motionGrid.Row;
            _cameraData = cameraData;
            _camera = camera;
            LoadState();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public Garnofen40CameraIpMotionArea() {
            // Without camera data, LoadState is skipped, so no image or cell selection is loaded.
            InitializeComponent();
            LocalizeControls();
        }

        private void LocalizeControls() {
            labelDeselectMessage.Text = CoordinatorText.GetText(TextId.CaldaRoCameraIpMotionArea_labelDeselectMessage);            
            this.Text = CoordinatorText.GetText(TextId.CaldaRoCameraIpMotionArea_dialogTitle);
            buttonCancel.Text = CoordinatorText.GetText(TextId.CommonButtonCancel);
            buttonOK.Text = CoordinatorText.GetText(TextId.CommonButtonOk);            
        }

        private void LoadState() {
            // The image fetch is only started here and completes later, while the cell values are
            // applied right away.
            GetImageFromDisplay();
            LoadRoiValues();
        }

        /// <summary>
        /// Loads the ROI values and applies them to the grid.
        /// </summary>
        private void LoadRoiValues() {
            // RemoveEmptyEntries drops blank entries, so "1,0,,1," yields three cells [1,0,1]; any
            // entry other than "1", such as "2" or " 1", becomes 0.
            string[] roiString = _cameraData.RoiString.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            byte[] newRoiValuesForGrid = new byte[roiString.Length];
            for (int i = 0; i < roiString.Length; i++) {
                if (roiString[i].Equals("1", StringComparison.OrdinalIgnoreCase)) {
                    newRoiValuesForGrid[i] = 1;
                } else {
                    newRoiValuesForGrid[i] = 0;
                }
            }
            motionGrid.SetMotionScope(newRoiValuesForGrid);
        }

        private void GetImageFromDisplay() {
            _vwDisplay = new AxVWDisplay();
            _vwDisplay.Dock = DockStyle.None;
            // The far negative location keeps the display outside the visible client area while it
            // is still a child control that can get a handle.
            _vwDisplay.Location = new Point(-1000, -1000);
            // Both handlers are attached before the control is added, so neither the connect step
            // nor the first-frame event can be missed.
            _vwDisplay.FirstFrame += new AxLorvoNo._IVWDisplayEvents_FirstFrameEventHandler(_vwDisplay_FirstFrame);
            _vwDisplay.HandleCreated += new EventHandler(_vwDisplay_HandleCreated);
            this.Controls.Add(_vwDisplay);
            _disposeImageWorker = new BackgroundWorker();
            _disposeImageWorker.DoWork += new DoWorkEventHandler(getImageWorker_DoWork);
            _disposeImageWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(getImageWorker_RunWorkerCompleted);
            _disposeImageWorker.WorkerSupportsCancellation = true;
            // If no first frame ever arrives, the worker keeps looping and the display stays
            // connected.
            _disposeImageWorker.RunWorkerAsync();
        }

        private void _vwDisplay_HandleCreated(object sender, EventArgs e) {
            var url = String.Format("udp://{0}:{1}?tunnelport={2}", _camera.Address, 5001,
                _camera.Device.Port);
            // Channel 1 is used here, in Connect and in Disconnect, and all three must match.
            _vwDisplay.SetURL(1, url);
            _vwDisplay.Connect(1, 1, 3000);
        }

        private void _vwDisplay_FirstFrame(object sender, AxLorvoNo._IVWDisplayEvents_FirstFrameEvent e) {
            AxVWDisplay disp = sender as AxVWDisplay;

            String tmpPath = System.IO.Path.GetTempPath();
            // A new GUID name keeps repeated captures in the shared temp folder from overwriting
            // one another.
            String tmpFileName = Guid.NewGuid().ToString();
            String fileName = System.IO.Path.Combine(tmpPath, tmpFileName);
            disp.CaptureScreen(tmpPath, tmpFileName, "bmp", 24);
            motionGrid.BackgroundImage = Image.FromFile(fileName);   
            
            // Sets CancellationPending, which the DoWork loop notices within about one second.
            _disposeImageWorker.CancelAsync();
        }

        private void getImageWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            // Runs only after DoWork returns, that is after CancelAsync from the first-frame
            // handler.
            _vwDisplay.Disconnect(1);
            this.Controls.Remove(_vwDisplay);
            _vwDisplay.Dispose();
            _vwDisplay = null;
        }

        private void getImageWorker_DoWork(object sender, DoWorkEventArgs e) {
            while (!_disposeImageWorker.CancellationPending) {
                // Polls once a second, so teardown lags the first frame by up to one second.
                System.Threading.Thread.Sleep(1000);
            }            
        }

        private void Garnofen40CameraIpMotionArea_FormClosing(object sender, FormClosingEventArgs e) {}

        private void buttonOK_Click(object sender, EventArgs e) {
            // The state is saved before DialogResult is set, so a caller reading CameraData after
            // an OK result sees the new values.
            SaveState();
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Saves the state.
        /// </summary>
        private void SaveState() {
            // Inverse of LoadRoiValues: cells [1,0,1] become "1,0,1," and then "1,0,1" after the
            // trailing comma is trimmed, and any cell value other than 1 is written as 0.
            StringBuilder roiStringBuilder = new StringBuilder();
            byte[] motionGridScope = motionGrid.GetMotionScope();
            for (int i = 0; i < motionGridScope.Length; i++) {
                if (motionGridScope[i] == 1) {
                    roiStringBuilder.Append("1,");
                } else {
                    roiStringBuilder.Append("0,");
                }
            }
            String roiString = roiStringBuilder.ToString().TrimEnd(new char[] { ',' });
            _cameraData.RoiString = roiString;

            // The same cell mask is also grouped into shapes using the grid's Row and Col.
            GridShapes shapes = new GridShapes(motionGridScope, motionGrid.Row, motionGrid.Col);
            List<GridShapes.Shape> foundShapes = shapes.FindAllShapes();
            Dc105RoiSenario roiSenario = new Dc105RoiSenario();
            int shapeCount = 0;
            foreach (GridShapes.Shape shape in foundShapes) {
                // ROIs are numbered from 0 in the order FindAllShapes returns them.
                Dc105Roi roi = new Dc105Roi(shapeCount);
                foreach (Point point in shape.Points) {
                    roi.AddPoint(new RoiPoint(point.X, point.Y));
                }
                roiSenario.AddRoi(roi);
                ++shapeCount;
            }
            // Replaces any earlier ROI scenario on the camera data as a whole.
            _cameraData.Roi = roiSenario;
        }      

        private void buttonCancel_Click(object sender, EventArgs e) {
            // Leaves the camera data unchanged.
            this.DialogResult = DialogResult.Cancel;
        }

        private void motionGrid_RegionSelected(object sender, Rectangle region) {
            
        }
    }
}
