/*
 * Maps the order-details element of the MNP order query response for XmlSerializer, and every
 * child element is qualified by the subscriber-service namespace. An element that is absent leaves
 * its member at the default value: null for strings and 0 for numbers.
 */
using TorroRex.Entities.Database.Models.XMLResponses.Common;
using System;
using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.XMLResponses
{
    /// <summary>
    /// XmlRoot applies only when this type is serialized as a document root; nested under the
    /// response message, the property's XmlElement settings govern.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/SubscriberService/")]

    public class QueryMNPOrderRspMsgMNPOrderInfo
    {
        /// <summary>
        /// Parsed as an unsigned integer, so an empty or non-digit element makes deserialization
        /// throw, and leading zeros are lost: 0712 reads as 712.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/SubscriberService/")]
        public ulong ServiceNumber { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/SubscriberService/")]
        public string MNPType { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/SubscriberService/")]
        public string MNPId { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/SubscriberService/")]
        public int MNPStatus { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/SubscriberService/")]
        public string OrderID { get; set; }
        /// <summary>
        /// Kept as a bare unsigned number rather than a DateTime, so no date conversion happens
        /// here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/SubscriberService/")]
        public ulong PortRequestDate { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/SubscriberService/")]
        public string Recipient { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/SubscriberService/")]
        public string Donor { get; set; }
    } 
}
