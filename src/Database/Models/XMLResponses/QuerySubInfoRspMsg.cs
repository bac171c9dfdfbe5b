/*
 * Carries the payload of the subscriber info query response: the common response members it
 * inherits, plus one Subscriber element.
 */
using TorroRex.Entities.Database.Models.XMLResponses.Common;
using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.XMLResponses
{
    public class QuerySubInfoRspMsg : BaseResponseMessage
    {
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/SubscriberService/")]
        public QuerySubInfoRspMsgSubscriber Subscriber { get; set; } 
    }
}
