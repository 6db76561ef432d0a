/*
 * Shows which features a device supports as a grouped, two-column list of feature names and Yes/No
 * values. Assigning the write-only Device property clears the list. For a non-null device it then
 * refills the list through DoPopulate, which adds groups with AddGroup and one row per feature
 * with AddProperty. Most rows copy a flag from device.Capabilities; the rest are derived by small
 * helpers from counts, lists or several flags. The second column is auto-sized on construction and
 * again on every resize.
 */
namespace FenvoBex.TruNav.Client
{
  using System;
  using System.ComponentModel;
  using System.Windows.Forms;

  using FenvoBex.TruNav.Common;
  using EvsaNia;

  public class DeviceCapabilities : UserControl
  {
    private IContainer components;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
    /// <summary>
    /// This is the only child control: it is docked to fill, has no header row and selects full
    /// rows.
    /// </summary>
    private ListView listView;
    private ColumnHeader columnHeaderCapability;
    private ColumnHeader columnHeaderSupported;

    /// <summary>
    /// Every assignment rebuilds the list, and assigning null leaves it empty.
    /// </summary>
    public Device Device
    {
      set
      {
        this.Populate(value);
      }
    }

    public DeviceCapabilities()
    {
      this.InitializeComponent();

      columnHeaderSupported.Width = -2; // Auto width + header width
      // The column texts are set here from CoordinatorText because the designer leaves them empty.
      this.columnHeaderCapability.Text = CoordinatorText.GetText(TextId.Capability);
      this.columnHeaderSupported.Text = CoordinatorText.GetText(TextId.Supported);
    }

    /// <summary>
    /// Setting -2 again on each resize makes the last column stretch to the control's new width,
    /// since a ListView applies that value only at the moment it is set.
    /// </summary>
    private void DeviceCapabilities_SizeChanged(object sender, EventArgs e)
    {
      columnHeaderSupported.Width = -2;
    }

    /// <summary>
    /// Items are cleared before the null check, so assigning null empties the list. BeginUpdate and
    /// EndUpdate suppress redrawing while the rows are added.
    /// </summary>
    private void Populate(Device device)
    {
      this.listView.Items.Clear();

      if (device == null)
      {
        return;
      }

      this.listView.BeginUpdate();
      this.DoPopulate(device);
      this.listView.EndUpdate();
    }

