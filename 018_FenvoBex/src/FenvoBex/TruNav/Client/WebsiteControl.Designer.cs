using System;
using System.Drawing;
using System.Windows.Forms;

using FenvoBex.TruNav.Common;
using FenvoBex.TruNav.CommonUi;

namespace FenvoBex.TruNav.Client
{
    public class WebsiteControl : UserControl
    {
        public delegate void WebsiteHandler(WebsiteControl website);
        const int CaptionBarDefaultSize = 16;
        const int AnimationDefaultInterval = 10000;

        private Timer _animationTimer;
        private Website webSite;
        private AccessControlPanel accessPanel;
        private IntrusionPanel intrusionPanel;
        private NetworkSwitchDevice networkDevice;
        private CaptionBarMode _captionBarMode;
        private Color _borderColorSelected = NavColors.Limeade;
        private Color _borderColorUnselected = NavColors.Shark;
        private Color _labelColorSelected = NavColors.Shark;
        private Color _labelColorUnselected = NavColors.GullGray;
        private bool _isSelected;

        public WebsiteControl()
        {
            InitializeComponent();
            _animationTimer = new Timer();
            _animationTimer.Tick += _animationTimer_Tick;
            _animationTimer.Interval = AnimationDefaultInterval;
            webBrowser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(WebBrowser_DocumentCompleted);
            LocalizeControl();
            Win32.SetProcessWorkingSetSize(Win32.GetCurrentProcess(), -1, -1);
        }

        private void MemoryCleanupTimer_Tick(object sender, EventArgs e)
        {
            Win32.CleanMemory();
        }

        void LocalizeControl()
        {
            toolTip.SetToolTip(buttonWebpageNavigateBack.PictureBox, CoordinatorText.GetText(TextId.WebBrowserToolTipGoBack));
            toolTip.SetToolTip(buttonWebpageNavigateForward.PictureBox, CoordinatorText.GetText(TextId.WebBrowserToolTipNavigateForward));
            toolTip.SetToolTip(buttonWebpageRefresh.PictureBox, CoordinatorText.GetText(TextId.WebBrowserToolTipRefresh));
        }

        void WebBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            try
            {
                webBrowser.Document.DetachEventHandler("ondblclick", WebBrowser_DoubleClicked);
                webBrowser.Document.AttachEventHandler("ondblclick", WebBrowser_DoubleClicked);

                buttonWebpageNavigateBack.Visible = webBrowser.CanGoBack;
                buttonWebpageNavigateForward.Visible = webBrowser.CanGoForward;

                Win32.CleanMemory();
                if (networkDevice != null)
                {
                    webBrowser.ScriptErrorsSuppressed = false;
                    if (webSite.Url.Contains("/cgi-bin/cgi-fs30.exe"))
                        webBrowser.Refresh(WebBrowserRefreshOption.Completely);
                }
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(ex);
            }
        }

        void WebBrowser_DoubleClicked(object sender, EventArgs e)
        {
            FireDoubleClicked(this);
        }

        void _animationTimer_Tick(object sender, EventArgs e)
        {
            if (IsSelected)
            {
                _animationTimer.Stop();
            }
            else if (captionBar.Height == 0)
            {
                _animationTimer.Stop();
                _animationTimer.Interval = AnimationDefaultInterval;
            }
            else
            {
                _animationTimer.Interval = 10;
                captionBar.Height--;
            }
        }

        public Website Website
        {
            get { return webSite; }
            set
            {
                webSite = value;
                captionBar.Title = webSite.Title;
                webBrowser.ScriptErrorsSuppressed = false;
                if (string.IsNullOrEmpty(webSite.PostData))
                {
                    webBrowser.Navigate(webSite.Url);
                }
                else
                {
                    byte[] postDataBytes = System.Text.Encoding.UTF8.GetBytes(webSite.PostData);
                    webBrowser.Navigate(webSite.Url, string.Empty, postDataBytes, "Content-Type: application/x-www-form-urlencoded");
                }
            }
        }

        public AccessControlPanel AccessPanel
        {
            get { return accessPanel; }
            set { accessPanel = value;  }
        }

        public IntrusionPanel IntrusionPanel
        {
            get { return intrusionPanel; }
            set { intrusionPanel = value; }
        }

