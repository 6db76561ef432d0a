/*
 * Finishes the control's designer setup by attaching the speaker menu items to their parent menus
 * and click handlers, styling the control, and resuming layout on the context menus without
 * forcing a layout pass.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FenvoBex.TruNav.Client {
    public partial class Navigator : UserControl {
        /// <summary>
        /// Three push-to-talk items on different context menus share one click handler.
        /// </summary>
        private void InitializeComponentPart10()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Navigator));
            this.speakerToolStripMenuItemSpeakersAddManually.Click += new System.EventHandler(this.SpeakersToolStripMenuItemAddSpeakerManually_Click);
            // 
            // speakerToolStripMenuItemSpeakersAddViaDiscovery
            // 
            this.speakerToolStripMenuItemSpeakersAddViaDiscovery.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.speakerToolStripMenuItemSpeakersAddViaDiscovery.Name = "";
            this.speakerToolStripMenuItemSpeakersAddViaDiscovery.ParentMenu = this.speakerToolStripMenuItemAddSpeaker;
            this.speakerToolStripMenuItemSpeakersAddViaDiscovery.ParentMenuStrip = null;
            this.speakerToolStripMenuItemSpeakersAddViaDiscovery.Size = new System.Drawing.Size(215, 22);
            this.speakerToolStripMenuItemSpeakersAddViaDiscovery.Text = "";
            this.speakerToolStripMenuItemSpeakersAddViaDiscovery.ToggleImage = null;
            this.speakerToolStripMenuItemSpeakersAddViaDiscovery.Click += new System.EventHandler(this.SpeakersToolStripMenuItemAddSpeakerViaDiscoveryTool_Click);
            // 
            // speakerToolStripMenuItemSpeakersAddFolder
            // 
            this.speakerToolStripMenuItemSpeakersAddFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.speakerToolStripMenuItemSpeakersAddFolder.Name = "";
            this.speakerToolStripMenuItemSpeakersAddFolder.ParentMenu = null;
            this.speakerToolStripMenuItemSpeakersAddFolder.ParentMenuStrip = this.contextMenuStripMapFolder;
            this.speakerToolStripMenuItemSpeakersAddFolder.Size = new System.Drawing.Size(153, 22);
            this.speakerToolStripMenuItemSpeakersAddFolder.Text = "";
            this.speakerToolStripMenuItemSpeakersAddFolder.ToggleImage = null;
            this.speakerToolStripMenuItemSpeakersAddFolder.Click += new System.EventHandler(this.toolStripMenuItemSpeakerFolder_AddFolder_Click);
            // 
            // speakerToolStripMenuItemConnect
            // 
            this.speakerToolStripMenuItemConnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.speakerToolStripMenuItemConnect.Image = (System.Drawing.Image)resources.GetObject("");
            this.speakerToolStripMenuItemConnect.Name = "";
            this.speakerToolStripMenuItemConnect.ParentMenu = null;
            this.speakerToolStripMenuItemConnect.ParentMenuStrip = this.contextMenuStripSpeaker;
            this.speakerToolStripMenuItemConnect.Size = new System.Drawing.Size(32, 19);
            this.speakerToolStripMenuItemConnect.Text = "";
            this.speakerToolStripMenuItemConnect.ToggleImage = null;
            this.speakerToolStripMenuItemConnect.Click += new System.EventHandler(this.speakerToolStripMenuItemConnect_Click);
            // 
            // customToolStripSeparatorPushToTalk
            // 
            this.customToolStripSeparatorPushToTalk.Name = "";
            this.customToolStripSeparatorPushToTalk.NavWidth = 312;
            this.customToolStripSeparatorPushToTalk.Size = new System.Drawing.Size(6, 6);
            // 
            // speakertoolStripMenuItemPushToTalk
            // 
            this.speakertoolStripMenuItemPushToTalk.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.speakertoolStripMenuItemPushToTalk.Image = (System.Drawing.Image)resources.GetObject("");
            this.speakertoolStripMenuItemPushToTalk.Name = "";
            this.speakertoolStripMenuItemPushToTalk.ParentMenu = null;
            this.speakertoolStripMenuItemPushToTalk.ParentMenuStrip = this.contextMenuStripSpeaker;
            this.speakertoolStripMenuItemPushToTalk.Size = new System.Drawing.Size(32, 19);
            this.speakertoolStripMenuItemPushToTalk.Text = "";
            this.speakertoolStripMenuItemPushToTalk.ToggleImage = null;
            this.speakertoolStripMenuItemPushToTalk.Click += new System.EventHandler(this.pushToTalkSpeakerToolStripMenuItem_Click);
            // 
            // customToolStripSeparatorFolder2
            // 
            this.customToolStripSeparatorFolder2.Name = "";
            this.customToolStripSeparatorFolder2.NavWidth = 548;
            this.customToolStripSeparatorFolder2.Size = new System.Drawing.Size(6, 6);
            // 
            // customToolStripMenuItemFolderPushtoTalk
            // 
            this.customToolStripMenuItemFolderPushtoTalk.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.customToolStripMenuItemFolderPushtoTalk.Image = (System.Drawing.Image)resources.GetObject("");
            this.customToolStripMenuItemFolderPushtoTalk.Name = "";
            this.customToolStripMenuItemFolderPushtoTalk.ParentMenu = null;
            this.customToolStripMenuItemFolderPushtoTalk.ParentMenuStrip = this.contextMenuStripSpeakerFolder;
            this.customToolStripMenuItemFolderPushtoTalk.Size = new System.Drawing.Size(32, 19);
            this.customToolStripMenuItemFolderPushtoTalk.Text = "";
            this.customToolStripMenuItemFolderPushtoTalk.ToggleImage = null;
            this.customToolStripMenuItemFolderPushtoTalk.Click += new System.EventHandler(this.pushToTalkSpeakerToolStripMenuItem_Click);
            // 
            // customToolStripSeparatorSpeakers1
            // 
            this.customToolStripSeparatorSpeakers1.Name = "";
            this.customToolStripSeparatorSpeakers1.NavWidth = 369;
            this.customToolStripSeparatorSpeakers1.Size = new System.Drawing.Size(6, 6);
            // 
            // customToolStripMenuItemSpeakersPushtoTalk
            // 
            this.customToolStripMenuItemSpeakersPushtoTalk.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.customToolStripMenuItemSpeakersPushtoTalk.Image = (System.Drawing.Image)resources.GetObject("");
            this.customToolStripMenuItemSpeakersPushtoTalk.Name = "";
            this.customToolStripMenuItemSpeakersPushtoTalk.ParentMenu = null;
            this.customToolStripMenuItemSpeakersPushtoTalk.ParentMenuStrip = this.contextMenuStripSpeakers;
            this.customToolStripMenuItemSpeakersPushtoTalk.Size = new System.Drawing.Size(32, 19);
            this.customToolStripMenuItemSpeakersPushtoTalk.Text = "";
            this.customToolStripMenuItemSpeakersPushtoTalk.ToggleImage = null;
            this.customToolStripMenuItemSpeakersPushtoTalk.Click += new System.EventHandler(this.pushToTalkSpeakerToolStripMenuItem_Click);
            // 
            // customToolStripSeparatorNewActions
            // 
            this.customToolStripSeparatorNewActions.Name = "";
            this.customToolStripSeparatorNewActions.NavWidth = 312;
            this.customToolStripSeparatorNewActions.Size = new System.Drawing.Size(6, 6);
            // 
            // Navigator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(44, 53, 60);
            this.Controls.Add(this.treeView);
            this.ForeColor = System.Drawing.Color.FromArgb(193, 202, 222);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "";
            this.Size = new System.Drawing.Size(246, 272);
            this.contextMenuStripDevices.ResumeLayout(false);
            this.contextMenuStripCamera.ResumeLayout(false);
            this.contextMenuStripDeviceFolder.ResumeLayout(false);
            this.contextMenuStripGroups.ResumeLayout(false);
            this.contextMenuStripGroup.ResumeLayout(false);
            this.contextMenuStripUsers.ResumeLayout(false);
            this.contextMenuStripUser.ResumeLayout(false);
            this.contextMenuStripDeviceOffline.ResumeLayout(false);
            this.contextMenuStripEncoder.ResumeLayout(false);
            this.contextMenuStripPanoramicCamera.ResumeLayout(false);
            this.contextMenuStripPanoramicCameraView.ResumeLayout(false);
            this.contextMenuStripMap.ResumeLayout(false);
            this.contextMenuStripMapFolder.ResumeLayout(false);
            this.contextMenuStripMaps.ResumeLayout(false);
            this.contextMenuStripDevicesMultiSelect.ResumeLayout(false);
            this.contextMenuStripMapsMultiSelect.ResumeLayout(false);
            this.contextMenuStripWebsites.ResumeLayout(false);
            this.contextMenuStripWebsite.ResumeLayout(false);
            this.contextMenuStripWebsiteFolder.ResumeLayout(false);
            this.contextMenuStripFoldersMultiSelect.ResumeLayout(false);
            this.contextMenuStripAcessControlOffline.ResumeLayout(false);
            this.contextMenuStripAccessControlDoor.ResumeLayout(false);
            this.contextMenuStripAccessControlPanel.ResumeLayout(false);
            this.contextMenuStripAccessControlPanelFolder.ResumeLayout(false);
            this.contextMenuStripAccessControlPanels.ResumeLayout(false);
            this.contextMenuStripDeviceOnlineDvr.ResumeLayout(false);
            this.contextMenuStripDeviceOnlineNvr.ResumeLayout(false);
            this.contextMenuStripDeviceOnlineHybrid.ResumeLayout(false);
            this.contextMenuStripWebsitesMultiSelect.ResumeLayout(false);
            this.contextMenuStripAccessControlMutiSelect.ResumeLayout(false);
            this.contextMenuStripLogicalViews.ResumeLayout(false);
            this.contextMenuStripLogicalView.ResumeLayout(false);
            this.contextMenuStripLogicalViewFolder.ResumeLayout(false);
            this.contextMenuStripPeopleCounting.ResumeLayout(false);
            this.contextMenuStripPeopleCountView.ResumeLayout(false);
            this.contextMenuStripPeopleCountViewMultiSelect.ResumeLayout(false);
            this.contextMenuStripLogicalViewMultiSelect.ResumeLayout(false);
            this.contextMenuStripIntrusions.ResumeLayout(false);
            this.contextMenuStripIntrusionPanel.ResumeLayout(false);
            this.contextMenuStripIntrusionArea.ResumeLayout(false);
            this.contextMenuStripIntrusionPanelFolder.ResumeLayout(false);
            this.contextMenuStripIntrusionPanelOffline.ResumeLayout(false);
            this.contextMenuStripIntrusionPanelMultiSelect.ResumeLayout(false);
            this.contextMenuStripNetworkSwitches.ResumeLayout(false);
            this.contextMenuStripNetworkSwitchFolder.ResumeLayout(false);
            this.contextMenuStripNetworkSwitchDevice.ResumeLayout(false);
            this.contextMenuStripNetworkSwichDeviceOffline.ResumeLayout(false);
            this.contextMenuStripNetworkSwitchDeviceMultiSelect.ResumeLayout(false);
            this.contextMenuStripNetworkSwitchPort.ResumeLayout(false);
            this.contextMenuStripDecoders.ResumeLayout(false);
            this.contextMenuStripDecoder.ResumeLayout(false);
            this.contextMenuStripDecoderOffline.ResumeLayout(false);
            this.contextMenuStripDecodersMultiSelect.ResumeLayout(false);
            this.contextMenuStripDecoderScene.ResumeLayout(false);
            this.contextMenuStripDecoderFolder.ResumeLayout(false);
            this.contextMenuStripPeopleCountViewFolder.ResumeLayout(false);
            this.contextMenuStripSpeakerFolder.ResumeLayout(false);
            this.contextMenuStripSpeaker.ResumeLayout(false);
            this.contextMenuStripSpeakerOutput.ResumeLayout(false);
            this.contextMenuStripSpeakersMultiSelect.ResumeLayout(false);
            this.contextMenuStripSpeakers.ResumeLayout(false);
            this.contextMenuStripParkingZone.ResumeLayout(false);
            this.contextMenuStripParkingZoneView.ResumeLayout(false);
            this.contextMenuStripParkingZoneMultiSelect.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