    /// <summary>
    /// Rows appear in the order they are added here, grouped as playback, PTZ, configuration,
    /// streaming protocols and audio, with each label taken from CoordinatorText.
    /// </summary>
    private void DoPopulate(Device device)
    {
      ListViewGroup group = this.AddGroup(CoordinatorText.GetText(TextId.Playback));
      this.AddProperty(group, CoordinatorText.GetText(TextId.LivePlay), device.Capabilities.Live);
      this.AddProperty(group, CoordinatorText.GetText(TextId.PlaybackPlay), device.Capabilities.PlaybackPlay);
      this.AddProperty(group, CoordinatorText.GetText(TextId.LivePause), device.Capabilities.LivePause);
      this.AddProperty(group, CoordinatorText.GetText(TextId.PlaybackPause), device.Capabilities.PlaybackPause);
      this.AddProperty(group, CoordinatorText.GetText(TextId.LiveStop), device.Capabilities.LiveStop);
      this.AddProperty(group, CoordinatorText.GetText(TextId.PlaybackStop), device.Capabilities.PlaybackStop);
      this.AddProperty(group, CoordinatorText.GetText(TextId.PlaybackRewind), device.Capabilities.PlaybackRewind);
      this.AddProperty(group, CoordinatorText.GetText(TextId.PlaybackFastForward), device.Capabilities.PlaybackFastForward);
      this.AddProperty(group, CoordinatorText.GetText(TextId.PlaybackFrameNext), device.Capabilities.PlaybackFrameNext);
      this.AddProperty(group, CoordinatorText.GetText(TextId.PlaybackFramePrevious), device.Capabilities.PlaybackFramePrevious);
      // Fast-forward speeds count as supported only when more than one speed is listed, so a
      // length of 1 shows No.
      this.AddProperty(group, CoordinatorText.GetText(TextId.PlaybackFastForwardSpeeds), (device.Capabilities.PlaybackFastForwardSpeeds.Length > 1));
      this.AddProperty(group, CoordinatorText.GetText(TextId.PlaybackSeek), device.Capabilities.PlaybackSeek);
      this.AddProperty(group, CoordinatorText.GetText(TextId.LiveLocalRecording), device.Capabilities.LiveLocalRecording);

      group = this.AddGroup(CoordinatorText.GetText(TextId.PTZ));
      this.AddProperty(group, CoordinatorText.GetText(TextId.PtzFocus), device.Capabilities.PtzFocus);
      this.AddProperty(group, CoordinatorText.GetText(TextId.PtzIris), device.Capabilities.PtzIris);
      this.AddProperty(group, CoordinatorText.GetText(TextId.PtzPresetsGet), device.Capabilities.PtzPresetsGet);
      this.AddProperty(group, CoordinatorText.GetText(TextId.PtzPresetsSet), device.Capabilities.PtzPresetsSet);
      this.AddProperty(group, CoordinatorText.GetText(TextId.PtzPan), device.Capabilities.PtzPan);
      this.AddProperty(group, CoordinatorText.GetText(TextId.PtzTilt), device.Capabilities.PtzTilt);
      this.AddProperty(group, CoordinatorText.GetText(TextId.PtzZoom), device.Capabilities.PtzZoom);
      this.AddProperty(group, CoordinatorText.GetText(TextId.PtzDigitalLive), device.Capabilities.PtzDigitalLiveSupported);
      this.AddProperty(group, CoordinatorText.GetText(TextId.PtzDigitalPlayback), device.Capabilities.PtzDigitalPlaybackSupported);

      group = this.AddGroup(CoordinatorText.GetText(TextId.Configuration));
      this.AddProperty(group, CoordinatorText.GetText(TextId.ConfigurationGet), device.Capabilities.ConfigurationGet);
      this.AddProperty(group, CoordinatorText.GetText(TextId.ConfigurationSet), device.Capabilities.ConfigurationSet);
      this.AddProperty(group, CoordinatorText.GetText(TextId.ConfigurationFileDownload), device.Capabilities.ConfigurationFileDownload);
      this.AddProperty(group, CoordinatorText.GetText(TextId.ConfigurationFileUpload), device.Capabilities.ConfigurationFileUpload);
      this.AddProperty(group, CoordinatorText.GetText(TextId.Diagnostics), device.Capabilities.Diagnostics);
      this.AddProperty(group, CoordinatorText.GetText(TextId.ExportVideo), device.Capabilities.ExportVideo);
      // Search is a single row that combines four separate search flags through SupportsSearch.
      this.AddProperty(group, CoordinatorText.GetText(TextId.Search), SupportsSearch(device));
      this.AddProperty(group, CoordinatorText.GetText(TextId.SearchForPixelChanges), device.Capabilities.SearchAnalyticsPixelChanges);
      this.AddProperty(group, CoordinatorText.GetText(TextId.FirmwareUpgrade), device.Capabilities.FirmwareUpgrade);
      // Bandwidth and both stream counts also need more than one entry, so a device with a single
      // live stream shows No.
      this.AddProperty(group, CoordinatorText.GetText(TextId.LiveBandwidth), (device.Capabilities.LiveBandwidthsKbps.Length > 1));
      this.AddProperty(group, CoordinatorText.GetText(TextId.LiveStreams), (device.Capabilities.LiveStreams > 1));
      this.AddProperty(group, CoordinatorText.GetText(TextId.PlaybackStreams), (device.Capabilities.PlaybackStreams > 1));
      this.AddProperty(group, CoordinatorText.GetText(TextId.DiskAnalysis), device.Capabilities.DiskAnalysis);
      this.AddProperty(group, CoordinatorText.GetText(TextId.ExportSnapshot), device.Capabilities.ExportSnapshot);

      group = this.AddGroup(CoordinatorText.GetText(TextId.StreamingProtocolsTitle));

      // Adds one row per value of VideoStreamingProtocol except Unknown, so new enum values appear
      // without changes here. Yes means the device's StreamingProtocols list contains that value.
      foreach (VideoStreamingProtocol streamingProtocol in Enum.GetValues(typeof(VideoStreamingProtocol)))
      {
        if (streamingProtocol != VideoStreamingProtocol.Unknown)
        {
          this.AddProperty(group, VideoStreamingProtocolConverter.GetDisplayText(streamingProtocol), this.IsStreamingProtocolSupported(device, streamingProtocol));
        }
      }

      group = this.AddGroup(CoordinatorText.GetText(TextId.Audio));
      this.AddProperty(group, CoordinatorText.GetText(TextId.SupportsBiDirectionalAudio), this.SupportsBiDirectionalAudio(device));
      this.AddProperty(group, CoordinatorText.GetText(TextId.SupportsPOSText), this.SupportsPointOfSaleText(device));
    }

