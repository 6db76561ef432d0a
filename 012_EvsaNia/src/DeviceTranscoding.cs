/*
 * Shows a modal dialog where the user picks a resolution, bitrate and frame rate, and records each
 * choice in a shared Transcode object. Each constructor builds the controls, localizes their text
 * and then fills the three combo boxes. One source is a streaming channel's comma-separated option
 * strings, where the keys are list positions. The other is a shared settings list, where the keys
 * are assigned codes. Each combo's SelectedIndexChanged handler copies the chosen pair's text and
 * key into _transcode. SetDefaultValues needs the three lists to be filled already, and it
 * preselects the entries that match a saved Transcode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using EvsaNia.Vendors.Hikvision.Capabilities;
using FenvoBex.TruNav.CommonUi;
using static EvsaNia.CoordinatorText;

namespace EvsaNia
{
    public class DeviceTranscoding : NavModalForm
    {
        /// <summary>
        /// Returns the same instance that the selection handlers change, so callers read the result
        /// from it after the dialog closes.
        /// </summary>
        public Transcode Transcode => _transcode;
        private Transcode _transcode = new Transcode();

        /// <summary>
        /// Fills the choices from the channel's reported video options. InitializeComponent must
        /// run first because the later steps write to the controls it creates.
        /// </summary>
        public DeviceTranscoding( StreamingChannel streamingChannel )
        {
            InitializeComponent( );

            LocalizeControls( );

            PopulateDeviceTranscodingSettings( streamingChannel );
        }

        /// <summary>
        /// Fills the choices from TranscodeDataSettings instead of from a device channel.
        /// </summary>
        public DeviceTranscoding( )
        {
            InitializeComponent( );

            LocalizeControls( );

            PopulateDeviceTranscodingSettings( );
        }

        private void LocalizeControls( )
        {
            labelDeviceBitRate.Text = GetText( TextId.HikvisionDeviceRecordingVstreamLabelBitrate );
            labelDeviceFrameRate.Text = GetText( TextId.HikvisionDeviceRecordingVstreamLabelFramerate );
            labelDeviceTranscodingResolution.Text = GetText( TextId.CommonLabelResolution );

            buttonOk.Text = GetText( TextId.CommonButtonOk );
            buttonCancel.Text = GetText( TextId.CommonButtonCancel );

            Text = GetText( TextId.Form_Transcode_Title );
        }

        private void PopulateDeviceTranscodingSettings(
            StreamingChannel streamingChannel
        )
        {
            // Each list comes from splitting its option string on commas. Widths and heights are
            // matched by position, so heights needs at least as many entries as widths or the
            // indexer below throws.
            List<string> widths = streamingChannel.Video.videoResolutionWidth.opt.Split( ',' ).ToList( );
            List<string> heights = streamingChannel.Video.videoResolutionHeight.opt.Split( ',' ).ToList( );
            List<string> bitrates = streamingChannel.Video.vbrUpperCap.opt.Split( ',' ).ToList( );
            List<string> frameRates = streamingChannel.Video.maxFrameRate.opt.Split( ',' ).ToList( );

            ResolutionsDictionary = new List<KeyValuePair<int, string>>( );
            int count = 0;
            foreach ( string width in widths )
            {
                // For example, width "1920" and height "1080" give "1920*1080". The pair "0*0" is
                // shown as "Auto", and every key is the entry's position.
                var tmp = width + "*" + heights[ count ];
                ResolutionsDictionary.Add( new KeyValuePair<int, string>( count, tmp == "0*0" ? "Auto" : tmp ) );
                count++;
            }

            comboBoxResolution.DataSource = new BindingSource( ResolutionsDictionary, null );
            comboBoxResolution.DisplayMember = "Value";
            comboBoxResolution.ValueMember = "Key";
            // The combo is disabled when it has one choice or none. An empty list leaves it with
            // no selection.
            comboBoxResolution.Enabled = ( comboBoxResolution.Items.Count > 1 );
            if ( comboBoxResolution.Items.Count > 0 )
            {
                comboBoxResolution.SelectedIndex = 0;
            }
            count = 0;
            BitRatesDictionary = new List<KeyValuePair<int, string>>( );
            foreach ( string b in bitrates )
            {
                BitRatesDictionary.Add( new KeyValuePair<int, string>( count, b ) );
                count++;
            }
            
            comboBoxBitrate.DataSource = new BindingSource( BitRatesDictionary, null );
            comboBoxBitrate.DisplayMember = "Value";
            comboBoxBitrate.ValueMember = "Key";
            comboBoxBitrate.Enabled = ( comboBoxBitrate.Items.Count > 1 );

            if ( comboBoxBitrate.Items.Count > 0 )
            {
                comboBoxBitrate.SelectedIndex = 0;
            }
            count = 0;
            FrameRatesDictionary = new List<KeyValuePair<int, string>>( );
            foreach ( string x in frameRates )
            {
                // Values are in hundredths of fps, so "2500" becomes "25" and "1250" becomes "12.5".
                // A value of "0" stays "0", which is then shown as "Full Frame Rate".
                int hundredths;
                // Strings that don't parse as an integer fall back to having every "00" substring
                // removed.
                var tmp = int.TryParse( x, out hundredths ) ? ( hundredths / 100.0 ).ToString( CultureInfo.InvariantCulture ) : x.Replace( "00", string.Empty  );
                // After the conversion, a plain "0" is displayed as "Full Frame Rate".
                FrameRatesDictionary.Add( new KeyValuePair<int, string>( count, tmp == "0" ? "Full Frame Rate" : tmp) );
                count++;
            }
            comboBoxFrameRate.DataSource = new BindingSource( FrameRatesDictionary, null );
            comboBoxFrameRate.DisplayMember = "Value";
            comboBoxFrameRate.ValueMember = "Key";
            comboBoxFrameRate.Enabled = ( comboBoxFrameRate.Items.Count > 1 );

            if ( comboBoxFrameRate.Items.Count > 0 )
            {
                comboBoxFrameRate.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Here the keys are codes, not positions, and each list's codes are derived differently.
        /// </summary>
        private void PopulateDeviceTranscodingSettings()
        {
            List<string> Resolutions = TranscodeDataSettings.GetTranscodeSettings.Resolutions;
            List<string> bitrates = TranscodeDataSettings.GetTranscodeSettings.BitRates;
            List<string> FrameRates = TranscodeDataSettings.GetTranscodeSettings.FrameRates;

            ResolutionsDictionary = new List<KeyValuePair<int, string>>( );
            // Codes count down from 3, but only after non-"Auto" entries. An "Auto" entry
            // therefore shares its code with the next entry: Auto, R1, R2 get 3, 3, 2.
            int count = 3;
            foreach ( string res in Resolutions )
            {
                ResolutionsDictionary.Add( new KeyValuePair<int, string>( count, res ) );
                if ( !res.Contains( "Auto" ) )
                {
                    count--;
                }
            }

            comboBoxResolution.DataSource = new BindingSource( ResolutionsDictionary, null );
            comboBoxResolution.DisplayMember = "Value";
            comboBoxResolution.ValueMember = "Key";
            comboBoxResolution.Enabled = ( comboBoxResolution.Items.Count > 1 );
            if ( comboBoxResolution.Items.Count > 0 )
            {
                comboBoxResolution.SelectedIndex = 0;
            }
            // Bitrate codes count up from 2, so three bitrates get 2, 3 and 4.
            count = 2;
            BitRatesDictionary = new List<KeyValuePair<int, string>>( );
            foreach ( string b in bitrates )
            {
                BitRatesDictionary.Add( new KeyValuePair<int, string>( count, b ) );
                count++;
            }

            comboBoxBitrate.DataSource = new BindingSource( BitRatesDictionary, null );
            comboBoxBitrate.DisplayMember = "Value";
            comboBoxBitrate.ValueMember = "Key";
            comboBoxBitrate.Enabled = ( comboBoxBitrate.Items.Count > 1 );

            if ( comboBoxBitrate.Items.Count > 0 )
            {
                comboBoxBitrate.SelectedIndex = 0;
            }

            // count is not reset before this loop. Entries that come before a "Full Frame Rate"
            // entry continue from the value the bitrate loop left.
            FrameRatesDictionary = new List<KeyValuePair<int, string>>( );
            foreach ( string x in FrameRates )
            {
                // A "Full Frame Rate" entry gets code 0. The next entry sees count 1 and jumps to
                // 5, so Full Frame Rate, X, Y get 0, 5, 6.
                if ( x.Contains( "Full Frame Rate" ) )
                {
                    count = 0;
                }
                else
                {
                    if (count == 1)
                        count = 5;
                }
                FrameRatesDictionary.Add( new KeyValuePair<int, string>( count, x ) );
                count++;
            }
            comboBoxFrameRate.DataSource = new BindingSource( FrameRatesDictionary, null );
            comboBoxFrameRate.DisplayMember = "Value";
            comboBoxFrameRate.ValueMember = "Key";
            comboBoxFrameRate.Enabled = ( comboBoxFrameRate.Items.Count > 1 );

            if ( comboBoxFrameRate.Items.Count > 0 )
            {
                comboBoxFrameRate.SelectedIndex = 0;
            }
        }


        #region "Event Handlers"
        /// <summary>
        /// These three lists are the combo boxes' data sources. SetDefaultValues searches them to
        /// turn a saved value into a combo index.
        /// </summary>
        public List<KeyValuePair<int, string>> ResolutionsDictionary { get; set; }
        public List<KeyValuePair<int, string>> FrameRatesDictionary { get; set; }
        public List<KeyValuePair<int, string>> BitRatesDictionary { get; set; }

        /// <summary>
        /// Copies both the display text and the key of the selection. The guard skips the update
        /// while no item is selected.
        /// </summary>
        private void comboBoxResolution_SelectedIndexChanged( object sender, EventArgs e )
        {
            if ( comboBoxResolution.SelectedItem == null )
            {
                return;
            }
            var selectedItem = ( KeyValuePair<int, string> )comboBoxResolution.SelectedItem;
            _transcode.Resolution = selectedItem.Value;
            _transcode.ResolutionNumber = selectedItem.Key;
        }

        private void comboBoxBitrate_SelectedIndexChanged( object sender, EventArgs e )
        {
            if ( comboBoxBitrate.SelectedItem == null )
            {
                return;
            }
            var selectedItem = ( KeyValuePair<int, string> )comboBoxBitrate.SelectedItem;
            _transcode.BitRate = selectedItem.Value;
            _transcode.BitRateNumber = selectedItem.Key;
        }

        private void comboBoxFrameRate_SelectedIndexChanged( object sender, EventArgs e )
        {
            // Both SelectedValue and SelectedItem must be present before the selected item is cast
            // and copied.
            if ( comboBoxFrameRate.SelectedValue == null )
            {
                return;
            }

            if ( comboBoxFrameRate.SelectedItem == null )
            {
                return;
            }

            var selectedItem = ( KeyValuePair<int, string> )comboBoxFrameRate.SelectedItem;
            _transcode.FrameRate = selectedItem.Value;
            _transcode.FrameRateNumber = selectedItem.Key;
        }
        #endregion

        private void buttonOk_Click( object sender, EventArgs e )
        {
            // Setting DialogResult closes the modal form with OK. Cancel needs no handler because
            // the designer sets Cancel as that button's DialogResult.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Matches saved text against each list's display strings, using the same mappings that
        /// population applies. "0*0" becomes "Auto" and "0" becomes "Full Frame Rate".
        /// </summary>
        public void SetDefaultValues( Transcode transcode )
        {
            var targetRes = transcode.Resolution == "0*0" ? "Auto" : transcode.Resolution;
            // With no match, FirstOrDefault returns a default pair with a null value. IndexOf then
            // gives -1 and the combo is left with no selection. With duplicate values, the first
            // one wins.
            var ResolutionChosen = ResolutionsDictionary.FirstOrDefault( x => x.Value == targetRes );
            comboBoxResolution.SelectedIndex = ResolutionsDictionary.IndexOf( ResolutionChosen );

            var targetBitRate = transcode.BitRate;
            var bitRateChosen = BitRatesDictionary.FirstOrDefault( x => x.Value == targetBitRate );
            comboBoxBitrate.SelectedIndex = BitRatesDictionary.IndexOf( bitRateChosen );

            var tmpfps = transcode.FrameRate == "0" ? "Full Frame Rate" : transcode.FrameRate;
            var fpsRateChosen = FrameRatesDictionary.FirstOrDefault( x => x.Value == tmpfps );
            comboBoxFrameRate.SelectedIndex = FrameRatesDictionary.IndexOf( fpsRateChosen );
        }

        #region "Dispose"
        /// <summary>
        /// Disposes the designer container, which owns the error provider, before the base form.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose( );
            }
            base.Dispose( disposing );
        }
        #endregion

        #region "Windows Form Designer Generated Code"

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.labelDeviceFrameRate = new System.Windows.Forms.Label();
            this.labelDeviceBitRate = new System.Windows.Forms.Label();
            this.labelDeviceTranscodingResolution = new System.Windows.Forms.Label();
            this.comboBoxResolution = new FenvoBex.TruNav.CommonUi.RoundComboBox("acomboBoxResolution");
            this.comboBoxBitrate = new FenvoBex.TruNav.CommonUi.RoundComboBox("acomboBoxBitrate");
            this.comboBoxFrameRate = new FenvoBex.TruNav.CommonUi.RoundComboBox("acomboBoxFrameRate");
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonOk = new FenvoBex.TruNav.CommonUi.NavButton();
            this.buttonCancel = new FenvoBex.TruNav.CommonUi.NavButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // labelDeviceFrameRate
            // 
            this.labelDeviceFrameRate.Location = new System.Drawing.Point(2, 110);
            this.labelDeviceFrameRate.Name = "labelDeviceFrameRate";
            this.labelDeviceFrameRate.Size = new System.Drawing.Size(100, 23);
            this.labelDeviceFrameRate.TabIndex = 4;
            this.labelDeviceFrameRate.Text = "Frame Rate";
            this.labelDeviceFrameRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDeviceBitRate
            // 
            this.labelDeviceBitRate.Location = new System.Drawing.Point(2, 76);
            this.labelDeviceBitRate.Name = "labelDeviceBitRate";
            this.labelDeviceBitRate.Size = new System.Drawing.Size(100, 23);
            this.labelDeviceBitRate.TabIndex = 2;
            this.labelDeviceBitRate.Text = "BitRate";
            this.labelDeviceBitRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDeviceTranscodingResolution
            // 
            this.labelDeviceTranscodingResolution.Location = new System.Drawing.Point(2, 41);
            this.labelDeviceTranscodingResolution.Name = "labelDeviceTranscodingResolution";
            this.labelDeviceTranscodingResolution.Size = new System.Drawing.Size(100, 23);
            this.labelDeviceTranscodingResolution.TabIndex = 0;
            this.labelDeviceTranscodingResolution.Text = "Resolution";
            this.labelDeviceTranscodingResolution.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxResolution
            // 
            this.comboBoxResolution.BackColor = System.Drawing.Color.Transparent;
            this.comboBoxResolution.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.comboBoxResolution.DataSource = null;
            this.comboBoxResolution.DisplayMember = "";
            this.comboBoxResolution.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxResolution.DropDownHeight = 106;
            this.comboBoxResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxResolution.DropDownWidth = 156;
            this.comboBoxResolution.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxResolution.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(97)))), ((int)(((byte)(106)))));
            this.comboBoxResolution.FormattingEnabled = true;
            this.comboBoxResolution.IntegralHeight = true;
            this.comboBoxResolution.Location = new System.Drawing.Point(119, 41);
            this.comboBoxResolution.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxResolution.MaxDropDownItems = 8;
            this.comboBoxResolution.Name = "comboBoxResolution";
            this.comboBoxResolution.SelectedIndex = -1;
            this.comboBoxResolution.SelectedItem = null;
            this.comboBoxResolution.SelectedValue = null;
            this.comboBoxResolution.Size = new System.Drawing.Size(178, 25);
            this.comboBoxResolution.Sorted = false;
            this.comboBoxResolution.TabIndex = 5;
            this.comboBoxResolution.ValueMember = "";
            this.comboBoxResolution.SelectedIndexChanged += new System.EventHandler(this.comboBoxResolution_SelectedIndexChanged);
            // 
            // comboBoxBitrate
            // 
            this.comboBoxBitrate.BackColor = System.Drawing.Color.Transparent;
            this.comboBoxBitrate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.comboBoxBitrate.DataSource = null;
            this.comboBoxBitrate.DisplayMember = "";
            this.comboBoxBitrate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxBitrate.DropDownHeight = 106;
            this.comboBoxBitrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBitrate.DropDownWidth = 156;
            this.comboBoxBitrate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxBitrate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(97)))), ((int)(((byte)(106)))));
            this.comboBoxBitrate.FormattingEnabled = true;
            this.comboBoxBitrate.IntegralHeight = true;
            this.comboBoxBitrate.Location = new System.Drawing.Point(119, 76);
            this.comboBoxBitrate.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxBitrate.MaxDropDownItems = 8;
            this.comboBoxBitrate.Name = "comboBoxBitrate";
            this.comboBoxBitrate.SelectedIndex = -1;
            this.comboBoxBitrate.SelectedItem = null;
            this.comboBoxBitrate.SelectedValue = null;
            this.comboBoxBitrate.Size = new System.Drawing.Size(178, 25);
            this.comboBoxBitrate.Sorted = false;
            this.comboBoxBitrate.TabIndex = 6;
            this.comboBoxBitrate.ValueMember = "";
            this.comboBoxBitrate.SelectedIndexChanged += new System.EventHandler(this.comboBoxBitrate_SelectedIndexChanged);
            // 
            // comboBoxFrameRate
            // 
            this.comboBoxFrameRate.BackColor = System.Drawing.Color.Transparent;
            this.comboBoxFrameRate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.comboBoxFrameRate.DataSource = null;
            this.comboBoxFrameRate.DisplayMember = "";
            this.comboBoxFrameRate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxFrameRate.DropDownHeight = 106;
            this.comboBoxFrameRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFrameRate.DropDownWidth = 156;
            this.comboBoxFrameRate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxFrameRate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(97)))), ((int)(((byte)(106)))));
            this.comboBoxFrameRate.FormattingEnabled = true;
            this.comboBoxFrameRate.IntegralHeight = true;
            this.comboBoxFrameRate.Location = new System.Drawing.Point(119, 110);
            this.comboBoxFrameRate.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxFrameRate.MaxDropDownItems = 8;
            this.comboBoxFrameRate.Name = "comboBoxFrameRate";
            this.comboBoxFrameRate.SelectedIndex = -1;
            this.comboBoxFrameRate.SelectedItem = null;
            this.comboBoxFrameRate.SelectedValue = null;
            this.comboBoxFrameRate.Size = new System.Drawing.Size(178, 25);
            this.comboBoxFrameRate.Sorted = false;
            this.comboBoxFrameRate.TabIndex = 7;
            this.comboBoxFrameRate.ValueMember = "";
            this.comboBoxFrameRate.SelectedIndexChanged += new System.EventHandler(this.comboBoxFrameRate_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(300, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 23);
            this.label1.TabIndex = 8;
            this.label1.Text = "kbps";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(300, 112);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 23);
            this.label2.TabIndex = 9;
            this.label2.Text = "fps";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonOk
            // 
            this.buttonOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(41)))), ((int)(((byte)(48)))));
            this.buttonOk.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(97)))), ((int)(((byte)(106)))));
            this.buttonOk.ButtonImage = null;
            this.buttonOk.ButtonImageHover = null;
            this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.buttonOk.Location = new System.Drawing.Point(120, 149);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.OnHoverButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(184)))), ((int)(((byte)(0)))));
            this.buttonOk.OnHoverTextColor = System.Drawing.Color.White;
            this.buttonOk.Size = new System.Drawing.Size(53, 25);
            this.buttonOk.TabIndex = 15;
            this.buttonOk.Text = "OK";
            this.buttonOk.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(202)))), ((int)(((byte)(222)))));
            this.buttonOk.UseVisualStyleBackColor = false;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(41)))), ((int)(((byte)(48)))));
            this.buttonCancel.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(97)))), ((int)(((byte)(106)))));
            this.buttonCancel.ButtonImage = null;
            this.buttonCancel.ButtonImageHover = null;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.buttonCancel.Location = new System.Drawing.Point(179, 149);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.OnHoverButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(184)))), ((int)(((byte)(0)))));
            this.buttonCancel.OnHoverTextColor = System.Drawing.Color.White;
            this.buttonCancel.Size = new System.Drawing.Size(81, 25);
            this.buttonCancel.TabIndex = 16;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(202)))), ((int)(((byte)(222)))));
            this.buttonCancel.UseVisualStyleBackColor = false;
            // 
            // DeviceTranscoding
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(41)))), ((int)(((byte)(48)))));
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(373, 184);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBoxFrameRate);
            this.Controls.Add(this.comboBoxBitrate);
            this.Controls.Add(this.comboBoxResolution);
            this.Controls.Add(this.labelDeviceFrameRate);
            this.Controls.Add(this.labelDeviceBitRate);
            this.Controls.Add(this.labelDeviceTranscodingResolution);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(202)))), ((int)(((byte)(222)))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeviceTranscoding";
            this.Tag = "Details";
            this.Text = "Transcoding";
            this.Controls.SetChildIndex(this.labelDeviceTranscodingResolution, 0);
            this.Controls.SetChildIndex(this.labelDeviceBitRate, 0);
            this.Controls.SetChildIndex(this.labelDeviceFrameRate, 0);
            this.Controls.SetChildIndex(this.comboBoxResolution, 0);
            this.Controls.SetChildIndex(this.comboBoxBitrate, 0);
            this.Controls.SetChildIndex(this.comboBoxFrameRate, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.buttonOk, 0);
            this.Controls.SetChildIndex(this.buttonCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ErrorProvider errorProvider;
		private System.Windows.Forms.Label labelDeviceFrameRate;
		private System.Windows.Forms.Label labelDeviceBitRate;
		private System.Windows.Forms.Label labelDeviceTranscodingResolution;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		public RoundComboBox comboBoxFrameRate;
		public RoundComboBox comboBoxBitrate;
		public RoundComboBox comboBoxResolution;
		public NavButton buttonCancel;
		public NavButton buttonOk;
        #endregion
    }
}
