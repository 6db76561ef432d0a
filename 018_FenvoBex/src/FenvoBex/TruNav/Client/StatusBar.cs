/*
 * Shows status texts in a docked row of labels, and keeps the CPU and memory figures current with
 * a one-second timer started in the constructor. Callers set Message or ErrorMessage, UserName,
 * ServerOnline and JoystickConnected. They must also call UpdateNumberOfRunningServices
 * themselves, because the timer refreshes only CPU and memory. Message and ErrorMessage share one
 * label, and its text colour is the only record of whether an error is showing. Clicks on the CPU
 * and user name labels are passed on as CpuClick and UserNameClick.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.ServiceProcess;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The main window's status bar: the last message (errors in red), the logged-in user, server
    /// and joystick state, the number of running services and the CPU and memory load, refreshed
    /// every second.
    /// </summary>
    public class StatusBar : UserControl
    {
        public delegate void UniversalHandler();

        /// <summary>
        /// The CPU load text was clicked.
        /// </summary>
        public event UniversalHandler CpuClick;

        /// <summary>
        /// The user name was clicked.
        /// </summary>
        public event UniversalHandler UserNameClick;

        /// <summary>
        /// ErrorMessage's getter compares the label colour against ErrorColor, so the message
        /// colour must be set only from these two fields.
        /// </summary>
        private static readonly Color NormalColor = Color.FromArgb(193, 202, 222);
        private static readonly Color ErrorColor = Color.FromArgb(255, 96, 96);

        private Label labelMessage;
        private Label labelUserName;
        private Label labelServer;
        private Label labelJoystick;
        private Label labelServices;
        private Label labelCpu;
        private Label labelMemory;
        private ToolTip toolTipBalloon;
        private Timer timerRefresh;
        private bool _serverOnline;
        private bool _joystickConnected;

        public StatusBar()
        {
            InitializeComponent();
            // The lambdas check for subscribers at click time, so handlers added after
            // construction are still called.
            labelCpu.Click += (sender, e) => { if (CpuClick != null) CpuClick(); };
            labelUserName.Click += (sender, e) => { if (UserNameClick != null) UserNameClick(); };
            timerRefresh.Tick += TimerRefresh_Tick;
            // The timer is started here, so ticks begin as soon as the window's message loop runs.
            timerRefresh.Start();
        }

        /// <summary>
        /// The message shown on the left; setting it clears an error.
        /// </summary>
        public string Message
        {
            get { return labelMessage.Text; }
            set
            {
                labelMessage.ForeColor = NormalColor;
                labelMessage.Text = value ?? string.Empty;
            }
        }

        /// <summary>
        /// An error message, shown in red until the next message.
        /// </summary>
        public string ErrorMessage
        {
            // Returns empty unless the colour is ErrorColor; for example, after ErrorMessage = "x"
            // and then Message = "y", it returns "".
            get { return labelMessage.ForeColor == ErrorColor ? labelMessage.Text : string.Empty; }
            set
            {
                labelMessage.ForeColor = ErrorColor;
                labelMessage.Text = value ?? string.Empty;
            }
        }

        public string UserName
        {
            get { return labelUserName.Text; }
            set { labelUserName.Text = value ?? string.Empty; }
        }

        public bool ServerOnline
        {
            get { return _serverOnline; }
            set
            {
                _serverOnline = value;
                // The text comes from CoordinatorText for the online or offline id, and offline is
                // drawn in ErrorColor.
                labelServer.Text = CoordinatorText.GetText(value ? TextId.StatusBar_ToolTipServerOnline : TextId.StatusBar_ToolTipServerOffline);
                labelServer.ForeColor = value ? NormalColor : ErrorColor;
            }
        }

        public bool JoystickConnected
        {
            get { return _joystickConnected; }
            set
            {
                _joystickConnected = value;
                // Only the visibility changes; the label keeps the fixed text set in
                // InitializeComponent.
                labelJoystick.Visible = value;
            }
        }

        /// <summary>
        /// Working set of this process in megabytes.
        /// </summary>
        public float CurrentMemoryUtilizationInMb
        {
            get
            {
                using (var process = Process.GetCurrentProcess())
                {
                    // Converts bytes to megabytes: 157286400 / 1048576 = 150. The using releases
                    // the Process object on every read, which means once a second from the timer.
                    return process.WorkingSet64 / (1024f * 1024f);
                }
            }
        }

        /// <summary>
        /// Shows a person's picture, name and a message in a balloon over the status bar.
        /// </summary>
        public void ShowBalloon(Image picture, string title, string message)
        {
            toolTipBalloon.ToolTipTitle = title;
            // The balloon appears 60 pixels above the message label's top-left corner and closes
            // after 5000 ms.
            toolTipBalloon.Show(message, labelMessage, 0, -60, 5000);
            if (picture != null)
            {
                // The 16x16 copy stays on the label after the balloon closes, since neither
                // Message nor ErrorMessage clears Image.
                labelMessage.Image = new Bitmap(picture, new Size(16, 16));
                labelMessage.ImageAlign = ContentAlignment.MiddleLeft;
            }
        }

        /// <summary>
        /// Counts the product's services (polling, notifications, scheduling) that are running.
        /// </summary>
        public void UpdateNumberOfRunningServices()
        {
            int running = 0;
            string[] names =
            {
                ServiceTypeEnum.DiagnosticsPollingService.ToString(),
                ServiceTypeEnum.NotificationProcessorService.ToString(),
                ServiceTypeEnum.LocalSchedulingService.ToString()
            };
            try
            {
                foreach (ServiceController service in ServiceController.GetServices())
                {
                    // A service counts only if its name exactly matches one of the three enum
                    // names and its status is Running; two running gives "2/3".
                    if (Array.IndexOf(names, service.ServiceName) >= 0 && service.Status == ServiceControllerStatus.Running)
                    {
                        running++;
                    }
                    // Each controller returned by GetServices is disposed right after it is
                    // checked.
                    service.Dispose();
                }
            }
            catch (Exception ex)
            {
                // No service manager here (not Windows): no services run.
                CoordinatorLogging.LogWarning(ex.Message);
            }
            // This runs after an exception too, and then shows the count reached so far over 3.
            labelServices.Text = string.Format("{0}/{1}", running, names.Length);
        }

        private void TimerRefresh_Tick(object sender, EventArgs e)
        {
            // When Builder.CpuMonitor is null, the CPU label keeps its previous text.
            if (Builder.CpuMonitor != null)
            {
                labelCpu.Text = string.Format("CPU {0}%", Builder.CpuMonitor.CpuLoad);
            }
            // "{0:0}" rounds to a whole number, so 150.6 shows as "151 MB".
            labelMemory.Text = string.Format("{0:0} MB", CurrentMemoryUtilizationInMb);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The timer and tooltip are not child controls, so they are disposed here; the
                // labels are in Controls and are disposed by base.Dispose.
                timerRefresh.Dispose();
                toolTipBalloon.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every label starts in NormalColor, with an ellipsis for text wider than the label. Width
        /// matters only for the right-docked labels, since the Fill label takes whatever space is
        /// left.
        /// </summary>
        private Label NewLabel(string name, DockStyle dock, int width)
        {
            var label = new Label();
            label.Name = name;
            label.Dock = dock;
            label.Width = width;
            label.AutoEllipsis = true;
            label.ForeColor = NormalColor;
            label.TextAlign = ContentAlignment.MiddleLeft;
            label.Padding = new Padding(4, 0, 4, 0);
            return label;
        }

        /// <summary>
        /// Docking runs in reverse order of Controls.Add. labelCpu, added last, takes the far
        /// right, and memory, services, joystick, server and user name line up to its left.
        /// labelMessage, added first with Fill, gets the remaining space.
        /// </summary>
        private void InitializeComponent()
        {
            labelMessage = NewLabel("labelMessage", DockStyle.Fill, 0);
            labelUserName = NewLabel("labelUserName", DockStyle.Right, 140);
            labelUserName.Cursor = Cursors.Hand;
            labelServer = NewLabel("labelServer", DockStyle.Right, 110);
            labelJoystick = NewLabel("labelJoystick", DockStyle.Right, 70);
            labelJoystick.Text = "Joystick";
            labelJoystick.Visible = false;
            labelServices = NewLabel("labelServices", DockStyle.Right, 50);
            labelCpu = NewLabel("labelCpu", DockStyle.Right, 80);
            labelCpu.Cursor = Cursors.Hand;
            labelMemory = NewLabel("labelMemory", DockStyle.Right, 80);
            toolTipBalloon = new ToolTip();
            toolTipBalloon.IsBalloon = true;
            timerRefresh = new Timer();
            timerRefresh.Interval = 1000;
            SuspendLayout();
            Controls.Add(labelMessage);
            Controls.Add(labelUserName);
            Controls.Add(labelServer);
            Controls.Add(labelJoystick);
            Controls.Add(labelServices);
            Controls.Add(labelMemory);
            Controls.Add(labelCpu);
            BackColor = Color.FromArgb(19, 25, 30);
            Font = new Font("Segoe UI", 8.25F);
            Height = 24;
            Name = "StatusBar";
            ResumeLayout(false);
        }
    }
}
