#region Using Directives

using System.Windows.Forms;
using FenvoBex.TruNav.CommonUi;

#endregion

namespace FenvoBex.TruNav.Client
{
    public partial class Navigator : UserControl
    {
        /// <summary>
        /// Method that initializes settings for the context menus used in the navigation tree
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FenvoBex.TruNav.Client.Navigator));

            this.toolStripMenuItemWebsiteShowOnMap.Click += new System.EventHandler(this.ShowWebsiteOnMapToolStripMenuItem_Click);
            // 
            // contextMenuStripWebsiteFolder
            // 
            this.contextMenuStripWebsiteFolder.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripWebsiteFolder.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolStripMenuItemWebsiteFolderAddWebsite,
                this.toolStripMenuItemWebsiteFolderAddFolder,
                this.toolStripSeparator2,
                this.toolStripMenuItemWebsiteFolderDeleteFolder,
                this.toolStripMenuItemWebsiteFolderRenameFolder});
            this.contextMenuStripWebsiteFolder.KeepClosed = false;
            this.contextMenuStripWebsiteFolder.Name =  h.gw.dvi();
            this.contextMenuStripWebsiteFolder.Size = new System.Drawing.Size(240, 4);
            // 
            // toolStripMenuItemWebsiteFolderAddWebsite
            // 
            this.toolStripMenuItemWebsiteFolderAddWebsite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemWebsiteFolderAddWebsite.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.ecz())));
            this.toolStripMenuItemWebsiteFolderAddWebsite.Name = h.gw.eda();
            this.toolStripMenuItemWebsiteFolderAddWebsite.ParentMenu = null;
            this.toolStripMenuItemWebsiteFolderAddWebsite.ParentMenuStrip = this.contextMenuStripWebsiteFolder;
            this.toolStripMenuItemWebsiteFolderAddWebsite.Size = new System.Drawing.Size(239, 22);
            this.toolStripMenuItemWebsiteFolderAddWebsite.Text = h.gw.ecm();
            this.toolStripMenuItemWebsiteFolderAddWebsite.ToggleImage = null;
            this.toolStripMenuItemWebsiteFolderAddWebsite.Click += new System.EventHandler(this.toolStripMenuItemAddWebsite_Click);
            // 
            // toolStripMenuItemWebsiteFolderAddFolder
            // 
            this.toolStripMenuItemWebsiteFolderAddFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemWebsiteFolderAddFolder.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.edb())));
            this.toolStripMenuItemWebsiteFolderAddFolder.Name = h.gw.edc();
            this.toolStripMenuItemWebsiteFolderAddFolder.ParentMenu = null;
            this.toolStripMenuItemWebsiteFolderAddFolder.ParentMenuStrip = this.contextMenuStripWebsiteFolder;
            this.toolStripMenuItemWebsiteFolderAddFolder.Size = new System.Drawing.Size(239, 22);
            this.toolStripMenuItemWebsiteFolderAddFolder.Text = h.gw.edd();
            this.toolStripMenuItemWebsiteFolderAddFolder.ToggleImage = null;
            this.toolStripMenuItemWebsiteFolderAddFolder.Click += new System.EventHandler(this.toolStripMenuItemWebsitesAddFolder_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = h.gw.ede();
            this.toolStripSeparator2.NavWidth = 268;
            this.toolStripSeparator2.Size = new System.Drawing.Size(236, 6);
            // 
            // toolStripMenuItemWebsiteFolderDeleteFolder
            // 
            this.toolStripMenuItemWebsiteFolderDeleteFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemWebsiteFolderDeleteFolder.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.edf())));
            this.toolStripMenuItemWebsiteFolderDeleteFolder.Name = h.gw.edg();
            this.toolStripMenuItemWebsiteFolderDeleteFolder.ParentMenu = null;
            this.toolStripMenuItemWebsiteFolderDeleteFolder.ParentMenuStrip = this.contextMenuStripWebsiteFolder;
            this.toolStripMenuItemWebsiteFolderDeleteFolder.Size = new System.Drawing.Size(239, 22);
            this.toolStripMenuItemWebsiteFolderDeleteFolder.Text = h.gw.edh();
            this.toolStripMenuItemWebsiteFolderDeleteFolder.ToggleImage = null;
            this.toolStripMenuItemWebsiteFolderDeleteFolder.Click += new System.EventHandler(this.toolStripMenuItemWebsiteFolderDeleteFolder_Click);
            // 
            // toolStripMenuItemWebsiteFolderRenameFolder
            // 
            this.toolStripMenuItemWebsiteFolderRenameFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemWebsiteFolderRenameFolder.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.edi())));
            this.toolStripMenuItemWebsiteFolderRenameFolder.Name = h.gw.edj();
            this.toolStripMenuItemWebsiteFolderRenameFolder.ParentMenu = null;
            this.toolStripMenuItemWebsiteFolderRenameFolder.ParentMenuStrip = this.contextMenuStripWebsiteFolder;
            this.toolStripMenuItemWebsiteFolderRenameFolder.Size = new System.Drawing.Size(239, 22);
            this.toolStripMenuItemWebsiteFolderRenameFolder.Text = h.gw.edk();
            this.toolStripMenuItemWebsiteFolderRenameFolder.ToggleImage = null;
            this.toolStripMenuItemWebsiteFolderRenameFolder.Click += new System.EventHandler(this.toolStripMenuItemWebsiteFolderRenameFolder_Click);

            this.contextMenuStripFoldersMultiSelect.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripFoldersMultiSelect.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.deviceFoldersToolStripMenuItemDelete,
                this.mapsFoldersToolStripMenuItemDelete,
                this.websiteFoldersToolStripMenuItemDelete,
                this.accessControlPanelFoldersToolStripMenuItemDelete,
                this.logicalViewFoldersToolStripMenuItemDelete,
                this.intrusionFoldersToolStripMenuItemDelete,
                this.networkFolderstoolStripMenuItemDelete,
                this.deleteFoldersToolStripMenuItem,
                this.peopleCountFoldersToolStripMenuItemDelete,
                this.speakerFoldersToolStripMenuItemDelete});
            this.contextMenuStripFoldersMultiSelect.KeepClosed = false;
            this.contextMenuStripFoldersMultiSelect.Name = h.gw.edl();
            this.contextMenuStripFoldersMultiSelect.Size = new System.Drawing.Size(199, 4);
            // 
            // deviceFoldersToolStripMenuItemDelete
            // 
            this.deviceFoldersToolStripMenuItemDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.deviceFoldersToolStripMenuItemDelete.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.edm())));
            this.deviceFoldersToolStripMenuItemDelete.Name = h.gw.edn();
            this.deviceFoldersToolStripMenuItemDelete.ParentMenu = null;
            this.deviceFoldersToolStripMenuItemDelete.ParentMenuStrip = this.contextMenuStripFoldersMultiSelect;
            this.deviceFoldersToolStripMenuItemDelete.Size = new System.Drawing.Size(198, 22);
            this.deviceFoldersToolStripMenuItemDelete.Text = h.gw.edo();
            this.deviceFoldersToolStripMenuItemDelete.ToggleImage = null;
            this.deviceFoldersToolStripMenuItemDelete.Click += new System.EventHandler(this.deviceFoldersToolStripMenuItemDelete_Click);
            // 
            // mapsFoldersToolStripMenuItemDelete
            // 
            this.mapsFoldersToolStripMenuItemDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mapsFoldersToolStripMenuItemDelete.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.edp())));
            this.mapsFoldersToolStripMenuItemDelete.Name = h.gw.edq();
            this.mapsFoldersToolStripMenuItemDelete.ParentMenu = null;
            this.mapsFoldersToolStripMenuItemDelete.ParentMenuStrip = this.contextMenuStripFoldersMultiSelect;
            this.mapsFoldersToolStripMenuItemDelete.Size = new System.Drawing.Size(198, 22);
            this.mapsFoldersToolStripMenuItemDelete.Text = h.gw.edo();
            this.mapsFoldersToolStripMenuItemDelete.ToggleImage = null;
            this.mapsFoldersToolStripMenuItemDelete.Click += new System.EventHandler(this.mapsFoldersToolStripMenuItemDelete_Click);
            // 
            // websiteFoldersToolStripMenuItemDelete
            // 
            this.websiteFoldersToolStripMenuItemDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.websiteFoldersToolStripMenuItemDelete.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.edr())));
            this.websiteFoldersToolStripMenuItemDelete.Name = h.gw.deh();
            this.websiteFoldersToolStripMenuItemDelete.ParentMenu = null;
            this.websiteFoldersToolStripMenuItemDelete.ParentMenuStrip = this.contextMenuStripFoldersMultiSelect;
            this.websiteFoldersToolStripMenuItemDelete.Size = new System.Drawing.Size(198, 22);
            this.websiteFoldersToolStripMenuItemDelete.Text = h.gw.edo();
            this.websiteFoldersToolStripMenuItemDelete.ToggleImage = null;
            this.websiteFoldersToolStripMenuItemDelete.Click += new System.EventHandler(this.websiteFoldersToolStripMenuItemDelete_Click);
            // 
            // accessControlPanelFoldersToolStripMenuItemDelete
            // 
            this.accessControlPanelFoldersToolStripMenuItemDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.accessControlPanelFoldersToolStripMenuItemDelete.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.eds())));
            this.accessControlPanelFoldersToolStripMenuItemDelete.Name = h.gw.edt();
            this.accessControlPanelFoldersToolStripMenuItemDelete.ParentMenu = null;
            this.accessControlPanelFoldersToolStripMenuItemDelete.ParentMenuStrip = this.contextMenuStripFoldersMultiSelect;
            this.accessControlPanelFoldersToolStripMenuItemDelete.Size = new System.Drawing.Size(198, 22);
            this.accessControlPanelFoldersToolStripMenuItemDelete.Text = h.gw.edo();
            this.accessControlPanelFoldersToolStripMenuItemDelete.ToggleImage = null;
            this.accessControlPanelFoldersToolStripMenuItemDelete.Click += new System.EventHandler(this.accessControlPanelFoldersToolStripMenuItemDelete_Click);
            // 
            // logicalViewFoldersToolStripMenuItemDelete
            // 
            this.logicalViewFoldersToolStripMenuItemDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.logicalViewFoldersToolStripMenuItemDelete.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.edu())));
            this.logicalViewFoldersToolStripMenuItemDelete.Name = h.gw.edv();
            this.logicalViewFoldersToolStripMenuItemDelete.ParentMenu = null;
            this.logicalViewFoldersToolStripMenuItemDelete.ParentMenuStrip = this.contextMenuStripFoldersMultiSelect;
            this.logicalViewFoldersToolStripMenuItemDelete.Size = new System.Drawing.Size(198, 22);
            this.logicalViewFoldersToolStripMenuItemDelete.Text = h.gw.edo();
            this.logicalViewFoldersToolStripMenuItemDelete.ToggleImage = null;
            this.logicalViewFoldersToolStripMenuItemDelete.Click += new System.EventHandler(this.logicalViewFoldersToolStripMenuItemDelete_Click);
            // 
            // intrusionFoldersToolStripMenuItemDelete
            // 
            this.intrusionFoldersToolStripMenuItemDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.intrusionFoldersToolStripMenuItemDelete.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.edw())));
            this.intrusionFoldersToolStripMenuItemDelete.Name = h.gw.edx();
            this.intrusionFoldersToolStripMenuItemDelete.ParentMenu = null;
            this.intrusionFoldersToolStripMenuItemDelete.ParentMenuStrip = this.contextMenuStripFoldersMultiSelect;
            this.intrusionFoldersToolStripMenuItemDelete.Size = new System.Drawing.Size(198, 22);
            this.intrusionFoldersToolStripMenuItemDelete.Text = h.gw.edy();
            this.intrusionFoldersToolStripMenuItemDelete.ToggleImage = null;
            this.intrusionFoldersToolStripMenuItemDelete.Click += new System.EventHandler(this.intrusionFoldersToolStripMenuItemDelete_Click);
            // 
            // networkFolderstoolStripMenuItemDelete
            // 
            this.networkFolderstoolStripMenuItemDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.networkFolderstoolStripMenuItemDelete.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.edz())));
            this.networkFolderstoolStripMenuItemDelete.Name = h.gw.eea();
            this.networkFolderstoolStripMenuItemDelete.ParentMenu = null;
            this.networkFolderstoolStripMenuItemDelete.ParentMenuStrip = this.contextMenuStripFoldersMultiSelect;
            this.networkFolderstoolStripMenuItemDelete.Size = new System.Drawing.Size(198, 22);
            this.networkFolderstoolStripMenuItemDelete.Text = h.gw.edo();
            this.networkFolderstoolStripMenuItemDelete.ToggleImage = null;
            this.networkFolderstoolStripMenuItemDelete.Click += new System.EventHandler(this.networkFolderstoolStripMenuItemDelete_Click);
            // 
            // deleteFoldersToolStripMenuItem
            // 
            this.deleteFoldersToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.deleteFoldersToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.eeb())));
            this.deleteFoldersToolStripMenuItem.Name = h.gw.eec();
            this.deleteFoldersToolStripMenuItem.ParentMenu = null;
            this.deleteFoldersToolStripMenuItem.ParentMenuStrip = this.contextMenuStripFoldersMultiSelect;
            this.deleteFoldersToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.deleteFoldersToolStripMenuItem.Text = h.gw.edo();
            this.deleteFoldersToolStripMenuItem.ToggleImage = null;
            this.deleteFoldersToolStripMenuItem.Click += new System.EventHandler(this.decoderFoldersToolStripMenuItemDelete_Click);
            // 
            // peopleCountFoldersToolStripMenuItemDelete
            // 
            this.peopleCountFoldersToolStripMenuItemDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.peopleCountFoldersToolStripMenuItemDelete.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.eed())));
            this.peopleCountFoldersToolStripMenuItemDelete.Name = h.gw.eee();
            this.peopleCountFoldersToolStripMenuItemDelete.ParentMenu = null;
            this.peopleCountFoldersToolStripMenuItemDelete.ParentMenuStrip = this.contextMenuStripFoldersMultiSelect;
            this.peopleCountFoldersToolStripMenuItemDelete.Size = new System.Drawing.Size(198, 22);
            this.peopleCountFoldersToolStripMenuItemDelete.Text = h.gw.edo();
            this.peopleCountFoldersToolStripMenuItemDelete.ToggleImage = null;
            this.peopleCountFoldersToolStripMenuItemDelete.Click += new System.EventHandler(this.peopleCountFoldersToolStripMenuItemDelete_Click);
            // 
            // speakerFoldersToolStripMenuItemDelete
            // 
            this.speakerFoldersToolStripMenuItemDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.speakerFoldersToolStripMenuItemDelete.Name = h.gw.eef();
            this.speakerFoldersToolStripMenuItemDelete.ParentMenu = null;
            this.speakerFoldersToolStripMenuItemDelete.ParentMenuStrip = this.contextMenuStripFoldersMultiSelect;
            this.speakerFoldersToolStripMenuItemDelete.Size = new System.Drawing.Size(198, 22);
            this.speakerFoldersToolStripMenuItemDelete.Text = h.gw.edo();
            this.speakerFoldersToolStripMenuItemDelete.ToggleImage = null;
            this.speakerFoldersToolStripMenuItemDelete.Click += new System.EventHandler(this.speakerFoldersToolStripMenuItemDelete_Click);
            // 
            // contextMenuStripAcessControlOffline
            // 
            this.contextMenuStripAcessControlOffline.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripAcessControlOffline.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemAcessPanelConnect,
            this.toolStripSeparator13,
            this.toolStripMenuItemAcessPanelDelete,
            this.toolStripMenuItemAcessPanelRename,
            this.toolStripSeparator14,
            this.toolStripMenuItemAcessPanelProperties});
            this.contextMenuStripAcessControlOffline.KeepClosed = false;
            this.contextMenuStripAcessControlOffline.Name = h.gw.dym();
            this.contextMenuStripAcessControlOffline.Size = new System.Drawing.Size(128, 4);
            // 
            // toolStripMenuItemAcessPanelConnect
            // 
            this.toolStripMenuItemAcessPanelConnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemAcessPanelConnect.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.eeg())));
            this.toolStripMenuItemAcessPanelConnect.Name = h.gw.eeh();
            this.toolStripMenuItemAcessPanelConnect.ParentMenu = null;
            this.toolStripMenuItemAcessPanelConnect.ParentMenuStrip = this.contextMenuStripAcessControlOffline;
            this.toolStripMenuItemAcessPanelConnect.Size = new System.Drawing.Size(127, 22);
            this.toolStripMenuItemAcessPanelConnect.Text = h.gw.dyp();
            this.toolStripMenuItemAcessPanelConnect.ToggleImage = null;
            this.toolStripMenuItemAcessPanelConnect.Click += new System.EventHandler(this.toolStripMenuItemAcessPanelConnect_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = h.gw.eei();
            this.toolStripSeparator13.NavWidth = 133;
            this.toolStripSeparator13.Size = new System.Drawing.Size(124, 6);
            // 
            // toolStripMenuItemAcessPanelDelete
            // 
            this.toolStripMenuItemAcessPanelDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemAcessPanelDelete.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.eej())));
            this.toolStripMenuItemAcessPanelDelete.Name = h.gw.eek();
            this.toolStripMenuItemAcessPanelDelete.ParentMenu = null;
            this.toolStripMenuItemAcessPanelDelete.ParentMenuStrip = this.contextMenuStripAcessControlOffline;
            this.toolStripMenuItemAcessPanelDelete.Size = new System.Drawing.Size(127, 22);
            this.toolStripMenuItemAcessPanelDelete.Text = h.gw.bsw();
            this.toolStripMenuItemAcessPanelDelete.ToggleImage = null;
            this.toolStripMenuItemAcessPanelDelete.Click += new System.EventHandler(this.accessControlPanelToolStripMenuItemDelete_Click);
            // 
            // toolStripMenuItemAcessPanelRename
            // 
            this.toolStripMenuItemAcessPanelRename.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemAcessPanelRename.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.eel())));
            this.toolStripMenuItemAcessPanelRename.Name = h.gw.eem();
            this.toolStripMenuItemAcessPanelRename.ParentMenu = null;
            this.toolStripMenuItemAcessPanelRename.ParentMenuStrip = this.contextMenuStripAcessControlOffline;
            this.toolStripMenuItemAcessPanelRename.Size = new System.Drawing.Size(127, 22);
            this.toolStripMenuItemAcessPanelRename.Text = h.gw.een();
            this.toolStripMenuItemAcessPanelRename.ToggleImage = null;
            this.toolStripMenuItemAcessPanelRename.Click += new System.EventHandler(this.accessControlPanelToolStripMenuItemRename_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = h.gw.eeo();
            this.toolStripSeparator14.NavWidth = 133;
            this.toolStripSeparator14.Size = new System.Drawing.Size(124, 6);
            // 
            // toolStripMenuItemAcessPanelProperties
            // 
            this.toolStripMenuItemAcessPanelProperties.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemAcessPanelProperties.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.eep())));
            this.toolStripMenuItemAcessPanelProperties.Name = h.gw.eeq();
            this.toolStripMenuItemAcessPanelProperties.ParentMenu = null;
            this.toolStripMenuItemAcessPanelProperties.ParentMenuStrip = this.contextMenuStripAcessControlOffline;
            this.toolStripMenuItemAcessPanelProperties.Size = new System.Drawing.Size(127, 22);
            this.toolStripMenuItemAcessPanelProperties.Text = h.gw.dyz();
            this.toolStripMenuItemAcessPanelProperties.ToggleImage = null;
            this.toolStripMenuItemAcessPanelProperties.Click += new System.EventHandler(this.accessControlPanelToolStripMenuItemProperties_Click);
            // 
            // accessControlDoorToolStripMenuItemOpen
            // 
            this.accessControlDoorToolStripMenuItemOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.accessControlDoorToolStripMenuItemOpen.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.eer())));
            this.accessControlDoorToolStripMenuItemOpen.Name = h.gw.ees();
            this.accessControlDoorToolStripMenuItemOpen.ParentMenu = null;
            this.accessControlDoorToolStripMenuItemOpen.ParentMenuStrip = this.contextMenuStripAccessControlDoor;
            this.accessControlDoorToolStripMenuItemOpen.Size = new System.Drawing.Size(221, 22);
            this.accessControlDoorToolStripMenuItemOpen.Text = h.gw.eet();
            this.accessControlDoorToolStripMenuItemOpen.ToggleImage = null;
            this.accessControlDoorToolStripMenuItemOpen.ToolTipText = h.gw.eeu();
            this.accessControlDoorToolStripMenuItemOpen.Click += new System.EventHandler(this.accessControlDoorToolStripMenuItemOpen_Click);
            // 
            // contextMenuStripAccessControlDoor
            // 
            this.contextMenuStripAccessControlDoor.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripAccessControlDoor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.accessControlDoorToolStripMenuItemOpen,
            this.toolStripSeparator6,
            this.accessControlDoorToolStripMenuItemUnlock,
            this.accessControlDoorToolStripMenuItemReinstate,
            this.accessControlDoorToolStripMenuItemLockOut,
            this.accessControlDoorToolStripMenuItemSecure,
            this.toolStripSeparator10,
            this.doorRecentActivityToolStripMenuItem,
            this.doorShowInMapToolStripMenuItem,
            this.assignDoorToEventNotificationToolStripMenuItem});
            this.contextMenuStripAccessControlDoor.KeepClosed = false;
            this.contextMenuStripAccessControlDoor.Name = h.gw.eev();
            this.contextMenuStripAccessControlDoor.Size = new System.Drawing.Size(222, 4);
            this.contextMenuStripAccessControlDoor.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStripDoor_Opening);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = h.gw.eew();
            this.toolStripSeparator6.NavWidth = 240;
            this.toolStripSeparator6.Size = new System.Drawing.Size(218, 6);
            // 
            // accessControlDoorToolStripMenuItemUnlock
            // 
            this.accessControlDoorToolStripMenuItemUnlock.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.accessControlDoorToolStripMenuItemUnlock.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.eex())));
            this.accessControlDoorToolStripMenuItemUnlock.Name = h.gw.eey();
            this.accessControlDoorToolStripMenuItemUnlock.ParentMenu = null;
            this.accessControlDoorToolStripMenuItemUnlock.ParentMenuStrip = this.contextMenuStripAccessControlDoor;
            this.accessControlDoorToolStripMenuItemUnlock.Size = new System.Drawing.Size(221, 22);
            this.accessControlDoorToolStripMenuItemUnlock.Text = h.gw.eez();
            this.accessControlDoorToolStripMenuItemUnlock.ToggleImage = null;
            this.accessControlDoorToolStripMenuItemUnlock.Click += new System.EventHandler(this.accessControlDoorToolStripMenuItemUnlock_Click);
            // 
            // accessControlDoorToolStripMenuItemReinstate
            // 
            this.accessControlDoorToolStripMenuItemReinstate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.accessControlDoorToolStripMenuItemReinstate.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.efa())));
            this.accessControlDoorToolStripMenuItemReinstate.Name = h.gw.efb();
            this.accessControlDoorToolStripMenuItemReinstate.ParentMenu = null;
            this.accessControlDoorToolStripMenuItemReinstate.ParentMenuStrip = this.contextMenuStripAccessControlDoor;
            this.accessControlDoorToolStripMenuItemReinstate.Size = new System.Drawing.Size(221, 22);
            this.accessControlDoorToolStripMenuItemReinstate.Text = h.gw.efc();
            this.accessControlDoorToolStripMenuItemReinstate.ToggleImage = null;
            this.accessControlDoorToolStripMenuItemReinstate.Click += new System.EventHandler(this.accessControlDoorToolStripMenuItemReinstate_Click);
            // 
            // accessControlDoorToolStripMenuItemLockOut
            // 
            this.accessControlDoorToolStripMenuItemLockOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.accessControlDoorToolStripMenuItemLockOut.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.efd())));
            this.accessControlDoorToolStripMenuItemLockOut.Name = h.gw.efe();
            this.accessControlDoorToolStripMenuItemLockOut.ParentMenu = null;
            this.accessControlDoorToolStripMenuItemLockOut.ParentMenuStrip = this.contextMenuStripAccessControlDoor;
            this.accessControlDoorToolStripMenuItemLockOut.Size = new System.Drawing.Size(221, 22);
            this.accessControlDoorToolStripMenuItemLockOut.Text = h.gw.eff();
            this.accessControlDoorToolStripMenuItemLockOut.ToggleImage = null;
            this.accessControlDoorToolStripMenuItemLockOut.Click += new System.EventHandler(this.accessControlDoorToolStripMenuItemLockOut_Click);
            // 
            // accessControlDoorToolStripMenuItemSecure
            // 
            this.accessControlDoorToolStripMenuItemSecure.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.accessControlDoorToolStripMenuItemSecure.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.efg())));
            this.accessControlDoorToolStripMenuItemSecure.Name = h.gw.efh();
            this.accessControlDoorToolStripMenuItemSecure.ParentMenu = null;
            this.accessControlDoorToolStripMenuItemSecure.ParentMenuStrip = this.contextMenuStripAccessControlDoor;
            this.accessControlDoorToolStripMenuItemSecure.Size = new System.Drawing.Size(221, 22);
            this.accessControlDoorToolStripMenuItemSecure.Text = h.gw.efi();
            this.accessControlDoorToolStripMenuItemSecure.ToggleImage = null;
            this.accessControlDoorToolStripMenuItemSecure.Click += new System.EventHandler(this.accessControlDoorToolStripMenuItemSecure_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = h.gw.efj();
            this.toolStripSeparator10.NavWidth = 240;
            this.toolStripSeparator10.Size = new System.Drawing.Size(218, 6);
            // 
            // doorRecentActivityToolStripMenuItem
            // 
            this.doorRecentActivityToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.doorRecentActivityToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.efk())));
            this.doorRecentActivityToolStripMenuItem.Name = h.gw.efl();
            this.doorRecentActivityToolStripMenuItem.ParentMenu = null;
            this.doorRecentActivityToolStripMenuItem.ParentMenuStrip = this.contextMenuStripAccessControlDoor;
            this.doorRecentActivityToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.doorRecentActivityToolStripMenuItem.Text = h.gw.efm();
            this.doorRecentActivityToolStripMenuItem.ToggleImage = null;
            this.doorRecentActivityToolStripMenuItem.Click += new System.EventHandler(this.doorRecentActivityToolStripMenuItem_Click);
            // 
            // doorShowInMapToolStripMenuItem
            // 
            this.doorShowInMapToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.doorShowInMapToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.efn())));
            this.doorShowInMapToolStripMenuItem.Name = h.gw.efo();
            this.doorShowInMapToolStripMenuItem.ParentMenu = null;
            this.doorShowInMapToolStripMenuItem.ParentMenuStrip = this.contextMenuStripAccessControlDoor;
            this.doorShowInMapToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.doorShowInMapToolStripMenuItem.Text = h.gw.efp();
            this.doorShowInMapToolStripMenuItem.ToggleImage = null;
            this.doorShowInMapToolStripMenuItem.Click += new System.EventHandler(this.doorShowInMapToolStripMenuItem_Click);
            // 
            // assignDoorToEventNotificationToolStripMenuItem
            // 
            this.assignDoorToEventNotificationToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.assignDoorToEventNotificationToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.efq())));
            this.assignDoorToEventNotificationToolStripMenuItem.Name = h.gw.efr();
            this.assignDoorToEventNotificationToolStripMenuItem.ParentMenu = null;
            this.assignDoorToEventNotificationToolStripMenuItem.ParentMenuStrip = this.contextMenuStripAccessControlDoor;
            this.assignDoorToEventNotificationToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.assignDoorToEventNotificationToolStripMenuItem.Text = h.gw.efs();
            this.assignDoorToEventNotificationToolStripMenuItem.ToggleImage = null;
            this.assignDoorToEventNotificationToolStripMenuItem.Click += new System.EventHandler(this.doorAssignToEventMonitorToolStripMenuItem_Click);
            // 
            // accessControlPanelToolStripMenuItemProperties
            // 
            this.accessControlPanelToolStripMenuItemProperties.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.accessControlPanelToolStripMenuItemProperties.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.eft())));
            this.accessControlPanelToolStripMenuItemProperties.Name = h.gw.efu();
            this.accessControlPanelToolStripMenuItemProperties.ParentMenu = null;
            this.accessControlPanelToolStripMenuItemProperties.ParentMenuStrip = this.contextMenuStripAccessControlPanel;
            this.accessControlPanelToolStripMenuItemProperties.Size = new System.Drawing.Size(189, 22);
            this.accessControlPanelToolStripMenuItemProperties.Text = h.gw.efv();
            this.accessControlPanelToolStripMenuItemProperties.ToggleImage = null;
            this.accessControlPanelToolStripMenuItemProperties.Click += new System.EventHandler(this.accessControlPanelToolStripMenuItemProperties_Click);
            // 
            // contextMenuStripAccessControlPanel 
            // 
            this.contextMenuStripAccessControlPanel.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripAccessControlPanel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.accessControlPanelToolStripMenuItemConfigure,
            this.accessControlpanelToolStripMenuItemRecentActivities,
            this.toolStripMenuItem7,
            this.accessControlPanelToolStripMenuItemDelete,
            this.accessControlPanelToolStripMenuItemRename,
            this.customToolStripSeparatorNewActions,
            this.accessControlPanelToolStripMenuItemOutputs,
            this.accessControlPanelToolStripMenuItemActions,
            this.toolStripSeparator4,
            this.accessControlPanelToolStripMenuItemReinstateAllDoors,
            this.accessControlPanelToolStripMenuItemLockoutAllDoors,
            this.accessControlPanelToolStripMenuItemUnlockAllDoors,
            this.accessControlPanelToolStripMenuItemConfigureUserAccess,
            this.toolStripSeparator12,
            this.accessControlPanelToolStripMenuItemProperties});
            this.contextMenuStripAccessControlPanel.KeepClosed = false;
            this.contextMenuStripAccessControlPanel.Name = h.gw.efw();
            this.contextMenuStripAccessControlPanel.Size = new System.Drawing.Size(288, 42);
            // 
            // accessControlPanelToolStripMenuItemConfigure
            // 
            this.accessControlPanelToolStripMenuItemConfigure.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.accessControlPanelToolStripMenuItemConfigure.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.efx())));
            this.accessControlPanelToolStripMenuItemConfigure.Name = h.gw.efy();
            this.accessControlPanelToolStripMenuItemConfigure.ParentMenu = null;
            this.accessControlPanelToolStripMenuItemConfigure.ParentMenuStrip = this.contextMenuStripAccessControlPanel;
            this.accessControlPanelToolStripMenuItemConfigure.Size = new System.Drawing.Size(189, 22);
            this.accessControlPanelToolStripMenuItemConfigure.Text = h.gw.efz();
            this.accessControlPanelToolStripMenuItemConfigure.ToggleImage = null;
            this.accessControlPanelToolStripMenuItemConfigure.Click += new System.EventHandler(this.accessControlPanelToolStripMenuItemConfigure_Click);
            // 
            // accessControlpanelToolStripMenuItemRecentActivities
            // 
            this.accessControlpanelToolStripMenuItemRecentActivities.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.accessControlpanelToolStripMenuItemRecentActivities.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.ega())));
            this.accessControlpanelToolStripMenuItemRecentActivities.Name = h.gw.egb();
            this.accessControlpanelToolStripMenuItemRecentActivities.ParentMenu = null;
            this.accessControlpanelToolStripMenuItemRecentActivities.ParentMenuStrip = this.contextMenuStripAccessControlPanel;
            this.accessControlpanelToolStripMenuItemRecentActivities.Size = new System.Drawing.Size(189, 22);
            this.accessControlpanelToolStripMenuItemRecentActivities.Text = h.gw.efm();
            this.accessControlpanelToolStripMenuItemRecentActivities.ToggleImage = null;
            this.accessControlpanelToolStripMenuItemRecentActivities.Click += new System.EventHandler(this.accessControlpanelToolStripMenuItemRecentActivities_Click);
            //
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = h.gw.egc();
            this.toolStripMenuItem7.NavWidth = 208;
            this.toolStripMenuItem7.Size = new System.Drawing.Size(186, 6);
            // 
            // accessControlPanelToolStripMenuItemDelete
            // 
            this.accessControlPanelToolStripMenuItemDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.accessControlPanelToolStripMenuItemDelete.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.egd())));
            this.accessControlPanelToolStripMenuItemDelete.Name = h.gw.ege();
            this.accessControlPanelToolStripMenuItemDelete.ParentMenu = null;
            this.accessControlPanelToolStripMenuItemDelete.ParentMenuStrip = this.contextMenuStripAccessControlPanel;
            this.accessControlPanelToolStripMenuItemDelete.Size = new System.Drawing.Size(189, 22);
            this.accessControlPanelToolStripMenuItemDelete.Text = h.gw.bsw();
            this.accessControlPanelToolStripMenuItemDelete.ToggleImage = null;
            this.accessControlPanelToolStripMenuItemDelete.Click += new System.EventHandler(this.accessControlPanelToolStripMenuItemDelete_Click);
            // 
            // accessControlPanelToolStripMenuItemRename
            // 
            this.accessControlPanelToolStripMenuItemRename.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.accessControlPanelToolStripMenuItemRename.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.egf())));
            this.accessControlPanelToolStripMenuItemRename.Name = h.gw.egg();
            this.accessControlPanelToolStripMenuItemRename.ParentMenu = null;
            this.accessControlPanelToolStripMenuItemRename.ParentMenuStrip = this.contextMenuStripAccessControlPanel;
            this.accessControlPanelToolStripMenuItemRename.Size = new System.Drawing.Size(189, 22);
            this.accessControlPanelToolStripMenuItemRename.Text = h.gw.een();
            this.accessControlPanelToolStripMenuItemRename.ToggleImage = null;
            this.accessControlPanelToolStripMenuItemRename.Click += new System.EventHandler(this.accessControlPanelToolStripMenuItemRename_Click);
            // 
            // accessControlPanelToolStripMenuItemOutputs
            // 
            this.accessControlPanelToolStripMenuItemOutputs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.accessControlPanelToolStripMenuItemOutputs.Name = h.gw.egh();
            this.accessControlPanelToolStripMenuItemOutputs.ParentMenu = null;
            this.accessControlPanelToolStripMenuItemOutputs.ParentMenuStrip = this.contextMenuStripAccessControlPanel;
            this.accessControlPanelToolStripMenuItemOutputs.Size = new System.Drawing.Size(189, 22);
            this.accessControlPanelToolStripMenuItemOutputs.Text = h.gw.egi();
            this.accessControlPanelToolStripMenuItemOutputs.ToggleImage = null;
            this.accessControlPanelToolStripMenuItemOutputs.Click += new System.EventHandler(this.accessControlPanelToolStripMenuItemOutputs_Click);
            //
            // accessControlPanelToolStripMenuItemActions
            // 
            this.accessControlPanelToolStripMenuItemActions.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.accessControlPanelToolStripMenuItemActions.Name = h.gw.egj();
            this.accessControlPanelToolStripMenuItemActions.ParentMenu = null;
            this.accessControlPanelToolStripMenuItemActions.ParentMenuStrip = this.contextMenuStripAccessControlPanel;
            this.accessControlPanelToolStripMenuItemActions.Size = new System.Drawing.Size(189, 22);
            this.accessControlPanelToolStripMenuItemActions.Text = h.gw.egk();
            this.accessControlPanelToolStripMenuItemActions.ToggleImage = null;
            this.accessControlPanelToolStripMenuItemActions.Click += new System.EventHandler(this.accessControlPanelToolStripMenuItemActions_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = h.gw.egl();
            this.toolStripSeparator4.NavWidth = 208;
            this.toolStripSeparator4.Size = new System.Drawing.Size(186, 6);
            // 
            // accessControlPanelToolStripMenuItemReinstateAllDoors
            // 
            this.accessControlPanelToolStripMenuItemReinstateAllDoors.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.accessControlPanelToolStripMenuItemReinstateAllDoors.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.egm())));
            this.accessControlPanelToolStripMenuItemReinstateAllDoors.Name = h.gw.egn();
            this.accessControlPanelToolStripMenuItemReinstateAllDoors.ParentMenu = null;
            this.accessControlPanelToolStripMenuItemReinstateAllDoors.ParentMenuStrip = this.contextMenuStripAccessControlPanel;
            this.accessControlPanelToolStripMenuItemReinstateAllDoors.Size = new System.Drawing.Size(189, 22);
            this.accessControlPanelToolStripMenuItemReinstateAllDoors.Text = h.gw.ego();
            this.accessControlPanelToolStripMenuItemReinstateAllDoors.ToggleImage = null;
            this.accessControlPanelToolStripMenuItemReinstateAllDoors.Click += new System.EventHandler(this.accessControlPanelToolStripMenuItemReinstateAllDoors_Click);
            // 
            // accessControlPanelToolStripMenuItemLockoutAllDoors
            // 
            this.accessControlPanelToolStripMenuItemLockoutAllDoors.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.accessControlPanelToolStripMenuItemLockoutAllDoors.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.egp())));
            this.accessControlPanelToolStripMenuItemLockoutAllDoors.Name = h.gw.egq();
            this.accessControlPanelToolStripMenuItemLockoutAllDoors.ParentMenu = null;
            this.accessControlPanelToolStripMenuItemLockoutAllDoors.ParentMenuStrip = this.contextMenuStripAccessControlPanel;
            this.accessControlPanelToolStripMenuItemLockoutAllDoors.Size = new System.Drawing.Size(189, 22);
            this.accessControlPanelToolStripMenuItemLockoutAllDoors.Text = h.gw.egr();
            this.accessControlPanelToolStripMenuItemLockoutAllDoors.ToggleImage = null;
            this.accessControlPanelToolStripMenuItemLockoutAllDoors.Click += new System.EventHandler(this.accessControlPanelToolStripMenuItemLockOutAllDoors_Click);
            // 
            // accessControlPanelToolStripMenuItemUnlockAllDoors
            // 
            this.accessControlPanelToolStripMenuItemUnlockAllDoors.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.accessControlPanelToolStripMenuItemUnlockAllDoors.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.egs())));
            this.accessControlPanelToolStripMenuItemUnlockAllDoors.Name = h.gw.egt();
            this.accessControlPanelToolStripMenuItemUnlockAllDoors.ParentMenu = null;
            this.accessControlPanelToolStripMenuItemUnlockAllDoors.ParentMenuStrip = this.contextMenuStripAccessControlPanel;
            this.accessControlPanelToolStripMenuItemUnlockAllDoors.Size = new System.Drawing.Size(189, 22);
            this.accessControlPanelToolStripMenuItemUnlockAllDoors.Text = h.gw.egu();
            this.accessControlPanelToolStripMenuItemUnlockAllDoors.ToggleImage = null;
            this.accessControlPanelToolStripMenuItemUnlockAllDoors.Click += new System.EventHandler(this.accessControlPanelToolStripMenuItemUnlockAllDoors_Click);
            // 
            // accessControlPanelToolStripMenuItemConfigureUserAccess
            // 
            this.accessControlPanelToolStripMenuItemConfigureUserAccess.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.accessControlPanelToolStripMenuItemConfigureUserAccess.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.egv())));
            this.accessControlPanelToolStripMenuItemConfigureUserAccess.Name = h.gw.egw();
            this.accessControlPanelToolStripMenuItemConfigureUserAccess.ParentMenu = null;
            this.accessControlPanelToolStripMenuItemConfigureUserAccess.ParentMenuStrip = this.contextMenuStripAccessControlPanel;
            this.accessControlPanelToolStripMenuItemConfigureUserAccess.Size = new System.Drawing.Size(189, 22);
            this.accessControlPanelToolStripMenuItemConfigureUserAccess.Text = h.gw.egx();
            this.accessControlPanelToolStripMenuItemConfigureUserAccess.ToggleImage = null;
            this.accessControlPanelToolStripMenuItemConfigureUserAccess.Click += new System.EventHandler(this.configureUserAccessToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = h.gw.egy();
            this.toolStripSeparator12.NavWidth = 208;
            this.toolStripSeparator12.Size = new System.Drawing.Size(186, 6);
            // 
            // accessControlPanelFolderToolStripMenuItemAddPanel
            // 
            this.accessControlPanelFolderToolStripMenuItemAddPanel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.accessControlPanelFolderToolStripMenuItemAddPanel.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.accessControlPanelFolderToolStripMenuItemAddPanelManually,this.accessControlPanelFolderToolStripMenuItemAddPanelViaDiscovery});
            this.accessControlPanelFolderToolStripMenuItemAddPanel.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.egz())));
            this.accessControlPanelFolderToolStripMenuItemAddPanel.Name = h.gw.eha();
            this.accessControlPanelFolderToolStripMenuItemAddPanel.ParentMenu = null;
            this.accessControlPanelFolderToolStripMenuItemAddPanel.ParentMenuStrip = this.contextMenuStripAccessControlPanelFolder;
            this.accessControlPanelFolderToolStripMenuItemAddPanel.Size = new System.Drawing.Size(192, 22);
            this.accessControlPanelFolderToolStripMenuItemAddPanel.Text = h.gw.ehb();
            this.accessControlPanelFolderToolStripMenuItemAddPanel.ToggleImage = null;
            // 
            // accessControlPanelFolderToolStripMenuItemAddPanelManually
            // 
            this.accessControlPanelFolderToolStripMenuItemAddPanelManually.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.accessControlPanelFolderToolStripMenuItemAddPanelManually.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.ehc())));
            this.accessControlPanelFolderToolStripMenuItemAddPanelManually.Name = h.gw.ehd();
            this.accessControlPanelFolderToolStripMenuItemAddPanelManually.ParentMenu = accessControlPanelFolderToolStripMenuItemAddPanel;
            this.accessControlPanelFolderToolStripMenuItemAddPanelManually.ParentMenuStrip = null;
            this.accessControlPanelFolderToolStripMenuItemAddPanelManually.Size = new System.Drawing.Size(203, 22);
            this.accessControlPanelFolderToolStripMenuItemAddPanelManually.Text = h.gw.ehe();
            this.accessControlPanelFolderToolStripMenuItemAddPanelManually.ToggleImage = null;
            this.accessControlPanelFolderToolStripMenuItemAddPanelManually.Click += new System.EventHandler(this.accessControlPanelFolderToolStripMenuItemAddPanelManually_Click);
            // 
            // accessControlPanelFolderToolStripMenuItemAddPanelViaDiscovery
            // 
            this.accessControlPanelFolderToolStripMenuItemAddPanelViaDiscovery.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.accessControlPanelFolderToolStripMenuItemAddPanelViaDiscovery.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.ehf())));
            this.accessControlPanelFolderToolStripMenuItemAddPanelViaDiscovery.Name = h.gw.ehg();
            this.accessControlPanelFolderToolStripMenuItemAddPanelViaDiscovery.ParentMenu = accessControlPanelFolderToolStripMenuItemAddPanel;
            this.accessControlPanelFolderToolStripMenuItemAddPanelViaDiscovery.ParentMenuStrip = null;
            this.accessControlPanelFolderToolStripMenuItemAddPanelViaDiscovery.Size = new System.Drawing.Size(203, 22);
            this.accessControlPanelFolderToolStripMenuItemAddPanelViaDiscovery.Text = h.gw.ehh();
            this.accessControlPanelFolderToolStripMenuItemAddPanelViaDiscovery.ToggleImage = null;
            this.accessControlPanelFolderToolStripMenuItemAddPanelViaDiscovery.Click += new System.EventHandler(this.accessControlPanelFolderToolStripMenuItemAddPanelViaDiscovery_Click);
            // 
            // contextMenuStripAccessControlPanelFolder
            // 
            this.contextMenuStripAccessControlPanelFolder.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripAccessControlPanelFolder.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.accessControlPanelFolderToolStripMenuItemAddPanel,
            this.accessControlPanelFolderToolStripMenuItemAddFolder,
            this.toolStripMenuItem8,
            this.accessControlPanelFolderToolStripMenuItemDelete,
            this.accessControlPanelFolderToolStripMenuItemRename,
            this.toolStripSeparator1,
            this.accessControlPanelFolderToolStripMenuItemReinstateAll,
            this.accessControlPanelFolderToolStripMenuItemLockoutAll,
            this.accessControlFolderConfigureUserAccessToolStripMenuItem});
            this.contextMenuStripAccessControlPanelFolder.KeepClosed = false;
            this.contextMenuStripAccessControlPanelFolder.Name = h.gw.ehi();
            this.contextMenuStripAccessControlPanelFolder.Size = new System.Drawing.Size(193, 4);
            // 
            // accessControlPanelFolderToolStripMenuItemAddFolder
            // 
            this.accessControlPanelFolderToolStripMenuItemAddFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.accessControlPanelFolderToolStripMenuItemAddFolder.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.ehj())));
            this.accessControlPanelFolderToolStripMenuItemAddFolder.Name = h.gw.ehk();
            this.accessControlPanelFolderToolStripMenuItemAddFolder.ParentMenu = null;
            this.accessControlPanelFolderToolStripMenuItemAddFolder.ParentMenuStrip = this.contextMenuStripAccessControlPanelFolder;
            this.accessControlPanelFolderToolStripMenuItemAddFolder.Size = new System.Drawing.Size(192, 22);
            this.accessControlPanelFolderToolStripMenuItemAddFolder.Text = h.gw.dui();
            this.accessControlPanelFolderToolStripMenuItemAddFolder.ToggleImage = null;
            this.accessControlPanelFolderToolStripMenuItemAddFolder.Click += new System.EventHandler(this.accessControlPanelFolderToolStripMenuItemAddFolder_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = h.gw.ehl();
            this.toolStripMenuItem8.NavWidth = 212;
            this.toolStripMenuItem8.Size = new System.Drawing.Size(189, 6);
            // 
            // accessControlPanelFolderToolStripMenuItemDelete
            // 
            this.accessControlPanelFolderToolStripMenuItemDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.accessControlPanelFolderToolStripMenuItemDelete.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.ehm())));
            this.accessControlPanelFolderToolStripMenuItemDelete.Name = h.gw.ehn();
            this.accessControlPanelFolderToolStripMenuItemDelete.ParentMenu = null;
            this.accessControlPanelFolderToolStripMenuItemDelete.ParentMenuStrip = this.contextMenuStripAccessControlPanelFolder;
            this.accessControlPanelFolderToolStripMenuItemDelete.Size = new System.Drawing.Size(192, 22);
            this.accessControlPanelFolderToolStripMenuItemDelete.Text = h.gw.bsw();
            this.accessControlPanelFolderToolStripMenuItemDelete.ToggleImage = null;
            this.accessControlPanelFolderToolStripMenuItemDelete.Click += new System.EventHandler(this.accessControlPanelFolderToolStripMenuItemDelete_Click);
            // 
            // accessControlPanelFolderToolStripMenuItemRename
            // 
            this.accessControlPanelFolderToolStripMenuItemRename.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.accessControlPanelFolderToolStripMenuItemRename.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.eho())));
            this.accessControlPanelFolderToolStripMenuItemRename.Name = h.gw.ehp();
            this.accessControlPanelFolderToolStripMenuItemRename.ParentMenu = null;
            this.accessControlPanelFolderToolStripMenuItemRename.ParentMenuStrip = this.contextMenuStripAccessControlPanelFolder;
            this.accessControlPanelFolderToolStripMenuItemRename.Size = new System.Drawing.Size(192, 22);
            this.accessControlPanelFolderToolStripMenuItemRename.Text = h.gw.een();
            this.accessControlPanelFolderToolStripMenuItemRename.ToggleImage = null;
            this.accessControlPanelFolderToolStripMenuItemRename.Click += new System.EventHandler(this.accessControlPanelFolderToolStripMenuItemRename_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = h.gw.ehq();
            this.toolStripSeparator1.NavWidth = 212;
            this.toolStripSeparator1.Size = new System.Drawing.Size(189, 6);
            // 
            // accessControlPanelFolderToolStripMenuItemReinstateAll
            // 
            this.accessControlPanelFolderToolStripMenuItemReinstateAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.accessControlPanelFolderToolStripMenuItemReinstateAll.Image = ((System.Drawing.Image)(resources.GetObject(h.gw.ehr())));
            this.accessControlPanelFolderToolStripMenuItemReinstateAll.Name = h.gw.ehs();
            this.accessControlPanelFolderToolStripMenuItemReinstateAll.ParentMenu = null;
            this.accessControlPanelFolderToolStripMenuItemReinstateAll.ParentMenuStrip = this.contextMenuStripAccessControlPanelFolder;
            this.accessControlPanelFolderToolStripMenuItemReinstateAll.Size = new System.Drawing.Size(192, 22);
        }
    }
}
