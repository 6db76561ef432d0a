/*
 * Translates joystick driver events into viewer actions: PTZ camera control, digital zoom and pan,
 * playback speed, tile selection, timeline scrolling and button commands. The constructor
 * subscribes handlers to the driver, and each handler reads the selected players from
 * Builder.CoordinatorViewer. The zoom, move and button handlers act only when exactly one player
 * is selected, while the rotation and stop handlers act on every selected player. Where PTZ is not
 * allowed, stick motion builds up in the digital move fields, and a 100 ms timer applies them to
 * the player held in the timer's Tag until a stop event clears them. Digit buttons build a preset
 * sequence that the Shift button consumes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    using StreamType = EvsaNia.StreamType;
  public class CoordinatorJoystick
  {
    #region Constructors
    /// <summary>
    /// Wires every driver event before any connection is made, so that events raised once Connect
    /// runs reach these handlers.
    /// </summary>
    public CoordinatorJoystick()
    {
      _joystickDriver = new JoystickDriver();
      _joystickDriver.ButtonPress += JoystickDriver_ButtonPress;
      _joystickDriver.PtzMove += JoystickDriver_PtzMove;
      _joystickDriver.PtzStop += JoystickDriver_PtzStop;
      _joystickDriver.PtzZoom += JoystickDriver_PtzZoom;
      _joystickDriver.PtzRotation += _joystickDriver_PtzRotation;
      _joystickDriver.PtzRotationStopped += _joystickDriver_PtzRotationStopped;
      _joystickDriver.JoystickConnected += JoystickDriver_JoystickConnected;
      _joystickDriver.JoystickDisconnected += JoystickDriver_JoystickDisconnected;
      _joystrick = new Joystick();
      _buttonSequence = new List<JoystickDriver.JoystickButton>();
      // The timer is only configured here. It starts on the first digital zoom or pan and is
      // stopped by a stop event or by a tick that finds no player in its Tag.
      _digitalZoomTimer = new System.Windows.Forms.Timer();
      _digitalZoomTimer.Tick += DigitalZoomTimer_Tick;
      _digitalZoomTimer.Interval = 100;
    }
    #endregion Constructors

    #region Methods

    /// <summary>
    /// Releasing the rotation control resumes playback on every selected player, undoing the speed
    /// change made while it was turned.
    /// </summary>
    private void _joystickDriver_PtzRotationStopped(Joystick sender, int speed)
    {
      var players = Builder.CoordinatorViewer.VideoPlayersSelected;
      if (players.Count == 0)
      {
        return;
      }
      foreach (var player in players)
      {
        Builder.CoordinatorHal.PlaybackResume(player.Video);
      }
    }

    /// <summary>
    /// A zero speed is ignored, so a rotation event at rest does not reach HandleRotation and reset
    /// the playback speed.
    /// </summary>
    private void _joystickDriver_PtzRotation(Joystick sender, int speed)
    {
      if (speed == 0)
      {
        return;
      }
      var players = Builder.CoordinatorViewer.VideoPlayersSelected;
      if (players.Count == 0)
      {
        return;
      }
      foreach (var player in players)
      {
        HandleRotation(speed, player);
      }
    }

    /// <summary>
    /// Runs every 100 ms. Zoom takes priority over panning, so accumulated X/Y motion waits while
    /// _digitalMoveZ is non-zero.
    /// </summary>
    private void DigitalZoomTimer_Tick(object sender, EventArgs e)
    {
      var player = (VideoPlayer)_digitalZoomTimer.Tag;
      if (player == null)
      {
        _digitalZoomTimer.Stop();
        return;
      }
      var center = new Point(player.Width / 2, player.Height / 2);
      // _digitalMoveZ is not cleared here, so each tick zooms by another step until PtzStop resets
      // it. For example, three ticks zoom in by 1.1 × 1.1 × 1.1 ≈ 1.33.
      if (_digitalMoveZ > 0)
      {
        player.DigitalZoom(1.1f, center);
      }
      else if (_digitalMoveZ < 0)
      {
        player.DigitalZoom(0.9f, center);
      }
      else if (_digitalMoveX != 0 || _digitalMoveY != 0)
      {
        // The accumulated pan is applied in one step and then cleared, so motion gathered between
        // ticks is used once.
        var size = new Size((int)_digitalMoveX, (int)_digitalMoveY);
        player.DigitalZoomMove(size);
        _digitalMoveX = 0;
        _digitalMoveY = 0;
      }
    }

    /// <summary>
    /// Returns false without a driver. Otherwise the driver's result for connecting the held
    /// Joystick instance is returned.
    /// </summary>
    public bool Connect()
    {
      if (_joystickDriver == null)
      {
        return false;
      }

      return _joystickDriver.Connect(_joystrick);
    }

    public void Dispose()
    {
      if (_joystickDriver == null)
      {
        return;
      }

      _joystickDriver.Dipose();
    }

    /// <summary>
    /// Both connection handlers copy the joystick's own IsConnected flag to the status bar rather
    /// than assuming the event's meaning.
    /// </summary>
    private void JoystickDriver_JoystickDisconnected(Joystick sender)
    {
      Builder.StatusBar.JoystickConnected = sender.IsConnected;
    }

    private void JoystickDriver_JoystickConnected(Joystick sender)
    {
      Builder.StatusBar.JoystickConnected = sender.IsConnected;
    }

    /// <summary>
    /// The magnitude of zoomSpeed is ignored. Only its sign picks the direction, and optical zoom
    /// always runs at the device's maximum PTZ speed.
    /// </summary>
    private void JoystickDriver_PtzZoom(Joystick sender, int zoomSpeed)
    {
      //
      // Get selected player
      //
      var players = Builder.CoordinatorViewer.VideoPlayersSelected;

      if (players.Count == 0)
      {
        return;
      }

      if (players.Count > 1)
      {
        return;
      }

      var player = players[0];

      // A camera the user may not steer falls back to digital zoom about the centre of the tile. A
      // zero speed then changes nothing, and the timer keeps its current state.
      if (!CanPerformPtz(player.Video.Camera))
      {
        if (zoomSpeed == 0)
        {
          return;
        }
        _digitalMoveZ = zoomSpeed > 0 ? 1 : -1;
        _digitalZoomTimer.Tag = player;
        if (!_digitalZoomTimer.Enabled)
        {
          _digitalZoomTimer.Start();
        }
        return;
      }

      var defaultSpeed = player.Video.Camera.Device.Capabilities.PtzSpeedMax;

      if (zoomSpeed > 0)
      {
        Builder.CoordinatorHal.PtzZoomIn(player.Video, defaultSpeed);
      }
      else if (zoomSpeed < 0)
      {
        Builder.CoordinatorHal.PtzZoomOut(player.Video, defaultSpeed);
      }
    }

    /// <summary>
    /// For each non-PTZ player the timer is stopped and every digital move is zeroed. The HAL stop
    /// is still sent for every selected player, and the duplicate filter is reset so the next stick
    /// move is sent even if it matches the last one.
    /// </summary>
    private void JoystickDriver_PtzStop(Joystick sender)
    {
      var players = Builder.CoordinatorViewer.VideoPlayersSelected;
      foreach (var player in players)
      {
        if (!CanPerformPtz(player.Video.Camera))
        {
          if (_digitalZoomTimer.Enabled)
          {
            _digitalZoomTimer.Stop();
          }
          _digitalMoveX = 0;
          _digitalMoveY = 0;
          _digitalMoveZ = 0;
        }
        Builder.CoordinatorHal.PtzStop(player.Video, DateTime.Now);
        ResetPreviousCoordinates();
      }
    }

    /// <summary>
    /// Stick axes arrive in the joystick range (−100..100). They are scaled to camera speeds, and
    /// repeats of the last sent triple are dropped before any action.
    /// </summary>
    private void JoystickDriver_PtzMove(Joystick sender, int xPos, int yPos, int zPos)
    {
      //
      // Get selected player
      //
      var players = Builder.CoordinatorViewer.VideoPlayersSelected;

      if (players.Count == 0)
      {

        return;
      }

      if (players.Count > 1)
      {

        return;
      }

      var player = players[0];

      // Each axis is scaled against the same camera's PtzSpeedMax. See MapRange for a worked
      // value.
      var xSpeed = MapRange(xPos, player.Video.Camera);
      var ySpeed = MapRange(yPos, player.Video.Camera);
      var zSpeed = MapRange(zPos, player.Video.Camera);

      if(IsDuplicatePtz(xSpeed, ySpeed, zSpeed))
      {
        return;
      }

      // A VideoView is always panned digitally. Unlike the non-PTZ branch, it does not return, so
      // the Ptz call below still runs for it when PTZ is permitted.
      if (player.Video is VideoView)
      {
        _digitalZoomTimer.Tag = player;
        // X is subtracted while Y is added, so the digital pan moves opposite to the stick's X
        // sign. The Z axis is not used for digital panning.
        _digitalMoveX -= xSpeed;
        _digitalMoveY += ySpeed;
        if (!_digitalZoomTimer.Enabled)
        {
          _digitalZoomTimer.Start();
        }
      }
      else if (!CanPerformPtz(player.Video.Camera))
      {
        _digitalZoomTimer.Tag = player;
        _digitalMoveX -= xSpeed;
        _digitalMoveY += ySpeed;
        if (!_digitalZoomTimer.Enabled)
        {
          _digitalZoomTimer.Start();
        }
        return;
      }

      if (CanPerformPtz(player.Video.Camera))
      {
        Builder.CoordinatorHal.Ptz(player.Video, xSpeed, ySpeed, zSpeed, DateTime.Now);
      }
    }

    /// <summary>
    /// Compares exactly with the last mapped speeds. Since MapRange rounds to whole numbers, small
    /// stick jitter inside one speed step produces no new command. A non-duplicate triple becomes
    /// the new reference.
    /// </summary>
    private bool IsDuplicatePtz(double xSpeed, double ySpeed, double zSpeed)
    {
      if (previousX == xSpeed && previousY == ySpeed && previousZ == zSpeed)
      {
        return true;
      }
      previousX = xSpeed;
      previousY = ySpeed;
      previousZ = zSpeed;
      return false;
    }

    /// <summary>
    /// 10000 serves as the "nothing sent yet" marker. After a stop, any next triple is sent unless
    /// a mapped speed equals exactly 10000.
    /// </summary>
    private void ResetPreviousCoordinates()
    {
      previousX = 10000;
      previousY = 10000;
      previousZ = 10000;
    }

    private void JoystickDriver_ButtonPress(Joystick sender, JoystickDriver.JoystickButton button)
    {
      // Dial buttons are handled before the selection check, because they move the selection or
      // the timeline and do not need a single selected tile.
      if (button == JoystickDriver.JoystickButton.DialUp || button == JoystickDriver.JoystickButton.DialDn)
      {
        HandleButtonDial(button);
        return;
      }

      //
      // Get selected player
      //
      var players = Builder.CoordinatorViewer.VideoPlayersSelected;

      if (players.Count == 0)
      {

        return;
      }

      if (players.Count > 1)
      {

        return;
      }

      var player = players[0];

      HandleButtonPress(button, player);
    }

    /// <summary>
    /// Negative speeds rewind and positive speeds fast-forward. A zero speed is already filtered by
    /// the caller.
    /// </summary>
    private void HandleRotation(int speed, VideoPlayer player)
    {
      if (speed < 0)
      {
        DoRewind(speed, player);
        return;
      }

      DoFastForward(speed, player);
    }

    /// <summary>
    /// The absolute speed is split into three bands. 1–32 gives index −1, 33–67 gives 0, and 68 or
    /// more gives 1, and each band then issues Rewind.
    /// </summary>
    private void DoRewind(int speed, VideoPlayer player)
    {
      if (speed < 0)
      {
        speed = Math.Abs(speed);
        if (speed > 0 && speed < 33)
        {
          player.Video.PlaybackSpeedIndex = -1;
          Builder.CoordinatorController.Rewind();
        }
        else if (speed >= 33 && speed <= 67)
        {
          player.Video.PlaybackSpeedIndex = 0;
          Builder.CoordinatorController.Rewind();
        }
        else if (speed > 67)
        {
          player.Video.PlaybackSpeedIndex = 1;
          Builder.CoordinatorController.Rewind();
        }
      }
    }

    /// <summary>
    /// Five bands: 1–17 gives −1, 18–38 gives 0, 39–62 gives 1, 63–87 gives 2, and over 87 also
    /// gives 2. For example, a speed of 50 sets index 1 and fast-forwards.
    /// </summary>
    private void DoFastForward(int speed, VideoPlayer player)
    {
      if (speed > 0)
      {
        if (speed > 0 && speed <= 17)
        {
          player.Video.PlaybackSpeedIndex = -1;
          Builder.CoordinatorController.FastForward();
        }
        else if (speed > 17 && speed <= 38)
        {
          player.Video.PlaybackSpeedIndex = 0;
          Builder.CoordinatorController.FastForward();
        }
        else if (speed > 38 && speed <= 62)
        {
          player.Video.PlaybackSpeedIndex = 1;
          Builder.CoordinatorController.FastForward();
        }
        else if (speed > 62 && speed <= 87)
        {
          player.Video.PlaybackSpeedIndex = 2;
          Builder.CoordinatorController.FastForward();
        }
        else if (speed > 87)
        {
          // Above 87 the index is capped at 2 and FastForward is called, except when the index is
          // already 3. Then the call returns and leaves it unchanged.
          if (player.Video.PlaybackSpeedIndex == 3)
          {
            return;
          }
          player.Video.PlaybackSpeedIndex = 2;
          Builder.CoordinatorController.FastForward();
        }
      }
    }

    /// <summary>
    /// Trigger, the digits and Shift form a preset sequence kept across calls in _buttonSequence.
    /// The other buttons act on the single selected player at once.
    /// </summary>
    private void HandleButtonPress(JoystickDriver.JoystickButton button, VideoPlayer player)
    {
      switch (button)
      {
        // Shift hands the collected sequence to the preset handler and clears it, whether or not a
        // preset call followed.
        case JoystickDriver.JoystickButton.Shift:
          HandleButtonPtzPreset(player.Video, _buttonSequence);
          _buttonSequence.Clear();
          break;

        // Trigger discards any earlier digits and starts a sequence. When it leads the list,
        // HandleButtonPtzPreset treats the sequence differently from digits alone.
        case JoystickDriver.JoystickButton.Trigger:
          _buttonSequence.Clear();
          _buttonSequence.Add(button);
          break;

        // Digits are appended without limit. A sequence with no leading Trigger, such as digits
        // left after the last Shift, is still used by the next Shift.
        case JoystickDriver.JoystickButton.Number0:
        case JoystickDriver.JoystickButton.Number1:
        case JoystickDriver.JoystickButton.Number2:
        case JoystickDriver.JoystickButton.Number3:
        case JoystickDriver.JoystickButton.Number4:
        case JoystickDriver.JoystickButton.Number5:
        case JoystickDriver.JoystickButton.Number6:
        case JoystickDriver.JoystickButton.Number7:
        case JoystickDriver.JoystickButton.Number8:
        case JoystickDriver.JoystickButton.Number9:
          _buttonSequence.Add(button);
          break;

        case JoystickDriver.JoystickButton.ZoomIn:
          HandlePtzZoomIn(player.Video);
          break;

        case JoystickDriver.JoystickButton.ZoomOut:
          HandlePtzZoomOut(player.Video);
          break;

        case JoystickDriver.JoystickButton.FocusNear:
          HandlePtzFocusNear(player.Video);
          break;

        case JoystickDriver.JoystickButton.FocusFar:
          HandlePtzFocusFar(player.Video);
          break;

        case JoystickDriver.JoystickButton.IrisOpen:
          HandlePtzIrisOpen(player.Video);
          break;

        case JoystickDriver.JoystickButton.IrisClose:
          HandlePtzIrisClose(player.Video);
          break;

        case JoystickDriver.JoystickButton.Enter:
          Builder.CoordinatorViewer.VideoPlayer_DoubleClicked(player);
          break;

        // Recording stops whenever it is active, but starts only on live video that is currently
        // streaming.
        case JoystickDriver.JoystickButton.Record:
          if (player.Video.IsLocalFileRecording)
          {
            Builder.CoordinatorController.LocalRecordingStop(player.Video);
          }
          else if (player.Video.IsLive && player.Video.State == VideoState.Streaming)
          {
            Builder.CoordinatorController.LocalRecordingStart(player.Video);
          }
          break;

        case JoystickDriver.JoystickButton.Stream:
          // The stream is switched unless the video is both live and recording locally. Primary
          // and Alternate swap with each press.
          if (!player.Video.IsLive || !player.Video.IsLocalFileRecording)
          {
            if (player.Video.StreamType == StreamType.Primary)
            {
              Builder.CoordinatorController.SwitchStream(StreamType.Alternate);
            }
            else
            {
              Builder.CoordinatorController.SwitchStream(StreamType.Primary);
            }
          }
          break;

        // The user setting decides the action. With bookmarks enabled, only live or playback video
        // gets a bookmark. Otherwise a snapshot is sent to the collector.
        case JoystickDriver.JoystickButton.Snapshot:
          {
            if (Builder.CoordinatorSettings.User.EnableJoystickBookmark)
            {
              if (player.Video.IsLive || player.Video.IsPlayback)
              {
                Builder.CoordinatorBookmarks.Bookmark_Add(player.Video);
              }
            }
            else
            {
              Builder.CoordinatorController.AddSnapshotToCollector(player);
            }
          }
          break;

        case JoystickDriver.JoystickButton.Rewind:
          if (player.Video.IsPlayback)
          {
            Builder.CoordinatorController.Rewind();
          }
          break;

        // Toggles between Play and Pause based on the selected video's current paused state.
        case JoystickDriver.JoystickButton.Pause:
          if (player.Video.IsPaused)
          {
            Builder.CoordinatorController.Play();
          }
          else
          {
            Builder.CoordinatorController.Pause();
          }
          break;

        case JoystickDriver.JoystickButton.Fwd:
          if (player.Video.IsPlayback)
          {
            Builder.CoordinatorController.FastForward();
          }
          break;

        // Local recording blocks the switch and shows a message. For the UT642 type the button
        // toggles live and playback based on the first selected player. Other types go to playback
        // at the timeline centre when one tile is maximized, or switch the selected tiles
        // otherwise.
        case JoystickDriver.JoystickButton.Playback:
          {
            if (player.Video.IsLocalFileRecording)
            {

              System.Windows.Forms.MessageBox.Show(CoordinatorText.GetText(TextId.GetJoystickCommandError), CoordinatorText.GetText(TextId.GoToLive));
            }
            else if (_joystrick.Type == JoystickType.UT642)
            {

              var players = Builder.CoordinatorViewer.VideoPlayersSelected;
              if (players.Count == 0)
              {
                return;
              }
              var isLive = players[0].Video.IsLive;
              if (!isLive)
              {
                Builder.CoordinatorController.SwitchToLiveForSelectedTiles();
              }
              else
              {
                Builder.CoordinatorController.SwitchToPlaybackForSelectedTiles();
              }
            }
            else
            {
              if (Builder.CoordinatorViewer.TabbedViewer.ActiveViewer.IsSingleTileMaximized)
              {
                Builder.CoordinatorController.Playback(Builder.CoordinatorController.TimelineCenter);
                Builder.CoordinatorController.ShowTimeLineLabel(false);
              }
              else
              {
                Builder.CoordinatorController.SwitchToPlaybackForSelectedTiles();
              }
            }
          }
          break;

        case JoystickDriver.JoystickButton.Live:
          Builder.CoordinatorController.SwitchToLiveForSelectedTiles();
          break;
      }
    }

    /// <summary>
    /// A maximized single tile turns the dial into timeline scrolling. With several tiles, the dial
    /// moves the selection.
    /// </summary>
    private void HandleButtonDial(JoystickDriver.JoystickButton button)
    {
      if (Builder.CoordinatorViewer.TabbedViewer.ActiveViewer.IsSingleTileMaximized)
      {
        HandleMoveTimeline(button);
        return;
      }
      HandlePlayerSelection(button);
    }

    /// <summary>
    /// Steps the selection through the active viewer's players with wrap-around. For example, with
    /// 4 players and index 0 selected, DialUp selects index 3. With none selected, the search falls
    /// back to index 0. One or zero players leave nothing to move.
    /// </summary>
    private void HandlePlayerSelection(JoystickDriver.JoystickButton button)
    {
      var players = Builder.CoordinatorViewer.TabbedViewer.ActiveViewer.VideoPlayers;
      if (players.Count <= 1)
      {
        return;
      }
      var index = 0;
      for (int i = 0; i < players.Count; i++)
      {
        if (players[i].IsSelected)
        {
          index = i;
          break;
        }
      }
      if (button == JoystickDriver.JoystickButton.DialUp)
      {
        if (index == 0)
        {
          index = players.Count - 1;
        }
        else
        {
          index--;
        }
      }
      else
      {
        if (index == players.Count - 1)
        {
          index = 0;
        }
        else
        {
          index++;
        }
      }
      Builder.CoordinatorViewer.VideoPlayerSelect(players[index]);
    }

    /// <summary>
    /// Shifts the visible timeline by a tenth of its span. For a 60-minute window that is 6
    /// minutes: DialUp moves it earlier and DialDn moves it later.
    /// </summary>
    private void HandleMoveTimeline(JoystickDriver.JoystickButton button)
    {
      var players = Builder.CoordinatorViewer.VideoPlayersSelected;
      if (players.Count == 0)
      {
        return;
      }
      if (players.Count > 1)
      {
        return;
      }
      var player = players[0];
      var startTime = Builder.CoordinatorController.TimelineVisibleStartTime;
      var endTime = Builder.CoordinatorController.TimelineVisibleEndTime;
      var span = endTime.Subtract(startTime);
      var increment = span.TotalMinutes / 10;
      if (button == JoystickDriver.JoystickButton.DialUp)
      {
        Builder.CoordinatorController.SetTimelineStartEndTimes(startTime.AddMinutes(-increment),
          endTime.AddMinutes(-increment));
        // When _isSelection is set, the timeline centre becomes the selection start on DialUp or
        // the selection end on DialDn.
        if (_isSelection)
        {
          Builder.CoordinatorController.SetTimelineSelectionStartTime(Builder.CoordinatorController.TimelineCenter);
        }
      }
      else if (button == JoystickDriver.JoystickButton.DialDn)
      {
        Builder.CoordinatorController.SetTimelineStartEndTimes(startTime.AddMinutes(increment),
          endTime.AddMinutes(increment));
        if (_isSelection)
        {
          Builder.CoordinatorController.SetTimelineSelectionEndTime(Builder.CoordinatorController.TimelineCenter);
        }
      }
      // The label is shown and the trackbar move is reported for both dial directions.
      Builder.CoordinatorController.ShowTimeLineLabel(true);
      Builder.CoordinatorController.TrackbarMoved();
    }

    /// <summary>
    /// Iris commands need PTZ permission but, unlike focus, no live check. They use the device's
    /// default speed rather than the maximum speed.
    /// </summary>
    private void HandlePtzIrisOpen(Video video)
    {
      if (!CanPerformPtz(video.Camera))
      {
        return;
      }

      var defaultSpeed = video.Camera.Device.Capabilities.PtzSpeedDefault;
      Builder.CoordinatorHal.PtzIrisEnlarge(video, defaultSpeed);
    }

    private void HandlePtzIrisClose(Video video)
    {
      if (!CanPerformPtz(video.Camera))
      {
        return;
      }

      var defaultSpeed = video.Camera.Device.Capabilities.PtzSpeedDefault;
      Builder.CoordinatorHal.PtzIrisShrink(video, defaultSpeed);
    }

    /// <summary>
    /// Focus applies only to live video that the user may steer, at the device's default speed.
    /// </summary>
    private void HandlePtzFocusNear(Video video)
    {
      if (!video.IsLive)
      {
        return;
      }

      if (!CanPerformPtz(video.Camera))
      {
        return;
      }

      var defaultSpeed = video.Camera.Device.Capabilities.PtzSpeedDefault;
      Builder.CoordinatorHal.PtzFocusNear(video, defaultSpeed);
    }

    private void HandlePtzFocusFar(Video video)
    {
      if (!video.IsLive)
      {
        return;
      }

      if (!CanPerformPtz(video.Camera))
      {
        return;
      }

      var defaultSpeed = video.Camera.Device.Capabilities.PtzSpeedDefault;
      Builder.CoordinatorHal.PtzFocusFar(video, defaultSpeed);
    }

    /// <summary>
    /// On live video this is an optical zoom. On playback the same button narrows the timeline
    /// duration instead, and it does nothing in other states.
    /// </summary>
    private void HandlePtzZoomIn(Video video)
    {
      if (video.IsLive)
      {
        if (!CanPerformPtz(video.Camera))
        {
          return;
        }

        var defaultSpeed = video.Camera.Device.Capabilities.PtzSpeedDefault;
        Builder.CoordinatorHal.PtzZoomIn(video, defaultSpeed);
      }
      else if (video.IsPlayback)
      {
        Builder.CoordinatorController.AdjustTimelineDuration(ZoomModeEnum.ZoomIn);
      }
    }

    private void HandlePtzZoomOut(Video video)
    {
      if (video.IsLive)
      {
        if (!CanPerformPtz(video.Camera))
        {
          return;
        }

        var defaultSpeed = video.Camera.Device.Capabilities.PtzSpeedDefault;
        Builder.CoordinatorHal.PtzZoomOut(video, defaultSpeed);
      }
      else if (video.IsPlayback)
      {

        Builder.CoordinatorController.AdjustTimelineDuration(ZoomModeEnum.ZoomOut);
      }
    }

    /// <summary>
    /// Builds a preset number from the digit buttons and sends it zero-based, as id − 1. A leading
    /// Trigger selects PtzPresetSet, while digits alone select PtzPresetGoto.
    /// </summary>
    private void HandleButtonPtzPreset(Video video, List<JoystickDriver.JoystickButton> buttonSequence)
    {
      if (!CanPerformPtz(video.Camera))
      {
        return;
      }

      if (buttonSequence.Count == 0)
      {
        return;
      }

      var goToPreset = false;
      if (buttonSequence[0] == JoystickDriver.JoystickButton.Trigger)
      {
        goToPreset = true;
      }
      var presetId = new System.Text.StringBuilder();
      foreach (JoystickDriver.JoystickButton number in buttonSequence)
      {
        if (number != JoystickDriver.JoystickButton.Trigger)
        {
          // Number9 appends localized text, and every other digit appends its enum integer value
          // plus one. The joined text must parse as an int or nothing is sent.
          if (number == JoystickDriver.JoystickButton.Number9)
          {
            presetId.Append(CoordinatorText.GetText(TextId.Misc9));
          }
          else
          {
            presetId.Append(((int)number + 1).ToString());
          }
        }
      }
      var id = -1;
      if (!int.TryParse(presetId.ToString(), out id))
      {
        return;
      }

      // Ids above the device's preset count are dropped. Zero or negative values are not checked
      // here.
      if (id > video.Camera.Device.Capabilities.PtzPresets)
      {
        return;
      }

      if (goToPreset)
      {
        Builder.CoordinatorHal.PtzPresetSet(video, id - 1);
      }
      else
      {
        Builder.CoordinatorHal.PtzPresetGoto(video, id - 1);
      }
    }

    /// <summary>
    /// Looks up a customized command bound to the button and does nothing if there is none. Unlike
    /// the Record button, local recording here starts on any live video without a streaming check.
    /// </summary>
    private void HandleCustomCommand(VideoPlayer player, JoystickDriver.JoystickButton button)
    {
      if (!_joystrick.CustumizeCommands.ContainsKey(button))
      {
        return;
      }
      var command = _joystrick.CustumizeCommands[button];
      switch (command)
      {
        case JoystickDriver.JoysticCustomCommand.SnapShot:
          Builder.CoordinatorController.AddSnapshotToCollector(player);
          break;
        case JoystickDriver.JoysticCustomCommand.Logout:
          Builder.CoordinatorLogin.Logout();
          break;
        case JoystickDriver.JoysticCustomCommand.FullScreen:
          Builder.CoordinatorViewer.VideoPlayer_DoubleClicked(player);
          break;
        case JoystickDriver.JoysticCustomCommand.LocalRecording:

          if (player.Video.IsLocalFileRecording)
          {
            Builder.CoordinatorController.LocalRecordingStop(player.Video);
          }
          else if (player.Video.IsLive)
          {
            Builder.CoordinatorController.LocalRecordingStart(player.Video);
          }
          break;
        case JoystickDriver.JoysticCustomCommand.StreamSwitch:
          if (player.Video.StreamType == StreamType.Primary)
          {
            Builder.CoordinatorController.SwitchStream(StreamType.Alternate);
          }
          else
          {
            Builder.CoordinatorController.SwitchStream(StreamType.Primary);
          }
          break;
      }
    }

    /// <summary>
    /// PTZ requires both the user's permission for this camera id and the camera's own PTZ flag.
    /// </summary>
    private bool CanPerformPtz(Camera camera)
    {
      if (!Builder.CoordinatorPermissions.CanUserPerformPtzAtCamera(camera.Id))
      {
        return false;
      }

      if (!camera.PtzEnabled)
      {
        return false;
      }

      return true;
    }

    /// <summary>
    /// Linearly scales −100..100 to −PtzSpeedMax..PtzSpeedMax and rounds. For example, with
    /// PtzSpeedMax 10 and x 50: −10 + (50 + 100) × 20 / 200 = 5. An x of 0 maps to 0.
    /// </summary>
    private double MapRange(int x, Camera camera)
    {
      double result = 0;
      double min = 0 - camera.Device.Capabilities.PtzSpeedMax;
      double max = camera.Device.Capabilities.PtzSpeedMax;
      result = min + (x - MIN_JOYSTICK_RANGE) * (max - min) / (MAX_JOYSTICK_RANGE - MIN_JOYSTICK_RANGE);
      return Math.Round(result, 0);
    }

    #endregion Methods

    #region Properties

    public bool IsConnected
    {
      get { return _joystrick.IsConnected; }
    }

    /// <summary>
    /// Maps the connected joystick type to display text and returns an empty string for any other
    /// type.
    /// </summary>
    public string JoystickModel
    {
      get
      {
        switch (_joystrick.Type)
        {
          case JoystickType.Pro2:
            return CoordinatorText.GetText(TextId.Logitech3DProDEV);

          case JoystickType.SSP5:
            return CoordinatorText.GetText(TextId.LogitechSpaceNavigator);

          case JoystickType.UT642:
            return CoordinatorText.GetText(TextId.UnisonTechnik);

          default:
            return string.Empty;
        }
      }
    }

    public JoystickType Type
    {
      get { return _joystrick.Type; }
    }

    #endregion Properties

    #region Private Fields

    /// <summary>
    /// The last speeds sent by JoystickDriver_PtzMove, used by IsDuplicatePtz. They start at the
    /// same 10000 marker that ResetPreviousCoordinates restores.
    /// </summary>
    private double previousX = 10000;
    private double previousY = 10000;
    private double previousZ = 10000;

    private JoystickDriver _joystickDriver;
    private Joystick _joystrick;
    /// <summary>
    /// Holds Trigger and digit presses between button events until Shift consumes them or Trigger
    /// restarts the list.
    /// </summary>
    private List<JoystickDriver.JoystickButton> _buttonSequence;
    private bool _isSelection;
    /// <summary>
    /// Digital pan is accumulated in X and Y until the next timer tick. Z holds only the sign of
    /// the digital zoom (−1, 0 or 1) and stays set until a stop event.
    /// </summary>
    private double _digitalMoveX;
    private double _digitalMoveY;
    private double _digitalMoveZ;
    private System.Windows.Forms.Timer _digitalZoomTimer;
    /// <summary>
    /// Bounds of the raw axis values that MapRange scales from.
    /// </summary>
    private const double MIN_JOYSTICK_RANGE = -100;
    private const double MAX_JOYSTICK_RANGE = 100;

    #endregion Private Fields
  }
}
