/*
 * Collects the cameras, doors, intrusion areas, scenes, switch ports and speaker outputs that make
 * up one logical view, in lists the constructors create empty. Each ToXml method turns one list
 * into a flat XML fragment of id attributes. An empty list returns an empty string, and null
 * entries are skipped. The second constructor links the view to a folder stub that holds only the
 * folder's FolderId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using EvsaNia;
using System.Xml.Serialization;

namespace FenvoBex.TruNav.Common
{
    public class LogicalView
    {
        #region Public member

        public int Id = -1;
        public List<Camera> CameraList;
        public List<AccessControlDoor> DoorList;
        public List<IntrusionArea> AreaList;
        public List<SceneView> SceneViewList;
        public List<NetworkSwitchPort> NetworkSwitchPortList;
        public List<DigitalOutput> SpeakerDigitalOutputList;
        public string Title;
        public LogicalViewFolder Parent = null;

        #endregion

        #region Public Methods
        public LogicalView()
        {
            CameraList = new List<Camera>();
            DoorList = new List<AccessControlDoor>();
            AreaList = new List<IntrusionArea>();
            SceneViewList = new List<SceneView>();
            NetworkSwitchPortList = new List<NetworkSwitchPort>();
            SpeakerDigitalOutputList = new List<DigitalOutput>();
        }

        /// <summary>
        /// Runs the parameterless constructor first to create the lists. Parent is a new folder
        /// carrying only FolderId, so the folder's Title and Parent are not copied.
        /// </summary>
        public LogicalView(LogicalViewFolder viewFolder) : this()
        {
            Parent = new LogicalViewFolder();
            Parent.FolderId = viewFolder.FolderId;
        }

        public string CameraListToXml()
        {
            // An empty list returns an empty string rather than an empty wrapper, but a list
            // holding only nulls still returns <Cameras></Cameras>.
            if(CameraList.Count == 0)
            {
                return String.Empty;
            }


            StringBuilder cameraXml = new StringBuilder();
            cameraXml.Append("<Cameras>");
            // Example: cameras with Id 3, null and 7 give <Cameras><Camera cameraId="3" /><Camera
            // cameraId="7" /></Cameras>.
            foreach (Camera item in CameraList)
            {
                if(item != null)
                {
                    cameraXml.AppendFormat("<Camera cameraId=\"{0}\" />",
                        item.Id);
                }
            }
            cameraXml.Append("</Cameras>");

            return cameraXml.ToString();
        }

        public string AccessControlDoorToXml()
        {
            if (DoorList.Count == 0)
            {
                return String.Empty;
            }

            StringBuilder doorXml = new StringBuilder();
            doorXml.Append("<Doors>");
            foreach (AccessControlDoor item in DoorList)
            {
                if (item != null)
                {
                    // Each non-null door needs its Panel set, since Panel.Id is read for the
                    // panelId attribute.
                    doorXml.AppendFormat("<Door panelId=\"{0}\" doorId=\"{1}\" />",
                        item.Panel.Id, item.Id);
                }
            }
            doorXml.Append("</Doors>");

            return doorXml.ToString();
        }

        public string IntrusionAreaToXml()
        {
            if (AreaList.Count == 0)
            {
                return String.Empty;
            }

            StringBuilder areaXml = new StringBuilder();
            areaXml.Append("<Areas>");
            foreach (IntrusionArea item in AreaList)
            {
                if (item != null)
                {
                    // Same rule as for doors: Panel must be set on each non-null area.
                    areaXml.AppendFormat("<Area panelId=\"{0}\" areaId=\"{1}\" />",
                        item.Panel.Id, item.Id);
                }
            }
            areaXml.Append("</Areas>");

            return areaXml.ToString();
        }

        public string SceneViewListToXml()
        {
            if (SceneViewList.Count == 0)
            {
                return String.Empty;
            }

            StringBuilder sceneXml = new StringBuilder();
            sceneXml.Append("<Scenes>");
            foreach (SceneView item in SceneViewList)
            {
                if (item != null)
                {
                    // The cast means every scene's Parent must be a Device; any other type throws
                    // InvalidCastException.
                    sceneXml.AppendFormat("<Scene deviceId=\"{0}\" sceneId=\"{1}\" />",
                        ((Device) item.Parent).Id, item.Id);
                }
            }
            sceneXml.Append("</Scenes>");

            return sceneXml.ToString();
        }

        public string NetworkSwitchPortListToXml()
        {
            if (NetworkSwitchPortList.Count == 0)
            {
                return String.Empty;
            }

            StringBuilder switchPortXml = new StringBuilder();
            switchPortXml.Append("<SwitchPorts>");
            foreach (NetworkSwitchPort item in NetworkSwitchPortList)
            {
                if (item != null)
                {
                    // portId is written from PortNumber, and the device id comes from the port's
                    // Parent.
                    switchPortXml.AppendFormat("<SwitchPort deviceId=\"{0}\" portId=\"{1}\" />",
                        item.Parent.Id, item.PortNumber);
                }
            }
            switchPortXml.Append("</SwitchPorts>");

            return switchPortXml.ToString();
        }
    	
        public string DigitalOutputListToXml()
        {
            if (SpeakerDigitalOutputList.Count == 0)
            {
                return String.Empty;
            }

            StringBuilder digOutXml = new StringBuilder();
            digOutXml.Append("<Speakers>");
            foreach (DigitalOutput item in SpeakerDigitalOutputList)
            {
                if (item != null)
                {
                    // The title goes through SecurityElement.Escape, which turns <, >, &, " and '
                    // into XML entities so that it cannot break the attribute; the ids are written
                    // unescaped.
                    digOutXml.AppendFormat("<Speaker deviceId=\"{0}\" digOutId=\"{1}\" name=\"{2}\"/>",
                        item.Device.Id, item.Number, System.Security.SecurityElement.Escape(item.Title));
                }
            }
            digOutXml.Append("</Speakers>");

            return digOutXml.ToString();
        }        
        #endregion
    }
}
