/*
 * Reads the purchased primary offering reply: the message holds one PrimaryOffering, whose
 * OfferingId element nests the offering id string and a purchase sequence number, both in the
 * common namespace.
 */
using TorroRex.Entities.Database.Models.XMLResponses.Common;
using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.OfferingServices
{
    public class QueryPurchasedPrimaryOffering_RspBody
    {
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.huawei.com/bss/soaif/interface/OfferingService/")]
        public QueryPurchasedPrimaryOfferingRspMsg QueryPurchasedPrimaryOfferingRspMsg;
    }

    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.huawei.com/bss/soaif/interface/OfferingService/", IsNullable=false)]
    public class QueryPurchasedPrimaryOfferingRspMsg:BaseResponseMessage
    {
        public QueryPurchasedPrimaryOfferingRspMsgPrimaryOffering PrimaryOffering;
    }

    public class QueryPurchasedPrimaryOfferingRspMsgPrimaryOffering
    {
        public QueryPurchasedPrimaryOfferingRspMsgPrimaryOfferingOfferingId OfferingId;

        public string OfferingName;

        /// <summary>
        /// Dates are kept as raw strings, so no date parsing or format check happens here.
        /// </summary>
        public string EffectiveDate;

        public string ExpireDate;

        /// <summary>
        /// PaymentType must be integer text, and it reads as 0 when missing.
        /// </summary>
        public int PaymentType;
    }

    public class QueryPurchasedPrimaryOfferingRspMsgPrimaryOfferingOfferingId
    {
        [XmlElement(Namespace="http://www.huawei.com/bss/soaif/interface/common/")]
        public string OfferingId;

        /// <summary>
        /// Bound as long, so non-integer text makes deserialization throw.
        /// </summary>
        [XmlElement(Namespace="http://www.huawei.com/bss/soaif/interface/common/")]
        public long PurchaseSeq;
    }
}
