/*
 * Reads the purchased supplementary offering reply: the message holds repeated
 * SupplementaryOffering entries, each with a name, raw date strings and a nested OfferingId
 * carrying the id and a purchase sequence.
 */
using TorroRex.Entities.Database.Models.XMLResponses.Common;
using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.OfferingServices
{
    public class QueryPurchasedSupplementaryOffering_RspBody
    {
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.huawei.com/bss/soaif/interface/OfferingService/")]
        public QueryPurchasedSupplementaryOfferingRspMsg QueryPurchasedSupplementaryOfferingRspMsg;
    }

    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.huawei.com/bss/soaif/interface/OfferingService/", IsNullable=false)]
    public class QueryPurchasedSupplementaryOfferingRspMsg:BaseResponseMessage
    {
        /// <summary>
        /// Each inline SupplementaryOffering element adds one entry, and there is no wrapping list
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SupplementaryOffering")]
        public QueryPurchasedSupplementaryOfferingRspMsgSupplementaryOffering[] SupplementaryOffering;
    }

    /// <summary>
    /// Unlike the purchased primary offering entry, this one has no PaymentType field.
    /// </summary>
    public class QueryPurchasedSupplementaryOfferingRspMsgSupplementaryOffering
    {
        public QueryPurchasedSupplementaryOfferingRspMsgSupplementaryOfferingOfferingId OfferingId;

        public string OfferingName;

        public string EffectiveDate;

        public string ExpireDate;
    }

    public class QueryPurchasedSupplementaryOfferingRspMsgSupplementaryOfferingOfferingId
    {
        [XmlElement(Namespace="http://www.huawei.com/bss/soaif/interface/common/")]
        public string OfferingId;

        /// <summary>
        /// PurchaseSeq is a long, so a missing element reads as 0 and non-integer text throws.
        /// </summary>
        [XmlElement(Namespace="http://www.huawei.com/bss/soaif/interface/common/")]
        public long PurchaseSeq;
    }
}
