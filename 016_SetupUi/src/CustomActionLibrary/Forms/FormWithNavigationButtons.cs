using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Windows.Forms;

namespace CustomActionLibrary
{
    /// <summary>
    /// Base of every wizard page of both setup programs. A page is never shown itself: FormMain
    /// takes its banner caption, its content panel and its navigation button panel, and the page's
    /// buttons report through the three events.
    /// </summary>
    public class FormWithNavigationButtons : Form
    {
        public delegate void UniversalHandler();

        /// <summary>
        /// These events are raised only by the click handlers. When no handler is attached, a click
        /// does nothing.
        /// </summary>
        public event UniversalHandler ButtonBackClicked;
        public event UniversalHandler ButtonNextClicked;
        public event UniversalHandler ButtonCancelClicked;

        protected Panel panelBanner;
        protected Label labelBanner;
        protected Panel panelContent;
        protected Panel panelNavigationButtons;
        protected Button buttonBack;
        protected Button buttonNext;
        protected Button buttonCancel;

        /// <summary>
        /// A field initializer runs before the constructor body, so every page looks up this text
        /// when it is constructed.
        /// </summary>
        protected string _applicationName = CoordinatorText.GetText(TextId.Common_ApplicationName);

        public FormWithNavigationButtons()
        {
            // InitializeComponent creates the buttons, so it must run before their texts are set,
            // or these lines throw NullReferenceException.
            InitializeComponent();
            buttonBack.Text = CoordinatorText.GetText(TextId.Common_ButtonBack);
            buttonNext.Text = CoordinatorText.GetText(TextId.Common_ButtonNext);
            buttonCancel.Text = CoordinatorText.GetText(TextId.Common_ButtonCancel);
        }

        /// <summary>
        /// The page's banner text; FormMain shows it when the page is shown.
        /// </summary>
        public string Caption
        {
            get { return labelBanner.Text; }
            set { labelBanner.Text = value; }
        }

        public Color CaptionColor
        {
            get { return labelBanner.ForeColor; }
            set { labelBanner.ForeColor = value; }
        }

        public Control Content
        {
            get { return panelContent; }
        }

        public Control NavigationButtons
        {
            get { return panelNavigationButtons; }
        }

        protected bool RunningAsAdmin
        {
            // A new principal is built on every read, so the value reflects the current process
            // identity.
            get { return new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator); }
        }

        private const int BCM_SETSHIELD = 0x160C;

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Marks a button whose action asks for elevation with the system's shield (Windows only).
        /// </summary>
        protected void AddShieldToButton(Button button)
        {
            // The shield set by BCM_SETSHIELD appears only on a button with FlatStyle.System.
            button.FlatStyle = FlatStyle.System;
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                // Reading Handle creates the button's window if needed. An lParam of 1 shows the
                // shield.
                SendMessage(button.Handle, BCM_SETSHIELD, IntPtr.Zero, new IntPtr(1));
            }
        }

        /// <summary>
        /// Shows a dialog owned by the window the page's content is shown in.
        /// </summary>
        protected DialogResult ShowCommonDialog(CommonDialog dialog)
        {
            // The content panel may be hosted in another form, so FindForm returns that host
            // rather than this page. It returns null when the panel has no parent, and the dialog
            // is then shown unowned.
            var owner = panelContent.FindForm();
            return owner != null ? dialog.ShowDialog(owner) : dialog.ShowDialog();
        }

        private void buttonBack_Click(object sender, EventArgs e)
        {
            if (ButtonBackClicked != null)
                ButtonBackClicked();
        }

        private void buttonNext_Click(object sender, EventArgs e)
        {
            if (ButtonNextClicked != null)
                ButtonNextClicked();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            if (ButtonCancelClicked != null)
                ButtonCancelClicked();
        }

        /// <summary>
        /// Docking takes controls in reverse order of adding: the banner and button panel take the
        /// top and bottom first, and the content panel fills what remains.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelBanner = new Panel();
            this.labelBanner = new Label();
            this.panelContent = new Panel();
            this.panelNavigationButtons = new Panel();
            this.buttonBack = new Button();
            this.buttonNext = new Button();
            this.buttonCancel = new Button();
            this.panelBanner.SuspendLayout();
            this.panelNavigationButtons.SuspendLayout();
            this.SuspendLayout();
            // panelBanner
            this.panelBanner.BackColor = Color.White;
            this.panelBanner.Controls.Add(this.labelBanner);
            this.panelBanner.Dock = DockStyle.Top;
            this.panelBanner.Name = "panelBanner";
            this.panelBanner.Size = new Size(494, 56);
            // labelBanner
            this.labelBanner.Dock = DockStyle.Fill;
            this.labelBanner.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.labelBanner.Name = "labelBanner";
            this.labelBanner.Padding = new Padding(10, 0, 0, 0);
            this.labelBanner.TextAlign = ContentAlignment.MiddleLeft;
            // panelContent
            this.panelContent.BackColor = Color.White;
            this.panelContent.Dock = DockStyle.Fill;
            this.panelContent.Name = "panelContent";
            this.panelContent.Size = new Size(494, 258);
            // panelNavigationButtons
            this.panelNavigationButtons.Controls.Add(this.buttonBack);
            this.panelNavigationButtons.Controls.Add(this.buttonNext);
            this.panelNavigationButtons.Controls.Add(this.buttonCancel);
            this.panelNavigationButtons.Dock = DockStyle.Bottom;
            this.panelNavigationButtons.Name = "panelNavigationButtons";
            this.panelNavigationButtons.Size = new Size(494, 45);
            // buttonBack
            this.buttonBack.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonBack.Location = new Point(232, 11);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new Size(75, 23);
            this.buttonBack.TabIndex = 0;
            this.buttonBack.Click += new EventHandler(this.buttonBack_Click);
            // buttonNext
            this.buttonNext.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonNext.Location = new Point(313, 11);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new Size(75, 23);
            this.buttonNext.TabIndex = 1;
            this.buttonNext.Click += new EventHandler(this.buttonNext_Click);
            // buttonCancel
            this.buttonCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonCancel.Location = new Point(407, 11);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // FormWithNavigationButtons
            this.ClientSize = new Size(494, 359);
            this.Controls.Add(this.panelContent);
            this.Controls.Add(this.panelNavigationButtons);
            this.Controls.Add(this.panelBanner);
            this.Name = "FormWithNavigationButtons";
            this.panelBanner.ResumeLayout(false);
            this.panelNavigationButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
