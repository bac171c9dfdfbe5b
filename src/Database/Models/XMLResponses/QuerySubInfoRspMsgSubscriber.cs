/*
 * Maps the subscriber details in the subscriber info query response for XmlSerializer. The scalar
 * members use the subscriber-service namespace and fall back to null or 0 when their element is
 * absent. Any extra name-value pairs arrive through the AdditionalProperty array.
 */
using TorroRex.Entities.Database.Models.XMLResponses.Common;
using System;
using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.XMLResponses
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/SubscriberService/")]

    public class QuerySubInfoRspMsgSubscriber
    {
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/SubscriberService/")]
        public string ServiceNum { get; set; }
        /// <summary>
        /// AcctId, CustId and SubId are parsed as 64-bit integers, so an empty or non-numeric
        /// element makes deserialization throw instead of leaving 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/SubscriberService/")]
        public long AcctId { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/SubscriberService/")]
        public long CustId { get; set; }
        /// <summary>
        /// Parsed as a double, so leading zeros are dropped (00123 reads as 123) and digits beyond
        /// about fifteen significant places are lost.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/SubscriberService/")]
        public double CustCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/SubscriberService/")]
        public long SubId { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/SubscriberService/")]
        public int SubStatus { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/SubscriberService/")]
        public string ICCID { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/SubscriberService/")]
        public string IMSI { get; set; }
        /// <summary>
        /// Both dates stay raw strings, so no date parsing or validation takes place here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/SubscriberService/")]
        public string ExpireDate { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/SubscriberService/")]
        public string EffectiveDate { get; set; }
        /// <summary>
        /// Each AdditionalProperty element directly under Subscriber becomes one array entry, in
        /// document order, with no wrapping element; unlike the members above, this attribute sets
        /// no namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElement("AdditionalProperty")]
        public QuerySubInfoRspMsgSubscriberAdditionalProperty[] AdditionalProperty;
    }
}
