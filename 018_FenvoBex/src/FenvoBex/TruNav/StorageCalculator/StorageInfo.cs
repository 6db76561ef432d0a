/*
 * XML-serializable model of storage-calculator data: frame rates, resolutions with their bit
 * rates, recorders with their models and encodings, and quality levels. The attributes set the
 * element names XmlSerializer uses. StorageInfo also derives a cached list of the resolutions that
 * support a substream.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FenvoBex.TruNav.StorageCalculator
{
    public class StorageInfo
    {
        /// <summary>
        /// XmlArrayItem keeps the list inside a FrameRates wrapper element and writes each entry as
        /// FrameRate.
        /// </summary>
        [XmlArrayItem("FrameRate")]
        public List<string> FrameRates = new List<string>();

        /// <summary>
        /// XmlElement drops the wrapper, so each map appears as a repeated ResolutionMap element
        /// directly under StorageInfo.
        /// </summary>
        [XmlElement("ResolutionMap")]
        public List<ResolutionMap> ResolutionMaps = new List<ResolutionMap>();

        /// <summary>
        /// Private, so XmlSerializer ignores it. It only caches the filtered result of
        /// SupportedSubStreams.
        /// </summary>
        private List<ResolutionMap> _supportedSubStreamsMappingList = new List<ResolutionMap>();

        public List<ResolutionMap> SupportedSubStreams
        {
            get
            {
                // The list is filled on the first read that finds a substream-capable map and
                // returned as the same list afterwards, so later edits to ResolutionMaps are not
                // reflected. If no map qualifies, the list stays empty and ResolutionMaps is
                // scanned again on every read.
                if (_supportedSubStreamsMappingList.Count != 0)
                {
                    return _supportedSubStreamsMappingList;
                }

                foreach (ResolutionMap resolutionMap in ResolutionMaps)
                {
                    if (resolutionMap.SupportsSubStream)
                    {
                        _supportedSubStreamsMappingList.Add(resolutionMap);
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
		/// Bit rates are written inside a BitRates wrapper element, one BitRate element per value.
		/// </summary>
		[XmlArrayItem("BitRate")]
		public List<int> BitRates = new List<int>();
		public bool SupportsSubStream = false;
	}

	public class RecordersData
	{
		/// <summary>
		/// Recorder and Quality elements appear directly under RecordersData, with no wrapper
		/// around the recorder list.
		/// </summary>
		[XmlElement("Recorder")]
        public List<Recorder> Recorders = new List<Recorder>();
		
		[XmlElement("Quality")]
		public Quality Quality = new Quality();
	}

    public class Recorder
    {
        public string Title { get; set; }
        public RecorderType Type;

        [XmlElement("Model")]
        public List<Model> Models = new List<Model>();

        [XmlElement("VideoEncodingType")]
        public List<string> VideoEncodingTypes = new List<string>();

        public bool SupportsSubStream = false;
        public int MaxMbpsPerChannel = 0;
        public bool Raid = false;
    }

    public class Model
    {
        public int ChannelsCount = 0;
        public int MaxMbpsSupported = 0;
    }

    public class Quality
    {
        [XmlElement("QualityType")]
        public List<string> QualityTypes = new List<string>();
    }
}
