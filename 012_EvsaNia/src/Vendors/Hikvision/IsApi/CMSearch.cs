/*
 * Maps the search request and result documents to classes that XmlSerializer writes and reads by
 * property name. A request is a CMSearchDescription or CMSearchDescriptionV2 holding arrays of
 * track, time-span, content-type and metadata entries. The device's reply deserializes into
 * CMSearchResult, whose matchList items each carry time spans, media segment descriptors with
 * playback URIs, and metadata matches. Every leaf value, counts and times included, is kept as
 * text, so callers format and parse them.
 */
namespace EvsaNia.Vendors.Hikvision
{
    // The content search request and result documents of the devices' HTTP (ISAPI) interface,
    // xsd-style: classes named by the element path, members named as the elements the drivers set
    // and read. Only those members are declared.

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class CMSearchDescription
    {
        public string searchID { get; set; }
        /// <summary>
        /// With no array attribute, XmlSerializer wraps each array in an element named after the
        /// property and names each item after its class, e.g.
        /// &lt;trackList&gt;&lt;CMSearchDescriptionTrackList&gt;&lt;trackID/&gt;&lt;/CMSearchDescriptionTrackList&gt;&lt;/trackList&gt;.
        /// </summary>
        public CMSearchDescriptionTrackList[] trackList { get; set; }
        public CMSearchDescriptionTimeSpanListTimeSpan[] timeSpanList { get; set; }
        public CMSearchDescriptionContentTypeList[] contentTypeList { get; set; }
        public string maxResults { get; set; }
        /// <summary>
        /// The element name is the property name exactly as spelled here, so renaming the property
        /// changes the document.
        /// </summary>
        public string searchResultPostion { get; set; }
        public CMSearchDescriptionMetadataList[] metadataList { get; set; }
    }

    /// <summary>The same request for the people-density search; sent with the CMSearchDescription root name.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class CMSearchDescriptionV2
    {
        public string searchID { get; set; }
        public CMSearchDescriptionTrackList[] trackList { get; set; }
        public CMSearchDescriptionTimeSpanListTimeSpan[] timeSpanList { get; set; }
        public CMSearchDescriptionContentTypeList[] contentTypeList { get; set; }
        public string maxResults { get; set; }
        public string searchResultPostion { get; set; }
        public CMSearchDescriptionMetadataList[] metadataList { get; set; }
    }

    [System.SerializableAttribute()]
    public class CMSearchDescriptionTrackList
    {
        public string trackID { get; set; }
    }

    [System.SerializableAttribute()]
    public class CMSearchDescriptionTimeSpanListTimeSpan
    {
        public string startTime { get; set; }
        public string endTime { get; set; }
    }

    [System.SerializableAttribute()]
    public class CMSearchDescriptionContentTypeList
    {
        public string contentType { get; set; }
    }

    [System.SerializableAttribute()]
    public class CMSearchDescriptionMetadataList
    {
        public string metadataDescriptor { get; set; }
        public CMSearchDescriptionMetadataListSearchProperity[] SearchProperity { get; set; }
    }

    [System.SerializableAttribute()]
    public class CMSearchDescriptionMetadataListSearchProperity
    {
        public string plateSearchMask { get; set; }
        public string country { get; set; }
    }

    /// <summary>
    /// Namespace is empty, so only a root element without an XML namespace deserializes to this
    /// class.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class CMSearchResult
    {
        /// <summary>"MORE" while further results can be fetched.</summary>
        public string responseStatusStrg { get; set; }
        /// <summary>
        /// Kept as text, so a reader has to parse it to get the match count.
        /// </summary>
        public string numOfMatches { get; set; }
        /// <summary>
        /// Items are read from &lt;searchMatchItem&gt; elements inside &lt;matchList&gt;. A reply
        /// without a matchList element leaves the array null.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("searchMatchItem")]
        public CMSearchResultMatchList[] matchList { get; set; }
    }

    [System.SerializableAttribute()]
    public class CMSearchResultMatchList
    {
        /// <summary>
        /// XmlElement without a wrapper: each &lt;timeSpan&gt; child of a match item becomes one
        /// array entry, and repeated elements are collected in document order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        public CMSearchResultMatchListTimeSpan[] timeSpan { get; set; }
        [System.Xml.Serialization.XmlElementAttribute()]
        public CMSearchResultMatchListMediaSegmentDescriptor[] mediaSegmentDescriptor { get; set; }
        [System.Xml.Serialization.XmlElementAttribute()]
        public CMSearchResultMatchListMetadataMatches[] metadataMatches { get; set; }
    }

    [System.SerializableAttribute()]
    public class CMSearchResultMatchListTimeSpan
    {
        public string startTime { get; set; }
        public string endTime { get; set; }
    }

    [System.SerializableAttribute()]
    public class CMSearchResultMatchListMediaSegmentDescriptor
    {
        public string playbackURI { get; set; }
    }

    [System.SerializableAttribute()]
    public class CMSearchResultMatchListMetadataMatches
    {
        public string metadataDescriptor { get; set; }
    }
}
