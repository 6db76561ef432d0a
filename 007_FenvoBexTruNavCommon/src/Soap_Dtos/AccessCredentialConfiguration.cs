/*
 * Maps an XML list of card formats for XmlSerializer. An items root holds repeated item elements,
 * and each one is a CardFormat with header values, up to eight field slots and up to eight parity
 * slots. The FormatField classes share one shape and the Parity classes share another, but each is
 * a separate type, so a change to one shape has to be repeated in all eight. Apart from the format
 * id, every value is kept as raw text, so the XML is read without numeric checks.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FenvoBex.TruNav.Common.Soap_Dtos
{
    /// <summary>
    /// One field slot of a card format. Its XmlRoot name applies only when it is deserialized
    /// alone, and inside CardFormat the name comes from the formatField1 mapping.
    /// </summary>
    [XmlRoot(ElementName = "formatField1")]
    public class FormatField1
    {
        /// <summary>
        /// Read as text; nothing here interprets the type value.
        /// </summary>
        [XmlElement(ElementName = "type")]
        public string Type { get; set; }
        /// <summary>
        /// An element such as &lt;start&gt;1&lt;/start&gt; arrives as the string "1". Turning it
        /// into a number is left to whatever reads it, and non-numeric text is accepted without
        /// error.
        /// </summary>
        [XmlElement(ElementName = "start")]
        public string Start { get; set; }
        /// <summary>
        /// Like start, the length is a string, so a length of 8 is held as "8" and is never checked
        /// against the format's bit length.
        /// </summary>
        [XmlElement(ElementName = "length")]
        public string Length { get; set; }
        /// <summary>
        /// Holds the field's value as text, exactly as it appears in the element.
        /// </summary>
        [XmlElement(ElementName = "value")]
        public string Value { get; set; }
    }

    /// <summary>
    /// Same shape as FormatField1; it fills the second field slot of CardFormat.
    /// </summary>
    [XmlRoot(ElementName = "formatField2")]
    public class FormatField2
    {
        [XmlElement(ElementName = "type")]
        public string Type { get; set; }
        [XmlElement(ElementName = "start")]
        public string Start { get; set; }
        [XmlElement(ElementName = "length")]
        public string Length { get; set; }
        [XmlElement(ElementName = "value")]
        public string Value { get; set; }
    }

    /// <summary>
    /// Same shape as FormatField1, for the third field slot.
    /// </summary>
    [XmlRoot(ElementName = "formatField3")]
    public class FormatField3
    {
        [XmlElement(ElementName = "type")]
        public string Type { get; set; }
        [XmlElement(ElementName = "start")]
        public string Start { get; set; }
        [XmlElement(ElementName = "length")]
        public string Length { get; set; }
        [XmlElement(ElementName = "value")]
        public string Value { get; set; }
    }

    /// <summary>
    /// Same shape as FormatField1, for the fourth field slot.
    /// </summary>
    [XmlRoot(ElementName = "formatField4")]
    public class FormatField4
    {
        [XmlElement(ElementName = "type")]
        public string Type { get; set; }
        [XmlElement(ElementName = "start")]
        public string Start { get; set; }
        [XmlElement(ElementName = "length")]
        public string Length { get; set; }
        [XmlElement(ElementName = "value")]
        public string Value { get; set; }
    }

    /// <summary>
    /// Same shape as FormatField1, for the fifth field slot.
    /// </summary>
    [XmlRoot(ElementName = "formatField5")]
    public class FormatField5
    {
        [XmlElement(ElementName = "type")]
        public string Type { get; set; }
        [XmlElement(ElementName = "start")]
        public string Start { get; set; }
        [XmlElement(ElementName = "length")]
        public string Length { get; set; }
        [XmlElement(ElementName = "value")]
        public string Value { get; set; }
    }

    /// <summary>
    /// Same shape as FormatField1, for the sixth field slot.
    /// </summary>
    [XmlRoot(ElementName = "formatField6")]
    public class FormatField6
    {
        [XmlElement(ElementName = "type")]
        public string Type { get; set; }
        [XmlElement(ElementName = "start")]
        public string Start { get; set; }
        [XmlElement(ElementName = "length")]
        public string Length { get; set; }
        [XmlElement(ElementName = "value")]
        public string Value { get; set; }
    }

    /// <summary>
    /// Same shape as FormatField1, for the seventh field slot.
    /// </summary>
    [XmlRoot(ElementName = "formatField7")]
    public class FormatField7
    {
        [XmlElement(ElementName = "type")]
        public string Type { get; set; }
        [XmlElement(ElementName = "start")]
        public string Start { get; set; }
        [XmlElement(ElementName = "length")]
        public string Length { get; set; }
        [XmlElement(ElementName = "value")]
        public string Value { get; set; }
    }

    /// <summary>
    /// Same shape as FormatField1, for the eighth and last field slot that CardFormat maps.
    /// </summary>
    [XmlRoot(ElementName = "formatField8")]
    public class FormatField8
    {
        [XmlElement(ElementName = "type")]
        public string Type { get; set; }
        [XmlElement(ElementName = "start")]
        public string Start { get; set; }
        [XmlElement(ElementName = "length")]
        public string Length { get; set; }
        [XmlElement(ElementName = "value")]
        public string Value { get; set; }
    }

    /// <summary>
    /// One parity slot of a card format, with its own set of child elements. Nested inside
    /// CardFormat, its element name comes from the parity1 mapping and not from this XmlRoot.
    /// </summary>
    [XmlRoot(ElementName = "parity1")]
    public class Parity1
    {
        [XmlElement(ElementName = "type")]
        public string Type { get; set; }
        /// <summary>
        /// The bit position is text, so it is neither parsed nor range-checked on read.
        /// </summary>
        [XmlElement(ElementName = "bitLocation")]
        public string BitLocation { get; set; }
        [XmlElement(ElementName = "start")]
        public string Start { get; set; }
        [XmlElement(ElementName = "length")]
        public string Length { get; set; }
        /// <summary>
        /// The mask flag is kept as a string, so true and false are compared as text rather than
        /// parsed to bool.
        /// </summary>
        [XmlElement(ElementName = "usesMask")]
        public string UsesMask { get; set; }
        /// <summary>
        /// The mask text is stored unchanged; no bit pattern is decoded here.
        /// </summary>
        [XmlElement(ElementName = "mask")]
        public string Mask { get; set; }
    }

    /// <summary>
    /// Same shape as Parity1, for the second parity slot.
    /// </summary>
    [XmlRoot(ElementName = "parity2")]
    public class Parity2
    {
        [XmlElement(ElementName = "type")]
        public string Type { get; set; }
        [XmlElement(ElementName = "bitLocation")]
        public string BitLocation { get; set; }
        [XmlElement(ElementName = "start")]
        public string Start { get; set; }
        [XmlElement(ElementName = "length")]
        public string Length { get; set; }
        [XmlElement(ElementName = "usesMask")]
        public string UsesMask { get; set; }
        [XmlElement(ElementName = "mask")]
        public string Mask { get; set; }
    }

    /// <summary>
    /// Same shape as Parity1, for the third parity slot.
    /// </summary>
    [XmlRoot(ElementName = "parity3")]
    public class Parity3
    {
        [XmlElement(ElementName = "type")]
        public string Type { get; set; }
        [XmlElement(ElementName = "bitLocation")]
        public string BitLocation { get; set; }
        [XmlElement(ElementName = "start")]
        public string Start { get; set; }
        [XmlElement(ElementName = "length")]
        public string Length { get; set; }
        [XmlElement(ElementName = "usesMask")]
        public string UsesMask { get; set; }
        [XmlElement(ElementName = "mask")]
        public string Mask { get; set; }
    }

    /// <summary>
    /// Same shape as Parity1, for the fourth parity slot.
    /// </summary>
    [XmlRoot(ElementName = "parity4")]
    public class Parity4
    {
        [XmlElement(ElementName = "type")]
        public string Type { get; set; }
        [XmlElement(ElementName = "bitLocation")]
        public string BitLocation { get; set; }
        [XmlElement(ElementName = "start")]
        public string Start { get; set; }
        [XmlElement(ElementName = "length")]
        public string Length { get; set; }
        [XmlElement(ElementName = "usesMask")]
        public string UsesMask { get; set; }
        [XmlElement(ElementName = "mask")]
        public string Mask { get; set; }
    }

    /// <summary>
    /// Same shape as Parity1, for the fifth parity slot.
    /// </summary>
    [XmlRoot(ElementName = "parity5")]
    public class Parity5
    {
        [XmlElement(ElementName = "type")]
        public string Type { get; set; }
        [XmlElement(ElementName = "bitLocation")]
        public string BitLocation { get; set; }
        [XmlElement(ElementName = "start")]
        public string Start { get; set; }
        [XmlElement(ElementName = "length")]
        public string Length { get; set; }
        [XmlElement(ElementName = "usesMask")]
        public string UsesMask { get; set; }
        [XmlElement(ElementName = "mask")]
        public string Mask { get; set; }
    }

    /// <summary>
    /// Same shape as Parity1, for the sixth parity slot.
    /// </summary>
    [XmlRoot(ElementName = "parity6")]
    public class Parity6
    {
        [XmlElement(ElementName = "type")]
        public string Type { get; set; }
        [XmlElement(ElementName = "bitLocation")]
        public string BitLocation { get; set; }
        [XmlElement(ElementName = "start")]
        public string Start { get; set; }
        [XmlElement(ElementName = "length")]
        public string Length { get; set; }
        [XmlElement(ElementName = "usesMask")]
        public string UsesMask { get; set; }
        [XmlElement(ElementName = "mask")]
        public string Mask { get; set; }
    }

    /// <summary>
    /// Same shape as Parity1, for the seventh parity slot.
    /// </summary>
    [XmlRoot(ElementName = "parity7")]
    public class Parity7
    {
        [XmlElement(ElementName = "type")]
        public string Type { get; set; }
        [XmlElement(ElementName = "bitLocation")]
        public string BitLocation { get; set; }
        [XmlElement(ElementName = "start")]
        public string Start { get; set; }
        [XmlElement(ElementName = "length")]
        public string Length { get; set; }
        [XmlElement(ElementName = "usesMask")]
        public string UsesMask { get; set; }
        [XmlElement(ElementName = "mask")]
        public string Mask { get; set; }
    }

    /// <summary>
    /// Same shape as Parity1, for the eighth and last parity slot.
    /// </summary>
    [XmlRoot(ElementName = "parity8")]
    public class Parity8
    {
        [XmlElement(ElementName = "type")]
        public string Type { get; set; }
        [XmlElement(ElementName = "bitLocation")]
        public string BitLocation { get; set; }
        [XmlElement(ElementName = "start")]
        public string Start { get; set; }
        [XmlElement(ElementName = "length")]
        public string Length { get; set; }
        [XmlElement(ElementName = "usesMask")]
        public string UsesMask { get; set; }
        [XmlElement(ElementName = "mask")]
        public string Mask { get; set; }
    }

    /// <summary>
    /// One card format entry. Its XmlRoot name is item, the same name the items list uses for its
    /// children.
    /// </summary>
    [XmlRoot(ElementName = "item")]
    public class CardFormat
    {
        /// <summary>
        /// The only int in this file, so an empty or non-numeric id element makes deserialization
        /// throw, while a missing one leaves 0.
        /// </summary>
        [XmlElement(ElementName = "id")]
        public int Id { get; set; }
        [XmlElement(ElementName = "name")]
        public string Name { get; set; }
        [XmlElement(ElementName = "formatType")]
        public string FormatType { get; set; }
        /// <summary>
        /// The bit length is a string, so "26" and "026" are kept as different text and nothing
        /// checks it against the field lengths.
        /// </summary>
        [XmlElement(ElementName = "bitLength")]
        public string BitLength { get; set; }
        [XmlElement(ElementName = "bitsPerChar")]
        public string BitsPerChar { get; set; }
        [XmlElement(ElementName = "tokenType")]
        public string TokenType { get; set; }
        /// <summary>
        /// A formatField element that is absent leaves its slot null, so code reading the eight
        /// slots has to allow for null entries.
        /// </summary>
        [XmlElement(ElementName = "formatField1")]
        public FormatField1 FormatField1 { get; set; }
        [XmlElement(ElementName = "formatField2")]
        public FormatField2 FormatField2 { get; set; }
        [XmlElement(ElementName = "formatField3")]
        public FormatField3 FormatField3 { get; set; }
        [XmlElement(ElementName = "formatField4")]
        public FormatField4 FormatField4 { get; set; }
        [XmlElement(ElementName = "formatField5")]
        public FormatField5 FormatField5 { get; set; }
        [XmlElement(ElementName = "formatField6")]
        public FormatField6 FormatField6 { get; set; }
        [XmlElement(ElementName = "formatField7")]
        public FormatField7 FormatField7 { get; set; }
        [XmlElement(ElementName = "formatField8")]
        public FormatField8 FormatField8 { get; set; }
        /// <summary>
        /// Parity slots follow the same rule: a missing parity element leaves that property null.
        /// </summary>
        [XmlElement(ElementName = "parity1")]
        public Parity1 Parity1 { get; set; }
        [XmlElement(ElementName = "parity2")]
        public Parity2 Parity2 { get; set; }
        [XmlElement(ElementName = "parity3")]
        public Parity3 Parity3 { get; set; }
        [XmlElement(ElementName = "parity4")]
        public Parity4 Parity4 { get; set; }
        [XmlElement(ElementName = "parity5")]
        public Parity5 Parity5 { get; set; }
        [XmlElement(ElementName = "parity6")]
        public Parity6 Parity6 { get; set; }
        [XmlElement(ElementName = "parity7")]
        public Parity7 Parity7 { get; set; }
        [XmlElement(ElementName = "parity8")]
        public Parity8 Parity8 { get; set; }
    }

    /// <summary>
    /// Root of the card format list returned as XML.
    /// </summary>
    [XmlRoot(ElementName = "items")]
    public class CardFormatItems
    {
        /// <summary>
        /// Each item element sits directly under items with no wrapper, and each one becomes one
        /// CardFormat in order.
        /// </summary>
        [XmlElement(ElementName = "item")]
        public List<CardFormat> CardFormats { get; set; }
    }
}
