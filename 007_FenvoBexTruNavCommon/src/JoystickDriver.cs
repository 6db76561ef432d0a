/*
 * Connect makes one read of controller 0, remembers the Joystick it reports on and starts the poll
 * timer; each tick Poll reads again and raises events only for what changed since the previous
 * tick. The last button mask and the last scaled axes are the state shared between ticks. Dipose
 * stops the polling. A read that fails while polling raises JoystickDisconnected once, and the
 * timer keeps running, so a later good read raises JoystickConnected again.
 */
using System;
using System.Runtime.InteropServices;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Reads the first game controller through the system joystick API (winmm joyGetPosEx) every
    /// 50 ms on the UI thread (a Windows Forms timer, so handlers may touch controls) and turns its
    /// stick and buttons into PTZ and button events. Stick axes are scaled to a speed of -100..100
    /// around the centre with a dead zone; the buttons are numbered in the order of JoystickButton.
    /// Without a controller (or without the API) Connect returns false.
    /// </summary>
    public class JoystickDriver
    {
        public enum JoystickButton
        {
            Trigger, Enter, Shift, Live, Playback, Record, Snapshot, Stream, Pause, Rewind, Fwd,
            ZoomIn, ZoomOut, FocusNear, FocusFar, IrisOpen, IrisClose, DialUp, DialDn,
            Number0, Number1, Number2, Number3, Number4, Number5, Number6, Number7, Number8, Number9
        }

        public enum JoysticCustomCommand
        {
            None, FullScreen, LocalRecording, Logout, SnapShot, StreamSwitch
        }

        public delegate void JoystickHandler(Joystick sender);
        public delegate void JoystickButtonHandler(Joystick sender, JoystickButton button);
        public delegate void JoystickMoveHandler(Joystick sender, int xPos, int yPos, int zPos);
        public delegate void JoystickSpeedHandler(Joystick sender, int speed);

        public event JoystickButtonHandler ButtonPress;
        public event JoystickMoveHandler PtzMove;
        public event JoystickHandler PtzStop;
        public event JoystickSpeedHandler PtzZoom;
        public event JoystickSpeedHandler PtzRotation;
        public event JoystickSpeedHandler PtzRotationStopped;
        public event JoystickHandler JoystickConnected;
        public event JoystickHandler JoystickDisconnected;

        /// <summary>
        /// JoyId 0 is the first controller for joyGetPosEx; DeadZone is in the scaled speed units
        /// of -100..100.
        /// </summary>
        private const int JoyId = 0;
        private const int DeadZone = 10;
        private const int PollMilliseconds = 50;

        private Joystick _joystick;
        private System.Windows.Forms.Timer _pollTimer;
        private uint _lastButtons;
        /// <summary>
        /// The axes start at 0, the same value a centred stick scales to, so a stick at rest raises
        /// nothing on the first tick.
        /// </summary>
        private int _lastX, _lastY, _lastZ, _lastR;

        public bool Connect(Joystick joystick)
        {
            _joystick = joystick;
            JOYINFOEX info;
            if (!Read(out info))
            {
                joystick.IsConnected = false;
                return false;
            }
            joystick.IsConnected = true;
            // The count comes from the JoystickButton names (29), not from the device, and caps
            // the button loop in Poll.
            joystick.ButtonCount = Enum.GetValues(typeof(JoystickButton)).Length;
            joystick.Type = JoystickType.Other;
            // Seeding the mask here means buttons already held at connect time are not reported as
            // presses.
            _lastButtons = info.dwButtons;
            _pollTimer = new System.Windows.Forms.Timer { Interval = PollMilliseconds };
            _pollTimer.Tick += Poll;
            _pollTimer.Start();
            JoystickConnected?.Invoke(joystick);
            return true;
        }

        public void Dipose()
        {
            if (_pollTimer != null)
            {
                _pollTimer.Stop();
                _pollTimer.Dispose();
                _pollTimer = null;
            }
        }

        private void Poll(object sender, EventArgs e)
        {
            JOYINFOEX info;
            if (!Read(out info))
            {
                if (_joystick.IsConnected)
                {
                    _joystick.IsConnected = false;
                    JoystickDisconnected?.Invoke(_joystick);
                }
                return;
            }
            if (!_joystick.IsConnected)
            {
                _joystick.IsConnected = true;
                JoystickConnected?.Invoke(_joystick);
            }

            // Only bits that went from 0 to 1 count, so a held button fires once and a release
            // fires nothing; e.g. last 0b0101, now 0b0110 gives 0b0010, which is button 1, Enter.
            uint pressed = info.dwButtons & ~_lastButtons;
            _lastButtons = info.dwButtons;
            for (int i = 0; i < 32 && i < _joystick.ButtonCount; i++)
            {
                if ((pressed & (1u << i)) != 0)
                    ButtonPress?.Invoke(_joystick, (JoystickButton)i);
            }

            int x = Scale(info.dwXpos), y = Scale(info.dwYpos), z = Scale(info.dwZpos), r = Scale(info.dwRpos);
            // Moving the stick passes the current zoom axis along with x and y; x and y both
            // returning to the dead zone raise PtzStop instead.
            if (x != _lastX || y != _lastY)
            {
                if (x == 0 && y == 0) PtzStop?.Invoke(_joystick);
                else PtzMove?.Invoke(_joystick, x, y, z);
            }
            if (z != _lastZ)
            {
                // The zoom axis returning to 0 raises the same PtzStop as centring the stick.
                if (z == 0) PtzStop?.Invoke(_joystick);
                else PtzZoom?.Invoke(_joystick, z);
            }
            if (r != _lastR)
            {
                // r is 0 in this branch, so the stopped event always carries speed 0.
                if (r == 0) PtzRotationStopped?.Invoke(_joystick, r);
                else PtzRotation?.Invoke(_joystick, r);
            }
            // Stored only after all comparisons, so every check above compares against the
            // previous tick.
            _lastX = x; _lastY = y; _lastZ = z; _lastR = r;
        }

        /// <summary>Maps an axis 0..65535 to -100..100, with |speed| below the dead zone read as 0.</summary>
        private static int Scale(uint axis)
        {
            // E.g. axis 32767 gives 6553400 / 65535 = 99, minus 100 = -1, inside the dead zone, so
            // 0; axis 0 gives -100 and 65535 gives 100.
            int speed = (int)((long)axis * 200 / 65535) - 100;
            return Math.Abs(speed) < DeadZone ? 0 : speed;
        }

        private static bool Read(out JOYINFOEX info)
        {
            // dwSize tells the API which structure size it is filling; JOY_RETURNALL asks for
            // every position and button field.
            info = new JOYINFOEX { dwSize = (uint)Marshal.SizeOf(typeof(JOYINFOEX)), dwFlags = JOY_RETURNALL };
            try
            {
                // Any result other than 0 (no error) is taken as no controller present.
                return joyGetPosEx(JoyId, ref info) == 0;
            }
            catch (DllNotFoundException)
            {
                return false;
            }
            catch (EntryPointNotFoundException)
            {
                return false;
            }
        }

        private const uint JOY_RETURNALL = 0xFF;

        /// <summary>
        /// Thirteen sequential uints so the managed struct lines up field for field with the native
        /// one passed by ref.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct JOYINFOEX
        {
            public uint dwSize, dwFlags, dwXpos, dwYpos, dwZpos, dwRpos, dwUpos, dwVpos,
                dwButtons, dwButtonNumber, dwPOV, dwReserved1, dwReserved2;
        }

        [DllImport("winmm.dll")]
        private static extern int joyGetPosEx(int uJoyID, ref JOYINFOEX pji);
    }
}
