/*
 * Builds a caption strip for a video tile: a title label filling the left, four single-letter
 * indicator labels, a date/time label and a close button docked to the right inside one panel.
 * Property setters push values straight into those labels and into tooltips on a shared ToolTip,
 * which may be swapped or set to null at any time. Mouse events from the labels are re-raised as
 * caption-bar events, with MouseUp X coordinates shifted so that they are relative to the whole
 * bar. Video should be assigned before ToolTip, because only the ToolTip setter reads it to build
 * the title tooltip.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;
using System.ComponentModel;
using FenvoBex.TruNav.CommonUi;

namespace EvsaNia
{
  /// <summary>
  /// VideoPlayerCaptionBar
  /// 
  /// Represents the user control portion of the caption that exists at the top of
  /// a VideoPlayer.  The caption bar displays the video player title and video's date and time.
  /// </summary>
  public class VideoPlayerCaptionBar : UserControl
  {
    /// <summary>
    /// Parameterless signature shared by MouseMoved and CaptionBarClosed, so their handlers receive
    /// no sender or coordinates.
    /// </summary>
    public delegate void UniversalHandler();

    // Private instance data

    private bool _allowDragging;
    /// <summary>
    /// Read only when DateTime is assigned, so changing it does not reformat the text already shown
    /// until the next DateTime assignment.
    /// </summary>
    private bool _displayMilliseconds;
    private DateTime _dateTime;
    /// <summary>
    /// Flag combination; ShowVideoIndicators maps each set bit to one visible indicator label.
    /// </summary>
    VideoIndicator _videoIndicators;

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Panel panelMain;
    private System.Windows.Forms.Label labelCameraTitle;
    private System.Windows.Forms.Label labelDateTime;
    private System.Windows.Forms.Label labelAlarms;
    private System.Windows.Forms.Label labelVideoLoss;
    private System.Windows.Forms.Label labelMotion;
    private System.Windows.Forms.Label labelEvents;
    private NavBitmapButton labelClose;
    /// <summary>
    /// When false, the DateTime setter still stores its value but leaves the label blank.
    /// </summary>
    private bool _isVideoTimeVisible = true;
    /// <summary>
    /// Created by InitializeComponent and replaceable through the ToolTip setter; a null value
    /// turns off every later tooltip update in CameraTitle and DateTime.
    /// </summary>
    private ToolTip toolTip;

    // Public properties

    /// <summary>
    /// CameraTitle
    /// 
    /// Caption bar title.  Should be the same as the camera title on the RTSP device.
    /// </summary>
    public string CameraTitle
    {
      get { return labelCameraTitle.Text; }
      set
      {
        labelCameraTitle.Text = value;

        // An empty title leaves the previous tooltip on the label in place.
        if (value.Length > 0 && toolTip != null) // You can't use SetToolTip with an empty string
        {
          // Set Tooltip
          string toolTipText = string.Format("{0}: {1}",
            CoordinatorText.GetText(TextId.VideoPlayer_LabelCameraTitleTooltip), value);
          toolTip.SetToolTip(labelCameraTitle, toolTipText);
        }
      }
    }

    /// <summary>
    /// IsCloseButtonVisible
    /// 
    /// Gets or sets whether the close button is visible or not.
    /// </summary>
    public bool IsCloseButtonVisible
    {
      get { return this.labelClose.Visible; }
      set { this.labelClose.Visible = value; }
    }

    /// <summary>
    /// IsVideoTimeVisible
    /// 
    /// Gets or sets whether the video time is visible or not.
    /// </summary>
    public bool IsVideoTimeVisible
    {
      get { return _isVideoTimeVisible; }
      set
      {
        _isVideoTimeVisible = value;

        // Turning visibility back on does not restore the text; the label stays blank until
        // DateTime is assigned again.
        if (!value)
        {
          labelDateTime.Text = String.Empty;
        }
      }
    }

    /// <summary>
    /// AllowDragging
    /// 
    /// Gets or sets whether the caption can be dragged or not.
    /// </summary>
    public bool AllowDragging
    {
      get { return _allowDragging; }
      set
      {
        _allowDragging = value;
        // The cursor is copied to each label because the labels cover the panel and would
        // otherwise show their own cursor; labelClose keeps the Hand cursor it was given at design
        // time.
        this.Cursor = value ? Cursors.Hand : Cursors.Default;

        labelCameraTitle.Cursor = this.Cursor;
        labelAlarms.Cursor = this.Cursor;
        labelVideoLoss.Cursor = this.Cursor;
        labelMotion.Cursor = this.Cursor;
        labelEvents.Cursor = this.Cursor;
        labelDateTime.Cursor = this.Cursor;
      }
    }

    /// <summary>
    /// DisplayMilliseconds
    /// 
    /// Gets or sets whether milliseconds should be displayed with the date time
    /// on the caption bar.  The default setting is false.
    /// </summary>
    public bool DisplayMilliseconds
    {
      get { return _displayMilliseconds; }
      set { _displayMilliseconds = value; }
    }

    /// <summary>
    /// DateTime
    /// 
    /// Caption bar date time.
    /// </summary>
    public DateTime DateTime
    {
      get
      {
        return _dateTime;
      }

      set
      {
        _dateTime = value;

        if (!_isVideoTimeVisible)
        {
          return;
        }

        // Process new value
        string displayText = string.Empty;

        // DateTime.MinValue means "no time", so the label and its tooltip are set to an empty
        // string.
        if (value != DateTime.MinValue)
        {
          if (DisplayMilliseconds)
          {
            // Invariant culture gives a fixed layout, e.g. 26 Oct 2009 08:32:49.007 becomes
            // "10/26/2009 08:32:49.007".
            displayText = value.ToString("M/dd/yyyy HH:mm:ss.fff", CultureInfo.InvariantCulture);
          }
          else
          {
            // Uses the current culture's short date and long time patterns, so the layout differs
            // per locale and carries no milliseconds.
            displayText = string.Format("{0} {1}", value.ToShortDateString(), value.ToLongTimeString());
          }
        }

        labelDateTime.Text = displayText;
        // Forces an immediate repaint so frequent time updates show without waiting for the next
        // paint message.
        labelDateTime.Update();

        // Any exception from SetToolTip is swallowed; the label text set above stays in place
        // either way.
        try
        {
          if(toolTip != null)
          {
            toolTip.SetToolTip(labelDateTime, displayText);
          }
        }
        catch
        {
        }
      }
    }

    /// <summary>
    /// VideoIndicators
    /// 
    /// Indicates which video indicators are active.  Based on these values, the
    /// A, V, M and E indicators are shown or hidden.
    /// </summary>
    public VideoIndicator VideoIndicators
    {
      get
      {
        return _videoIndicators;
      }
      set
      {
        _videoIndicators = value;
        ShowVideoIndicators();
      }
    }

    /// <summary>
    /// Each label is visible only when its own bit is set. ShowGpu and ShowPlaySync reuse
    /// labelAlarms and labelEvents, so a later VideoIndicators assignment overrides their
    /// visibility while leaving their "G" or "S" text.
    /// </summary>
    private void ShowVideoIndicators()
    {
      labelAlarms.Visible = ((_videoIndicators & VideoIndicator.Alarms) == VideoIndicator.Alarms);
      labelVideoLoss.Visible = ((_videoIndicators & VideoIndicator.VideoLoss) == VideoIndicator.VideoLoss);
      labelMotion.Visible = ((_videoIndicators & VideoIndicator.Motion) == VideoIndicator.Motion);
      labelEvents.Visible = ((_videoIndicators & VideoIndicator.Event) == VideoIndicator.Event);
    }

    /// <summary>
    /// Write-only: stores the new ToolTip, then assigns the tooltip text for every label and the
    /// close button on it.
    /// </summary>
    public ToolTip ToolTip
    {
      set
      {
        toolTip = value;

        if (value == null)
        {
          return;
        }

        // Clear out any existing tooltip
        toolTip.Hide(this);

        // Set new tooltips
        value.SetToolTip(labelAlarms, CoordinatorText.GetText(TextId.VideoPlayer_LabelAlarmsTooltip));
        value.SetToolTip(labelVideoLoss, CoordinatorText.GetText(TextId.VideoPlayer_LabelVdlossTooltip));
        value.SetToolTip(labelMotion, CoordinatorText.GetText(TextId.VideoPlayer_LabelMotionTooltip));
        value.SetToolTip(labelEvents, CoordinatorText.GetText(TextId.VideoPlayer_LabelEventsTooltip));

        value.SetToolTip(labelClose, CoordinatorText.GetText(TextId.VideoPlayer_LabelCloseTooltip));

        string toolTipText = string.Empty;

        // Local file playback takes precedence, so its file path replaces the camera title in the
        // title tooltip.
        if (_video != null && _video.IsLocalFilePlayback)
        {
          toolTipText = string.Format("{0}: {1}",
            CoordinatorText.GetText(TextId.VideoPlayer_LabelLocalFilePathTooltip),
              _video.LocalFilePlayback.Filepath);
        }
        else if (this.CameraTitle.Length > 0) // You can't use SetToolTip with an empty string
        {
          toolTipText = string.Format("{0}: {1}",
            CoordinatorText.GetText(TextId.VideoPlayer_LabelCameraTitleTooltip), CameraTitle);
        }

        value.SetToolTip(labelCameraTitle, toolTipText);
      }
    }

    // Constructor (and private methods)
    
    public VideoPlayerCaptionBar()
    {
      InitializeComponent();
      // Paints through an off-screen buffer to reduce flicker when the labels change often.
      this.DoubleBuffered = true;
    }

    /// <summary>
    /// Wired to both the control and panelMain; mouse moves over the labels go to
    /// CaptionBarMouseMove instead.
    /// </summary>
    private void VideoPlayerCaptionBar_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
    {
      FireMouseMoved();
    }

    private void labelClose_Click(object sender, EventArgs e)
    {
      FireCaptionBarClosed();
    }

    /// <summary>
    /// Repurposes the alarms label as a "G" marker; its original "A" text is not restored by
    /// VideoIndicators.
    /// </summary>
    public void ShowGpu(bool useGpu) 
    {
      labelAlarms.Text = "G";
      labelAlarms.Visible = useGpu;
    }

    /// <summary>
    /// Read only by the ToolTip setter; assigning it does not refresh any tooltip by itself.
    /// </summary>
    private Video _video;
    public Video Video 
    {
      get { return _video; }
      set { _video = value; }
    }

    /// <summary>
    /// Repurposes the events label as an "S" marker, the same way ShowGpu uses labelAlarms.
    /// </summary>
    public void ShowPlaySync(bool sync) 
    {
      labelEvents.Text = "S";
      labelEvents.Visible = sync;
    }


    // Events

    /// <summary>
    /// MouseMoved
    /// 
    /// Occurs when the mouse is moved.
    /// </summary>
    public event UniversalHandler MouseMoved;
    /// <summary>
    /// Raises the event only when at least one handler is attached.
    /// </summary>
    private void FireMouseMoved()
    {
      if (this.MouseMoved != null)
      {
        this.MouseMoved();
      }
    }

    /// <summary>
    /// CaptionBarClosed
    /// 
    /// Occurs when the X button is pressed on the caption bar.
    /// </summary>
    public event UniversalHandler CaptionBarClosed;
    private void FireCaptionBarClosed()
    {
      if (this.CaptionBarClosed != null)
      {
        this.CaptionBarClosed();
      }
    }

    /// <summary>
    /// CaptionBarMouseDown
    /// 
    /// Fires when the mouse is down on the caption bar.
    /// </summary>
    public event MouseEventHandler CaptionBarMouseDown;
    /// <summary>
    /// Passes the label-relative coordinates on unchanged, unlike FireCaptionBarMouseUp.
    /// </summary>
    private void FireCaptionBarMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
    {
      if (this.CaptionBarMouseDown != null)
      {
        this.CaptionBarMouseDown(sender, e);
      }
    }


    /// <summary>
    /// CaptionBarMouseMove
    /// 
    /// Fires when the mouse is moved on the caption bar.
    /// </summary>
    public event MouseEventHandler CaptionBarMouseMove;
    /// <summary>
    /// Same as MouseDown: coordinates stay relative to the sending label.
    /// </summary>
    private void FireCaptionBarMouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
    {
      if (this.CaptionBarMouseMove != null)
      {
        this.CaptionBarMouseMove(sender, e);
      }
    }

    /// <summary>
    /// CaptionBarMouseUp
    /// 
    /// Fires when the mouse goes up on the caption bar.
    /// </summary>
    public event MouseEventHandler CaptionBarMouseUp;
    /// <summary>
    /// Each control wired to this handler is a Label, which the cast below relies on; labelClose is
    /// not wired to it.
    /// </summary>
    private void FireCaptionBarMouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
    {
      if (this.CaptionBarMouseUp != null)
      {
        // Our delegate expects all the events to be relative to the main caption control.
        // labelCameraTitle (tab index 0) starts at the left edge, so its coordinates are passed
        // on as they are.  The labels docked to its right have their own origin, so their
        // X coordinate is shifted by the left edge of the sending label.
        if ((sender as Label).TabIndex > 0)
        {
          // At the designer sizes labelAlarms.Left is 156, so a mouse-up at X = 5 inside
          // labelAlarms is reported as X = 161.
          MouseEventArgs newArgs = new MouseEventArgs(e.Button, e.Clicks, (e.X + (sender as Label).Left), e.Y, e.Delta);
          this.CaptionBarMouseUp(sender, newArgs);
        }
        else
        {
          this.CaptionBarMouseUp(sender, e);
        }
      }
    }


    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // Disposes the components container, which holds the designer-created toolTip; a ToolTip
      // assigned through the ToolTip setter is not added to it here.
      if( disposing )
      {
        if(components != null)
        {
          components.Dispose();
        }
      }

      // Base disposal runs in both cases so that the child controls and the window handle are
      // released.
      base.Dispose( disposing );
    }

    #region Component Designer generated code
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VideoPlayerCaptionBar));
      this.panelMain = new System.Windows.Forms.Panel();
      this.labelCameraTitle = new System.Windows.Forms.Label();
      this.labelAlarms = new System.Windows.Forms.Label();
      this.labelVideoLoss = new System.Windows.Forms.Label();
      this.labelMotion = new System.Windows.Forms.Label();
      this.labelEvents = new System.Windows.Forms.Label();
      this.labelDateTime = new System.Windows.Forms.Label();
      this.labelClose = new NavBitmapButton();
      this.toolTip = new System.Windows.Forms.ToolTip(this.components);
      this.panelMain.SuspendLayout();
      this.SuspendLayout();
      // 
      // panelMain
      // 
      this.panelMain.BackColor = System.Drawing.Color.Transparent;
      this.panelMain.Controls.Add(this.labelCameraTitle);
      this.panelMain.Controls.Add(this.labelAlarms);
      this.panelMain.Controls.Add(this.labelVideoLoss);

      this.panelMain.Controls.Add(this.labelMotion);
      this.panelMain.Controls.Add(this.labelEvents);
      this.panelMain.Controls.Add(this.labelDateTime);
      this.panelMain.Controls.Add(this.labelClose);
      this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelMain.Location = new System.Drawing.Point(0, 0);
      this.panelMain.Name = "panelMain";
      this.panelMain.Size = new System.Drawing.Size(377, 22);
      this.panelMain.TabIndex = 1;
      this.panelMain.MouseMove += new System.Windows.Forms.MouseEventHandler(this.VideoPlayerCaptionBar_MouseMove);
      // 
      // labelCameraTitle
      // 
      this.labelCameraTitle.AutoEllipsis = true;
      this.labelCameraTitle.Dock = DockStyle.Fill;
      this.labelCameraTitle.Location = new System.Drawing.Point(0, 0);
      this.labelCameraTitle.Name = "labelCameraTitle";
      this.labelCameraTitle.Size = new System.Drawing.Size(156, 22);
      this.labelCameraTitle.TabIndex = 0;
      this.labelCameraTitle.Text = "Camera Title";
      this.labelCameraTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.labelCameraTitle.MouseDown += new MouseEventHandler(FireCaptionBarMouseDown);
      this.labelCameraTitle.MouseMove += new MouseEventHandler(FireCaptionBarMouseMove);
      this.labelCameraTitle.MouseUp += new MouseEventHandler(FireCaptionBarMouseUp);
      // 
      // labelAlarms
      // 
      this.labelAlarms.BackColor = System.Drawing.Color.Black;
      this.labelAlarms.Dock = System.Windows.Forms.DockStyle.Right;
      this.labelAlarms.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
        System.Drawing.FontStyle.Bold,
        System.Drawing.GraphicsUnit.Point,
        ((System.Byte)(0)));
      this.labelAlarms.ForeColor = System.Drawing.Color.Red;
      this.labelAlarms.Location = new System.Drawing.Point(156, 0);
      this.labelAlarms.Name = "labelAlarms";
      this.labelAlarms.Size = new System.Drawing.Size(14, 22);
      this.labelAlarms.TabIndex = 5;
      this.labelAlarms.Text = "A";
      this.labelAlarms.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.toolTip.SetToolTip(this.labelAlarms, "Alarms");
      this.labelAlarms.Visible = false;
      this.labelAlarms.MouseDown += new MouseEventHandler(FireCaptionBarMouseDown);
      this.labelAlarms.MouseMove += new MouseEventHandler(FireCaptionBarMouseMove);
      this.labelAlarms.MouseUp += new MouseEventHandler(FireCaptionBarMouseUp);
      // 
      // labelVideoLoss
      // 
      this.labelVideoLoss.BackColor = System.Drawing.Color.Black;
      this.labelVideoLoss.Dock = System.Windows.Forms.DockStyle.Right;
      this.labelVideoLoss.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
        System.Drawing.FontStyle.Bold,
        System.Drawing.GraphicsUnit.Point,
        ((System.Byte)(0)));
      this.labelVideoLoss.ForeColor = System.Drawing.Color.DarkTurquoise;
      this.labelVideoLoss.Location = new System.Drawing.Point(170, 0);
      this.labelVideoLoss.Name = "labelVideoLoss";
      this.labelVideoLoss.Size = new System.Drawing.Size(14, 22);
      this.labelVideoLoss.TabIndex = 4;
      this.labelVideoLoss.Text = "V";
      this.labelVideoLoss.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.toolTip.SetToolTip(this.labelVideoLoss, "Video Loss");
      this.labelVideoLoss.Visible = false;
      this.labelVideoLoss.MouseDown += new MouseEventHandler(FireCaptionBarMouseDown);
      this.labelVideoLoss.MouseMove += new MouseEventHandler(FireCaptionBarMouseMove);
      this.labelVideoLoss.MouseUp += new MouseEventHandler(FireCaptionBarMouseUp);
      // 
      // labelMotion
      // 
      this.labelMotion.BackColor = System.Drawing.Color.Black;
      this.labelMotion.Dock = System.Windows.Forms.DockStyle.Right;
      this.labelMotion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
        System.Drawing.FontStyle.Bold,
        System.Drawing.GraphicsUnit.Point,
        ((System.Byte)(0)));
      this.labelMotion.ForeColor = System.Drawing.Color.Orange;
      this.labelMotion.Location = new System.Drawing.Point(184, 0);
      this.labelMotion.Name = "labelMotion";
      this.labelMotion.Size = new System.Drawing.Size(14, 22);
      this.labelMotion.TabIndex = 3;
      this.labelMotion.Text = "M";
      this.labelMotion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.toolTip.SetToolTip(this.labelMotion, "Motion Detected");
      this.labelMotion.Visible = false;
      this.labelMotion.MouseDown += new MouseEventHandler(FireCaptionBarMouseDown);
      this.labelMotion.MouseMove += new MouseEventHandler(FireCaptionBarMouseMove);
      this.labelMotion.MouseUp += new MouseEventHandler(FireCaptionBarMouseUp);
      // 
      // labelEvents
      // 
      this.labelEvents.BackColor = System.Drawing.Color.Black;
      this.labelEvents.Dock = System.Windows.Forms.DockStyle.Right;
      this.labelEvents.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
        System.Drawing.FontStyle.Bold,
        System.Drawing.GraphicsUnit.Point,
        ((System.Byte)(0)));
      this.labelEvents.ForeColor = System.Drawing.Color.Yellow;
      this.labelEvents.Location = new System.Drawing.Point(198, 0);
      this.labelEvents.Name = "labelEvents";
      this.labelEvents.Size = new System.Drawing.Size(14, 22);
      this.labelEvents.TabIndex = 2;
      this.labelEvents.Text = "E";
      this.labelEvents.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.toolTip.SetToolTip(this.labelEvents, "Events");
      this.labelEvents.Visible = false;
      this.labelEvents.MouseDown += new MouseEventHandler(FireCaptionBarMouseDown);
      this.labelEvents.MouseMove += new MouseEventHandler(FireCaptionBarMouseMove);
      this.labelEvents.MouseUp += new MouseEventHandler(FireCaptionBarMouseUp);
      // 
      // labelDateTime
      // 
      this.labelDateTime.AutoEllipsis = true;
      this.labelDateTime.Dock = DockStyle.Right;
      this.labelDateTime.Location = new System.Drawing.Point(212, 0);
      this.labelDateTime.Name = "labelDateTime";
      this.labelDateTime.Size = new System.Drawing.Size(149, 22);
      this.labelDateTime.TabIndex = 1;
      this.labelDateTime.Text = "2009-10-26 08:32:49:000";
      this.labelDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.labelDateTime.MouseDown += new MouseEventHandler(FireCaptionBarMouseDown);
      this.labelDateTime.MouseMove += new MouseEventHandler(FireCaptionBarMouseMove);
      this.labelDateTime.MouseUp += new MouseEventHandler(FireCaptionBarMouseUp);
      // 
      // labelClose
      // 
      labelClose.Cursor = System.Windows.Forms.Cursors.Hand;
      labelClose.Dock = System.Windows.Forms.DockStyle.Right;
      labelClose.HoverImageChange = true;
      labelClose.Image = (Image)resources.GetObject("labelClose.Image");
      labelClose.Location = new System.Drawing.Point(361, 0);
      labelClose.Name = "labelClose";
      labelClose.Size = new System.Drawing.Size(16, 22);
      labelClose.TabIndex = 6;
      labelClose.ToggleImage = (Image)resources.GetObject("labelClose.ToggleImage");
      this.toolTip.SetToolTip(labelClose, "Close video tile");
      labelClose.Visible = false;
      labelClose.Click += new System.EventHandler(this.labelClose_Click);
      // 
      // VideoPlayerCaptionBar
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(35)), ((System.Byte)(41)), ((System.Byte)(49)));
      this.Controls.Add(this.panelMain);
      this.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(148)), ((System.Byte)(164)), ((System.Byte)(175)));
      this.Name = "VideoPlayerCaptionBar";
      this.Size = new System.Drawing.Size(377, 22);
      this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.VideoPlayerCaptionBar_MouseMove);
      this.panelMain.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion
  }
}
