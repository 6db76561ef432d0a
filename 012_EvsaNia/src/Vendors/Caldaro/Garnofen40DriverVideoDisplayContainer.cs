using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace EvsaNia.Vendors.Caldaro
{
    /// <summary>
    /// The panel in which the Garnofen40 driver shows one video: it holds the recorder's ActiveX
    /// player (the VWDisplay control), which can't be had here. The container keeps the player's
    /// state (stream URL, connection, playback rate, zoom window, position) and draws nothing; a
    /// screen capture is a blank picture of the panel's size. Return codes are the player's: 0 is
    /// success.
    /// </summary>
    public class Garnofen40DriverVideoDisplayContainer : UserControl
    {
        private DateTime _connectedAt;
        private float _position;

        public Garnofen40DriverVideoDisplayContainer(Video video)
        {
            Video = video;
            BackColor = Color.Black;
        }

        public Video Video { get; private set; }

        public string PlaybackUrl { get; private set; }
        public bool IsConnected { get; private set; }
        public float PlaybackRate { get; private set; } = 1.0f;
        public bool IsPaused { get; private set; }

        public int ZoomTop { get; set; }
        public int ZoomBottom { get; set; }
        public int ZoomLeft { get; set; }
        public int ZoomRight { get; set; }

        /// <summary>The time of the frame shown: the connect time plus the time played since.</summary>
        public DateTime StreamTime
        {
            get { return IsConnected ? _connectedAt.AddSeconds(_position) : DateTime.MinValue; }
        }

        public void Init()
        {
        }

        /// <summary>The player's local port for the stream (none here).</summary>
        public int GetPort()
        {
            return 0;
        }

        public int SetURL(string url)
        {
            PlaybackUrl = url;
            return 0;
        }

        public int Connect()
        {
            IsConnected = true;
            IsPaused = false;
            _connectedAt = DateTime.Now;
            _position = 0;
            return 0;
        }

        public int Disconnect()
        {
            IsConnected = false;
            return 0;
        }

        public int Playfile(string filePath)
        {
            SetURL(filePath);
            return Connect();
        }

        /// <summary>Seconds played since the stream started.</summary>
        public float GetTime()
        {
            return _position;
        }

        public int SeekTime(float seconds)
        {
            _position = Math.Max(0, _position + seconds);
            return 0;
        }

        public int SetPlayBackRate(float rate)
        {
            PlaybackRate = rate;
            IsPaused = false;
            return 0;
        }

        public int Pause()
        {
            IsPaused = true;
            return 0;
        }

        public int Resume()
        {
            IsPaused = false;
            return 0;
        }

        /// <summary>One frame in the direction of the playback rate.</summary>
        public int Step()
        {
            _position = Math.Max(0, _position + (PlaybackRate < 0 ? -0.04f : 0.04f));
            return 0;
        }

        public void RefreshDisplay(bool clear)
        {
            Invalidate();
        }

        /// <summary>Saves the shown picture (blank here) as path\fileName in JPEG.</summary>
        public int CaptureScreen(string path, string fileName)
        {
            using (var picture = new Bitmap(Math.Max(1, Width), Math.Max(1, Height)))
            {
                picture.Save(Path.Combine(path, fileName), ImageFormat.Jpeg);
            }
            return 0;
        }
    }
}
