/*
 * Lets the user edit a camera's motion-detection grid drawn over a frame from that camera. The
 * constructor starts the driver's live video for the camera, loads the current motion data into
 * the grid and starts a timer whose first tick fetches one frame as the grid background. OK sends
 * the grid selection back to the driver, and Dispose releases the background image.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using EvsaNia.Vendors.DynaColor;

namespace EvsaNia.Vendors.DynaColor
{
    public partial class Tvr30DeviceCamerasMotionArea : Form
    {
        public Tvr30DeviceCamerasMotionArea(Tvr30Driver tvr30Driver, Camera camera)
        {
            InitializeComponent();
            InitLocalization();

            this._refreshTimer = new System.Windows.Forms.Timer();
            this._refreshTimer.Interval = 1000;
            this._refreshTimer.Tick += new System.EventHandler(this._refreshTimer_Tick);
            // The tick handler disables the timer, so the background is fetched once, about a
            // second after the dialog is built.
            this._refreshTimer.Enabled = true;             
            
            this._tvr30Driver = tvr30Driver;
            this._tvr30Driver.LiveVideoShow(camera);   
            this._camera = camera;
            LoadData();
        }

        private void GetBackgroundImage()
        {
            Image image = this._tvr30Driver.GetImageFromStream(this._camera);
            this._motionGrid.BackgroundImage = image;
        }

        private void InitLocalization()
        {
            this.Text = CoordinatorText.GetText(TextId.DynacolorMotionAreaDialogBoxTitle);
            this.labelDeselectMessage.Text = CoordinatorText.GetText(TextId.DynacolorMotionAreaDialogBoxDeselectMessage);
            this.buttonOK.Text = CoordinatorText.GetText(TextId.CommonButtonOk);
            this.buttonCancel.Text = CoordinatorText.GetText(TextId.CommonButtonCancel);
        }

        private void LoadData()
        {
            // The driver is queried by camera number and the byte array goes to the grid as is;
            // SaveData returns the grid's array the same way.
            byte[] data = _tvr30Driver.GetMotionDetectData(this._camera.Number);
            this._motionGrid.SetMotionScope(data);
        }

        private void SaveData()
        {   
            byte[] motionDetectData = this._motionGrid.GetMotionScope();
            _tvr30Driver.SetMotionDetectData(motionDetectData, this._camera.Number);
        }

        private void MotionAreaSetup_Load(object sender, System.EventArgs e)
        {
            // Centers the grid horizontally against the outer form width; the grid keeps its
            // designer Y position.
            int x = (this.Width - this._motionGrid.Width) / 2;
            this._motionGrid.Location = new System.Drawing.Point(x, this._motionGrid.Location.Y);
        }

        private void button_OK_Click(object sender, System.EventArgs e)
        {
            SaveData();
        }

        void _refreshTimer_Tick(object sender, System.EventArgs e)
        {
            try
            {
                this.GetBackgroundImage();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.TraceError(ex.ToString());
            }
            finally
            {
                // Runs on success and failure alike, so a failed fetch is only traced and never
                // retried.
                _refreshTimer.Enabled = false;
            }
        }
    }
}
