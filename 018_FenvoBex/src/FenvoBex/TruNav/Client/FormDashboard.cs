/*
 * When the form loads, the first stored dashboard, or a new one, is fetched and its grid is
 * selected in the combo box. Each selection rebuilds one tile combo box per tile, prefilled from
 * the dashboard's saved tile options. On OK, the chosen grid and tile types are written back into
 * that same DashBoard object, which is then added to or updated in Builder.CoordinatorDataStore.
 * If saving throws, the dialog stays open and shows an error.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Dashboard configuration: the dashboard's grid (1, 4 or 9 tiles) and what each tile shows
    /// (device health, notifications, audit history, parking management or maps). The stored
    /// dashboard is edited, or a first one created, on OK.
    /// </summary>
    public class FormDashboard : Form
    {
        /// <summary>
        /// The layout combo box's item index is a position in this array, so the two must stay in
        /// the same order.
        /// </summary>
        private static readonly LayoutMode[] Layouts = { LayoutMode.Grid1, LayoutMode.Grid4, LayoutMode.Grid9 };

        private readonly ComboBox comboBoxLayout = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TableLayoutPanel tableLayoutPanelTiles = new TableLayoutPanel { AutoSize = true, ColumnCount = 3 };
        /// <summary>
        /// This stays empty until a layout has been selected, so OK before any build writes no tile
        /// options.
        /// </summary>
        private ComboBox[] _tileTypes = new ComboBox[0];
        /// <summary>
        /// This is null until Load runs.
        /// </summary>
        private DashBoard _dashBoard;

        public FormDashboard()
        {
            var grid = DialogLayout.Begin(this, CoordinatorText.GetText(TextId.DASHBOARD_CONFIGURATION), 520);
            foreach (LayoutMode layout in Layouts)
                comboBoxLayout.Items.Add(TileCount(layout) + " x");
            // The SelectedIndex assignment in FormDashboard_Load raises this event, which builds
            // the first set of tiles.
            comboBoxLayout.SelectedIndexChanged += (s, e) => BuildTiles(TileCount(Layouts[comboBoxLayout.SelectedIndex]));
            DialogLayout.Row(grid, CoordinatorText.GetText(TextId.FormCustomLayout_FormTitle), comboBoxLayout);
            DialogLayout.Row(grid, null, tableLayoutPanelTiles);
            DialogLayout.OkCancel(this, grid).Click += ButtonOk_Click;
            Load += FormDashboard_Load;
        }

        /// <summary>
        /// Any mode other than Grid1 and Grid4 counts as 9 tiles.
        /// </summary>
        private static int TileCount(LayoutMode layout) => layout == LayoutMode.Grid1 ? 1 : layout == LayoutMode.Grid4 ? 4 : 9;

        private void FormDashboard_Load(object sender, EventArgs e)
        {
            _dashBoard = Builder.CoordinatorDataStore.GetDashBoards().FirstOrDefault() ?? new DashBoard();
            int index = Array.IndexOf(Layouts, _dashBoard.LayoutMode);
            // A stored layout that is not in Layouts falls back to index 1, Grid4.
            comboBoxLayout.SelectedIndex = index >= 0 ? index : 1;
        }

        /// <summary>One "what to show" box per tile, laid out as the grid is.</summary>
        private void BuildTiles(int count)
        {
            // The tile count is a perfect square: 9 gives 3 columns and 1 gives 1.
            int side = (int)Math.Sqrt(count);
            tableLayoutPanelTiles.Controls.Clear();
            tableLayoutPanelTiles.ColumnCount = side;
            _tileTypes = new ComboBox[count];
            for (int i = 0; i < count; i++)
            {
                var box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 150 };
                foreach (DashBoardType type in Enum.GetValues(typeof(DashBoardType)))
                    box.Items.Add(type);
                DashBoardOption option;
                // A tile uses its saved option when there is one. Otherwise it gets the number i
                // mod the count of DashBoardType values, cast to DashBoardType.
                box.SelectedItem = _dashBoard != null && _dashBoard.Settings.TileDashBoardOptions.TryGetValue(i, out option)
                    ? option.type
                    : (DashBoardType)(i % Enum.GetValues(typeof(DashBoardType)).Length);
                _tileTypes[i] = box;
                // Tiles are laid out row by row: with 9 tiles, tile 5 goes to column 2, row 1.
                tableLayoutPanelTiles.Controls.Add(box, i % side, i / side);
            }
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            _dashBoard.LayoutMode = Layouts[comboBoxLayout.SelectedIndex];
            // The options are cleared first, so entries for tiles beyond a smaller new grid (9
            // down to 4) are dropped.
            _dashBoard.Settings.TileDashBoardOptions.Clear();
            for (int i = 0; i < _tileTypes.Length; i++)
                _dashBoard.Settings.TileDashBoardOptions[i] = new DashBoardOption { type = (DashBoardType)_tileTypes[i].SelectedItem };
            try
            {
                // A negative Id is taken to mean the dashboard is not stored yet, so it is added;
                // otherwise it is updated.
                if (_dashBoard.Id < 0)
                    Builder.CoordinatorDataStore.DashBoardAdd(_dashBoard);
                else
                    Builder.CoordinatorDataStore.DashBoardUpdate(_dashBoard);
                // The dialog closes only after the store call returns without throwing.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // On failure the dialog stays open, and the DashBoard object already holds the
                // edited values.
                CoordinatorLogging.LogError("Dashboard could not be saved.", ex);
                MessageBox.Show(CoordinatorText.GetText(TextId.DashboardDefaultErrorMessage), CoordinatorText.GetText(TextId.Error));
            }
        }
    }
}
