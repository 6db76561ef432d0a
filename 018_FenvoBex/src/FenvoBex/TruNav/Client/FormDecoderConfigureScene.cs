/*
 * Edits one decoder scene as a list of output windows, each a WindowEditor group holding a layout
 * drop-down and one camera drop-down per tile. The form owns a single camera list that every
 * editor shares. Each editor copies that list into its tile drop-downs when it builds them, so
 * PopulateDevices has to run before SetDefaultLayout or PopulateSceneView for device cameras to be
 * offered. SetDefaultLayout and PopulateSceneView both clear the windows first. SceneViewGet later
 * turns each editor back into a new SceneViewWindow and carries over the edited scene's Id and
 * IsActive.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// A decoder scene: its title and, per output window, the number of tiles (SceneViewWindow.Layout)
    /// and the camera shown in each tile (a SceneCamera whose SequenceId is the tile's 1-based
    /// index). New scenes start from SetDefaultLayout; PopulateSceneView shows an existing scene
    /// (read-only for a preview). The cameras offered are those of the stored devices
    /// (PopulateDevices) plus the scene's own. OK refuses an empty title and one that
    /// DecoderSceneIsTitleDuplicate reports as taken; SceneViewGet builds the scene from the form.
    /// </summary>
    public class FormDecoderConfigureScene : Form
    {
        /// <summary>
        /// With several handlers subscribed, invoking the event returns only the last handler's
        /// answer.
        /// </summary>
        public delegate bool BoolHandler(string title);

        public event BoolHandler DecoderSceneIsTitleDuplicate;

        /// <summary>
        /// Tile counts every window's layout drop-down offers; a stored layout not among them is
        /// appended for that window only.
        /// </summary>
        private static readonly int[] TileCounts = { 1, 4, 9, 16 };
        /// <summary>
        /// Shared by reference with every WindowEditor; the Contains checks keep each camera listed
        /// once.
        /// </summary>
        private readonly List<Camera> _cameras = new List<Camera>();
        private readonly List<WindowEditor> _windows = new List<WindowEditor>();
        private TextBox textBoxTitle;
        private FlowLayoutPanel panelWindows;
        private Button buttonOk;
        /// <summary>
        /// The scene being edited, kept for its Id, IsActive and original title; null for a new
        /// scene.
        /// </summary>
        private SceneView _scene;

        public FormDecoderConfigureScene()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set as the Parent of the scene that SceneViewGet builds.
        /// </summary>
        public Decoder Decoder { get; set; }

        /// <summary>
        /// Offers the cameras of every stored device.
        /// </summary>
        public void PopulateDevices()
        {
            foreach (Device device in Builder.CoordinatorDataStore.Devices)
            {
                foreach (Camera camera in device.Cameras)
                {
                    // Skipping known cameras means repeated calls, or cameras already added from a
                    // scene, leave no duplicate entries.
                    if (!_cameras.Contains(camera))
                        _cameras.Add(camera);
                }
            }
        }

        /// <summary>
        /// One window of the given mode with the tile count of the layout.
        /// </summary>
        public void SetDefaultLayout(SceneViewWindowMode mode, LayoutMode layoutMode)
        {
            // Forgetting any earlier scene makes SceneViewGet build a new one and makes OK check
            // the title for duplicates.
            _scene = null;
            ClearWindows();
            AddWindow(new SceneViewWindow { Mode = mode, Layout = TileCount(layoutMode) }, false);
        }

        public void PopulateSceneView(SceneView scene, bool readOnly)
        {
            _scene = scene;
            ClearWindows();
            // On null the windows are gone, but the title, read-only state and OK button stay as
            // they were.
            if (scene == null)
                return;
            textBoxTitle.Text = scene.Title;
            textBoxTitle.ReadOnly = readOnly;
            foreach (SceneViewWindow window in scene.SceneViewWindows)
            {
                foreach (SceneCamera channel in window.StreamingChannels)
                {
                    // The scene's own cameras are added before its window is built, so its tiles
                    // can select them even when no stored device holds them.
                    if (channel.Camera != null && !_cameras.Contains(channel.Camera))
                        _cameras.Add(channel.Camera);
                }
                AddWindow(window, readOnly);
            }
            // A preview hides OK, leaving only Cancel to close the form.
            buttonOk.Visible = !readOnly;
        }

        public SceneView SceneViewGet()
        {
            var scene = new SceneView();
            // Without an edited scene, Id and IsActive keep the new object's defaults.
            if (_scene != null)
            {
                scene.Id = _scene.Id;
                scene.IsActive = _scene.IsActive;
            }
            // Trimmed as in ButtonOk_Click, so the saved title matches the one that was checked
            // for duplicates.
            scene.Title = textBoxTitle.Text.Trim();
            scene.Parent = Decoder;
            foreach (WindowEditor editor in _windows)
                scene.SceneViewWindows.Add(editor.GetWindow());
            return scene;
        }

        /// <summary>
        /// The number in the layout's name (Grid4: 4 tiles), 1 when there is none.
        /// </summary>
        private static int TileCount(LayoutMode layoutMode)
        {
            // Collects only the first run of digits: for "Grid4" the letters G, r, i, d are
            // skipped while digits is empty, '4' is added, and the result is 4; a letter after a
            // run ends the scan.
            string digits = string.Empty;
            foreach (char c in layoutMode.ToString())
            {
                if (char.IsDigit(c))
                    digits += c;
                else if (digits.Length > 0)
                    break;
            }
            // Math.Max turns a run that parses to 0 into 1 tile.
            return digits.Length == 0 ? 1 : Math.Max(1, int.Parse(digits));
        }

        private void ClearWindows()
        {
            _windows.Clear();
            // Both the list and the panel are cleared so the editors SceneViewGet reads match the
            // groups on screen.
            panelWindows.Controls.Clear();
        }

        private void AddWindow(SceneViewWindow window, bool readOnly)
        {
            // The editor builds its tiles in its constructor from the camera list as it stands at
            // this moment.
            var editor = new WindowEditor(window, _cameras, readOnly);
            _windows.Add(editor);
            panelWindows.Controls.Add(editor);
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            string title = textBoxTitle.Text.Trim();
            // An empty or all-blank title only returns focus to the box, with no message.
            if (title.Length == 0)
            {
                textBoxTitle.Focus();
                return;
            }
            // Ordinal comparison: keeping the edited scene's own title skips the duplicate check,
            // while a change in letter case alone still counts as a new title and is checked.
            bool titleChanged = _scene == null || !string.Equals(_scene.Title, title, StringComparison.Ordinal);
            // With no subscriber, no duplicate check runs.
            if (titleChanged && DecoderSceneIsTitleDuplicate != null && DecoderSceneIsTitleDuplicate(title))
            {
                MessageBox.Show(this, CoordinatorText.GetText(TextId.FormMainDecoderSceneChangeTitleDuplicateError), Text);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// One output window: its tile count and a camera choice per tile.
        /// </summary>
        private class WindowEditor : GroupBox
        {
            /// <summary>
            /// The window as given; its Mode is carried over, and its channels are looked up by
            /// SequenceId when tiles are built and read back.
            /// </summary>
            private readonly SceneViewWindow _window;
            private readonly List<Camera> _cameras;
            private readonly bool _readOnly;
            private readonly ComboBox _comboBoxLayout;
            private readonly TableLayoutPanel _tiles;

            public WindowEditor(SceneViewWindow window, List<Camera> cameras, bool readOnly)
            {
                _window = window;
                _cameras = cameras;
                _readOnly = readOnly;
                Text = window.Mode.ToString();
                Size = new Size(420, 260);
                _comboBoxLayout = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Top, Enabled = !readOnly };
                foreach (int count in TileCounts)
                    _comboBoxLayout.Items.Add(count);
                // Items holds boxed ints, so Contains and the SelectedItem assignment below match
                // by value; a stored layout of 6 adds a sixth choice.
                if (!_comboBoxLayout.Items.Contains(window.Layout) && window.Layout > 0)
                    _comboBoxLayout.Items.Add(window.Layout);
                _tiles = new TableLayoutPanel { Dock = DockStyle.Fill };
                // Controls later in the collection are docked first, so the layout drop-down takes
                // the top strip and the tiles fill what remains.
                Controls.Add(_tiles);
                Controls.Add(_comboBoxLayout);
                // Subscribed before SelectedItem is set, so that assignment raises the event and
                // builds the first tiles; a Layout of 0 or less selects 1.
                _comboBoxLayout.SelectedIndexChanged += (s, e) => BuildTiles();
                _comboBoxLayout.SelectedItem = window.Layout > 0 ? window.Layout : 1;
            }

            private int Layout
            {
                // Falls back to 1 while nothing is selected.
                get { return _comboBoxLayout.SelectedItem == null ? 1 : (int)_comboBoxLayout.SelectedItem; }
            }

            private void BuildTiles()
            {
                _tiles.Controls.Clear();
                // Gives the smallest square grid that fits: 9 tiles give 3 columns, and 6 give
                // ceil(2.449) = 3 columns over two rows.
                int side = (int)Math.Ceiling(Math.Sqrt(Layout));
                _tiles.ColumnCount = side;
                for (int index = 1; index <= Layout; index++)
                {
                    // Tag keeps the 1-based tile index that GetWindow writes into SequenceId; with
                    // 4 tiles each drop-down is 400 / 2 - 8 = 192 pixels wide.
                    var combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 400 / side - 8, Enabled = !_readOnly, Tag = index };
                    // Entry 0 stands for no camera, so the camera at list position p is entry p +
                    // 1.
                    combo.Items.Add(string.Empty);
                    foreach (Camera camera in _cameras)
                        combo.Items.Add(new CameraItem(camera));
                    combo.SelectedIndex = 0;
                    SceneCamera channel = _window.StreamingChannels.Find(c => c.SequenceId == index);
                    if (channel != null && channel.Camera != null)
                    {
                        int position = _cameras.IndexOf(channel.Camera);
                        // A camera missing from the list leaves the tile on the empty entry, so
                        // GetWindow drops its channel.
                        if (position >= 0)
                            combo.SelectedIndex = position + 1;
                    }
                    _tiles.Controls.Add(combo);
                }
            }

            public SceneViewWindow GetWindow()
            {
                var window = new SceneViewWindow { Mode = _window.Mode, Layout = Layout };
                // Only tiles of the current layout are read, so shrinking the layout discards the
                // channels of the removed tiles.
                foreach (Control control in _tiles.Controls)
                {
                    var combo = (ComboBox)control;
                    var item = combo.SelectedItem as CameraItem;
                    // The empty entry is a string, so the cast yields null and the tile gets no
                    // channel.
                    if (item == null)
                        continue;
                    int index = (int)combo.Tag;
                    var channel = new SceneCamera(item.Camera) { SequenceId = index };
                    // An unchanged tile keeps the decoder's id of its channel.
                    SceneCamera old = _window.StreamingChannels.Find(c => c.SequenceId == index);
                    if (old != null && old.Camera == item.Camera)
                    {
                        channel.SceneCameraId = old.SceneCameraId;
                        channel.CameraIndex = old.CameraIndex;
                    }
                    window.StreamingChannels.Add(channel);
                }
                return window;
            }
        }

        private class CameraItem
        {
            public CameraItem(Camera camera)
            {
                Camera = camera;
            }

            public Camera Camera { get; private set; }

            public override string ToString()
            {
                // Shown as "device title - camera title" when the camera has a device.
                return Camera.Device == null ? Camera.Title : Camera.Device.Title + " - " + Camera.Title;
            }
        }

        /// <summary>
        /// Added in this order so the buttons and the title strip dock first and the windows panel
        /// fills the space between them.
        /// </summary>
        private void InitializeComponent()
        {
            textBoxTitle = new TextBox { Width = 260 };
            panelWindows = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
            buttonOk = new Button { Text = CoordinatorText.GetText(TextId.Common_OK), AutoSize = true };
            var buttonCancel = new Button { Text = CoordinatorText.GetText(TextId.Common_Cancel), DialogResult = DialogResult.Cancel, AutoSize = true };
            buttonOk.Click += ButtonOk_Click;
            buttonCancel.Click += (s, e) => Close();

            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            top.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.Decoder_Scene_View), AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            top.Controls.Add(textBoxTitle);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.Add(buttonCancel);
            buttons.Controls.Add(buttonOk);

            Controls.Add(panelWindows);
            Controls.Add(top);
            Controls.Add(buttons);
            CancelButton = buttonCancel;
            ClientSize = new Size(460, 380);
            Name = "FormDecoderConfigureScene";
            Padding = new Padding(8);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = CoordinatorText.GetText(TextId.Decoder_Scene_Configure);
        }
    }
}
