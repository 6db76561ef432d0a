using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

using Microsoft.Win32;

using FenvoBex.TruNav;
using FenvoBex.TruNav.CommonUi;
using FenvoBex.TruNav.Client;
using FenvoBex.TruNav.Server;
using System.ServiceModel.Discovery;

namespace FenvoBex.TruNav.Client
{

    public partial class Navigator : UserControl
    {
		private void InitializeComponentPart5()
		{
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Navigator));
            this.accessControlPanelFolderToolStripMenuItemReinstateAll.Text = PackResources.NAV_ITEM_MENU_DEVICE_ReinstateAll;
            this.accessControlPanelFolderToolStripMenuItemReinstateAll.ToggleImage = null;
            this.accessControlPanelFolderToolStripMenuItemReinstateAll.Click += new System.EventHandler(this.accessControlPanelFolderToolStripMenuItemReinstateAll_Click);
            this.accessControlPanelFolderToolStripMenuItemLockoutAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.accessControlPanelFolderToolStripMenuItemLockoutAll.Image = ((System.Drawing.Image)(resources.GetObject("accessControlPanelFolderToolStripMenuItemLockoutAll.Image")));
            this.accessControlPanelFolderToolStripMenuItemLockoutAll.Name = "accessControlPanelFolderToolStripMenuItemLockoutAll";
            this.accessControlPanelFolderToolStripMenuItemLockoutAll.ParentMenu = null;
            this.accessControlPanelFolderToolStripMenuItemLockoutAll.ParentMenuStrip = this.contextMenuStripAccessControlPanelFolder;
            this.accessControlPanelFolderToolStripMenuItemLockoutAll.Size = new System.Drawing.Size(192, 22);
            this.accessControlPanelFolderToolStripMenuItemLockoutAll.Text = PackResources.NAV_ITEM_MENU_DEVICE_LockoutAll;
            this.accessControlPanelFolderToolStripMenuItemLockoutAll.ToggleImage = null;
            this.accessControlPanelFolderToolStripMenuItemLockoutAll.Click += new System.EventHandler(this.accessControlPanelFolderToolStripMenuItemLockoutAll_Click);
            this.accessControlFolderConfigureUserAccessToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.accessControlFolderConfigureUserAccessToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("accessControlFolderConfigureUserAccessToolStripMenuItem.Image")));
            this.accessControlFolderConfigureUserAccessToolStripMenuItem.Name = "accessControlFolderConfigureUserAccessToolStripMenuItem";
            this.accessControlFolderConfigureUserAccessToolStripMenuItem.ParentMenu = null;
            this.accessControlFolderConfigureUserAccessToolStripMenuItem.ParentMenuStrip = this.contextMenuStripAccessControlPanelFolder;
            this.accessControlFolderConfigureUserAccessToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.accessControlFolderConfigureUserAccessToolStripMenuItem.Text = PackResources.NAV_ITEM_MENU_DEVICE_ConfigureUserAccess;
            this.accessControlFolderConfigureUserAccessToolStripMenuItem.ToggleImage = null;
            this.accessControlFolderConfigureUserAccessToolStripMenuItem.Click += new System.EventHandler(this.configureUserAccessToolStripMenuItem_Click);
            this.accessControlPanelsToolStripMenuItemAddFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.accessControlPanelsToolStripMenuItemAddFolder.Image = ((System.Drawing.Image)(resources.GetObject("accessControlPanelsToolStripMenuItemAddFolder.Image")));
            this.accessControlPanelsToolStripMenuItemAddFolder.Name = "accessControlPanelsToolStripMenuItemAddFolder";
            this.accessControlPanelsToolStripMenuItemAddFolder.ParentMenu = null;
            this.accessControlPanelsToolStripMenuItemAddFolder.ParentMenuStrip = this.contextMenuStripAccessControlPanels;
            this.accessControlPanelsToolStripMenuItemAddFolder.Size = new System.Drawing.Size(192, 22);
            this.accessControlPanelsToolStripMenuItemAddFolder.Text = PackResources.NAV_ITEM_MENU_FOLDER_AddFolder;
            this.accessControlPanelsToolStripMenuItemAddFolder.ToggleImage = null;
            this.accessControlPanelsToolStripMenuItemAddFolder.Click += new System.EventHandler(this.accessControlPanelsToolStripMenuItemAddFolder_Click);
            //
            // contextMenuStripAccessControlPanels
            //
            this.contextMenuStripAccessControlPanels.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripAccessControlPanels.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.accessControlPanelsToolStripMenuItemAddPanel,
            this.accessControlPanelsToolStripMenuItemAddFolder,
            this.toolStripSeparator15,
            this.accessControlPanelsToolStripMenuItemGlobalLockout,
            this.accessControlPanelsToolStripMenuItemGlobalReinstate,
            this.accessControlPanelGlobalConfigureUserAccessToolStripMenuItem});
            this.contextMenuStripAccessControlPanels.KeepClosed = false;
            this.contextMenuStripAccessControlPanels.Name = "accessControlPanels";
            this.contextMenuStripAccessControlPanels.Size = new System.Drawing.Size(193, 4);
            //
            // accessControlPanelsToolStripMenuItemAddPanel
            //
            accessControlPanelsToolStripMenuItemAddPanel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.accessControlPanelsToolStripMenuItemAddPanel.DropDownItems.AddRange(
                new System.Windows.Forms.ToolStripItem[]
                    {
                    this.accessControlPanelsToolStripMenuItemAddPanelManually, 
                    this.accessControlPanelsToolStripMenuItemAddPanelViaDiscoveryTool
                    });
            this.accessControlPanelsToolStripMenuItemAddPanel.Image = ((System.Drawing.Image)(resources.GetObject("accessControlPanelsToolStripMenuItemAddPanel.Image")));
            this.accessControlPanelsToolStripMenuItemAddPanel.Name = "accessControlPanelsToolStripMenuItemAddPanel";
            this.accessControlPanelsToolStripMenuItemAddPanel.ParentMenu = null;
            this.accessControlPanelsToolStripMenuItemAddPanel.ParentMenuStrip = this.contextMenuStripAccessControlPanels;
            this.accessControlPanelsToolStripMenuItemAddPanel.Size = new System.Drawing.Size(192, 22);
            this.accessControlPanelsToolStripMenuItemAddPanel.Text = PackResources.NAV_ITEM_MENU_DEVICE_AddDevice;
            this.accessControlPanelsToolStripMenuItemAddPanel.ToggleImage = null;
            //
            // accessControlPanelsToolStripMenuItemAddPanelManually
            //
            accessControlPanelsToolStripMenuItemAddPanelManually.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.accessControlPanelsToolStripMenuItemAddPanelManually.Image = ((System.Drawing.Image)(resources.GetObject("accessControlPanelsToolStripMenuItemAddPanelManually.Image")));
            this.accessControlPanelsToolStripMenuItemAddPanelManually.Name = "accessControlPanelsToolStripMenuItemAddPanelManually";
            this.accessControlPanelsToolStripMenuItemAddPanelManually.ParentMenu = this.accessControlPanelsToolStripMenuItemAddPanel;
            this.accessControlPanelsToolStripMenuItemAddPanelManually.ParentMenuStrip = null;
            this.accessControlPanelsToolStripMenuItemAddPanelManually.Size = new System.Drawing.Size(203, 22);
            this.accessControlPanelsToolStripMenuItemAddPanelManually.Text = PackResources.NAV_ITEM_MENU_DEVICE_AddDeviceManition;
            this.accessControlPanelsToolStripMenuItemAddPanelManually.ToggleImage = null;
            this.accessControlPanelsToolStripMenuItemAddPanelManually.Click += new System.EventHandler(this.accessControlPanelsToolStripMenuItemAddPanelManually_Click);
            //
            // accessControlPanelsToolStripMenuItemAddPanelViaDiscoveryTool
            //
            accessControlPanelsToolStripMenuItemAddPanelViaDiscoveryTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.accessControlPanelsToolStripMenuItemAddPanelViaDiscoveryTool.Image = ((System.Drawing.Image)(resources.GetObject("accessControlPanelsToolStripMenuItemAddPanelViaDiscoveryTool.Image")));
            this.accessControlPanelsToolStripMenuItemAddPanelViaDiscoveryTool.Name = "accessControlPanelsToolStripMenuItemAddPanelViaDiscoveryTool";
            this.accessControlPanelsToolStripMenuItemAddPanelViaDiscoveryTool.ParentMenu = this.accessControlPanelsToolStripMenuItemAddPanel;
            this.accessControlPanelsToolStripMenuItemAddPanelViaDiscoveryTool.ParentMenuStrip = null;
            this.accessControlPanelsToolStripMenuItemAddPanelViaDiscoveryTool.Size = new System.Drawing.Size(203, 22);
            this.accessControlPanelsToolStripMenuItemAddPanelViaDiscoveryTool.Text = PackResources.NAV_ITEM_MENU_DEVICE_AddDeviceFromList;
            this.accessControlPanelsToolStripMenuItemAddPanelViaDiscoveryTool.ToggleImage = null;
            this.accessControlPanelsToolStripMenuItemAddPanelViaDiscoveryTool.Click += new System.EventHandler(this.accessControlPanelsToolStripMenuItemAddPanelViaDiscoveryTool_Click);
            //
            // toolStripSeparator15
            //
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.NavWidth = 212;
            this.toolStripSeparator15.Size = new System.Drawing.Size(189, 6);
            //
            // accessControlPanelsToolStripMenuItemGlobalLockout
            //
            accessControlPanelsToolStripMenuItemGlobalLockout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.accessControlPanelsToolStripMenuItemGlobalLockout.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemAccessLockout.Image")));
            this.accessControlPanelsToolStripMenuItemGlobalLockout.Name = "accessControlPanelsToolStripMenuItemGlobalLockout";
            this.accessControlPanelsToolStripMenuItemGlobalLockout.ParentMenu = null;
            this.accessControlPanelsToolStripMenuItemGlobalLockout.ParentMenuStrip = this.contextMenuStripAccessControlPanels;
            this.accessControlPanelsToolStripMenuItemGlobalLockout.Size = new System.Drawing.Size(192, 22);
            this.accessControlPanelsToolStripMenuItemGlobalLockout.Text = PackResources.NAV_ITEM_MENU_DEVICE_LockoutAll;
            this.accessControlPanelsToolStripMenuItemGlobalLockout.ToggleImage = null;
            this.accessControlPanelsToolStripMenuItemGlobalLockout.Click += new System.EventHandler(this.accessControlPanelsToolStripMenuItemGlocalLockout_Click);
            //
            // accessControlPanelsToolStripMenuItemGlobalReinstate
            //
            accessControlPanelsToolStripMenuItemGlobalReinstate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.accessControlPanelsToolStripMenuItemGlobalReinstate.Image = ((System.Drawing.Image)(resources.GetObject("accessControlPanelsToolStripMenuItemGlobalReinstate.Image")));
            this.accessControlPanelsToolStripMenuItemGlobalReinstate.Name = "accessControlPanelsToolStripMenuItemGlobalReinstate";
            this.accessControlPanelsToolStripMenuItemGlobalReinstate.ParentMenu = null;
            this.accessControlPanelsToolStripMenuItemGlobalReinstate.ParentMenuStrip = this.contextMenuStripAccessControlPanels;
            this.accessControlPanelsToolStripMenuItemGlobalReinstate.Size = new System.Drawing.Size(192, 22);
            this.accessControlPanelsToolStripMenuItemGlobalReinstate.Text = PackResources.NAV_ITEM_MENU_DEVICE_ReinstateAll;
            this.accessControlPanelsToolStripMenuItemGlobalReinstate.ToggleImage = null;
            this.accessControlPanelsToolStripMenuItemGlobalReinstate.Click += new System.EventHandler(this.accessControlPanelsToolStripMenuItemGlobalReinstate_Click);
            //
            // accessControlPanelGlobalConfigureUserAccessToolStripMenuItem
            //
            this.accessControlPanelGlobalConfigureUserAccessToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.accessControlPanelGlobalConfigureUserAccessToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("accessControlPanelGlobalConfigureUserAccessToolStripMenuItem.Image")));
            this.accessControlPanelGlobalConfigureUserAccessToolStripMenuItem.Name = "accessControlPanelGlobalConfigureUserAccessToolStripMenuItem";
            this.accessControlPanelGlobalConfigureUserAccessToolStripMenuItem.ParentMenu = null;
            this.accessControlPanelGlobalConfigureUserAccessToolStripMenuItem.ParentMenuStrip = this.contextMenuStripAccessControlPanels;
            this.accessControlPanelGlobalConfigureUserAccessToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.accessControlPanelGlobalConfigureUserAccessToolStripMenuItem.Text = PackResources.NAV_ITEM_MENU_DEVICE_ConfigureUserAccess;
            this.accessControlPanelGlobalConfigureUserAccessToolStripMenuItem.ToggleImage = null;
            this.accessControlPanelGlobalConfigureUserAccessToolStripMenuItem.Click += new System.EventHandler(this.configureUserAccessToolStripMenuItem_Click);
            //
            // toolStripMenuItemDeviceOnlineDvrRunCameraCheck
            //
            this.toolStripMenuItemDeviceOnlineDvrRunCameraCheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineDvrRunCameraCheck.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineDvrRunCameraCheck.Image")));
            this.toolStripMenuItemDeviceOnlineDvrRunCameraCheck.Name = "toolStripMenuItemDeviceOnlineDvrRunCameraCheck";
            this.toolStripMenuItemDeviceOnlineDvrRunCameraCheck.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineDvrRunCameraCheck.ParentMenuStrip = this.contextMenuStripDeviceOnlineDvr;
            this.toolStripMenuItemDeviceOnlineDvrRunCameraCheck.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineDvrRunCameraCheck.Text = PackResources.NAV_ITEM_MENU_DEVICE_CameraCheck;
            this.toolStripMenuItemDeviceOnlineDvrRunCameraCheck.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineDvrRunCameraCheck.Click += new System.EventHandler(this.runCameraCheckToolStripMenuItem_Click);
            //
            // contextMenuStripDeviceOnlineDvr
            //
            this.contextMenuStripDeviceOnlineDvr.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripDeviceOnlineDvr.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemDeviceOnlineDvrRunCameraCheck,
            this.toolStripMenuItemDeviceOnlineDvrRunDeviceReport,
            this.toolStripMenuItemDeviceOnlineDvrRunDiskAnalysis,
            this.toolStripMenuItemDeviceOnlineDvrRunHealthDiagnostics,
            this.toolStripMenuItemDeviceOnlineDvrRunNetworkStatistics,
            this.toolStripMenuItemOnlieDvrTriggerOutputs,
            this.toolStripSeparatorDeviceSearchDvr,
            this.toolStripMenuItemDeviceOnlineDvrSearch,
            this.toolStripSeparatorConfigureDeviceDvr,
            this.toolStripMenuItemDeviceOnlineDvrExportVideo,
            this.toolStripMenuItemDeviceOnlineDvrConfigureDevice,
            this.toolStripMenuItemDeviceOnlineDvrDownloadConfiguration,
            this.toolStripMenuItemDeviceOnlineDvrUploadConfiguration,
            this.toolStripMenuItemDeviceOnlineDvrUploadFirmware,
            this.toolStripMenuItemDeviceOnlineDvrRebootDevice,
            this.toolStripMenuItemDeviceOnlineDvrRestoreFactoryDefaults,
            this.toolStripMenuItemDeviceOnlineDvrAnprConfig,
            this.toolStripSeparatorDeviceOnline2,
            this.toolStripMenuItemDeviceOnlineDvrDeleteDevice,
            this.toolStripMenuItemDeviceOnlineDvrRenameDevice,
            this.toolStripSeparatorDeviceOnline3,
            this.toolStripMenuItemDeviceOnlineDvrProperties});
            this.contextMenuStripDeviceOnlineDvr.KeepClosed = false;
            this.contextMenuStripDeviceOnlineDvr.Name = "contextMenuStripDeviceOnline";
            this.contextMenuStripDeviceOnlineDvr.Size = new System.Drawing.Size(206, 4);
            //
            // toolStripMenuItemDeviceOnlineDvrRunDeviceReport
            //
            this.toolStripMenuItemDeviceOnlineDvrRunDeviceReport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineDvrRunDeviceReport.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineDvrRunDeviceReport.Image")));
            this.toolStripMenuItemDeviceOnlineDvrRunDeviceReport.Name = "toolStripMenuItemDeviceOnlineDvrRunDeviceReport";
            this.toolStripMenuItemDeviceOnlineDvrRunDeviceReport.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineDvrRunDeviceReport.ParentMenuStrip = this.contextMenuStripDeviceOnlineDvr;
            this.toolStripMenuItemDeviceOnlineDvrRunDeviceReport.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineDvrRunDeviceReport.Text = PackResources.NAV_ITEM_MENU_DEVICE_DeviceReport;
            this.toolStripMenuItemDeviceOnlineDvrRunDeviceReport.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineDvrRunDeviceReport.Click += new System.EventHandler(this.runDeviceReportToolStripMenuItem_Click);
            //
            // toolStripMenuItemDeviceOnlineDvrRunDiskAnalysis
            //
            this.toolStripMenuItemDeviceOnlineDvrRunDiskAnalysis.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineDvrRunDiskAnalysis.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineDvrRunDiskAnalysis.Image")));
            this.toolStripMenuItemDeviceOnlineDvrRunDiskAnalysis.Name = "toolStripMenuItemDeviceOnlineDvrRunDiskAnalysis";
            this.toolStripMenuItemDeviceOnlineDvrRunDiskAnalysis.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineDvrRunDiskAnalysis.ParentMenuStrip = this.contextMenuStripDeviceOnlineDvr;
            this.toolStripMenuItemDeviceOnlineDvrRunDiskAnalysis.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineDvrRunDiskAnalysis.Text = PackResources.NAV_ITEM_MENU_DEVICE_DiskAnalysis;
            this.toolStripMenuItemDeviceOnlineDvrRunDiskAnalysis.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineDvrRunDiskAnalysis.Click += new System.EventHandler(this.diskAnalysisToolStripMenuItem_Click);
            //
            // toolStripMenuItemDeviceOnlineDvrRunHealthDiagnostics
            //
            this.toolStripMenuItemDeviceOnlineDvrRunHealthDiagnostics.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineDvrRunHealthDiagnostics.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineDvrRunHealthDiagnostics.Image")));
            this.toolStripMenuItemDeviceOnlineDvrRunHealthDiagnostics.Name = "toolStripMenuItemDeviceOnlineDvrRunHealthDiagnostics";
            this.toolStripMenuItemDeviceOnlineDvrRunHealthDiagnostics.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineDvrRunHealthDiagnostics.ParentMenuStrip = this.contextMenuStripDeviceOnlineDvr;
            this.toolStripMenuItemDeviceOnlineDvrRunHealthDiagnostics.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineDvrRunHealthDiagnostics.Text = PackResources.NAV_ITEM_MENU_DEVICE_RunHealthDiagnostics;
            this.toolStripMenuItemDeviceOnlineDvrRunHealthDiagnostics.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineDvrRunHealthDiagnostics.Click += new System.EventHandler(this.showDiagnosticsToolStripMenuItem_Click);
            //
            // toolStripMenuItemDeviceOnlineDvrRunNetworkStatistics
            //
            this.toolStripMenuItemDeviceOnlineDvrRunNetworkStatistics.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineDvrRunNetworkStatistics.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineDvrRunNetworkStatistics.Image")));
            this.toolStripMenuItemDeviceOnlineDvrRunNetworkStatistics.Name = "toolStripMenuItemDeviceOnlineDvrRunNetworkStatistics";
            this.toolStripMenuItemDeviceOnlineDvrRunNetworkStatistics.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineDvrRunNetworkStatistics.ParentMenuStrip = this.contextMenuStripDeviceOnlineDvr;
            this.toolStripMenuItemDeviceOnlineDvrRunNetworkStatistics.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineDvrRunNetworkStatistics.Text = PackResources.NAV_ITEM_MENU_DEVICE_NetworkStatistics;
            this.toolStripMenuItemDeviceOnlineDvrRunNetworkStatistics.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineDvrRunNetworkStatistics.Click += new System.EventHandler(this.toolStripMenuItemDeviceNetworkStatistics_Click);
            //
            // toolStripMenuItemOnlieDvrTriggerOutputs
            //
            this.toolStripMenuItemOnlieDvrTriggerOutputs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemOnlieDvrTriggerOutputs.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemOnlineDvrTriggerOutputs.Image")));
            this.toolStripMenuItemOnlieDvrTriggerOutputs.Name = "toolStripMenuItemOnlieDvrTriggerOutputs";
            this.toolStripMenuItemOnlieDvrTriggerOutputs.ParentMenu = null;
            this.toolStripMenuItemOnlieDvrTriggerOutputs.ParentMenuStrip = this.contextMenuStripDeviceOnlineDvr;
            this.toolStripMenuItemOnlieDvrTriggerOutputs.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemOnlieDvrTriggerOutputs.Text = "┼";
            this.toolStripMenuItemOnlieDvrTriggerOutputs.ToggleImage = null;
            this.toolStripMenuItemOnlieDvrTriggerOutputs.Click += new System.EventHandler(this.triggerAlarmOutputsToolStripMenuItem_Click);
            //
            // toolStripSeparatorDeviceSearchDvr
            //
            this.toolStripSeparatorDeviceSearchDvr.Name = "toolStripSeparatorDeviceSearchDvr";
            this.toolStripSeparatorDeviceSearchDvr.NavWidth = 225;
            this.toolStripSeparatorDeviceSearchDvr.Size = new System.Drawing.Size(202, 6);
            //
            // toolStripMenuItemDeviceOnlineDvrSearch
            //
            this.toolStripMenuItemDeviceOnlineDvrSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineDvrSearch.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineDvrSearch.Image")));
            this.toolStripMenuItemDeviceOnlineDvrSearch.Name = "toolStripMenuItemDeviceOnlineDvrSearch";
            this.toolStripMenuItemDeviceOnlineDvrSearch.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineDvrSearch.ParentMenuStrip = this.contextMenuStripDeviceOnlineDvr;
            this.toolStripMenuItemDeviceOnlineDvrSearch.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineDvrSearch.Text = PackResources.NAV_ITEM_MENU_DEVICE_SearchDevice;
            this.toolStripMenuItemDeviceOnlineDvrSearch.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineDvrSearch.Click += new System.EventHandler(this.searchDeviceToolStripMenuItem_Click);
            //
            // toolStripSeparatorConfigureDeviceDvr
            //
            this.toolStripSeparatorConfigureDeviceDvr.Name = "toolStripSeparatorConfigureDeviceDvr";
            this.toolStripSeparatorConfigureDeviceDvr.NavWidth = 225;
            this.toolStripSeparatorConfigureDeviceDvr.Size = new System.Drawing.Size(202, 6);
            //
            // toolStripMenuItemDeviceOnlineDvrExportVideo
            //
            this.toolStripMenuItemDeviceOnlineDvrExportVideo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineDvrExportVideo.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineDvrExportVideo.Image")));
            this.toolStripMenuItemDeviceOnlineDvrExportVideo.Name = "toolStripMenuItemDeviceOnlineDvrExportVideo";
            this.toolStripMenuItemDeviceOnlineDvrExportVideo.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineDvrExportVideo.ParentMenuStrip = this.contextMenuStripDeviceOnlineDvr;
            this.toolStripMenuItemDeviceOnlineDvrExportVideo.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineDvrExportVideo.Text = PackResources.MenuBar_File_Export_Video;
            this.toolStripMenuItemDeviceOnlineDvrExportVideo.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineDvrExportVideo.Click += new System.EventHandler(this.ExportVideoDeviceToolStripMenuItem_Click);
            //
            // toolStripMenuItemDeviceOnlineDvrConfigureDevice
            //
            this.toolStripMenuItemDeviceOnlineDvrConfigureDevice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineDvrConfigureDevice.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineDvrConfigureDevice.Image")));
            this.toolStripMenuItemDeviceOnlineDvrConfigureDevice.Name = "toolStripMenuItemDeviceOnlineDvrConfigureDevice";
            this.toolStripMenuItemDeviceOnlineDvrConfigureDevice.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineDvrConfigureDevice.ParentMenuStrip = this.contextMenuStripDeviceOnlineDvr;
            this.toolStripMenuItemDeviceOnlineDvrConfigureDevice.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineDvrConfigureDevice.Text = PackResources.NAV_ITEM_MENU_DEVICE_ConfigureDevice;
            this.toolStripMenuItemDeviceOnlineDvrConfigureDevice.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineDvrConfigureDevice.Click += new System.EventHandler(this.configureDeviceToolStripMenuItem_Click);
            //
            // toolStripMenuItemDeviceOnlineDvrDownloadConfiguration
            //
            this.toolStripMenuItemDeviceOnlineDvrDownloadConfiguration.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineDvrDownloadConfiguration.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineDvrDownloadConfiguration.Image")));
            this.toolStripMenuItemDeviceOnlineDvrDownloadConfiguration.Name = "toolStripMenuItemDeviceOnlineDvrDownloadConfiguration";
            this.toolStripMenuItemDeviceOnlineDvrDownloadConfiguration.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineDvrDownloadConfiguration.ParentMenuStrip = this.contextMenuStripDeviceOnlineDvr;
            this.toolStripMenuItemDeviceOnlineDvrDownloadConfiguration.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineDvrDownloadConfiguration.Text = PackResources.NAV_ITEM_MENU_DEVICE_DownLoadConfiguration;
            this.toolStripMenuItemDeviceOnlineDvrDownloadConfiguration.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineDvrDownloadConfiguration.Click += new System.EventHandler(this.downloadConfigurationToolStripMenuItem_Click);
            //
            // toolStripMenuItemDeviceOnlineDvrUploadConfiguration
            //
            this.toolStripMenuItemDeviceOnlineDvrUploadConfiguration.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineDvrUploadConfiguration.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineDvrUploadConfiguration.Image")));
            this.toolStripMenuItemDeviceOnlineDvrUploadConfiguration.Name = "toolStripMenuItemDeviceOnlineDvrUploadConfiguration";
            this.toolStripMenuItemDeviceOnlineDvrUploadConfiguration.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineDvrUploadConfiguration.ParentMenuStrip = this.contextMenuStripDeviceOnlineDvr;
            this.toolStripMenuItemDeviceOnlineDvrUploadConfiguration.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineDvrUploadConfiguration.Text = PackResources.NAV_ITEM_MENU_DEVICE_UploadConfiguration;
            this.toolStripMenuItemDeviceOnlineDvrUploadConfiguration.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineDvrUploadConfiguration.Click += new System.EventHandler(this.uploadConfigurationToolStripMenuItem_Click);
            //
            // toolStripMenuItemDeviceOnlineDvrUploadFirmware
            //
            this.toolStripMenuItemDeviceOnlineDvrUploadFirmware.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineDvrUploadFirmware.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineDvrUploadFirmware.Image")));
            this.toolStripMenuItemDeviceOnlineDvrUploadFirmware.Name = "toolStripMenuItemDeviceOnlineDvrUploadFirmware";
            this.toolStripMenuItemDeviceOnlineDvrUploadFirmware.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineDvrUploadFirmware.ParentMenuStrip = this.contextMenuStripDeviceOnlineDvr;
            this.toolStripMenuItemDeviceOnlineDvrUploadFirmware.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineDvrUploadFirmware.Text = PackResources.NAV_ITEM_MENU_DEVICE_UploadFirmware;
            this.toolStripMenuItemDeviceOnlineDvrUploadFirmware.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineDvrUploadFirmware.Click += new System.EventHandler(this.uploadFirmwareToolStripMenuItem_Click);
            //
            // toolStripMenuItemDeviceOnlineDvrRebootDevice
            //
            this.toolStripMenuItemDeviceOnlineDvrRebootDevice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineDvrRebootDevice.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineDvrRebootDevice.Image")));
            this.toolStripMenuItemDeviceOnlineDvrRebootDevice.Name = "toolStripMenuItemDeviceOnlineDvrRebootDevice";
            this.toolStripMenuItemDeviceOnlineDvrRebootDevice.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineDvrRebootDevice.ParentMenuStrip = this.contextMenuStripDeviceOnlineDvr;
            this.toolStripMenuItemDeviceOnlineDvrRebootDevice.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineDvrRebootDevice.Text = PackResources.NAV_ITEM_MENU_DEVICE_RebootDevice;
            this.toolStripMenuItemDeviceOnlineDvrRebootDevice.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineDvrRebootDevice.Click += new System.EventHandler(this.rebootDeviceToolStripMenuItem_Click);
            //
            // toolStripMenuItemDeviceOnlineDvrRestoreFactoryDefaults
            //
            this.toolStripMenuItemDeviceOnlineDvrRestoreFactoryDefaults.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineDvrRestoreFactoryDefaults.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineDvrRestoreFactoryDefaults.Image")));
            this.toolStripMenuItemDeviceOnlineDvrRestoreFactoryDefaults.Name = "toolStripMenuItemDeviceOnlineDvrRestoreFactoryDefaults";
            this.toolStripMenuItemDeviceOnlineDvrRestoreFactoryDefaults.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineDvrRestoreFactoryDefaults.ParentMenuStrip = this.contextMenuStripDeviceOnlineDvr;
            this.toolStripMenuItemDeviceOnlineDvrRestoreFactoryDefaults.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineDvrRestoreFactoryDefaults.Text = PackResources.NAV_ITEM_MENU_DEVICE_RestoreFactoryDefaults;
            this.toolStripMenuItemDeviceOnlineDvrRestoreFactoryDefaults.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineDvrRestoreFactoryDefaults.Click += new System.EventHandler(this.restoreFactoryDefaultsToolStripMenuItem_Click);
            //
            // toolStripMenuItemDeviceOnlineDvrAnprConfig
            //
            this.toolStripMenuItemDeviceOnlineDvrAnprConfig.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineDvrAnprConfig.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineDvrAnprConfig.Image")));
            this.toolStripMenuItemDeviceOnlineDvrAnprConfig.Name = "toolStripMenuItemDeviceOnlineDvrAnprConfig";
            this.toolStripMenuItemDeviceOnlineDvrAnprConfig.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineDvrAnprConfig.ParentMenuStrip = this.contextMenuStripDeviceOnlineDvr;
            this.toolStripMenuItemDeviceOnlineDvrAnprConfig.Size = new System.Drawing.Size(32, 19);
            this.toolStripMenuItemDeviceOnlineDvrAnprConfig.Text = PackResources.NAV_ITEM_MENU_DEVICE_LPRConfig;
            this.toolStripMenuItemDeviceOnlineDvrAnprConfig.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineDvrAnprConfig.Click += new System.EventHandler(this.anprconfigDeviceToolStripMenuItem_Click);
            //
            // toolStripSeparatorDeviceOnline2
            //
            this.toolStripSeparatorDeviceOnline2.Name = "toolStripSeparatorDeviceOnline2";
            this.toolStripSeparatorDeviceOnline2.NavWidth = 225;
            this.toolStripSeparatorDeviceOnline2.Size = new System.Drawing.Size(202, 6);
            //
            // toolStripMenuItemDeviceOnlineDvrDeleteDevice
            //
            this.toolStripMenuItemDeviceOnlineDvrDeleteDevice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineDvrDeleteDevice.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineDvrDeleteDevice.Image")));
            this.toolStripMenuItemDeviceOnlineDvrDeleteDevice.Name = "toolStripMenuItemDeviceOnlineDvrDeleteDevice";
            this.toolStripMenuItemDeviceOnlineDvrDeleteDevice.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineDvrDeleteDevice.ParentMenuStrip = this.contextMenuStripDeviceOnlineDvr;
            this.toolStripMenuItemDeviceOnlineDvrDeleteDevice.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineDvrDeleteDevice.Text = PackResources.NAV_ITEM_MENU_DEVICE_DeleteDevice;
            this.toolStripMenuItemDeviceOnlineDvrDeleteDevice.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineDvrDeleteDevice.Click += new System.EventHandler(this.deleteDeviceToolStripMenuItem_Click);
            //
            // toolStripMenuItemDeviceOnlineDvrRenameDevice
            //
            this.toolStripMenuItemDeviceOnlineDvrRenameDevice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineDvrRenameDevice.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineDvrRenameDevice.Image")));
            this.toolStripMenuItemDeviceOnlineDvrRenameDevice.Name = "toolStripMenuItemDeviceOnlineDvrRenameDevice";
            this.toolStripMenuItemDeviceOnlineDvrRenameDevice.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineDvrRenameDevice.ParentMenuStrip = this.contextMenuStripDeviceOnlineDvr;
            this.toolStripMenuItemDeviceOnlineDvrRenameDevice.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineDvrRenameDevice.Text = PackResources.ACC_Button_RenameDevice_Tooltip;
            this.toolStripMenuItemDeviceOnlineDvrRenameDevice.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineDvrRenameDevice.Click += new System.EventHandler(this.renameDeviceToolStripMenuItem_Click);
            //
            // toolStripSeparatorDeviceOnline3
            //
            this.toolStripSeparatorDeviceOnline3.Name = "toolStripSeparatorDeviceOnline3";
            this.toolStripSeparatorDeviceOnline3.NavWidth = 225;
            this.toolStripSeparatorDeviceOnline3.Size = new System.Drawing.Size(202, 6);
            //
            // toolStripMenuItemDeviceOnlineDvrProperties
            //
            this.toolStripMenuItemDeviceOnlineDvrProperties.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineDvrProperties.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineDvrProperties.Image")));
            this.toolStripMenuItemDeviceOnlineDvrProperties.Name = "toolStripMenuItemDeviceOnlineDvrProperties";
            this.toolStripMenuItemDeviceOnlineDvrProperties.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineDvrProperties.ParentMenuStrip = this.contextMenuStripDeviceOnlineDvr;
            this.toolStripMenuItemDeviceOnlineDvrProperties.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineDvrProperties.Text = PackResources.NAV_ITEM_MENU_DEVICE_Properties;
            this.toolStripMenuItemDeviceOnlineDvrProperties.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineDvrProperties.Click += new System.EventHandler(this.propertiesDeviceToolStripMenuItem_Click);
            //
            // toolStripMenuItemDeviceOnlineNvrRunCameraCheck
            //
            this.toolStripMenuItemDeviceOnlineNvrRunCameraCheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineNvrRunCameraCheck.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineNvrRunCameraCheck.Image")));
            this.toolStripMenuItemDeviceOnlineNvrRunCameraCheck.Name = "toolStripMenuItemDeviceOnlineNvrRunCameraCheck";
            this.toolStripMenuItemDeviceOnlineNvrRunCameraCheck.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineNvrRunCameraCheck.ParentMenuStrip = this.contextMenuStripDeviceOnlineNvr;
            this.toolStripMenuItemDeviceOnlineNvrRunCameraCheck.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineNvrRunCameraCheck.Text = PackResources.NAV_ITEM_MENU_DEVICE_CameraCheck;
            this.toolStripMenuItemDeviceOnlineNvrRunCameraCheck.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineNvrRunCameraCheck.Click += new System.EventHandler(this.runCameraCheckToolStripMenuItem_Click);
            //
            // contextMenuStripDeviceOnlineNvr
            //
            this.contextMenuStripDeviceOnlineNvr.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripDeviceOnlineNvr.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemDeviceOnlineNvrRunCameraCheck,
            this.toolStripMenuItemDeviceOnlineNvrRunDeviceReport,
            this.toolStripMenuItemDeviceOnlineNvrRunDiskAnalysis,
            this.toolStripMenuItemDeviceOnlineNvrRunHealthDiagnostics,
            this.toolStripMenuItemDeviceOnlineNvrTriggerOutputs,
            this.toolStripSeparatorDeviceOnlineNvr1,
            this.toolStripMenuItemDeviceOnlineNvrAddIpCameras,
            this.toolStripMenuItemDeviceOnlineNvrAddEncoder,
            this.toolStripMenuItemDeviceOnlineNvrDeleteIpCameras,
            this.toolStripSeparatorDeviceSearchNvr,
            this.toolStripMenuItemDeviceOnlineNvrSearch,
            this.toolStripSeparatorConfigureDeviceNvr,
            this.toolStripMenuItemDeviceOnlineNvrExportVideo,
            this.toolStripMenuItemDeviceOnlineNvrConfigureDevice,
            this.toolStripMenuItemDeviceOnlineNvrDownloadConfiguration,
            this.toolStripMenuItemDeviceOnlineNvrUploadConfiguration,
            this.toolStripMenuItemDeviceOnlineNvrUploadFirmware,
            this.toolStripMenuItemDeviceOnlineNvrRebootDevice,
            this.toolStripMenuItemDeviceOnlineNvrRestoreFactoryDefaults,
            this.toolStripMenuItemDeviceOnlineNvrAnprConfig,
            this.toolStripSeparatorDeviceOnlineNvr3,
            this.toolStripMenuItemDeviceOnlineNvrDeleteDevice,
            this.toolStripMenuItemDeviceOnlineNvrRenameDevice,
            this.toolStripSeparatorDeviceOnlineNvr4,
            this.toolStripMenuItemDeviceOnlineNvrProperties});
            this.contextMenuStripDeviceOnlineNvr.KeepClosed = false;
            this.contextMenuStripDeviceOnlineNvr.Name = "contextMenuStripDeviceOnline";
            this.contextMenuStripDeviceOnlineNvr.Size = new System.Drawing.Size(206, 4);
            //
            // toolStripMenuItemDeviceOnlineNvrRunDeviceReport
            //
            this.toolStripMenuItemDeviceOnlineNvrRunDeviceReport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineNvrRunDeviceReport.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineNvrRunDeviceReport.Image")));
            this.toolStripMenuItemDeviceOnlineNvrRunDeviceReport.Name = "toolStripMenuItemDeviceOnlineNvrRunDeviceReport";
            this.toolStripMenuItemDeviceOnlineNvrRunDeviceReport.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineNvrRunDeviceReport.ParentMenuStrip = this.contextMenuStripDeviceOnlineNvr;
            this.toolStripMenuItemDeviceOnlineNvrRunDeviceReport.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineNvrRunDeviceReport.Text = PackResources.NAV_ITEM_MENU_DEVICE_DeviceReport;
            this.toolStripMenuItemDeviceOnlineNvrRunDeviceReport.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineNvrRunDeviceReport.Click += new System.EventHandler(this.runDeviceReportToolStripMenuItem_Click);
            //
            // toolStripMenuItemDeviceOnlineNvrRunDiskAnalysis
            //
            this.toolStripMenuItemDeviceOnlineNvrRunDiskAnalysis.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineNvrRunDiskAnalysis.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineNvrRunDiskAnalysis.Image")));
            this.toolStripMenuItemDeviceOnlineNvrRunDiskAnalysis.Name = "toolStripMenuItemDeviceOnlineNvrRunDiskAnalysis";
            this.toolStripMenuItemDeviceOnlineNvrRunDiskAnalysis.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineNvrRunDiskAnalysis.ParentMenuStrip = this.contextMenuStripDeviceOnlineNvr;
            this.toolStripMenuItemDeviceOnlineNvrRunDiskAnalysis.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineNvrRunDiskAnalysis.Text = PackResources.NAV_ITEM_MENU_DEVICE_DiskAnalysis;
            this.toolStripMenuItemDeviceOnlineNvrRunDiskAnalysis.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineNvrRunDiskAnalysis.Click += new System.EventHandler(this.diskAnalysisToolStripMenuItem_Click);
            //
            // toolStripMenuItemDeviceOnlineNvrRunHealthDiagnostics
            //
            this.toolStripMenuItemDeviceOnlineNvrRunHealthDiagnostics.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineNvrRunHealthDiagnostics.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineNvrRunHealthDiagnostics.Image")));
            this.toolStripMenuItemDeviceOnlineNvrRunHealthDiagnostics.Name = "toolStripMenuItemDeviceOnlineNvrRunHealthDiagnostics";
            this.toolStripMenuItemDeviceOnlineNvrRunHealthDiagnostics.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineNvrRunHealthDiagnostics.ParentMenuStrip = this.contextMenuStripDeviceOnlineNvr;
            this.toolStripMenuItemDeviceOnlineNvrRunHealthDiagnostics.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineNvrRunHealthDiagnostics.Text = PackResources.NAV_ITEM_MENU_DEVICE_RunHealthDiagnostics;
            this.toolStripMenuItemDeviceOnlineNvrRunHealthDiagnostics.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineNvrRunHealthDiagnostics.Click += new System.EventHandler(this.showDiagnosticsToolStripMenuItem_Click);
            //
            // toolStripMenuItemDeviceOnlineNvrTriggerOutputs
            //
            this.toolStripMenuItemDeviceOnlineNvrTriggerOutputs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineNvrTriggerOutputs.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineNvrTriggerOutputs.Image")));
            this.toolStripMenuItemDeviceOnlineNvrTriggerOutputs.Name = "toolStripMenuItemDeviceOnlineNvrTriggerOutputs";
            this.toolStripMenuItemDeviceOnlineNvrTriggerOutputs.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineNvrTriggerOutputs.ParentMenuStrip = this.contextMenuStripDeviceOnlineNvr;
            this.toolStripMenuItemDeviceOnlineNvrTriggerOutputs.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineNvrTriggerOutputs.Text = "┼";
            this.toolStripMenuItemDeviceOnlineNvrTriggerOutputs.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineNvrTriggerOutputs.Click += new System.EventHandler(this.triggerAlarmOutputsToolStripMenuItem_Click);
            //
            // toolStripSeparatorDeviceOnlineNvr1
            //
            this.toolStripSeparatorDeviceOnlineNvr1.Name = "toolStripSeparatorDeviceOnlineNvr1";
            this.toolStripSeparatorDeviceOnlineNvr1.NavWidth = 225;
            this.toolStripSeparatorDeviceOnlineNvr1.Size = new System.Drawing.Size(202, 6);
            //
            // toolStripMenuItemDeviceOnlineNvrAddIpCameras
            //
            this.toolStripMenuItemDeviceOnlineNvrAddIpCameras.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineNvrAddIpCameras.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemDeviceOnlineNvrAddIpCamerasManually,
            this.toolStripMenuItemDeviceOnlineNvrAddIpCamerasFromList});
            this.toolStripMenuItemDeviceOnlineNvrAddIpCameras.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineNvrAddIpCameras.Image")));
            this.toolStripMenuItemDeviceOnlineNvrAddIpCameras.Name = "toolStripMenuItemDeviceOnlineNvrAddIpCameras";
            this.toolStripMenuItemDeviceOnlineNvrAddIpCameras.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineNvrAddIpCameras.ParentMenuStrip = this.contextMenuStripDeviceOnlineNvr;
            this.toolStripMenuItemDeviceOnlineNvrAddIpCameras.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineNvrAddIpCameras.Text = PackResources.NAV_ITEM_MENU_DEVICE_AddIpCameras;
            this.toolStripMenuItemDeviceOnlineNvrAddIpCameras.ToggleImage = null;
            //
            // toolStripMenuItemDeviceOnlineNvrAddIpCamerasManually
            //
            this.toolStripMenuItemDeviceOnlineNvrAddIpCamerasManually.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineNvrAddIpCamerasManually.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineNvrAddIpCamerasManually.Image")));
            this.toolStripMenuItemDeviceOnlineNvrAddIpCamerasManually.Name = "toolStripMenuItemDeviceOnlineNvrAddIpCamerasManually";
            this.toolStripMenuItemDeviceOnlineNvrAddIpCamerasManually.ParentMenu = this.toolStripMenuItemDeviceOnlineNvrAddIpCameras;
            this.toolStripMenuItemDeviceOnlineNvrAddIpCamerasManually.ParentMenuStrip = null;
            this.toolStripMenuItemDeviceOnlineNvrAddIpCamerasManually.Size = new System.Drawing.Size(194, 22);
            this.toolStripMenuItemDeviceOnlineNvrAddIpCamerasManually.Text = PackResources.NAV_ITEM_MENU_DEVICE_Manually;
            this.toolStripMenuItemDeviceOnlineNvrAddIpCamerasManually.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineNvrAddIpCamerasManually.Click += new System.EventHandler(this.addIpCamerasManuallyToolStripMenuItem_Click);
            //
            // toolStripMenuItemDeviceOnlineNvrAddIpCamerasFromList
            //
            this.toolStripMenuItemDeviceOnlineNvrAddIpCamerasFromList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineNvrAddIpCamerasFromList.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineNvrAddIpCamerasFromList.Image")));
            this.toolStripMenuItemDeviceOnlineNvrAddIpCamerasFromList.Name = "toolStripMenuItemDeviceOnlineNvrAddIpCamerasFromList";
            this.toolStripMenuItemDeviceOnlineNvrAddIpCamerasFromList.ParentMenu = this.toolStripMenuItemDeviceOnlineNvrAddIpCameras;
            this.toolStripMenuItemDeviceOnlineNvrAddIpCamerasFromList.ParentMenuStrip = null;
            this.toolStripMenuItemDeviceOnlineNvrAddIpCamerasFromList.Size = new System.Drawing.Size(194, 22);
            this.toolStripMenuItemDeviceOnlineNvrAddIpCamerasFromList.Text = PackResources.NAV_ITEM_MENU_DEVICE_FromList;
            this.toolStripMenuItemDeviceOnlineNvrAddIpCamerasFromList.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineNvrAddIpCamerasFromList.Click += new System.EventHandler(this.addIpCamerasFromListToolStripMenuItem_Click);
            //
            // toolStripMenuItemDeviceOnlineNvrAddEncoder
            //
            this.toolStripMenuItemDeviceOnlineNvrAddEncoder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineNvrAddEncoder.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineNvrAddEncoder.Image")));
            this.toolStripMenuItemDeviceOnlineNvrAddEncoder.Name = "toolStripMenuItemDeviceOnlineNvrAddEncoder";
            this.toolStripMenuItemDeviceOnlineNvrAddEncoder.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineNvrAddEncoder.ParentMenuStrip = this.contextMenuStripDeviceOnlineNvr;
            this.toolStripMenuItemDeviceOnlineNvrAddEncoder.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineNvrAddEncoder.Text = PackResources.NAV_ITEM_MENU_DEVICE_AddEncoder;
            this.toolStripMenuItemDeviceOnlineNvrAddEncoder.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineNvrAddEncoder.Click += new System.EventHandler(this.addEncoderToolStripMenuItem_Click);
            //
            // toolStripMenuItemDeviceOnlineNvrDeleteIpCameras
            //
            this.toolStripMenuItemDeviceOnlineNvrDeleteIpCameras.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineNvrDeleteIpCameras.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineNvrDeleteIpCameras.Image")));
            this.toolStripMenuItemDeviceOnlineNvrDeleteIpCameras.Name = "toolStripMenuItemDeviceOnlineNvrDeleteIpCameras";
            this.toolStripMenuItemDeviceOnlineNvrDeleteIpCameras.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineNvrDeleteIpCameras.ParentMenuStrip = this.contextMenuStripDeviceOnlineNvr;
            this.toolStripMenuItemDeviceOnlineNvrDeleteIpCameras.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineNvrDeleteIpCameras.Text = PackResources.NAV_ITEM_MENU_DEVICE_DeleteCameras;
            this.toolStripMenuItemDeviceOnlineNvrDeleteIpCameras.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineNvrDeleteIpCameras.Click += new System.EventHandler(this.deleteCamerasToolStripMenuItem_Click);
            //
            // toolStripSeparatorDeviceSearchNvr
            //
            this.toolStripSeparatorDeviceSearchNvr.Name = "toolStripSeparatorDeviceSearchNvr";
            this.toolStripSeparatorDeviceSearchNvr.NavWidth = 225;
            this.toolStripSeparatorDeviceSearchNvr.Size = new System.Drawing.Size(202, 6);
            //
            // toolStripMenuItemDeviceOnlineNvrSearch
            //
            this.toolStripMenuItemDeviceOnlineNvrSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineNvrSearch.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineNvrSearch.Image")));
            this.toolStripMenuItemDeviceOnlineNvrSearch.Name = "toolStripMenuItemDeviceOnlineNvrSearch";
            this.toolStripMenuItemDeviceOnlineNvrSearch.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineNvrSearch.ParentMenuStrip = this.contextMenuStripDeviceOnlineNvr;
            this.toolStripMenuItemDeviceOnlineNvrSearch.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineNvrSearch.Text = PackResources.NAV_ITEM_MENU_DEVICE_SearchDevice;
            this.toolStripMenuItemDeviceOnlineNvrSearch.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineNvrSearch.Click += new System.EventHandler(this.searchDeviceToolStripMenuItem_Click);
            //
            // toolStripSeparatorConfigureDeviceNvr
            //
            this.toolStripSeparatorConfigureDeviceNvr.Name = "toolStripSeparatorConfigureDeviceNvr";
            this.toolStripSeparatorConfigureDeviceNvr.NavWidth = 225;
            this.toolStripSeparatorConfigureDeviceNvr.Size = new System.Drawing.Size(202, 6);
            //
            // toolStripMenuItemDeviceOnlineNvrExportVideo
            //
            this.toolStripMenuItemDeviceOnlineNvrExportVideo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineNvrExportVideo.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineNvrExportVideo.Image")));
            this.toolStripMenuItemDeviceOnlineNvrExportVideo.Name = "toolStripMenuItemDeviceOnlineNvrExportVideo";
            this.toolStripMenuItemDeviceOnlineNvrExportVideo.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineNvrExportVideo.ParentMenuStrip = this.contextMenuStripDeviceOnlineNvr;
            this.toolStripMenuItemDeviceOnlineNvrExportVideo.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineNvrExportVideo.Text = PackResources.MenuBar_File_Export_Video;
            this.toolStripMenuItemDeviceOnlineNvrExportVideo.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineNvrExportVideo.Click += new System.EventHandler(this.ExportVideoDeviceToolStripMenuItem_Click);
            //
            // toolStripMenuItemDeviceOnlineNvrConfigureDevice
            //
            this.toolStripMenuItemDeviceOnlineNvrConfigureDevice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineNvrConfigureDevice.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineNvrConfigureDevice.Image")));
            this.toolStripMenuItemDeviceOnlineNvrConfigureDevice.Name = "toolStripMenuItemDeviceOnlineNvrConfigureDevice";
            this.toolStripMenuItemDeviceOnlineNvrConfigureDevice.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineNvrConfigureDevice.ParentMenuStrip = this.contextMenuStripDeviceOnlineNvr;
            this.toolStripMenuItemDeviceOnlineNvrConfigureDevice.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineNvrConfigureDevice.Text = PackResources.NAV_ITEM_MENU_DEVICE_ConfigureDevice;
            this.toolStripMenuItemDeviceOnlineNvrConfigureDevice.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineNvrConfigureDevice.Click += new System.EventHandler(this.configureDeviceToolStripMenuItem_Click);
            //
            // toolStripMenuItemDeviceOnlineNvrDownloadConfiguration
            //
            this.toolStripMenuItemDeviceOnlineNvrDownloadConfiguration.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineNvrDownloadConfiguration.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineNvrDownloadConfiguration.Image")));
            this.toolStripMenuItemDeviceOnlineNvrDownloadConfiguration.Name = "toolStripMenuItemDeviceOnlineNvrDownloadConfiguration";
            this.toolStripMenuItemDeviceOnlineNvrDownloadConfiguration.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineNvrDownloadConfiguration.ParentMenuStrip = this.contextMenuStripDeviceOnlineNvr;
            this.toolStripMenuItemDeviceOnlineNvrDownloadConfiguration.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineNvrDownloadConfiguration.Text = PackResources.NAV_ITEM_MENU_DEVICE_DownLoadConfiguration;
            this.toolStripMenuItemDeviceOnlineNvrDownloadConfiguration.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineNvrDownloadConfiguration.Click += new System.EventHandler(this.downloadConfigurationToolStripMenuItem_Click);
            //
            // toolStripMenuItemDeviceOnlineNvrUploadConfiguration
            //
            this.toolStripMenuItemDeviceOnlineNvrUploadConfiguration.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineNvrUploadConfiguration.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineNvrUploadConfiguration.Image")));
            this.toolStripMenuItemDeviceOnlineNvrUploadConfiguration.Name = "toolStripMenuItemDeviceOnlineNvrUploadConfiguration";
            this.toolStripMenuItemDeviceOnlineNvrUploadConfiguration.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineNvrUploadConfiguration.ParentMenuStrip = this.contextMenuStripDeviceOnlineNvr;
            this.toolStripMenuItemDeviceOnlineNvrUploadConfiguration.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineNvrUploadConfiguration.Text = PackResources.NAV_ITEM_MENU_DEVICE_UploadConfiguration;
            this.toolStripMenuItemDeviceOnlineNvrUploadConfiguration.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineNvrUploadConfiguration.Click += new System.EventHandler(this.uploadConfigurationToolStripMenuItem_Click);
            //
            // toolStripMenuItemDeviceOnlineNvrUploadFirmware
            //
            this.toolStripMenuItemDeviceOnlineNvrUploadFirmware.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineNvrUploadFirmware.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineNvrUploadFirmware.Image")));
            this.toolStripMenuItemDeviceOnlineNvrUploadFirmware.Name = "toolStripMenuItemDeviceOnlineNvrUploadFirmware";
            this.toolStripMenuItemDeviceOnlineNvrUploadFirmware.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineNvrUploadFirmware.ParentMenuStrip = this.contextMenuStripDeviceOnlineNvr;
            this.toolStripMenuItemDeviceOnlineNvrUploadFirmware.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineNvrUploadFirmware.Text = PackResources.NAV_ITEM_MENU_DEVICE_UploadFirmware;
            this.toolStripMenuItemDeviceOnlineNvrUploadFirmware.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineNvrUploadFirmware.Click += new System.EventHandler(this.uploadFirmwareNvrToolStripMenuItem1_Click);
            //
            // toolStripMenuItemDeviceOnlineNvrRebootDevice
            //
            this.toolStripMenuItemDeviceOnlineNvrRebootDevice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineNvrRebootDevice.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineNvrRebootDevice.Image")));
        }
    }
}
