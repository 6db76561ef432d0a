/*
 * Sets up the device, website, access-control and logical-view context menus, loading item images
 * from resources and attaching click handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FenvoBex.TruNav.Client {
    public partial class Navigator : UserControl {

    	private void InitializeComponentPart6() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Navigator));
            this.toolStripMenuItemDeviceOnlineNvrRebootDevice.Name = "toolStripMenuItemDeviceOnlineNvrRebootDevice";
            this.toolStripMenuItemDeviceOnlineNvrRebootDevice.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineNvrRebootDevice.ParentMenuStrip = this.contextMenuStripDeviceOnlineNvr;
            this.toolStripMenuItemDeviceOnlineNvrRebootDevice.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineNvrRebootDevice.Text = "Reboot Device";
            this.toolStripMenuItemDeviceOnlineNvrRebootDevice.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineNvrRebootDevice.Click += new System.EventHandler(this.rebootDeviceToolStripMenuItem_Click);
            //
            // toolStripMenuItemDeviceOnlineNvrRestoreFactoryDefaults
            //
            this.toolStripMenuItemDeviceOnlineNvrRestoreFactoryDefaults.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineNvrRestoreFactoryDefaults.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineNvrRestoreFactoryDefaults.Image")));
            this.toolStripMenuItemDeviceOnlineNvrRestoreFactoryDefaults.Name = "toolStripMenuItemDeviceOnlineNvrRestoreFactoryDefaults";
            this.toolStripMenuItemDeviceOnlineNvrRestoreFactoryDefaults.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineNvrRestoreFactoryDefaults.ParentMenuStrip = this.contextMenuStripDeviceOnlineNvr;
            this.toolStripMenuItemDeviceOnlineNvrRestoreFactoryDefaults.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineNvrRestoreFactoryDefaults.Text = "Restore Factory Defaults";
            this.toolStripMenuItemDeviceOnlineNvrRestoreFactoryDefaults.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineNvrRestoreFactoryDefaults.Click += new System.EventHandler(this.restoreFactoryDefaultsToolStripMenuItem_Click);
            //
            // toolStripMenuItemDeviceOnlineNvrAnprConfig
            //
            this.toolStripMenuItemDeviceOnlineNvrAnprConfig.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineNvrAnprConfig.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineNvrAnprConfig.Image")));
            this.toolStripMenuItemDeviceOnlineNvrAnprConfig.Name = "toolStripMenuItemDeviceOnlineNvrAnprConfig";
            this.toolStripMenuItemDeviceOnlineNvrAnprConfig.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineNvrAnprConfig.ParentMenuStrip = this.contextMenuStripDeviceOnlineNvr;
            this.toolStripMenuItemDeviceOnlineNvrAnprConfig.Size = new System.Drawing.Size(32, 19);
            this.toolStripMenuItemDeviceOnlineNvrAnprConfig.Text = "&ANPR";
            this.toolStripMenuItemDeviceOnlineNvrAnprConfig.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineNvrAnprConfig.Click += new System.EventHandler(this.anprconfigDeviceToolStripMenuItem_Click);
            //
            // toolStripSeparatorDeviceOnlineNvr3
            //
            this.toolStripSeparatorDeviceOnlineNvr3.Name = "toolStripSeparatorDeviceOnlineNvr3";
            this.toolStripSeparatorDeviceOnlineNvr3.NavWidth = ((byte)(225));
            this.toolStripSeparatorDeviceOnlineNvr3.Size = new System.Drawing.Size(202, 6);
            //
            // toolStripMenuItemDeviceOnlineNvrDeleteDevice
            //
            this.toolStripMenuItemDeviceOnlineNvrDeleteDevice.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineNvrDeleteDevice.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineNvrDeleteDevice.Image")));
            this.toolStripMenuItemDeviceOnlineNvrDeleteDevice.Name = "toolStripMenuItemDeviceOnlineNvrDeleteDevice";
            this.toolStripMenuItemDeviceOnlineNvrDeleteDevice.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineNvrDeleteDevice.ParentMenuStrip = this.contextMenuStripDeviceOnlineNvr;
            this.toolStripMenuItemDeviceOnlineNvrDeleteDevice.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineNvrDeleteDevice.Text = "Delete Device";
            this.toolStripMenuItemDeviceOnlineNvrDeleteDevice.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineNvrDeleteDevice.Click += new System.EventHandler(this.deleteDeviceToolStripMenuItem_Click);
            //
            // toolStripMenuItemDeviceOnlineNvrRenameDevice
            //
            this.toolStripMenuItemDeviceOnlineNvrRenameDevice.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineNvrRenameDevice.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineNvrRenameDevice.Image")));
            this.toolStripMenuItemDeviceOnlineNvrRenameDevice.Name = "toolStripMenuItemDeviceOnlineNvrRenameDevice";
            this.toolStripMenuItemDeviceOnlineNvrRenameDevice.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineNvrRenameDevice.ParentMenuStrip = this.contextMenuStripDeviceOnlineNvr;
            this.toolStripMenuItemDeviceOnlineNvrRenameDevice.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineNvrRenameDevice.Text = "Rename Device";
            this.toolStripMenuItemDeviceOnlineNvrRenameDevice.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineNvrRenameDevice.Click += new System.EventHandler(this.renameDeviceToolStripMenuItem_Click);
            //
            // toolStripSeparatorDeviceOnlineNvr4
            //
            this.toolStripSeparatorDeviceOnlineNvr4.Name = "toolStripSeparatorDeviceOnlineNvr4";
            this.toolStripSeparatorDeviceOnlineNvr4.NavWidth = ((byte)(225));
            this.toolStripSeparatorDeviceOnlineNvr4.Size = new System.Drawing.Size(202, 6);
            //
            // toolStripMenuItemDeviceOnlineNvrProperties
            //
            this.toolStripMenuItemDeviceOnlineNvrProperties.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineNvrProperties.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineNvrProperties.Image")));
            this.toolStripMenuItemDeviceOnlineNvrProperties.Name = "toolStripMenuItemDeviceOnlineNvrProperties";
            this.toolStripMenuItemDeviceOnlineNvrProperties.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineNvrProperties.ParentMenuStrip = this.contextMenuStripDeviceOnlineNvr;
            this.toolStripMenuItemDeviceOnlineNvrProperties.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineNvrProperties.Text = "Properties";
            this.toolStripMenuItemDeviceOnlineNvrProperties.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineNvrProperties.Click += new System.EventHandler(this.propertiesDeviceToolStripMenuItem_Click);
            //
            // toolStripMenuItemDeviceOnlineNvrCameraDefaultPasswordSet
            //
            this.toolStripMenuItemDeviceOnlineNvrCameraDefaultPasswordSet.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineNvrCameraDefaultPasswordSet.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineNvrCameraDefaultPasswordSet.Image")));
            this.toolStripMenuItemDeviceOnlineNvrCameraDefaultPasswordSet.Name = "toolStripMenuItemDeviceOnlineNvrCameraDefaultPasswordSet";
            this.toolStripMenuItemDeviceOnlineNvrCameraDefaultPasswordSet.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineNvrCameraDefaultPasswordSet.ParentMenuStrip = this.contextMenuStripDeviceOnlineHybrid;
            this.toolStripMenuItemDeviceOnlineNvrCameraDefaultPasswordSet.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineNvrCameraDefaultPasswordSet.Text = "Force Default Passwords";
            this.toolStripMenuItemDeviceOnlineNvrCameraDefaultPasswordSet.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineNvrCameraDefaultPasswordSet.Click += new System.EventHandler(this.cameraDefaultPasswordSetToolStripMenuItem_Click);

            //
            // toolStripMenuItemDeviceOnlineHybridRunCameraCheck
            //
            this.toolStripMenuItemDeviceOnlineHybridRunCameraCheck.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineHybridRunCameraCheck.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineHybridRunCameraCheck.Image")));
            this.toolStripMenuItemDeviceOnlineHybridRunCameraCheck.Name = "toolStripMenuItemDeviceOnlineHybridRunCameraCheck";
            this.toolStripMenuItemDeviceOnlineHybridRunCameraCheck.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineHybridRunCameraCheck.ParentMenuStrip = this.contextMenuStripDeviceOnlineHybrid;
            this.toolStripMenuItemDeviceOnlineHybridRunCameraCheck.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineHybridRunCameraCheck.Text = "Run Camera Check";
            this.toolStripMenuItemDeviceOnlineHybridRunCameraCheck.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineHybridRunCameraCheck.Click += new System.EventHandler(this.runCameraCheckToolStripMenuItem_Click);
            // 
            // contextMenuStripDeviceOnlineHybrid
            // 
            this.contextMenuStripDeviceOnlineHybrid.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripDeviceOnlineHybrid.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItemDeviceOnlineHybridRunCameraCheck,
            this.toolStripMenuItemDeviceOnlineHybridRunDeviceReport,
            this.toolStripMenuItemDeviceOnlineHybridRunHealthDiagnostics,
            this.toolStripMenuItemDeviceOnlineHydridRunNetworkStatistics,
            this.toolStripMenuItemDeviceOnlineHybridRunDiskAnalysis,
            this.toolStripMenuItemDeviceOnlineHybridTriggerOutputs,
            this.toolStripSeparatorDeviceOnlineHybrid1,
            this.toolStripMenuItemManageIpCamera,
            this.toolStripMenuItemDeviceOnlineHybridAddIpCameras,
            this.toolStripMenuItemDeviceOnlineHydridAddEncoder,
            this.toolStripMenuItemDeviceOnlineHybridDeleteIpCameras,
            this.toolStripSeparatorDeviceSearchHybrid,
            this.toolStripMenuItemDeviceOnlineHybridSearch,
            this.toolStripSeparatorConfigureDeviceHybrid,            
            this.toolStripMenuItemDeviceOnlineHybridExportVideo,
            this.toolStripMenuItemDeviceOnlineHybridConfigureDevice,
            this.toolStripMenuItemDeviceOnlineHybridDownloadConfiguration,
            this.toolStripMenuItemDeviceOnlineHybridUploadConfiguration,
            this.toolStripMenuItemDeviceOnlineHybridUploadFirmware,
            this.toolStripMenuItemDeviceOnlineHybridRebootDevice,
            this.toolStripMenuItemDeviceOnlineHybridRestoreFactoryDefaults,
            this.toolStripMenuItemDeviceOnlineHybridAnprConfig,
            this.toolStripSeparatorDeviceOnlineHybrid3,
            this.toolStripMenuItemDeviceOnlineHybridDeleteDevice,
            this.toolStripMenuItemDeviceOnlineHybridRenameDevice,
            this.toolStripSeparatorDeviceOnlineHybrid4,            
            this.toolStripMenuItemDeviceOnlineNvrCameraDefaultPasswordSet,
            this.toolStripMenuItemDeviceOnlineHybridProperties});
            this.contextMenuStripDeviceOnlineHybrid.KeepClosed = false;
            this.contextMenuStripDeviceOnlineHybrid.Name = "contextMenuStripDeviceOnlineFull";
            this.contextMenuStripDeviceOnlineHybrid.Size = new System.Drawing.Size(206, 4);
            //
            // toolStripMenuItemDeviceOnlineHybridRunDeviceReport
            //
            this.toolStripMenuItemDeviceOnlineHybridRunDeviceReport.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineHybridRunDeviceReport.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineHybridRunDeviceReport.Image")));
            this.toolStripMenuItemDeviceOnlineHybridRunDeviceReport.Name = "toolStripMenuItemDeviceOnlineHybridRunDeviceReport";
            this.toolStripMenuItemDeviceOnlineHybridRunDeviceReport.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineHybridRunDeviceReport.ParentMenuStrip = this.contextMenuStripDeviceOnlineHybrid;
            this.toolStripMenuItemDeviceOnlineHybridRunDeviceReport.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineHybridRunDeviceReport.Text = "Device Report";
            this.toolStripMenuItemDeviceOnlineHybridRunDeviceReport.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineHybridRunDeviceReport.Click += new System.EventHandler(this.runDeviceReportToolStripMenuItem_Click);
            //
            // toolStripMenuItemDeviceOnlineHybridRunHealthDiagnostics
            //
            this.toolStripMenuItemDeviceOnlineHybridRunHealthDiagnostics.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineHybridRunHealthDiagnostics.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineHybridRunHealthDiagnostics.Image")));
            this.toolStripMenuItemDeviceOnlineHybridRunHealthDiagnostics.Name = "toolStripMenuItemDeviceOnlineHybridRunHealthDiagnostics";
            this.toolStripMenuItemDeviceOnlineHybridRunHealthDiagnostics.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineHybridRunHealthDiagnostics.ParentMenuStrip = this.contextMenuStripDeviceOnlineHybrid;
            this.toolStripMenuItemDeviceOnlineHybridRunHealthDiagnostics.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineHybridRunHealthDiagnostics.Text = "Health Diagnostics";
            this.toolStripMenuItemDeviceOnlineHybridRunHealthDiagnostics.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineHybridRunHealthDiagnostics.Click += new System.EventHandler(this.showDiagnosticsToolStripMenuItem_Click);
            //
            // toolStripMenuItemDeviceOnlineHydridRunNetworkStatistics
            //
            this.toolStripMenuItemDeviceOnlineHydridRunNetworkStatistics.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineHydridRunNetworkStatistics.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineHydridRunNetworkStatistics.Image")));
            this.toolStripMenuItemDeviceOnlineHydridRunNetworkStatistics.Name = "toolStripMenuItemDeviceOnlineHydridRunNetworkStatistics";
            this.toolStripMenuItemDeviceOnlineHydridRunNetworkStatistics.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineHydridRunNetworkStatistics.ParentMenuStrip = this.contextMenuStripDeviceOnlineHybrid;
            this.toolStripMenuItemDeviceOnlineHydridRunNetworkStatistics.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineHydridRunNetworkStatistics.Text = "Network Statistics";
            this.toolStripMenuItemDeviceOnlineHydridRunNetworkStatistics.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineHydridRunNetworkStatistics.Click += new System.EventHandler(this.toolStripMenuItemDeviceNetworkStatistics_Click);
            //
            // toolStripMenuItemDeviceOnlineHybridRunDiskAnalysis
            //
            this.toolStripMenuItemDeviceOnlineHybridRunDiskAnalysis.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineHybridRunDiskAnalysis.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineHybridRunDiskAnalysis.Image")));
            this.toolStripMenuItemDeviceOnlineHybridRunDiskAnalysis.Name = "toolStripMenuItemDeviceOnlineHybridRunDiskAnalysis";
            this.toolStripMenuItemDeviceOnlineHybridRunDiskAnalysis.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineHybridRunDiskAnalysis.ParentMenuStrip = this.contextMenuStripDeviceOnlineHybrid;
            this.toolStripMenuItemDeviceOnlineHybridRunDiskAnalysis.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineHybridRunDiskAnalysis.Text = "Disk Analysis";
            this.toolStripMenuItemDeviceOnlineHybridRunDiskAnalysis.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineHybridRunDiskAnalysis.Click += new System.EventHandler(this.diskAnalysisToolStripMenuItem_Click);
            //
            // toolStripMenuItemDeviceOnlineHybridTriggerOutputs
            //
            this.toolStripMenuItemDeviceOnlineHybridTriggerOutputs.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineHybridTriggerOutputs.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineHybridTriggerOutputs.Image")));
            this.toolStripMenuItemDeviceOnlineHybridTriggerOutputs.Name = "toolStripMenuItemDeviceOnlineHybridTriggerOutputs";
            this.toolStripMenuItemDeviceOnlineHybridTriggerOutputs.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineHybridTriggerOutputs.ParentMenuStrip = this.contextMenuStripDeviceOnlineHybrid;
            this.toolStripMenuItemDeviceOnlineHybridTriggerOutputs.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineHybridTriggerOutputs.Text = "Trigger Outputs";
            this.toolStripMenuItemDeviceOnlineHybridTriggerOutputs.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineHybridTriggerOutputs.Click += new System.EventHandler(this.triggerAlarmOutputsToolStripMenuItem_Click);
            //
            // toolStripSeparatorDeviceOnlineHybrid1
            //
            this.toolStripSeparatorDeviceOnlineHybrid1.Name = "toolStripSeparatorDeviceOnlineHybrid1";
            this.toolStripSeparatorDeviceOnlineHybrid1.NavWidth = ((byte)(221));
            this.toolStripSeparatorDeviceOnlineHybrid1.Size = new System.Drawing.Size(202, 6);
            //
            // toolStripMenuItemManageIpCamera
            //
            this.toolStripMenuItemManageIpCamera.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemManageIpCamera.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemManageIpCamera.Image")));
            this.toolStripMenuItemManageIpCamera.Name = "toolStripMenuItemManageIpCamera";
            this.toolStripMenuItemManageIpCamera.ParentMenu = null;
            this.toolStripMenuItemManageIpCamera.ParentMenuStrip = this.contextMenuStripDeviceOnlineHybrid;
            this.toolStripMenuItemManageIpCamera.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemManageIpCamera.Text = "Manage IP Camera";
            this.toolStripMenuItemManageIpCamera.ToggleImage = null;
            this.toolStripMenuItemManageIpCamera.Visible = false;
            this.toolStripMenuItemManageIpCamera.Click += new System.EventHandler( this.toolStripMenuItemManageIpCamera_Click );
            //
            // toolStripMenuItemDeviceOnlineHybridAddIpCameras
            //
            this.toolStripMenuItemDeviceOnlineHybridAddIpCameras.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineHybridAddIpCameras.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemDeviceOnlineHybridAddIpCamerasManually,
            this.toolStripMenuItemDeviceOnlineHybridAddIpCamerasFromList});
            this.toolStripMenuItemDeviceOnlineHybridAddIpCameras.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineHybridAddIpCameras.Image")));
            this.toolStripMenuItemDeviceOnlineHybridAddIpCameras.Name = "toolStripMenuItemDeviceOnlineHybridAddIpCameras";
            this.toolStripMenuItemDeviceOnlineHybridAddIpCameras.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineHybridAddIpCameras.ParentMenuStrip = this.contextMenuStripDeviceOnlineHybrid;
            this.toolStripMenuItemDeviceOnlineHybridAddIpCameras.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineHybridAddIpCameras.Text = "Add IP Cameras";
            this.toolStripMenuItemDeviceOnlineHybridAddIpCameras.ToggleImage = null;
            //
            // toolStripMenuItemDeviceOnlineHybridAddIpCamerasManually
            //
            this.toolStripMenuItemDeviceOnlineHybridAddIpCamerasManually.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineHybridAddIpCamerasManually.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineHybridAddIpCamerasManually.Image")));
            this.toolStripMenuItemDeviceOnlineHybridAddIpCamerasManually.Name = "toolStripMenuItemDeviceOnlineHybridAddIpCamerasManually";
            this.toolStripMenuItemDeviceOnlineHybridAddIpCamerasManually.ParentMenu = this.toolStripMenuItemDeviceOnlineHybridAddIpCameras;
            this.toolStripMenuItemDeviceOnlineHybridAddIpCamerasManually.ParentMenuStrip = null;
            this.toolStripMenuItemDeviceOnlineHybridAddIpCamerasManually.Size = new System.Drawing.Size(194, 22);
            this.toolStripMenuItemDeviceOnlineHybridAddIpCamerasManually.Text = "Manually";
            this.toolStripMenuItemDeviceOnlineHybridAddIpCamerasManually.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineHybridAddIpCamerasManually.Click += new System.EventHandler(this.addIpCamerasManuallyToolStripMenuItem_Click);
            //
            // toolStripMenuItemDeviceOnlineHybridAddIpCamerasFromList
            //
            this.toolStripMenuItemDeviceOnlineHybridAddIpCamerasFromList.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineHybridAddIpCamerasFromList.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineHybridAddIpCamerasFromList.Image")));
            this.toolStripMenuItemDeviceOnlineHybridAddIpCamerasFromList.Name = "toolStripMenuItemDeviceOnlineHybridAddIpCamerasFromList";
            this.toolStripMenuItemDeviceOnlineHybridAddIpCamerasFromList.ParentMenu = this.toolStripMenuItemDeviceOnlineHybridAddIpCameras;
            this.toolStripMenuItemDeviceOnlineHybridAddIpCamerasFromList.ParentMenuStrip = null;
            this.toolStripMenuItemDeviceOnlineHybridAddIpCamerasFromList.Size = new System.Drawing.Size(194, 22);
            this.toolStripMenuItemDeviceOnlineHybridAddIpCamerasFromList.Text = "From List";
            this.toolStripMenuItemDeviceOnlineHybridAddIpCamerasFromList.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineHybridAddIpCamerasFromList.Click += new System.EventHandler(this.addIpCamerasFromListToolStripMenuItem_Click);
            //
            // toolStripMenuItemDeviceOnlineHydridAddEncoder
            //
            this.toolStripMenuItemDeviceOnlineHydridAddEncoder.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineHydridAddEncoder.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineHydridAddEncoder.Image")));
            this.toolStripMenuItemDeviceOnlineHydridAddEncoder.Name = "toolStripMenuItemDeviceOnlineHydridAddEncoder";
            this.toolStripMenuItemDeviceOnlineHydridAddEncoder.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineHydridAddEncoder.ParentMenuStrip = this.contextMenuStripDeviceOnlineHybrid;
            this.toolStripMenuItemDeviceOnlineHydridAddEncoder.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineHydridAddEncoder.Text = "Add Encoder";
            this.toolStripMenuItemDeviceOnlineHydridAddEncoder.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineHydridAddEncoder.Click += new System.EventHandler(this.addEncoderToolStripMenuItem_Click);
            //
            // toolStripMenuItemDeviceOnlineHybridDeleteIpCameras
            //
            this.toolStripMenuItemDeviceOnlineHybridDeleteIpCameras.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineHybridDeleteIpCameras.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineHybridDeleteIpCameras.Image")));
            this.toolStripMenuItemDeviceOnlineHybridDeleteIpCameras.Name = "toolStripMenuItemDeviceOnlineHybridDeleteIpCameras";
            this.toolStripMenuItemDeviceOnlineHybridDeleteIpCameras.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineHybridDeleteIpCameras.ParentMenuStrip = this.contextMenuStripDeviceOnlineHybrid;
            this.toolStripMenuItemDeviceOnlineHybridDeleteIpCameras.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineHybridDeleteIpCameras.Text = "Delete IP Cameras";
            this.toolStripMenuItemDeviceOnlineHybridDeleteIpCameras.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineHybridDeleteIpCameras.Click += new System.EventHandler(this.deleteCamerasToolStripMenuItem_Click);
            //
            // toolStripSeparatorDeviceSearchHybrid
            //
            this.toolStripSeparatorDeviceSearchHybrid.Name = "toolStripSeparatorDeviceSearchHybrid";
            this.toolStripSeparatorDeviceSearchHybrid.NavWidth = ((byte)(221));
            this.toolStripSeparatorDeviceSearchHybrid.Size = new System.Drawing.Size(202, 6);
            //
            // toolStripMenuItemDeviceOnlineHybridSearch
            //
            this.toolStripMenuItemDeviceOnlineHybridSearch.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineHybridSearch.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineHybridSearch.Image")));
            this.toolStripMenuItemDeviceOnlineHybridSearch.Name = "toolStripMenuItemDeviceOnlineHybridSearch";
            this.toolStripMenuItemDeviceOnlineHybridSearch.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineHybridSearch.ParentMenuStrip = this.contextMenuStripDeviceOnlineHybrid;
            this.toolStripMenuItemDeviceOnlineHybridSearch.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineHybridSearch.Text = "Search";
            this.toolStripMenuItemDeviceOnlineHybridSearch.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineHybridSearch.Click += new System.EventHandler(this.searchDeviceToolStripMenuItem_Click);
            //
            // toolStripMenuItemDeviceOnlineHybridFaceSearch
            //
            this.toolStripMenuItemDeviceOnlineHybridFaceSearch.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineHybridFaceSearch.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineHybridFaceSearch.Image")));
            this.toolStripMenuItemDeviceOnlineHybridFaceSearch.Name = "toolStripMenuItemDeviceOnlineHybridFaceSearch";
            this.toolStripMenuItemDeviceOnlineHybridFaceSearch.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineHybridFaceSearch.ParentMenuStrip = this.contextMenuStripDeviceOnlineHybrid;
            this.toolStripMenuItemDeviceOnlineHybridFaceSearch.Size = new System.Drawing.Size(205, 19);
            this.toolStripMenuItemDeviceOnlineHybridFaceSearch.Text = "Face Match";
            this.toolStripMenuItemDeviceOnlineHybridFaceSearch.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineHybridFaceSearch.Click += new System.EventHandler(this.FaceSearchDeviceToolStripMenuItem_Click);
            //
            // toolStripSeparatorConfigureDeviceHybrid
            //
            this.toolStripSeparatorConfigureDeviceHybrid.Name = "toolStripSeparatorConfigureDeviceHybrid";
            this.toolStripSeparatorConfigureDeviceHybrid.NavWidth = ((byte)(221));
            this.toolStripSeparatorConfigureDeviceHybrid.Size = new System.Drawing.Size(202, 6);
            //
            // toolStripMenuItemDeviceOnlineHybridExportVideo
            //
            this.toolStripMenuItemDeviceOnlineHybridExportVideo.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineHybridExportVideo.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineHybridExportVideo.Image")));
            this.toolStripMenuItemDeviceOnlineHybridExportVideo.Name = "toolStripMenuItemDeviceOnlineHybridExportVideo";
            this.toolStripMenuItemDeviceOnlineHybridExportVideo.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineHybridExportVideo.ParentMenuStrip = this.contextMenuStripDeviceOnlineHybrid;
            this.toolStripMenuItemDeviceOnlineHybridExportVideo.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineHybridExportVideo.Text = "Export Video";
            this.toolStripMenuItemDeviceOnlineHybridExportVideo.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineHybridExportVideo.Click += new System.EventHandler(this.ExportVideoDeviceToolStripMenuItem_Click);
            //
            // toolStripMenuItemDeviceOnlineHybridConfigureDevice
            //
            this.toolStripMenuItemDeviceOnlineHybridConfigureDevice.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineHybridConfigureDevice.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineHybridConfigureDevice.Image")));
            this.toolStripMenuItemDeviceOnlineHybridConfigureDevice.Name = "toolStripMenuItemDeviceOnlineHybridConfigureDevice";
            this.toolStripMenuItemDeviceOnlineHybridConfigureDevice.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineHybridConfigureDevice.ParentMenuStrip = this.contextMenuStripDeviceOnlineHybrid;
            this.toolStripMenuItemDeviceOnlineHybridConfigureDevice.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineHybridConfigureDevice.Text = "Configure Device";
            this.toolStripMenuItemDeviceOnlineHybridConfigureDevice.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineHybridConfigureDevice.Click += new System.EventHandler(this.configureDeviceToolStripMenuItem_Click);
            //
            // toolStripMenuItemDeviceOnlineHybridDownloadConfiguration
            //
            this.toolStripMenuItemDeviceOnlineHybridDownloadConfiguration.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineHybridDownloadConfiguration.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineHybridDownloadConfiguration.Image")));
            this.toolStripMenuItemDeviceOnlineHybridDownloadConfiguration.Name = "toolStripMenuItemDeviceOnlineHybridDownloadConfiguration";
            this.toolStripMenuItemDeviceOnlineHybridDownloadConfiguration.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineHybridDownloadConfiguration.ParentMenuStrip = this.contextMenuStripDeviceOnlineHybrid;
            this.toolStripMenuItemDeviceOnlineHybridDownloadConfiguration.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineHybridDownloadConfiguration.Text = "Backup Configuration";
            this.toolStripMenuItemDeviceOnlineHybridDownloadConfiguration.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineHybridDownloadConfiguration.Click += new System.EventHandler(this.downloadConfigurationToolStripMenuItem_Click);
            //
            // toolStripMenuItemDeviceOnlineHybridUploadConfiguration
            //
            this.toolStripMenuItemDeviceOnlineHybridUploadConfiguration.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineHybridUploadConfiguration.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineHybridUploadConfiguration.Image")));
            this.toolStripMenuItemDeviceOnlineHybridUploadConfiguration.Name = "toolStripMenuItemDeviceOnlineHybridUploadConfiguration";
            this.toolStripMenuItemDeviceOnlineHybridUploadConfiguration.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineHybridUploadConfiguration.ParentMenuStrip = this.contextMenuStripDeviceOnlineHybrid;
            this.toolStripMenuItemDeviceOnlineHybridUploadConfiguration.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineHybridUploadConfiguration.Text = "Restore Configuration";
            this.toolStripMenuItemDeviceOnlineHybridUploadConfiguration.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineHybridUploadConfiguration.Click += new System.EventHandler(this.uploadConfigurationToolStripMenuItem_Click);
            //
            // toolStripMenuItemDeviceOnlineHybridUploadFirmware
            //
            this.toolStripMenuItemDeviceOnlineHybridUploadFirmware.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineHybridUploadFirmware.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineHybridUploadFirmware.Image")));
            this.toolStripMenuItemDeviceOnlineHybridUploadFirmware.Name = "toolStripMenuItemDeviceOnlineHybridUploadFirmware";
            this.toolStripMenuItemDeviceOnlineHybridUploadFirmware.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineHybridUploadFirmware.ParentMenuStrip = this.contextMenuStripDeviceOnlineHybrid;
            this.toolStripMenuItemDeviceOnlineHybridUploadFirmware.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineHybridUploadFirmware.Text = "Upload Firmware";
            this.toolStripMenuItemDeviceOnlineHybridUploadFirmware.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineHybridUploadFirmware.Click += new System.EventHandler(this.uploadFirmwareToolStripMenuItem_Click);
            //
            // toolStripMenuItemDeviceOnlineHybridRebootDevice
            //
            this.toolStripMenuItemDeviceOnlineHybridRebootDevice.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineHybridRebootDevice.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineHybridRebootDevice.Image")));
            this.toolStripMenuItemDeviceOnlineHybridRebootDevice.Name = "toolStripMenuItemDeviceOnlineHybridRebootDevice";
            this.toolStripMenuItemDeviceOnlineHybridRebootDevice.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineHybridRebootDevice.ParentMenuStrip = this.contextMenuStripDeviceOnlineHybrid;
            this.toolStripMenuItemDeviceOnlineHybridRebootDevice.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineHybridRebootDevice.Text = "Reboot Device";
            this.toolStripMenuItemDeviceOnlineHybridRebootDevice.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineHybridRebootDevice.Click += new System.EventHandler(this.rebootDeviceToolStripMenuItem_Click);
            //
            // toolStripMenuItemDeviceOnlineHybridRestoreFactoryDefaults
            //
            this.toolStripMenuItemDeviceOnlineHybridRestoreFactoryDefaults.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineHybridRestoreFactoryDefaults.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineHybridRestoreFactoryDefaults.Image")));
            this.toolStripMenuItemDeviceOnlineHybridRestoreFactoryDefaults.Name = "toolStripMenuItemDeviceOnlineHybridRestoreFactoryDefaults";
            this.toolStripMenuItemDeviceOnlineHybridRestoreFactoryDefaults.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineHybridRestoreFactoryDefaults.ParentMenuStrip = this.contextMenuStripDeviceOnlineHybrid;
            this.toolStripMenuItemDeviceOnlineHybridRestoreFactoryDefaults.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineHybridRestoreFactoryDefaults.Text = "Restore Factory Defaults";
            this.toolStripMenuItemDeviceOnlineHybridRestoreFactoryDefaults.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineHybridRestoreFactoryDefaults.Click += new System.EventHandler(this.restoreFactoryDefaultsToolStripMenuItem_Click);
            //
            // toolStripMenuItemDeviceOnlineHybridAnprConfig
            //
            this.toolStripMenuItemDeviceOnlineHybridAnprConfig.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineHybridAnprConfig.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineHybridAnprConfig.Image")));
            this.toolStripMenuItemDeviceOnlineHybridAnprConfig.Name = "toolStripMenuItemDeviceOnlineHybridAnprConfig";
            this.toolStripMenuItemDeviceOnlineHybridAnprConfig.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineHybridAnprConfig.ParentMenuStrip = this.contextMenuStripDeviceOnlineHybrid;
            this.toolStripMenuItemDeviceOnlineHybridAnprConfig.Size = new System.Drawing.Size(32, 19);
            this.toolStripMenuItemDeviceOnlineHybridAnprConfig.Text = "&ANPR";
            this.toolStripMenuItemDeviceOnlineHybridAnprConfig.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineHybridAnprConfig.Click += new System.EventHandler(this.anprconfigDeviceToolStripMenuItem_Click);
            //
            // toolStripSeparatorDeviceOnlineHybrid3
            //
            this.toolStripSeparatorDeviceOnlineHybrid3.Name = "toolStripSeparatorDeviceOnlineHybrid3";
            this.toolStripSeparatorDeviceOnlineHybrid3.NavWidth = ((byte)(221));
            this.toolStripSeparatorDeviceOnlineHybrid3.Size = new System.Drawing.Size(202, 6);
            //
            // toolStripMenuItemDeviceOnlineHybridDeleteDevice
            //
            this.toolStripMenuItemDeviceOnlineHybridDeleteDevice.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineHybridDeleteDevice.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineHybridDeleteDevice.Image")));
            this.toolStripMenuItemDeviceOnlineHybridDeleteDevice.Name = "toolStripMenuItemDeviceOnlineHybridDeleteDevice";
            this.toolStripMenuItemDeviceOnlineHybridDeleteDevice.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineHybridDeleteDevice.ParentMenuStrip = this.contextMenuStripDeviceOnlineHybrid;
            this.toolStripMenuItemDeviceOnlineHybridDeleteDevice.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineHybridDeleteDevice.Text = "Delete Device";
            this.toolStripMenuItemDeviceOnlineHybridDeleteDevice.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineHybridDeleteDevice.Click += new System.EventHandler(this.deleteDeviceToolStripMenuItem_Click);
            //
            // toolStripMenuItemDeviceOnlineHybridRenameDevice
            //
            this.toolStripMenuItemDeviceOnlineHybridRenameDevice.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineHybridRenameDevice.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineHybridRenameDevice.Image")));
            this.toolStripMenuItemDeviceOnlineHybridRenameDevice.Name = "toolStripMenuItemDeviceOnlineHybridRenameDevice";
            this.toolStripMenuItemDeviceOnlineHybridRenameDevice.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineHybridRenameDevice.ParentMenuStrip = this.contextMenuStripDeviceOnlineHybrid;
            this.toolStripMenuItemDeviceOnlineHybridRenameDevice.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineHybridRenameDevice.Text = "Rename Device";
            this.toolStripMenuItemDeviceOnlineHybridRenameDevice.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineHybridRenameDevice.Click += new System.EventHandler(this.renameDeviceToolStripMenuItem_Click);
            //
            // toolStripSeparatorDeviceOnlineHybrid4
            //
            this.toolStripSeparatorDeviceOnlineHybrid4.Name = "toolStripSeparatorDeviceOnlineHybrid4";
            this.toolStripSeparatorDeviceOnlineHybrid4.NavWidth = ((byte)(221));
            this.toolStripSeparatorDeviceOnlineHybrid4.Size = new System.Drawing.Size(202, 6);
            //
            // toolStripMenuItemDeviceOnlineHybridProperties
            //
            this.toolStripMenuItemDeviceOnlineHybridProperties.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeviceOnlineHybridProperties.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeviceOnlineHybridProperties.Image")));
            this.toolStripMenuItemDeviceOnlineHybridProperties.Name = "toolStripMenuItemDeviceOnlineHybridProperties";
            this.toolStripMenuItemDeviceOnlineHybridProperties.ParentMenu = null;
            this.toolStripMenuItemDeviceOnlineHybridProperties.ParentMenuStrip = this.contextMenuStripDeviceOnlineHybrid;
            this.toolStripMenuItemDeviceOnlineHybridProperties.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItemDeviceOnlineHybridProperties.Text = "Properties";
            this.toolStripMenuItemDeviceOnlineHybridProperties.ToggleImage = null;
            this.toolStripMenuItemDeviceOnlineHybridProperties.Click += new System.EventHandler(this.propertiesDeviceToolStripMenuItem_Click);

//
// contextMenuStripWebsitesMultiSelect
//
this.contextMenuStripWebsitesMultiSelect.ImageScalingSize = new System.Drawing.Size(20, 20);
this.contextMenuStripWebsitesMultiSelect.Items.AddRange(new ToolStripItem[] {this.toolStripMenuItemDeleteWebsites});
this.contextMenuStripWebsitesMultiSelect.KeepClosed = false;
this.contextMenuStripWebsitesMultiSelect.Name = "contextMenuStripSelectWebsitesMultiSelect";
this.contextMenuStripWebsitesMultiSelect.Size = new System.Drawing.Size(158, 4);
//
// toolStripMenuItemDeleteWebsites
//
this.toolStripMenuItemDeleteWebsites.DisplayStyle = ToolStripItemDisplayStyle.Text;
this.toolStripMenuItemDeleteWebsites.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeleteWebsites.Image")));
this.toolStripMenuItemDeleteWebsites.Name = "toolStripMenuItemDeleteWebsites";
this.toolStripMenuItemDeleteWebsites.ParentMenu = null;
this.toolStripMenuItemDeleteWebsites.ParentMenuStrip = this.contextMenuStripWebsitesMultiSelect;
this.toolStripMenuItemDeleteWebsites.Size = new System.Drawing.Size(157, 22);
this.toolStripMenuItemDeleteWebsites.Text = "Delete Selected";
this.toolStripMenuItemDeleteWebsites.ToggleImage = null;
this.toolStripMenuItemDeleteWebsites.Click += new System.EventHandler(this.ToolStripMenuItemDeleteWebsites_Click);

//
// contextMenuStripAccessControlMutiSelect
//
this.contextMenuStripAccessControlMutiSelect.ImageScalingSize = new System.Drawing.Size(20, 20);
this.contextMenuStripAccessControlMutiSelect.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItemDeletePanels });
this.contextMenuStripAccessControlMutiSelect.KeepClosed = false;
this.contextMenuStripAccessControlMutiSelect.Name = "contextMenuStripSelectWebsitesMultiSelect";
this.contextMenuStripAccessControlMutiSelect.Size = new System.Drawing.Size(145, 4);
//
// toolStripMenuItemDeletePanels
//
this.toolStripMenuItemDeletePanels.DisplayStyle = ToolStripItemDisplayStyle.Text;
this.toolStripMenuItemDeletePanels.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeletePanels.Image")));
this.toolStripMenuItemDeletePanels.Name = "toolStripMenuItemDeletePanels";
this.toolStripMenuItemDeletePanels.ParentMenu = null;
this.toolStripMenuItemDeletePanels.ParentMenuStrip = this.contextMenuStripAccessControlMutiSelect;
this.toolStripMenuItemDeletePanels.Size = new System.Drawing.Size(144, 22);
this.toolStripMenuItemDeletePanels.Text = "Delete Selected";
this.toolStripMenuItemDeletePanels.ToggleImage = null;
this.toolStripMenuItemDeletePanels.Click += new System.EventHandler(this.ToolStripMenuItemDeleteAccessPanel_Click);

//
// contextMenuStripLogicalViews
//
this.contextMenuStripLogicalViews.ImageScalingSize = new System.Drawing.Size(20, 20);
this.contextMenuStripLogicalViews.Items.AddRange(new ToolStripItem[] {
this.toolStripMenuItemCreateNewLogicalView,
this.toolStripMenuItemCreateNewFolder});
this.contextMenuStripLogicalViews.KeepClosed = false;
this.contextMenuStripLogicalViews.Name = "contextMenuStripLogicalViews";
this.contextMenuStripLogicalViews.Size = new System.Drawing.Size(166, 4);
//
// toolStripMenuItemCreateNewLogicalView
//
this.toolStripMenuItemCreateNewLogicalView.DisplayStyle = ToolStripItemDisplayStyle.Text;
this.toolStripMenuItemCreateNewLogicalView.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemCreateNewLogicalView.Image")));
this.toolStripMenuItemCreateNewLogicalView.Name = "toolStripMenuItemCreateNewLogicalView";
this.toolStripMenuItemCreateNewLogicalView.ParentMenu = null;
this.toolStripMenuItemCreateNewLogicalView.ParentMenuStrip = this.contextMenuStripLogicalViews;
this.toolStripMenuItemCreateNewLogicalView.Size = new System.Drawing.Size(165, 22);
this.toolStripMenuItemCreateNewLogicalView.Text = "Add Logical View";
this.toolStripMenuItemCreateNewLogicalView.ToggleImage = null;
this.toolStripMenuItemCreateNewLogicalView.Click += new System.EventHandler(this.createNewLogicalViewToolStripMenuItem_Click);
//
// toolStripMenuItemCreateNewFolder
//
this.toolStripMenuItemCreateNewFolder.DisplayStyle = ToolStripItemDisplayStyle.Text;
this.toolStripMenuItemCreateNewFolder.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemCreateNewFolder.Image")));
this.toolStripMenuItemCreateNewFolder.Name = "toolStripMenuItemCreateNewFolder";
this.toolStripMenuItemCreateNewFolder.ParentMenu = null;
this.toolStripMenuItemCreateNewFolder.ParentMenuStrip = this.contextMenuStripLogicalViews;
this.toolStripMenuItemCreateNewFolder.Size = new System.Drawing.Size(165, 22);
this.toolStripMenuItemCreateNewFolder.Text = "Add Folder";
this.toolStripMenuItemCreateNewFolder.ToggleImage = null;
this.toolStripMenuItemCreateNewFolder.Click += new System.EventHandler(this.createNewFolderToolStripMenuItem_Click);

//
// contextMenuStripLogicalView
//
this.contextMenuStripLogicalView.ImageScalingSize = new System.Drawing.Size(20, 20);
this.contextMenuStripLogicalView.Items.AddRange(new ToolStripItem[] {
this.toolStripMenuItemLogicalViewEdit,
this.toolStripMenuItemLogicalViewDelete,
this.toolStripMenuItemLogicalViewCloseall,
this.toolStripMenuItemLogicalViewPlayRelays});
this.contextMenuStripLogicalView.KeepClosed = false;
this.contextMenuStripLogicalView.Name = "contextMenuStripLogicalView";
this.contextMenuStripLogicalView.Size = new System.Drawing.Size(175, 4);
//
// toolStripMenuItemLogicalViewEdit
//
this.toolStripMenuItemLogicalViewEdit.DisplayStyle = ToolStripItemDisplayStyle.Text;
this.toolStripMenuItemLogicalViewEdit.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemLogicalViewEdit.Image")));
this.toolStripMenuItemLogicalViewEdit.Name = "toolStripMenuItemLogicalViewEdit";
this.toolStripMenuItemLogicalViewEdit.ParentMenu = null;
this.toolStripMenuItemLogicalViewEdit.ParentMenuStrip = this.contextMenuStripLogicalView;
this.toolStripMenuItemLogicalViewEdit.Size = new System.Drawing.Size(174, 22);
this.toolStripMenuItemLogicalViewEdit.Text = "Edit Logical View";
this.toolStripMenuItemLogicalViewEdit.ToggleImage = null;
this.toolStripMenuItemLogicalViewEdit.Click += new System.EventHandler(this.editLogicalViewToolStripMenuItem_Click);
//
// toolStripMenuItemLogicalViewDelete
//
this.toolStripMenuItemLogicalViewDelete.DisplayStyle = ToolStripItemDisplayStyle.Text;
this.toolStripMenuItemLogicalViewDelete.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemLogicalViewDelete.Image")));
this.toolStripMenuItemLogicalViewDelete.Name = "toolStripMenuItemLogicalViewDelete";
this.toolStripMenuItemLogicalViewDelete.ParentMenu = null;
this.toolStripMenuItemLogicalViewDelete.ParentMenuStrip = this.contextMenuStripLogicalView;
this.toolStripMenuItemLogicalViewDelete.Size = new System.Drawing.Size(174, 22);
this.toolStripMenuItemLogicalViewDelete.Text = "Delete Logical View";
this.toolStripMenuItemLogicalViewDelete.ToggleImage = null;
this.toolStripMenuItemLogicalViewDelete.Click += new System.EventHandler(this.deleteLogicalViewToolStripMenuItem_Click);
//
// toolStripMenuItemLogicalViewCloseall
//
this.toolStripMenuItemLogicalViewCloseall.DisplayStyle = ToolStripItemDisplayStyle.Text;
this.toolStripMenuItemLogicalViewCloseall.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemLogicalViewCloseall.Image")));
this.toolStripMenuItemLogicalViewCloseall.Name = "toolStripMenuItemLogicalViewCloseall";
this.toolStripMenuItemLogicalViewCloseall.ParentMenu = null;
this.toolStripMenuItemLogicalViewCloseall.ParentMenuStrip = this.contextMenuStripLogicalView;
this.toolStripMenuItemLogicalViewCloseall.Size = new System.Drawing.Size(174, 22);
this.toolStripMenuItemLogicalViewCloseall.Text = "Close all Video Tiles";
this.toolStripMenuItemLogicalViewCloseall.ToggleImage = null;
this.toolStripMenuItemLogicalViewCloseall.Click += new System.EventHandler(this.closeAllVideoTilesLogicalViewToolStripMenuItem_Click);
//
// toolStripMenuItemLogicalViewPlayRelays
//
this.toolStripMenuItemLogicalViewPlayRelays.DisplayStyle = ToolStripItemDisplayStyle.Text;
this.toolStripMenuItemLogicalViewPlayRelays.Name = "toolStripMenuItemLogicalViewPlayRelays";
this.toolStripMenuItemLogicalViewPlayRelays.ParentMenu = null;
this.toolStripMenuItemLogicalViewPlayRelays.ParentMenuStrip = this.contextMenuStripLogicalView;
this.toolStripMenuItemLogicalViewPlayRelays.Size = new System.Drawing.Size(174, 22);
this.toolStripMenuItemLogicalViewPlayRelays.Text = "Play Relays";
this.toolStripMenuItemLogicalViewPlayRelays.ToggleImage = null;
this.toolStripMenuItemLogicalViewPlayRelays.Click += new System.EventHandler(this.playRelaysLogicalViewToolStripMenuItem_Click);

//
// contextMenuStripLogicalViewFolder
//
this.contextMenuStripLogicalViewFolder.ImageScalingSize = new System.Drawing.Size(20, 20);
this.contextMenuStripLogicalViewFolder.Items.AddRange(new ToolStripItem[] {
this.toolStripMenuItemAddLogicalViewFolder,
this.toolStripMenuItemAddLogicalView,
this.toolStripMenuItemLogicalViewRenameFolder,
this.toolStripMenuItemDeleteLogicalViewFolder});
this.contextMenuStripLogicalViewFolder.KeepClosed = false;
this.contextMenuStripLogicalViewFolder.Name = "contextMenuStripLogicalViewFolder";
this.contextMenuStripLogicalViewFolder.Size = new System.Drawing.Size(166, 4);
//
// toolStripMenuItemAddLogicalViewFolder
//
this.toolStripMenuItemAddLogicalViewFolder.DisplayStyle = ToolStripItemDisplayStyle.Text;
this.toolStripMenuItemAddLogicalViewFolder.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemAddLogicalViewFolder.Image")));
this.toolStripMenuItemAddLogicalViewFolder.Name = "toolStripMenuItemAddLogicalViewFolder";
this.toolStripMenuItemAddLogicalViewFolder.ParentMenu = null;
this.toolStripMenuItemAddLogicalViewFolder.ParentMenuStrip = this.contextMenuStripLogicalViewFolder;
this.toolStripMenuItemAddLogicalViewFolder.Size = new System.Drawing.Size(165, 22);
this.toolStripMenuItemAddLogicalViewFolder.Text = "Add Folder";
this.toolStripMenuItemAddLogicalViewFolder.ToggleImage = null;
this.toolStripMenuItemAddLogicalViewFolder.Click += new System.EventHandler(this.addLogicalViewFolderToolStripMenuItem_Click);
//
// toolStripMenuItemAddLogicalView
//
this.toolStripMenuItemAddLogicalView.DisplayStyle = ToolStripItemDisplayStyle.Text;
this.toolStripMenuItemAddLogicalView.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemAddLogicalView.Image")));
this.toolStripMenuItemAddLogicalView.Name = "toolStripMenuItemAddLogicalView";
this.toolStripMenuItemAddLogicalView.ParentMenu = null;
this.toolStripMenuItemAddLogicalView.ParentMenuStrip = this.contextMenuStripLogicalViewFolder;
this.toolStripMenuItemAddLogicalView.Size = new System.Drawing.Size(165, 22);
this.toolStripMenuItemAddLogicalView.Text = "Add Logical View";
this.toolStripMenuItemAddLogicalView.ToggleImage = null;
this.toolStripMenuItemAddLogicalView.Click += new System.EventHandler(this.addLogicalViewToolStripMenuItem_Click);
//
// toolStripMenuItemLogicalViewRenameFolder
//
this.toolStripMenuItemLogicalViewRenameFolder.DisplayStyle = ToolStripItemDisplayStyle.Text;
this.toolStripMenuItemLogicalViewRenameFolder.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemLogicalViewRenameFolder.Image")));
this.toolStripMenuItemLogicalViewRenameFolder.Name = "toolStripMenuItemLogicalViewRenameFolder";
this.toolStripMenuItemLogicalViewRenameFolder.ParentMenu = null;
this.toolStripMenuItemLogicalViewRenameFolder.ParentMenuStrip = this.contextMenuStripLogicalViewFolder;
this.toolStripMenuItemLogicalViewRenameFolder.Size = new System.Drawing.Size(165, 22);
this.toolStripMenuItemLogicalViewRenameFolder.Text = "Rename Folder";
this.toolStripMenuItemLogicalViewRenameFolder.ToggleImage = null;
this.toolStripMenuItemLogicalViewRenameFolder.Click += new System.EventHandler(this.renameLogicalViewFolderToolStripMenuItem_Click);
//
// toolStripMenuItemDeleteLogicalViewFolder
//
this.toolStripMenuItemDeleteLogicalViewFolder.DisplayStyle = ToolStripItemDisplayStyle.Text;
this.toolStripMenuItemDeleteLogicalViewFolder.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeleteLogicalViewFolder.Image")));
this.toolStripMenuItemDeleteLogicalViewFolder.Name = "toolStripMenuItemDeleteLogicalViewFolder";
this.toolStripMenuItemDeleteLogicalViewFolder.ParentMenu = null;
this.toolStripMenuItemDeleteLogicalViewFolder.ParentMenuStrip = this.contextMenuStripLogicalViewFolder;
this.toolStripMenuItemDeleteLogicalViewFolder.Size = new System.Drawing.Size(165, 22);
this.toolStripMenuItemDeleteLogicalViewFolder.Text = "Delete Folder";
this.toolStripMenuItemDeleteLogicalViewFolder.ToggleImage = null;
this.toolStripMenuItemDeleteLogicalViewFolder.Click += new System.EventHandler(this.deleteLogcialViewFolderToolStripMenuItem_Click);

//
// contextMenuStripPeopleCounting
//
this.contextMenuStripPeopleCounting.ImageScalingSize = new System.Drawing.Size(20, 20);
this.contextMenuStripPeopleCounting.Items.AddRange(new ToolStripItem[] {
this.toolStripMenuItemCreateNewPeopleCounting,
this.toolStripMenuItemPeopleCountAddFolder,
this.toolStripMenuItemPeopleCountRootReport,
this.toolStripMenuItemCreateQrCode});
        }
    }
}
