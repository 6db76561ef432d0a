/*
 * A manufacturer holds a display name, an XML string and a list of camera types, and each camera
 * type has a name and its list of CameraModelInfo models.
 */
using System.Collections.Generic;

namespace EvsaNia
{
    public class CameraTypeInfo
    {
        public string Name;
        public List<CameraModelInfo> Models = new List<CameraModelInfo>();
        /// <summary>
        /// Returns Name alone, so a type whose Name was never set yields null.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
    [System.Serializable]
    public class CameraManufactuerInfo
    {
        public string DisplayName;
        public string CameraXML;
        public List<CameraTypeInfo> CameraTypes = new List<CameraTypeInfo>();
        public CameraManufactuerInfo(string name, string xml)
        {
            DisplayName = name;
            CameraXML = xml;
        }
    }
}
