/*
 * Dialog for editing one camera's motion detection grid: it shows a snapshot from the driver
 * behind a 16 by 16 grid, fills the grid from the caller's byte array, and on OK reads the edited
 * cells back into MotionScope. The caller passes the array to the constructor and reads
 * MotionScope after the dialog closes; Cancel leaves the original array in place.
 */
namespace EvsaNia.Vendors.GE
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using EvsaNia.Vendors.Caldaro;

    public class LegacyDeviceCamerasMotionArea : Form
    {
        #region Local varaibles

        /// <summary>
        /// Grid size used by LoadData; the motion scope array is read row-major with this many
        /// columns, so it must hold at least _col times _row bytes.
        /// </summary>
        protected int _col = 16;
        protected int _row = 16;

        protected byte[] _motionScope;
        private LegacyDriver _legacyDriver;
        private Timer _refreshTimer;
        private int _cameraNumber;
        #endregion

        private System.ComponentModel.IContainer components;
        private Button buttonOk;
        private Button buttonCancel;
        protected MotionGridControl _motionGrid;
        private Label labelMessage;

        public LegacyDeviceCamerasMotionArea()
        {
            this.InitializeComponent();
            LocalizeControls();
        }

        /// <summary>
        /// The driver must be a LegacyDriver or the cast throws. The grid is centred horizontally
        /// before the snapshot and data load; the refresh timer is created disabled with a
        /// one-second interval.
        /// </summary>
        public LegacyDeviceCamerasMotionArea(DeviceDriver driver, byte[] motionScope, int camera)
            : this()
        {
            Cursor.Current = Cursors.WaitCursor;
            this._refreshTimer = new Timer();
            this._refreshTimer.Interval = 1000;
            this._refreshTimer.Tick += new EventHandler(_refreshTimer_Tick);
            this._refreshTimer.Enabled = false;

            this._legacyDriver = (LegacyDriver)driver;
            this._motionScope = motionScope;

            int left = (this.Width - this._motionGrid.Width) / 2;
            this._motionGrid.Location = new Point(left, this._motionGrid.Location.Y);

            this._cameraNumber = camera;

            GetBackgroundImage();
            LoadData();
            Cursor.Current = Cursors.Default;
        }

        #region Properties

        public byte[] MotionScope
        {
            get { return this._motionScope; }
        }

        #endregion Properties

        private void LocalizeControls()
        {
            this.Tag = CoordinatorText.GetText(TextId.CommonFormNameGridSetup);
            this.buttonOk.Text = CoordinatorText.GetText(TextId.CommonButtonOk);
            this.buttonCancel.Text = CoordinatorText.GetText(TextId.CommonButtonCancel);
            this.labelMessage.Text = CoordinatorText.GetText(TextId.CommonLabelMotionGridDeselect);
        }

        /// <summary>
        /// A null snapshot shows a built-in failure image centred; an exception leaves a blank 128
        /// by 128 bitmap, stops the timer and shows the error text in a message box.
        /// </summary>
        private void GetBackgroundImage()
        {
            try
            {
                Bitmap bitmap = this._legacyDriver.GetSnapshot(_cameraNumber, this._motionGrid);
                if (bitmap != null)
                {
                    this._motionGrid.BackgroundImage = bitmap;
                }
                else
                {
                    this._motionGrid.BackgroundImageLayout = ImageLayout.Center;
                    this._motionGrid.BackgroundImage = global::EvsaNia.Properties.Resources.MotionGrid_SnapshotFailed;
                }
            }
            catch (Exception ex)
            {
                this._motionGrid.BackgroundImage = new Bitmap(128, 128);
                this._refreshTimer.Enabled = false;

                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Overrides the designer's 12 rows with 16 and copies the first 256 bytes of the scope at
        /// index y * 16 + x, so row 2, column 3 is byte 35.
        /// </summary>
        private void LoadData()
        {
            this._motionGrid.Row = this._row;
            this._motionGrid.Col = this._col;

            // Byte array to O based Row/Col
            byte[] bmsScope = new byte[this._col * this._row];

            for (int y = 0; y < this._row; y++)
            {
                for (int x = 0; x < this._col; x++)
                {
                    bmsScope[y * this._col + x] = _motionScope[y * this._col + x];
                }
            }

            this._motionGrid.SetMotionScope(bmsScope);
        }

        private void SaveData()
        {
            this._motionScope = this._motionGrid.GetMotionScope();
        }

        /// <summary>
        /// buttonOk's DialogResult closes the dialog after this handler, so MotionScope already
        /// holds the grid's values when the caller checks the result.
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            this._refreshTimer.Enabled = false;
            SaveData();
        }

        private void MotionAreaSetup_FormClosing(object sender, FormClosingEventArgs e)
        {
            this._refreshTimer.Enabled = false;
            this._refreshTimer.Dispose();
        }

        /// <summary>
        /// Refreshes the snapshot once and then disables itself, so each enable yields at most one
        /// refresh.
        /// </summary>
        private void _refreshTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                GetBackgroundImage();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                this._refreshTimer.Enabled = false;
            }
        }

        /// <summary>
        /// Also disposes the grid's current background image and detaches it from the grid.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            if (this._motionGrid.BackgroundImage != null)
            {
                this._motionGrid.BackgroundImage.Dispose();
                this._motionGrid.BackgroundImage = null;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LegacyDeviceCamerasMotionArea));
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.labelMessage = new System.Windows.Forms.Label();
            this._motionGrid = new MotionGridControl();
            ((System.ComponentModel.ISupportInitialize)(this._motionGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.ForeColor = System.Drawing.Color.Black;
            this.buttonOk.Location = new System.Drawing.Point(120, 280);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 0;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.ForeColor = System.Drawing.Color.Black;
            this.buttonCancel.Location = new System.Drawing.Point(216, 280);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // labelMessage
            // 
            this.labelMessage.AutoSize = true;
            this.labelMessage.ForeColor = System.Drawing.Color.Black;
            this.labelMessage.Location = new System.Drawing.Point(16, 9);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(172, 13);
            this.labelMessage.TabIndex = 2;
            this.labelMessage.Text = "Hold down the Ctrl key to deselect.";
            // 
            // _motionGrid
            // 
            this._motionGrid.BackColor = System.Drawing.Color.Black;
            this._motionGrid.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._motionGrid.Col = 16;
            this._motionGrid.Location = new System.Drawing.Point(16, 28);
            this._motionGrid.MultiSelect = true;
            this._motionGrid.Name = "_motionGrid";
            this._motionGrid.Row = 12;
            this._motionGrid.ShowGrid = true;
            this._motionGrid.Size = new System.Drawing.Size(368, 240);
            this._motionGrid.TabIndex = 0;
            this._motionGrid.TabStop = false;
            // 
            // SymDeviceCamerasMotionArea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(402, 314);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this._motionGrid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SymDeviceCamerasMotionArea";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Grid Setup";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MotionAreaSetup_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this._motionGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
