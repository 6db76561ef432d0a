/*
 * Shows a door on a floor plan as an icon that follows the door's AccessControlDoorState. Setting
 * State or DefaultState redraws the icon through UpdateImage, which takes the image at the index
 * DoorImageIndex picks for the current State. ShowAnimatedIcon starts a one-shot timer; when it
 * fires, State is set back to PreviousState, so PreviousState must already hold the state to
 * return to. ToXml writes name, center, state, default state, parent ID, marker ID and linked
 * cameras in a fixed order, and FromXml reads the child nodes back by position in that same order.
 */
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using FenvoBex.TruNav.CommonUi;
using static FenvoBex.TruNav.Common.Resources;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// A marker of leaf module type Door that is only displayed within a floor plan. This is not a diagnostic
    /// marker to be displayed in a grid.
    /// </summary>
    public class MarkerDoor : Marker
    {
        #region Constructor

        /// <summary>
        /// Both door markers and panel markers are created in the AccessControl category.
        /// </summary>
        public MarkerDoor() : base(Category.AccessControl)
        {
            // Must run first: it creates the menu items that LocalizeControls sets and loads the
            // image list that the state setters index into.
            InitializeComponent();
            LocalizeControls();

            // Both setters redraw, so the icon is drawn twice here, each time from State: the
            // first draw uses the enum's zero value and the second uses Locked, which gives image
            // index 2.
            DefaultState = AccessControlDoorState.Locked;
            State = AccessControlDoorState.Locked;
        }

        /// <summary>
        /// Updates the texts on the controls with their localized strings.
        /// </summary>
        private void LocalizeControls()
        {
            // Replaces the English texts the designer set; the link-camera, recent-activity and
            // delete items reuse their menu text as tooltip, while the others have their own
            // tooltip IDs.
            toolStripMenuItemLinkCamera.Text = CoordinatorText.GetText(TextId.MarkerContextMenuLinkCamera);
            toolStripMenuItemLinkCamera.ToolTipText = CoordinatorText.GetText(TextId.MarkerContextMenuLinkCamera);
            toolStripMenuItemOpen.Text = CoordinatorText.GetText(TextId.MarkerContextMenuOpen);
            toolStripMenuItemOpen.ToolTipText = CoordinatorText.GetText(TextId.MarkerContextMenuOpenTooltip);
            toolStripMenuItemUnlock.Text = CoordinatorText.GetText(TextId.MarkerContextMenuUnlock);
            toolStripMenuItemUnlock.ToolTipText = CoordinatorText.GetText(TextId.MarkerContextMenuUnlockTooltip);
            toolStripMenuItemReinstate.Text = CoordinatorText.GetText(TextId.MarkerContextMenuReinstate);
            toolStripMenuItemReinstate.ToolTipText = CoordinatorText.GetText(TextId.MarkerContextMenuReinstateTooltip);
            toolStripMenuItemLockout.Text = CoordinatorText.GetText(TextId.MarkerContextMenuLockout);
            toolStripMenuItemLockout.ToolTipText = CoordinatorText.GetText(TextId.MarkerContextMenuLockoutTooltip);
            toolStripMenuItemSecure.Text = CoordinatorText.GetText(TextId.MarkerContextMenuSecure);
            toolStripMenuItemSecure.ToolTipText = CoordinatorText.GetText(TextId.MarkerContextMenuSecureTooltip);
            toolStripMenuItemRecentActivity.Text = CoordinatorText.GetText(TextId.MarkerContextMenuViewRecentActivity);
            toolStripMenuItemRecentActivity.ToolTipText = CoordinatorText.GetText(TextId.MarkerContextMenuViewRecentActivity);
            // Delete uses the general ContextMenuDelete text rather than a marker-specific ID.
            toolStripMenuItemDelete.Text = CoordinatorText.GetText(TextId.ContextMenuDelete);
            toolStripMenuItemDelete.ToolTipText = CoordinatorText.GetText(TextId.ContextMenuDelete);
        }

        #endregion

        #region Fields

        /// <summary>
        /// Door is offline
        /// </summary>
        private const int ImageIndexDoorOffline = 0;

        /// <summary>
        /// Door is open
        /// </summary>
        private const int ImageIndexDoorOpen = 1;

        /// <summary>
        /// Door is locked
        /// </summary>
        private const int ImageIndexDoorReinstate = 2;

        /// <summary>
        /// Door is locked out
        /// </summary>
        private const int ImageIndexDoorLockout = 3;

        /// <summary>
        /// Door is unlocked
        /// </summary>
        private const int ImageIndexDoorUnlocked = 4;

        /// <summary>
        /// Door is held open
        /// </summary>
        private const int ImageIndexDoorHeldOpen = 5;

        /// <summary>
        /// Door's default locked state
        /// </summary>
        private AccessControlDoorState _defaultState;

        /// <summary>
        /// Door's current locked state
        /// </summary>
        private AccessControlDoorState _state;

        /// <summary>
        /// Door's previous locked state
        /// </summary>
        private AccessControlDoorState _previousState;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the door's default locked state.
        /// </summary>
        public AccessControlDoorState DefaultState
        {
            get { return _defaultState; }
            set
            {
                _defaultState = value;
                // The redraw depends only on State, so changing DefaultState does not change the
                // icon shown.
                UpdateImage();
            }
        }

        /// <summary>
        /// Gets or sets the door's current locked state.
        /// </summary>
        public AccessControlDoorState State
        {
            get { return _state; }
            set
            {
                _state = value;
                // Each assignment redraws at once, even when the value is unchanged.
                UpdateImage();
            }
        }

        /// <summary>
        /// Gets or sets the door's previous locked state (before it was momentarily unlocked).
        /// </summary>
        public AccessControlDoorState PreviousState
        {
            get { return _previousState; }
            // Storing a value here does not redraw; it is read only when the momentary-unlock
            // timer fires.
            set { _previousState = value; }
        }

        /// <summary>
        /// ID of the parent module
        /// </summary>
        public int ParentId { get; set; } = -1;

        #endregion

        #region Methods

        /// <summary>
        /// Sets the icon.
        /// </summary>
        private void UpdateImage()
        {
            // Reading DoorImageIndex also sets the picture box background to transparent before
            // the image is chosen.
            pictureBox.Image = imageList.Images[DoorImageIndex];
            
            // Locked, Unlocked and LockedOut keep the background the index getter left; every
            // other state sets it to transparent here.
            switch (State)
            {
                case AccessControlDoorState.Locked:
                case AccessControlDoorState.Unlocked:
                case AccessControlDoorState.LockedOut:
                    break;
                default:
                    pictureBox.BackColor = Color.Transparent;
                    break;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the index of the door image.
        /// </summary>
        private int DoorImageIndex
        {
            get
            {
                // Every read of this property has this side effect, not only the reads made by
                // UpdateImage.
                pictureBox.BackColor = Color.Transparent;
                
                // Several states share an image: the three tamper states use the lockout image,
                // forced and held open share one, and Reinstated and Locked share index 2.
                switch (State)
                {
                    case AccessControlDoorState.Offline:
                        return ImageIndexDoorOffline;
                    case AccessControlDoorState.Tampered:
                    case AccessControlDoorState.TamperedAuxiliary:
                    case AccessControlDoorState.TamperedRequestToExit:
                        return ImageIndexDoorLockout;
                    case AccessControlDoorState.ForcedOpen:
                    case AccessControlDoorState.HeldOpen:
                        return ImageIndexDoorHeldOpen;
                    case AccessControlDoorState.Reinstated:
                    case AccessControlDoorState.Locked:
                        return ImageIndexDoorReinstate;
                    case AccessControlDoorState.Unlocked:
                        return ImageIndexDoorUnlocked;
                    case AccessControlDoorState.LockedOut:
                        return ImageIndexDoorLockout;
                    case AccessControlDoorState.Opened:
                    case AccessControlDoorState.MomentarilyUnlocked:
                        return ImageIndexDoorOpen;
                    // A state with no case of its own, for example one added to the enum later, is
                    // drawn with the locked image at index 2.
                    default:
                        return ImageIndexDoorReinstate;
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Starts the timer to revert the icon to the previous state.
        /// </summary>
        public void ShowAnimatedIcon()
        {
            // The interval is 6000 ms as set in InitializeComponent, so the icon reverts about six
            // seconds later.
            timerUnlockMomentarily.Enabled = true;
        }

        /// <summary>
        /// Handles the Tick event of the timerUnlockMomentarily control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void timerUnlockMomentarily_Tick(object sender, System.EventArgs e)
        {
            // Stopping first makes the tick fire only once; the assignment below goes through the
            // State setter and redraws the icon.
            timerUnlockMomentarily.Stop();
            State = PreviousState;
        }

        /// <summary>
        /// Returns a string of XML text that is able to completely regenerate a new marker of this class
        /// from scratch using FromXml.
        /// </summary>
        public override string ToXml()
        {
            // Child order here must match the NextSibling sequence in FromXml, or reading will
            // assign fields from the wrong nodes.
            StringBuilder markerBuilder = new StringBuilder();
            markerBuilder.Append(XmlTags.Node_Marker);
            // The name is escaped so characters like < and & stay valid inside the XML text.
            markerBuilder.AppendFormat(XmlTags.Text_MarkerName, System.Security.SecurityElement.Escape(Text));
            markerBuilder.AppendFormat(XmlTags.Node_MarkerCenter, NormalizedCenter.X, NormalizedCenter.Y);
            // The enums are written by name through formatting, which FromXml turns back into
            // values with TryParse.
            markerBuilder.AppendFormat(XmlTags.Node_MarkerState, State);
            markerBuilder.AppendFormat(XmlTags.Text_MarkerDefaultState, DefaultState);
            markerBuilder.AppendFormat(XmlTags.Node_MarkerParentId, ParentId);
 
            markerBuilder.AppendFormat(XmlTags.Node_MarkerId, Id);
            // The linked cameras' own XML goes last, where FromXml expects it.
            markerBuilder.Append(LinkedCameras.ToXml());
            markerBuilder.Append(XmlTags.Node_MarkerEnd);
            return markerBuilder.ToString();
        }

        /// <summary>
        /// Overwrites the marker's properties with those of the specified xml node.
        /// </summary>
        public override void FromXml(XmlNode markerNode)
        {
            // A null node or a node with no children leaves every property as it was.
            if (markerNode == null)
                return;

            if (markerNode.FirstChild == null)
                return;

            // Reading is by position: if the node has fewer children than ToXml writes, a
            // NextSibling below is null and the next member access throws.
            XmlNode currentXmlNode = markerNode.FirstChild;

            // Text
            Text = currentXmlNode.InnerText;

            // Center
            currentXmlNode = currentXmlNode.NextSibling;
            // The coordinates come from attributes of the center node, not from its text.
            float centerX = ParseFloatInEnUsFormat(currentXmlNode.Attributes[XmlTags.Node_MarkerNormalizedX].Value);
            float centerY = ParseFloatInEnUsFormat(currentXmlNode.Attributes[XmlTags.Node_MarkerNormalizedY].Value);
            // The center is stored in normalized form, as ToXml wrote it.
            NormalizedCenter = new PointF(centerX, centerY);

            // State
            currentXmlNode = currentXmlNode.NextSibling;
            // An unknown state name, for example "Bogus", falls back to Offline instead of
            // throwing; a numeric string is also accepted by enum parsing.
            AccessControlDoorState state;
            if (AccessControlDoorState.TryParse(currentXmlNode.InnerText, out state))
                State = state;
            else
                State = AccessControlDoorState.Offline;

            // Default State
            currentXmlNode = currentXmlNode.NextSibling;
            // The same fallback to Offline applies to the default state; the icon is redrawn but
            // still shows State.
            if (AccessControlDoorState.TryParse(currentXmlNode.InnerText, out state))
                DefaultState = state;
            else
                DefaultState = AccessControlDoorState.Offline;

            // Module ID
            currentXmlNode = currentXmlNode.NextSibling;
            // Unlike the state fields, a non-numeric parent ID throws here.
            ParentId = int.Parse(currentXmlNode.InnerText);

            // Marker ID
            currentXmlNode = currentXmlNode.NextSibling;
            Id = int.Parse(currentXmlNode.InnerText);

            // Linked Cameras
            currentXmlNode = currentXmlNode.NextSibling;
            // The remaining node is handed whole to the linked-camera collection to read.
            LinkedCameras.FromXml(currentXmlNode);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">Whether to dispose.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container owns the timer, so disposing it also releases
            // timerUnlockMomentarily.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base class still runs its own cleanup, even when disposing is false.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Initializes the component.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MarkerDoor));
            this.timerUnlockMomentarily = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip = new FenvoBex.TruNav.CommonUi.CustomContextMenuStrip();
            this.toolStripMenuItemLinkCamera = new FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem("toolStripMenuItemLinkCamera", ControlTags.Tag_DoNotLocalizeControl);
            this.toolStripMenuSeparator1 = new FenvoBex.TruNav.CommonUi.CustomToolStripSeparator();
            this.toolStripMenuItemOpen = new FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem("toolStripMenuItemOpen", ControlTags.Tag_DoNotLocalizeControl);
            this.toolStripMenuSeparator2 = new FenvoBex.TruNav.CommonUi.CustomToolStripSeparator();
            this.toolStripMenuItemUnlock = new FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem("toolStripMenuItemUnlock", ControlTags.Tag_DoNotLocalizeControl);
            this.toolStripMenuItemReinstate = new FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem("toolStripMenuItemReinstate", ControlTags.Tag_DoNotLocalizeControl);
            this.toolStripMenuItemLockout = new FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem("toolStripMenuItemLockout", ControlTags.Tag_DoNotLocalizeControl);
            this.toolStripMenuItemSecure = new FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem("toolStripMenuItemSecure", ControlTags.Tag_DoNotLocalizeControl);
            this.toolStripMenuSeparator3 = new FenvoBex.TruNav.CommonUi.CustomToolStripSeparator();
            this.toolStripMenuItemRecentActivity = new FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem("toolStripMenuItemRecentActivity", ControlTags.Tag_DoNotLocalizeControl);
            this.toolStripMenuItemDelete = new FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem("toolStripMenuItemDelete", ControlTags.Tag_DoNotLocalizeControl);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.Images.SetKeyName(0, "door_red_lock.ico");
            this.imageList.Images.SetKeyName(1, "door_open.ico");
            this.imageList.Images.SetKeyName(2, "door_black_locked.ico");
            this.imageList.Images.SetKeyName(3, "door_red_lock.ico");
            this.imageList.Images.SetKeyName(4, "door_black_reinstate.ico");
            this.imageList.Images.SetKeyName(5, "DoorHeldOpen.ico");
            // 
            // pictureBox
            // 
            this.pictureBox.ContextMenuStrip = this.contextMenuStrip;
            this.pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxOne.Image")));
            this.pictureBox.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox.Size = new System.Drawing.Size(64, 65);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // timerUnlockMomentarily
            // 
            this.timerUnlockMomentarily.Interval = 6000; // 6 seconds
            this.timerUnlockMomentarily.Tick += new System.EventHandler(this.timerUnlockMomentarily_Tick);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemLinkCamera,
            this.toolStripMenuSeparator1,
            this.toolStripMenuItemOpen,
            this.toolStripMenuSeparator2,
            this.toolStripMenuItemUnlock,
            this.toolStripMenuItemReinstate,
            this.toolStripMenuItemLockout,
            this.toolStripMenuItemSecure,
            this.toolStripMenuSeparator3,
            this.toolStripMenuItemRecentActivity,
            this.toolStripMenuItemDelete});
            this.contextMenuStrip.Name = "cameraContextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(160, 198);
            // 
            // toolStripMenuItemLinkCamera
            // 
            this.toolStripMenuItemLinkCamera.Name = "toolStripMenuItemLinkCamera";
            this.toolStripMenuItemLinkCamera.Size = new System.Drawing.Size(159, 22);
            this.toolStripMenuItemLinkCamera.Text = "Link Camera...";
            // 
            // toolStripMenuSeparator1
            // 
            this.toolStripMenuSeparator1.Name = "toolStripMenuSeparator1";
            this.toolStripMenuSeparator1.Size = new System.Drawing.Size(156, 6);
            // 
            // toolStripMenuItemOpen
            // 
            this.toolStripMenuItemOpen.Name = "toolStripMenuItemOpen";
            this.toolStripMenuItemOpen.Size = new System.Drawing.Size(159, 22);
            this.toolStripMenuItemOpen.Text = "&Open";
            // 
            // toolStripMenuSeparator2
            // 
            this.toolStripMenuSeparator2.Name = "toolStripMenuSeparator2";
            this.toolStripMenuSeparator2.Size = new System.Drawing.Size(156, 6);
            // 
            // toolStripMenuItemUnlock
            // 
            this.toolStripMenuItemUnlock.Name = "toolStripMenuItemUnlock";
            this.toolStripMenuItemUnlock.Size = new System.Drawing.Size(159, 22);
            this.toolStripMenuItemUnlock.Text = "Unlock";
            // 
            // toolStripMenuItemReinstate
            // 
            this.toolStripMenuItemReinstate.Name = "toolStripMenuItemReinstate";
            this.toolStripMenuItemReinstate.Size = new System.Drawing.Size(159, 22);
            this.toolStripMenuItemReinstate.Text = "Lock";
            // 
            // toolStripMenuItemLockout
            // 
            this.toolStripMenuItemLockout.Name = "toolStripMenuItemLockout";
            this.toolStripMenuItemLockout.Size = new System.Drawing.Size(159, 22);
            this.toolStripMenuItemLockout.Text = "Lockout";
            // 
            // toolStripMenuItemSecure
            // 
            this.toolStripMenuItemSecure.Name = "toolStripMenuItemSecure";
            this.toolStripMenuItemSecure.Size = new System.Drawing.Size(159, 22);
            this.toolStripMenuItemSecure.Text = "Secure";
            // 
            // toolStripMenuSeparator3
            // 
            this.toolStripMenuSeparator3.Name = "toolStripMenuSeparator3";
            this.toolStripMenuSeparator3.Size = new System.Drawing.Size(156, 6);
            // 
            // toolStripMenuItemRecentActivity
            // 
            this.toolStripMenuItemRecentActivity.Name = "toolStripMenuItemRecentActivity";
            this.toolStripMenuItemRecentActivity.Size = new System.Drawing.Size(159, 22);
            this.toolStripMenuItemRecentActivity.Text = "Recent Activity...";
            // 
            // toolStripMenuItemDelete
            // 
            this.toolStripMenuItemDelete.Name = "toolStripMenuItemDelete";
            this.toolStripMenuItemDelete.Size = new System.Drawing.Size(159, 22);
            this.toolStripMenuItemDelete.Text = "&Delete";
            // 
            // MarkerDoor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "MarkerDoor";
            this.Size = new System.Drawing.Size(64, 65);
            this.Controls.SetChildIndex(this.pictureBox, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Components.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Created inside components with a 6000 ms interval; its Tick handler restores
        /// PreviousState.
        /// </summary>
        private System.Windows.Forms.Timer timerUnlockMomentarily;
        /// <summary>
        /// Attached to the picture box, so a right-click on the door icon opens this menu.
        /// </summary>
        public CustomContextMenuStrip contextMenuStrip;
        public CustomToolStripMenuItem toolStripMenuItemLinkCamera;
        public CustomToolStripMenuItem toolStripMenuItemDelete;
        public CustomToolStripSeparator toolStripMenuSeparator1;
        public CustomToolStripMenuItem toolStripMenuItemOpen;
        public CustomToolStripSeparator toolStripMenuSeparator2;
        public CustomToolStripMenuItem toolStripMenuItemUnlock;
        public CustomToolStripMenuItem toolStripMenuItemReinstate;
        public CustomToolStripMenuItem toolStripMenuItemLockout;
        public CustomToolStripMenuItem toolStripMenuItemSecure;
        public CustomToolStripSeparator toolStripMenuSeparator3;
        public CustomToolStripMenuItem toolStripMenuItemRecentActivity;

        #endregion

        #endregion
    }
}
