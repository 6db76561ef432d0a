using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvsaNia;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// One camera's row of the disk analysis window: a check box with the camera title and a
    /// TimelineTrackBar showing the recorded periods the analysis found. The check box decides
    /// whether the row counts among FormDiskAnalysisClient.SelectedTracks.
    /// </summary>
    public class DiskAnalysisTimelineControl : UserControl
    {
        public TimelineTrackBar TimelineTrackBar;
        private CheckBox checkBoxSelected;

        public DiskAnalysisTimelineControl(Camera camera)
        {
            Camera = camera;
            checkBoxSelected = new CheckBox { Dock = DockStyle.Left, Width = 170, Text = camera.Title, Checked = true };
            TimelineTrackBar = new TimelineTrackBar { Dock = DockStyle.Fill };
            Controls.Add(TimelineTrackBar);
            Controls.Add(checkBoxSelected);
            Height = 36;
            Dock = DockStyle.Top;
        }

        public Camera Camera { get; private set; }

        public bool IsSelected
        {
            get { return checkBoxSelected.Checked; }
            set { checkBoxSelected.Checked = value; }
        }

        public DateTime SelectionStartTime
        {
            get { return TimelineTrackBar.SelectionStartTime; }
        }

        public DateTime SelectionEndTime
        {
            get { return TimelineTrackBar.SelectionEndTime; }
        }

        public void SetResults(List<SearchResult> results)
        {
            var clips = new List<TrackClipTimeLine>();
            if (results != null)
            {
                foreach (SearchResult result in results)
                    clips.Add(new TrackClipTimeLine(result.Type, result.StartTime, result.EndTime));
            }
            TimelineTrackBar.TrackClipsSet(clips);
        }
    }
}
