using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    public partial class Navigator : UserControl
    {
        public TreeNode ParkingZoneAdd()
        {
            treeNodeParkingZone = new TreeNode(CoordinatorText.GetText(TextId.Label_Add_Parking_Zone))
            {
                NodeFont = new Font(treeView.Font, FontStyle.Bold),
                ImageIndex = ImageIndex.AnprGroupRoot
            };

            if (TreeNodeServer != null)
            {
                TreeNodeServer.Nodes.Add(treeNodeParkingZone);
            }
            else
            {
                treeView.Nodes.Add(treeNodeParkingZone);
            }

            treeNodeParkingZone.ToolTipText = CoordinatorText.GetText(TextId.ToolTip_Add_Parking_Zone);
            return treeNodeParkingZone;
        }

        private void createNewParkingZoneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FireParkingZoneAdd(treeView.SelectedNode);
        }

        public event NodeHandler ParkingZoneAddView;

        private void FireParkingZoneAdd(TreeNode node)
        {
            if (ParkingZoneAddView == null)
            {
                return;
            }

            ParkingZoneAddView(node);
        }

        public TreeNode ParkingZoneAdd(ParkingZone zone, TreeNode parrentNode, bool isCamerasRequired = true)
        {
            TreeNode treeNode = ParkingZoneViewNodeFind(zone.ParkingZoneId, parrentNode);
            if (treeNode != null)
            {
                return treeNode;
            }

            TreeNode zoneNode = new TreeNode(zone.Title, ImageIndex.AnprGroupRoot, ImageIndex.AnprGroupRoot)
            {
                Tag = zone,
                ToolTipText = zone.Title
            };

            if (isCamerasRequired)
            {
                foreach (ParkingCamera parkingCamera in zone.ParkingCameras)
                {
                    if (Builder.CoordinatorNavigator.UserHasAccessToCamera(parkingCamera.Camera))
                    {
                        int imageIndex = CameraGetImageIndex(parkingCamera.Camera);
                        TreeNode cameraNode = new TreeNode(parkingCamera.Camera.Title, imageIndex, imageIndex)
                        {
                            ToolTipText = CameraToolTip(parkingCamera.Camera),
                            Tag = parkingCamera.Camera,
                            NodeFont = new Font(ConverterHelper.GetFontFamilyBasedOnLocale(), 8.25f, FontStyle.Regular)
                        };
                        zoneNode.Nodes.Add(cameraNode);
                    }
                }
            }

            zoneNode.NodeFont = new Font(ConverterHelper.GetFontFamilyBasedOnLocale(), 8.25f, FontStyle.Regular);
            if (parrentNode == null)
            {
                parrentNode = treeNodeParkingZone;
            }

            int index = ParkingZoneViewGetIndexOf(parrentNode, zone);
            if (index < 0)
            {
                parrentNode.Nodes.Add(zoneNode);
            }
            else if (index < parrentNode.Nodes.Count)
            {
                parrentNode.Nodes.Insert(index, zoneNode);
            }
            else
            {
                parrentNode.Nodes.Add(zoneNode);
            }

            parrentNode.Expand();
            if (treeNodeDevices.IsExpanded)
            {
                treeNodeDevices.Collapse();
            }

            return zoneNode;
        }

        public TreeNode ParkingZoneViewNodeFind(int parkingZoneId, TreeNode node)
        {
            if (node == null)
            {
                return null;
            }

            ParkingZone parkingZone = node.Tag as ParkingZone;
            if (parkingZone != null && parkingZone.ParkingZoneId == parkingZoneId)
            {
                return node;
            }

            foreach (TreeNode node2 in node.Nodes)
            {
                TreeNode treeNode = ParkingZoneViewNodeFind(parkingZoneId, node2);
                if (treeNode != null)
                {
                    return treeNode;
                }
            }

            return null;
        }

        public void ParkingZoneUpdate(ParkingZone zone)
        {
            if (treeView.IsDisposed)
            {
                return;
            }

            if (zone == null)
            {
                return;
            }

            if (!HasPermissionOnParkingZone(zone))
            {
                return;
            }

            TreeNode treeNode = ParkingZoneViewNodeFind(zone.ParkingZoneId, treeNodeParkingZone);
            if (treeNode == null)
            {
                return;
            }

            if (treeNode.Text != zone.Title)
            {
                treeNode.Text = zone.Title;
            }

            treeNode.Tag = zone;
            treeNode.ToolTipText = zone.Title;
            treeNode.Nodes.Clear();
            foreach (ParkingCamera parkingCamera in zone.ParkingCameras)
            {
                if (parkingCamera.Camera != null && Builder.CoordinatorPermissions.HasRightsAtCamera(parkingCamera.Camera.Id, parkingCamera.Camera.Device.Id))
                {
                    int imageIndex = CameraGetImageIndex(parkingCamera.Camera);
                    TreeNode cameraNode = new TreeNode(parkingCamera.Camera.Title, imageIndex, imageIndex)
                    {
                        ToolTipText = CameraToolTip(parkingCamera.Camera),
                        Tag = parkingCamera.Camera,
                        NodeFont = new Font(ConverterHelper.GetFontFamilyBasedOnLocale(), 8.25f, FontStyle.Regular)
                    };
                    treeNode.Nodes.Add(cameraNode);
                }
            }

            treeNodeParkingZone.Expand();
            treeNode.NodeFont = new Font(ConverterHelper.GetFontFamilyBasedOnLocale(), 8.25f, FontStyle.Regular);
            ParkingZoneParentChanged(zone, treeNode);
        }

        public void ParkingZoneViewCameraUpdateVisible(Camera camera)
        {
            foreach (TreeNode node in AllNodesParkingZone)
            {
                TreeNode treeNode = ParkingZoneViewCameraFind(camera.Id, node);
                if (treeNode != null)
                {
                    if (treeNode.Text != camera.Title)
                    {
                        treeNode.Text = camera.Title;
                    }

                    int imageIndex = CameraGetImageIndex(camera);
                    UpdateCameraNodeColor(treeNode, camera);
                    treeNode.ImageIndex = imageIndex;
                    treeNode.SelectedImageIndex = imageIndex;
                    break;
                }
            }
        }

        public TreeNode ParkingZoneViewCameraFind(int cameraId, TreeNode node)
        {
            if (cameraId < 0)
            {
                return null;
            }

            if (node == null)
            {
                return null;
            }

            Camera camera = node.Tag as Camera;
            if (camera != null && camera.Id == cameraId)
            {
                return node;
            }

            foreach (TreeNode node2 in node.Nodes)
            {
                TreeNode treeNode = ParkingZoneViewCameraFind(cameraId, node2);
                if (treeNode != null)
                {
                    return treeNode;
                }
            }

            return null;
        }

        private bool ParkingZoneParentChanged(ParkingZone zone, TreeNode node)
        {
            return false;
        }

        private int ParkingZoneViewGetIndexOf(TreeNode parentNode, ParkingZone zone)
        {
            if (zone == null)
            {
                return -1;
            }

            foreach (TreeNode treeNode in parentNode.Nodes)
            {
                if (string.Compare(zone.Title, treeNode.Text, true) <= 0)
                {
                    return treeNode.Index;
                }
            }

            return -1;
        }

        private void editParkingZoneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FireParkingZoneConfigure(treeView.SelectedNode);
        }

        private void deleteParkingZoneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FireParkingZoneDeleteView(treeView.SelectedNode);
        }

        private void reportParkingZoneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FireParkingZoneReportView(treeView.SelectedNode);
        }

        private void showMapAnprViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FireAnprViewShowMap(treeView.SelectedNode);
        }

        private void resetCounterAnprViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FireAnprViewResetCounter(treeView.SelectedNode);
        }

        private void AnprGroupReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FireAnprGroupReport(treeView.SelectedNode);
        }

        private void AnprRootReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FireAnprRootReport(treeView.SelectedNode);
        }

        private void AnprRootQrCodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FireAnprQrCode(treeView.SelectedNode);
        }

        public event NodeHandler ParkingZoneConfigure;

        private void FireParkingZoneConfigure(TreeNode node)
        {
            if (ParkingZoneConfigure == null)
            {
                return;
            }

            ParkingZoneConfigure(node);
        }

        public event NodeHandler ParkingZoneDeleteView;

        private void FireParkingZoneDeleteView(TreeNode node)
        {
            if (ParkingZoneDeleteView == null)
            {
                return;
            }

            ParkingZoneDeleteView(node);
        }

        public event NodeHandler ParkingZoneReportView;

        private void FireParkingZoneReportView(TreeNode node)
        {
            if (ParkingZoneReportView == null)
            {
                return;
            }

            ParkingZoneReportView(node);
        }

        public event NodeHandler AnprViewShowMap;

        private void FireAnprViewShowMap(TreeNode node)
        {
            if (AnprViewShowMap == null)
            {
                return;
            }

            AnprViewShowMap(node);
        }

        public event NodeHandler AnprViewResetCounter;

        private void FireAnprViewResetCounter(TreeNode node)
        {
            if (AnprViewResetCounter == null)
            {
                return;
            }

            AnprViewResetCounter(node);
        }

        public event NodeHandler AnprGroupReport;

        private void FireAnprGroupReport(TreeNode node)
        {
            if (AnprGroupReport == null)
            {
                return;
            }

            AnprGroupReport(node);
        }

        public event NodeHandler AnprRootReport;

        private void FireAnprRootReport(TreeNode node)
        {
            if (AnprRootReport == null)
            {
                return;
            }

            AnprRootReport(node);
        }

        public event NodeHandler AnprQrCode;

        private void FireAnprQrCode(TreeNode node)
        {
            if (AnprQrCode == null)
            {
                return;
            }

            AnprQrCode(node);
        }

        public void ParkingZoneDelete(TreeNode viewnode)
        {
            if (viewnode == null)
            {
                return;
            }

            if (!IsParkingZoneViewNode(viewnode))
            {
                return;
            }

            if (viewnode.Parent == null)
            {
                return;
            }

            viewnode.Parent.Nodes.Remove(viewnode);
        }

        private void deleteParkingZonesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string caption = CoordinatorText.GetText(TextId.Title_DeleteDialog);
            if (MessageBox.Show(CoordinatorText.GetText(TextId.CONFIRM_DELETE_PARKINGS_ZONES), caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            foreach (TreeNode selectedNode in SelectedNodes.ToArray())
            {
                if (selectedNode != null)
                {
                    ParkingZone parkingZone = selectedNode.Tag as ParkingZone;
                    Builder.CoordinatorNavigator.ParkingZoneDelete(parkingZone);
                    Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.ParkingZoneView, parkingZone.Title, CoordinatorText.GetText(TextId.Title_DeleteDialog));
                }
            }
        }

        public TreeNode ParkingZoneNodeFind(int parkingZoneId, TreeNode node)
        {
            if (node == null)
            {
                return null;
            }

            ParkingZone parkingZone = node.Tag as ParkingZone;
            if (parkingZone != null && parkingZone.ParkingZoneId == parkingZoneId)
            {
                return node;
            }

            foreach (TreeNode node2 in node.Nodes)
            {
                TreeNode treeNode = ParkingZoneNodeFind(parkingZoneId, node2);
                if (treeNode != null)
                {
                    return treeNode;
                }
            }

            return null;
        }

        public void ParkingZoneDelete(ParkingZone zone)
        {
            TreeNode viewnode = ParkingZoneNodeFind(zone.ParkingZoneId, treeNodeParkingZone);
            ParkingZoneDelete(viewnode);
        }

        public bool ContainsParkingZone(ParkingZone view)
        {
            foreach (TreeNode node in AllNodesParkingZone)
            {
                if (view.ParkingZoneId == (node.Tag as ParkingZone).ParkingZoneId)
                {
                    return true;
                }
            }

            return false;
        }

        private bool HasPermissionOnParkingZone(ParkingZone view)
        {
            bool canDelete = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.ParkingZone, view.ParkingZoneId, PermissionCodeEnum.CAN_DELETE);
            bool canModify = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.ParkingZone, view.ParkingZoneId, PermissionCodeEnum.CAN_MODIFY);
            return canDelete || canModify;
        }

        public event BoolNodeParkingZoneHandler ParkingZoneRearrangingAllowed;

        private bool FireParkingZoneRearrangingAllowed(TreeNode node, ParkingZone ParkingZone)
        {
            if (ParkingZoneRearrangingAllowed == null)
            {
                return false;
            }

            return ParkingZoneRearrangingAllowed(node, ParkingZone);
        }

        public event NodeHandler ParkingZonesTreeNodeSelected;

        private void FireAnprViewsNodeSelected(TreeNode node)
        {
            if (ParkingZonesTreeNodeSelected == null)
            {
                return;
            }

            ParkingZonesTreeNodeSelected(node);
        }

        public event NodeParkingZoneHandler ParkingZoneTreeNodeSelected;

        private void FireNodeSelectedParkingZone(TreeNode node, ParkingZone device)
        {
            if (ParkingZoneTreeNodeSelected == null)
            {
                return;
            }

            ParkingZoneTreeNodeSelected(node, device);
        }

        public event NodeParkingZoneHandler ParkingZoneMoved;

        private void FireParkingZoneMoved(TreeNode node, ParkingZone zone)
        {
            if (ParkingZoneMoved == null)
            {
                return;
            }

            ParkingZoneMoved(node, zone);
        }

        public void ParkingZoneExpandNode(bool doExpand)
        {
            if (treeNodeParkingZone == null)
            {
                return;
            }

            if (doExpand)
            {
                treeNodeParkingZone.Expand();
            }
        }

        public TreeNode PeopleCountViewFolderAdd(TreeNode parrentNode, PeopleCountViewFolder folder)
        {
            if (parrentNode == null)
            {
                parrentNode = treeNodePeopleCounting;
            }

            TreeNode treeNode = new TreeNode(folder.Title, ImageIndex.Folder, ImageIndex.Folder)
            {
                Tag = folder,
                NodeFont = new Font(ConverterHelper.GetFontFamilyBasedOnLocale(), 8.25f, FontStyle.Regular)
            };
            int indexOf = GetIndexOf(parrentNode, folder);
            if (indexOf < 0)
            {
                parrentNode.Nodes.Add(treeNode);
            }
            else
            {
                parrentNode.Nodes.Insert(indexOf, treeNode);
            }

            return treeNode;
        }

        private int GetIndexOf(TreeNode parentNode, PeopleCountViewFolder folder)
        {
            if (parentNode == null)
            {
                return -1;
            }

            if (parentNode.Nodes.Count == 0)
            {
                return -1;
            }

            foreach (TreeNode treeNode in parentNode.Nodes)
            {
                if (IsPeopleCountingNode(treeNode))
                {
                    return treeNode.Index;
                }

                PeopleCountViewFolder peopleCountViewFolder = treeNode.Tag as PeopleCountViewFolder;
                if (peopleCountViewFolder == null)
                {
                    return treeNode.Index;
                }

                if (string.Compare(folder.Title, peopleCountViewFolder.Title) <= 0)
                {
                    return treeNode.Index;
                }
            }

            return -1;
        }

        public bool ContainsPeopleCountViewFolder(PeopleCountViewFolder viewfolder)
        {
            foreach (TreeNode node in AllNodesPeopleCountViewFolder)
            {
                if (viewfolder.FolderId == (node.Tag as PeopleCountViewFolder).FolderId)
                {
                    return true;
                }
            }

            return false;
        }

        public void PeopleCountViewFolderDelete(PeopleCountViewFolder folder)
        {
            if (folder == null)
            {
                return;
            }

            TreeNode node = PeopleCountViewFolderNodeFind(folder.FolderId);
            PeopleCountViewFolderDelete(node);
        }

        public void PeopleCountViewFolderDelete(TreeNode node)
        {
            if (node == null)
            {
                return;
            }

            if (!IsPeopleCountViewFolderNode(node))
            {
                return;
            }

            if (node.Parent == null)
            {
                return;
            }

            node.Parent.Nodes.Remove(node);
        }

        public void PeopleCountViewFolderUpdate(PeopleCountViewFolder folder)
        {
            if (folder == null)
            {
                return;
            }

            TreeNode treeNode = PeopleCountViewFolderNodeFind(folder.FolderId);
            if (treeNode == null)
            {
                return;
            }

            int imageIndex = ImageIndex.Folder;
            treeNode.Text = folder.Title;
            treeNode.ImageIndex = imageIndex;
            treeNode.SelectedImageIndex = imageIndex;
            treeNode.NodeFont = new Font(ConverterHelper.GetFontFamilyBasedOnLocale(), 8.25f, FontStyle.Regular);
            if (folder.Parent == null && treeNode.Parent == treeNodePeopleCounting)
            {
                return;
            }

            if (folder.Parent != null && folder.Parent == treeNode.Parent.Tag as PeopleCountViewFolder)
            {
                return;
            }

            treeNode.Parent.Nodes.Remove(treeNode);
            TreeNode newParentNode = folder.Parent == null ? treeNodePeopleCounting : PeopleCountViewFolderNodeFind(folder.Parent.FolderId);
            if (newParentNode == null)
            {
                return;
            }

            int indexOf = GetIndexOf(newParentNode, folder);
            if (indexOf < 0)
            {
                newParentNode.Nodes.Add(treeNode);
            }
            else
            {
                newParentNode.Nodes.Insert(indexOf, treeNode);
            }
        }

        public void PeopleCountViewFolderExpandNode(bool doExpand)
        {
            if (treeNodePeopleCounting == null)
            {
                return;
            }

            if (doExpand)
            {
                treeNodePeopleCounting.Expand();
            }
        }

        public PeopleCountViewFolder PeopleCountViewFolderGet(TreeNode node)
        {
            if (node == null)
            {
                return null;
            }

            return node.Tag as PeopleCountViewFolder;
        }

        public TreeNode PeopleCountViewFolderGetClosestFolderForPeopleCountViews(TreeNode node)
        {
            if (node == null)
            {
                return null;
            }

            if (IsPeopleCountViewFolderNode(node))
            {
                return node;
            }

            if (node == treeNodePeopleCounting)
            {
                return node;
            }

            return PeopleCountViewFolderGetClosestFolderForPeopleCountViews(node.Parent);
        }

        private void toolStripMenuItemPeopleCountAddFolder_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }

            FirePeopleCountViewFolderAddFolder(treeView.SelectedNode, treeView.SelectedNode.FullPath);
        }

        private void toolStripMenuItemPeopleCountRenameFolder_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }

            PeopleCountViewFolder viewFolder = treeView.SelectedNode.Tag as PeopleCountViewFolder;
            treeView.LabelEdit = FirePeopleCountViewFolderNameEditingAllowed(treeView.SelectedNode, viewFolder);
            if (!treeView.LabelEdit)
            {
                return;
            }

            treeView.SelectedNode.BeginEdit();
        }

        private void PeopleCountFolderQrCodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }

            FirePeopleCountQrCode(treeView.SelectedNode);
        }

        private void toolStripMenuItemDecoderFolderAddPCNode_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }

            FirePeopleCountingAdd(treeView.SelectedNode);
        }

        private void toolStripMenuItemPeopleCountDeleteFolder_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }

            FirePeopleCountViewFolderPeopleCountViewFolderRemove(treeView.SelectedNode, treeView.SelectedNode.FullPath);
        }

        private void peopleCountFoldersToolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            if (SelectedNodes.Count == 0)
            {
                return;
            }

            FirePeopleCountViewFoldersRemove(SelectedNodes);
        }

        public event BoolNodePeopleCountViewFolderHandler PeopleCountViewFolderRearrangingAllowed;

        private bool FirePeopleCountViewFolderRearrangingAllowed(TreeNode node, PeopleCountViewFolder PeopleCountViewFolder)
        {
            if (PeopleCountViewFolderRearrangingAllowed == null)
            {
                return false;
            }

            return PeopleCountViewFolderRearrangingAllowed(node, PeopleCountViewFolder);
        }

        public event NodePeopleCountViewFolderHandler PeopleCountViewFolderMoved;

        private void FirePeopleCountViewFolderMoved(TreeNode node, PeopleCountViewFolder PeopleCountViewFolder)
        {
            if (PeopleCountViewFolderMoved == null)
            {
                return;
            }

            PeopleCountViewFolderMoved(node, PeopleCountViewFolder);
        }

        public event NodePeopleCountViewFolderStringHandler PeopleCountViewFolderNodeSelected;

        private void FirePeopleCountViewFolderNodeSelected(TreeNode node, PeopleCountViewFolder viewFolder)
        {
            if (PeopleCountViewFolderNodeSelected == null)
            {
                return;
            }

            PeopleCountViewFolderNodeSelected(node, viewFolder);
        }

        public event NodeStringHandler PeopleCountViewFolderAddFolder;

        private void FirePeopleCountViewFolderAddFolder(TreeNode node, string folderPath)
        {
            if (PeopleCountViewFolderAddFolder == null)
            {
                return;
            }

            PeopleCountViewFolderAddFolder(node, folderPath);
        }

        public event NodeStringHandler PeopleCountViewFolderRemove;

        private void FirePeopleCountViewFolderPeopleCountViewFolderRemove(TreeNode node, string folderPath)
        {
            if (PeopleCountViewFolderRemove == null)
            {
                return;
            }

            PeopleCountViewFolderRemove(node, folderPath);
        }

        public event NodesHandler PeopleCountViewFoldersRemove;

        private void FirePeopleCountViewFoldersRemove(List<TreeNode> node)
        {
            if (PeopleCountViewFoldersRemove == null)
            {
                return;
            }

            PeopleCountViewFoldersRemove(node);
        }

        public event BoolNodePeopleCountViewFolderHandler PeopleCountViewFolderNameEditingAllowed;

        private bool FirePeopleCountViewFolderNameEditingAllowed(TreeNode node, PeopleCountViewFolder PeopleCountViewFolder)
        {
            if (PeopleCountViewFolderNameEditingAllowed == null)
            {
                return false;
            }

            return PeopleCountViewFolderNameEditingAllowed(node, PeopleCountViewFolder);
        }

        public event RenamePeopleCountViewFolderHandler PeopleCountViewFolderTitleEdited;

        private string FirePeopleCountViewFolderTitleEdited(TreeNode node, PeopleCountViewFolder PeopleCountViewFolder, string newName)
        {
            if (PeopleCountViewFolderTitleEdited == null)
            {
                return newName;
            }

            return PeopleCountViewFolderTitleEdited(node, PeopleCountViewFolder, newName);
        }

        public TreeNode SpeakersNodeAdd()
        {
            treeNodeSpeakers = new TreeNode(CoordinatorText.GetText(TextId.Label_Add_Speakers))
            {
                NodeFont = new Font(treeView.Font, FontStyle.Bold)
            };
            int imageIndex = SpeakerImageIndex();
            treeNodeSpeakers.ImageIndex = imageIndex;
            treeNodeSpeakers.SelectedImageIndex = imageIndex;
            treeNodeSpeakers.ToolTipText = SpeakerToolTip();
            if (TreeNodeServer != null)
            {
                TreeNodeServer.Nodes.Add(treeNodeSpeakers);
            }
            else
            {
                treeView.Nodes.Add(treeNodeSpeakers);
            }

            return treeNodeSpeakers;
        }

        public TreeNode SpeakerAdd(TreeNode parrentNode, Speaker speaker, bool HideRelayOutputs = false)
        {
            TreeNode treeNode = null;
            treeNode = speaker.IsConnected ? new TreeNode(speaker.Title, ImageIndex.Speakers, ImageIndex.Speakers) : new TreeNode(speaker.Title, ImageIndex.SpeakerOff, ImageIndex.SpeakerOff);
            treeNode.Name = speaker.Title;
            treeNode.Tag = speaker;
            treeNode.ToolTipText = speaker.Address;
            treeNode.NodeFont = new Font(ConverterHelper.GetFontFamilyBasedOnLocale(), 8.25f, FontStyle.Regular);
            if (parrentNode == null)
            {
                parrentNode = TreeNodeSpeakers;
            }

            int index = SpeakerGetIndexOf(parrentNode, speaker);
            if (index < 0)
            {
                parrentNode.Nodes.Add(treeNode);
            }
            else if (index < parrentNode.Nodes.Count)
            {
                parrentNode.Nodes.Insert(index, treeNode);
            }
            else
            {
                parrentNode.Nodes.Add(treeNode);
            }

            if (speaker.Settings != null && speaker.Settings != string.Empty && !HideRelayOutputs)
            {
                foreach (DigitalOutput item in (List<DigitalOutput>)JsonSerializer.Deserialize(speaker.Settings, typeof(List<DigitalOutput>)))
                {
                    item.Device = speaker;
                    AddOutput(treeNode, item);
                }
            }

            return treeNode;
        }

        public void SpeakerUpdate(Speaker speaker)
        {
            TreeNode treeNode = SpeakerNodeFind(treeNodeSpeakers, speaker);
            if (treeNode == null)
            {
                return;
            }

            int imageIndex = SpeakerImageIndexGet(speaker);
            if (treeNode.Text != speaker.Title)
            {
                treeNode.Text = speaker.Title;
            }

            treeNode.ImageIndex = imageIndex;
            treeNode.SelectedImageIndex = imageIndex;
            treeNode.ToolTipText = SpeakerToolTip();
            if (speaker.GetType() == typeof(Speaker))
            {
                treeNode.Nodes.Clear();
                if (speaker.Settings != null)
                {
                    List<DigitalOutput> list = (List<DigitalOutput>)JsonSerializer.Deserialize(speaker.Settings, typeof(List<DigitalOutput>));
                    if (list != null)
                    {
                        foreach (DigitalOutput item in list)
                        {
                            item.Device = speaker;
                            AddOutput(treeNode, item);
                        }
                    }
                }
            }

            if (!SpeakerParentChanged(speaker, treeNode))
            {
                return;
            }

            treeNode.Parent.Nodes.Remove(treeNode);
            TreeNode newParentNode = speaker.Folder == null ? treeNodeSpeakers : SpeakerFolderNodeFind(speaker.Folder.Id);
            if (newParentNode != null)
            {
                int index = SpeakerGetIndexOf(newParentNode, speaker);
                if (index < 0)
                {
                    newParentNode.Nodes.Add(treeNode);
                }
                else
                {
                    newParentNode.Nodes.Insert(index, treeNode);
                }

                treeNode.TreeView.Update();
                if (Builder.CoordinatorSettings.Machine.IsStandaloneMode)
                {
                    SpeakerLogicalViewUpdate(speaker);
                }
            }
        }
    }
}
