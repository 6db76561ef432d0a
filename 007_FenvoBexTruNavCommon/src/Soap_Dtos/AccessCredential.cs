/*
 * Maps an XML list of credentials onto objects for XmlSerializer. An items root holds repeated
 * item elements, and each one is a CredentialInfo that wraps one Credential plus its card and PIN
 * values. Element names must match the attribute names exactly, case included. Only the ids, the
 * person id, the set id and the eight access groups are typed as int. Every other value, including
 * flags and active dates, stays as raw text.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FenvoBex.TruNav.Common.Soap_Dtos
{
    /// <summary>
    /// Its XmlRoot name is used only when a credential is the document root. Nested inside
    /// CredentialInfo, the element name comes from the mapping on the Credential property.
    /// </summary>
    [XmlRoot(ElementName = "credential")]
    public class Credential
    {
        /// <summary>
        /// Because this is an int, empty or non-numeric text in id makes deserialization throw,
        /// while a missing id element leaves 0.
        /// </summary>
        [XmlElement(ElementName = "id")]
        public int Id { get; set; }
        [XmlElement(ElementName = "personId")]
        public int PersonId { get; set; }
        [XmlElement(ElementName = "specialStandard")]
        public string SpecialStandard { get; set; }
        [XmlElement(ElementName = "specialDisability")]
        public string SpecialDisability { get; set; }
        [XmlElement(ElementName = "specialCustom0")]
        public string SpecialCustom0 { get; set; }
        [XmlElement(ElementName = "specialCustom1")]
        public string SpecialCustom1 { get; set; }
        [XmlElement(ElementName = "specialCustom2")]
        public string SpecialCustom2 { get; set; }
        [XmlElement(ElementName = "specialCustom3")]
        public string SpecialCustom3 { get; set; }
        [XmlElement(ElementName = "specialCustom4")]
        public string SpecialCustom4 { get; set; }
        [XmlElement(ElementName = "specialCustom5")]
        public string SpecialCustom5 { get; set; }
        [XmlElement(ElementName = "accessType")]
        public string AccessType { get; set; }
        /// <summary>
        /// The eight groups are fixed slots rather than a list. A missing accessGroup element stays
        /// 0, so an absent group and a group value of 0 read the same.
        /// </summary>
        [XmlElement(ElementName = "accessGroup1")]
        public int AccessGroup1 { get; set; }
        [XmlElement(ElementName = "accessGroup2")]
        public int AccessGroup2 { get; set; }
        [XmlElement(ElementName = "accessGroup3")]
        public int AccessGroup3 { get; set; }
        [XmlElement(ElementName = "accessGroup4")]
        public int AccessGroup4 { get; set; }
        [XmlElement(ElementName = "accessGroup5")]
        public int AccessGroup5 { get; set; }
        [XmlElement(ElementName = "accessGroup6")]
        public int AccessGroup6 { get; set; }
        [XmlElement(ElementName = "accessGroup7")]
        public int AccessGroup7 { get; set; }
        [XmlElement(ElementName = "accessGroup8")]
        public int AccessGroup8 { get; set; }
        [XmlElement(ElementName = "defaultFloor")]
        public string DefaultFloor { get; set; }
        /// <summary>
        /// This flag is read as plain text, so any value is accepted and nothing interprets it
        /// here.
        /// </summary>
        [XmlElement(ElementName = "apbExempt")]
        public string ApbExempt { get; set; }
        /// <summary>
        /// Dates are kept as strings, so no date format is checked when the XML is read.
        /// </summary>
        [XmlElement(ElementName = "activeFrom")]
        public string ActiveFrom { get; set; }
        [XmlElement(ElementName = "activeTo")]
        public string ActiveTo { get; set; }
        [XmlElement(ElementName = "onGuardId")]
        public string OnGuardId { get; set; }
    }

    [XmlRoot(ElementName = "items")]
    public class CredentialsItems
    {
        /// <summary>
        /// XmlElement on a List means the item elements sit directly under items, with no wrapper
        /// element between them.
        /// </summary>
        [XmlElement(ElementName = "item")]
        public List<CredentialInfo> AccessCredentials { get; set; }
    }

    /// <summary>
    /// Has no XmlRoot, so inside CredentialsItems its element name is the item name given by the
    /// list mapping above.
    /// </summary>
    public class CredentialInfo
    {
        /// <summary>
        /// A missing credential element leaves this property null.
        /// </summary>
        [XmlElement(ElementName = "credential")]
        public Credential Credential { get; set; }
        /// <summary>
        /// Typed as int, so the setId text must be numeric or deserialization fails.
        /// </summary>
        [XmlElement(ElementName = "setId")]
        public int SetId { get; set; }
        [XmlElement(ElementName = "cardFormat")]
        public string CardFormat { get; set; }
        [XmlElement(ElementName = "cardNumber")]
        public string CardNumber { get; set; }
        [XmlElement(ElementName = "pin")]
        public string Pin { get; set; }
        [XmlElement(ElementName = "inputSuppressed")]
        public string InputSuppressed { get; set; }
        [XmlElement(ElementName = "extendAccess")]
        public string ExtendAccess { get; set; }
        [XmlElement(ElementName = "pinCommands")]
        public string PinCommands { get; set; }
        [XmlElement(ElementName = "cardIssueLevel")]
        public string CardIssueLevel { get; set; }
        [XmlElement(ElementName = "pinExempt")]
        public string PinExempt { get; set; }
    }
}