        public NetworkSwitchDevice NetworkSwitchPanel
        {
            get { return networkDevice; }
            set { networkDevice = value; }
        }

        public CaptionBarMode CaptionBarDisplayMode
        {
            get { return _captionBarMode; }
            set
            {
                _captionBarMode = value;
                UpdateCaptionBar();
            }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                _isSelected = value;
                if (value)
                {
                    captionBar.BackColor = BorderColorSelected;
                    captionBar.ForeColor = LabelColorSelected;
                }
                else
                {
                    captionBar.BackColor = BorderColorUnselected;
                    captionBar.ForeColor = LabelColorUnselected;
                }
                captionBar.ChangeCloseButton(value);
                UpdateCaptionBar();
            }
        }

        public Color BorderColorSelected
        {
            get { return _borderColorSelected; }
            set
            {
                _borderColorSelected = value;
                IsSelected = IsSelected;
            }
        }

        public Color BorderColorUnselected
        {
            get { return _borderColorUnselected; }
            set
            {
                _borderColorUnselected = value;
                IsSelected = IsSelected;
            }
        }

        public Color LabelColorSelected
        {
            get { return _labelColorSelected; }
            set
            {
                _labelColorSelected = value;
                IsSelected = IsSelected;
            }
        }

        public Color LabelColorUnselected
        {
            get { return _labelColorUnselected; }
            set
            {
                _labelColorUnselected = value;
                IsSelected = IsSelected;
            }
        }

        void UpdateCaptionBar()
        {
            switch (_captionBarMode)
            {
                case CaptionBarMode.AlwaysOn:
                    {
                        captionBar.SendToBack();
                        captionBar.Visible = true;
                        captionBar.Height = CaptionBarDefaultSize;
                    }
                    break;

                case CaptionBarMode.AlwaysOff:
                    {
                        if (IsSelected)
                            return;

                        captionBar.SendToBack();
                        captionBar.Visible = false;
                    }
                    break;

                case CaptionBarMode.AnimatedSlideOutAfterUnselect:
                    {
                        if (IsSelected)
                        {
                            captionBar.SendToBack();
                            captionBar.Visible = true;
                            if (captionBar.Height == 0)
                                captionBar.Height = CaptionBarDefaultSize;
                        }
                        else if (!_animationTimer.Enabled)
                            _animationTimer.Start();
                    }
                    break;
            }
        }

        public void Close()
        {
            GotoBlankPage();
            FireClosed(this);
        }

        public void GotoBlankPage()
        {
            if (webBrowser != null)
                webBrowser.Navigate(new Uri("about:blank"));
        }

        public event WebsiteHandler Closed;
        void FireClosed(WebsiteControl website)
        {
            if (Closed != null)
                Closed(website);
        }

        public event WebsiteHandler DoubleClicked;
        void FireDoubleClicked(WebsiteControl website)
        {
            if (DoubleClicked != null)
                DoubleClicked(website);
        }

        public event WebsiteHandler Clicked;
        void FireClicked(WebsiteControl website)
        {
            if (Clicked != null)
                Clicked(website);
        }

        public event WebsiteHandler CtrlClicked;
        void FireCtrlClicked(WebsiteControl website)
        {
            if (CtrlClicked != null)
                CtrlClicked(website);
        }

        private void CaptionBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                DoDragDrop(this,DragDropEffects.Move);
        }

        private void CaptionBar_DoubleClick(object sender, EventArgs e)
        {
            FireDoubleClicked(this);
        }

        private void PanelMain_Click(object sender, EventArgs e)
        {
            if (ModifierKeys == Keys.Control)
                FireCtrlClicked(this);
            else
                FireClicked(this);
        }

        private void buttonWebpageNavigateBack_Click(object sender, EventArgs e)
        {
            if ((!webBrowser.IsBusy) && webBrowser.CanGoBack)
            {
                webBrowser.GoBack();
            }
        }

        private void buttonWebpageNavigateForward_Click(object sender, EventArgs e)
        {
            if ((!webBrowser.IsBusy) && webBrowser.CanGoForward)
            {
                webBrowser.GoForward();
            }
        }

        private void buttonWebpageRefresh_Click(object sender, EventArgs e)
        {
            if (!webBrowser.IsBusy)
            {
                webBrowser.Refresh(WebBrowserRefreshOption.Completely);
            }
        }

        private void buttonPanel_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            FireDoubleClicked(this);
        }

        private void buttonPanel_MouseClick(object sender, MouseEventArgs e)
        {
            FireClicked(this);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (_animationTimer != null)
                _animationTimer.Stop();

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WebsiteControl));
            this.baseLayout = new System.Windows.Forms.TableLayoutPanel();
            this.buttonPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonWebpageNavigateBack = new FenvoBex.TruNav.CommonUi.NavBitmapButton();
            this.buttonWebpageNavigateForward = new FenvoBex.TruNav.CommonUi.NavBitmapButton();
            this.buttonWebpageRefresh = new FenvoBex.TruNav.CommonUi.NavBitmapButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.webBrowser = new FenvoBex.TruNav.Client.MyWebBrowser();
            this.captionBar = new FenvoBex.TruNav.Client.WebsiteCaptionBar();
            this.baseLayout.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // baseLayout
            // 
            this.baseLayout.ColumnCount = 1;
            this.baseLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.baseLayout.Controls.Add(this.webBrowser, 0, 1);
            this.baseLayout.Controls.Add(this.buttonPanel, 0, 0);
            this.baseLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.baseLayout.Location = new System.Drawing.Point(0, 20);
            this.baseLayout.Margin = new System.Windows.Forms.Padding(0);
            this.baseLayout.Name = "baseLayout";
            this.baseLayout.RowCount = 2;
            this.baseLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.baseLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.baseLayout.Size = new System.Drawing.Size(507, 359);
            this.baseLayout.TabIndex = 2;
            // 
            // buttonPanel
            // 
            this.buttonPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(41)))), ((int)(((byte)(48)))));
            this.buttonPanel.Controls.Add(this.buttonWebpageNavigateBack);
            this.buttonPanel.Controls.Add(this.buttonWebpageNavigateForward);
            this.buttonPanel.Controls.Add(this.buttonWebpageRefresh);
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonPanel.Location = new System.Drawing.Point(0, 0);
            this.buttonPanel.Margin = new System.Windows.Forms.Padding(0);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.buttonPanel.Size = new System.Drawing.Size(507, 25);
            this.buttonPanel.TabIndex = 2;
            this.buttonPanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.buttonPanel_MouseClick);
            this.buttonPanel.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.buttonPanel_MouseDoubleClick);
            // 
            // buttonWebpageNavigateBack
            // 
            this.buttonWebpageNavigateBack.BackColor = System.Drawing.Color.Transparent;
            this.buttonWebpageNavigateBack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonWebpageNavigateBack.HoverImageChange = true;
            this.buttonWebpageNavigateBack.Image = ((System.Drawing.Image)(resources.GetObject("buttonWebpageNavigateBack.Image")));
            this.buttonWebpageNavigateBack.Location = new System.Drawing.Point(2, 0);
            this.buttonWebpageNavigateBack.Margin = new System.Windows.Forms.Padding(0);
            this.buttonWebpageNavigateBack.MinimumSize = new System.Drawing.Size(10, 10);
            this.buttonWebpageNavigateBack.Name = "buttonWebpageNavigateBack";
            this.buttonWebpageNavigateBack.ShowDot = false;
            this.buttonWebpageNavigateBack.Size = new System.Drawing.Size(32, 25);
            this.buttonWebpageNavigateBack.TabIndex = 10;
            this.buttonWebpageNavigateBack.ToggleImage = ((System.Drawing.Image)(resources.GetObject("buttonWebpageNavigateBack.ToggleImage")));
            this.buttonWebpageNavigateBack.Visible = false;
            this.buttonWebpageNavigateBack.Click += new System.EventHandler(this.buttonWebpageNavigateBack_Click);
            // 
            // buttonWebpageNavigateForward
            // 
            this.buttonWebpageNavigateForward.BackColor = System.Drawing.Color.Transparent;
            this.buttonWebpageNavigateForward.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonWebpageNavigateForward.HoverImageChange = true;
            this.buttonWebpageNavigateForward.Image = ((System.Drawing.Image)(resources.GetObject("buttonWebpageNavigateForward.Image")));
            this.buttonWebpageNavigateForward.Location = new System.Drawing.Point(34, 0);
            this.buttonWebpageNavigateForward.Margin = new System.Windows.Forms.Padding(0);
            this.buttonWebpageNavigateForward.MinimumSize = new System.Drawing.Size(10, 10);
            this.buttonWebpageNavigateForward.Name = "buttonWebpageNavigateForward";
            this.buttonWebpageNavigateForward.ShowDot = false;
            this.buttonWebpageNavigateForward.Size = new System.Drawing.Size(32, 25);
            this.buttonWebpageNavigateForward.TabIndex = 11;
            this.buttonWebpageNavigateForward.ToggleImage = ((System.Drawing.Image)(resources.GetObject("buttonWebpageNavigateForward.ToggleImage")));
            this.buttonWebpageNavigateForward.Visible = false;
            this.buttonWebpageNavigateForward.Click += new System.EventHandler(this.buttonWebpageNavigateForward_Click);
            // 
            // buttonWebpageRefresh
            // 
            this.buttonWebpageRefresh.BackColor = System.Drawing.Color.Transparent;
            this.buttonWebpageRefresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonWebpageRefresh.HoverImageChange = true;
            this.buttonWebpageRefresh.Image = ((System.Drawing.Image)(resources.GetObject("buttonWebpageRefresh.Image")));
            this.buttonWebpageRefresh.Location = new System.Drawing.Point(66, 0);
            this.buttonWebpageRefresh.Margin = new System.Windows.Forms.Padding(0);
            this.buttonWebpageRefresh.MinimumSize = new System.Drawing.Size(10, 10);
            this.buttonWebpageRefresh.Name = "buttonWebpageRefresh";
            this.buttonWebpageRefresh.ShowDot = false;
            this.buttonWebpageRefresh.Size = new System.Drawing.Size(32, 25);
            this.buttonWebpageRefresh.TabIndex = 12;
            this.buttonWebpageRefresh.ToggleImage = ((System.Drawing.Image)(resources.GetObject("buttonWebpageRefresh.ToggleImage")));
            this.buttonWebpageRefresh.Click += new System.EventHandler(this.buttonWebpageRefresh_Click);
            // 
            // webBrowser
            // 
            this.webBrowser.AllowWebBrowserDrop = false;
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.Location = new System.Drawing.Point(0, 25);
            this.webBrowser.Margin = new System.Windows.Forms.Padding(0);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.ScriptErrorsSuppressed = true;
            this.webBrowser.Size = new System.Drawing.Size(507, 334);
            this.webBrowser.TabIndex = 1;
            this.webBrowser.Url = new System.Uri("http://localhost", System.UriKind.Absolute);
            // 
            // captionBar
            // 
            this.captionBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(41)))), ((int)(((byte)(48)))));
            this.captionBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.captionBar.Location = new System.Drawing.Point(0, 0);
            this.captionBar.Name = "captionBar";
            this.captionBar.Size = new System.Drawing.Size(507, 20);
            this.captionBar.TabIndex = 0;
            this.captionBar.Title = "WEB PAGE";
            this.captionBar.Closed += new FenvoBex.TruNav.Client.MapCaptionBar.UniversalHandler(this.Close);
            this.captionBar.Click += new System.EventHandler(this.PanelMain_Click);
            this.captionBar.DoubleClick += new System.EventHandler(this.CaptionBar_DoubleClick);
            this.captionBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CaptionBar_MouseMove);
            // 
            // WebsiteControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.baseLayout);
            this.Controls.Add(this.captionBar);
            this.Name = "WebsiteControl";
            this.Size = new System.Drawing.Size(507, 379);
            this.baseLayout.ResumeLayout(false);
            this.buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private MyWebBrowser webBrowser;
        private System.Windows.Forms.TableLayoutPanel baseLayout;
        private System.Windows.Forms.FlowLayoutPanel buttonPanel;
        public NavBitmapButton buttonWebpageNavigateBack;
        public NavBitmapButton buttonWebpageNavigateForward;
        public NavBitmapButton buttonWebpageRefresh;
        private System.Windows.Forms.ToolTip toolTip;
        private WebsiteCaptionBar captionBar;
    }
}
