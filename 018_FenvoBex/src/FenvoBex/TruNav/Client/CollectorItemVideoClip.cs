/*
 * Shows one exported clip as a collector item and keeps its time label in step with the clip's
 * range. Both constructors first build the time label and the shared context menu. The full
 * constructor then stores the range, fills the label, copies the stream flags from the video and
 * sets the estimated size. The StartTime and EndTime setters rewrite the label on every change,
 * and an end of DateTime.MinValue marks a range that has no end yet.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// A video clip in the collector: the clip's time range (shown under the title), the stream it
    /// was taken from (alternate stream, dewarp view) and the bookmarks exported with it. New clips
    /// show the export progress bar until their export task reports back.
    /// </summary>
    public class CollectorItemVideoClip : CollectorItem
    {
        protected Label labelTimeRange;
        private DateTime _startTime;
        private DateTime _endTime;

        /// <summary>
        /// Both times stay at their default, which equals DateTime.MinValue, and the label is not
        /// filled here; it stays empty until one of the setters runs.
        /// </summary>
        public CollectorItemVideoClip()
        {
            InitializeTimeRange();
        }

        public CollectorItemVideoClip(string title, Video video, Image thumbnail, DateTime startTime, DateTime endTime, long estimatedFileSize, bool isNewClip)
            : base(title, video, thumbnail)
        {
            // This must run before ShowTimeRange below, which writes to labelTimeRange and would
            // throw while the label is still null.
            InitializeTimeRange();
            _startTime = startTime;
            _endTime = endTime;
            ShowTimeRange();

            if (video != null)
            {
                IsAlternateStream = video.IsAlternateStream;
                // Dewarp settings are read only from a VideoView that reports a dewarp stream; any
                // other video leaves the dewarp properties at their defaults.
                var view = video as VideoView;
                if (view != null && view.IsDewarpStream)
                {
                    IsDewarpedStream = true;
                    DewarpMountingType = view.MountType;
                    DewarpDisplayType = view.DisplayType;
                    DewarpPosition = view.Position;
                }
            }
            FileSize = estimatedFileSize;
            SetVideoExportProgressBarVisibility(isNewClip);
        }

        public DateTime StartTime
        {
            get { return _startTime; }
            set
            {
                _startTime = value;
                ShowTimeRange();
            }
        }

        public DateTime EndTime
        {
            get { return _endTime; }
            set
            {
                _endTime = value;
                ShowTimeRange();
            }
        }

        public List<BookmarkInfo> Bookmarks { get; set; }
        public bool IsAlternateStream { get; set; }
        public bool IsDewarpedStream { get; set; }
        public DewarpMountType DewarpMountingType { get; set; }
        public DewarpDisplayType DewarpDisplayType { get; set; }
        public PointF DewarpPosition { get; set; }

        public override DateTime GetTimestamp()
        {
            return _startTime;
        }

        /// <summary>
        /// "start - end"; an end still unknown (DateTime.MinValue) is left out.
        /// </summary>
        protected void ShowTimeRange()
        {
            // For example, an end of 10:05:30 appends " - 10:05:30" after the formatted start,
            // using the culture's long time pattern, so the end's date is never shown.
            labelTimeRange.Text = _endTime == DateTime.MinValue
                ? GetFormattedDateTime(_startTime)
                : GetFormattedDateTime(_startTime) + " - " + _endTime.ToLongTimeString();
        }

        private void InitializeTimeRange()
        {
            labelTimeRange = new Label
                             {
                                 AutoSize = true,
                                 BackColor = Color.Transparent,
                                 ForeColor = Color.FromArgb(148, 164, 175),
                                 Location = new Point(95, 65),
                                 Name = "labelTimeRange"
                             };
            Controls.Add(labelTimeRange);
            // Index 0 puts the label at the front of the z-order, so the base item's own controls
            // do not cover it.
            Controls.SetChildIndex(labelTimeRange, 0);

            var contextMenu = new ContextMenuStrip();
            contextMenu.Items.Add(CoordinatorText.GetText(TextId.RenameText), null, (sender, e) =>
            {
                // Rename makes the title editable and moves the focus into it, so typing starts at
                // once.
                IsReadOnly = false;
                textBoxTitle.Focus();
            });
            contextMenu.Items.Add(CoordinatorText.GetText(TextId.ExportText), null, (sender, e) => FireExportItem(this));
            contextMenu.Items.Add(CoordinatorText.GetText(TextId.DeleteText), null, (sender, e) =>
            {
                // Deleting goes through the collector coordinator rather than this item, which
                // then re-enables its action buttons.
                Builder.CoordinatorCollector.RemoveItem(this);
                Builder.CoordinatorCollector.EnableActionButtons();
            });
            // One menu serves both the title box and the item itself, so right-clicking either of
            // them offers the same actions.
            textBoxTitle.ContextMenuStrip = contextMenu;
            ContextMenuStrip = contextMenu;
        }
    }
}
