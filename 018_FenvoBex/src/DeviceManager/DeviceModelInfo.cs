/*
 * Plain classes shaped for XmlSerializer describe device catalogs: storage frame rates and
 * resolution-to-bitrate maps, recorder models with channel and bandwidth limits, camera maximums,
 * and models that support CSV. On lists, XmlElement maps to repeated elements with no wrapper,
 * while XmlArrayItem names the items inside a wrapping element. Only StorageInfo holds logic, a
 * lazily built substream list.
 */
using System.Xml.Serialization;
using System.Collections.Generic;


namespace DeviceManager
{
    public class StorageInfo
    {
        /// <summary>
        /// Expects a FrameRates element wrapping FrameRate items.
        /// </summary>
        [XmlArrayItem("FrameRate")]
        public List<string> FrameRates = new List<string>();

        /// <summary>
        /// Each ResolutionMap element sits directly under StorageInfo, with no wrapping element.
        /// </summary>
        [XmlElement("ResolutionMap")]
        public List<ResolutionMap> ResolutionMaps = new List<ResolutionMap>();

        /// <summary>
        /// Cache for SupportedSubStreams, filled on its first read that finds a match.
        /// </summary>
        private List<ResolutionMap> _supportedSubStreamsMappingList = new List<ResolutionMap>();

        public List<ResolutionMap> SupportedSubStreams
        {
            get
            {
                // A non-empty cache is returned as is, so later edits to ResolutionMaps are not
                // seen. Example: maps A (true) and B (false) give [A] on the first read, and that
                // same list on every later read. If no map supports substreams, the list stays
                // empty and is rescanned on each read.
                if (_supportedSubStreamsMappingList.Count != 0)
                {
                    return _supportedSubStreamsMappingList;
                }

                foreach (var streamMap in ResolutionMaps)
                {
                    if (streamMap.SupportsSubStream)
                    {
                        _supportedSubStreamsMappingList.Add(streamMap);
                    }
                }
                
                return _supportedSubStreamsMappingList;
            }
        }
    }

    public class ResolutionMap
    {
        public string Resolution { get; set; }
        /// <summary>
        /// A public field, so it is serialized too; if its element is absent it stays false.
        /// </summary>
        public bool SupportsSubStream;
        [XmlArrayItem("BitRate")]
        public List<int> BitRates = new List<int>();
    }

    // ReSharper disable once ClassNeverInstantiated.Global
    public class RecordersData
    {
        [XmlElement("Recorder")]
        public List<Recorder> Recorders = new List<Recorder>();
        [XmlElement("Quality")]
        public Quality Quality = new Quality();
    }

    // ReSharper disable once ClassNeverInstantiated.Global
    public class Recorder
    {
        public string Title { get; set; }
        [XmlElement("Model")]
        public List<Model> Models = new List<Model>();
        [XmlElement("VideoEncodingType")]
        public List<string> VideoEncodingTypes = new List<string>();
        public RecorderType Type;
        public bool SupportsSubStream;
        public int MaxMbpsPerChannel;
        public bool Raid;
    }

    // ReSharper disable once ClassNeverInstantiated.Global
    public class Model
    {
        public int MaxMbpsSupported;
        public int ChannelsCount;
    }

    // ReSharper disable once ClassNeverInstantiated.Global
    public class Quality
    {
        [XmlElement("QualityType")]
        public List<string> QualityTypes = new List<string>();
    }

    // ReSharper disable once ClassNeverInstantiated.Global
    public class CamerasData
    {
        [XmlElement("Camera")]
        public List<Camera> Cameras = new List<Camera>();
    }

    public class Camera
    {
        [XmlElement("Model")]
        public List<string> Model = new List<string>();
        public string MaxResolution;
        public string MaxFrameRate;
    }

    public class DeviceModelCapabilities
    {
        [XmlElement("SupportsCsv")]
        public SupportsCsv DeviceSupportsCsv = new SupportsCsv();
    }

    public class SupportsCsv
    {
        [XmlElement("Model")]
        public List<string> Model = new List<string>();
    }

}
