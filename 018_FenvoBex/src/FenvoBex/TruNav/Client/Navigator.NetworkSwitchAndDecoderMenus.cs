namespace FenvoBex.TruNav.Client
{
    #region

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Linq;
    using System.Management;
    using System.Net.NetworkInformation;
    using System.Security.Principal;
    using System.Windows.Forms;

    using EvsaNia;


    using FenvoBex.TruNav.CommonUi;

    #endregion

    /// <summary>
    /// The dev nav control.
    /// </summary>
    public partial class Navigator : UserControl
    {
        /// <summary>
        /// Data pasted in from Designer
        /// </summary>
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Navigator));
            this.intrusionPanelOfflineToolStripMenuItemRename.Image = ((System.Drawing.Image)(resources.GetObject("intrusionPanelOfflineToolStripMenuItemRename.Image")));
            this.intrusionPanelOfflineToolStripMenuItemRename.Name = "intrusionPanelOfflineToolStripMenuItemRename";
            this.intrusionPanelOfflineToolStripMenuItemRename.ParentMenu = null;
            this.intrusionPanelOfflineToolStripMenuItemRename.ParentMenuStrip = this.contextMenuStripIntrusionPanelOffline;
            this.intrusionPanelOfflineToolStripMenuItemRename.Size = new System.Drawing.Size(127, 22);
            this.intrusionPanelOfflineToolStripMenuItemRename.Text = global::FenvoBex.TruNav.Client.Resources.Strings.Rename;
            this.intrusionPanelOfflineToolStripMenuItemRename.ToggleImage = null;
            this.intrusionPanelOfflineToolStripMenuItemRename.Click += new System.EventHandler(this.intrusionPaneltoolStripMenuItemRename_Click);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.NavWidth = 133;
            this.toolStripSeparator21.Size = new System.Drawing.Size(124, 6);
            // 
            // intrusionPanelOfflineToolStripMenuItemProperties
            // 
            this.intrusionPanelOfflineToolStripMenuItemProperties.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.intrusionPanelOfflineToolStripMenuItemProperties.Image = ((System.Drawing.Image)(resources.GetObject("intrusionPanelOfflineToolStripMenuItemProperties.Image")));
            this.intrusionPanelOfflineToolStripMenuItemProperties.Name = "intrusionPanelOfflineToolStripMenuItemProperties";
            this.intrusionPanelOfflineToolStripMenuItemProperties.ParentMenu = null;
            this.intrusionPanelOfflineToolStripMenuItemProperties.ParentMenuStrip = this.contextMenuStripIntrusionPanelOffline;
            this.intrusionPanelOfflineToolStripMenuItemProperties.Size = new System.Drawing.Size(127, 22);
            this.intrusionPanelOfflineToolStripMenuItemProperties.Text = global::FenvoBex.TruNav.Client.Resources.Strings.Properties;
            this.intrusionPanelOfflineToolStripMenuItemProperties.ToggleImage = null;
            this.intrusionPanelOfflineToolStripMenuItemProperties.Click += new System.EventHandler(this.intrusionPanelOfflineToolStripMenuItemProperties_Click);
            // 
            // contextMenuStripIntrusionPanelMultiSelect
            // 
            this.contextMenuStripIntrusionPanelMultiSelect.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripIntrusionPanelMultiSelect.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.intrusionPaneltoolStripMenuItemDeletePanels});
            this.contextMenuStripIntrusionPanelMultiSelect.KeepClosed = false;
            this.contextMenuStripIntrusionPanelMultiSelect.Name = "contextMenuStripIntrusionPanelMultiSelect";
            this.contextMenuStripIntrusionPanelMultiSelect.Size = new System.Drawing.Size(145, 4);
            // 
            // intrusionPaneltoolStripMenuItemDeletePanels
            // 
            this.intrusionPaneltoolStripMenuItemDeletePanels.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.intrusionPaneltoolStripMenuItemDeletePanels.Image = ((System.Drawing.Image)(resources.GetObject("intrusionPaneltoolStripMenuItemDeletePanels.Image")));
            this.intrusionPaneltoolStripMenuItemDeletePanels.Name = "intrusionPaneltoolStripMenuItemDeletePanels";
            this.intrusionPaneltoolStripMenuItemDeletePanels.ParentMenu = null;
            this.intrusionPaneltoolStripMenuItemDeletePanels.ParentMenuStrip = this.contextMenuStripIntrusionPanelMultiSelect;
            this.intrusionPaneltoolStripMenuItemDeletePanels.Size = new System.Drawing.Size(144, 22);
            this.intrusionPaneltoolStripMenuItemDeletePanels.Text = global::FenvoBex.TruNav.Client.Resources.Strings.Delete_panels;
            this.intrusionPaneltoolStripMenuItemDeletePanels.ToggleImage = null;
            this.intrusionPaneltoolStripMenuItemDeletePanels.Click += new System.EventHandler(this.intrusionPaneltoolStripMenuItemDeletePanels_Click);
            // 
            // contextMenuStripNetworkSwitches
            // 
            this.contextMenuStripNetworkSwitches.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.networkSwitchesToolStripMenuItemAddDevice,
            this.networkSwitchesToolStripMenuItemAddFolder});
            this.contextMenuStripNetworkSwitches.KeepClosed = false;
            this.contextMenuStripNetworkSwitches.Name = "contextMenuStripNetworkSwitches";
            this.contextMenuStripNetworkSwitches.Size = new System.Drawing.Size(135, 4);
            // 
            // networkSwitchesToolStripMenuItemAddDevice
            // 
            this.networkSwitchesToolStripMenuItemAddDevice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.networkSwitchesToolStripMenuItemAddDevice.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.networkSwitchesToolStripMenuItemAddManually,
            this.networkSwitchesToolStripMenuItemAddViaDiscovery});
            this.networkSwitchesToolStripMenuItemAddDevice.Image = ((System.Drawing.Image)(resources.GetObject("networkSwitchesToolStripMenuItemAddDevice.Image")));
            this.networkSwitchesToolStripMenuItemAddDevice.Name = "networkSwitchesToolStripMenuItemAddDevice";
            this.networkSwitchesToolStripMenuItemAddDevice.ParentMenu = null;
            this.networkSwitchesToolStripMenuItemAddDevice.ParentMenuStrip = this.contextMenuStripNetworkSwitches;
            this.networkSwitchesToolStripMenuItemAddDevice.Size = new System.Drawing.Size(134, 22);
            this.networkSwitchesToolStripMenuItemAddDevice.Text = global::FenvoBex.TruNav.Client.Resources.Strings.AddDevice;
            this.networkSwitchesToolStripMenuItemAddDevice.ToggleImage = null;
            // 
            // networkSwitchesToolStripMenuItemAddManually
            // 
            this.networkSwitchesToolStripMenuItemAddManually.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.networkSwitchesToolStripMenuItemAddManually.Image = ((System.Drawing.Image)(resources.GetObject("networkSwitchesToolStripMenuItemAddManually.Image")));
            this.networkSwitchesToolStripMenuItemAddManually.Name = "networkSwitchesToolStripMenuItemAddManually";
            this.networkSwitchesToolStripMenuItemAddManually.ParentMenu = this.networkSwitchesToolStripMenuItemAddDevice;
            this.networkSwitchesToolStripMenuItemAddManually.ParentMenuStrip = null;
            this.networkSwitchesToolStripMenuItemAddManually.Size = new System.Drawing.Size(215, 22);
            this.networkSwitchesToolStripMenuItemAddManually.Text = global::FenvoBex.TruNav.Client.Resources.Strings.AddNetworkSwitchManually;
            this.networkSwitchesToolStripMenuItemAddManually.ToggleImage = null;
            this.networkSwitchesToolStripMenuItemAddManually.Click += new System.EventHandler(this.networkSwitchesToolStripMenuItemAddManually_Click);
            // 
            // networkSwitchesToolStripMenuItemAddViaDiscovery
            // 
            this.networkSwitchesToolStripMenuItemAddViaDiscovery.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.networkSwitchesToolStripMenuItemAddViaDiscovery.Image = ((System.Drawing.Image)(resources.GetObject("networkSwitchesToolStripMenuItemAddViaDiscovery.Image")));
            this.networkSwitchesToolStripMenuItemAddViaDiscovery.Name = "networkSwitchesToolStripMenuItemAddViaDiscovery";
            this.networkSwitchesToolStripMenuItemAddViaDiscovery.ParentMenu = this.networkSwitchesToolStripMenuItemAddDevice;
            this.networkSwitchesToolStripMenuItemAddViaDiscovery.ParentMenuStrip = null;
            this.networkSwitchesToolStripMenuItemAddViaDiscovery.Size = new System.Drawing.Size(215, 22);
            this.networkSwitchesToolStripMenuItemAddViaDiscovery.Text = global::FenvoBex.TruNav.Client.Resources.Strings.AddNetworkSwitchViaDiscovery;
            this.networkSwitchesToolStripMenuItemAddViaDiscovery.ToggleImage = null;
            this.networkSwitchesToolStripMenuItemAddViaDiscovery.Click += new System.EventHandler(this.networkSwitchesToolStripMenuItemAddViaDiscovery_Click);
            // 
            // networkSwitchesToolStripMenuItemAddFolder
            // 
            this.networkSwitchesToolStripMenuItemAddFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.networkSwitchesToolStripMenuItemAddFolder.Image = ((System.Drawing.Image)(resources.GetObject("networkSwitchesToolStripMenuItemAddFolder.Image")));
            this.networkSwitchesToolStripMenuItemAddFolder.Name = "networkSwitchesToolStripMenuItemAddFolder";
            this.networkSwitchesToolStripMenuItemAddFolder.ParentMenu = null;
            this.networkSwitchesToolStripMenuItemAddFolder.ParentMenuStrip = this.contextMenuStripNetworkSwitches;
            this.networkSwitchesToolStripMenuItemAddFolder.Size = new System.Drawing.Size(134, 22);
            this.networkSwitchesToolStripMenuItemAddFolder.Text = global::FenvoBex.TruNav.Client.Resources.Strings.AddFolder;
            this.networkSwitchesToolStripMenuItemAddFolder.ToggleImage = null;
            this.networkSwitchesToolStripMenuItemAddFolder.Click += new System.EventHandler(this.networkSwitchesToolStripMenuItemAddFolder_Click);
            // 
            // contextMenuStripNetworkSwitchFolder
            // 
            this.contextMenuStripNetworkSwitchFolder.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripNetworkSwitchFolder.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.networkSFolderToolStripMenuItemAddDevice,
            this.networkSFolderToolStripMenuItemAddFolder,
            this.toolStripSeparator23,
            this.networkSFolderToolStripMenuItemDeleteFolder,
            this.networkSFolderToolStripMenuItemRename});
            this.contextMenuStripNetworkSwitchFolder.KeepClosed = false;
            this.contextMenuStripNetworkSwitchFolder.Name = "contextMenuStripNetworkSwitchFolder";
            this.contextMenuStripNetworkSwitchFolder.Size = new System.Drawing.Size(135, 4);
            // 
            // networkSFolderToolStripMenuItemAddDevice
            // 
            this.networkSFolderToolStripMenuItemAddDevice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.networkSFolderToolStripMenuItemAddDevice.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.networkSFoldertoolStripMenuItemAddDeviceManually,
            this.networkSFolderToolStripMenuItemAddViaDiscovery});
            this.networkSFolderToolStripMenuItemAddDevice.Image = ((System.Drawing.Image)(resources.GetObject("networkSFolderToolStripMenuItemAddDevice.Image")));
            this.networkSFolderToolStripMenuItemAddDevice.Name = "networkSFolderToolStripMenuItemAddDevice";
            this.networkSFolderToolStripMenuItemAddDevice.ParentMenu = null;
            this.networkSFolderToolStripMenuItemAddDevice.ParentMenuStrip = this.contextMenuStripNetworkSwitchFolder;
            this.networkSFolderToolStripMenuItemAddDevice.Size = new System.Drawing.Size(134, 22);
            this.networkSFolderToolStripMenuItemAddDevice.Text = global::FenvoBex.TruNav.Client.Resources.Strings.AddDevice;
            this.networkSFolderToolStripMenuItemAddDevice.ToggleImage = null;
            // 
            // networkSFoldertoolStripMenuItemAddDeviceManually
            // 
            this.networkSFoldertoolStripMenuItemAddDeviceManually.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.networkSFoldertoolStripMenuItemAddDeviceManually.Image = ((System.Drawing.Image)(resources.GetObject("networkSFoldertoolStripMenuItemAddDeviceManually.Image")));
            this.networkSFoldertoolStripMenuItemAddDeviceManually.Name = "networkSFoldertoolStripMenuItemAddDeviceManually";
            this.networkSFoldertoolStripMenuItemAddDeviceManually.ParentMenu = this.networkSFolderToolStripMenuItemAddDevice;
            this.networkSFoldertoolStripMenuItemAddDeviceManually.ParentMenuStrip = null;
            this.networkSFoldertoolStripMenuItemAddDeviceManually.Size = new System.Drawing.Size(203, 22);
            this.networkSFoldertoolStripMenuItemAddDeviceManually.Text = global::FenvoBex.TruNav.Client.Resources.Strings.AddNetworkSwitchManually;
            this.networkSFoldertoolStripMenuItemAddDeviceManually.ToggleImage = null;
            this.networkSFoldertoolStripMenuItemAddDeviceManually.Click += new System.EventHandler(this.networkSFoldertoolStripMenuItemAddDeviceManually_Click);
            // 
            // networkSFolderToolStripMenuItemAddViaDiscovery
            // 
            this.networkSFolderToolStripMenuItemAddViaDiscovery.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.networkSFolderToolStripMenuItemAddViaDiscovery.Image = ((System.Drawing.Image)(resources.GetObject("networkSFolderToolStripMenuItemAddViaDiscovery.Image")));
            this.networkSFolderToolStripMenuItemAddViaDiscovery.Name = "networkSFolderToolStripMenuItemAddViaDiscovery";
            this.networkSFolderToolStripMenuItemAddViaDiscovery.ParentMenu = this.networkSFolderToolStripMenuItemAddDevice;
            this.networkSFolderToolStripMenuItemAddViaDiscovery.ParentMenuStrip = null;
            this.networkSFolderToolStripMenuItemAddViaDiscovery.Size = new System.Drawing.Size(203, 22);
            this.networkSFolderToolStripMenuItemAddViaDiscovery.Text = global::FenvoBex.TruNav.Client.Resources.Strings.AddNetworkSwitchViaDiscovery;
            this.networkSFolderToolStripMenuItemAddViaDiscovery.ToggleImage = null;
            this.networkSFolderToolStripMenuItemAddViaDiscovery.Click += new System.EventHandler(this.networkSFolderToolStripMenuItemAddViaDiscovery_Click);
            // 
            // networkSFolderToolStripMenuItemAddFolder
            // 
            this.networkSFolderToolStripMenuItemAddFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.networkSFolderToolStripMenuItemAddFolder.Image = ((System.Drawing.Image)(resources.GetObject("networkSFolderToolStripMenuItemAddFolder.Image")));
            this.networkSFolderToolStripMenuItemAddFolder.Name = "networkSFolderToolStripMenuItemAddFolder";
            this.networkSFolderToolStripMenuItemAddFolder.ParentMenu = null;
            this.networkSFolderToolStripMenuItemAddFolder.ParentMenuStrip = this.contextMenuStripNetworkSwitchFolder;
            this.networkSFolderToolStripMenuItemAddFolder.Size = new System.Drawing.Size(134, 22);
            this.networkSFolderToolStripMenuItemAddFolder.Text = global::FenvoBex.TruNav.Client.Resources.Strings.AddFolder;
            this.networkSFolderToolStripMenuItemAddFolder.ToggleImage = null;
            this.networkSFolderToolStripMenuItemAddFolder.Click += new System.EventHandler(this.networkSFolderToolStripMenuItemAddFolder_Click);
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.NavWidth = 143;
            this.toolStripSeparator23.Size = new System.Drawing.Size(131, 6);
            // 
            // networkSFolderToolStripMenuItemDeleteFolder
            // 
            this.networkSFolderToolStripMenuItemDeleteFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.networkSFolderToolStripMenuItemDeleteFolder.Image = ((System.Drawing.Image)(resources.GetObject("networkSFolderToolStripMenuItemDeleteFolder.Image")));
            this.networkSFolderToolStripMenuItemDeleteFolder.Name = "networkSFolderToolStripMenuItemDeleteFolder";
            this.networkSFolderToolStripMenuItemDeleteFolder.ParentMenu = null;
            this.networkSFolderToolStripMenuItemDeleteFolder.ParentMenuStrip = this.contextMenuStripNetworkSwitchFolder;
            this.networkSFolderToolStripMenuItemDeleteFolder.Size = new System.Drawing.Size(134, 22);
            this.networkSFolderToolStripMenuItemDeleteFolder.Text = global::FenvoBex.TruNav.Client.Resources.Strings.DeleteFolder;
            this.networkSFolderToolStripMenuItemDeleteFolder.ToggleImage = null;
            this.networkSFolderToolStripMenuItemDeleteFolder.Click += new System.EventHandler(this.networkSFolderToolStripMenuItemDeleteFolder_Click);
            // 
            // networkSFolderToolStripMenuItemRename
            // 
            this.networkSFolderToolStripMenuItemRename.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.networkSFolderToolStripMenuItemRename.Image = ((System.Drawing.Image)(resources.GetObject("networkSFolderToolStripMenuItemRename.Image")));
            this.networkSFolderToolStripMenuItemRename.Name = "networkSFolderToolStripMenuItemRename";
            this.networkSFolderToolStripMenuItemRename.ParentMenu = null;
            this.networkSFolderToolStripMenuItemRename.ParentMenuStrip = this.contextMenuStripNetworkSwitchFolder;
            this.networkSFolderToolStripMenuItemRename.Size = new System.Drawing.Size(134, 22);
            this.networkSFolderToolStripMenuItemRename.Text = global::FenvoBex.TruNav.Client.Resources.Strings.Rename;
            this.networkSFolderToolStripMenuItemRename.ToggleImage = null;
            this.networkSFolderToolStripMenuItemRename.Click += new System.EventHandler(this.networkSFolderToolStripMenuItemRename_Click);
            // 
            // contextMenuStripNetworkSwitchDevice
            // 
            this.contextMenuStripNetworkSwitchDevice.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.networkSwitchDeviceToolStripMenuItemConfig,
            this.toolStripSeparator24,
            this.networkSwitchDeviceToolStripMenuItemDelete,
            this.networkSwitchDeviceToolStripMenuItemRename,
            this.toolStripSeparator25,
            this.networkSwitchDeviceToolStripMenuItemStatus,
            this.networkSwitchDeviceToolStripMenuItemNetStatistics,
            this.networkSwitchDeviceToolStripMenuItemShowMap,
            this.toolStripSeparator28,
            this.networkSwitchDeviceToolStripMenuItemReboot,
            this.networkSwitchRefreshPortStatusToolStripMenuItem,
            this.toolStripSeparator30,
            this.networkSwitchDeviceToolStripMenuItemProperties});
            this.contextMenuStripNetworkSwitchDevice.KeepClosed = false;
            this.contextMenuStripNetworkSwitchDevice.Name = "contextMenuStripNetworkSwitchDevice";
            this.contextMenuStripNetworkSwitchDevice.Size = new System.Drawing.Size(193, 4);
            // 
            // networkSwitchDeviceToolStripMenuItemConfig
            // 
            this.networkSwitchDeviceToolStripMenuItemConfig.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.networkSwitchDeviceToolStripMenuItemConfig.Image = ((System.Drawing.Image)(resources.GetObject("networkSwitchDeviceToolStripMenuItemConfig.Image")));
            this.networkSwitchDeviceToolStripMenuItemConfig.Name = "networkSwitchDeviceToolStripMenuItemConfig";
            this.networkSwitchDeviceToolStripMenuItemConfig.ParentMenu = null;
            this.networkSwitchDeviceToolStripMenuItemConfig.ParentMenuStrip = this.contextMenuStripNetworkSwitchDevice;
            this.networkSwitchDeviceToolStripMenuItemConfig.Size = new System.Drawing.Size(192, 22);
            this.networkSwitchDeviceToolStripMenuItemConfig.Text = global::FenvoBex.TruNav.Client.Resources.Strings.Configure;
            this.networkSwitchDeviceToolStripMenuItemConfig.ToggleImage = null;
            this.networkSwitchDeviceToolStripMenuItemConfig.Click += new System.EventHandler(this.networkSwitchDeviceToolStripMenuItemConfig_Click);
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            this.toolStripSeparator24.NavWidth = 209;
            this.toolStripSeparator24.Size = new System.Drawing.Size(189, 6);
            // 
            // networkSwitchDeviceToolStripMenuItemDelete
            // 
            this.networkSwitchDeviceToolStripMenuItemDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.networkSwitchDeviceToolStripMenuItemDelete.Image = ((System.Drawing.Image)(resources.GetObject("networkSwitchDeviceToolStripMenuItemDelete.Image")));
            this.networkSwitchDeviceToolStripMenuItemDelete.Name = "networkSwitchDeviceToolStripMenuItemDelete";
            this.networkSwitchDeviceToolStripMenuItemDelete.ParentMenu = null;
            this.networkSwitchDeviceToolStripMenuItemDelete.ParentMenuStrip = this.contextMenuStripNetworkSwitchDevice;
            this.networkSwitchDeviceToolStripMenuItemDelete.Size = new System.Drawing.Size(192, 22);
            this.networkSwitchDeviceToolStripMenuItemDelete.Text = global::FenvoBex.TruNav.Client.Resources.Strings.Delete;
            this.networkSwitchDeviceToolStripMenuItemDelete.ToggleImage = null;
            this.networkSwitchDeviceToolStripMenuItemDelete.Click += new System.EventHandler(this.networkSwitchDeviceToolStripMenuItemDelete_Click);
            // 
            // networkSwitchDeviceToolStripMenuItemRename
            // 
            this.networkSwitchDeviceToolStripMenuItemRename.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.networkSwitchDeviceToolStripMenuItemRename.Image = ((System.Drawing.Image)(resources.GetObject("networkSwitchDeviceToolStripMenuItemRename.Image")));
            this.networkSwitchDeviceToolStripMenuItemRename.Name = "networkSwitchDeviceToolStripMenuItemRename";
            this.networkSwitchDeviceToolStripMenuItemRename.ParentMenu = null;
            this.networkSwitchDeviceToolStripMenuItemRename.ParentMenuStrip = this.contextMenuStripNetworkSwitchDevice;
            this.networkSwitchDeviceToolStripMenuItemRename.Size = new System.Drawing.Size(192, 22);
            this.networkSwitchDeviceToolStripMenuItemRename.Text = global::FenvoBex.TruNav.Client.Resources.Strings.Rename;
            this.networkSwitchDeviceToolStripMenuItemRename.ToggleImage = null;
            this.networkSwitchDeviceToolStripMenuItemRename.Click += new System.EventHandler(this.networkSwitchDeviceToolStripMenuItemRename_Click);
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            this.toolStripSeparator25.NavWidth = 209;
            this.toolStripSeparator25.Size = new System.Drawing.Size(189, 6);
            // 
            // networkSwitchDeviceToolStripMenuItemStatus
            // 
            this.networkSwitchDeviceToolStripMenuItemStatus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.networkSwitchDeviceToolStripMenuItemStatus.Image = ((System.Drawing.Image)(resources.GetObject("networkSwitchDeviceToolStripMenuItemStatus.Image")));
            this.networkSwitchDeviceToolStripMenuItemStatus.Name = "networkSwitchDeviceToolStripMenuItemStatus";
            this.networkSwitchDeviceToolStripMenuItemStatus.ParentMenu = null;
            this.networkSwitchDeviceToolStripMenuItemStatus.ParentMenuStrip = this.contextMenuStripNetworkSwitchDevice;
            this.networkSwitchDeviceToolStripMenuItemStatus.Size = new System.Drawing.Size(192, 22);
            this.networkSwitchDeviceToolStripMenuItemStatus.Text = global::FenvoBex.TruNav.Client.Resources.Strings.Status;
            this.networkSwitchDeviceToolStripMenuItemStatus.ToggleImage = null;
            this.networkSwitchDeviceToolStripMenuItemStatus.Click += new System.EventHandler(this.networkSwitchDeviceToolStripMenuItemStatus_Click);
            // 
            // networkSwitchDeviceToolStripMenuItemNetStatistics
            // 
            this.networkSwitchDeviceToolStripMenuItemNetStatistics.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.networkSwitchDeviceToolStripMenuItemNetStatistics.Image = ((System.Drawing.Image)(resources.GetObject("networkSwitchDeviceToolStripMenuItemNetStatistics.Image")));
            this.networkSwitchDeviceToolStripMenuItemNetStatistics.Name = "networkSwitchDeviceToolStripMenuItemNetStatistics";
            this.networkSwitchDeviceToolStripMenuItemNetStatistics.ParentMenu = null;
            this.networkSwitchDeviceToolStripMenuItemNetStatistics.ParentMenuStrip = this.contextMenuStripNetworkSwitchDevice;
            this.networkSwitchDeviceToolStripMenuItemNetStatistics.Size = new System.Drawing.Size(192, 22);
            this.networkSwitchDeviceToolStripMenuItemNetStatistics.Text = global::FenvoBex.TruNav.Client.Resources.Strings.NetStats;
            this.networkSwitchDeviceToolStripMenuItemNetStatistics.ToggleImage = null;
            this.networkSwitchDeviceToolStripMenuItemNetStatistics.Click += new System.EventHandler(this.networkSwitchDeviceToolStripMenuItemNetStatistics_Click);
            // 
            // networkSwitchDeviceToolStripMenuItemShowMap
            // 
            this.networkSwitchDeviceToolStripMenuItemShowMap.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.networkSwitchDeviceToolStripMenuItemShowMap.Image = ((System.Drawing.Image)(resources.GetObject("networkSwitchDeviceToolStripMenuItemShowMap.Image")));
            this.networkSwitchDeviceToolStripMenuItemShowMap.Name = "networkSwitchDeviceToolStripMenuItemShowMap";
            this.networkSwitchDeviceToolStripMenuItemShowMap.ParentMenu = null;
            this.networkSwitchDeviceToolStripMenuItemShowMap.ParentMenuStrip = this.contextMenuStripNetworkSwitchDevice;
            this.networkSwitchDeviceToolStripMenuItemShowMap.Size = new System.Drawing.Size(192, 22);
            this.networkSwitchDeviceToolStripMenuItemShowMap.Text = global::FenvoBex.TruNav.Client.Resources.Strings.SystemLayout_ShowOnMap;
            this.networkSwitchDeviceToolStripMenuItemShowMap.ToggleImage = null;
            this.networkSwitchDeviceToolStripMenuItemShowMap.Click += new System.EventHandler(this.networkSwitchDeviceToolStripMenuItemShowOnMap_Click);
            // 
            // toolStripSeparator28
            // 
            this.toolStripSeparator28.Name = "toolStripSeparator28";
            this.toolStripSeparator28.NavWidth = 209;
            this.toolStripSeparator28.Size = new System.Drawing.Size(189, 6);
            // 
            // networkSwitchDeviceToolStripMenuItemReboot
            // 
            this.networkSwitchDeviceToolStripMenuItemReboot.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.networkSwitchDeviceToolStripMenuItemReboot.Image = ((System.Drawing.Image)(resources.GetObject("networkSwitchDeviceToolStripMenuItemReboot.Image")));
            this.networkSwitchDeviceToolStripMenuItemReboot.Name = "networkSwitchDeviceToolStripMenuItemReboot";
            this.networkSwitchDeviceToolStripMenuItemReboot.ParentMenu = null;
            this.networkSwitchDeviceToolStripMenuItemReboot.ParentMenuStrip = this.contextMenuStripNetworkSwitchDevice;
            this.networkSwitchDeviceToolStripMenuItemReboot.Size = new System.Drawing.Size(192, 22);
            this.networkSwitchDeviceToolStripMenuItemReboot.Text = global::FenvoBex.TruNav.Client.Resources.Strings.Reboot;
            this.networkSwitchDeviceToolStripMenuItemReboot.ToggleImage = null;
            this.networkSwitchDeviceToolStripMenuItemReboot.Click += new System.EventHandler(this.networkSwitchDeviceToolStripMenuItemReboot_Click);
            // 
            // networkSwitchRefreshPortStatusToolStripMenuItem
            // 
            this.networkSwitchRefreshPortStatusToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.networkSwitchRefreshPortStatusToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("networkSwitchRefreshPortStatusToolStripMenuItem.Image")));
            this.networkSwitchRefreshPortStatusToolStripMenuItem.Name = "networkSwitchRefreshPortStatusToolStripMenuItem";
            this.networkSwitchRefreshPortStatusToolStripMenuItem.ParentMenu = null;
            this.networkSwitchRefreshPortStatusToolStripMenuItem.ParentMenuStrip = this.contextMenuStripNetworkSwitchDevice;
            this.networkSwitchRefreshPortStatusToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.networkSwitchRefreshPortStatusToolStripMenuItem.Text = global::FenvoBex.TruNav.Client.Resources.Strings.RefreshPortStatus;
            this.networkSwitchRefreshPortStatusToolStripMenuItem.ToggleImage = null;
            this.networkSwitchRefreshPortStatusToolStripMenuItem.Click += new System.EventHandler(this.networkSwitchRefreshPortStatusToolStripMenuItem_Click);
            // 
            // toolStripSeparator30
            // 
            this.toolStripSeparator30.Name = "toolStripSeparator30";
            this.toolStripSeparator30.NavWidth = 209;
            this.toolStripSeparator30.Size = new System.Drawing.Size(189, 6);
            // 
            // networkSwitchDeviceToolStripMenuItemProperties
            // 
            this.networkSwitchDeviceToolStripMenuItemProperties.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.networkSwitchDeviceToolStripMenuItemProperties.Image = ((System.Drawing.Image)(resources.GetObject("networkSwitchDeviceToolStripMenuItemProperties.Image")));
            this.networkSwitchDeviceToolStripMenuItemProperties.Name = "networkSwitchDeviceToolStripMenuItemProperties";
            this.networkSwitchDeviceToolStripMenuItemProperties.ParentMenu = null;
            this.networkSwitchDeviceToolStripMenuItemProperties.ParentMenuStrip = this.contextMenuStripNetworkSwitchDevice;
            this.networkSwitchDeviceToolStripMenuItemProperties.Size = new System.Drawing.Size(192, 22);
            this.networkSwitchDeviceToolStripMenuItemProperties.Text = global::FenvoBex.TruNav.Client.Resources.Strings.Properties;
            this.networkSwitchDeviceToolStripMenuItemProperties.ToggleImage = null;
            this.networkSwitchDeviceToolStripMenuItemProperties.Click += new System.EventHandler(this.networkSwitchDeviceToolStripMenuItemProperties_Click);
            // 
            // contextMenuStripNetworkSwichDeviceOffline
            // 
            this.contextMenuStripNetworkSwichDeviceOffline.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripNetworkSwichDeviceOffline.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.networkSwitchDeviceToolStripMenuItemConnect,
            this.toolStripSeparator26,
            this.networkSwitchDeviceToolStripMenuItemDeleteOffline,
            this.networkSwitchDeviceToolStripMenuItemRenameOffline,
            this.toolStripSeparator27,
            this.networkSwitchDeviceToolStripMenuItemProperty});
            this.contextMenuStripNetworkSwichDeviceOffline.KeepClosed = false;
            this.contextMenuStripNetworkSwichDeviceOffline.Name = "contextMenuStripNetworkSwichDeviceOffline";
            this.contextMenuStripNetworkSwichDeviceOffline.Size = new System.Drawing.Size(128, 4);
            // 
            // networkSwitchDeviceToolStripMenuItemConnect
            // 
            this.networkSwitchDeviceToolStripMenuItemConnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.networkSwitchDeviceToolStripMenuItemConnect.Image = ((System.Drawing.Image)(resources.GetObject("networkSwitchDeviceToolStripMenuItemConnect.Image")));
            this.networkSwitchDeviceToolStripMenuItemConnect.Name = "networkSwitchDeviceToolStripMenuItemConnect";
            this.networkSwitchDeviceToolStripMenuItemConnect.ParentMenu = null;
            this.networkSwitchDeviceToolStripMenuItemConnect.ParentMenuStrip = this.contextMenuStripNetworkSwichDeviceOffline;
            this.networkSwitchDeviceToolStripMenuItemConnect.Size = new System.Drawing.Size(127, 22);
            this.networkSwitchDeviceToolStripMenuItemConnect.Text = global::FenvoBex.TruNav.Client.Resources.Strings.Connect;
            this.networkSwitchDeviceToolStripMenuItemConnect.ToggleImage = null;
            this.networkSwitchDeviceToolStripMenuItemConnect.Click += new System.EventHandler(this.networkSwitchDeviceToolStripMenuItemConnect_Click);
            // 
            // toolStripSeparator26
            // 
            this.toolStripSeparator26.Name = "toolStripSeparator26";
            this.toolStripSeparator26.NavWidth = 133;
            this.toolStripSeparator26.Size = new System.Drawing.Size(124, 6);
            // 
            // networkSwitchDeviceToolStripMenuItemDeleteOffline
            // 
            this.networkSwitchDeviceToolStripMenuItemDeleteOffline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.networkSwitchDeviceToolStripMenuItemDeleteOffline.Image = ((System.Drawing.Image)(resources.GetObject("networkSwitchDeviceToolStripMenuItemDeleteOffline.Image")));
            this.networkSwitchDeviceToolStripMenuItemDeleteOffline.Name = "networkSwitchDeviceToolStripMenuItemDeleteOffline";
            this.networkSwitchDeviceToolStripMenuItemDeleteOffline.ParentMenu = null;
            this.networkSwitchDeviceToolStripMenuItemDeleteOffline.ParentMenuStrip = this.contextMenuStripNetworkSwichDeviceOffline;
            this.networkSwitchDeviceToolStripMenuItemDeleteOffline.Size = new System.Drawing.Size(127, 22);
            this.networkSwitchDeviceToolStripMenuItemDeleteOffline.Text = global::FenvoBex.TruNav.Client.Resources.Strings.Delete;
            this.networkSwitchDeviceToolStripMenuItemDeleteOffline.ToggleImage = null;
            this.networkSwitchDeviceToolStripMenuItemDeleteOffline.Click += new System.EventHandler(this.networkSwitchDeviceToolStripMenuItemDeleteOffline_Click);
            // 
            // networkSwitchDeviceToolStripMenuItemRenameOffline
            // 
            this.networkSwitchDeviceToolStripMenuItemRenameOffline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.networkSwitchDeviceToolStripMenuItemRenameOffline.Image = ((System.Drawing.Image)(resources.GetObject("networkSwitchDeviceToolStripMenuItemRenameOffline.Image")));
            this.networkSwitchDeviceToolStripMenuItemRenameOffline.Name = "networkSwitchDeviceToolStripMenuItemRenameOffline";
            this.networkSwitchDeviceToolStripMenuItemRenameOffline.ParentMenu = null;
            this.networkSwitchDeviceToolStripMenuItemRenameOffline.ParentMenuStrip = this.contextMenuStripNetworkSwichDeviceOffline;
            this.networkSwitchDeviceToolStripMenuItemRenameOffline.Size = new System.Drawing.Size(127, 22);
            this.networkSwitchDeviceToolStripMenuItemRenameOffline.Text = global::FenvoBex.TruNav.Client.Resources.Strings.Rename;
            this.networkSwitchDeviceToolStripMenuItemRenameOffline.ToggleImage = null;
            this.networkSwitchDeviceToolStripMenuItemRenameOffline.Click += new System.EventHandler(this.networkSwitchDeviceToolStripMenuItemRenameOffline_Click);
            // 
            // toolStripSeparator27
            // 
            this.toolStripSeparator27.Name = "toolStripSeparator27";
            this.toolStripSeparator27.NavWidth = 133;
            this.toolStripSeparator27.Size = new System.Drawing.Size(124, 6);
            // 
            // networkSwitchDeviceToolStripMenuItemProperty
            // 
            this.networkSwitchDeviceToolStripMenuItemProperty.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.networkSwitchDeviceToolStripMenuItemProperty.Image = ((System.Drawing.Image)(resources.GetObject("networkSwitchDeviceToolStripMenuItemProperty.Image")));
            this.networkSwitchDeviceToolStripMenuItemProperty.Name = "networkSwitchDeviceToolStripMenuItemProperty";
            this.networkSwitchDeviceToolStripMenuItemProperty.ParentMenu = null;
            this.networkSwitchDeviceToolStripMenuItemProperty.ParentMenuStrip = this.contextMenuStripNetworkSwichDeviceOffline;
            this.networkSwitchDeviceToolStripMenuItemProperty.Size = new System.Drawing.Size(127, 22);
            this.networkSwitchDeviceToolStripMenuItemProperty.Text = global::FenvoBex.TruNav.Client.Resources.Strings.Properties;
            this.networkSwitchDeviceToolStripMenuItemProperty.ToggleImage = null;
            this.networkSwitchDeviceToolStripMenuItemProperty.Click += new System.EventHandler(this.networkSwitchDeviceToolStripMenuItemProperty_Click);
            // 
            // contextMenuStripNetworkSwitchDeviceMultiSelect
            // 
            this.contextMenuStripNetworkSwitchDeviceMultiSelect.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripNetworkSwitchDeviceMultiSelect.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.networkSwitchDeviceToolStripMenuItemMultiDelete});
            this.contextMenuStripNetworkSwitchDeviceMultiSelect.KeepClosed = false;
            this.contextMenuStripNetworkSwitchDeviceMultiSelect.Name = "contextMenuStripNetworkSwitchDeviceMultiSelect";
            this.contextMenuStripNetworkSwitchDeviceMultiSelect.Size = new System.Drawing.Size(151, 4);
            // 
            // networkSwitchDeviceToolStripMenuItemMultiDelete
            // 
            this.networkSwitchDeviceToolStripMenuItemMultiDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.networkSwitchDeviceToolStripMenuItemMultiDelete.Image = ((System.Drawing.Image)(resources.GetObject("networkSwitchDeviceToolStripMenuItemMultiDelete.Image")));
            this.networkSwitchDeviceToolStripMenuItemMultiDelete.Name = "networkSwitchDeviceToolStripMenuItemMultiDelete";
            this.networkSwitchDeviceToolStripMenuItemMultiDelete.ParentMenu = null;
            this.networkSwitchDeviceToolStripMenuItemMultiDelete.ParentMenuStrip = this.contextMenuStripNetworkSwitchDeviceMultiSelect;
            this.networkSwitchDeviceToolStripMenuItemMultiDelete.Size = new System.Drawing.Size(150, 22);
            this.networkSwitchDeviceToolStripMenuItemMultiDelete.Text = global::FenvoBex.TruNav.Client.Resources.Strings.DeleteSystemLayoutMultipleNetworkSwitchDevices;
            this.networkSwitchDeviceToolStripMenuItemMultiDelete.ToggleImage = null;
            this.networkSwitchDeviceToolStripMenuItemMultiDelete.Click += new System.EventHandler(this.networkSwitchDeviceToolStripMenuItemMultiDelete_Click);
            // 
            // contextMenuStripNetworkSwitchPort
            // 
            this.contextMenuStripNetworkSwitchPort.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripNetworkSwitchPort.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.networkSwitchPortToolStripMenuItemAddDevice,
            this.toolStripSeparator29,
            this.networkSwitchPortToolStripMenuItemNetStatistics,
            this.networkSwitchPortToolStripMenuItemPoEReboot});
            this.contextMenuStripNetworkSwitchPort.KeepClosed = false;
            this.contextMenuStripNetworkSwitchPort.Name = "contextMenuStripNetworkSwitchDevice";
            this.contextMenuStripNetworkSwitchPort.Size = new System.Drawing.Size(146, 4);
            // 
            // networkSwitchPortToolStripMenuItemAddDevice
            // 
            this.networkSwitchPortToolStripMenuItemAddDevice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.networkSwitchPortToolStripMenuItemAddDevice.Image = ((System.Drawing.Image)(resources.GetObject("networkSwitchPortToolStripMenuItemAddDevice.Image")));
            this.networkSwitchPortToolStripMenuItemAddDevice.Name = "networkSwitchPortToolStripMenuItemAddDevice";
            this.networkSwitchPortToolStripMenuItemAddDevice.ParentMenu = null;
            this.networkSwitchPortToolStripMenuItemAddDevice.ParentMenuStrip = this.contextMenuStripNetworkSwitchPort;
            this.networkSwitchPortToolStripMenuItemAddDevice.Size = new System.Drawing.Size(145, 22);
            this.networkSwitchPortToolStripMenuItemAddDevice.Text = global::FenvoBex.TruNav.Client.Resources.Strings.AddDevice;
            this.networkSwitchPortToolStripMenuItemAddDevice.ToggleImage = null;
            this.networkSwitchPortToolStripMenuItemAddDevice.Click += new System.EventHandler(this.networkSwitchPortToolStripMenuItemAddDevice_Click);
            // 
            // toolStripSeparator29
            // 
            this.toolStripSeparator29.Name = "toolStripSeparator29";
            this.toolStripSeparator29.NavWidth = 154;
            this.toolStripSeparator29.Size = new System.Drawing.Size(142, 6);
            // 
            // networkSwitchPortToolStripMenuItemNetStatistics
            // 
            this.networkSwitchPortToolStripMenuItemNetStatistics.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.networkSwitchPortToolStripMenuItemNetStatistics.Image = ((System.Drawing.Image)(resources.GetObject("networkSwitchPortToolStripMenuItemNetStatistics.Image")));
            this.networkSwitchPortToolStripMenuItemNetStatistics.Name = "networkSwitchPortToolStripMenuItemNetStatistics";
            this.networkSwitchPortToolStripMenuItemNetStatistics.ParentMenu = null;
            this.networkSwitchPortToolStripMenuItemNetStatistics.ParentMenuStrip = this.contextMenuStripNetworkSwitchPort;
            this.networkSwitchPortToolStripMenuItemNetStatistics.Size = new System.Drawing.Size(145, 22);
            this.networkSwitchPortToolStripMenuItemNetStatistics.Text = global::FenvoBex.TruNav.Client.Resources.Strings.NetStats;
            this.networkSwitchPortToolStripMenuItemNetStatistics.ToggleImage = null;
            this.networkSwitchPortToolStripMenuItemNetStatistics.Click += new System.EventHandler(this.networkSwitchPortToolStripMenuItemNetStatistics_Click);
            // 
            // networkSwitchPortToolStripMenuItemPoEReboot
            // 
            this.networkSwitchPortToolStripMenuItemPoEReboot.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.networkSwitchPortToolStripMenuItemPoEReboot.Image = ((System.Drawing.Image)(resources.GetObject("networkSwitchPortToolStripMenuItemPoEReboot.Image")));
            this.networkSwitchPortToolStripMenuItemPoEReboot.Name = "networkSwitchPortToolStripMenuItemPoEReboot";
            this.networkSwitchPortToolStripMenuItemPoEReboot.ParentMenu = null;
            this.networkSwitchPortToolStripMenuItemPoEReboot.ParentMenuStrip = this.contextMenuStripNetworkSwitchPort;
            this.networkSwitchPortToolStripMenuItemPoEReboot.Size = new System.Drawing.Size(145, 22);
            this.networkSwitchPortToolStripMenuItemPoEReboot.Text = global::FenvoBex.TruNav.Client.Resources.Strings.POE_Reboot;
            this.networkSwitchPortToolStripMenuItemPoEReboot.ToggleImage = null;
            this.networkSwitchPortToolStripMenuItemPoEReboot.Click += new System.EventHandler(this.networkSwitchPortToolStripMenuItemPoEReboot_Click);
            // 
            // contextMenuStripDecoders
            // 
            this.contextMenuStripDecoders.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripDecoders.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemDecodersAddDecoder,
            this.toolStripMenuItemDecodersAddFolder});
            this.contextMenuStripDecoders.KeepClosed = false;
            this.contextMenuStripDecoders.Name = "contextMenuStripDecoders";
            this.contextMenuStripDecoders.Size = new System.Drawing.Size(144, 4);
            // 
            // toolStripMenuItemDecodersAddDecoder
            // 
            this.toolStripMenuItemDecodersAddDecoder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDecodersAddDecoder.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemDecodersAddDeviceManually,
            this.toolStripMenuItemDecodersAddDeviceFromList});
            this.toolStripMenuItemDecodersAddDecoder.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDecodersAddDecoder.Image")));
            this.toolStripMenuItemDecodersAddDecoder.Name = "toolStripMenuItemDecodersAddDecoder";
            this.toolStripMenuItemDecodersAddDecoder.ParentMenu = null;
            this.toolStripMenuItemDecodersAddDecoder.ParentMenuStrip = this.contextMenuStripDecoders;
            this.toolStripMenuItemDecodersAddDecoder.Size = new System.Drawing.Size(143, 22);
            this.toolStripMenuItemDecodersAddDecoder.Text = global::FenvoBex.TruNav.Client.Resources.Strings.AddDevice;
            this.toolStripMenuItemDecodersAddDecoder.ToggleImage = null;
            // 
            // toolStripMenuItemDecodersAddDeviceManually
            // 
            this.toolStripMenuItemDecodersAddDeviceManually.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDecodersAddDeviceManually.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDecodersAddDeviceManually.Image")));
            this.toolStripMenuItemDecodersAddDeviceManually.Name = "toolStripMenuItemDecodersAddDeviceManually";
            this.toolStripMenuItemDecodersAddDeviceManually.ParentMenu = this.toolStripMenuItemDecodersAddDecoder;
            this.toolStripMenuItemDecodersAddDeviceManually.ParentMenuStrip = null;
            this.toolStripMenuItemDecodersAddDeviceManually.Size = new System.Drawing.Size(194, 22);
            this.toolStripMenuItemDecodersAddDeviceManually.Text = global::FenvoBex.TruNav.Client.Resources.Strings.AddDeviceManually;
            this.toolStripMenuItemDecodersAddDeviceManually.ToggleImage = null;
            this.toolStripMenuItemDecodersAddDeviceManually.Click += new System.EventHandler(this.toolStripMenuItemDecodersAddDeviceManually_Click);
            // 
            // toolStripMenuItemDecodersAddDeviceFromList
            // 
            this.toolStripMenuItemDecodersAddDeviceFromList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDecodersAddDeviceFromList.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDecodersAddDeviceFromList.Image")));
            this.toolStripMenuItemDecodersAddDeviceFromList.Name = "toolStripMenuItemDecodersAddDeviceFromList";
            this.toolStripMenuItemDecodersAddDeviceFromList.ParentMenu = this.toolStripMenuItemDecodersAddDecoder;
            this.toolStripMenuItemDecodersAddDeviceFromList.ParentMenuStrip = null;
            this.toolStripMenuItemDecodersAddDeviceFromList.Size = new System.Drawing.Size(194, 22);
            this.toolStripMenuItemDecodersAddDeviceFromList.Text = global::FenvoBex.TruNav.Client.Resources.Strings.AddDeviceFromList;
            this.toolStripMenuItemDecodersAddDeviceFromList.ToggleImage = null;
            this.toolStripMenuItemDecodersAddDeviceFromList.Click += new System.EventHandler(this.addDecoderFromListToolStripMenuItem_Click);
            // 
            // toolStripMenuItemDecodersAddFolder
            // 
            this.toolStripMenuItemDecodersAddFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDecodersAddFolder.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDecodersAddFolder.Image")));
            this.toolStripMenuItemDecodersAddFolder.Name = "toolStripMenuItemDecodersAddFolder";
            this.toolStripMenuItemDecodersAddFolder.ParentMenu = null;
            this.toolStripMenuItemDecodersAddFolder.ParentMenuStrip = this.contextMenuStripDecoders;
            this.toolStripMenuItemDecodersAddFolder.Size = new System.Drawing.Size(143, 22);
            this.toolStripMenuItemDecodersAddFolder.Text = global::FenvoBex.TruNav.Client.Resources.Strings.AddFolder;
            this.toolStripMenuItemDecodersAddFolder.ToggleImage = null;
            this.toolStripMenuItemDecodersAddFolder.Click += new System.EventHandler(this.toolStripMenuItemDecodersAddFolder_Click);
            // 
            // contextMenuStripDecoder
            // 
            this.contextMenuStripDecoder.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripDecoder.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemDecoderSceneAdd,
            this.toolStripMenuItemConfigureDecoder,
            this.toolStripMenuItemRebootDecoder,
            this.toolStripSeparator32,
            this.toolStripMenuItemDeleteDecoder,
            this.toolStripMenuItemRenameDecoder,
            this.toolStripSeparator33,
            this.toolStripMenuItemDecoderProperties});
            this.contextMenuStripDecoder.KeepClosed = false;
            this.contextMenuStripDecoder.Name = "contextMenuStripDecoders";
            this.contextMenuStripDecoder.Size = new System.Drawing.Size(175, 4);
            // 
            // toolStripMenuItemDecoderSceneAdd
            // 
            this.toolStripMenuItemDecoderSceneAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDecoderSceneAdd.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDecoderSceneAdd.Image")));
            this.toolStripMenuItemDecoderSceneAdd.Name = "toolStripMenuItemDecoderSceneAdd";
            this.toolStripMenuItemDecoderSceneAdd.ParentMenu = null;
            this.toolStripMenuItemDecoderSceneAdd.ParentMenuStrip = this.contextMenuStripDecoder;
            this.toolStripMenuItemDecoderSceneAdd.Size = new System.Drawing.Size(174, 22);
            this.toolStripMenuItemDecoderSceneAdd.Text = global::FenvoBex.TruNav.Client.Resources.Strings.DecoderListAdd;
            this.toolStripMenuItemDecoderSceneAdd.ToggleImage = null;
            this.toolStripMenuItemDecoderSceneAdd.Click += new System.EventHandler(this.toolStripMenuItemDecoderAddView_Click);
            // 
            // toolStripMenuItemConfigureDecoder
            // 
            this.toolStripMenuItemConfigureDecoder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemConfigureDecoder.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemConfigureDecoder.Image")));
            this.toolStripMenuItemConfigureDecoder.Name = "toolStripMenuItemConfigureDecoder";
            this.toolStripMenuItemConfigureDecoder.ParentMenu = null;
            this.toolStripMenuItemConfigureDecoder.ParentMenuStrip = this.contextMenuStripDecoder;
            this.toolStripMenuItemConfigureDecoder.Size = new System.Drawing.Size(174, 22);
            this.toolStripMenuItemConfigureDecoder.Text = global::FenvoBex.TruNav.Client.Resources.Strings.Configure;
            this.toolStripMenuItemConfigureDecoder.ToggleImage = null;
            this.toolStripMenuItemConfigureDecoder.Click += new System.EventHandler(this.toolStripMenuItemConfigureDecoder_Click);
            // 
            // toolStripMenuItemRebootDecoder
            // 
            this.toolStripMenuItemRebootDecoder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemRebootDecoder.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemRebootDecoder.Image")));
            this.toolStripMenuItemRebootDecoder.Name = "toolStripMenuItemRebootDecoder";
            this.toolStripMenuItemRebootDecoder.ParentMenu = null;
            this.toolStripMenuItemRebootDecoder.ParentMenuStrip = this.contextMenuStripDecoder;
            this.toolStripMenuItemRebootDecoder.Size = new System.Drawing.Size(174, 22);
            this.toolStripMenuItemRebootDecoder.Text = global::FenvoBex.TruNav.Client.Resources.Strings.Reboot;
            this.toolStripMenuItemRebootDecoder.ToggleImage = null;
            this.toolStripMenuItemRebootDecoder.Click += new System.EventHandler(this.toolStripMenuItemRebootDecoder_Click);
            // 
            // toolStripSeparator32
            // 
            this.toolStripSeparator32.Name = "toolStripSeparator32";
            this.toolStripSeparator32.NavWidth = 187;
            this.toolStripSeparator32.Size = new System.Drawing.Size(171, 6);
            // 
            // toolStripMenuItemDeleteDecoder
            // 
            this.toolStripMenuItemDeleteDecoder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeleteDecoder.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeleteDecoder.Image")));
            this.toolStripMenuItemDeleteDecoder.Name = "toolStripMenuItemDeleteDecoder";
            this.toolStripMenuItemDeleteDecoder.ParentMenu = null;
            this.toolStripMenuItemDeleteDecoder.ParentMenuStrip = this.contextMenuStripDecoder;
            this.toolStripMenuItemDeleteDecoder.Size = new System.Drawing.Size(174, 22);
            this.toolStripMenuItemDeleteDecoder.Text = global::FenvoBex.TruNav.Client.Resources.Strings.Delete;
            this.toolStripMenuItemDeleteDecoder.ToggleImage = null;
            this.toolStripMenuItemDeleteDecoder.Click += new System.EventHandler(this.toolStripMenuItemDeleteDecoder_Click);
            // 
            // toolStripMenuItemRenameDecoder
            // 
            this.toolStripMenuItemRenameDecoder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemRenameDecoder.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemRenameDecoder.Image")));
            this.toolStripMenuItemRenameDecoder.Name = "toolStripMenuItemRenameDecoder";
            this.toolStripMenuItemRenameDecoder.ParentMenu = null;
            this.toolStripMenuItemRenameDecoder.ParentMenuStrip = this.contextMenuStripDecoder;
            this.toolStripMenuItemRenameDecoder.Size = new System.Drawing.Size(174, 22);
            this.toolStripMenuItemRenameDecoder.Text = global::FenvoBex.TruNav.Client.Resources.Strings.Rename;
            this.toolStripMenuItemRenameDecoder.ToggleImage = null;
            this.toolStripMenuItemRenameDecoder.Click += new System.EventHandler(this.toolStripMenuItemRenameDecoder_Click);
            // 
            // toolStripSeparator33
            // 
            this.toolStripSeparator33.Name = "toolStripSeparator33";
            this.toolStripSeparator33.NavWidth = 187;
            this.toolStripSeparator33.Size = new System.Drawing.Size(171, 6);
            // 
            // toolStripMenuItemDecoderProperties
            // 
            this.toolStripMenuItemDecoderProperties.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDecoderProperties.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDecoderProperties.Image")));
            this.toolStripMenuItemDecoderProperties.Name = "toolStripMenuItemDecoderProperties";
            this.toolStripMenuItemDecoderProperties.ParentMenu = null;
            this.toolStripMenuItemDecoderProperties.ParentMenuStrip = this.contextMenuStripDecoder;
            this.toolStripMenuItemDecoderProperties.Size = new System.Drawing.Size(174, 22);
            this.toolStripMenuItemDecoderProperties.Text = global::FenvoBex.TruNav.Client.Resources.Strings.Properties;
            this.toolStripMenuItemDecoderProperties.ToggleImage = null;
            this.toolStripMenuItemDecoderProperties.Click += new System.EventHandler(this.toolStripMenuItemPropertiesDecoder_Click);
            // 
            // contextMenuStripDecoderOffline
            // 
            this.contextMenuStripDecoderOffline.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripDecoderOffline.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemDecoderOfflineConnect,
            this.toolStripSeparatorDecoderOffline34,
            this.toolStripMenuItemDecoderOfflineDeleteDecoder,
            this.toolStripMenuItemDecoderOfflineRenameDecoder,
            this.toolStripSeparatorDecoderOffline35,
            this.toolStripMenuItemDecoderOfflineProperties});
            this.contextMenuStripDecoderOffline.KeepClosed = false;
            this.contextMenuStripDecoderOffline.Name = "contextMenuStripDecoders";
            this.contextMenuStripDecoderOffline.Size = new System.Drawing.Size(165, 4);
            // 
            // toolStripMenuItemDecoderOfflineConnect
            // 
            this.toolStripMenuItemDecoderOfflineConnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDecoderOfflineConnect.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDecoderOfflineConnect.Image")));
            this.toolStripMenuItemDecoderOfflineConnect.Name = "toolStripMenuItemDecoderOfflineConnect";
            this.toolStripMenuItemDecoderOfflineConnect.ParentMenu = null;
            this.toolStripMenuItemDecoderOfflineConnect.ParentMenuStrip = this.contextMenuStripDecoderOffline;
            this.toolStripMenuItemDecoderOfflineConnect.Size = new System.Drawing.Size(164, 22);
            this.toolStripMenuItemDecoderOfflineConnect.Text = global::FenvoBex.TruNav.Client.Resources.Strings.Connect;
            this.toolStripMenuItemDecoderOfflineConnect.ToggleImage = null;
            this.toolStripMenuItemDecoderOfflineConnect.Click += new System.EventHandler(this.toolStripMenuItemDecoderOfflineConnect_Click);
            // 
            // toolStripSeparatorDecoderOffline34
            // 
            this.toolStripSeparatorDecoderOffline34.Name = "toolStripSeparatorDecoderOffline34";
            this.toolStripSeparatorDecoderOffline34.NavWidth = 179;
            this.toolStripSeparatorDecoderOffline34.Size = new System.Drawing.Size(161, 6);
            // 
            // toolStripMenuItemDecoderOfflineDeleteDecoder
            // 
            this.toolStripMenuItemDecoderOfflineDeleteDecoder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDecoderOfflineDeleteDecoder.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDecoderOfflineDeleteDecoder.Image")));
            this.toolStripMenuItemDecoderOfflineDeleteDecoder.Name = "toolStripMenuItemDecoderOfflineDeleteDecoder";
            this.toolStripMenuItemDecoderOfflineDeleteDecoder.ParentMenu = null;
            this.toolStripMenuItemDecoderOfflineDeleteDecoder.ParentMenuStrip = this.contextMenuStripDecoderOffline;
            this.toolStripMenuItemDecoderOfflineDeleteDecoder.Size = new System.Drawing.Size(164, 22);
            this.toolStripMenuItemDecoderOfflineDeleteDecoder.Text = global::FenvoBex.TruNav.Client.Resources.Strings.Delete;
            this.toolStripMenuItemDecoderOfflineDeleteDecoder.ToggleImage = null;
            this.toolStripMenuItemDecoderOfflineDeleteDecoder.Click += new System.EventHandler(this.toolStripMenuItemDecoderOfflineDeleteDecoder_Click);
            // 
            // toolStripMenuItemDecoderOfflineRenameDecoder
            // 
            this.toolStripMenuItemDecoderOfflineRenameDecoder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDecoderOfflineRenameDecoder.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDecoderOfflineRenameDecoder.Image")));
        }
    }
}
