using System;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Map configuration window: the items tree (MapNavigator) beside the map (MapControl). Map is
    /// the map being configured; the MapControl edits a copy of it, so CoordinatorMap can compare
    /// the two on OK and import the edits into the stored map only when something changed.
    /// The same window is shown again for every map, so closing only hides it.
    /// </summary>
    public class FormMapConfigure : Form
    {
        private Map _map;

        public MapControl MapControl { get; } = new MapControl();
        public MapNavigator MapNavigator { get; } = new MapNavigator();

        public Map Map
        {
            get { return _map; }
            set
            {
                _map = value;
                Text = CoordinatorText.GetText(TextId.FormMapConfigure_ConfigureMap) + (value != null ? " - " + value.Title : string.Empty);
                MapNavigator.Populate(value);
                MapControl.Map = value != null ? new Map(value) : null;
            }
        }

        public FormMapConfigure()
        {
            Size = new System.Drawing.Size(1100, 750);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            MapControl.Dock = DockStyle.Fill;
            MapControl.AllowDrop = true;
            MapNavigator.Dock = DockStyle.Left;
            MapNavigator.Width = 280;
            var splitter = new Splitter { Dock = DockStyle.Left };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            var buttonCancel = new Button { Text = CoordinatorText.GetText(TextId.Cancel), DialogResult = DialogResult.Cancel };
            var buttonOk = new Button { Text = CoordinatorText.GetText(TextId.Ok), DialogResult = DialogResult.OK };
            buttons.Controls.Add(buttonCancel);
            buttons.Controls.Add(buttonOk);
            buttons.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.FormMapConfigure_LabelNotes), AutoSize = true, Margin = new Padding(3, 8, 20, 3) });
            Controls.Add(MapControl);
            Controls.Add(splitter);
            Controls.Add(MapNavigator);
            Controls.Add(buttons);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
        }
    }
}
