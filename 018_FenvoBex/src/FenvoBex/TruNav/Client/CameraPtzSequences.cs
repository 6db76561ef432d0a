/*
 * Edits the PTZ sequences of one camera. A tree lists the camera's sequences, a list box shows
 * every preset slot the device supports, and a grid shows the selected sequence's presets in order
 * with their dwell times. Setting Camera loads sequences and presets from
 * Builder.CoordinatorDataStore. Selecting a tree node rebinds the grid to that sequence's
 * SequenceItems list, so the grid changes the same objects that the add, remove, reorder and
 * cell-edit handlers then save, each after first disabling the sequence through
 * Builder.CoordinatorPtz. A test run cycles the sequence once on the camera while a
 * BackgroundWorker highlights each grid row for its dwell time, and the TestSequenceCompleted
 * event re-enables the UI.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;
using FenvoBex.TruNav.CommonUi;

namespace FenvoBex.TruNav.Client
{
    public class CameraPtzSequences : UserControl
    {
        /// <summary>
        /// Lets the background worker pass SelectRow or UnselectRow to Invoke, so row selection
        /// changes run on the UI thread.
        /// </summary>
        private delegate void RowHandler(DataGridViewRow row);
        private Camera _camera;
        /// <summary>
        /// Sequences loaded for the current camera; each tree node's Tag points at one of these
        /// objects.
        /// </summary>
        private List<PtzSequence> _sequences = new List<PtzSequence>();
        /// <summary>
        /// One entry per preset slot the device reports, saved or not; rebuilt by PopulatePresets
        /// and bound to listBoxPresets.
        /// </summary>
        private List<PtzPreset> _allPresets = new List<PtzPreset>();
        private BackgroundWorker backgroundWorker = new BackgroundWorker();
        /// <summary>
        /// Node created by the add-sequence button and waiting for the timer tick to select it and
        /// open its label for editing.
        /// </summary>
        private TreeNode newNode;
        /// <summary>
        /// True while a test run may be started. StartTestSequence sets it false, and completion or
        /// either stop method sets it back to true.
        /// </summary>
        private bool buttonTestStopToggleStateIsCanRunTest;

        public CameraPtzSequences()
        {
            // Must run first, because every control used by the lines below is created here.
            InitializeComponent();
            // The worker only runs the row-highlighting loop; cancellation has to be enabled or
            // CancelAsync in the stop methods would throw.
            backgroundWorker.DoWork += backgroundWorker_DoWorkHighlightSequenceOneCycle;
            backgroundWorker.WorkerSupportsCancellation = true;
            buttonTestStopToggleStateIsCanRunTest = true;
            // The control listens to its own completion event so the UI is re-enabled and the
            // status text cleared whenever a test run ends, whether it finished or was cancelled.
            TestSequenceCompleted += CameraPtzSequences_TestSequenceCompleted;
            LocalizeControls();
            toolStrip1.Renderer = new TSRender();
        }

        /// <summary>
        /// Fill text labels on controls
        /// </summary>
        private void LocalizeControls()
        {
            this.Text = CoordinatorText.GetText(TextId.PtzSequence);
            labelPresets.Text = CoordinatorText.GetText(TextId.Presets);
            labelPresetOrder.Text = CoordinatorText.GetText(TextId.PresetOrder);
            presetNumberDataGridViewTextBoxColumn.HeaderText = CoordinatorText.GetText(TextId.Preset);
            presetNameDataGridViewTextBoxColumn.HeaderText = CoordinatorText.GetText(TextId.Name);
            dwellTimeDataGridTextBoxColumn.HeaderText = CoordinatorText.GetText(TextId.Dwell);
            toolStripButtonAddSequence.ToolTipText = CoordinatorText.GetText(TextId.AddSequence);
            toolStripButtonRemoveSequence.ToolTipText = CoordinatorText.GetText(TextId.RemoveSequence);
        }

        public Camera Camera
        {
            set 
            {
                // Assigning a camera reloads the whole control; assigning null stores null but
                // leaves the current display as it is.
                _camera = value;
                Populate();               
            }
            get { return _camera; }
        }

        /// <summary>
        /// Populate UI
        /// </summary>
        private void Populate()
        {
            // Sequences must be loaded before the grid, since the grid binds to whichever tree
            // node PopulateSequences selected.
            if (_camera == null) {return;}
            PopulateSequences();
            PopulateSequenceTable();
            PopulatePresets();
        }

        /// <summary>
        /// Populate Ptz sequences tree view
        /// </summary>
        private void PopulateSequences()
        {
            // BeginUpdate and EndUpdate stop the tree from repainting once per added node.
            treeViewSequences.BeginUpdate();
            // Replaces the list from the store, so objects from a previous camera are no longer
            // referenced by any node.
            _sequences = Builder.CoordinatorDataStore.PtzSequencesGet(_camera);
            treeViewSequences.Nodes.Clear();

            foreach (PtzSequence sequence in _sequences)
            {
                TreeNode node = new TreeNode(sequence.Name);
                node.Tag = sequence;
                treeViewSequences.Nodes.Add(node);
            }
            // Selecting the first node raises AfterSelect, which also rebinds the grid and the
            // preset list; with no sequences nothing is selected and SequenceSelected returns
            // null.
            if (treeViewSequences.Nodes.Count > 0) {treeViewSequences.SelectedNode = treeViewSequences.Nodes[0];}

            treeViewSequences.ExpandAll();
            treeViewSequences.EndUpdate();
        }

        /// <summary>
        /// Get the selected Ptz sequence
        /// </summary>
        private PtzSequence SequenceSelected
        {
            get
            {
                // Returns null when nothing is selected or the selected node's Tag is not a
                // PtzSequence, so every caller must check for null.
                if (treeViewSequences.SelectedNode == null) { return null; }
                if (treeViewSequences.SelectedNode.Tag == null) { return null; }

                return treeViewSequences.SelectedNode.Tag as PtzSequence;
            }
        }

        /// <summary>
        /// Populate Ptz sequence data grid.
        /// </summary>
        private void PopulateSequenceTable()
        {
            if (SequenceSelected == null)
            {
                // An empty list, rather than leaving the old source, keeps rows of a previously
                // shown sequence off the grid.
                bindingSourceDataGridView.DataSource = new List<PtzSequencePreset>();
                return;
            }
         
            // Binds the live list itself, not a copy, so reorder, add and remove code only needs
            // ResetBindings after changing it.
            bindingSourceDataGridView.DataSource = SequenceSelected.SequenceItems;                
        }

        /// <summary>
        /// Builds one entry per preset number from 0 to Capabilities.PtzPresets - 1, using the
        /// saved preset where one has that number. For example, with 4 slots and saved presets
        /// numbered 1 and 3, the list holds a new unnamed preset 0, saved 1, a new unnamed preset 2
        /// and saved 3. Needs _camera to be set.
        /// </summary>
        public void PopulatePresets()
        {
            _allPresets.Clear();
            List<PtzPreset> presetsSaved = Builder.CoordinatorDataStore.PtzPresetsGet(_camera.Id);

            // combine saved with not saved
            for (int number = 0; number < _camera.Device.Capabilities.PtzPresets; number++)
            {
                PtzPreset preset = presetsSaved.Find(p => p.Number == number);
                if (preset == null)
                {
                    // Unsaved slots get an empty name and the camera id, so they can be stored
                    // later when added to a sequence.
                    preset = new PtzPreset(number, string.Empty);
                    preset.CameraId = _camera.Id;
                }
                _allPresets.Add(preset);
            }

            // show all presets
            listBoxPresets.DataSource = null;
            // Reset to null first so the list box rebinds even though the same _allPresets
            // instance is assigned again.
            listBoxPresets.DataSource = _allPresets;
            if (_allPresets.Count > 0) { listBoxPresets.SelectedIndex = 0; }
        }

        public void ClearUi()
        {
            // PopulateSequences then reloads from the store and rebuilds the tree, leaving no
            // sequence selected when the store returns none.
            _sequences.Clear();
            PopulateSequences();

            _allPresets.Clear();
        }

        /// <summary>
        /// Disable UI during test run
        /// </summary>
        private void DisableUiForTestRun()
        {
            // Locks every editing control while the worker walks the grid, so rows cannot be
            // moved, added or removed during the highlighting loop.
            dataGridViewSequences.Enabled = false;
            buttonUp.Enabled = false;
            buttonDown.Enabled = false;
            buttonAddPreset.Enabled = false;
            buttonRemovePreset.Enabled = false;
            treeViewSequences.Enabled = false;
        }

        private void EnableUiAfterTestRunCompleted()
        {
            dataGridViewSequences.Enabled = true;
            buttonUp.Enabled = true;
            buttonDown.Enabled = true;
            buttonAddPreset.Enabled = true;
            buttonRemovePreset.Enabled = true;
            treeViewSequences.Enabled = true;
            // Re-arms the test start, paired with the false set in StartTestSequence.
            buttonTestStopToggleStateIsCanRunTest = true;
        }

        /// <summary>
        /// Make the sure selected row in the Grid View is highlighted
        /// </summary>
        /// <param name="row"></param>
        private void SelectRow(DataGridViewRow row)
        {
            // make sure row is highlighted
            row.Selected = true;

            // Only moves the current cell when the grid already has one; the row's Selected flag
            // is set either way.
            if(dataGridViewSequences.CurrentCell == null) {return;}

            // ...and cell is selected
            dataGridViewSequences.CurrentCell = row.Cells[0];
        }

        /// <summary>
        /// Clear the selection of the Grid View row
        /// </summary>
        /// <param name="row"></param>
        private void UnselectRow(DataGridViewRow row)
        {     
            // Called after a row's dwell time so only one row at a time looks highlighted during a
            // test run.
            row.Selected = false;
        }

        /// <summary>
        /// Only allow letters and numbers and spaces
        /// </summary>
        private bool ContainsOnlyAlphaNumerics(string text)
        {
            // Spaces are allowed, and char.IsLetterOrDigit also accepts non-Latin letters and
            // digits. "Tour 2" passes, "Tour-2" fails, and an empty string passes because the loop
            // never runs.
            foreach (char c in text)
            {
                if (c == ' ') {continue;}
                if (!char.IsLetterOrDigit(c)) { return false; }
            }

            return true;
        }

        /// <summary>
        /// Returns -1 when the text is not an integer, so "abc" and "-1" give the same result; the
        /// dwell validator rejects anything not above zero.
        /// </summary>
        private int GetValue(string s)
        {
            int value = 0;

            if (!int.TryParse(s, out value))
            {
                return -1;
            }

            return value;
        }

        /// <summary>
        /// Highlight a selected row in a Tree View and restore the color of the previously selected row
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UpdatedSelectedTextColor(object sender, TreeViewEventArgs e)
        {
            // The tree's own Tag remembers the last highlighted node so its colors can be restored
            // here; a first selection has no previous node to restore.
            TreeView tr = (TreeView)sender;

            // previously selected node
            if (tr.Tag != null)
            {
                TreeNode prevSelected = (TreeNode)tr.Tag;
                prevSelected.ForeColor = tr.ForeColor;
                prevSelected.BackColor = tr.BackColor;
            }

            // selected node
            e.Node.BackColor = SystemColors.Highlight;
            e.Node.ForeColor = SystemColors.HighlightText;
            tr.Tag = e.Node;
        }

        void CameraPtzSequences_TestSequenceCompleted()
        {
            // Runs on the UI thread, because the worker raises completion through Invoke.
            Builder.FormMain.ShowStatusMessage(string.Empty);
            EnableUiAfterTestRunCompleted();
        }

        public void StopAnyRunningTestSequences()
        {
            // Does nothing when no test is running. Otherwise the worker sees the cancel request
            // within about 100 ms, raises TestSequenceCompleted and so re-enables the UI, while
            // the camera's test cycle is stopped here directly.
            if (backgroundWorker.IsBusy == false) { return; }

            backgroundWorker.CancelAsync();
            Builder.CoordinatorPtz.StopTestSequence();
            buttonTestStopToggleStateIsCanRunTest = true;
            Builder.FormMain.ShowStatusMessage(string.Empty);
        }

        /// <summary>
        /// Move the selected preset one position up in the sequence
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonUp_Click(object sender, EventArgs e)
        {
            if (dataGridViewSequences.SelectedRows.Count == 0) { return; }
            PtzSequence sequence = SequenceSelected;
            if (sequence == null) { return; }
            if (sequence.SequenceItems == null) {return;}
            // A single preset has nowhere to move.
            if (sequence.SequenceItems.Count < 2) {return;}

            // stop sequence player
            Builder.CoordinatorPtz.DisablePtzSequence(sequence);

            // decrement saved selected, increment saved to be replaced
            int index = bindingSourceDataGridView.Position;
            // The first row cannot move up.
            if (index == 0) {return;}

            // previous
            PtzSequencePreset presetToReplace = bindingSourceDataGridView.List[index - 1] as PtzSequencePreset;
            PtzSequencePreset preset = bindingSourceDataGridView.Current as PtzSequencePreset;
            int previousOrder = presetToReplace.PresetOrder;
            presetToReplace.PresetOrder = preset.PresetOrder;
            Builder.CoordinatorDataStore.PtzSequencePresetUpdate(presetToReplace);

            preset.PresetOrder = previousOrder;
            Builder.CoordinatorDataStore.PtzSequencePresetUpdate(preset);

            // update
            sequence.SequenceItems.Sort((p1, p2) => p1.PresetOrder.CompareTo(p2.PresetOrder));

            // Moves the binding position with the item, so the moved preset stays selected and
            // repeated clicks keep moving it.
            this.bindingSourceDataGridView.MovePrevious();
            this.bindingSourceDataGridView.ResetBindings(false); // calls refresh
        }

        /// <summary>
        /// Move the selected preset one position down in the sequence
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonDown_Click(object sender, EventArgs e)
        {
            // Unlike moving up, there is no check that SequenceItems is non-null here.
            if (dataGridViewSequences.SelectedRows.Count == 0) { return; }    
            PtzSequence sequence = SequenceSelected;
            if (sequence == null) { return; }

            // stop sequence player
            Builder.CoordinatorPtz.DisablePtzSequence(sequence);

            // increment saved selected, decrement saved to be replaced
            int index = bindingSourceDataGridView.Position;
            // The last row cannot move down; with positions 0..Count-1, a position of Count-1
            // returns.
            if (index >= bindingSourceDataGridView.List.Count-1) { return; }

            // next
            PtzSequencePreset presetToReplace = bindingSourceDataGridView.List[index + 1] as PtzSequencePreset;
            PtzSequencePreset preset = bindingSourceDataGridView.Current as PtzSequencePreset;
            int nextOrder = presetToReplace.PresetOrder;
            presetToReplace.PresetOrder = preset.PresetOrder;
            Builder.CoordinatorDataStore.PtzSequencePresetUpdate(presetToReplace);

            preset.PresetOrder = nextOrder;
            Builder.CoordinatorDataStore.PtzSequencePresetUpdate(preset);

            // update
            sequence.SequenceItems.Sort((p1, p2) => p1.PresetOrder.CompareTo(p2.PresetOrder));
            this.bindingSourceDataGridView.MoveNext();
            this.bindingSourceDataGridView.ResetBindings(false); // calls refresh
        }

        /// <summary>
        /// Add a preset number to data grid, sort by id and order
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void buttonAddPreset_Click(object sender, EventArgs e)
        {
            if (listBoxPresets.SelectedItem == null) { return; }

            PtzSequence sequence = SequenceSelected;
            if (sequence == null) { return; }

            // stop the Ptz sequence before any changes
            Builder.CoordinatorPtz.DisablePtzSequence(sequence);
            // Repaints the tree right away, before the store calls below.
            this.treeViewSequences.Update();

            // new preset
            PtzPreset selectedPreset = listBoxPresets.SelectedItem as PtzPreset;
            // Dwell time in seconds given to each new sequence item; the user can change it in the
            // grid's dwell column.
            int defaultDwellTime = 5;
            // New items are appended with PresetOrder one above the highest existing order, so with
            // orders 0, 1 and 3 the new one gets order 4.
            int nextIndex = 0;
            foreach (PtzSequencePreset item in sequence.SequenceItems)
            {
                if (item.PresetOrder >= nextIndex) { nextIndex = item.PresetOrder + 1; }
            }
            // A preset whose Id is -1 is first added to the store, before its Id is copied into
            // the new sequence item.
            if (selectedPreset.Id == -1) { Builder.CoordinatorDataStore.PtzPresetAdd(selectedPreset); }

            PtzSequencePreset presetSelected = new PtzSequencePreset();
            presetSelected.PresetNumber = selectedPreset.Number;
            presetSelected.PresetName = selectedPreset.Name;
            presetSelected.PresetOrder = nextIndex;
            presetSelected.PresetId = selectedPreset.Id;
            presetSelected.DwellTime = defaultDwellTime;
            presetSelected.SequenceId = sequence.Id;
            Builder.CoordinatorDataStore.PtzSequencePresetAdd(presetSelected);

            // Added to the bound list only after the store call, so the grid shows the row once
            // ResetBindings runs.
            sequence.SequenceItems.Add(presetSelected);

            // update ui with new preset row
            bindingSourceDataGridView.ResetBindings(false);
        }

        private void buttonRemovePreset_Click(object sender, EventArgs e)
        {
            if (dataGridViewSequences.SelectedRows.Count == 0) {return;}
            PtzSequence sequence = SequenceSelected;
            if (sequence == null) {return;}
                        
            // stop sequence player
            Builder.CoordinatorPtz.DisablePtzSequence(sequence);

            // delete
            PtzSequencePreset sequencePreset = this.bindingSourceDataGridView.Current as PtzSequencePreset;
            // Removed from the bound list and then deleted from the store; ResetBindings then
            // drops the row from the grid.
            sequence.SequenceItems.Remove(sequencePreset);
            Builder.CoordinatorDataStore.PtzSequencePresetDelete(sequencePreset);

            // update ui with removed preset
            this.bindingSourceDataGridView.ResetBindings(false); // calls refresh
        }

        private void dataGridViewSequences_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            PtzSequence sequence = SequenceSelected;
            if (sequence == null) { return; }
            if (sequence.SequenceItems == null) {return;}                   
            // Saves the current item after any cell edit. Only the dwell column is editable, and
            // its value was already checked by CellValidating.
            if (sequence.SequenceItems.Count == 0) {return;}

            // stop sequencing
            Builder.CoordinatorPtz.DisablePtzSequence(sequence);

            // get edited item
            PtzSequencePreset sequencePreset = bindingSourceDataGridView.Current as PtzSequencePreset;

            // update and save
            Builder.CoordinatorDataStore.PtzSequencePresetUpdate(sequencePreset); 
        }

        /// <summary>
        /// On user cell select, stop Ptz sequence player for selected sequence
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewSequences_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking any cell stops the sequence from playing so the user can edit it.
            PtzSequence sequence = SequenceSelected;
            if (sequence == null) {return;}             
            Builder.CoordinatorPtz.DisablePtzSequence(sequence);
        }

        /// <summary>
        /// Runs on the worker thread. It walks the grid rows in display order, selects each one
        /// through Invoke, waits its dwell time and then unselects it. When the loop ends or is
        /// cancelled it raises TestSequenceCompleted on the UI thread.
        /// </summary>
        private void backgroundWorker_DoWorkHighlightSequenceOneCycle(object sender, DoWorkEventArgs e)
        {
            if (dataGridViewSequences.Rows == null) {return;}

            foreach (DataGridViewRow row in this.dataGridViewSequences.Rows)
            {
                // Rows without a dwell value are skipped and never highlighted.
                if(row.Cells[dwellTimeDataGridTextBoxColumn.Index].Value == null) {continue;}

                // select row, take action on delegate
                Invoke(new RowHandler(SelectRow), row);

                // dwell time
                int delayInSeconds = 0;
                // A dwell that does not parse as an integer falls back to 5 seconds.
                if (!int.TryParse(row.Cells[dwellTimeDataGridTextBoxColumn.Index].Value.ToString(), out delayInSeconds)) { delayInSeconds = 5; }

                // check for cancellation every 100ms
                for (int i = 0; i < delayInSeconds * 10; i++)
                {
                    System.Threading.Thread.Sleep(100);

                    if (backgroundWorker.CancellationPending)
                    {
                        e.Cancel = true;
                        // A cancelled run still raises completion, which is what re-enables the UI
                        // after a stop.
                        Invoke(new UniversalHandler(FireTestSequenceCompleted));
                        return;
                    }
                }

                // on expiration of dwell time, unselect row and move to next one
                Invoke(new RowHandler(UnselectRow), row);
            }

            Invoke(new UniversalHandler(FireTestSequenceCompleted));
        }

        private void timerTreeViewUpdate_Tick(object sender, EventArgs e)
        {
            // Stopped first so the tick runs once per added sequence; it runs after the add
            // handler has returned.
            timerTreeViewUpdate.Stop();
            treeViewSequences.SelectedNode = newNode;
            newNode.BeginEdit();
        }

        private void treeViewSequences_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Recolors first, then rebinds the grid to the new sequence and reloads the preset
            // list for the camera.
            UpdatedSelectedTextColor(sender, e);
            PopulateSequenceTable();
            PopulatePresets();
        }

        private void treeViewSequences_KeyDown(object sender, KeyEventArgs e)
        {
            // The Delete key removes the selected sequence, after the same confirmation as the
            // toolbar button.
            if (e.KeyCode != Keys.Delete) { return; }
            DeleteSelectedSequence();
        }

        private void DeleteSelectedSequence()
        {
            if (treeViewSequences.SelectedNode == null) { return; }

            // The confirmation text is built from the sequence name, so the selected node's Tag
            // must be a PtzSequence here.
            PtzSequence sequence = treeViewSequences.SelectedNode.Tag as PtzSequence;
            DialogResult result = MessageBox.Show(string.Format(CoordinatorText.GetText(TextId.DeleteSequenceConfirm), sequence.Name),
                                                  CoordinatorText.GetText(TextId.DeleteSequence),
                                                  MessageBoxButtons.YesNo,
                                                  MessageBoxIcon.Question);

            if (result != DialogResult.Yes) { return; }
            
            // delete in ui
            treeViewSequences.SelectedNode.Remove();
            // The node is removed from the tree and the sequence is deleted through the PTZ
            // coordinator, not directly through the data store.
            Builder.CoordinatorPtz.Delete(sequence);

            // select first sequence in ui
            if (treeViewSequences.Nodes.Count > 0)
            {
                // Selecting another node raises AfterSelect, which rebinds the grid; with no nodes
                // left the grid is cleared directly instead.
                treeViewSequences.SelectedNode = treeViewSequences.Nodes[0];
            }
            else
            {
                bindingSourceDataGridView.Clear();
            }
        }

        private void treeViewSequences_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // The label is null when the edit ended without a new value, so there is nothing to
            // check or save.
            if (e.Label == null) { return; }

            // string between 1 and 50 characters
            if (e.Label.Length > 0 && e.Label.Length <= 50)
            {
                // string length 1-50, but invalid string of alphanumerics-numbers..
                if (!ContainsOnlyAlphaNumerics(e.Label))
                {
                    // Each failed check cancels the edit, shows a message and reopens the editor
                    // on the same node, so the user stays in edit mode until the name is valid or
                    // the edit is abandoned.
                    e.CancelEdit = true;
                    string msg = CoordinatorText.GetText(TextId.AlphaNumericNoPunctuation);
                    string caption = CoordinatorText.GetText(TextId.InvalidEntry);
                    MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Node.BeginEdit();
                    return;
                }
                
                // check for duplicate names
                if (Builder.CoordinatorDataStore.PtzSequenceNameExists(_camera.Id, e.Label))
                {
                    e.CancelEdit = true;
                    string msg = string.Format(CoordinatorText.GetText(TextId.DuplicateCameraName), e.Label) + '\u0020' + 
                        CoordinatorText.GetText(TextId.CheckSequenceNames);
                    string caption = CoordinatorText.GetText(TextId.PtzSequence);
                    MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Node.BeginEdit();
                    return;
                }

                // update sequence table with valid edited name
                e.Node.EndEdit(false);

                // check for editing changes from the db
                if (SequenceSelected.Name.Equals(e.Label)) { return; }

                // save in memory
                SequenceSelected.Name = e.Label;

                // save new or updated name to database
                Builder.CoordinatorDataStore.PtzSequenceUpdate(SequenceSelected);
            }
            else
            {
                e.CancelEdit = true;
                string msg = CoordinatorText.GetText(TextId.MustBeOneToFiftyChars);
                string caption = CoordinatorText.GetText(TextId.InvalidEntry);
                MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Node.BeginEdit();
            }
        }

        /// <summary>
        /// Validates only the dwell column, which is the third column (index 2) added to the grid.
        /// "7" clears the row error; "0", "-3" or "abc" set the warning and cancel, keeping the
        /// cell in edit until the value is above zero.
        /// </summary>
        private void dataGridViewSequences_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {            
            // dwell time column
            if (e.ColumnIndex != 2) {return;}
                        
            // number greater than 0
            if (GetValue(e.FormattedValue.ToString()) > 0)
            {
                dataGridViewSequences.Rows[e.RowIndex].ErrorText = string.Empty;
            }
            else // not valid input
            {
                string msg = CoordinatorText.GetText(TextId.DwellTimeWarning);
                dataGridViewSequences.Rows[e.RowIndex].ErrorText = msg;
                e.Cancel = true;
            }
        }
        
        /// <summary>
        /// Same as StopAnyRunningTestSequences except that the status message is not cleared here;
        /// the completion handler clears it once the worker stops.
        /// </summary>
        public void StopTestSequences()
        {
            if (backgroundWorker.IsBusy == false) { return; }
            backgroundWorker.CancelAsync();
            Builder.CoordinatorPtz.StopTestSequence();            
            buttonTestStopToggleStateIsCanRunTest = true;
        }

        /// <summary>
        /// Step once through each of the presets, preventing user edits during the test run
        /// </summary>
        public void StartTestSequence()
        {
            // Nothing starts when no sequence is selected or it has no presets; SequenceItems must
            // be non-null here.
            PtzSequence sequence = SequenceSelected;
            if (sequence == null) { return; }
            if (sequence.SequenceItems.Count == 0) { return; }

            // Both the flag and the worker's IsBusy must allow a start, so a second request during
            // a run is ignored.
            if (buttonTestStopToggleStateIsCanRunTest && !backgroundWorker.IsBusy)
            {
                //  if a viewer with this cameras video is open, use it
                bool alreadyOpen = false;
                // Reuses a player in the active viewer that already shows this camera, selecting
                // the first match.
                foreach (VideoPlayer vp in Builder.CoordinatorViewer.TabbedViewer.ActiveViewer.VideoPlayers)
                {
                    if (vp.Video.Camera.Id == _camera.Id)
                    {
                        alreadyOpen = true;
                        Builder.CoordinatorViewer.VideoPlayerSelect(vp);
                        break;
                    }
                }

                // if camera not alread opened, and tiles allowable
                if (!alreadyOpen)
                {
                    // When no tile can be opened the test is not started and the UI stays enabled.
                    if (!Builder.CoordinatorViewer.IsVideoTilesAllowed()) { return; }

                    Builder.CoordinatorViewer.SwitchToNextAvailableTab();
                    Builder.CoordinatorViewer.CameraOpenLive(Builder.CoordinatorViewer.TabbedViewer.ActiveViewer, _camera, true);
                }

                // From here the control is in test mode until TestSequenceCompleted or a stop
                // method resets the flag.
                buttonTestStopToggleStateIsCanRunTest = false; 
                string msg = CoordinatorText.GetText(TextId.RunPtzSequenceMessage);
                Builder.FormMain.ShowStatusMessage(msg);
                this.DisableUiForTestRun();
                this.FireTestSequenceStarted();

                // disable saved sequences before starting test one
                Builder.CoordinatorPtz.DisableAllPtzSequences(_camera);
                Builder.CoordinatorPtz.CycleSequenceOnce(sequence);
                backgroundWorker.RunWorkerAsync();                
            }
        }

        /// <summary>
        /// Record start of a test ptz sequence
        /// </summary>
        public delegate void UniversalHandler();
        /// <summary>
        /// Raised on the UI thread when a test run begins, before the camera cycle and the worker
        /// start.
        /// </summary>
        public event UniversalHandler TestSequenceStarted = null;
        void FireTestSequenceStarted()
        {
            // Copy-free null check; the event has no subscribers until someone attaches a handler.
            if (TestSequenceStarted != null) { TestSequenceStarted(); }
        }

        /// <summary>
        /// Record end of a test ptz sequence
        /// </summary>
        public event UniversalHandler TestSequenceCompleted = null;
        void FireTestSequenceCompleted()
        {
            if (TestSequenceCompleted != null) { TestSequenceCompleted(); }
        }

        private void toolStripButtonRemoveSequence_Click(object sender, EventArgs e)
        {
            DeleteSelectedSequence();
        }

        private void toolStripButtonAddSequence_Click(object sender, EventArgs e)
        {
            // Tries the localized "Sequence" text followed by 1, 2, 3 and so on until the store
            // accepts a name. If names ending in 1 and 2 exist, the third pass adds the one ending
            // in 3. A duplicate-title error or an exception whose message contains "sqlite
            // constraint failed" moves on to the next number. Any other exception ends the loop
            // with nothing added.
            int index = 0;
            while (true)
            {
                index++;
                string name = CoordinatorText.GetText(TextId.Sequence) + index.ToString();
                try
                {
                    PtzSequence sequence = new PtzSequence();
                    sequence.Name = name;
                    sequence.CameraId = _camera.Id;

                    Builder.CoordinatorDataStore.PtzSequenceAdd(sequence);
                    newNode = new TreeNode(name);
                    newNode.Tag = sequence;
                    treeViewSequences.Nodes.Add(newNode);
                    // Disables the camera's saved sequences, then starts the timer that selects
                    // the new node and opens its name for editing.
                    Builder.CoordinatorPtz.DisableAllPtzSequences(_camera);
                    timerTreeViewUpdate.Start();
                    break;
                }
                catch (DuplicateTitleException)
                {
                    continue;
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("sqlite constraint failed"))
                    {
                        continue;
                    }
                    else
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds 1 to the stored preset number for display only, so a stored 0 shows as 1; the value
        /// saved in the grid's data is unchanged.
        /// </summary>
        private void dataGridViewSequences_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex != 0) {return;}

            // show the preset number 1-based vs. 0-based
            // note: underlying database is 0-based
            e.Value = string.Format(CultureInfo.CurrentCulture, "{0}", (int)e.Value + 1);
        }

        /// <summary>
        /// Holds the binding source and the timer, which are created with this container, so
        /// Dispose releases them.
        /// </summary>
        private IContainer components = null;
        private NavButton buttonDown;
        private NavButton buttonUp;
        private NavDataGridView dataGridViewSequences;
        private NavButton buttonAddPreset;
        private Label labelPresetOrder;
        private ListBox listBoxPresets;
        private TreeView treeViewSequences;
        private Label labelPresets;
        private NavButton buttonRemovePreset;
        private BindingSource bindingSourceDataGridView;
        /// <summary>
        /// A 10 ms one-shot timer, stopped in its own tick, used after adding a sequence.
        /// </summary>
        private Timer timerTreeViewUpdate;
        private DataGridViewTextBoxColumn presetNumberDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn presetNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dwellTimeDataGridTextBoxColumn;
        private ToolStrip toolStrip1;
        public ToolStripButton toolStripButtonAddSequence;
        public ToolStripButton toolStripButtonRemoveSequence;

        /// <summary>
        /// Disposes the container-owned components; the base class disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Creates the controls, their layout and colors, and wires every event handler used above.
        /// The grid columns bind to PresetNumber, PresetName and DwellTime, and only the dwell
        /// column is editable, with at most 10 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.buttonDown = new NavButton();
            this.buttonRemovePreset = new NavButton();
            this.labelPresets = new Label();
            this.treeViewSequences = new TreeView();
            this.buttonUp = new NavButton();
            this.dataGridViewSequences = new NavDataGridView();
            this.presetNumberDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.presetNameDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.dwellTimeDataGridTextBoxColumn = new DataGridViewTextBoxColumn();
            this.bindingSourceDataGridView = new BindingSource(this.components);
            this.buttonAddPreset = new NavButton();
            this.labelPresetOrder = new Label();
            this.listBoxPresets = new ListBox();
            this.timerTreeViewUpdate = new Timer(this.components);
            this.toolStrip1 = new ToolStrip();
            this.toolStripButtonAddSequence = new ToolStripButton();
            this.toolStripButtonRemoveSequence = new ToolStripButton();
            ((ISupportInitialize)(this.dataGridViewSequences)).BeginInit();
            ((ISupportInitialize)(this.bindingSourceDataGridView)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonDown
            // 
            this.buttonDown.BackColor = Color.FromArgb(35, 41, 48);
            this.buttonDown.ButtonColor = Color.FromArgb(85, 97, 106);
            this.buttonDown.ButtonImage = null;
            this.buttonDown.ButtonImageHover = null;
            this.buttonDown.FlatStyle = FlatStyle.Flat;
            this.buttonDown.Font = new Font("Marlett", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(2)));
            this.buttonDown.ForeColor = Color.FromArgb(35, 41, 48);
            this.buttonDown.Location = new Point(641, 104);
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.OnHoverButtonColor = Color.FromArgb(122, 184, 0);
            this.buttonDown.OnHoverTextColor = Color.White;
            this.buttonDown.Size = new Size(35, 23);
            this.buttonDown.TabIndex = 18;
            this.buttonDown.Text = "6";
            this.buttonDown.TextColor = Color.FromArgb(193, 202, 222);
            this.buttonDown.UseVisualStyleBackColor = true;
            this.buttonDown.Click += new EventHandler(this.buttonDown_Click);
            // 
            // buttonRemovePreset
            // 
            this.buttonRemovePreset.BackColor = Color.FromArgb(35, 41, 48);
            this.buttonRemovePreset.ButtonColor = Color.FromArgb(85, 97, 106);
            this.buttonRemovePreset.ButtonImage = null;
            this.buttonRemovePreset.ButtonImageHover = null;
            this.buttonRemovePreset.FlatStyle = FlatStyle.Flat;
            this.buttonRemovePreset.Font = new Font("Marlett", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(2)));
            this.buttonRemovePreset.ForeColor = Color.FromArgb(35, 41, 48);
            this.buttonRemovePreset.Location = new Point(281, 104);
            this.buttonRemovePreset.Name = "buttonRemovePreset";
            this.buttonRemovePreset.OnHoverButtonColor = Color.FromArgb(122, 184, 0);
            this.buttonRemovePreset.OnHoverTextColor = Color.White;
            this.buttonRemovePreset.Size = new Size(32, 23);
            this.buttonRemovePreset.TabIndex = 30;
            this.buttonRemovePreset.Text = "3";
            this.buttonRemovePreset.TextColor = Color.FromArgb(193, 202, 222);
            this.buttonRemovePreset.UseVisualStyleBackColor = true;
            this.buttonRemovePreset.Click += new EventHandler(this.buttonRemovePreset_Click);
            // 
            // labelPresets
            // 
            this.labelPresets.AutoSize = true;
            this.labelPresets.Location = new Point(155, 24);
            this.labelPresets.Name = "labelPresets";
            this.labelPresets.Size = new Size(42, 13);
            this.labelPresets.TabIndex = 26;
            this.labelPresets.Text = "Presets";
            // 
            // treeViewSequences
            // 
            this.treeViewSequences.BackColor = Color.FromArgb(19, 25, 30);
            this.treeViewSequences.BorderStyle = BorderStyle.None;
            this.treeViewSequences.ForeColor = Color.FromArgb(193, 202, 222);
            this.treeViewSequences.FullRowSelect = true;
            this.treeViewSequences.Indent = 5;
            this.treeViewSequences.LabelEdit = true;
            this.treeViewSequences.Location = new Point(16, 43);
            this.treeViewSequences.Name = "treeViewSequences";
            this.treeViewSequences.ShowLines = false;
            this.treeViewSequences.ShowRootLines = false;
            this.treeViewSequences.Size = new Size(121, 121);
            this.treeViewSequences.TabIndex = 25;
            this.treeViewSequences.AfterLabelEdit += new NodeLabelEditEventHandler(this.treeViewSequences_AfterLabelEdit);
            this.treeViewSequences.AfterSelect += new TreeViewEventHandler(this.treeViewSequences_AfterSelect);
            this.treeViewSequences.KeyDown += new KeyEventHandler(this.treeViewSequences_KeyDown);
            // 
            // buttonUp
            // 
            this.buttonUp.BackColor = Color.FromArgb(35, 41, 48);
            this.buttonUp.ButtonColor = Color.FromArgb(85, 97, 106);
            this.buttonUp.ButtonImage = null;
            this.buttonUp.ButtonImageHover = null;
            this.buttonUp.FlatStyle = FlatStyle.Flat;
            this.buttonUp.Font = new Font("Marlett", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(2)));
            this.buttonUp.ForeColor = Color.FromArgb(35, 41, 48);
            this.buttonUp.Location = new Point(641, 75);
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.OnHoverButtonColor = Color.FromArgb(122, 184, 0);
            this.buttonUp.OnHoverTextColor = Color.White;
            this.buttonUp.Size = new Size(35, 23);
            this.buttonUp.TabIndex = 17;
            this.buttonUp.Text = "5";
            this.buttonUp.TextColor = Color.FromArgb(193, 202, 222);
            this.buttonUp.UseVisualStyleBackColor = true;
            this.buttonUp.Click += new EventHandler(this.buttonUp_Click);
            // 
            // dataGridViewSequences
            // 
            this.dataGridViewSequences.AllowUserToAddRows = false;
            this.dataGridViewSequences.AllowUserToDeleteRows = false;
            this.dataGridViewSequences.AllowUserToResizeRows = false;
            this.dataGridViewSequences.AutoGenerateColumns = false;
            this.dataGridViewSequences.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewSequences.BackgroundColor = Color.FromArgb(19, 25, 30);
            this.dataGridViewSequences.BorderStyle = BorderStyle.None;
            this.dataGridViewSequences.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dataGridViewSequences.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(44, 53, 60);
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 11F);
            dataGridViewCellStyle1.ForeColor = Color.FromArgb(193, 202, 222);
            dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(44, 53, 60);
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dataGridViewSequences.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewSequences.ColumnHeadersHeight = 35;
            this.dataGridViewSequences.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewSequences.Columns.AddRange(new DataGridViewColumn[] {
            this.presetNumberDataGridViewTextBoxColumn,
            this.presetNameDataGridViewTextBoxColumn,
            this.dwellTimeDataGridTextBoxColumn});
            this.dataGridViewSequences.DataSource = this.bindingSourceDataGridView;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(19, 25, 30);
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 11F);
            dataGridViewCellStyle2.ForeColor = Color.FromArgb(193, 202, 222);
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(19, 25, 30);
            dataGridViewCellStyle2.SelectionForeColor = Color.FromArgb(122, 184, 0);
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dataGridViewSequences.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewSequences.EnableHeadersVisualStyles = false;
            this.dataGridViewSequences.GridColor = Color.Red;
            this.dataGridViewSequences.Location = new Point(319, 43);
            this.dataGridViewSequences.MultiSelect = false;
            this.dataGridViewSequences.Name = "dataGridViewSequences";
            this.dataGridViewSequences.Radius = 0;
            this.dataGridViewSequences.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.FromArgb(44, 53, 60);
            dataGridViewCellStyle3.Font = new Font("Segoe UI", 11F);
            dataGridViewCellStyle3.ForeColor = Color.FromArgb(193, 202, 222);
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(44, 53, 60);
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dataGridViewSequences.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewSequences.RowHeadersVisible = false;
            this.dataGridViewSequences.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewSequences.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewSequences.Size = new Size(316, 121);
            this.dataGridViewSequences.TabIndex = 6;
            this.dataGridViewSequences.CellClick += new DataGridViewCellEventHandler(this.dataGridViewSequences_CellClick);
            this.dataGridViewSequences.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridViewSequences_CellEndEdit);
            this.dataGridViewSequences.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridViewSequences_CellFormatting);
            this.dataGridViewSequences.CellValidating += new DataGridViewCellValidatingEventHandler(this.dataGridViewSequences_CellValidating);
            // 
            // presetNumberDataGridViewTextBoxColumn
            // 
            this.presetNumberDataGridViewTextBoxColumn.DataPropertyName = "PresetNumber";
            this.presetNumberDataGridViewTextBoxColumn.HeaderText = "Preset";
            this.presetNumberDataGridViewTextBoxColumn.Name = "presetNumberDataGridViewTextBoxColumn";
            this.presetNumberDataGridViewTextBoxColumn.ReadOnly = true;
            this.presetNumberDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // presetNameDataGridViewTextBoxColumn
            // 
            this.presetNameDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.presetNameDataGridViewTextBoxColumn.DataPropertyName = "PresetName";
            this.presetNameDataGridViewTextBoxColumn.HeaderText = "Name";
            this.presetNameDataGridViewTextBoxColumn.Name = "presetNameDataGridViewTextBoxColumn";
            this.presetNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.presetNameDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dwellTimeDataGridTextBoxColumn
            // 
            this.dwellTimeDataGridTextBoxColumn.DataPropertyName = "DwellTime";
            this.dwellTimeDataGridTextBoxColumn.HeaderText = "Dwell";
            this.dwellTimeDataGridTextBoxColumn.MaxInputLength = 10;
            this.dwellTimeDataGridTextBoxColumn.Name = "dwellTimeDataGridTextBoxColumn";
            this.dwellTimeDataGridTextBoxColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // bindingSourceDataGridView
            // 
            this.bindingSourceDataGridView.AllowNew = false;
            this.bindingSourceDataGridView.DataSource = typeof(PtzSequencePreset);
            this.bindingSourceDataGridView.Sort = "PresetOrder";
            // 
            // buttonAddPreset
            // 
            this.buttonAddPreset.BackColor = Color.FromArgb(35, 41, 48);
            this.buttonAddPreset.ButtonColor = Color.FromArgb(85, 97, 106);
            this.buttonAddPreset.ButtonImage = null;
            this.buttonAddPreset.ButtonImageHover = null;
            this.buttonAddPreset.FlatStyle = FlatStyle.Flat;
            this.buttonAddPreset.Font = new Font("Marlett", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(2)));
            this.buttonAddPreset.ForeColor = Color.FromArgb(35, 41, 48);
            this.buttonAddPreset.Location = new Point(281, 75);
            this.buttonAddPreset.Name = "buttonAddPreset";
            this.buttonAddPreset.OnHoverButtonColor = Color.FromArgb(122, 184, 0);
            this.buttonAddPreset.OnHoverTextColor = Color.White;
            this.buttonAddPreset.Size = new Size(32, 23);
            this.buttonAddPreset.TabIndex = 15;
            this.buttonAddPreset.Text = "4";
            this.buttonAddPreset.TextColor = Color.FromArgb(193, 202, 222);
            this.buttonAddPreset.UseVisualStyleBackColor = true;
            this.buttonAddPreset.Click += new EventHandler(this.buttonAddPreset_Click);
            // 
            // labelPresetOrder
            // 
            this.labelPresetOrder.AutoSize = true;
            this.labelPresetOrder.Location = new Point(316, 27);
            this.labelPresetOrder.Name = "labelPresetOrder";
            this.labelPresetOrder.Size = new Size(66, 13);
            this.labelPresetOrder.TabIndex = 3;
            this.labelPresetOrder.Text = "Preset Order";
            // 
            // listBoxPresets
            // 
            this.listBoxPresets.BackColor = Color.FromArgb(19, 25, 30);
            this.listBoxPresets.BorderStyle = BorderStyle.None;
            this.listBoxPresets.ForeColor = Color.FromArgb(193, 202, 222);
            this.listBoxPresets.FormattingEnabled = true;
            this.listBoxPresets.Location = new Point(155, 43);
            this.listBoxPresets.Name = "listBoxPresets";
            this.listBoxPresets.Size = new Size(120, 117);
            this.listBoxPresets.TabIndex = 14;
            // 
            // timerTreeViewUpdate
            // 
            this.timerTreeViewUpdate.Interval = 10;
            this.timerTreeViewUpdate.Tick += new EventHandler(this.timerTreeViewUpdate_Tick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = Color.FromArgb(85, 97, 106);
            this.toolStrip1.Dock = DockStyle.None;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripButtonAddSequence,
            this.toolStripButtonRemoveSequence});
            this.toolStrip1.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new Point(16, 21);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(121, 20);
            this.toolStrip1.TabIndex = 35;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonAddSequence
            // 
            this.toolStripButtonAddSequence.AutoSize = false;
            this.toolStripButtonAddSequence.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAddSequence.Image = Properties.Resources.ButtonCheckedAdd;
            this.toolStripButtonAddSequence.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonAddSequence.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonAddSequence.Name = "toolStripButtonAddSequence";
            this.toolStripButtonAddSequence.Overflow = ToolStripItemOverflow.Always;
            this.toolStripButtonAddSequence.Size = new Size(23, 19);
            this.toolStripButtonAddSequence.Text = "Add Sequence";
            this.toolStripButtonAddSequence.Click += new EventHandler(this.toolStripButtonAddSequence_Click);
            // 
            // toolStripButtonRemoveSequence
            // 
            this.toolStripButtonRemoveSequence.AutoSize = false;
            this.toolStripButtonRemoveSequence.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRemoveSequence.Image = Properties.Resources.ButtonCheckedDelete;
            this.toolStripButtonRemoveSequence.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonRemoveSequence.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonRemoveSequence.Name = "toolStripButtonRemoveSequence";
            this.toolStripButtonRemoveSequence.Overflow = ToolStripItemOverflow.Always;
            this.toolStripButtonRemoveSequence.Size = new Size(23, 19);
            this.toolStripButtonRemoveSequence.Text = "Remove Sequence";
            this.toolStripButtonRemoveSequence.Click += new EventHandler(this.toolStripButtonRemoveSequence_Click);
            // 
            // CameraPtzSequences
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(35, 41, 48);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.buttonRemovePreset);
            this.Controls.Add(this.dataGridViewSequences);
            this.Controls.Add(this.listBoxPresets);
            this.Controls.Add(this.labelPresets);
            this.Controls.Add(this.labelPresetOrder);
            this.Controls.Add(this.treeViewSequences);
            this.Controls.Add(this.buttonAddPreset);
            this.Controls.Add(this.buttonUp);
            this.Controls.Add(this.buttonDown);
            this.ForeColor = Color.FromArgb(193, 202, 222);
            this.Name = "CameraPtzSequences";
            this.Size = new Size(705, 184);
            ((ISupportInitialize)(this.dataGridViewSequences)).EndInit();
            ((ISupportInitialize)(this.bindingSourceDataGridView)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
