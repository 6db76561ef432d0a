using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FenvoBex.TruNav.CommonUi;

namespace FenvoBex.TruNav.Client
{
    // Exists to allow multiple node selection: https://stackoverflow.com/a/11758041
    /// <summary>
    /// TreeView control that allows multi selection via ctrl-click, 
    /// similar to ListBoxes.
    /// </summary>
    public class TreeViewMultiSelect : TreeView
    {
        public delegate void NodeSelectionHandler(List<TreeNode> treeNodes);

        public event NodeSelectionHandler NodeSelectionChanged;

        private void FireTreeviewNodeSelectionChanged(List<TreeNode> treeNodes)
        {
            // Access copy - thread safe
            var handler = this.NodeSelectionChanged;

            // Event will be null if there are no subscribers 
            if (handler != null)
            {
                // Use the () operator to raise the event.
                handler(treeNodes);
            }

        }
        
        #region Public Properties
        
        public bool SingleNodeSelect
        {
            get { return _singleNodeSelect; }
            set { _singleNodeSelect = value; }
        }
        
        #endregion

        #region Class Members

        private bool _nodeClickedWasSelected;

        private DateTime _mouseDownTimestamp;

        private List<TreeNode> _selectedNodes;

        private TreeNode _selectedNode;

        private bool _isRightClick = false;
        
        private bool _singleNodeSelect;

        #endregion

        #region Constructors

        public TreeViewMultiSelect() : base()
        {
            this._selectedNodes = new List<TreeNode>();
            base.SelectedNode = null; // force OnAfterSelect event
            BackColor = NavColors.OuterSpace;
            ForeColor = Color.White;

        }

        #endregion

        #region Public methods

        // Use this property instead of predefined SelectedNodes property, for Ctrl enabled multiselect support
        public List<TreeNode> SelectedNodes
        {
            get { return this._selectedNodes; }
            // null only clears. ToggleNode skips nodes already listed, so duplicates are harmless.
            // The parent and type rule is not applied here, and the last node becomes
            // SelectedNode.
            set
            {
                // Clear out currently selected nodes
                ClearSelectedNodes();

                if (value == null)
                    return;

                // Add all nodes defined in new selection
                foreach (var node in value)
                    ToggleNode(node, true);
            }
        }



        public new TreeNode SelectedNode
        {
            // Implement SelectedNode to be consistent with SelectedNodes
            get { return this._selectedNode; }
            // null is ignored, so this cannot clear the selection. Because SelectNode is used, the
            // modifier keys held at the time affect the result.
            set
            {
                if (value == null)
                    return;

                // Ignore base.SelectedNode as it causes conflicts with Ctrl selection
                // Use this.SelectedNode and this.SelectedNodes instead (for preferred SelectionMode)
                SelectNode(value);
            }
        }

        #endregion

        #region Overrides

