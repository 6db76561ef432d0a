/*
 * Maps an XML list of people for XmlSerializer. An items root holds repeated item elements, and
 * each one is an AccessPersonInfo with one person element plus login fields. Each person may carry
 * a customFields element made of item pairs. Login flags and ids are kept as strings, and only the
 * person id is an int.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Serialization;

namespace FenvoBex.TruNav.Common.Soap_Dtos
{
    [XmlRoot(ElementName = "items")]
    public class PersonItems
    {
        [XmlElement(ElementName = "item")]
        public List<AccessPersonInfo> PersonsInfo { get; set; }
    }

    /// <summary>
    /// Its XmlRoot applies only when a single entry is deserialized as the document root.
    /// </summary>
    [XmlRoot(ElementName = "item")]
    public class AccessPersonInfo
    {
        [XmlElement(ElementName = "person")]
        public Person Person { get; set; }
        [XmlElement(ElementName = "allowLogin")]
        public string AllowLogin { get; set; }
        [XmlElement(ElementName = "loginName")]
        public string LoginName { get; set; }
        [XmlElement(ElementName = "password")]
        public string Password { get; set; }
        [XmlElement(ElementName = "roleId")]
        public string RoleId { get; set; }
        [XmlElement(ElementName = "yubikeyEnabled")]
        public string YubikeyEnabled { get; set; }
        [XmlElement(ElementName = "yubikeyValue")]
        public string YubikeyValue { get; set; }
    }

    [XmlRoot(ElementName = "person")]
    public class Person
    {
        /// <summary>
        /// Typed as int, so empty or non-numeric id text makes deserialization fail.
        /// </summary>
        [XmlElement(ElementName = "id")]
        public int Id { get; set; }
        [XmlElement(ElementName = "lastname")]
        public string Lastname { get; set; }
        [XmlElement(ElementName = "firstname")]
        public string Firstname { get; set; }
        [XmlElement(ElementName = "middlename")]
        public string Middlename { get; set; }
        /// <summary>
        /// Holds the picture as text, exactly as it appears in the XML.
        /// </summary>
        [XmlElement(ElementName = "picture")]
        public string Picture { get; set; }
        /// <summary>
        /// XmlIgnore keeps the Bitmap out of both reading and writing, so it is filled only by
        /// code, and nothing here converts Picture into it.
        /// </summary>
        [XmlIgnore]
        public Bitmap UserImage { get; set; }
        [XmlElement(ElementName = "onGuardId")]
        public string OnGuardId { get; set; }
        [XmlElement(ElementName = "customFields")]
        public CustomFields CustomFields { get; set; }
    }

    [XmlRoot(ElementName = "customFields")]
    public class CustomFields
    {
        /// <summary>
        /// The item elements sit directly under customFields; a missing customFields element leaves
        /// CustomFields null.
        /// </summary>
        [XmlElement(ElementName = "item")]
        public List<CustomItems> CustomItems { get; set; }
    }

    [XmlRoot(ElementName = "item")]
    public class CustomItems
    {
        [XmlElement(ElementName = "userDefinedFieldId")]
        public string UserDefinedFieldId { get; set; }
        [XmlElement(ElementName = "data")]
        public string Data { get; set; }
    }
}
