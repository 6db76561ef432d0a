/*
 * Sets up the people-counting and intrusion context menus, wires their click handlers, and styles
 * and hooks the tree view's events.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using FenvoBex.TruNav.CommonUi;
using System.Xml.Serialization;

namespace FenvoBex.TruNav.Client
{
    public partial class Navigator : UserControl
    {
        /// <summary>
        /// Folder arm and disarm items reuse the global handlers, and the offline delete item
        /// reuses the online panel delete handler.
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Navigator));
            // 
            // contextMenuStripPeopleCounting
            // 
            this.contextMenuStripPeopleCounting.KeepClosed = false;
            this.contextMenuStripPeopleCounting.Name = h.gw.epz();
            this.contextMenuStripPeopleCounting.Size = new System.Drawing.Size(189, 4);
            // 
            // toolStripMenuItemCreateNewPeopleCounting
            // 
            this.toolStripMenuItemCreateNewPeopleCounting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemCreateNewPeopleCounting.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.eqa())));
            this.toolStripMenuItemCreateNewPeopleCounting.Name = h.gw.eqb();
            this.toolStripMenuItemCreateNewPeopleCounting.ParentMenu = null;
            this.toolStripMenuItemCreateNewPeopleCounting.ParentMenuStrip = this.contextMenuStripPeopleCounting;
            this.toolStripMenuItemCreateNewPeopleCounting.Size = new System.Drawing.Size(165, 22);
            this.toolStripMenuItemCreateNewPeopleCounting.Text = h.gw.eqc();
            this.toolStripMenuItemCreateNewPeopleCounting.ToggleImage = null;
            this.toolStripMenuItemCreateNewPeopleCounting.Click += new System.EventHandler(this.createNewPeopleCountingToolStripMenuItem_Click);
            // 
            // toolStripMenuItemPeopleCountAddFolder
            // 
            this.toolStripMenuItemPeopleCountAddFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemPeopleCountAddFolder.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.eqd())));
            this.toolStripMenuItemPeopleCountAddFolder.Name = h.gw.eqe();
            this.toolStripMenuItemPeopleCountAddFolder.ParentMenu = null;
            this.toolStripMenuItemPeopleCountAddFolder.ParentMenuStrip = this.contextMenuStripPeopleCounting;
            this.toolStripMenuItemPeopleCountAddFolder.Size = new System.Drawing.Size(165, 22);
            this.toolStripMenuItemPeopleCountAddFolder.Text = h.gw.dui();
            this.toolStripMenuItemPeopleCountAddFolder.ToggleImage = null;
            this.toolStripMenuItemPeopleCountAddFolder.Click += new System.EventHandler(this.toolStripMenuItemPeopleCountAddFolder_Click);
            // 
            // contextMenuStripPeopleCountView
            // 
            this.contextMenuStripPeopleCountView.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripPeopleCountView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemPeopleCountViewEdit,
            this.toolStripMenuItemPeopleCountViewDelete,
            this.toolStripMenuItemPeopleCountViewShowMap,
            this.toolStripMenuItemPeopleCountViewResetCounter,
            this.toolStripMenuItemPeopleCountGroupReport});
            this.contextMenuStripPeopleCountView.KeepClosed = false;
            this.contextMenuStripPeopleCountView.Name = h.gw.eqf();
            this.contextMenuStripPeopleCountView.Size = new System.Drawing.Size(149, 4);
            // 
            // toolStripMenuItemPeopleCountViewEdit
            // 
            this.toolStripMenuItemPeopleCountViewEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemPeopleCountViewEdit.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.eqg())));
            this.toolStripMenuItemPeopleCountViewEdit.Name = h.gw.eqh();
            this.toolStripMenuItemPeopleCountViewEdit.ParentMenu = null;
            this.toolStripMenuItemPeopleCountViewEdit.ParentMenuStrip = this.contextMenuStripPeopleCountView;
            this.toolStripMenuItemPeopleCountViewEdit.Size = new System.Drawing.Size(174, 22);
            this.toolStripMenuItemPeopleCountViewEdit.Text = h.gw.epi();
            this.toolStripMenuItemPeopleCountViewEdit.ToggleImage = null;
            this.toolStripMenuItemPeopleCountViewEdit.Click += new System.EventHandler(this.editPeopleCountViewToolStripMenuItem_Click);
            // 
            // toolStripMenuItemPeopleCountViewDelete
            // 
            this.toolStripMenuItemPeopleCountViewDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemPeopleCountViewDelete.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.eqi())));
            this.toolStripMenuItemPeopleCountViewDelete.Name = h.gw.eqj();
            this.toolStripMenuItemPeopleCountViewDelete.ParentMenu = null;
            this.toolStripMenuItemPeopleCountViewDelete.ParentMenuStrip = this.contextMenuStripPeopleCountView;
            this.toolStripMenuItemPeopleCountViewDelete.Size = new System.Drawing.Size(174, 22);
            this.toolStripMenuItemPeopleCountViewDelete.Text = h.gw.bsw();
            this.toolStripMenuItemPeopleCountViewDelete.ToggleImage = null;
            this.toolStripMenuItemPeopleCountViewDelete.Click += new System.EventHandler(this.deletePeopleCountViewToolStripMenuItem_Click);
            // 
            // toolStripMenuItemPeopleCountViewShowMap
            // 
            this.toolStripMenuItemPeopleCountViewShowMap.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemPeopleCountViewShowMap.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.eqk())));
            this.toolStripMenuItemPeopleCountViewShowMap.Name = h.gw.eql();
            this.toolStripMenuItemPeopleCountViewShowMap.ParentMenu = null;
            this.toolStripMenuItemPeopleCountViewShowMap.ParentMenuStrip = this.contextMenuStripPeopleCountView;
            this.toolStripMenuItemPeopleCountViewShowMap.Size = new System.Drawing.Size(174, 22);
            this.toolStripMenuItemPeopleCountViewShowMap.Text = h.gw.efp();
            this.toolStripMenuItemPeopleCountViewShowMap.ToggleImage = null;
            this.toolStripMenuItemPeopleCountViewShowMap.Click += new System.EventHandler(this.showMapPeopleCountViewToolStripMenuItem_Click);
            // 
            // toolStripMenuItemPeopleCountViewResetCounter
            // 
            this.toolStripMenuItemPeopleCountViewResetCounter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemPeopleCountViewResetCounter.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.eqm())));
            this.toolStripMenuItemPeopleCountViewResetCounter.Name = h.gw.eqn();
            this.toolStripMenuItemPeopleCountViewResetCounter.ParentMenu = null;
            this.toolStripMenuItemPeopleCountViewResetCounter.ParentMenuStrip = this.contextMenuStripPeopleCountView;
            this.toolStripMenuItemPeopleCountViewResetCounter.Size = new System.Drawing.Size(174, 22);
            this.toolStripMenuItemPeopleCountViewResetCounter.Text = h.gw.eqo();
            this.toolStripMenuItemPeopleCountViewResetCounter.ToggleImage = null;
            this.toolStripMenuItemPeopleCountViewResetCounter.Click += new System.EventHandler(this.resetCounterPeopleCountViewToolStripMenuItem_Click);
            // 
            // toolStripMenuItemPeopleCountGroupReport
            // 
            this.toolStripMenuItemPeopleCountGroupReport.Name = h.gw.eqp();
            this.toolStripMenuItemPeopleCountGroupReport.Size = new System.Drawing.Size(174, 22);
            this.toolStripMenuItemPeopleCountGroupReport.Text = h.gw.eqq();
            this.toolStripMenuItemPeopleCountGroupReport.Click += new System.EventHandler(this.PeopleCountGroupReportToolStripMenuItem_Click);
            // 
            // toolStripMenuItemPeopleCountRootReport
            // 
            this.toolStripMenuItemPeopleCountRootReport.Name = h.gw.eqr();
            this.toolStripMenuItemPeopleCountRootReport.Size = new System.Drawing.Size(174, 22);
            this.toolStripMenuItemPeopleCountRootReport.Text = h.gw.eqq();
            this.toolStripMenuItemPeopleCountRootReport.Click += new System.EventHandler(this.PeopleCountRootReportToolStripMenuItem_Click);
            // 
            // toolStripMenuItemCreateQrCode
            // 
            this.toolStripMenuItemCreateQrCode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemCreateQrCode.Name = h.gw.eqs();
            this.toolStripMenuItemCreateQrCode.ParentMenu = null;
            this.toolStripMenuItemCreateQrCode.ParentMenuStrip = this.contextMenuStripPeopleCounting;
            this.toolStripMenuItemCreateQrCode.Size = new System.Drawing.Size(32, 19);
            this.toolStripMenuItemCreateQrCode.Text = h.gw.eqt();
            this.toolStripMenuItemCreateQrCode.ToggleImage = null;
            this.toolStripMenuItemCreateQrCode.Click += new System.EventHandler(this.PeopleCountRootQrCodeToolStripMenuItem_Click);
            // 
            // contextMenuStripPeopleCountViewMultiSelect
            // 
            this.contextMenuStripPeopleCountViewMultiSelect.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemDeletePeopleCountViews});
            this.contextMenuStripPeopleCountViewMultiSelect.KeepClosed = false;
            this.contextMenuStripPeopleCountViewMultiSelect.Name = h.gw.equ();
            this.contextMenuStripPeopleCountViewMultiSelect.Size = new System.Drawing.Size(200, 4);
            // 
            // toolStripMenuItemDeletePeopleCountViews
            // 
            this.toolStripMenuItemDeletePeopleCountViews.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeletePeopleCountViews.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.eqv())));
            this.toolStripMenuItemDeletePeopleCountViews.Name = h.gw.eqw();
            this.toolStripMenuItemDeletePeopleCountViews.ParentMenu = null;
            this.toolStripMenuItemDeletePeopleCountViews.ParentMenuStrip = this.contextMenuStripPeopleCountViewMultiSelect;
            this.toolStripMenuItemDeletePeopleCountViews.Size = new System.Drawing.Size(181, 22);
            this.toolStripMenuItemDeletePeopleCountViews.Text = h.gw.eqx();
            this.toolStripMenuItemDeletePeopleCountViews.ToggleImage = null;
            this.toolStripMenuItemDeletePeopleCountViews.Click += new System.EventHandler(this.deletePeopleCountViewsToolStripMenuItem_Click);
            // 
            // treeView
            // 
            this.treeView.AllowDrop = true;
            this.treeView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.treeView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(53)))), ((int)(((byte)(60)))));
            this.treeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeView.Font = new System.Drawing.Font(h.gw.ajt(), 8.25F, System.Drawing.FontStyle.Bold);
            this.treeView.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(202)))), ((int)(((byte)(222)))));
            this.treeView.ImageIndex = 0;
            this.treeView.ImageList = this.imageList;
            this.treeView.LabelEdit = true;
            this.treeView.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(53)))), ((int)(((byte)(60)))));
            this.treeView.Location = new System.Drawing.Point(3, 12);
            this.treeView.Name = h.gw.eqy();
            this.treeView.SelectedImageIndex = 0;
            this.treeView.SelectedNodes = ((System.Collections.Generic.List<TreeNode>)(resources.GetObject(h.gw.eqz())));
            this.treeView.ShowLines = false;
            this.treeView.ShowNodeToolTips = true;
            this.treeView.SingleNodeSelect = false;
            this.treeView.Size = new System.Drawing.Size(240, 257);
            this.treeView.TabIndex = 0;
            this.toolTip1.SetToolTip(this.treeView, h.gw.era());
            this.treeView.NodeSelectionChanged += new TreeViewMultiSelect.NodeSelectionHandler(this.TreeView_NodeSelectionChanged);
            this.treeView.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TreeView_BeforeLabelEdit);
            this.treeView.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TreeView_AfterLabelEdit);
            this.treeView.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterCheck);
            this.treeView.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView_BeforeExpand);
            this.treeView.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.TreeView_AfterExpand);
            this.treeView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.TreeView_ItemDrag);
            this.treeView.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeView_NodeMouseClick);
            this.treeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeView_NodeMouseDoubleClick);
            this.treeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.TreeView_DragDrop);
            this.treeView.DragEnter += new System.Windows.Forms.DragEventHandler(this.TreeView_DragEnter);
            this.treeView.DragOver += new System.Windows.Forms.DragEventHandler(this.TreeView_DragOver);
            this.treeView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TreeView_MouseUp);
            // 
            // contextMenuStripLogicalViewMultiSelect
            // 
            this.contextMenuStripLogicalViewMultiSelect.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteLogicalViewsToolStripMenuItem});
            this.contextMenuStripLogicalViewMultiSelect.KeepClosed = false;
            this.contextMenuStripLogicalViewMultiSelect.Name = h.gw.erb();
            this.contextMenuStripLogicalViewMultiSelect.Size = new System.Drawing.Size(182, 4);
            // 
            // deleteLogicalViewsToolStripMenuItem
            // 
            this.deleteLogicalViewsToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.deleteLogicalViewsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.erc())));
            this.deleteLogicalViewsToolStripMenuItem.Name = h.gw.erd();
            this.deleteLogicalViewsToolStripMenuItem.ParentMenu = null;
            this.deleteLogicalViewsToolStripMenuItem.ParentMenuStrip = this.contextMenuStripLogicalViewMultiSelect;
            this.deleteLogicalViewsToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.deleteLogicalViewsToolStripMenuItem.Text = h.gw.ere();
            this.deleteLogicalViewsToolStripMenuItem.ToggleImage = null;
            this.deleteLogicalViewsToolStripMenuItem.Click += new System.EventHandler(this.deleteLogicalViewsToolStripMenuItem_Click);
            // 
            // contextMenuStripIntrusions
            // 
            this.contextMenuStripIntrusions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.intrusionPanelsToolStripMenuItemAddDevice,
            this.intrusionPanelsToolStripMenuItemAddFolder,
            this.toolStripSeparator9,
            this.intrusionPanelsToolStripMenuItemArmAllGlobal,
            this.intrusionPanelsToolStripMenuItemDisarmAllGlobal});
            this.contextMenuStripIntrusions.KeepClosed = false;
            this.contextMenuStripIntrusions.Name = h.gw.erf();
            this.contextMenuStripIntrusions.Size = new System.Drawing.Size(149, 4);
            // 
            // intrusionPanelsToolStripMenuItemAddDevice
            // 
            this.intrusionPanelsToolStripMenuItemAddDevice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.intrusionPanelsToolStripMenuItemAddDevice.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.intrusionPanelsToolStripMenuItemAddDeviceManually,
            this.intrusionPanelsToolStripMenuItemAddDeviceViaDiscovery});
            this.intrusionPanelsToolStripMenuItemAddDevice.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.erg())));
            this.intrusionPanelsToolStripMenuItemAddDevice.Name = h.gw.erh();
            this.intrusionPanelsToolStripMenuItemAddDevice.ParentMenu = null;
            this.intrusionPanelsToolStripMenuItemAddDevice.ParentMenuStrip = this.contextMenuStripIntrusions;
            this.intrusionPanelsToolStripMenuItemAddDevice.Size = new System.Drawing.Size(148, 22);
            this.intrusionPanelsToolStripMenuItemAddDevice.Text = h.gw.dtz();
            this.intrusionPanelsToolStripMenuItemAddDevice.ToggleImage = null;
            // 
            // intrusionPanelsToolStripMenuItemAddDeviceManually
            // 
            this.intrusionPanelsToolStripMenuItemAddDeviceManually.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.intrusionPanelsToolStripMenuItemAddDeviceManually.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.eri())));
            this.intrusionPanelsToolStripMenuItemAddDeviceManually.Name = h.gw.erj();
            this.intrusionPanelsToolStripMenuItemAddDeviceManually.ParentMenu = this.intrusionPanelsToolStripMenuItemAddDevice;
            this.intrusionPanelsToolStripMenuItemAddDeviceManually.ParentMenuStrip = null;
            this.intrusionPanelsToolStripMenuItemAddDeviceManually.Size = new System.Drawing.Size(215, 22);
            this.intrusionPanelsToolStripMenuItemAddDeviceManually.Text = h.gw.erk();
            this.intrusionPanelsToolStripMenuItemAddDeviceManually.ToggleImage = null;
            this.intrusionPanelsToolStripMenuItemAddDeviceManually.Click += new System.EventHandler(this.intrusionPanelsToolStripMenuItemAddDeviceManually_Click);
            // 
            // intrusionPanelsToolStripMenuItemAddDeviceViaDiscovery
            // 
            this.intrusionPanelsToolStripMenuItemAddDeviceViaDiscovery.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.intrusionPanelsToolStripMenuItemAddDeviceViaDiscovery.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.erl())));
            this.intrusionPanelsToolStripMenuItemAddDeviceViaDiscovery.Name = h.gw.erm();
            this.intrusionPanelsToolStripMenuItemAddDeviceViaDiscovery.ParentMenu = this.intrusionPanelsToolStripMenuItemAddDevice;
            this.intrusionPanelsToolStripMenuItemAddDeviceViaDiscovery.ParentMenuStrip = null;
            this.intrusionPanelsToolStripMenuItemAddDeviceViaDiscovery.Size = new System.Drawing.Size(215, 22);
            this.intrusionPanelsToolStripMenuItemAddDeviceViaDiscovery.Text = h.gw.ern();
            this.intrusionPanelsToolStripMenuItemAddDeviceViaDiscovery.ToggleImage = null;
            this.intrusionPanelsToolStripMenuItemAddDeviceViaDiscovery.Click += new System.EventHandler(this.intrusionPanelsToolStripMenuItemAddDeviceViaDiscovery_Click);
            // 
            // intrusionPanelsToolStripMenuItemAddFolder
            // 
            this.intrusionPanelsToolStripMenuItemAddFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.intrusionPanelsToolStripMenuItemAddFolder.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.ero())));
            this.intrusionPanelsToolStripMenuItemAddFolder.Name = h.gw.erp();
            this.intrusionPanelsToolStripMenuItemAddFolder.ParentMenu = null;
            this.intrusionPanelsToolStripMenuItemAddFolder.ParentMenuStrip = this.contextMenuStripIntrusions;
            this.intrusionPanelsToolStripMenuItemAddFolder.Size = new System.Drawing.Size(148, 22);
            this.intrusionPanelsToolStripMenuItemAddFolder.Text = h.gw.dui();
            this.intrusionPanelsToolStripMenuItemAddFolder.ToggleImage = null;
            this.intrusionPanelsToolStripMenuItemAddFolder.Click += new System.EventHandler(this.intrusionPanelsToolStripMenuItemAddFolder_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = h.gw.erq();
            this.toolStripSeparator9.NavWidth = 157;
            this.toolStripSeparator9.Size = new System.Drawing.Size(145, 6);
            // 
            // intrusionPanelsToolStripMenuItemArmAllGlobal
            // 
            this.intrusionPanelsToolStripMenuItemArmAllGlobal.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.intrusionPanelsToolStripMenuItemArmAllGlobal.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.intrusionPanelsToolStripMenuItemGlobalArmAway,
            this.intrusionPanelsToolStripMenuItemGlobalArmStay});
            this.intrusionPanelsToolStripMenuItemArmAllGlobal.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.err())));
            this.intrusionPanelsToolStripMenuItemArmAllGlobal.Name = h.gw.ers();
            this.intrusionPanelsToolStripMenuItemArmAllGlobal.ParentMenu = null;
            this.intrusionPanelsToolStripMenuItemArmAllGlobal.ParentMenuStrip = this.contextMenuStripIntrusions;
            this.intrusionPanelsToolStripMenuItemArmAllGlobal.Size = new System.Drawing.Size(148, 22);
            this.intrusionPanelsToolStripMenuItemArmAllGlobal.Text = h.gw.ert();
            this.intrusionPanelsToolStripMenuItemArmAllGlobal.ToggleImage = null;
            // 
            // intrusionPanelsToolStripMenuItemGlobalArmAway
            // 
            this.intrusionPanelsToolStripMenuItemGlobalArmAway.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.intrusionPanelsToolStripMenuItemGlobalArmAway.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.eru())));
            this.intrusionPanelsToolStripMenuItemGlobalArmAway.Name = h.gw.erv();
            this.intrusionPanelsToolStripMenuItemGlobalArmAway.ParentMenu = this.intrusionPanelsToolStripMenuItemArmAllGlobal;
            this.intrusionPanelsToolStripMenuItemGlobalArmAway.ParentMenuStrip = null;
            this.intrusionPanelsToolStripMenuItemGlobalArmAway.Size = new System.Drawing.Size(103, 22);
            this.intrusionPanelsToolStripMenuItemGlobalArmAway.Text = h.gw.aon();
            this.intrusionPanelsToolStripMenuItemGlobalArmAway.ToggleImage = null;
            this.intrusionPanelsToolStripMenuItemGlobalArmAway.Click += new System.EventHandler(this.intrusionPanelsToolStripMenuItemGlobalArmAway_Click);
            // 
            // intrusionPanelsToolStripMenuItemGlobalArmStay
            // 
            this.intrusionPanelsToolStripMenuItemGlobalArmStay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.intrusionPanelsToolStripMenuItemGlobalArmStay.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.erw())));
            this.intrusionPanelsToolStripMenuItemGlobalArmStay.Name = h.gw.erx();
            this.intrusionPanelsToolStripMenuItemGlobalArmStay.ParentMenu = this.intrusionPanelsToolStripMenuItemArmAllGlobal;
            this.intrusionPanelsToolStripMenuItemGlobalArmStay.ParentMenuStrip = null;
            this.intrusionPanelsToolStripMenuItemGlobalArmStay.Size = new System.Drawing.Size(103, 22);
            this.intrusionPanelsToolStripMenuItemGlobalArmStay.Text = h.gw.aom();
            this.intrusionPanelsToolStripMenuItemGlobalArmStay.ToggleImage = null;
            this.intrusionPanelsToolStripMenuItemGlobalArmStay.Click += new System.EventHandler(this.intrusionPanelsToolStripMenuItemGlobalArmStay_Click);
            // 
            // intrusionPanelsToolStripMenuItemDisarmAllGlobal
            // 
            this.intrusionPanelsToolStripMenuItemDisarmAllGlobal.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.intrusionPanelsToolStripMenuItemDisarmAllGlobal.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.ery())));
            this.intrusionPanelsToolStripMenuItemDisarmAllGlobal.Name = h.gw.erz();
            this.intrusionPanelsToolStripMenuItemDisarmAllGlobal.ParentMenu = null;
            this.intrusionPanelsToolStripMenuItemDisarmAllGlobal.ParentMenuStrip = this.contextMenuStripIntrusions;
            this.intrusionPanelsToolStripMenuItemDisarmAllGlobal.Size = new System.Drawing.Size(148, 22);
            this.intrusionPanelsToolStripMenuItemDisarmAllGlobal.Text = h.gw.esa();
            this.intrusionPanelsToolStripMenuItemDisarmAllGlobal.ToggleImage = null;
            this.intrusionPanelsToolStripMenuItemDisarmAllGlobal.Click += new System.EventHandler(this.intrusionPanelsToolStripMenuItemDisarmAllGlobal_Click);
            // 
            // contextMenuStripIntrusionPanel
            // 
            this.contextMenuStripIntrusionPanel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.intrusionPaneltoolStripMenuItemConfig,
            this.toolStripSeparator19,
            this.intrusionPanelToolStripMenuItemDelete,
            this.intrusionPaneltoolStripMenuItemRename,
            this.toolStripSeparator22,
            this.intrusionPanelToolStripMenuItemArmAll,
            this.intrusionPanelToolStripMenuItemDisarmAll,
            this.toolStripSeparator31,
            this.intrusionPanelToolStripMenuItemProperties});
            this.contextMenuStripIntrusionPanel.KeepClosed = false;
            this.contextMenuStripIntrusionPanel.Name = h.gw.esb();
            this.contextMenuStripIntrusionPanel.Size = new System.Drawing.Size(137, 4);
            // 
            // intrusionPaneltoolStripMenuItemConfig
            // 
            this.intrusionPaneltoolStripMenuItemConfig.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.intrusionPaneltoolStripMenuItemConfig.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.esc())));
            this.intrusionPaneltoolStripMenuItemConfig.Name = h.gw.esd();
            this.intrusionPaneltoolStripMenuItemConfig.ParentMenu = null;
            this.intrusionPaneltoolStripMenuItemConfig.ParentMenuStrip = this.contextMenuStripIntrusionPanel;
            this.intrusionPaneltoolStripMenuItemConfig.Size = new System.Drawing.Size(136, 22);
            this.intrusionPaneltoolStripMenuItemConfig.Text = h.gw.efz();
            this.intrusionPaneltoolStripMenuItemConfig.ToggleImage = null;
            this.intrusionPaneltoolStripMenuItemConfig.Click += new System.EventHandler(this.intrusionPaneltoolStripMenuItemConfig_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = h.gw.ese();
            this.toolStripSeparator19.NavWidth = 145;
            this.toolStripSeparator19.Size = new System.Drawing.Size(133, 6);
            // 
            // intrusionPanelToolStripMenuItemDelete
            // 
            this.intrusionPanelToolStripMenuItemDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.intrusionPanelToolStripMenuItemDelete.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.esf())));
            this.intrusionPanelToolStripMenuItemDelete.Name = h.gw.esg();
            this.intrusionPanelToolStripMenuItemDelete.ParentMenu = null;
            this.intrusionPanelToolStripMenuItemDelete.ParentMenuStrip = this.contextMenuStripIntrusionPanel;
            this.intrusionPanelToolStripMenuItemDelete.Size = new System.Drawing.Size(136, 22);
            this.intrusionPanelToolStripMenuItemDelete.Text = h.gw.bsw();
            this.intrusionPanelToolStripMenuItemDelete.ToggleImage = null;
            this.intrusionPanelToolStripMenuItemDelete.Click += new System.EventHandler(this.intrusionPanelToolStripMenuItemDelete_Click);
            // 
            // intrusionPaneltoolStripMenuItemRename
            // 
            this.intrusionPaneltoolStripMenuItemRename.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.intrusionPaneltoolStripMenuItemRename.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.esh())));
            this.intrusionPaneltoolStripMenuItemRename.Name = h.gw.esi();
            this.intrusionPaneltoolStripMenuItemRename.ParentMenu = null;
            this.intrusionPaneltoolStripMenuItemRename.ParentMenuStrip = this.contextMenuStripIntrusionPanel;
            this.intrusionPaneltoolStripMenuItemRename.Size = new System.Drawing.Size(136, 22);
            this.intrusionPaneltoolStripMenuItemRename.Text = h.gw.een();
            this.intrusionPaneltoolStripMenuItemRename.ToggleImage = null;
            this.intrusionPaneltoolStripMenuItemRename.Click += new System.EventHandler(this.intrusionPaneltoolStripMenuItemRename_Click);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = h.gw.esj();
            this.toolStripSeparator22.NavWidth = 145;
            this.toolStripSeparator22.Size = new System.Drawing.Size(133, 6);
            // 
            // intrusionPanelToolStripMenuItemArmAll
            // 
            this.intrusionPanelToolStripMenuItemArmAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.intrusionPanelToolStripMenuItemArmAll.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.intrusionPanelToolStripMenuItemArmAway,
            this.intrusionPanelToolStripMenuItemArmStay});
            this.intrusionPanelToolStripMenuItemArmAll.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.esk())));
            this.intrusionPanelToolStripMenuItemArmAll.Name = h.gw.esl();
            this.intrusionPanelToolStripMenuItemArmAll.ParentMenu = null;
            this.intrusionPanelToolStripMenuItemArmAll.ParentMenuStrip = this.contextMenuStripIntrusionPanel;
            this.intrusionPanelToolStripMenuItemArmAll.Size = new System.Drawing.Size(136, 22);
            this.intrusionPanelToolStripMenuItemArmAll.Text = h.gw.esm();
            this.intrusionPanelToolStripMenuItemArmAll.ToggleImage = null;
            // 
            // intrusionPanelToolStripMenuItemArmAway
            // 
            this.intrusionPanelToolStripMenuItemArmAway.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.intrusionPanelToolStripMenuItemArmAway.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.esn())));
            this.intrusionPanelToolStripMenuItemArmAway.Name = h.gw.eso();
            this.intrusionPanelToolStripMenuItemArmAway.ParentMenu = this.intrusionPanelToolStripMenuItemArmAll;
            this.intrusionPanelToolStripMenuItemArmAway.ParentMenuStrip = null;
            this.intrusionPanelToolStripMenuItemArmAway.Size = new System.Drawing.Size(103, 22);
            this.intrusionPanelToolStripMenuItemArmAway.Text = h.gw.aon();
            this.intrusionPanelToolStripMenuItemArmAway.ToggleImage = null;
            this.intrusionPanelToolStripMenuItemArmAway.Click += new System.EventHandler(this.awayToolStripMenuItem_Click);
            // 
            // intrusionPanelToolStripMenuItemArmStay
            // 
            this.intrusionPanelToolStripMenuItemArmStay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.intrusionPanelToolStripMenuItemArmStay.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.esp())));
            this.intrusionPanelToolStripMenuItemArmStay.Name = h.gw.esq();
            this.intrusionPanelToolStripMenuItemArmStay.ParentMenu = this.intrusionPanelToolStripMenuItemArmAll;
            this.intrusionPanelToolStripMenuItemArmStay.ParentMenuStrip = null;
            this.intrusionPanelToolStripMenuItemArmStay.Size = new System.Drawing.Size(103, 22);
            this.intrusionPanelToolStripMenuItemArmStay.Text = h.gw.aom();
            this.intrusionPanelToolStripMenuItemArmStay.ToggleImage = null;
            this.intrusionPanelToolStripMenuItemArmStay.Click += new System.EventHandler(this.stayToolStripMenuItem_Click);
            // 
            // intrusionPanelToolStripMenuItemDisarmAll
            // 
            this.intrusionPanelToolStripMenuItemDisarmAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.intrusionPanelToolStripMenuItemDisarmAll.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.esr())));
            this.intrusionPanelToolStripMenuItemDisarmAll.Name = h.gw.ess();
            this.intrusionPanelToolStripMenuItemDisarmAll.ParentMenu = null;
            this.intrusionPanelToolStripMenuItemDisarmAll.ParentMenuStrip = this.contextMenuStripIntrusionPanel;
            this.intrusionPanelToolStripMenuItemDisarmAll.Size = new System.Drawing.Size(136, 22);
            this.intrusionPanelToolStripMenuItemDisarmAll.Text = h.gw.est();
            this.intrusionPanelToolStripMenuItemDisarmAll.ToggleImage = null;
            this.intrusionPanelToolStripMenuItemDisarmAll.Click += new System.EventHandler(this.intrusionPanelToolStripMenuItemDisarmAll_Click);
            // 
            // toolStripSeparator31
            // 
            this.toolStripSeparator31.Name = h.gw.esu();
            this.toolStripSeparator31.NavWidth = 145;
            this.toolStripSeparator31.Size = new System.Drawing.Size(133, 6);
            // 
            // intrusionPanelToolStripMenuItemProperties
            // 
            this.intrusionPanelToolStripMenuItemProperties.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.intrusionPanelToolStripMenuItemProperties.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.esv())));
            this.intrusionPanelToolStripMenuItemProperties.Name = h.gw.esw();
            this.intrusionPanelToolStripMenuItemProperties.ParentMenu = null;
            this.intrusionPanelToolStripMenuItemProperties.ParentMenuStrip = this.contextMenuStripIntrusionPanel;
            this.intrusionPanelToolStripMenuItemProperties.Size = new System.Drawing.Size(136, 22);
            this.intrusionPanelToolStripMenuItemProperties.Text = h.gw.efv();
            this.intrusionPanelToolStripMenuItemProperties.ToggleImage = null;
            this.intrusionPanelToolStripMenuItemProperties.Click += new System.EventHandler(this.intrusionPanelToolStripMenuItemProperties_Click);
            // 
            // contextMenuStripIntrusionArea
            // 
            this.contextMenuStripIntrusionArea.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.intrusionAreaToolStripMenuItemArm,
            this.intrusionAreaToolStripMenuItemDisarm,
            this.intrusionPanelToolStripMenuItemShowInMap});
            this.contextMenuStripIntrusionArea.KeepClosed = false;
            this.contextMenuStripIntrusionArea.Name = h.gw.esx();
            this.contextMenuStripIntrusionArea.Size = new System.Drawing.Size(144, 4);
            // 
            // intrusionAreaToolStripMenuItemArm
            // 
            this.intrusionAreaToolStripMenuItemArm.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.intrusionAreaToolStripMenuItemArm.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.intrusionAreaToolStripMenuItemArmAway,
            this.intrusionAreaToolStripMenuItemArmStay});
            this.intrusionAreaToolStripMenuItemArm.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.esy())));
            this.intrusionAreaToolStripMenuItemArm.Name = h.gw.esz();
            this.intrusionAreaToolStripMenuItemArm.ParentMenu = null;
            this.intrusionAreaToolStripMenuItemArm.ParentMenuStrip = this.contextMenuStripIntrusionArea;
            this.intrusionAreaToolStripMenuItemArm.Size = new System.Drawing.Size(143, 22);
            this.intrusionAreaToolStripMenuItemArm.Text = h.gw.eta();
            this.intrusionAreaToolStripMenuItemArm.ToggleImage = null;
            // 
            // intrusionAreaToolStripMenuItemArmAway
            // 
            this.intrusionAreaToolStripMenuItemArmAway.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.intrusionAreaToolStripMenuItemArmAway.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.etb())));
            this.intrusionAreaToolStripMenuItemArmAway.Name = h.gw.etc();
            this.intrusionAreaToolStripMenuItemArmAway.ParentMenu = this.intrusionAreaToolStripMenuItemArm;
            this.intrusionAreaToolStripMenuItemArmAway.ParentMenuStrip = null;
            this.intrusionAreaToolStripMenuItemArmAway.Size = new System.Drawing.Size(103, 22);
            this.intrusionAreaToolStripMenuItemArmAway.Text = h.gw.aon();
            this.intrusionAreaToolStripMenuItemArmAway.ToggleImage = null;
            this.intrusionAreaToolStripMenuItemArmAway.Click += new System.EventHandler(this.intrusionAreaToolStripMenuItemArmAway_Click);
            // 
            // intrusionAreaToolStripMenuItemArmStay
            // 
            this.intrusionAreaToolStripMenuItemArmStay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.intrusionAreaToolStripMenuItemArmStay.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.etd())));
            this.intrusionAreaToolStripMenuItemArmStay.Name = h.gw.ete();
            this.intrusionAreaToolStripMenuItemArmStay.ParentMenu = this.intrusionAreaToolStripMenuItemArm;
            this.intrusionAreaToolStripMenuItemArmStay.ParentMenuStrip = null;
            this.intrusionAreaToolStripMenuItemArmStay.Size = new System.Drawing.Size(103, 22);
            this.intrusionAreaToolStripMenuItemArmStay.Text = h.gw.aom();
            this.intrusionAreaToolStripMenuItemArmStay.ToggleImage = null;
            this.intrusionAreaToolStripMenuItemArmStay.Click += new System.EventHandler(this.intrusionAreaToolStripMenuItemArmStay_Click);
            // 
            // intrusionAreaToolStripMenuItemDisarm
            // 
            this.intrusionAreaToolStripMenuItemDisarm.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.intrusionAreaToolStripMenuItemDisarm.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.etf())));
            this.intrusionAreaToolStripMenuItemDisarm.Name = h.gw.etg();
            this.intrusionAreaToolStripMenuItemDisarm.ParentMenu = null;
            this.intrusionAreaToolStripMenuItemDisarm.ParentMenuStrip = this.contextMenuStripIntrusionArea;
            this.intrusionAreaToolStripMenuItemDisarm.Size = new System.Drawing.Size(143, 22);
            this.intrusionAreaToolStripMenuItemDisarm.Text = h.gw.eth();
            this.intrusionAreaToolStripMenuItemDisarm.ToggleImage = null;
            this.intrusionAreaToolStripMenuItemDisarm.Click += new System.EventHandler(this.intrusionAreaToolStripMenuItemDisarm_Click);
            // 
            // intrusionPanelToolStripMenuItemShowInMap
            // 
            this.intrusionPanelToolStripMenuItemShowInMap.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.intrusionPanelToolStripMenuItemShowInMap.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.eti())));
            this.intrusionPanelToolStripMenuItemShowInMap.Name = h.gw.etj();
            this.intrusionPanelToolStripMenuItemShowInMap.ParentMenu = null;
            this.intrusionPanelToolStripMenuItemShowInMap.ParentMenuStrip = this.contextMenuStripIntrusionArea;
            this.intrusionPanelToolStripMenuItemShowInMap.Size = new System.Drawing.Size(143, 22);
            this.intrusionPanelToolStripMenuItemShowInMap.Text = h.gw.efp();
            this.intrusionPanelToolStripMenuItemShowInMap.ToggleImage = null;
            this.intrusionPanelToolStripMenuItemShowInMap.Click += new System.EventHandler(this.intrusionAreaToolStripMenuItemShowInMap_Click);
            // 
            // contextMenuStripIntrusionPanelFolder
            // 
            this.contextMenuStripIntrusionPanelFolder.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripIntrusionPanelFolder.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.intrusionFolderToolStripMenuItemAddDevice,
            this.intrusionFolderToolStripMenuItemAddFolder,
            this.toolStripSeparator16,
            this.intrusionFolderToolStripMenuItemDeleteFolder,
            this.intrusionFolderToolStripMenuItemRenameFolder,
            this.toolStripSeparator18,
            this.intrusionFolderToolStripMenuItemArmAll,
            this.intrusionFolderToolStripMenuItemDisarmAll});
            this.contextMenuStripIntrusionPanelFolder.KeepClosed = false;
            this.contextMenuStripIntrusionPanelFolder.Name = h.gw.etk();
            this.contextMenuStripIntrusionPanelFolder.Size = new System.Drawing.Size(135, 4);
            // 
            // intrusionFolderToolStripMenuItemAddDevice
            // 
            this.intrusionFolderToolStripMenuItemAddDevice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.intrusionFolderToolStripMenuItemAddDevice.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addIntrusionManualToolStripMenuItem,
            this.addIntrusionDiscoveryToolStripMenuItem});
            this.intrusionFolderToolStripMenuItemAddDevice.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.etl())));
            this.intrusionFolderToolStripMenuItemAddDevice.Name = h.gw.etm();
            this.intrusionFolderToolStripMenuItemAddDevice.ParentMenu = null;
            this.intrusionFolderToolStripMenuItemAddDevice.ParentMenuStrip = this.contextMenuStripIntrusionPanelFolder;
            this.intrusionFolderToolStripMenuItemAddDevice.Size = new System.Drawing.Size(134, 22);
            this.intrusionFolderToolStripMenuItemAddDevice.Text = h.gw.dtz();
            this.intrusionFolderToolStripMenuItemAddDevice.ToggleImage = null;
            // 
            // addIntrusionManualToolStripMenuItem
            // 
            this.addIntrusionManualToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.addIntrusionManualToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.etn())));
            this.addIntrusionManualToolStripMenuItem.Name = h.gw.dki();
            this.addIntrusionManualToolStripMenuItem.ParentMenu = this.intrusionFolderToolStripMenuItemAddDevice;
            this.addIntrusionManualToolStripMenuItem.ParentMenuStrip = null;
            this.addIntrusionManualToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.addIntrusionManualToolStripMenuItem.Text = h.gw.ehe();
            this.addIntrusionManualToolStripMenuItem.ToggleImage = null;
            this.addIntrusionManualToolStripMenuItem.Click += new System.EventHandler(this.addIntrusionManualToolStripMenuItem_Click);
            // 
            // addIntrusionDiscoveryToolStripMenuItem
            // 
            this.addIntrusionDiscoveryToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.addIntrusionDiscoveryToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.eto())));
            this.addIntrusionDiscoveryToolStripMenuItem.Name = h.gw.dkj();
            this.addIntrusionDiscoveryToolStripMenuItem.ParentMenu = this.intrusionFolderToolStripMenuItemAddDevice;
            this.addIntrusionDiscoveryToolStripMenuItem.ParentMenuStrip = null;
            this.addIntrusionDiscoveryToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.addIntrusionDiscoveryToolStripMenuItem.Text = h.gw.ehh();
            this.addIntrusionDiscoveryToolStripMenuItem.ToggleImage = null;
            this.addIntrusionDiscoveryToolStripMenuItem.Click += new System.EventHandler(this.addIntrusionDiscoveryToolStripMenuItem_Click);
            // 
            // intrusionFolderToolStripMenuItemAddFolder
            // 
            this.intrusionFolderToolStripMenuItemAddFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.intrusionFolderToolStripMenuItemAddFolder.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.etp())));
            this.intrusionFolderToolStripMenuItemAddFolder.Name = h.gw.etq();
            this.intrusionFolderToolStripMenuItemAddFolder.ParentMenu = null;
            this.intrusionFolderToolStripMenuItemAddFolder.ParentMenuStrip = this.contextMenuStripIntrusionPanelFolder;
            this.intrusionFolderToolStripMenuItemAddFolder.Size = new System.Drawing.Size(134, 22);
            this.intrusionFolderToolStripMenuItemAddFolder.Text = h.gw.dui();
            this.intrusionFolderToolStripMenuItemAddFolder.ToggleImage = null;
            this.intrusionFolderToolStripMenuItemAddFolder.Click += new System.EventHandler(this.intrusionFolderToolStripMenuItemAddFolder_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = h.gw.etr();
            this.toolStripSeparator16.NavWidth = 143;
            this.toolStripSeparator16.Size = new System.Drawing.Size(131, 6);
            // 
            // intrusionFolderToolStripMenuItemDeleteFolder
            // 
            this.intrusionFolderToolStripMenuItemDeleteFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.intrusionFolderToolStripMenuItemDeleteFolder.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.ets())));
            this.intrusionFolderToolStripMenuItemDeleteFolder.Name = h.gw.ett();
            this.intrusionFolderToolStripMenuItemDeleteFolder.ParentMenu = null;
            this.intrusionFolderToolStripMenuItemDeleteFolder.ParentMenuStrip = this.contextMenuStripIntrusionPanelFolder;
            this.intrusionFolderToolStripMenuItemDeleteFolder.Size = new System.Drawing.Size(134, 22);
            this.intrusionFolderToolStripMenuItemDeleteFolder.Text = h.gw.bsw();
            this.intrusionFolderToolStripMenuItemDeleteFolder.ToggleImage = null;
            this.intrusionFolderToolStripMenuItemDeleteFolder.Click += new System.EventHandler(this.intrusionFolderToolStripMenuItemDeleteFolder_Click);
            // 
            // intrusionFolderToolStripMenuItemRenameFolder
            // 
            this.intrusionFolderToolStripMenuItemRenameFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.intrusionFolderToolStripMenuItemRenameFolder.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.etu())));
            this.intrusionFolderToolStripMenuItemRenameFolder.Name = h.gw.etv();
            this.intrusionFolderToolStripMenuItemRenameFolder.ParentMenu = null;
            this.intrusionFolderToolStripMenuItemRenameFolder.ParentMenuStrip = this.contextMenuStripIntrusionPanelFolder;
            this.intrusionFolderToolStripMenuItemRenameFolder.Size = new System.Drawing.Size(134, 22);
            this.intrusionFolderToolStripMenuItemRenameFolder.Text = h.gw.een();
            this.intrusionFolderToolStripMenuItemRenameFolder.ToggleImage = null;
            this.intrusionFolderToolStripMenuItemRenameFolder.Click += new System.EventHandler(this.intrusionFolderToolStripMenuItemRenameFolder_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = h.gw.etw();
            this.toolStripSeparator18.NavWidth = 143;
            this.toolStripSeparator18.Size = new System.Drawing.Size(131, 6);
            // 
            // intrusionFolderToolStripMenuItemArmAll
            // 
            this.intrusionFolderToolStripMenuItemArmAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.intrusionFolderToolStripMenuItemArmAll.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.awayToolStripMenuItem,
            this.stayToolStripMenuItem});
            this.intrusionFolderToolStripMenuItemArmAll.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.etx())));
            this.intrusionFolderToolStripMenuItemArmAll.Name = h.gw.ety();
            this.intrusionFolderToolStripMenuItemArmAll.ParentMenu = null;
            this.intrusionFolderToolStripMenuItemArmAll.ParentMenuStrip = this.contextMenuStripIntrusionPanelFolder;
            this.intrusionFolderToolStripMenuItemArmAll.Size = new System.Drawing.Size(134, 22);
            this.intrusionFolderToolStripMenuItemArmAll.Text = h.gw.esm();
            this.intrusionFolderToolStripMenuItemArmAll.ToggleImage = null;
            // 
            // awayToolStripMenuItem
            // 
            this.awayToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.awayToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.etz())));
            this.awayToolStripMenuItem.Name = h.gw.eua();
            this.awayToolStripMenuItem.ParentMenu = this.intrusionFolderToolStripMenuItemArmAll;
            this.awayToolStripMenuItem.ParentMenuStrip = null;
            this.awayToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.awayToolStripMenuItem.Text = h.gw.aon();
            this.awayToolStripMenuItem.ToggleImage = null;
            this.awayToolStripMenuItem.Click += new System.EventHandler(this.intrusionPanelsToolStripMenuItemGlobalArmAway_Click);
            // 
            // stayToolStripMenuItem
            // 
            this.stayToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.stayToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.eub())));
            this.stayToolStripMenuItem.Name = h.gw.euc();
            this.stayToolStripMenuItem.ParentMenu = this.intrusionFolderToolStripMenuItemArmAll;
            this.stayToolStripMenuItem.ParentMenuStrip = null;
            this.stayToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.stayToolStripMenuItem.Text = h.gw.aom();
            this.stayToolStripMenuItem.ToggleImage = null;
            this.stayToolStripMenuItem.Click += new System.EventHandler(this.intrusionPanelsToolStripMenuItemGlobalArmStay_Click);
            // 
            // intrusionFolderToolStripMenuItemDisarmAll
            // 
            this.intrusionFolderToolStripMenuItemDisarmAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.intrusionFolderToolStripMenuItemDisarmAll.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.eud())));
            this.intrusionFolderToolStripMenuItemDisarmAll.Name = h.gw.eue();
            this.intrusionFolderToolStripMenuItemDisarmAll.ParentMenu = null;
            this.intrusionFolderToolStripMenuItemDisarmAll.ParentMenuStrip = this.contextMenuStripIntrusionPanelFolder;
            this.intrusionFolderToolStripMenuItemDisarmAll.Size = new System.Drawing.Size(134, 22);
            this.intrusionFolderToolStripMenuItemDisarmAll.Text = h.gw.euf();
            this.intrusionFolderToolStripMenuItemDisarmAll.ToggleImage = null;
            this.intrusionFolderToolStripMenuItemDisarmAll.Click += new System.EventHandler(this.intrusionPanelsToolStripMenuItemDisarmAllGlobal_Click);
            // 
            // contextMenuStripIntrusionPanelOffline
            // 
            this.contextMenuStripIntrusionPanelOffline.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripIntrusionPanelOffline.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.intrusionPanellOfflineToolStripMenuItemConnect,
            this.toolStripSeparator20,
            this.intrusionPanelOfflineToolStripMenuItemDelete,
            this.intrusionPanelOfflineToolStripMenuItemRename,
            this.toolStripSeparator21,
            this.intrusionPanelOfflineToolStripMenuItemProperties});
            this.contextMenuStripIntrusionPanelOffline.KeepClosed = false;
            this.contextMenuStripIntrusionPanelOffline.Name = h.gw.dym();
            this.contextMenuStripIntrusionPanelOffline.Size = new System.Drawing.Size(128, 4);
            // 
            // intrusionPanellOfflineToolStripMenuItemConnect
            // 
            this.intrusionPanellOfflineToolStripMenuItemConnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.intrusionPanellOfflineToolStripMenuItemConnect.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.eug())));
            this.intrusionPanellOfflineToolStripMenuItemConnect.Name = h.gw.euh();
            this.intrusionPanellOfflineToolStripMenuItemConnect.ParentMenu = null;
            this.intrusionPanellOfflineToolStripMenuItemConnect.ParentMenuStrip = this.contextMenuStripIntrusionPanelOffline;
            this.intrusionPanellOfflineToolStripMenuItemConnect.Size = new System.Drawing.Size(127, 22);
            this.intrusionPanellOfflineToolStripMenuItemConnect.Text = h.gw.dyp();
            this.intrusionPanellOfflineToolStripMenuItemConnect.ToggleImage = null;
            this.intrusionPanellOfflineToolStripMenuItemConnect.Click += new System.EventHandler(this.intrusionPanellOfflineToolStripMenuItemConnect_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = h.gw.eui();
            this.toolStripSeparator20.NavWidth = 133;
            this.toolStripSeparator20.Size = new System.Drawing.Size(124, 6);
            // 
            // intrusionPanelOfflineToolStripMenuItemDelete
            // 
            this.intrusionPanelOfflineToolStripMenuItemDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.intrusionPanelOfflineToolStripMenuItemDelete.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.euj())));
            this.intrusionPanelOfflineToolStripMenuItemDelete.Name = h.gw.euk();
            this.intrusionPanelOfflineToolStripMenuItemDelete.ParentMenu = null;
            this.intrusionPanelOfflineToolStripMenuItemDelete.ParentMenuStrip = this.contextMenuStripIntrusionPanelOffline;
            this.intrusionPanelOfflineToolStripMenuItemDelete.Size = new System.Drawing.Size(127, 22);
            this.intrusionPanelOfflineToolStripMenuItemDelete.Text = h.gw.bsw();
            this.intrusionPanelOfflineToolStripMenuItemDelete.ToggleImage = null;
            this.intrusionPanelOfflineToolStripMenuItemDelete.Click += new System.EventHandler(this.intrusionPanelToolStripMenuItemDelete_Click);
            // 
            // intrusionPanelOfflineToolStripMenuItemRename
            // 
            this.intrusionPanelOfflineToolStripMenuItemRename.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        }
    }
}