    /// <summary>
    /// Registers a new group on the list and returns it so the following AddProperty calls can
    /// place their rows in it.
    /// </summary>
    private ListViewGroup AddGroup(string name)
    {
      ListViewGroup group = new ListViewGroup(name);

      this.listView.Groups.Add(group);

      return group;
    }

    /// <summary>
    /// The name fills the first column, and the localized Yes or No text goes into the second as a
    /// subitem.
    /// </summary>
    private void AddProperty(ListViewGroup group, string name, bool value)
    {
      ListViewItem item = new ListViewItem(name, group);
      string text = value ? CoordinatorText.GetText(TextId.Yes) : CoordinatorText.GetText(TextId.No);

      item.SubItems.Add(text);

      this.listView.Items.Add(item);
    }

    /// <summary>
    /// Scans the device's protocol list in order and returns true at the first match, or false for
    /// an empty list.
    /// </summary>
    private bool IsStreamingProtocolSupported(Device device, VideoStreamingProtocol streamingProtocol)
    {
      foreach (VideoStreamingProtocol protocol in device.Capabilities.StreamingProtocols)
      {
        if (protocol == streamingProtocol)
        {
          return true;
        }
      }

      return false;
    }

    /// <summary>
    /// True when any one of alarm, event, motion or text search is supported.
    /// </summary>
    private bool SupportsSearch(Device device)
    {
      return
        (
        device.Capabilities.SearchForAlarms ||
        device.Capabilities.SearchForEvents ||
        device.Capabilities.SearchForMotion ||
        device.Capabilities.SearchForText
        );
    }

    /// <summary>
    /// Bidirectional audio is inferred from having at least one audio output.
    /// </summary>
    private bool SupportsBiDirectionalAudio(Device device)
    {
      return (device.Capabilities.AudioOutputs > 0);
    }

    /// <summary>
    /// Any point-of-sale mode other than Off counts as support.
    /// </summary>
    private bool SupportsPointOfSaleText(Device device)
    {
      return (device.Capabilities.PosMode != PosMode.Off);
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // Only an explicit Dispose call releases the designer components; the finalizer path skips
      // them.
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
      this.listView = new System.Windows.Forms.ListView();
      this.columnHeaderCapability = new System.Windows.Forms.ColumnHeader();
      this.columnHeaderSupported = new System.Windows.Forms.ColumnHeader();
      this.SuspendLayout();
      // 
      // dataGridViewTextBoxColumn1
      // 
      this.dataGridViewTextBoxColumn1.HeaderText = string.Empty;
      this.dataGridViewTextBoxColumn1.Name = string.Empty;
      this.dataGridViewTextBoxColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
      this.dataGridViewTextBoxColumn1.Width = 250;
      // 
      // dataGridViewTextBoxColumn2
      // 
      this.dataGridViewTextBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      this.dataGridViewTextBoxColumn2.HeaderText = string.Empty;
      this.dataGridViewTextBoxColumn2.Name = string.Empty;
      this.dataGridViewTextBoxColumn2.SortMode = DataGridViewColumnSortMode.NotSortable;
      // 
      // listView
      // 
      this.listView.BackColor = System.Drawing.Color.FromArgb(35, 41, 48);
      this.listView.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderCapability,
            this.columnHeaderSupported});
      this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
      this.listView.ForeColor = System.Drawing.Color.FromArgb(193, 202, 222);
      this.listView.FullRowSelect = true;
      this.listView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
      this.listView.Location = new System.Drawing.Point(0, 0);
      this.listView.MultiSelect = false;
      this.listView.Name = string.Empty;
      this.listView.Size = new System.Drawing.Size(618, 408);
      this.listView.TabIndex = 0;
      this.listView.UseCompatibleStateImageBehavior = false;
      this.listView.View = System.Windows.Forms.View.Details;
      // 
      // columnHeaderCapability
      // 
      this.columnHeaderCapability.Text = string.Empty;
      this.columnHeaderCapability.Width = 200;
      // 
      // columnHeaderSupported
      // 
      this.columnHeaderSupported.Text = string.Empty;
      this.columnHeaderSupported.Width = 200;
      // 
      // DeviceCapabilities
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.FromArgb(35, 41, 48);
      this.Controls.Add(this.listView);
      this.Name = string.Empty;
      this.Size = new System.Drawing.Size(618, 408);
      this.SizeChanged += new System.EventHandler(this.DeviceCapabilities_SizeChanged);
      this.ResumeLayout(false);

    }

    #endregion
  }
}
