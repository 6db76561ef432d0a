/*
 * Draws a time window (_endTime minus _duration up to _endTime) across the control's width,
 * mapping times to pixels linearly with XAt and back with TimeAt. Each paint draws, in this order,
 * the clips in the lower half coloured by type, the grid ticks and labels, the selection, the
 * bookmarks, the play cursor and an optional centre line. While drawing the bookmarks it rebuilds
 * the _bookmarks hit rectangles that pointer tests read. Mouse down picks a drag mode, mouse move
 * applies it to the play time, the window or the selection, and mouse up raises the matching
 * event. Bookmarks are stored per camera, and next/previous walk a merged list ordered by
 * timestamp through _bookmarkCurrentIndex.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvsaNia;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The playback timeline: a window of time (StartTime..EndTime, Duration) with a time grid,
    /// the recorded clips, the bookmarks, an optional selection range and the play cursor.
    /// Mouse: drag the play cursor to seek (CursorMoved), drag elsewhere to pan the window
    /// (TrackbarMoved), shift+drag (or any drag when DrawSelectionCursor is on) to select a range
    /// (SelectionChanged), double-click to play from a time (TimelineDoubleClicked).
    /// </summary>
    public class TimelineTrackBar : Control
    {
        /// <summary>
        /// Handlers receive the time under a double-click.
        /// </summary>
        public delegate void DateTimeHandler(DateTime cursorTime);

        public event DateTimeHandler TimelineDoubleClicked;
        public event EventHandler SelectionChanged;
        public event EventHandler CursorMoved;
        public event EventHandler TrackbarMoved;

        /// <summary>
        /// The mode is chosen on mouse down and cleared on mouse up; None means no drag is in
        /// progress.
        /// </summary>
        private enum DragMode { None, Cursor, Pan, Selection }

        /// <summary>
        /// A mouse down within 4 pixels of the play cursor's x starts a cursor drag instead of a
        /// pan.
        /// </summary>
        private const int CursorHitWidth = 4;
        /// <summary>
        /// Each bookmark is drawn as an 8-pixel triangle whose point touches the top of the clip
        /// band.
        /// </summary>
        private const int BookmarkSize = 8;

        /// <summary>
        /// Each bookmark drawn and its hit area (read by TimelineControls for the pointer test).
        /// </summary>
        public Dictionary<BookmarkInfo, Rectangle> _bookmarks = new Dictionary<BookmarkInfo, Rectangle>();

        /// <summary>
        /// BookmarksSet replaces one camera's list as a whole; the lists of other cameras are kept.
        /// </summary>
        private readonly Dictionary<Camera, List<BookmarkInfo>> _bookmarksByCamera = new Dictionary<Camera, List<BookmarkInfo>>();
        /// <summary>
        /// The list holds a copy made in TrackClipsSet, so clearing it leaves the caller's list
        /// unchanged.
        /// </summary>
        private List<TrackClipTimeLine> _trackClips = new List<TrackClipTimeLine>();
        /// <summary>
        /// The window is stored as an end time plus a length, and StartTime is derived from them;
        /// the default is the hour up to the moment of construction.
        /// </summary>
        private DateTime _endTime = DateTime.Now;
        private TimeSpan _duration = TimeSpan.FromHours(1);
        /// <summary>
        /// MinValue, the default, means there is no play cursor; mouse down tests it before
        /// checking for a cursor hit.
        /// </summary>
        private DateTime _playTime;
        /// <summary>
        /// A MinValue start means no selection, and SelectionDuration then reports zero.
        /// </summary>
        private DateTime _selectionStartTime;
        private DateTime _selectionEndTime;
        /// <summary>
        /// -1 means there is no current bookmark, so next/previous search from the play time; every
        /// change to the bookmark set resets it because the merged order can shift.
        /// </summary>
        private int _bookmarkCurrentIndex = -1;
        private DragMode _dragMode;
        /// <summary>
        /// These values are captured on mouse down, so a pan is computed from the starting state
        /// and moves do not accumulate rounding.
        /// </summary>
        private Point _dragStart;
        private DateTime _dragStartEndTime;
        private DateTime _dragStartTime;
        /// <summary>
        /// This is updated on every mouse move, whether or not a drag is in progress.
        /// </summary>
        private DateTime _timeAtMousePosition;

        public TimelineTrackBar()
        {
            // Every x position scales with Width, so ResizeRedraw repaints on any resize, and
            // double buffering with user painting keeps the full redraw from flickering.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            BackgroundColor = Color.FromArgb(144, 164, 175);
            SelectionColor = Color.FromArgb(122, 184, 0);
            GridlineColor = Color.Black;
            IsBookmarkEnabled = true;
        }

        #region Properties

        public Color BackgroundColor { get; set; }
        public Color SelectionColor { get; set; }
        public Color GridlineColor { get; set; }
        public bool DrawCenterLine { get; set; }
        public bool DrawCursors { get; set; }
        public bool DrawSelectionCursor { get; set; }
        public bool IsMainTimeline { get; set; }
        /// <summary>
        /// This blocks mouse down, up and double-click; hover tracking in OnMouseMove still runs,
        /// but no drag can start.
        /// </summary>
        public bool MouseDisabled { get; set; }

        /// <summary>Bookmarks are drawn and hit-tested only while this is on.</summary>
        public bool IsBookmarkEnabled { get; set; }

        /// <summary>The time a bookmark added from the timeline is placed at.</summary>
        public DateTime BookMarkPosition { get; set; }

        /// <summary>The bookmark under the pointer, null when none.</summary>
        public BookmarkInfo CursorHitAreaBookMark { get; set; }

        public bool DraggingMouse
        {
            get { return _dragMode != DragMode.None; }
        }

        public DateTime TimeAtMousePosition
        {
            get { return _timeAtMousePosition; }
        }

        public TimeSpan Duration
        {
            get { return _duration; }
        }

        public DateTime EndTime
        {
            get { return _endTime; }
        }

        public DateTime StartTime
        {
            // With an end of 12:00 and a one-hour duration, StartTime is 11:00.
            get { return _endTime - _duration; }
        }

        public DateTime VisibleStartTime
        {
            get { return StartTime; }
        }

        public DateTime VisibleEndTime
        {
            get { return EndTime; }
        }

        public DateTime CenterTime
        {
            // This is StartTime plus half the duration: 11:00 plus 30 minutes is 11:30.
            get { return StartTime.AddTicks(_duration.Ticks / 2); }
            set
            {
                // MinValue is treated as no time, and the window stays where it is.
                if (value == DateTime.MinValue)
                    return;
                // The length is kept and only the end moves; a centre of 10:00 with a one-hour
                // duration gives an end of 10:30 and a start of 9:30.
                _endTime = value.AddTicks(_duration.Ticks / 2);
                Invalidate();
            }
        }

        public DateTime PlayTime
        {
            get { return _playTime; }
            set
            {
                // Setting the play time does not move the window; the cursor is drawn only while
                // it falls inside the window.
                _playTime = value;
                Invalidate();
            }
        }

        public DateTime SelectionStartTime
        {
            get { return _selectionStartTime; }
            set { _selectionStartTime = value; Invalidate(); }
        }

        public DateTime SelectionEndTime
        {
            get { return _selectionEndTime; }
            set { _selectionEndTime = value; Invalidate(); }
        }

        public TimeSpan SelectionDuration
        {
            get
            {
                // A missing start, or an end that is not after the start, counts as no selection.
                if (_selectionStartTime == DateTime.MinValue || _selectionEndTime <= _selectionStartTime)
                    return TimeSpan.Zero;
                return _selectionEndTime - _selectionStartTime;
            }
        }

        public int ClipsCount
        {
            get { return _trackClips.Count; }
        }

        #endregion

        #region Window and selection

        /// <summary>
        /// Shows the window of the given duration ending at endTime.
        /// </summary>
        public void SetWindowEndTime(TimeSpan duration, DateTime endTime)
        {
            // A zero or negative duration keeps the current length, but the end still moves.
            if (duration > TimeSpan.Zero)
                _duration = duration;
            _endTime = endTime;
            Invalidate();
        }

        public void SetVisibleRange(DateTime startTime, DateTime endTime)
        {
            // A reversed or empty range is ignored completely.
            if (endTime > startTime)
                SetWindowEndTime(endTime - startTime, endTime);
        }

        /// <summary>
        /// Centres the window on a time; with keepDuration (or a zero duration) the window keeps
        /// its length, otherwise it takes the given one.
        /// </summary>
        public void CenterTimeline(DateTime centerTime, TimeSpan duration, bool keepDuration)
        {
            // With keepDuration, or a duration that is not positive, only the centre moves.
            if (!keepDuration && duration > TimeSpan.Zero)
                _duration = duration;
            CenterTime = centerTime;
        }

        public void ClearSelectionRange()
        {
            _selectionStartTime = DateTime.MinValue;
            _selectionEndTime = DateTime.MinValue;
            Invalidate();
        }

        public void SetSelectionRange(DateTime startTime, DateTime endTime)
        {
            _selectionStartTime = startTime;
            _selectionEndTime = endTime;
            Invalidate();
        }

        public void SetSelectionStartTime(DateTime startTime)
        {
            _selectionStartTime = startTime;
            // The end is raised to the new start, so the range is never inverted; a start of 10:20
            // with an end of 10:10 becomes 10:20 to 10:20.
            if (_selectionEndTime < startTime)
                _selectionEndTime = startTime;
            Invalidate();
        }

        public void SetSelectionEndTime(DateTime endTime)
        {
            _selectionEndTime = endTime;
            // An unset start, or one later than the new end, is moved to the end, giving a
            // zero-length range.
            if (_selectionStartTime == DateTime.MinValue || _selectionStartTime > endTime)
                _selectionStartTime = endTime;
            Invalidate();
        }

        /// <summary>
        /// Moves the selection (keeping its length) so that it starts at the given time.
        /// </summary>
        public void SetSelectionStartAndEndTime(DateTime time)
        {
            // With no selection (zero length) the call does nothing.
            TimeSpan length = SelectionDuration;
            if (length == TimeSpan.Zero)
                return;
            SetSelectionRange(time, time + length);
        }

        /// <summary>
        /// Callers that move the window in code can raise the same event a mouse pan raises.
        /// </summary>
        public void FireTrackbarMoved()
        {
            if (TrackbarMoved != null)
                TrackbarMoved(this, EventArgs.Empty);
        }

        #endregion

        #region Clips and bookmarks

        public void TrackClipsSet(List<TrackClipTimeLine> trackClips)
        {
            // A null list is stored as an empty one.
            _trackClips = trackClips == null ? new List<TrackClipTimeLine>() : new List<TrackClipTimeLine>(trackClips);
            Invalidate();
        }

        public void TrackClipsClear()
        {
            _trackClips.Clear();
            Invalidate();
        }

        /// <summary>
        /// Shows these bookmarks for the camera (replacing the camera's earlier ones).
        /// </summary>
        public void BookmarksSet(Camera camera, List<BookmarkInfo> bookmarks, bool loadingFromFile)
        {
            if (camera == null)
                return;
            // The camera's entry is replaced with a copy of the list; a null list leaves the
            // camera with no bookmarks.
            _bookmarksByCamera[camera] = bookmarks == null ? new List<BookmarkInfo>() : new List<BookmarkInfo>(bookmarks);
            _bookmarkCurrentIndex = -1;
            Invalidate();
        }

        public void BookmarksClear()
        {
            _bookmarksByCamera.Clear();
            // The hit areas are cleared as well, so the pointer test finds nothing until the next
            // paint rebuilds them.
            _bookmarks.Clear();
            CursorHitAreaBookMark = null;
            _bookmarkCurrentIndex = -1;
            Invalidate();
        }

        public void BookmarksClear(Camera camera)
        {
            if (camera != null)
                _bookmarksByCamera.Remove(camera);
            CursorHitAreaBookMark = null;
            _bookmarkCurrentIndex = -1;
            Invalidate();
        }

        private List<BookmarkInfo> BookmarksOrdered()
        {
            // The list is rebuilt on each call by merging every camera's bookmarks and sorting
            // them by timestamp, so an index is only meaningful against an unchanged set.
            return _bookmarksByCamera.Values.SelectMany(list => list).OrderBy(b => b.Timestamp).ToList();
        }

        /// <summary>
        /// Makes the bookmark under the pointer the current one for next/previous.
        /// </summary>
        public void BookmarkCurrentSetIndex()
        {
            // If the hovered bookmark is not in the merged list, IndexOf gives -1 and
            // next/previous fall back to the play time.
            _bookmarkCurrentIndex = CursorHitAreaBookMark == null ? -1 : BookmarksOrdered().IndexOf(CursorHitAreaBookMark);
        }

        /// <summary>
        /// The bookmark after the current one (or after the play time), null at the end.
        /// </summary>
        public BookmarkInfo BookmarkNext()
        {
            List<BookmarkInfo> ordered = BookmarksOrdered();
            // With bookmarks at 10:00, 10:05 and 10:10, no current bookmark and a play time of
            // 10:03, FindIndex returns 1 (10:05); the next call, from index 1, returns 2 (10:10).
            int index = _bookmarkCurrentIndex >= 0 ? _bookmarkCurrentIndex + 1 : ordered.FindIndex(b => b.Timestamp > _playTime);
            // Past the end, null is returned and the current index stays as it was.
            if (index < 0 || index >= ordered.Count)
                return null;
            _bookmarkCurrentIndex = index;
            return ordered[index];
        }

        /// <summary>
        /// The bookmark before the current one (or before the play time), null at the start.
        /// </summary>
        public BookmarkInfo BookmarkPrevious()
        {
            List<BookmarkInfo> ordered = BookmarksOrdered();
            // With the same bookmarks and a play time of 10:03, FindLastIndex returns 0 (10:00);
            // from index 0 the next call gives -1 and returns null.
            int index = _bookmarkCurrentIndex >= 0 ? _bookmarkCurrentIndex - 1 : ordered.FindLastIndex(b => b.Timestamp < _playTime);
            if (index < 0 || index >= ordered.Count)
                return null;
            _bookmarkCurrentIndex = index;
            return ordered[index];
        }

        #endregion

        #region Coordinates

        private float XAt(DateTime time)
        {
            if (Width <= 0 || _duration.Ticks <= 0)
                return 0;
            // With a width of 600 and a one-hour window, a time 15 minutes after the start maps to
            // x 150; times outside the window give x below 0 or above Width.
            return (float)((time - StartTime).Ticks * (double)Width / _duration.Ticks);
        }

        private DateTime TimeAt(int x)
        {
            // A control with zero width maps every x to the window start.
            if (Width <= 0)
                return StartTime;
            // With a width of 600 and a one-hour window, x 300 maps to the start plus 30 minutes.
            return StartTime.AddTicks((long)(_duration.Ticks * (double)x / Width));
        }

        /// <summary>
        /// A grid step giving roughly one line per 80 pixels.
        /// </summary>
        private TimeSpan GridStep()
        {
            TimeSpan[] steps =
            {
                TimeSpan.FromSeconds(1), TimeSpan.FromSeconds(5), TimeSpan.FromSeconds(15), TimeSpan.FromSeconds(30),
                TimeSpan.FromMinutes(1), TimeSpan.FromMinutes(5), TimeSpan.FromMinutes(15), TimeSpan.FromMinutes(30),
                TimeSpan.FromHours(1), TimeSpan.FromHours(3), TimeSpan.FromHours(6), TimeSpan.FromHours(12),
                TimeSpan.FromDays(1), TimeSpan.FromDays(7)
            };
            // A one-hour window over 800 pixels gives 6 minutes per 80 pixels; 5 minutes is too
            // short, so the step chosen is 15 minutes.
            double wanted = _duration.Ticks * 80d / Math.Max(1, Width);
            foreach (TimeSpan step in steps)
            {
                if (step.Ticks >= wanted)
                    return step;
            }
            // When even 7 days is shorter than the wanted span, 7 days is used and the lines fall
            // closer than 80 pixels apart.
            return steps[steps.Length - 1];
        }

        private static Color ClipColor(SearchResultType type)
        {
            // The flag groups are checked in priority order, so a clip flagged both as an alarm
            // and as motion is drawn in the alarm colour.
            if ((type & (SearchResultType.Alarms | SearchResultType.IntrusionAlarms)) != 0)
                return Color.FromArgb(220, 60, 50);
            if ((type & (SearchResultType.Motion | SearchResultType.Vca | SearchResultType.SmartSearch)) != 0)
                return Color.FromArgb(240, 160, 30);
            if ((type & (SearchResultType.Protected | SearchResultType.Locked)) != 0)
                return Color.FromArgb(60, 120, 220);
            return Color.FromArgb(35, 41, 48);
        }

        #endregion

        #region Painting

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (var background = new SolidBrush(BackgroundColor))
                g.FillRectangle(background, ClientRectangle);

            // Clips fill the lower half; tick marks and bookmarks sit just above that boundary,
            // and labels are drawn at the top.
            int clipTop = Height / 2;
            foreach (TrackClipTimeLine clip in _trackClips)
            {
                // Clips wholly outside the window are skipped; clips partly inside are clamped to
                // 0..Width.
                if (clip.EndTime < StartTime || clip.StartTime > EndTime)
                    continue;
                float x1 = Math.Max(0, XAt(clip.StartTime));
                float x2 = Math.Min(Width, XAt(clip.EndTime));
                using (var brush = new SolidBrush(ClipColor(clip.Type)))
                    g.FillRectangle(brush, x1, clipTop, Math.Max(1, x2 - x1), Height - clipTop);
            }

            TimeSpan step = GridStep();
            // The first tick is rounded down to a multiple of the step; a start of 10:07:30 with a
            // 5-minute step gives 10:05:00, whose negative x is skipped below.
            DateTime tick = new DateTime(StartTime.Ticks - StartTime.Ticks % step.Ticks);
            using (var pen = new Pen(GridlineColor))
            using (var brush = new SolidBrush(ForeColor))
            {
                // The label format is chosen by step size: month and day from one day up, hours
                // and minutes from one minute up, and seconds below that.
                string format = step >= TimeSpan.FromDays(1) ? "MM-dd" : step >= TimeSpan.FromMinutes(1) ? "HH:mm" : "HH:mm:ss";
                for (; tick <= EndTime; tick += step)
                {
                    float x = XAt(tick);
                    if (x < 0)
                        continue;
                    g.DrawLine(pen, x, clipTop - 6, x, clipTop);
                    g.DrawString(tick.ToString(format), Font, brush, x + 2, 0);
                }
            }

            if (SelectionDuration > TimeSpan.Zero)
            {
                float x1 = XAt(_selectionStartTime);
                float x2 = XAt(_selectionEndTime);
                // An alpha of 90 makes the selection band translucent, so clips and grid lines
                // show through it.
                using (var brush = new SolidBrush(Color.FromArgb(90, SelectionColor)))
                    g.FillRectangle(brush, x1, 0, Math.Max(1, x2 - x1), Height);
                if (DrawCursors)
                {
                    using (var pen = new Pen(SelectionColor, 2))
                    {
                        g.DrawLine(pen, x1, 0, x1, Height);
                        g.DrawLine(pen, x2, 0, x2, Height);
                    }
                }
            }

            // The hit areas are rebuilt on every paint, so they always match the window just
            // drawn; bookmarks outside the window, or all of them while bookmarks are off, get no
            // area.
            _bookmarks.Clear();
            if (IsBookmarkEnabled)
            {
                foreach (BookmarkInfo bookmark in BookmarksOrdered())
                {
                    if (bookmark.Timestamp < StartTime || bookmark.Timestamp > EndTime)
                        continue;
                    var area = new Rectangle((int)XAt(bookmark.Timestamp) - BookmarkSize / 2, clipTop - BookmarkSize, BookmarkSize, BookmarkSize);
                    _bookmarks[bookmark] = area;
                    // The bookmark under the pointer is drawn white and the others gold.
                    g.FillPolygon(bookmark == CursorHitAreaBookMark ? Brushes.White : Brushes.Gold,
                        new[] { new Point(area.Left, area.Top), new Point(area.Right, area.Top), new Point(area.Left + area.Width / 2, area.Bottom) });
                }
            }

            // The play cursor is drawn after the clips, selection and bookmarks, so it appears on
            // top of them.
            if (_playTime >= StartTime && _playTime <= EndTime)
            {
                float x = XAt(_playTime);
                using (var pen = new Pen(Color.White, 2))
                    g.DrawLine(pen, x, 0, x, Height);
            }

            if (DrawCenterLine)
            {
                using (var pen = new Pen(Color.Yellow))
                    g.DrawLine(pen, Width / 2, 0, Width / 2, Height);
            }
            base.OnPaint(e);
        }

        #endregion

        #region Mouse

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (MouseDisabled || e.Button != MouseButtons.Left)
                return;

            // The press point, the window end and the time under the press are stored for the drag
            // that follows.
            _dragStart = e.Location;
            _dragStartEndTime = _endTime;
            _dragStartTime = TimeAt(e.X);
            // A hit on the play cursor comes first, then a selection (DrawSelectionCursor on or
            // Shift held), and anything else pans.
            if (_playTime != DateTime.MinValue && Math.Abs(XAt(_playTime) - e.X) <= CursorHitWidth)
                _dragMode = DragMode.Cursor;
            else if (DrawSelectionCursor || (ModifierKeys & Keys.Shift) == Keys.Shift)
                _dragMode = DragMode.Selection;
            else
                _dragMode = DragMode.Pan;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            _timeAtMousePosition = TimeAt(e.X);
            // The first hit rectangle that contains the pointer becomes the hovered bookmark; the
            // rectangles come from the last paint.
            CursorHitAreaBookMark = IsBookmarkEnabled ? _bookmarks.Where(b => b.Value.Contains(e.Location)).Select(b => b.Key).FirstOrDefault() : null;
            switch (_dragMode)
            {
                case DragMode.Cursor:
                    // The play time follows the pointer, but CursorMoved is raised only on mouse
                    // up.
                    _playTime = _timeAtMousePosition;
                    Invalidate();
                    break;
                case DragMode.Pan:
                    // Dragging right shows earlier times; with a width of 600 and a one-hour
                    // window, a 60-pixel drag moves the end 6 minutes back.
                    _endTime = _dragStartEndTime.AddTicks(-(long)(_duration.Ticks * (double)(e.X - _dragStart.X) / Math.Max(1, Width)));
                    Invalidate();
                    break;
                case DragMode.Selection:
                    DateTime time = _timeAtMousePosition;
                    // The bounds are ordered so that start is never after end, whichever way the
                    // drag goes.
                    SetSelectionRange(time < _dragStartTime ? time : _dragStartTime, time < _dragStartTime ? _dragStartTime : time);
                    break;
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            DragMode mode = _dragMode;
            // The mode is cleared before base.OnMouseUp, so MouseUp handlers already see
            // DraggingMouse as false.
            _dragMode = DragMode.None;
            base.OnMouseUp(e);
            if (MouseDisabled)
                return;

            switch (mode)
            {
                case DragMode.Cursor:
                    if (CursorMoved != null)
                        CursorMoved(this, EventArgs.Empty);
                    break;
                case DragMode.Pan:
                    // A click without horizontal movement raises no TrackbarMoved.
                    if (e.X != _dragStart.X)
                        FireTrackbarMoved();
                    break;
                case DragMode.Selection:
                    if (SelectionChanged != null)
                        SelectionChanged(this, EventArgs.Empty);
                    break;
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (MouseDisabled || e.Button != MouseButtons.Left)
                return;

            DateTime time = TimeAt(e.X);
            // The play cursor jumps to the clicked time before handlers are told, so they see it
            // already in place.
            _playTime = time;
            Invalidate();
            if (TimelineDoubleClicked != null)
                TimelineDoubleClicked(time);
        }

        #endregion
    }
}
