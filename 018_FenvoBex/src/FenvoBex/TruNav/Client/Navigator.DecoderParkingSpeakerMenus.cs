/*
 * Sets up context menus for decoders, scenes, folders, parking zones and speakers, including item
 * sizes, images, parent menus and click handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FenvoBex.TruNav.CommonUi;

namespace FenvoBex.TruNav.Client
{
    public partial class Navigator : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Item images are read from the Navigator type's resources through the
        /// ComponentResourceManager.
        /// </summary>
        private void InitializeComponentPart9()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::FenvoBex.TruNav.Client.Navigator));
            this.toolStripMenuItemDecoderOfflineRenameDecoder.Name = h.gw.eyu();
            this.toolStripMenuItemDecoderOfflineRenameDecoder.ParentMenu = null;
            this.toolStripMenuItemDecoderOfflineRenameDecoder.ParentMenuStrip = this.contextMenuStripDecoderOffline;
            this.toolStripMenuItemDecoderOfflineRenameDecoder.Size = new System.Drawing.Size(164, 22);
            this.toolStripMenuItemDecoderOfflineRenameDecoder.Text = h.gw.eyk();
            this.toolStripMenuItemDecoderOfflineRenameDecoder.ToggleImage = null;
            this.toolStripMenuItemDecoderOfflineRenameDecoder.Click += new System.EventHandler(this.toolStripMenuItemDecoderOfflineRenameDecoder_Click);
            this.toolStripSeparatorDecoderOffline35.Name = h.gw.eyv();
            this.toolStripSeparatorDecoderOffline35.NavWidth = 179;
            this.toolStripSeparatorDecoderOffline35.Size = new System.Drawing.Size(161, 6);
            this.toolStripMenuItemDecoderOfflineProperties.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDecoderOfflineProperties.Image = (global::System.Drawing.Image)resources.GetObject(h.gw.eyw());
            this.toolStripMenuItemDecoderOfflineProperties.Name = h.gw.eyx();
            this.toolStripMenuItemDecoderOfflineProperties.ParentMenu = null;
            this.toolStripMenuItemDecoderOfflineProperties.ParentMenuStrip = this.contextMenuStripDecoderOffline;
            this.toolStripMenuItemDecoderOfflineProperties.Size = new System.Drawing.Size(164, 22);
            this.toolStripMenuItemDecoderOfflineProperties.Text = h.gw.dyz();
            this.toolStripMenuItemDecoderOfflineProperties.ToggleImage = null;
            this.toolStripMenuItemDecoderOfflineProperties.Click += new System.EventHandler(this.toolStripMenuItemDecoderOfflineProperties_Click);
            this.contextMenuStripDecodersMultiSelect.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripDecodersMultiSelect.Items.AddRange(new System.Windows.Forms.ToolStripItem[1]
              {
                this.toolStripMenuItemDeleteDecoders
              });
            this.contextMenuStripDecodersMultiSelect.KeepClosed = false;
            this.contextMenuStripDecodersMultiSelect.Name = h.gw.ecc();
            this.contextMenuStripDecodersMultiSelect.Size = new System.Drawing.Size(160, 4);
            this.toolStripMenuItemDeleteDecoders.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeleteDecoders.Image = (global::System.Drawing.Image)resources.GetObject(h.gw.eyy());
            this.toolStripMenuItemDeleteDecoders.Name = h.gw.eyz();
            this.toolStripMenuItemDeleteDecoders.ParentMenu = null;
            this.toolStripMenuItemDeleteDecoders.ParentMenuStrip = this.contextMenuStripDecodersMultiSelect;
            this.toolStripMenuItemDeleteDecoders.Size = new System.Drawing.Size(159, 22);
            this.toolStripMenuItemDeleteDecoders.Text = h.gw.eza();
            this.toolStripMenuItemDeleteDecoders.ToggleImage = null;
            this.toolStripMenuItemDeleteDecoders.Click += new System.EventHandler(this.toolStripMenuItemDeleteDecoders_Click);
            this.contextMenuStripDecoderScene.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripDecoderScene.Items.AddRange(new System.Windows.Forms.ToolStripItem[6]
              {
                this.toolStripMenuItemDecoderSceneView,
                this.toolStripMenuItemDecoderSceneActivate,
                this.toolStripMenuItemDecoderSceneConfigure,
                this.toolStripSeparator34,
                this.toolStripMenuItemDecoderSceneRename,
                this.toolStripMenuItemDecoderSceneDelete
              });
            this.contextMenuStripDecoderScene.KeepClosed = false;
            this.contextMenuStripDecoderScene.Name = h.gw.dym();
            this.contextMenuStripDecoderScene.Size = new System.Drawing.Size(137, 4);
            this.toolStripMenuItemDecoderSceneView.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDecoderSceneView.Image = (global::System.Drawing.Image)resources.GetObject(h.gw.ezb());
            this.toolStripMenuItemDecoderSceneView.Name = h.gw.ezc();
            this.toolStripMenuItemDecoderSceneView.ParentMenu = null;
            this.toolStripMenuItemDecoderSceneView.ParentMenuStrip = this.contextMenuStripDecoderScene;
            this.toolStripMenuItemDecoderSceneView.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItemDecoderSceneView.Text = h.gw.ezd();
            this.toolStripMenuItemDecoderSceneView.ToggleImage = null;
            this.toolStripMenuItemDecoderSceneView.Click += new System.EventHandler(this.toolStripMenuItemDecoderSceneView_Click);
            this.toolStripMenuItemDecoderSceneActivate.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDecoderSceneActivate.Image = (global::System.Drawing.Image)resources.GetObject(h.gw.eze());
            this.toolStripMenuItemDecoderSceneActivate.Name = h.gw.ezf();
            this.toolStripMenuItemDecoderSceneActivate.ParentMenu = null;
            this.toolStripMenuItemDecoderSceneActivate.ParentMenuStrip = this.contextMenuStripDecoderScene;
            this.toolStripMenuItemDecoderSceneActivate.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItemDecoderSceneActivate.Text = h.gw.bci();
            this.toolStripMenuItemDecoderSceneActivate.ToggleImage = null;
            this.toolStripMenuItemDecoderSceneActivate.Click += new System.EventHandler(this.toolStripMenuItemDecoderSceneActivate_Click);
            this.toolStripMenuItemDecoderSceneConfigure.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDecoderSceneConfigure.Image = (global::System.Drawing.Image)resources.GetObject(h.gw.ezg());
            this.toolStripMenuItemDecoderSceneConfigure.Name = h.gw.ezh();
            this.toolStripMenuItemDecoderSceneConfigure.ParentMenu = null;
            this.toolStripMenuItemDecoderSceneConfigure.ParentMenuStrip = this.contextMenuStripDecoderScene;
            this.toolStripMenuItemDecoderSceneConfigure.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItemDecoderSceneConfigure.Text = h.gw.efz();
            this.toolStripMenuItemDecoderSceneConfigure.ToggleImage = null;
            this.toolStripMenuItemDecoderSceneConfigure.Click += new System.EventHandler(this.toolStripMenuItemDecoderActivateConfigure_Click);
            this.toolStripSeparator34.Name = h.gw.ezi();
            this.toolStripSeparator34.NavWidth = 141;
            this.toolStripSeparator34.Size = new System.Drawing.Size(133, 6);
            this.toolStripMenuItemDecoderSceneRename.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDecoderSceneRename.Image = (global::System.Drawing.Image)resources.GetObject(h.gw.ezj());
            this.toolStripMenuItemDecoderSceneRename.Name = h.gw.ezk();
            this.toolStripMenuItemDecoderSceneRename.ParentMenu = null;
            this.toolStripMenuItemDecoderSceneRename.ParentMenuStrip = this.contextMenuStripDecoderScene;
            this.toolStripMenuItemDecoderSceneRename.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItemDecoderSceneRename.Text = h.gw.een();
            this.toolStripMenuItemDecoderSceneRename.ToggleImage = null;
            this.toolStripMenuItemDecoderSceneRename.Click += new System.EventHandler(this.toolStripMenuItemDecoderSceneRename_Click);
            this.toolStripMenuItemDecoderSceneDelete.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDecoderSceneDelete.Image = (global::System.Drawing.Image)resources.GetObject(h.gw.ezl());
            this.toolStripMenuItemDecoderSceneDelete.Name = h.gw.ezm();
            this.toolStripMenuItemDecoderSceneDelete.ParentMenu = null;
            this.toolStripMenuItemDecoderSceneDelete.ParentMenuStrip = this.contextMenuStripDecoderScene;
            this.toolStripMenuItemDecoderSceneDelete.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItemDecoderSceneDelete.Text = h.gw.bsw();
            this.toolStripMenuItemDecoderSceneDelete.ToggleImage = null;
            this.toolStripMenuItemDecoderSceneDelete.Click += new System.EventHandler(this.toolStripMenuItemDecoderSceneDelete_Click);
            this.contextMenuStripDecoderFolder.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripDecoderFolder.Items.AddRange(new System.Windows.Forms.ToolStripItem[5]
              {
                this.toolStripMenuItemDecoderFolderAddDevice,
                this.toolStripMenuItemDecoderFolderAddFolder,
                this.toolStripSeparator35,
                this.toolStripMenuItemDecoderFolderDeleteFolder,
                this.toolStripMenuItemDecoderFolderRenameFolder
              });
            this.contextMenuStripDecoderFolder.KeepClosed = false;
            this.contextMenuStripDecoderFolder.Name = h.gw.dvi();
            this.contextMenuStripDecoderFolder.Size = new System.Drawing.Size(154, 4);
            this.toolStripMenuItemDecoderFolderAddDevice.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDecoderFolderAddDevice.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[2]
              {
                this.toolStripMenuItemAddDecoderManually,
                this.toolStripMenuItemDecoderFolderAddDeviceFromList
              });
            this.toolStripMenuItemDecoderFolderAddDevice.Image = (global::System.Drawing.Image)resources.GetObject(h.gw.ezn());
            this.toolStripMenuItemDecoderFolderAddDevice.Name = h.gw.ezo();
            this.toolStripMenuItemDecoderFolderAddDevice.ParentMenu = null;
            this.toolStripMenuItemDecoderFolderAddDevice.ParentMenuStrip = this.contextMenuStripDecoderFolder;
            this.toolStripMenuItemDecoderFolderAddDevice.Size = new System.Drawing.Size(153, 22);
            this.toolStripMenuItemDecoderFolderAddDevice.Text = h.gw.dtz();
            this.toolStripMenuItemDecoderFolderAddDevice.ToggleImage = null;
            this.toolStripMenuItemAddDecoderManually.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemAddDecoderManually.Image = (global::System.Drawing.Image)resources.GetObject(h.gw.ezp());
            this.toolStripMenuItemAddDecoderManually.Name = h.gw.ezq();
            this.toolStripMenuItemAddDecoderManually.ParentMenu = this.toolStripMenuItemDecoderFolderAddDevice;
            this.toolStripMenuItemAddDecoderManually.ParentMenuStrip = null;
            this.toolStripMenuItemAddDecoderManually.Size = new System.Drawing.Size(194, 22);
            this.toolStripMenuItemAddDecoderManually.Text = h.gw.duc();
            this.toolStripMenuItemAddDecoderManually.ToggleImage = null;
            this.toolStripMenuItemAddDecoderManually.Click += new System.EventHandler(this.toolStripMenuItemAddDecoderManually_Click);
            this.toolStripMenuItemDecoderFolderAddDeviceFromList.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDecoderFolderAddDeviceFromList.Image = (global::System.Drawing.Image)resources.GetObject(h.gw.ezr());
            this.toolStripMenuItemDecoderFolderAddDeviceFromList.Name = h.gw.ezs();
            this.toolStripMenuItemDecoderFolderAddDeviceFromList.ParentMenu = this.toolStripMenuItemDecoderFolderAddDevice;
            this.toolStripMenuItemDecoderFolderAddDeviceFromList.ParentMenuStrip = null;
            this.toolStripMenuItemDecoderFolderAddDeviceFromList.Size = new System.Drawing.Size(194, 22);
            this.toolStripMenuItemDecoderFolderAddDeviceFromList.Text = h.gw.duf();
            this.toolStripMenuItemDecoderFolderAddDeviceFromList.ToggleImage = null;
            this.toolStripMenuItemDecoderFolderAddDeviceFromList.Click += new System.EventHandler(this.toolStripMenuItemDecoderFolderAddDeviceFromList_Click);
            this.toolStripMenuItemDecoderFolderAddFolder.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDecoderFolderAddFolder.Image = (global::System.Drawing.Image)resources.GetObject(h.gw.ezt());
            this.toolStripMenuItemDecoderFolderAddFolder.Name = h.gw.ezu();
            this.toolStripMenuItemDecoderFolderAddFolder.ParentMenu = null;
            this.toolStripMenuItemDecoderFolderAddFolder.ParentMenuStrip = this.contextMenuStripDecoderFolder;
            this.toolStripMenuItemDecoderFolderAddFolder.Size = new System.Drawing.Size(153, 22);
            this.toolStripMenuItemDecoderFolderAddFolder.Text = h.gw.dui();
            this.toolStripMenuItemDecoderFolderAddFolder.ToggleImage = null;
            this.toolStripMenuItemDecoderFolderAddFolder.Click += new System.EventHandler(this.toolStripMenuItemDecoderFolderAddFolder_Click);
            this.toolStripSeparator35.Name = h.gw.ezv();
            this.toolStripSeparator35.NavWidth = 165;
            this.toolStripSeparator35.Size = new System.Drawing.Size(150, 6);
            this.toolStripMenuItemDecoderFolderDeleteFolder.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDecoderFolderDeleteFolder.Image = (global::System.Drawing.Image)resources.GetObject(h.gw.ezw());
            this.toolStripMenuItemDecoderFolderDeleteFolder.Name = h.gw.ezx();
            this.toolStripMenuItemDecoderFolderDeleteFolder.ParentMenu = null;
            this.toolStripMenuItemDecoderFolderDeleteFolder.ParentMenuStrip = this.contextMenuStripDecoderFolder;
            this.toolStripMenuItemDecoderFolderDeleteFolder.Size = new System.Drawing.Size(153, 22);
            this.toolStripMenuItemDecoderFolderDeleteFolder.Text = h.gw.dxe();
            this.toolStripMenuItemDecoderFolderDeleteFolder.ToggleImage = null;
            this.toolStripMenuItemDecoderFolderDeleteFolder.Click += new System.EventHandler(this.toolStripMenuItemDecoderFolderDeleteFolder_Click);
            this.toolStripMenuItemDecoderFolderRenameFolder.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDecoderFolderRenameFolder.Image = (global::System.Drawing.Image)resources.GetObject(h.gw.ezy());
            this.toolStripMenuItemDecoderFolderRenameFolder.Name = h.gw.ezz();
            this.toolStripMenuItemDecoderFolderRenameFolder.ParentMenu = null;
            this.toolStripMenuItemDecoderFolderRenameFolder.ParentMenuStrip = this.contextMenuStripDecoderFolder;
            this.toolStripMenuItemDecoderFolderRenameFolder.Size = new System.Drawing.Size(153, 22);
            this.toolStripMenuItemDecoderFolderRenameFolder.Text = h.gw.dxh();
            this.toolStripMenuItemDecoderFolderRenameFolder.ToggleImage = null;
            this.toolStripMenuItemDecoderFolderRenameFolder.Click += new System.EventHandler(this.toolStripMenuItemDecoderFolderRenameFolder_Click);
            this.contextMenuStripPeopleCountViewFolder.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripPeopleCountViewFolder.Items.AddRange(new System.Windows.Forms.ToolStripItem[6]
              {
                this.toolStripMenuItemPeopleCountFolderAddPcNode,
                this.toolStripMenuItemPeopleCountFolderAddFolder,
                this.toolStripMenuItemPeopleCountFolderDeleteFolder,
                this.toolStripMenuItemPeopleCountFolderRenameFolder,
                this.toolStripMenuItemPeopleCountFolderReport,
                this.toolStripMenuItemFolderCreateQrCode
              });
            this.contextMenuStripPeopleCountViewFolder.KeepClosed = false;
            this.contextMenuStripPeopleCountViewFolder.Name = h.gw.dvi();
            this.contextMenuStripPeopleCountViewFolder.Size = new System.Drawing.Size(189, 4);
            this.toolStripMenuItemPeopleCountFolderAddPcNode.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemPeopleCountFolderAddPcNode.Image = (global::System.Drawing.Image)resources.GetObject(h.gw.faa());
            this.toolStripMenuItemPeopleCountFolderAddPcNode.Name = h.gw.fab();
            this.toolStripMenuItemPeopleCountFolderAddPcNode.ParentMenu = null;
            this.toolStripMenuItemPeopleCountFolderAddPcNode.ParentMenuStrip = this.contextMenuStripPeopleCountViewFolder;
            this.toolStripMenuItemPeopleCountFolderAddPcNode.Size = new System.Drawing.Size(153, 22);
            this.toolStripMenuItemPeopleCountFolderAddPcNode.Text = h.gw.eqc();
            this.toolStripMenuItemPeopleCountFolderAddPcNode.ToggleImage = null;
            this.toolStripMenuItemPeopleCountFolderAddPcNode.Click += new System.EventHandler(this.toolStripMenuItemDecoderFolderAddPCNode_Click);
            this.toolStripMenuItemPeopleCountFolderReport.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemPeopleCountFolderReport.Image = (global::System.Drawing.Image)resources.GetObject(h.gw.fac());
            this.toolStripMenuItemPeopleCountFolderReport.Name = h.gw.fad();
            this.toolStripMenuItemPeopleCountFolderReport.ParentMenu = null;
            this.toolStripMenuItemPeopleCountFolderReport.ParentMenuStrip = this.contextMenuStripPeopleCountViewFolder;
            this.toolStripMenuItemPeopleCountFolderReport.Size = new System.Drawing.Size(153, 22);
            this.toolStripMenuItemPeopleCountFolderReport.Text = h.gw.eqq();
            this.toolStripMenuItemPeopleCountFolderReport.ToggleImage = null;
            this.toolStripMenuItemPeopleCountFolderReport.Click += new System.EventHandler(this.PeopleCountRootReportToolStripMenuItem_Click);
            this.toolStripMenuItemPeopleCountFolderAddFolder.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemPeopleCountFolderAddFolder.Image = (global::System.Drawing.Image)resources.GetObject(h.gw.fac());
            this.toolStripMenuItemPeopleCountFolderAddFolder.Name = h.gw.fae();
            this.toolStripMenuItemPeopleCountFolderAddFolder.ParentMenu = null;
            this.toolStripMenuItemPeopleCountFolderAddFolder.ParentMenuStrip = this.contextMenuStripPeopleCountViewFolder;
            this.toolStripMenuItemPeopleCountFolderAddFolder.Size = new System.Drawing.Size(153, 22);
            this.toolStripMenuItemPeopleCountFolderAddFolder.Text = h.gw.faf();
            this.toolStripMenuItemPeopleCountFolderAddFolder.ToggleImage = null;
            this.toolStripMenuItemPeopleCountFolderAddFolder.Click += new System.EventHandler(this.toolStripMenuItemPeopleCountAddFolder_Click);
            this.toolStripMenuItemPeopleCountFolderDeleteFolder.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemPeopleCountFolderDeleteFolder.Image = (global::System.Drawing.Image)resources.GetObject(h.gw.fag());
            this.toolStripMenuItemPeopleCountFolderDeleteFolder.Name = h.gw.fah();
            this.toolStripMenuItemPeopleCountFolderDeleteFolder.ParentMenu = null;
            this.toolStripMenuItemPeopleCountFolderDeleteFolder.ParentMenuStrip = this.contextMenuStripPeopleCountViewFolder;
            this.toolStripMenuItemPeopleCountFolderDeleteFolder.Size = new System.Drawing.Size(153, 22);
            this.toolStripMenuItemPeopleCountFolderDeleteFolder.Text = h.gw.dxe();
            this.toolStripMenuItemPeopleCountFolderDeleteFolder.ToggleImage = null;
            this.toolStripMenuItemPeopleCountFolderDeleteFolder.Click += new System.EventHandler(this.toolStripMenuItemPeopleCountDeleteFolder_Click);
            this.toolStripMenuItemPeopleCountFolderRenameFolder.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemPeopleCountFolderRenameFolder.Image = (global::System.Drawing.Image)resources.GetObject(h.gw.fai());
            this.toolStripMenuItemPeopleCountFolderRenameFolder.Name = h.gw.faj();
            this.toolStripMenuItemPeopleCountFolderRenameFolder.ParentMenu = null;
            this.toolStripMenuItemPeopleCountFolderRenameFolder.ParentMenuStrip = this.contextMenuStripPeopleCountViewFolder;
            this.toolStripMenuItemPeopleCountFolderRenameFolder.Size = new System.Drawing.Size(153, 22);
            this.toolStripMenuItemPeopleCountFolderRenameFolder.Text = h.gw.dxh();
            this.toolStripMenuItemPeopleCountFolderRenameFolder.ToggleImage = null;
            this.toolStripMenuItemPeopleCountFolderRenameFolder.Click += new System.EventHandler(this.toolStripMenuItemPeopleCountRenameFolder_Click);
            this.toolStripMenuItemFolderCreateQrCode.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemFolderCreateQrCode.Name = h.gw.dnf();
            this.toolStripMenuItemFolderCreateQrCode.ParentMenu = null;
            this.toolStripMenuItemFolderCreateQrCode.ParentMenuStrip = this.contextMenuStripPeopleCounting;
            this.toolStripMenuItemFolderCreateQrCode.Size = new System.Drawing.Size(32, 19);
            this.toolStripMenuItemFolderCreateQrCode.Text = h.gw.eqt();
            this.toolStripMenuItemFolderCreateQrCode.ToggleImage = null;
            this.toolStripMenuItemFolderCreateQrCode.Click += new System.EventHandler(this.PeopleCountFolderQrCodeToolStripMenuItem_Click);
            this.toolStripMenuItemCreateNewParkingZone.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemCreateNewParkingZone.Image = (global::System.Drawing.Image)resources.GetObject(h.gw.fak());
            this.toolStripMenuItemCreateNewParkingZone.Name = h.gw.fal();
            this.toolStripMenuItemCreateNewParkingZone.ParentMenu = null;
            this.toolStripMenuItemCreateNewParkingZone.ParentMenuStrip = this.contextMenuStripParkingZone;
            this.toolStripMenuItemCreateNewParkingZone.Size = new System.Drawing.Size(165, 22);
            this.toolStripMenuItemCreateNewParkingZone.Text = h.gw.fam();
            this.toolStripMenuItemCreateNewParkingZone.ToggleImage = null;
            this.toolStripMenuItemCreateNewParkingZone.Click += new System.EventHandler(this.createNewParkingZoneToolStripMenuItem_Click);
            this.contextMenuStripParkingZoneMultiSelect.Items.AddRange(new System.Windows.Forms.ToolStripItem[1]
              {
                this.toolStripMenuItemDeleteParkingZone
              });
            this.contextMenuStripParkingZoneMultiSelect.KeepClosed = false;
            this.contextMenuStripParkingZoneMultiSelect.Name = h.gw.fan();
            this.contextMenuStripParkingZoneMultiSelect.Size = new System.Drawing.Size(200, 4);
            this.toolStripMenuItemDeleteParkingZone.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeleteParkingZone.Image = (global::System.Drawing.Image)resources.GetObject(h.gw.eqv());
            this.toolStripMenuItemDeleteParkingZone.Name = h.gw.fao();
            this.toolStripMenuItemDeleteParkingZone.ParentMenu = null;
            this.toolStripMenuItemDeleteParkingZone.ParentMenuStrip = this.contextMenuStripParkingZoneMultiSelect;
            this.toolStripMenuItemDeleteParkingZone.Size = new System.Drawing.Size(181, 22);
            this.toolStripMenuItemDeleteParkingZone.Text = h.gw.fap();
            this.toolStripMenuItemDeleteParkingZone.ToggleImage = null;
            this.toolStripMenuItemDeleteParkingZone.Click += new System.EventHandler(this.deleteParkingZonesToolStripMenuItem_Click);
            this.contextMenuStripParkingZone.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripParkingZone.Items.AddRange(new System.Windows.Forms.ToolStripItem[1]
              {
                this.toolStripMenuItemCreateNewParkingZone
              });
            this.contextMenuStripParkingZone.KeepClosed = false;
            this.contextMenuStripParkingZone.Name = h.gw.faq();
            this.contextMenuStripParkingZone.Size = new System.Drawing.Size(189, 4);
            this.contextMenuStripParkingZoneView.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripParkingZoneView.Items.AddRange(new System.Windows.Forms.ToolStripItem[3]
              {
                this.toolStripMenuItemParkingZoneEdit,
                this.toolStripMenuItemParkingZoneDelete,
                this.toolStripMenuItemParkingZoneReport
              });
            this.contextMenuStripParkingZoneView.KeepClosed = false;
            this.contextMenuStripParkingZoneView.Name = h.gw.far();
            this.contextMenuStripParkingZoneView.Size = new System.Drawing.Size(149, 4);
            this.toolStripMenuItemParkingZoneEdit.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemParkingZoneEdit.Image = (global::System.Drawing.Image)resources.GetObject(h.gw.fas());
            this.toolStripMenuItemParkingZoneEdit.Name = h.gw.fat();
            this.toolStripMenuItemParkingZoneEdit.ParentMenu = null;
            this.toolStripMenuItemParkingZoneEdit.ParentMenuStrip = this.contextMenuStripParkingZoneView;
            this.toolStripMenuItemParkingZoneEdit.Size = new System.Drawing.Size(174, 22);
            this.toolStripMenuItemParkingZoneEdit.Text = h.gw.epi();
            this.toolStripMenuItemParkingZoneEdit.ToggleImage = null;
            this.toolStripMenuItemParkingZoneEdit.Click += new System.EventHandler(this.editParkingZoneToolStripMenuItem_Click);
            this.toolStripMenuItemParkingZoneDelete.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemParkingZoneDelete.Image = (global::System.Drawing.Image)resources.GetObject(h.gw.fau());
            this.toolStripMenuItemParkingZoneDelete.Name = h.gw.fav();
            this.toolStripMenuItemParkingZoneDelete.ParentMenu = null;
            this.toolStripMenuItemParkingZoneDelete.ParentMenuStrip = this.contextMenuStripParkingZoneView;
            this.toolStripMenuItemParkingZoneDelete.Size = new System.Drawing.Size(174, 22);
            this.toolStripMenuItemParkingZoneDelete.Text = h.gw.bsw();
            this.toolStripMenuItemParkingZoneDelete.ToggleImage = null;
            this.toolStripMenuItemParkingZoneDelete.Click += new System.EventHandler(this.deleteParkingZoneToolStripMenuItem_Click);
            this.toolStripMenuItemParkingZoneReport.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemParkingZoneReport.Name = h.gw.faw();
            this.toolStripMenuItemParkingZoneReport.ParentMenu = null;
            this.toolStripMenuItemParkingZoneReport.ParentMenuStrip = this.contextMenuStripParkingZoneView;
            this.toolStripMenuItemParkingZoneReport.Size = new System.Drawing.Size(174, 22);
            this.toolStripMenuItemParkingZoneReport.Text = h.gw.eqq();
            this.toolStripMenuItemParkingZoneReport.ToggleImage = null;
            this.toolStripMenuItemParkingZoneReport.Click += new System.EventHandler(this.reportParkingZoneToolStripMenuItem_Click);
            this.contextMenuStripSpeakerFolder.Items.AddRange(new System.Windows.Forms.ToolStripItem[7]
              {
                this.speakerToolStripMenuItemAddSpeaker,
                this.speakerToolStripMenuItemSpeakerFolderAddFolder,
                this.toolStripSeparator38,
                this.speakerToolStripMenuItemSpeakerFolderDeleteFolder,
                this.speakerToolStripMenuItemSpeakerFolderRenameFolder,
                this.customToolStripSeparatorFolder2,
                this.customToolStripMenuItemFolderPushtoTalk
              });
            this.contextMenuStripSpeakerFolder.KeepClosed = false;
            this.contextMenuStripSpeakerFolder.Name = h.gw.fax();
            this.contextMenuStripSpeakerFolder.Size = new System.Drawing.Size(141, 4);
            this.speakerToolStripMenuItemAddSpeaker.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.speakerToolStripMenuItemAddSpeaker.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[2]
              {
                this.speakerToolStripMenuItemAddManually,
                this.speakerToolStripMenuItemAddViaDiscovery
              });
            this.speakerToolStripMenuItemAddSpeaker.Name = h.gw.fay();
            this.speakerToolStripMenuItemAddSpeaker.ParentMenu = null;
            this.speakerToolStripMenuItemAddSpeaker.ParentMenuStrip = this.contextMenuStripSpeakerFolder;
            this.speakerToolStripMenuItemAddSpeaker.Size = new System.Drawing.Size(134, 22);
            this.speakerToolStripMenuItemAddSpeaker.Text = h.gw.cnd();
            this.speakerToolStripMenuItemAddSpeaker.ToggleImage = null;
            this.speakerToolStripMenuItemAddManually.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.speakerToolStripMenuItemAddManually.Name = h.gw.faz();
            this.speakerToolStripMenuItemAddManually.ParentMenu = this.speakerToolStripMenuItemAddSpeaker;
            this.speakerToolStripMenuItemAddManually.ParentMenuStrip = null;
            this.speakerToolStripMenuItemAddManually.Size = new System.Drawing.Size(215, 22);
            this.speakerToolStripMenuItemAddManually.Text = h.gw.duc();
            this.speakerToolStripMenuItemAddManually.ToggleImage = null;
            this.speakerToolStripMenuItemAddManually.Click += new System.EventHandler(this.SpeakersToolStripMenuItemAddSpeakerManually_Click);
            this.speakerToolStripMenuItemAddViaDiscovery.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.speakerToolStripMenuItemAddViaDiscovery.Name = h.gw.fba();
            this.speakerToolStripMenuItemAddViaDiscovery.ParentMenu = this.speakerToolStripMenuItemAddSpeaker;
            this.speakerToolStripMenuItemAddViaDiscovery.ParentMenuStrip = null;
            this.speakerToolStripMenuItemAddViaDiscovery.Size = new System.Drawing.Size(215, 22);
            this.speakerToolStripMenuItemAddViaDiscovery.Text = h.gw.duf();
            this.speakerToolStripMenuItemAddViaDiscovery.ToggleImage = null;
            this.speakerToolStripMenuItemAddViaDiscovery.Click += new System.EventHandler(this.SpeakersToolStripMenuItemAddSpeakerViaDiscoveryTool_Click);
            this.speakerToolStripMenuItemSpeakerFolderAddFolder.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.speakerToolStripMenuItemSpeakerFolderAddFolder.Name = h.gw.fbb();
            this.speakerToolStripMenuItemSpeakerFolderAddFolder.ParentMenu = null;
            this.speakerToolStripMenuItemSpeakerFolderAddFolder.ParentMenuStrip = this.contextMenuStripMapFolder;
            this.speakerToolStripMenuItemSpeakerFolderAddFolder.Size = new System.Drawing.Size(153, 22);
            this.speakerToolStripMenuItemSpeakerFolderAddFolder.Text = h.gw.dui();
            this.speakerToolStripMenuItemSpeakerFolderAddFolder.ToggleImage = null;
            this.speakerToolStripMenuItemSpeakerFolderAddFolder.Click += new System.EventHandler(this.toolStripMenuItemSpeakerFolder_AddFolder_Click);
            this.toolStripSeparator3.Name = h.gw.fbc();
            this.toolStripSeparator3.NavWidth = 165;
            this.toolStripSeparator3.Size = new System.Drawing.Size(150, 6);
            this.speakerToolStripMenuItemSpeakerFolderDeleteFolder.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.speakerToolStripMenuItemSpeakerFolderDeleteFolder.Name = h.gw.fbd();
            this.speakerToolStripMenuItemSpeakerFolderDeleteFolder.ParentMenu = null;
            this.speakerToolStripMenuItemSpeakerFolderDeleteFolder.ParentMenuStrip = this.contextMenuStripMapFolder;
            this.speakerToolStripMenuItemSpeakerFolderDeleteFolder.Size = new System.Drawing.Size(153, 22);
            this.speakerToolStripMenuItemSpeakerFolderDeleteFolder.Text = h.gw.dxe();
            this.speakerToolStripMenuItemSpeakerFolderDeleteFolder.ToggleImage = null;
            this.speakerToolStripMenuItemSpeakerFolderDeleteFolder.Click += new System.EventHandler(this.toolStripMenuItemSpeakerFolder_DeleteFolder_Click);
            this.speakerToolStripMenuItemSpeakerFolderRenameFolder.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.speakerToolStripMenuItemSpeakerFolderRenameFolder.Name = h.gw.fbe();
            this.speakerToolStripMenuItemSpeakerFolderRenameFolder.ParentMenu = null;
            this.speakerToolStripMenuItemSpeakerFolderRenameFolder.ParentMenuStrip = this.contextMenuStripMapFolder;
            this.speakerToolStripMenuItemSpeakerFolderRenameFolder.Size = new System.Drawing.Size(153, 22);
            this.speakerToolStripMenuItemSpeakerFolderRenameFolder.Text = h.gw.dxh();
            this.speakerToolStripMenuItemSpeakerFolderRenameFolder.ToggleImage = null;
            this.speakerToolStripMenuItemSpeakerFolderRenameFolder.Click += new System.EventHandler(this.toolStripMenuItemSpeakerFolder_RenameFolder_Click);
            this.contextMenuStripSpeaker.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripSpeaker.Items.AddRange(new System.Windows.Forms.ToolStripItem[10]
              {
                this.speakerToolStripMenuItemRefresh,
                this.speakerToolStripMenuItemConnect,
                this.toolStripSeparator36,
                this.speakerToolStripMenuItemConfigure,
                this.speakertoolStripMenuItemRename,
                this.speakertoolStripMenuItemDelete,
                this.toolStripSeparator37,
                this.speakertoolStripMenuItemProperties,
                this.customToolStripSeparatorPushToTalk,
                this.speakertoolStripMenuItemPushToTalk
              });
            this.contextMenuStripSpeaker.KeepClosed = false;
            this.contextMenuStripSpeaker.Name = h.gw.fbf();
            this.contextMenuStripSpeaker.Size = new System.Drawing.Size(181, 26);
            this.speakerToolStripMenuItemRefresh.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.speakerToolStripMenuItemRefresh.Name = h.gw.fbg();
            this.speakerToolStripMenuItemRefresh.ParentMenu = null;
            this.speakerToolStripMenuItemRefresh.ParentMenuStrip = this.contextMenuStripSpeaker;
            this.speakerToolStripMenuItemRefresh.Size = new System.Drawing.Size(258, 22);
            this.speakerToolStripMenuItemRefresh.Text = h.gw.fbh();
            this.speakerToolStripMenuItemRefresh.ToggleImage = null;
            this.speakerToolStripMenuItemRefresh.Click += new System.EventHandler(this.speakerToolStripMenuItemRefresh_Click);
            this.speakerToolStripMenuItemConfigure.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.speakerToolStripMenuItemConfigure.Name = h.gw.fbi();
            this.speakerToolStripMenuItemConfigure.ParentMenu = null;
            this.speakerToolStripMenuItemConfigure.ParentMenuStrip = this.contextMenuStripSpeaker;
            this.speakerToolStripMenuItemConfigure.Size = new System.Drawing.Size(258, 22);
            this.speakerToolStripMenuItemConfigure.Text = h.gw.fbj();
            this.speakerToolStripMenuItemConfigure.ToggleImage = null;
            this.speakerToolStripMenuItemConfigure.Click += new System.EventHandler(this.speakerToolStripMenuItemConfigure_Click);
            this.toolStripSeparator36.Name = h.gw.fbk();
            this.toolStripSeparator36.NavWidth = 165;
            this.toolStripSeparator36.Size = new System.Drawing.Size(150, 6);
            this.speakertoolStripMenuItemRename.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.speakertoolStripMenuItemRename.Name = h.gw.fbl();
            this.speakertoolStripMenuItemRename.ParentMenu = null;
            this.speakertoolStripMenuItemRename.ParentMenuStrip = this.contextMenuStripSpeaker;
            this.speakertoolStripMenuItemRename.Size = new System.Drawing.Size(258, 22);
            this.speakertoolStripMenuItemRename.Text = h.gw.fbm();
            this.speakertoolStripMenuItemRename.ToggleImage = null;
            this.speakertoolStripMenuItemRename.Click += new System.EventHandler(this.speakertoolStripMenuItemRename_Click);
            this.speakertoolStripMenuItemDelete.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.speakertoolStripMenuItemDelete.Name = h.gw.fbn();
            this.speakertoolStripMenuItemDelete.ParentMenu = null;
            this.speakertoolStripMenuItemDelete.ParentMenuStrip = this.contextMenuStripSpeaker;
            this.speakertoolStripMenuItemDelete.Size = new System.Drawing.Size(258, 22);
            this.speakertoolStripMenuItemDelete.Text = h.gw.fbo();
            this.speakertoolStripMenuItemDelete.ToggleImage = null;
            this.speakertoolStripMenuItemDelete.Click += new System.EventHandler(this.speakertoolStripMenuItemDelete_Click);
            this.toolStripSeparator37.Name = h.gw.fbp();
            this.toolStripSeparator37.NavWidth = 165;
            this.toolStripSeparator37.Size = new System.Drawing.Size(150, 6);
            this.speakertoolStripMenuItemProperties.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.speakertoolStripMenuItemProperties.Name = h.gw.fbq();
            this.speakertoolStripMenuItemProperties.ParentMenu = null;
            this.speakertoolStripMenuItemProperties.ParentMenuStrip = this.contextMenuStripSpeaker;
            this.speakertoolStripMenuItemProperties.Size = new System.Drawing.Size(258, 22);
            this.speakertoolStripMenuItemProperties.Text = h.gw.dyz();
            this.speakertoolStripMenuItemProperties.ToggleImage = null;
            this.speakertoolStripMenuItemProperties.Click += new System.EventHandler(this.propertiesSpeakerToolStripMenuItem_Click);
            this.contextMenuStripSpeakerOutput.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripSpeakerOutput.Items.AddRange(new System.Windows.Forms.ToolStripItem[2]
              {
                this.speakerToolStripMenuItemPlayRelayOutputs,
                this.speakerToolStripMenuItemSpeakerRelayRename
              });
            this.contextMenuStripSpeakerOutput.KeepClosed = false;
            this.contextMenuStripSpeakerOutput.Name = h.gw.fbr();
            this.contextMenuStripSpeakerOutput.Size = new System.Drawing.Size(181, 26);
            this.speakerToolStripMenuItemPlayRelayOutputs.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.speakerToolStripMenuItemPlayRelayOutputs.Name = h.gw.fbs();
            this.speakerToolStripMenuItemPlayRelayOutputs.ParentMenu = null;
            this.speakerToolStripMenuItemPlayRelayOutputs.ParentMenuStrip = this.contextMenuStripSpeakerOutput;
            this.speakerToolStripMenuItemPlayRelayOutputs.Size = new System.Drawing.Size(258, 22);
            this.speakerToolStripMenuItemPlayRelayOutputs.Text = h.gw.fbt();
            this.speakerToolStripMenuItemPlayRelayOutputs.ToggleImage = null;
            this.speakerToolStripMenuItemPlayRelayOutputs.Click += new System.EventHandler(this.speakerToolStripMenuItemPlayRelayOutputs_Click);
            this.speakerToolStripMenuItemSpeakerRelayRename.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.speakerToolStripMenuItemSpeakerRelayRename.Name = h.gw.fbu();
            this.speakerToolStripMenuItemSpeakerRelayRename.ParentMenu = null;
            this.speakerToolStripMenuItemSpeakerRelayRename.ParentMenuStrip = this.contextMenuStripSpeakerOutput;
            this.speakerToolStripMenuItemSpeakerRelayRename.Size = new System.Drawing.Size(258, 22);
            this.speakerToolStripMenuItemSpeakerRelayRename.Text = h.gw.een();
            this.speakerToolStripMenuItemSpeakerRelayRename.ToggleImage = null;
            this.speakerToolStripMenuItemSpeakerRelayRename.Click += new System.EventHandler(this.speakerToolStripMenuItemPlayRelayRename_Click);
            this.contextMenuStripSpeakersMultiSelect.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripSpeakersMultiSelect.Items.AddRange(new System.Windows.Forms.ToolStripItem[1]
              {
                this.toolStripMenuItemDeleteSpeakers
              });
            this.contextMenuStripSpeakersMultiSelect.KeepClosed = false;
            this.contextMenuStripSpeakersMultiSelect.Name = h.gw.ecg();
            this.contextMenuStripSpeakersMultiSelect.Size = new System.Drawing.Size(158, 4);
            this.toolStripMenuItemDeleteSpeakers.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDeleteSpeakers.Name = h.gw.fbv();
            this.toolStripMenuItemDeleteSpeakers.ParentMenu = null;
            this.toolStripMenuItemDeleteSpeakers.ParentMenuStrip = this.contextMenuStripSpeakersMultiSelect;
            this.toolStripMenuItemDeleteSpeakers.Size = new System.Drawing.Size(157, 22);
            this.toolStripMenuItemDeleteSpeakers.Text = h.gw.fbw();
            this.toolStripMenuItemDeleteSpeakers.ToggleImage = null;
            this.toolStripMenuItemDeleteSpeakers.Click += new System.EventHandler(this.toolStripMenuItemDeleteSpeakers_Click);
            this.contextMenuStripSpeakers.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripSpeakers.Items.AddRange(new System.Windows.Forms.ToolStripItem[4]
              {
                this.speakerToolStripMenuItemSpeakersAddSpeaker,
                this.speakerToolStripMenuItemSpeakersAddFolder,
                this.customToolStripSeparatorSpeakers1,
                this.customToolStripMenuItemSpeakersPushtoTalk
              });
            this.contextMenuStripSpeakers.KeepClosed = false;
            this.contextMenuStripSpeakers.Name = h.gw.fbx();
            this.contextMenuStripSpeakers.Size = new System.Drawing.Size(228, 4);
            this.speakerToolStripMenuItemSpeakersAddSpeaker.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.speakerToolStripMenuItemSpeakersAddSpeaker.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[2]
              {
                this.speakerToolStripMenuItemSpeakersAddManually,
                this.speakerToolStripMenuItemSpeakersAddViaDiscovery
              });
            this.speakerToolStripMenuItemSpeakersAddSpeaker.Name = h.gw.fby();
            this.speakerToolStripMenuItemSpeakersAddSpeaker.ParentMenu = null;
            this.speakerToolStripMenuItemSpeakersAddSpeaker.ParentMenuStrip = this.contextMenuStripSpeakerFolder;
            this.speakerToolStripMenuItemSpeakersAddSpeaker.Size = new System.Drawing.Size(134, 22);
            this.speakerToolStripMenuItemSpeakersAddSpeaker.Text = h.gw.cnd();
            this.speakerToolStripMenuItemSpeakersAddSpeaker.ToggleImage = null;
            this.speakerToolStripMenuItemSpeakersAddManually.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.speakerToolStripMenuItemSpeakersAddManually.Name = h.gw.fbz();
            this.speakerToolStripMenuItemSpeakersAddManually.ParentMenu = this.speakerToolStripMenuItemSpeakersAddSpeaker;
            this.speakerToolStripMenuItemSpeakersAddManually.ParentMenuStrip = null;
            this.speakerToolStripMenuItemSpeakersAddManually.Size = new System.Drawing.Size(215, 22);
            this.speakerToolStripMenuItemSpeakersAddManually.Text = h.gw.duc();
            this.speakerToolStripMenuItemSpeakersAddManually.ToggleImage = null;
        }
    }
}
