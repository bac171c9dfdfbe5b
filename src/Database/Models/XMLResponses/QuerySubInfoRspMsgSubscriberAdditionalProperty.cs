/*
 * Holds one name-value pair from a subscriber's additional properties. Code and Value use the
 * common namespace, not the subscriber-service one, so elements qualified any other way leave them
 * null.
 */
using TorroRex.Entities.Database.Models.XMLResponses.Common;
using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.XMLResponses
{
    public class QuerySubInfoRspMsgSubscriberAdditionalProperty
    {

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public string Code;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public string Value;
    } 
}
