/*
 * Provides a window that hosts one DiskAnalysis control filling its client area and forwards work
 * to it. AddTracks passes a device's search results to the control, sets the title and subscribes
 * to the control's TracksDoubleClicked event, which the form re-raises as its own event. Ctrl plus
 * the mouse wheel on the form raises TimeLineZoomIn or TimeLineZoomOut. Closing the form clears
 * the control's tracks and disposes it.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace EvsaNia
{
    public class FormDiskAnalysis : Form
    {
        public delegate void UniversalHandler();
        public delegate void DateTimeCameraNumbersHandler(Device device, DateTime startTime, List<int> cameraNumbers);

        private System.ComponentModel.IContainer components;
        private Panel panelTop;
        /// <summary>
        /// The hosted control. Device and TrackCheckBoxesVisible read and write its state directly,
        /// so the form keeps no copy of its own.
        /// </summary>
        private DiskAnalysis diskAnalysis;

        public Device Device
        {
            get { return this.diskAnalysis.Device; }
        }

        public bool TrackCheckBoxesVisible
        {
            get { return this.diskAnalysis.TrackCheckBoxesVisible; }
            set { this.diskAnalysis.TrackCheckBoxesVisible = value; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FormDiskAnalysis"/> class.
        /// </summary>
        public FormDiskAnalysis()
        {
            InitializeComponent();
            // Runs after InitializeComponent, which sets Text to a fixed string; reversing the
            // order would leave that fixed text in place of the localised title.
            LocalizeControls();

            MouseWheel += new MouseEventHandler( TimeLineScrollbar_MouseWheel );
        }

        private void LocalizeControls()
        {
            Text = CoordinatorText.GetText( TextId.FormDiskAnalysis_Title );
        }

        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.FormClosedEventArgs"/> instance containing the event data.</param>
        private void FormDiskAnalysis_FormClosed( object sender, FormClosedEventArgs e )
        {
            // Tracks are cleared while the control is still usable, since a disposed control
            // should not be called again; the two steps therefore run in this order.
            this.diskAnalysis.ClearTracks();
            this.diskAnalysis.Dispose();
        }

        public void AddTracks(Device device, List<SearchResult> searchResults)
        {
            // A null device leaves the title and the tracks unchanged, so calling with null does
            // nothing.
            if (device == null)
            {
                return;
            }

            // The title becomes the localised form title, a dash and the device title, e.g. "<form
            // title> - <device title>".
            Text = string.Format("{0} - {1}", CoordinatorText.GetText(TextId.FormDiskAnalysis_Title), device.Title);
            this.diskAnalysis.AddTracks( device, searchResults );
            // The subscription is removed and re-added on every call, so it is held only once.
            this.diskAnalysis.TracksDoubleClicked -= new DiskAnalysis.DateTimeCameraNumbersHandler( FireTracksDoubleClicked );
            this.diskAnalysis.TracksDoubleClicked += new DiskAnalysis.DateTimeCameraNumbersHandler( FireTracksDoubleClicked );
        }

        public event DateTimeCameraNumbersHandler TracksDoubleClicked;
        private void FireTracksDoubleClicked( Device device, DateTime startTime, List<int> cameraNumbers )
        {
            // Raising an event with no subscribers would throw NullReferenceException, so the call
            // is skipped when nothing is attached.
            if( this.TracksDoubleClicked == null )
            {
                return;
            }

            this.TracksDoubleClicked( device, startTime, cameraNumbers );
        }


        public event UniversalHandler TimeLineZoomIn;
        /// <summary>
        /// Fires the time line zoom in.
        /// </summary>
        private void FireTimeLineZoomIn()
        {
            if( this.TimeLineZoomIn == null )
            {
                return;
            }

            this.TimeLineZoomIn();
        }

        public event UniversalHandler TimeLineZoomOut;
        /// <summary>
        /// Fires the time line zoom out.
        /// </summary>
        private void FireTimeLineZoomOut()
        {
            if( this.TimeLineZoomOut == null )
            {
                return;
            }

            this.TimeLineZoomOut();
        }

        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void TimeLineScrollbar_MouseWheel( object sender, MouseEventArgs e )
        {
            // Zooming needs the Control key held at the moment of the wheel event; without it, the
            // wheel does nothing here.
            if( !IsControlKeyDown )
            {
                return;
            }

            if( e.Delta == 0 )
            {
                return;
            }

            // A negative delta, e.g. -120 from one notch turned toward the user, zooms in. A
            // positive delta zooms out, and zero has already returned above.
            if( e.Delta < 0 )
            {
                FireTimeLineZoomIn();
                return;
            }

            FireTimeLineZoomOut();
        }

        /// <summary>
        /// Gets a value indicating whether this instance is control key down.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is control key down; otherwise, <c>false</c>.
        /// </value>
        private bool IsControlKeyDown
        {
            get { return ( System.Windows.Forms.Control.ModifierKeys & Keys.Control ) == Keys.Control; }
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.panelTop = new System.Windows.Forms.Panel();
            this.diskAnalysis = new EvsaNia.DiskAnalysis();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panelTop.Controls.Add(this.diskAnalysis);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(916, 628);
            this.panelTop.TabIndex = 3;
            // 
            // diskAnalysis
            // 
            this.diskAnalysis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.diskAnalysis.Location = new System.Drawing.Point(0, 0);
            this.diskAnalysis.Name = "diskAnalysis";
            this.diskAnalysis.Size = new System.Drawing.Size(916, 628);
            this.diskAnalysis.TabIndex = 0;
            this.diskAnalysis.TrackCheckBoxesVisible = true;
            // 
            // FormDiskAnalysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(916, 628);
            this.Controls.Add(this.panelTop);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDiskAnalysis";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Disk Analysis  ";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDiskAnalysis_FormClosed);
            this.panelTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
