/*
 * Carries the payload of the MNP order query response: the common response members it inherits,
 * plus one order-details element.
 */
using TorroRex.Entities.Database.Models.XMLResponses.Common;
using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.XMLResponses
{
    public class QueryMNPOrderRspMsg : BaseResponseMessage
    {
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/SubscriberService/")]
        public QueryMNPOrderRspMsgMNPOrderInfo MNPOrderInfo { get; set; } 
    }
}
