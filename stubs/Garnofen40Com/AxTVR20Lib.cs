// Stand-in for AxTVR20Lib.AxTvr20, the DordaLia TVR20 recorder's ActiveX player control. The control
// is not rebuilt: this plain control draws nothing, keeps the stream and display settings it is given,
// and saves a blank picture when asked for a snapshot.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace AxTVR20Lib
{
    public class AxTvr20 : Control, ISupportInitialize
    {
        /// <summary>Persisted ActiveX state from the form's resources; kept, never read.</summary>
        [Browsable(false)]
        public AxHost.State OcxState { get; set; }

        public string Address { get; private set; }
        public int Port { get; private set; }
        public string StreamId { get; private set; }
        public bool IsStreaming { get; private set; }
        public short DisplayMode { get; private set; }
        public short Volume { get; private set; }
        public int CovertMask { get; private set; }
        public short FitScreen { get; private set; }

        public void BeginInit() { }
        public void EndInit() { }

        public void LiveStream(string address, int port, string streamId, int channel, string cid)
        {
            Address = address;
            Port = port;
            StreamId = streamId;
            IsStreaming = true;
        }

        public void Logout() { IsStreaming = false; }

        /// <summary>Saves the shown picture (here a blank one) as a JPEG; 0: saved, -1: no stream.</summary>
        public int OnButtonJpgEx(int window, string filePath)
        {
            if (!IsStreaming)
            {
                return -1;
            }
            using (var blank = new Bitmap(352, 240))
            {
                blank.Save(filePath, ImageFormat.Jpeg);
            }
            return 0;
        }

        public void SetDisplayMode(short mode) { DisplayMode = mode; }
        public void SetCameraMap(short window, short camera) { }
        public void SetVolume(short volume) { Volume = volume; }
        public void SetCovertMask(int mask) { CovertMask = mask; }
        public void SetFitScreen(short fit) { FitScreen = fit; }
    }
}
