/*
 * Body of that envelope, holding one response message element, which must carry the
 * subscriber-service namespace or the field stays null.
 */
using TorroRex.Entities.Database.Models.XMLResponses.Common;
using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.XMLResponses
{
    public class QueryMNPOrder_RspBody
    {
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/SubscriberService/")]
        public QueryMNPOrderRspMsg QueryMNPOrderRspMsg;
    } 
}
