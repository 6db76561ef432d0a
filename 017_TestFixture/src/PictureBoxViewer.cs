/*
 * Shows a camera's live picture by polling a still image over HTTP every 100 ms while the control
 * is visible and a camera is set. Setting Camera starts the timer, and each tick builds a channel
 * path from the camera number. GetHttpImage then requests that path from the owning device with
 * Digest or Basic credentials, and the returned bitmap replaces the background image. Visibility
 * changes stop and restart the timer.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using EvsaNia;

namespace TestFixture
{
    public class PictureBoxViewer : UserControl
    {
        private Timer _snapshotTimer;
        private Camera _camera;
        public Camera Camera
        {
            set
            {
                // Swapping cameras while polling only changes the target of the next tick.
                _camera = value;
                if (!_snapshotTimer.Enabled)
                    _snapshotTimer.Start();
            }
            get
            {
                return _camera;
            }
        }
        private System.ComponentModel.IContainer components;

        public PictureBoxViewer()
        {
            InitializeComponent();
            // This is a Windows Forms timer, so each tick and its synchronous HTTP request run on
            // the UI thread.
            _snapshotTimer = new Timer();
            _snapshotTimer.Interval = 100;
            _snapshotTimer.Tick += _snapshotTimer_Tick;
        }

        public void Stop()
        {
            _snapshotTimer.Stop();
        }

        private void _snapshotTimer_Tick(object sender, EventArgs e)
        {
            if (!this.Visible || _camera == null)
                return;

            DoGetSnapshot();
        }

        private void DoGetSnapshot()
        {
            int id = _camera.Number * 100 + 1; // Eg: 2 -> 201.
            string command = string.Format("/ISAPI/Streaming/channels/{0}/picture", id);

            Bitmap bitmap = GetHttpImage(_camera.Device, command, "", 5000);
            // The old image is disposed only after the new one is assigned, so the control never
            // paints a disposed bitmap. A null result clears the background.
            Image previous = this.BackgroundImage;
            this.BackgroundImage = bitmap;
            if (previous != null)
                previous.Dispose();
            this.BackgroundImageLayout = ImageLayout.Stretch;
        }

        private HttpWebRequest SetupHttpRequest(Device device, string postData, int timeout, string postOrPut, string url)
        {
            Uri uri = new Uri(url);
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);

            request.KeepAlive = true;
            request.Timeout = timeout;

            // Credentials are registered for the URL's authority under both schemes, so whichever
            // one the device challenges with is answered. With PreAuthenticate off, they are sent
            // only after that challenge.
            request.PreAuthenticate = false;
            string username = device.UserName;
            string password = device.Password;
            if (device.Capabilities.EncryptPassword)
            {
                username = EncodePassword(username);
                password = EncodePassword(password);
            }
            var credCache = new CredentialCache();
            credCache.Add(new Uri(uri.GetLeftPart(UriPartial.Authority)), "Digest",
                          new NetworkCredential(username, password));
            credCache.Add(new Uri(uri.GetLeftPart(UriPartial.Authority)), "Basic",
                          new NetworkCredential(username, password));
            request.Credentials = credCache;

            request.Proxy = WebRequest.GetSystemWebProxy();

            // Only a non-empty body switches the method to postOrPut and writes the body.
            // Otherwise the default GET applies.
            if (postData.Length > 0)
            {
                request.Method = postOrPut;
                byte[] byteArray = Encoding.UTF8.GetBytes(postData);
                request.ContentLength = byteArray.Length;
                request.ContentType = "application/x-www-form-urlencoded";
                Stream dataStream = request.GetRequestStream();
                dataStream.Write(byteArray, 0, byteArray.Length);
                dataStream.Close();
            }
            return request;
        }

        public Bitmap GetHttpImage(Device device, string command, string postData = "", int timeout = 5000, string postOrPut = "POST")
        {
            string message = string.Empty;

            string url = string.Empty;
            var address = device.Address;
            var port = device.Port;

            // Test for valid IP address.
            IPAddress ip;
            // Host names are rejected here, and null is returned without any request.
            if (!IPAddress.TryParse(address, out ip))
                return null;

            url = string.Format("http://{0}:{1}/{2}", address, device.HttpPort, command);
            HttpWebRequest request = SetupHttpRequest(device, postData, timeout, postOrPut, url);

            Bitmap bitmap;
            try
            {
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    // Copying the decoded bitmap frees it from the response stream, which the
                    // using blocks close.
                    using (Bitmap source = new Bitmap(response.GetResponseStream()))
                    {
                        bitmap = new Bitmap(source);
                    }
                }
            }
            catch (Exception e)
            {
                // A timeout, an HTTP error or an undecodable image is written to the console and
                // reported as null.
                Console.WriteLine(e.Message);
                return null;
            }

            return bitmap;
        }

        /// <summary>
        /// Builds a weighted sum of the character codes, scales and reduces it, prints it in
        /// decimal, then shifts each digit by an amount chosen by its range. Empty input returns
        /// empty.
        /// </summary>
        private string EncodePassword(string value)
        {
            StringBuilder builder = new StringBuilder();
            int length = value.Length;
            if (length == 0)
                return string.Empty;

            long k = 0;
            for (int i = 0; i < length; i++)
            {
                // Because ^ binds looser than * and +, each step adds (code × (i + 1)) XOR (i +
                // 1). For 'a' at i = 0 that is 97 XOR 1 = 96.
                k += value[i] * (i + 1) ^ i + 1;
            }

            long m = 1751873395;
            // The modulo keeps n below 4294967296, so s has at most ten digits.
            long n = k * m % 4294967296;

            string s = string.Format("{0}", n);
            int w = 0;

            for (int i = 0; i < s.Length; i++)
            {
                // Digit ranges 0–2, 3–4, 5–6 and 7–8 each add a different character code, while 9
                // passes unchanged. The result goes through ASCII as one byte.
                if (s[i] < "3"[0])
                    w = s[i] + "B"[0];
                else if (s[i] < "5"[0])
                    w = s[i] + "/"[0];
                else if (s[i] < "7"[0])
                    w = s[i] + ">"[0];
                else if (s[i] < "9"[0])
                    w = s[i] + "!"[0];
                else
                    w = s[i];

                builder.Append(Encoding.ASCII.GetChars(new byte[] { (byte)w })[0]);
            }
            return builder.ToString();
        }

        private void PictureBoxViewer_VisibleChanged(object sender, EventArgs e)
        {
            // Becoming visible restarts polling even without a camera, in which case ticks return
            // early.
            if (!this.Visible)
            {
                _snapshotTimer.Stop();
                return;
            }

            if (!_snapshotTimer.Enabled)
                _snapshotTimer.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PictureBoxViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DoubleBuffered = true;
            this.Name = "PictureBoxViewer";
            this.VisibleChanged += new System.EventHandler(this.PictureBoxViewer_VisibleChanged);
            this.ResumeLayout(false);

        }
    }
}