        protected override void OnGotFocus(System.EventArgs e)
        {
            try
            {
                // On first focus with nothing selected, the top visible node is selected.
                if (this._selectedNode == null && this.TopNode != null)
                    ToggleNode(TopNode, true);

                base.OnGotFocus(e);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            _isRightClick = e.Button == MouseButtons.Right;
            _mouseDownTimestamp = DateTime.Now;
            
            try
            {
                // Clearing the native selection lets each click raise the select events again.
                base.SelectedNode = null; // force onAfterSelect event

                TreeNode node = this.GetNodeAt(e.Location);
                if (node == null)
                {
                    base.OnMouseDown(e);
                    return;
                }

                this._nodeClickedWasSelected = this.SelectedNodes.Contains(node);

                // If a right click and the selected nodes already contain this node
                // hopefully this is a multi-select and we don't want to collapse the
                // selection.
                if (_nodeClickedWasSelected && _isRightClick)
                    return;

                // Determine selection state based on the click location
                int leftThreshold = node.Bounds.X - 20; // Tweak if required
                int rightThreshold = node.Bounds.Right + 10; // This helped me ensure that I don't accidentally click without enterting the node....
                
                if (e.Location.X > leftThreshold && e.Location.X < rightThreshold)
                {

                    // We're Ctrl clicking to select multiple nodes
                    // Or the node we are clicking already exists in multi selection 
                    // dont clear out selection as user may be trying to drag multiple nodes
                    if (Control.ModifierKeys != Keys.None || _selectedNodes.Contains(node) == false)
                    {
                        if (!CanSelectNode(node))
                        {
                            return;
                        }

                        SelectNode(node);
                    }
                }

                base.OnMouseDown(e);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            try
            {
                TreeNode node = this.GetNodeAt(e.Location);
                if (node != null)
                {
                    //Unselect all others if we click on a single selected node again 
                    if (Control.ModifierKeys == Keys.None && _selectedNodes.Contains(node)
                        && (e.Button != MouseButtons.Right)) // a right click shouldnt deselect multi select
                    {
                        // Determine selection state based on the click location
                        int leftThreshold = node.Bounds.X; // Tweak if required
                        int rightThreshold = node.Bounds.Right + 10;
                        if (e.Location.X > leftThreshold && e.Location.X < rightThreshold)
                        {
                            SelectNode(node);
                        }
                    }
                }

                // base.OnMouseUp, and with it the MouseUp event, runs only for a right-button
                // release over a selected node. Off any node, Contains(null) is false.
                if (e.Button == MouseButtons.Right &&  _selectedNodes.Contains(node))
                {
                    base.OnMouseUp(e);
                }

            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            try
            {
                TreeNode node = e.Item as TreeNode;
                if (node != null)
                {
                    if (!CanSelectNode(node))
                    {
                        return;
                    }

                    // Select for external hook
                    if (!_selectedNodes.Contains(node))
                    {
                        // A little lazy but we should let .NET handle the selection 
                        // behavior when not in multi selection in case its required 
                        // going forward
                        if (Control.ModifierKeys == Keys.Control)
                            _selectedNodes.Add(node);
                        else
                            SelectSingleNode(node);

                        ToggleNode(node, true);
                    }
                }

                base.OnItemDrag(e);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            try
            {
                // Need this behavior to allow onAfterSelet to be called for custom selection
                // when not holding modifiers
                base.SelectedNode = null;
                // Every native selection is cancelled, so the base TreeView never holds a
                // selection; the highlight comes only from the node colours set in ToggleNode.
                e.Cancel = true;
                base.OnBeforeSelect(e);

            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }


        /// <summary>
        /// base.OnAfterSelect is not called, so the AfterSelect event is not raised; selection
        /// changes reach subscribers only through NodeSelectionChanged.
        /// </summary>
        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            try
            {

                // Need this behavior incase we navigate to a child 
                // node, new node will be selected without and additional mouse events
                base.SelectedNode = null;
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The anchor node if set, otherwise the first entry of the list.
        /// </summary>
        private TreeNode FirstSelectedNode { get { return (this.SelectedNode ?? (this.SelectedNodes.Count == 0 ? null : this.SelectedNodes[0])); } }

        private bool CanSelectNode(TreeNode node)
        {
            //Control Click 
            if (Control.ModifierKeys != Keys.None && FirstSelectedNode != null)
            {
                // Selected nodes must have same type and be at the same plane (parent)
                if (!NodesHaveSameParentAndSameType(FirstSelectedNode, node))
                {
                    return false;
                }
            }
            
            return true;
        }

        private bool MouseWasLongClicked()
        {
            if (_mouseDownTimestamp == DateTime.MinValue)
                return false;

            return DateTime.Now.Subtract(_mouseDownTimestamp) > TimeSpan.FromMilliseconds(1500);
        }


        /// <summary>
        /// BeginUpdate holds off repainting while several node colours change; finally makes sure
        /// EndUpdate runs even if selection throws.
        /// </summary>
        private void SelectNode(TreeNode node)
        {
            try
            {
                BeginUpdate();
                DoSelectNode(node);
            }
            finally
            {
                EndUpdate();
            }
        }
        
        /// <summary>
        /// Null on either side passes, so the first node of a selection is always accepted. A node
        /// without a Tag never matches, so it cannot join a multi-selection.
        /// </summary>
        private bool NodesHaveSameParentAndSameType(TreeNode node1, TreeNode node2)
        {
            if (node1 == null || node2 == null)
            {
                return true;
            }
            
            if (node1.Tag == null || node2.Tag == null)
            {
                return false;
            }

            bool sameParent = node1.Parent == node2.Parent;
            bool sameNodeType = node1.Tag.GetType().Equals(node2.Tag.GetType());
            
            return sameParent && sameNodeType;
        }

        private void DoSelectNode(TreeNode node)
        {
            if (_singleNodeSelect)
            {
                SelectSingleNode(node);
                return;
            }
            
            TreeNode start = _selectedNode;
            TreeNode target = node;
            
            // With no anchor, the null comparison passes and the node is added. Ctrl-click on a
            // node already in the list removes it.
            if (_selectedNode == null || Control.ModifierKeys == Keys.Control)
            {
                // Selected nodes must have same type and be at the same plane (parent)
                if (!NodesHaveSameParentAndSameType(node, _selectedNode))
                {
                    return;
                }
                
                // New node, add to multi select as per ctrl logic
                bool select = !this._selectedNodes.Contains(node);
                ToggleNode(node, select);
            }
            else if (Control.ModifierKeys == Keys.Shift)
            {
                if (NodesHaveSameParentAndSameType(start, target))
                {
                    TreeNode common = start;

                    // Select all nodes between (using selectedNode.NextSibling)
                    if (start.Index < target.Index)
                    {
                        // iterate down

                        while (start != target)
                        {
                            start = start.NextNode;
                            if (start == null)
                            {
                                break;
                            }

                            if (NodesHaveSameParentAndSameType(common, start))
                            {
                                ToggleNode(start, true);
                            }
                        }
                    }
                    else if (start.Index > target.Index)
                    {
                        // iterate up
                        while (start != target)
                        {
                            start = start.PrevNode;
                            if (start == null)
                            {
                                break;
                            }

                            if (NodesHaveSameParentAndSameType(common, start))
                            {
                                ToggleNode(start, true);
                            }
                        }
                    }
                }
                else
                {
                    return;
                }
            }
            else
            {
                SelectSingleNode(node);
            }

            this.OnAfterSelect(new TreeViewEventArgs(_selectedNode));
        }

        /// <summary>
        /// Clearing recolours the nodes but raises no event. The finally still empties the list and
        /// anchor if recolouring throws.
        /// </summary>
        private void ClearSelectedNodes()
        {
            try
            {
                foreach (TreeNode node in this._selectedNodes)
                {
                    node.BackColor = NavColors.OuterSpace;
                    node.ForeColor = NavColors.GullGray;
                }
            }
            finally
            {
                this._selectedNodes.Clear();
                this._selectedNode = null;
            }
        }

        private void SelectSingleNode(TreeNode node)
        {
            if (node != null)
            {
                // Already the sole selection: return without raising the event or scrolling.
                if (_selectedNodes.Count == 1 && _selectedNodes.Contains(node))
                {
                    return;
                }
                
                // unselect all, select single
                ClearSelectedNodes();
                ToggleNode(node, true);
                node.EnsureVisible();
            }
        }

        private void ToggleNode(TreeNode node, bool doSelectNode)
        {
            if (node != null)
            {
                if (doSelectNode)
                {
                    // The node selected last becomes the anchor for Shift ranges and the type
                    // check.
                    this._selectedNode = node;
                    if (!this._selectedNodes.Contains(node))
                        this._selectedNodes.Add(node);

                    node.BackColor = NavColors.OuterSpace;
                    node.ForeColor = NavColors.Limeade;
                }
                else
                {
                    this._selectedNodes.Remove(node);
                    node.BackColor = NavColors.OuterSpace;
                    node.ForeColor = NavColors.GullGray;
                }
                
                // Handlers get the control's own list, not a snapshot, and the event fires once
                // per toggled node, so a Shift range raises it several times.
                FireTreeviewNodeSelectionChanged(this._selectedNodes);
            }
        }
        
        /// <summary>
        /// Errors in these overrides are shown to the user instead of leaving the handler.
        /// </summary>
        private void HandleException(Exception ex)
        {
            System.Windows.Forms.MessageBox.Show(ex.Message);
        }

        /// <summary>
        /// The theme needs the window handle, so it is applied after creation and again whenever
        /// the handle is recreated.
        /// </summary>
        protected override void CreateHandle()
        {
            base.CreateHandle();
            CoordinatorTheme.ApplyDarkExplorerTheme(Handle);
        }
        
        #endregion

    }
}
